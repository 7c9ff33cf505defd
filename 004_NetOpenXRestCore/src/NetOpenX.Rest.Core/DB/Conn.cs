/*
 * Runs read queries against either SQL Server or Oracle. SQL Server goes through ADO.NET objects
 * from DBManagerFactory, and Oracle goes through NetRS record sets opened on the OAuthItem's
 * NKernel and NSirket. The constructor fixes the provider from JNVTTipi: for SQL Server it opens
 * the connection at once, and for Oracle it opens none and only keeps the OAuthItem. Each ReadData
 * method branches on that provider, and the Oracle paths substitute parameters into the SQL text
 * and return every value as a string. Dispose closes the ADO.NET command, reader and connection,
 * and also a native handle when the second constructor supplied one.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.Core.DB
{

    /*-------------------------------------------------provider--------------------------------------------------*/
    public class Conn : IDBManager, IDisposable
    {
        /// <summary>
        /// Set only for Oracle; the Oracle read paths open their record sets from its NKernel and
        /// NSirket.
        /// </summary>
        protected OAuthItem _oAuth;
        /// <summary>
        /// Write-only; the private providerType field below holds the value that every method
        /// branches on, and it defaults to SqlServer.
        /// </summary>
        protected DataProvider ProviderType { set { providerType = value; } }
        protected string ConnectionString { get; set; }

        /// <summary>
        /// The connection, together with the last command and reader, is kept in fields so DBClose
        /// can dispose them.
        /// </summary>
        protected System.Data.IDbConnection dbConnect;
        protected IDbCommand command;
        protected IDataReader reader;

        private DataProvider providerType = DataProvider.SqlServer;

        /// <summary>
        /// JNVTTipi values other than vtMSSQL and vtOracle fall back to SQL Server.
        /// </summary>
        public Conn(string connectionString, JNVTTipi _type = JNVTTipi.vtMSSQL, OAuthItem __oAuth = null)
        {

            switch (_type)
            {
                case JNVTTipi.vtMSSQL: ProviderType = DataProvider.SqlServer; break;
                case JNVTTipi.vtOracle: _oAuth = __oAuth; ProviderType = DataProvider.Oracle; break;
                default: ProviderType = DataProvider.SqlServer; break;
            }

            // Oracle returns before any ADO.NET setup, so dbConnect stays null and
            // ConnectionString stays unset.
            if (providerType == DataProvider.Oracle)
            {
                return;
            }

            this.ConnectionString = connectionString;
            dbConnect = DBManagerFactory.GetConnection(providerType);
            dbConnect.ConnectionString = ConnectionString;

            try
            {
                dbConnect.Open();
            }
            catch (DbException e)
            {
                LogMe.Add(e, @"Veritabani baglantisi saglanamadi.");
                // A DbException from Open is logged and rethrown as a NotImplementedException. Its
                // message starts with "DB Login failed." and its inner exception is the original's
                // inner exception, not the DbException itself.
                throw new System.NotImplementedException("DB Login failed. " + e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// Oracle instances hold no ADO.NET objects, so nothing is released for them. Setting
        /// dbConnect to null makes a second call skip the connection.
        /// </summary>
        public void DBClose()
        {
            if (providerType != DataProvider.Oracle)
            {
                if (command.isAssigned())
                    command.Dispose();

                if (reader.isAssigned())
                    reader.Dispose();

                dbConnect?.Close();
                dbConnect?.Dispose();
                dbConnect = null;
            }
        }

        /// <summary>
        /// The command is disposed when the using block ends. The reader it produced is returned to
        /// the caller and also kept in the reader field for DBClose.
        /// </summary>
        public System.Data.IDataReader ReadData(string sqlQuery)
        {
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                // Both branches of the conditional are empty strings, so CommandText is exactly
                // sqlQuery.
                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                reader = command.ExecuteReader();
                return reader;
            }
        }

        public DataSet ReadDataAsDS(string sqlQuery, List<QuerySqlParameter> sqlParams = null)
        {
            if (providerType == DataProvider.Oracle)
                return readDataAsDs_Oracle(sqlQuery, sqlParams);
            return readDataAsDs_Mssql(sqlQuery, sqlParams);
        }

        /// <summary>
        /// Parameters are added as real command parameters, and a null value is sent as
        /// DBNull.Value. FillDSWithDataAdapter disposes the adapter after filling.
        /// </summary>
        private DataSet readDataAsDs_Mssql(string sqlQuery, List<QuerySqlParameter> sqlParams)
        {
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                if (sqlParams.isAssigned())
                {
                    foreach (QuerySqlParameter item in sqlParams)
                    {
                        var param = command.CreateParameter();
                        param.ParameterName = item.Name;
                        param.Value = (object)item.Value ?? DBNull.Value;
                        command.Parameters.Add(param);
                    }
                }

                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                IDbDataAdapter da = DBManagerFactory.GetDataAdapter(providerType);
                da.SelectCommand = command;
                DataSet ds = new DataSet();
                DBManagerFactory.FillDSWithDataAdapter(ref da, ref ds, providerType);
                return ds;
            }

        }

        private DataSet readDataAsDs_Oracle(string sqlQuery, List<QuerySqlParameter> sqlParams)
        {
            if (sqlParams.isAssigned())
            {
                foreach (QuerySqlParameter item in sqlParams)
                {
                    sqlQuery = sqlQuery.Replace(item.Name, "'" + item.Value?.Replace("'", "''") + "'");
                }
            }

            DataSet ds = new DataSet(@"oracle");
            int totalCount = 0;
            // The query is split on ';'. The first part must return the total count in its first
            // column, and the second part returns the data rows. Text with no ';' yields only the
            // count table holding 0, and any parts after the second are ignored.
            string[] split = sqlQuery.Split(';');
            NetRS rs = null;
            try
            {
                DataTable dtCount = new DataTable(@"count");
                dtCount.Columns.Add(@"TotalCount");
                if (split.Length > 1)
                {
                    rs = _oAuth.NKernel.yeniNetRS(_oAuth.NSirket);
                    rs.Ac(split[0]);
                    while (!rs.EOF)
                    {
                        // If the count query returns several rows, the value from the last row is
                        // kept.
                        totalCount = rs.Fields(0).AsInteger;
                        rs.SonrakiK();
                    }
                }
                // The count table is always added, even when no count query ran.
                dtCount.Rows.Add(totalCount);
                ds.Tables.Add(dtCount);

                if (split.Length > 1)
                {
                    DataTable dt = new DataTable(@"Data");

                    // The same record set is reused for the data query.
                    rs.Ac(split[1]);
                    // Columns take the field names with the default string type, and each value is
                    // read with AsString, so numbers and dates arrive as text.
                    for (int j = 0; j < rs.FieldCount; j++)
                    {
                        dt.Columns.Add(rs.Fields(j).FieldName);
                    }

                    while (!rs.EOF)
                    {
                        DataRow dataRow = dt.NewRow();
                        for (int j = 0; j < rs.FieldCount; j++)
                        {
                            dataRow[j] = rs.Fields(j).AsString;
                        }

                        dt.Rows.Add(dataRow);
                        rs.SonrakiK();
                    }
                    ds.Tables.Add(dt);
                }

            }
            catch (Exception)
            {
                // Exceptions pass through unchanged.
                throw;
            }

            return ds;
        }


        public DataTable ReadDataAsDT(string sqlQuery, List<QuerySqlParameter> sqlParams = null)
        {
            if (providerType == DataProvider.Oracle)
                return ReadDataAsDT_Oracle(sqlQuery, sqlParams);
            return ReadDataAsDT_Mssql(sqlQuery, sqlParams);
        }

        /// <summary>
        /// Runs the whole text as one query, with the same quoting substitution as the DataSet path
        /// and every value as a string; no count table is produced.
        /// </summary>
        private DataTable ReadDataAsDT_Oracle(string sqlQuery, List<QuerySqlParameter> sqlParams)
        {
            if (sqlParams.isAssigned())
            {
                foreach (QuerySqlParameter item in sqlParams)
                {
                    sqlQuery = sqlQuery.Replace(item.Name, "'" + item.Value?.Replace("'", "''") + "'");
                }
            }

            NetRS rs = null;
            DataTable dt = new DataTable(@"Data");
            try
            {
                rs = _oAuth.NKernel.yeniNetRS(_oAuth.NSirket);
                rs.Ac(sqlQuery);
                for (int j = 0; j < rs.FieldCount; j++)
                {
                    dt.Columns.Add(rs.Fields(j).FieldName);
                }

                while (!rs.EOF)
                {
                    DataRow dataRow = dt.NewRow();
                    for (int j = 0; j < rs.FieldCount; j++)
                    {
                        dataRow[j] = rs.Fields(j).AsString;
                    }

                    dt.Rows.Add(dataRow);
                    rs.SonrakiK();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Mirrors readDataAsDs_Mssql but fills a single DataTable through FillDataAdapter, which
        /// takes the first result set.
        /// </summary>
        private DataTable ReadDataAsDT_Mssql(string sqlQuery, List<QuerySqlParameter> sqlParams)
        {
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                if (sqlParams.isAssigned())
                {
                    foreach (QuerySqlParameter item in sqlParams)
                    {
                        var param = command.CreateParameter();
                        param.ParameterName = item.Name;
                        param.Value = (object)item.Value ?? DBNull.Value;
                        command.Parameters.Add(param);
                    }
                }

                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                IDbDataAdapter da = DBManagerFactory.GetDataAdapter(providerType);
                da.SelectCommand = command;
                DataTable dt = new DataTable();
                DBManagerFactory.FillDataAdapter(ref da, ref dt, providerType);
                return dt;
            }
        }

        /*-------------------------------------------------Base-------------------------------------------------------*/

        [DllImport("Kernel32", EntryPoint = "CloseHandle")]
        private extern static bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Native handle passed to the second constructor; it is closed with Kernel32 CloseHandle
        /// on dispose.
        /// </summary>
        private IntPtr handle;
        private bool disposed = false;
        /// <summary>
        /// This constructor sets up no connection, so providerType stays SqlServer and DBClose
        /// finds only null objects.
        /// </summary>
        public Conn(IntPtr handle)
        {
            this.handle = handle;
        }
        /// <summary>
        /// Standard dispose pattern; the disposed flag makes the cleanup run once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Managed objects are released only when disposing is true, while the native
                // handle is closed in either case.
                if (disposing)
                {
                    DBClose();
                }

                if (handle != IntPtr.Zero)
                    CloseHandle(handle);
                // Clearing the handle keeps CloseHandle from running twice.
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
    }

}
