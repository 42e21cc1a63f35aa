/*
 * Reads fixed-size structs from binary files by copying raw bytes into unmanaged memory and
 * marshalling them into the requested struct type. The file-name and FileStream overloads wrap
 * their source in a BinaryReader and pass it to the BinaryReader overload, which does the work.
 * ReadBinary and CloseBinary open and close a stream, and each ReadBlock call on it reads the next
 * struct-sized block from the stream's current position.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace CorePack
{
    public class BinaryRead
    {
        // Constructor
        public BinaryRead()
        {
        }

        // Public Functions
        /// <summary>
        /// 初始化binary檔
        /// </summary>
        public static System.IO.FileStream ReadBinary(string strFileName)
        {
            return new FileStream(strFileName, FileMode.Open, FileAccess.Read);
        }

        public static void CloseBinary(System.IO.FileStream sr)
        {
            sr.Close();
            sr.Dispose();
        }

        /// <summary>
        /// 讀取Binary檔案
        /// </summary>
        public static T ReadBlock<T>(string strFileName) where T : struct
        {
            using (System.IO.FileStream fileStream = new System.IO.FileStream(strFileName, FileMode.Open, FileAccess.Read))
            using (System.IO.BinaryReader binReader = new System.IO.BinaryReader(fileStream))
                return ReadBlock<T>(binReader);
        }

        /// <summary>
        /// 讀取Binary檔案
        /// </summary>
        public static T ReadBlock<T>(FileStream sr) where T : struct
        {
            System.IO.BinaryReader binReader = new System.IO.BinaryReader(sr);
            return ReadBlock<T>(binReader);
        }

        /// <summary>
        /// 讀取Binary檔案
        /// </summary>
        public static T ReadBlock<T>(BinaryReader binReader) where T : struct
        {
            // Marshal.SizeOf gives the unmanaged size including layout padding, so a sequential
            // struct holding an int and a byte takes 8 bytes, not 5.
            int iBlockSize = Marshal.SizeOf(typeof(T)); // 資料塊大小 
            IntPtr ptr = Marshal.AllocHGlobal(iBlockSize);
            try
            {
                // Near end of file ReadBytes returns fewer than iBlockSize bytes, and Marshal.Copy
                // then throws because the array is shorter than the count.
                Marshal.Copy(binReader.ReadBytes(iBlockSize), 0, ptr, iBlockSize);
                T objT = Marshal.PtrToStructure<T>(ptr); //重新還原成指定的結構formate。
                return objT;
            }
            finally
            {
                // PtrToStructure has already built a managed copy, so the unmanaged buffer can be
                // freed here, and it is freed when the copy throws as well.
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
