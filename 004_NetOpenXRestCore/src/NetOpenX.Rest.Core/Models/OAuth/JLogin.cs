/*
 * Carries the login credentials and session fields for one user and turns them into JSON. Key
 * combines the database name, branch, user identity, trusted flag and session id into the string
 * used for permission lookups. GetLimitedData serializes only non-secret fields for log lines,
 * whereas ToString serializes every public property, including the passwords and tokens.
 */
using NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Helper;
using NetOpenX.Rest.Utils.Json;
using System;


namespace NetOpenX.Rest.Core.Models.OAuth
{
    public class JLogin
    {
        /// <summary>
        /// Backing field for IsTrusted, read directly by Key and GetLimitedData.
        /// </summary>
        private bool isTrusted;

        public JNVTTipi DbType { get; set; }
        public string DbName { get; set; }
        public string DbUser { get; set; }
        public string DbPassword { get; set; }
        public string DorlevelUser { get; set; }
        public string DorlevelPassword { get; set; }
        public int BranchCode { get; set; }
        public string HashCode { get; set; }
        public string IDMToken { get; set; }
        public string IDMUserId { get; set; }
        public bool IsTrusted
        {
            get => isTrusted; set
            {
                this.isTrusted = value;
            }
        }

        public string SessionId { get; set; }
        public string TrustedKey { get; set; }
        /// <summary>
        /// Yetki kontrolu icin kullanılan NetUser bazlı login key
        /// </summary>
        public string Key
        {
            get
            {
                // Example: DbName "DB", BranchCode 3, DorlevelUser "Admin", not trusted, SessionId
                // "s1" gives "DB_3_admin_0_s1". With no DorlevelUser and IDMUserId "42", the third
                // segment becomes "IdmUserId[42]". If neither is assigned, that segment is empty,
                // giving "DB_3__0_s1".
                return $"{DbName}_{BranchCode.ToString()}_{GetDorlevelUserKeyInfo(DorlevelUser, IDMUserId)}_{(isTrusted ? "1" : "0")}_{SessionId}";
            }
        }
        public override string ToString()
        {
            return JSonSerializer<JLogin>.Serialize(this);
        }
        /// <summary>
        /// Copies only branch, database name, database type, trusted flag, user and session id into
        /// a fresh JLogin before serializing. This keeps passwords, hash code, tokens and trusted
        /// key out of log text.
        /// </summary>
        public string GetLimitedData()
        {
            return JSonSerializer<JLogin>.Serialize(new JLogin()
            {
                BranchCode = this.BranchCode,
                DbName = this.DbName,
                DbType = this.DbType,
                IsTrusted = this.isTrusted,
                DorlevelUser = this.DorlevelUser,
                SessionId = this.SessionId
            });
        }
        public void DeSerialize(string txt)
        {
            var obj = JSonSerializer<JLogin>.DeSerialize(txt);
            CF.MapTo(obj, this);
        }

        /// <summary>
        /// The user name wins and is lower-cased, so "Admin" and "admin" map to the same key. The
        /// IDM user id is used only when no user name is assigned.
        /// </summary>
        public static string GetDorlevelUserKeyInfo(string pNetUser, string pIdmToken)
        {
            if (pNetUser.isAssigned())
            {
                return pNetUser.ToLower();
            }
            return GetIdmTokenKeyInfo(pIdmToken);
        }
        public static string GetIdmTokenKeyInfo(string pIdmUserId)
        {
            if (pIdmUserId.isAssigned())
            {
                return "IdmUserId[" + pIdmUserId + "]";
            }
            return "";
        }
    }
}
