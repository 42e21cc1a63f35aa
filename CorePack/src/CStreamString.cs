/*
 * Frames UTF-16 strings over a stream, such as a pipe, as a two-byte big-endian length followed by
 * the encoded bytes. WriteString and ReadString are the two ends of this format, so both peers
 * must frame it the same way. StreamPipeName builds from a number the pipe name both sides agree
 * on.
 */
using System;
using System.IO;
using System.Text;

namespace CorePack
{
    public class CStreamString
    {
        private Stream ioStream;
        /// <summary>
        /// GetBytes emits no byte-order mark, so each UTF-16 code unit takes two bytes,
        /// little-endian.
        /// </summary>
        private UnicodeEncoding streamEncoding;

        /// <summary>
        /// 建立Pipe Name
        /// </summary>
        /// <param name="iNo">編號</param>
        /// <returns></returns>
        public static string StreamPipeName(int iNo)
        {
            return ("StoryPipe" + iNo.ToString());
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="ioStream"></param>
        public CStreamString(Stream ioStream)
        {
            this.ioStream = ioStream;
            streamEncoding = new UnicodeEncoding();
        }

        /// <summary>
        /// 讀取字串
        /// </summary>
        /// <returns></returns>
        public string ReadString()
        {
            int iLen = 0;

            // High byte first: bytes 0x01 and 0x2C give 1*256+44 = 300 bytes, which is 150 UTF-16
            // code units.
            int iHigh = ioStream.ReadByte();
            int iLow = ioStream.ReadByte();
            // The peer closed the stream: there is no string to read.
            if (iHigh < 0 || iLow < 0) return null;
            iLen = iHigh * 256 + iLow;
            var inBuffer = new byte[iLen];
            // A pipe may hand the bytes over in several chunks, so read until all have come.
            int iRead = 0;
            while (iRead < iLen)
            {
                int iCount = ioStream.Read(inBuffer, iRead, iLen - iRead);
                if (iCount <= 0) break;
                iRead += iCount;
            }

            return streamEncoding.GetString(inBuffer);
        }

        /// <summary>
        /// 傳送字串
        /// </summary>
        /// <param name="outString"></param>
        /// <returns></returns>
        public int WriteString(string outString)
        {
            byte[] outBuffer = streamEncoding.GetBytes(outString);
            int len = outBuffer.Length;
            // The prefix holds only two bytes, so lengths above 65535 are clamped and the string
            // is sent cut to 65534 bytes, a whole number of UTF-16 code units.
            if (len > UInt16.MaxValue)
            {
                len = UInt16.MaxValue - 1;
            }
            // For len 300 this writes 1 then 44, the order ReadString expects.
            ioStream.WriteByte((byte)(len / 256));
            ioStream.WriteByte((byte)(len & 255));
            ioStream.Write(outBuffer, 0, len);
            ioStream.Flush();

            return len + 2;
        }
    }
}
