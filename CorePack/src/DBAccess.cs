/*
 * Wraps one SqlConnection and one SqlCommand that every statement reuses, opening the connection
 * on first execution and leaving it open until Close is called. ExecuteReader lets exceptions
 * reach the caller and returns a reader over the shared connection, while ExecuteNonQuery catches
 * them, stores the message in strError and returns -1.
 */
using System;
using System.Data.SqlClient;

namespace CorePack
{
    public class DBAccess
    {
        private readonly SqlConnection conn;
        private readonly SqlCommand comm;
        /// <summary>
        /// Tracks whether Open has run, so repeated Open or Close calls do nothing.
        /// </summary>
        private bool bOpen;
        public string strError = "";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnectionString">連線字串</param>
        public DBAccess(string ConnectionString)
        {
            conn = new SqlConnection();
            comm = new SqlCommand();
            conn.ConnectionString = ConnectionString;
            bOpen = false;
            strError = "";
        }

        /// <summary>
        /// 開啟資料庫
        /// </summary>
        public void Open()
        {
            if (!bOpen)
            {
                conn.Open();
                bOpen = true;
            }
        }

        /// <summary>
        /// 關閉資料庫
        /// </summary>
        public void Close()
        {
            if (bOpen)
            {
                conn.Close();
                bOpen = false;
            }
        }

        /// <summary>
        /// 執行傳回列
        /// </summary>
        /// <param name="strSQL">SQL語法</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader ExecuteReader(string strSQL)
        {
            Open();
            comm.CommandText = strSQL;
            comm.Connection = conn;
            // Without MARS in the connection string, SQL Server allows one open reader per
            // connection, so this reader must be closed before another statement runs through this
            // object.
            return comm.ExecuteReader();
        }

        /// <summary>
        /// 不傳回任何資料
        /// </summary>
        /// <param name="strSQL">SQL語法</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string strSQL)
        {
            int iRv;

            Open();
            comm.CommandText = strSQL;
            comm.Connection = conn;
            try
            {
                iRv = comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // ExecuteNonQuery can also return -1 on success, for example under SET NOCOUNT ON,
                // so -1 alone does not separate failure from success.
                iRv = -1;
                strError = ex.Message;
            }
            return iRv;
        }
    }
}
