/*
 * Hosts the REST service: a lazily created singleton starts and stops the OWIN web app and reaches
 * the product database through a COM kernel object. Start collects listen URLs from the service
 * parameters, records the current settings in the database, then starts the app with Startup. Stop
 * logs off clients and disposes worker threads and the app. Database access goes through
 * CreateDBConnection, which builds its connection string from the kernel's encrypted string plus
 * the configured user and password, and picks the SQL Server or Oracle provider from that string.
 */
using Microsoft.Owin.Hosting;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using static NetOpenX.Rest.Core.Models.ServiceParams;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace NetOpenX.Rest.Service
{
    public class ServiceManager
    {
        static object lockMe = new object();
        private static ServiceManager sm;
        public bool IsStarted { get; set; }
        private DateTime StartedTime { get; set; }
        private IDisposable webApp;

        /// <summary>
        /// Uses double-checked locking: the outer null test skips the lock once the instance
        /// exists, and the inner one keeps two racing threads from building two instances.
        /// </summary>
        public static ServiceManager Self
        {
            get
            {
                if (sm == null)
                {
                    lock (lockMe)
                    {
                        if (sm == null)
                        {
                            sm = new ServiceManager();
                        }
                    }
                }

                return sm;
            }
        }

        public ServiceManager()
        {
            IsStarted = false;
            StartedTime = DateTime.MinValue;
        }

        public bool Start()
        {
            try
            {
                // A second Start while the service is running does nothing and returns true.
                if (IsStarted == false)
                {
                    LogMe.Add("Servis Başlatılıyor.", LogType.LogAndWindowsEvent);
                    var pOptions = new StartOptions();
                    String[] murl;

                    // The HTTP and HTTPS settings may each hold several URLs separated by ';'. For
                    // example, "A; B" adds A and B, each trimmed.
                    if (ServiceParamManager.Self.Param.ServiceHttpUrl.isAssigned())
                    {
                        murl = ServiceParamManager.Self.Param.ServiceHttpUrl.Split(new char[] { ';' });
                        if (murl.HasItems())
                        {
                            foreach (var url in murl)
                            {
                                pOptions.Urls.Add(url.Trim());
                            }
                        }
                        else
                        {
                            pOptions.Urls.Add(ServiceParamManager.Self.Param.ServiceHttpUrl);
                        }
                    }
                    if (ServiceParamManager.Self.Param.ServiceHttpsUrl.isAssigned())
                    {
                        murl = ServiceParamManager.Self.Param.ServiceHttpsUrl.Split(new char[] { ';' });
                        if (murl.HasItems())
                        {
                            foreach (var url in murl)
                            {
                                pOptions.Urls.Add(url.Trim());
                            }
                        }
                        else
                        {
                            pOptions.Urls.Add(ServiceParamManager.Self.Param.ServiceHttpsUrl);
                        }
                    }
                    // A failure to write settings to the database is ignored, so the web app still
                    // starts.
                    try
                    {
                        WriteSettingsToDb();
                    }
                    catch (Exception)
                    {

                    }
                    webApp = WebApp.Start<Startup>(pOptions);
                    Thread.Sleep(300);
                    IsStarted = true;
                    LogMe.Add("Servis Başlatıldı.", LogType.LogAndWindowsEvent);

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as the port being in use, leaves IsStarted false, which Start
                // then returns.
                LogMe.Add(ex, "Servis Başlatılamadı. Port kullanılıyor olabilir. Servis yetkilerinizide kontrol ediniz.:" + ex.GetFullError());
                IsStarted = false;
            }
            return IsStarted;
        }


        /// <summary>
        /// Returns the kernel's decrypted connection string rebuilt with the configured user and
        /// password, optionally pointing at another catalog. It returns an empty string when
        /// decryption yields nothing, and rethrows on the caller any error raised inside the worker
        /// thread.
        /// </summary>
        private string GetConnectionString(String InitialCatalog = "")
        {
            string result = "";
            Exception threadException = null;

            // The COM kernel is created, used and released on a dedicated STA thread. Join blocks
            // the caller until that thread finishes, so result and threadException are set before
            // they are read.
            Thread t = new Thread(new ThreadStart(() =>
            {
                NetOpenX50.Kernel pKernel = null;

                try
                {
                    string cs_uncrypted = "";
                    bool first = true;
                    pKernel = new NetOpenX50.KernelClass();
                    String clist = pKernel.ConnectionStringCrypted();
                    // The decrypted value is split on ';' into parts that are copied or replaced
                    // one by one.
                    String clist_decrypted = pKernel.SifreAc(4545, clist);
                    if (clist_decrypted.isAssigned())
                    {
                        var parts = clist_decrypted.Split(new char[] { ';' });
                        var pC = ServiceParamManager.Self.Param.GetConnection();
                        foreach (var item in parts)
                        {
                            // Puts ';' between parts but not before the first one.
                            if (first)
                            { first = false; }
                            else {cs_uncrypted += ";";};


                            // Upper-casing with a fixed English culture keeps the match
                            // independent of the thread's culture, which for Turkish maps 'i'
                            // differently. For example, parts "Data Source=S", "User ID=u" and
                            // "Initial Catalog=C" with catalog DORLEVEL become "Data Source=S;User
                            // ID=<DbUserName>;Initial Catalog=DORLEVEL" before the password is
                            // appended.
                            if (item.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("en")).Contains("USER ID"))
                            { cs_uncrypted += string.Format("User ID={0}", pC.DbUserName); }
                            else if (InitialCatalog != "" && item.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("en")).Contains("INITIAL CATALOG"))
                            { cs_uncrypted += string.Format("Initial Catalog={0}", InitialCatalog); }
                            else
                            {
                                cs_uncrypted += item;
                            }
                            

                        }
                        // The password always comes from the configured connection and is appended
                        // last.
                        cs_uncrypted += String.Format(";Password={0}", pC.DBPassword);
                        result = cs_uncrypted;
                    }
                    else
                    {
                        result = "";
                    }
                }
                catch (Exception ex)
                {
                    threadException = ex;
                    result = "";
                }
                finally
                {
                    // Frees the kernel's library and COM reference even when an earlier step
                    // fails, and ignores errors raised while releasing.
                    if (pKernel != null)
                    {
                        try
                        {
                            pKernel.FreeDorlevelLibrary();
                            Marshal.ReleaseComObject(pKernel);
                        }
                        catch
                        {

                        }
                        pKernel = null;
                    }
                }

            }));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (threadException != null)
            {
                throw threadException;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Returns an unopened connection to the DORLEVEL catalog, or null when building the string
        /// or the provider fails. Callers open the connection themselves.
        /// </summary>
        protected DbConnection CreateDBConnection()
        {
            try
            {
                var cs = GetConnectionString("DORLEVEL");
                var pcsb = new DbConnectionStringBuilder() { ConnectionString = cs };
                string[] test = new string[pcsb.Keys.Count];
                pcsb.Keys.CopyTo(test, 0);
                // A string with an Initial Catalog key is taken as SQL Server, and any other
                // string goes to the Oracle provider.
                var factory = DbProviderFactories.GetFactory(test.Any(t => t.Equals("Initial Catalog", StringComparison.InvariantCultureIgnoreCase)) ? "System.Data.SqlClient" : "System.Data.OracleClient");
                var dbc = factory.CreateConnection();
                dbc.ConnectionString = cs;
                return dbc;

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// SQL Server names parameters with '@', while Oracle-style providers use ':'.
        /// </summary>
        private static string ParamPrefix(DbConnection conn)
        {
            return conn is SqlConnection ? "@" : ":";
        }

        private static void AddParam(DbCommand comm, string name, object value)
        {
            DbParameter param = comm.CreateParameter();
            param.ParameterName = name;
            // Null values are sent as DBNull so that the column receives SQL NULL.
            param.Value = value ?? DBNull.Value;
            comm.Parameters.Add(param);
        }

        /// <summary>
        /// Replaces the contents of TBLRESTSETTING with this host's address, API version and
        /// serialized parameters. Any database error is ignored.
        /// </summary>
        private void WriteSettingsToDb()
        {


            // Only the first entry of the HTTP URL list is recorded. It is upper-cased so that
            // LOCALHOST can be replaced by this machine's name.
            String hosthttps = ServiceParamManager.Self.Param.ServiceHttpUrl.ToUpper();

            try
            {
                if (hosthttps.Contains(";"))
                {
                    hosthttps = hosthttps.Split(new char[] { ';' })[0].Trim();
                }
            }
            catch (Exception)
            {
                hosthttps = "";
            }


            string machinename = Environment.MachineName;
            string hostmachinename = hosthttps.Replace("LOCALHOST", machinename);
            string version = "v2";
            string restparamstr = ServiceParamManager.Self.Param.Serialize();
            // Deleting first leaves only the newly inserted row in the table.
            string deletesql = String.Format("DELETE FROM TBLRESTSETTING");
            string insertsql = "INSERT INTO TBLRESTSETTING (HOSTHTTPSADDRESS,HOSTVERSION,RESTPARAM) VALUES ({0}pHostAddress,{0}pHostVersion,{0}pRestParam)";
            try
            {
                using (DbConnection conn = CreateDBConnection())
                {
                    conn.Open();
                    DbCommand comm = conn.CreateCommand();
                    comm.CommandText = deletesql;
                    comm.ExecuteNonQuery();
                    // The prefix is chosen from the connection's type so that it matches the names
                    // given to AddParam.
                    comm.CommandText = String.Format(insertsql, ParamPrefix(conn));
                    AddParam(comm, "pHostAddress", hostmachinename);
                    AddParam(comm, "pHostVersion", version);
                    AddParam(comm, "pRestParam", restparamstr);
                    comm.ExecuteNonQuery();

                }

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Clients are logged off before threads and the web app are disposed. A thread disposal
        /// error is logged and shutdown continues, and IsStarted is reset so that Start can run
        /// again.
        /// </summary>
        public void Stop()
        {
            LogMe.Add("Tum netopenx nesneleri dispose ediliyor.", LogType.LogAndWindowsEvent);
            OAuthManager.Self.LogOffAllClient();
            LogMe.Add("Tum netopenx nesneleri dispose edildi.", LogType.LogAndWindowsEvent);
            try
            {
                ThreadPoolManager.Self.DisposeAllThread();
                LogMe.Add("Tum servis threadleri dispose edildi.", LogType.LogAndWindowsEvent);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Servis threadleri dispose edilemedi.");
            }

            webApp?.Dispose();
            webApp = null;
            IsStarted = false;
            LogMe.Add("Servis Durduruldu.", LogType.LogAndWindowsEvent);


        }
        /// <summary>
        /// Reads the stored last-session record for an IDM user as UTF-8 JSON. It returns null when
        /// no row exists, when the blob is NULL, or when any error occurs, including a null
        /// connection.
        /// </summary>
        public DorlevelRegistryLastSessionInfo GetIdmUserLastSessionInfo(string pIdmUserID)
        {
            try
            {
                DorlevelRegistryLastSessionInfo rslt = null;
                using (DbConnection conn = this.CreateDBConnection())
                {
                    conn.Open();
                    using (DbCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = "SELECT REGBLOBVAL FROM NETSISREGISTRY WHERE REGKEY = '1\\0\\MACHINE\\LASTSESSIONINFORMATION' AND REGNAME=" + ParamPrefix(conn) + "pRegName";
                        // A null user id is queried as an empty string.
                        AddParam(comm, "pRegName", pIdmUserID ?? "");

                        using (DbDataReader reader = comm.ExecuteReader())
                        {
                            if (reader.Read() && (reader.IsDBNull(0) == false))
                            {
                                byte[] s = (byte[])reader["REGBLOBVAL"];
                                rslt = JSonSerializer<DorlevelRegistryLastSessionInfo>.DeSerialize(System.Text.Encoding.UTF8.GetString(s));
                            }
                        }

                    }
                }


                return rslt;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
