using System;

namespace StoryVideoObject {
    /// <summary>
    /// Calls on this object cross the process boundary by reference, so ErrCode and Result are
    /// shared state that every client sees.
    /// </summary>
    public class CStoryVideoObject : MarshalByRefObject {
        public static string ServerName = "StoryVideoService";
        public static string ObjectName = "MessageTrance";
        /// <summary>
        /// Clients connect with this URI, so it must match the IPC port name and object URI under
        /// which the server registers this type.
        /// </summary>
        public static string IPCAddress = "ipc://" + ServerName + "/" + ObjectName;

        private int m_errCode = 0;
        private string m_result = "";
		
        // Define Message Event Handler
        public delegate void CallEventHandler(CMessageTranceEventArg e);
        public event CallEventHandler OnTrance;
        // Define Event Data
        public class CMessageTranceEventArg : EventArgs {
            private int m_mode = 0;
            public int Mode {
                get { return m_mode; }
                set { m_mode = value; }
            }

            private string m_command = "";
            public string Command {
                get { return m_command; }
                set { m_command = value; }
            }

            private string m_message = "";
            public string Message {
                get { return m_message; }
                set { m_message = value; }
            }

            public CMessageTranceEventArg(int tmpMode,string tmpCommand,string tmpMessage) {
                m_mode = tmpMode;
                m_command = tmpCommand;
                m_message = tmpMessage;
            }
        }
        // Call Event Handler
        public void DataTrance(int tmpMode, string tmpCommand, string tmpMessage) {
            // Without a subscriber the message is dropped silently and the caller gets no error.
            // Subscribers run on the caller's remoting call, so a throwing handler fails
            // DataTrance.
            if (OnTrance != null) {
                OnTrance(new CMessageTranceEventArg(tmpMode, tmpCommand, tmpMessage));
            }
        }
        // Define ErrCode
        public int ErrCode {
            get { return m_errCode; }
            set { m_errCode = value; }
        }
        // Define Result
        public string Result {
            get { return m_result; }
            set { m_result = value; }
        }

        // Lease Count
        public override object InitializeLifetimeService() {
            // Returning null gives this object an infinite remoting lease, so clients can keep
            // using it no matter how long it sits idle between calls.
            return null;
        }
    }
}
