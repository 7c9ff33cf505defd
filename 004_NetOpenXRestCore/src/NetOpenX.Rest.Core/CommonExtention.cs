/*
 * Builds the login record for the OAuth password grant from the posted form fields plus the
 * context's user name and password, and marks it trusted when a trustedkey header is present. The
 * other helpers make a deep copy through a JSON round trip, run an action while logging any
 * exception instead of rethrowing it, and wrap a column in the null-substitute function of the
 * chosen database.
 */
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;

namespace NetOpenX.Rest.Core
{
    public static class CommonExtention
    {


        /// <summary>
        /// Casts by underlying number, so each JNVTTipi value maps to the TVTTipi member with the
        /// same numeric value.
        /// </summary>
        public static TVTTipi ConvertToNVTTipi(this JNVTTipi _type) => (TVTTipi)_type;      
        public static JLogin ConvertToJLogin(this IFormCollection requestData, OAuthGrantResourceOwnerCredentialsContext context)
        {
            // Each field falls back to an empty string or 0 when its source is not assigned.
            // branchcode and dbtype go through Convert.ToInt32, so a non-numeric value there
            // throws FormatException instead of defaulting. A missing dbtype becomes (JNVTTipi)0.
            JLogin login = new JLogin()
            {
                DorlevelUser = context.UserName.isAssigned() ? context.UserName : "",
                DorlevelPassword = context.Password.isAssigned() ? context.Password : "",
                BranchCode = requestData["branchcode"].isAssigned() ? Convert.ToInt32(requestData["branchcode"]) : 0,
                DbName = requestData["dbname"].isAssigned() ? requestData["dbname"].ToString() : "",
                DbPassword = requestData["dbpassword"].isAssigned() ? requestData["dbpassword"].ToString() : "",
                DbUser = requestData["dbuser"].isAssigned() ? requestData["dbuser"].ToString() : "",
                HashCode = requestData["hashcode"].isAssigned() ? requestData["hashcode"].ToString() : "",
                DbType = (JNVTTipi)(requestData["dbtype"].isAssigned() ? Convert.ToInt32(requestData["dbtype"]) : 0),
                IDMToken = requestData["idmtoken"].isAssigned() ? requestData["idmtoken"].ToString() : "",
                IDMUserId = requestData["idmuserid"].isAssigned() ? requestData["idmuserid"].ToString() : "",
            };
            // sessionid is read only together with trustedkey. A sessionid header sent without
            // trustedkey is ignored, and IsTrusted keeps its default.
            if (context.Request.Headers.ContainsKey("trustedkey"))
            {
                if (context.Request.Headers.ContainsKey("sessionid"))
                {
                    login.SessionId = context.Request.Headers["sessionid"];
                }
                login.TrustedKey = context.Request.Headers["trustedkey"];
                login.IsTrusted = true;
            }
            return login;

        }
        /// <summary>
        /// Only what Json.NET serializes survives the copy. Members it skips, such as private
        /// fields, come back with their default values.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (source is null)
            {
                return default(T);
            }
            // Don't serialize a null object, simply return the default for that object
            string serilize = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T>(serilize);
        }
        /// <summary>
        /// Logs the exception with the delegate's method name and swallows it, so the caller gets
        /// no sign of failure. An unassigned action is skipped.
        /// </summary>
        public static void SafeCall(Action action)
        {
            if (action.isAssigned())
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {

                    LogMe.Add(ex, "SafeCall > " + action.Method.Name);
                }

            }
        }

        /// <summary>
        /// Veri tabanına göre uygun isnull - nvl vb combine yazar
        /// </summary>
        /// <param name="dbType"></param>
        /// <param name="fieldName"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string DBNullValue(this JNVTTipi dbType, string fieldName, int Value) => dbType.DBNullValue(fieldName, Value.ToString());
        /// <summary>
        /// Veri tabanına göre uygun isnull - nvl vb combine yazar
        /// </summary>
        /// <param name="dbType"></param>
        /// <param name="fieldName"></param>
        /// <param name="Value"></param>
        /// <returns></returns>

        public static string DBNullValue(this JNVTTipi dbType, string fieldName, string Value)
        {
            // Example: vtOracle, "QTY", "0" gives " NVL(QTY,0)". Any other database type returns
            // the bare field name with no substitute. Value is spliced in as SQL text, so it must
            // already be a valid SQL expression or literal.
            switch (dbType)
            {
                case JNVTTipi.vtMSSQL:
                    return $" IsNull({fieldName},{Value})";

                case JNVTTipi.vtOracle:
                    return $" NVL({fieldName},{Value})";
                case JNVTTipi.vtPostgreSQL:
                    return $" COALESCE ({fieldName},{Value})";
                default:
                    return fieldName;
            }

        }
       
    }
}
