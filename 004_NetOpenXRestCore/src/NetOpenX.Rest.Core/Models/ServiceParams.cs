/*
 * Holds service settings read from serialized text: listen URLs, thread limits, timeouts, logging
 * switches, CORS and query flags. It also holds an encrypted connection string for the SSO
 * database. Serialize and DeSerialize round-trip the whole object through JSonSerializer.
 * GetConnection turns ConnectionString into an SSODBConnectionParams by decrypting it with
 * TripleDES and parsing the result with the nested class's own DeSerialize.
 */
namespace NetOpenX.Rest.Core.Models
{
    using NetOpenX.Rest.Utils;
    using NetOpenX.Rest.Utils.Json;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using static NetOpenX.Rest.Core.Models.ServiceParams;

    public class ServiceParams : ISerializer
    {
        public string ServiceHttpUrl { get; set; }
        public string ServiceHttpsUrl { get; set; }
        public string ServiceHttpsCertificateHash { get; set; }
        public int MaxThreadCount { get; set; }
        public int MinThreadCount { get; set; }
        public int QueueIdleTime { get; set; }
        public int AccessTokenTimeOut { get; set; }
        public int RefreshTokenTimeOut { get; set; }
        public bool LogErrors { get; set; }
        public bool LogInfo { get; set; }
        public bool LogTrace { get; set; }
        public bool LogIn_OutData { get; set; }
        public string ConnectionString { get; set; }
        public string LicenseServerUrl { get; set; }
        public string SsoServiceAddr { get; set; }
        public bool ExistingLoginCreateNewKernel { get; set; }
        public bool DisposeWhenTokenExpired { get; set; }
        public bool RunExecQuery { get; set; }
        public bool IsSwaggerActivated { get; set; }
        public int TimeoutForThreads { get; set; }
        public bool CorsAllowAll { get; set; }
        public List<string> CorsAllowedOrigins { get; set; }        
        public bool SubQueriesEnabled { get; set; }
        public bool QueriesEnabled { get; set; }
        private SSODBConnectionParams _dbConnection;

        public class SSODBConnectionParams : ISerializer
        {
            public string ApplicationName { get; set; }
            public string DbUserName { get; set; }
            public string DBPassword { get; set; }
            public string Serialize()
            {
                return JSonSerializer<SSODBConnectionParams>.Serialize(this);
            }
            /// <summary>
            /// When the parsed object is null, the three properties keep their previous values
            /// instead of being cleared.
            /// </summary>
            public void DeSerialize(string xml)
            {
                var obj = JSonSerializer<SSODBConnectionParams>.DeSerialize(xml);
                if (obj.isAssigned())
                {
                    ApplicationName = obj.ApplicationName;
                    DbUserName = obj.DbUserName;
                    DBPassword = obj.DBPassword;
                }
            }
        }

        /// <summary>
        /// When _dbConnection is unset, it decrypts ConnectionString and parses the result into a
        /// new SSODBConnectionParams, which it returns without storing. Each such call therefore
        /// decrypts again. A decryption failure is not caught here.
        /// </summary>
        public SSODBConnectionParams GetConnection()
        {
            if (_dbConnection.isNotAssigned())
            {
                var encrDecr = new SymmetricAlgorithms<TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>");
                var npdbParams = new SSODBConnectionParams();
                npdbParams.DeSerialize(encrDecr.Dencryption(ConnectionString));
                return npdbParams;
            }
            return _dbConnection;
        }
        /// <summary>
        /// Defaults that apply when a setting is absent: CORS allows all origins with an empty
        /// origin list, and both query features are enabled.
        /// </summary>
        public ServiceParams()
        {
            CorsAllowAll = true;
            CorsAllowedOrigins = new List<string>();
            SubQueriesEnabled = true;
            QueriesEnabled = true;
        }
        public string Serialize()
        {
            return JSonSerializer<ServiceParams>.Serialize(this);
        }

        /// <summary>
        /// A null parse result leaves every current value untouched. Otherwise the parsed object
        /// and this instance are passed to CF.MapTo.
        /// </summary>
        public void DeSerialize(string xml)
        {
            var obj = JSonSerializer<ServiceParams>.DeSerialize(xml);
            if (obj.isAssigned())
            {
                CF.MapTo(obj, this);
            }
        }
    }
}
