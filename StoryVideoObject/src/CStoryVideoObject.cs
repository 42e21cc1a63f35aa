/*
 * Serves as an object marshalled by reference to other local processes, holding an error code and
 * result text and relaying mode, command and message triples to event subscribers. DataTrance
 * wraps its arguments in a CMessageTranceEventArg and raises OnTrance, and the static names build
 * the IPC address.
 */
using System;

namespace StoryVideoObject
{
    public class CStoryVideoObject : System.MarshalByRefObject
    {
        private int m_errCode;
        private string m_result = "";

        public event CallEventHandler OnTrance;

        public int ErrCode
        {
            get { return m_errCode; }
            set { m_errCode = value; }
        }

        public string Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        public void DataTrance(int tmpMode, string tmpCommand, string tmpMessage)
        {
            // Raising is skipped when nothing is attached, and handlers run in turn on the
            // caller's thread.
            OnTrance?.Invoke(new CMessageTranceEventArg(tmpMode, tmpCommand, tmpMessage));
        }

        public class CMessageTranceEventArg : System.EventArgs
        {
            private int m_mode = 0;
            private string m_command = "";
            private string m_message = "";

            public int Mode
            {
                get { return m_mode; }
                set { m_mode = value; }
            }

            public string Command
            {
                get { return m_command; }
                set { m_command = value; }
            }

            public string Message
            {
                get { return m_message; }
                set { m_message = value; }
            }

            public CMessageTranceEventArg(int tmpMode, string tmpCommand, string tmpMessage)
            {
                m_mode = tmpMode;
                m_command = tmpCommand;
                m_message = tmpMessage;
            }
        }

        public delegate void CallEventHandler(CMessageTranceEventArg e);

        public static string ServerName = "StoryVideoService";
        public static string ObjectName = "MessageTrance";
        public static string IPCAddress = "ipc://" + ServerName + "/" + ObjectName;

        /// <summary>
        /// Returning null gives an unlimited lease, so the remoting runtime does not discard the
        /// object when idle.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            return null;
        }
    }
}
