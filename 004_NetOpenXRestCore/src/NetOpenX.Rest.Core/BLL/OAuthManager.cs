/*
 * Keeps one process-wide cache of logged-in OAuthItem sessions keyed by JLogin.Key. As a
 * System.Timers.Timer it can also drop, on each tick, the sessions whose IsCacheTimeOut reports
 * true. LogIn builds and authenticates an item and stores it only on success. Later calls find it
 * again by login key, access token or refresh token id, and the Update methods change tokens on
 * the stored item in place. LogOff and the timer sweep dispose items as they remove them, while
 * Remove only drops the entry.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Timers;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;


namespace NetOpenX.Rest.Core.BLL
{
    public class OAuthManager : Timer
    {
        #region "Constructor"

        private readonly ConcurrentDictionary<string, OAuthItem> _cache;
        private static OAuthManager oam = null;
        private static object lockMe = new object();
        /// <summary>
        /// Lazily created singleton: the second null check inside the lock stops two threads that
        /// both saw null from each building an instance.
        /// </summary>
        public static OAuthManager Self
        {
            get
            {
                if (oam.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        if (oam.isNotAssigned())
                        {
                            oam = new OAuthManager();
                        }
                    }
                }

                return oam;
            }
        }

        public ConcurrentDictionary<string, OAuthItem> Cache => _cache;

        public OAuthManager()
        {
            _cache = new ConcurrentDictionary<string, OAuthItem>();
            // The sweep handler is attached only when AccessTokenTimeOut is positive. The period
            // comes from Constant.TokenTimeOutMinutes, e.g. a value of 5 gives 5 * 60 * 1000 =
            // 300000 ms.
            if (ServiceParamManager.Self.Param.AccessTokenTimeOut > 0)
            {
                Interval = Constant.TokenTimeOutMinutes * 60 * 1000;
                Elapsed += OAuthManager_Elapsed;
            }

            // The timer starts only when DisposeWhenTokenExpired is set; otherwise no sweep runs
            // and timed-out items stay cached until removed by other calls.
            if (ServiceParamManager.Self.Param.DisposeWhenTokenExpired)
            {
                Start();
            }
        }

		#endregion "Constructor"

		private void OAuthManager_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_cache.isAssigned() && _cache.Keys.Count > 0)
            {
                // ConcurrentDictionary.Keys returns a snapshot, so removing entries inside the
                // loop does not disturb the enumeration.
                foreach (var key in _cache.Keys)
                {
                    if (_cache[key].IsCacheTimeOut())
                    {
                        try
                        {
                            OAuthItem remItem;
                            _cache.TryRemove(key, out remItem);
                            remItem.Dispose();
                        }
                        catch (Exception exc)
                        {
                            LogMe.Add(exc, $"OAuthManager_Elapsed > ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new item is always built and logged in. On success it replaces any earlier item under
        /// the same key; on failure the cache is untouched and only the error text is returned.
        /// </summary>
        public TResult<OAuthItem> LogIn(JLogin login)
        {
            var _oAuthItem = new OAuthItem(login);
            var logInRes = _oAuthItem.LogIn(false);
            if (logInRes.IsSuccessful)
            {
                _cache.AddOrUpdate(login.Key, _oAuthItem, (key, value) => _oAuthItem);
                return new TResult<OAuthItem> { Data = _oAuthItem, IsSuccessful = true };
            }
            else
            {
                return new TResult<OAuthItem> { IsSuccessful = false, ErrorDesc = logInRes.ErrorDesc };
            }
        }

        public void LogOff(JLogin login)
        {
            var _oAuthItem = CachedData(login);
            if (_oAuthItem.isAssigned())
            {
                _oAuthItem.Dispose();
                _cache.TryRemove(login.Key, out _oAuthItem);
            }
        }

        public void LogOffAllClient()
        {
            foreach (var key in _cache.Keys)
            {
                try
                {
                    OAuthItem remItem = null;
                    _cache[key].Dispose();
                    _cache.TryRemove(key, out remItem);
                }
                catch (Exception exc)
                {
                    LogMe.Add(exc, $"LogOffAllClient > {_cache[key].ToString()}");
                }
            }
        }

        public bool IsExists(JLogin login)
        {
            return _cache.ContainsKey(login.Key);
        }

        /// <summary>
        /// With passwordControl on and an untrusted login, the cached item is returned only when
        /// DorlevelPassword, DbUser and DbPassword all equal the login's, and only that path
        /// refreshes LastCallTime; a mismatch yields null. In every other case the cached item, or
        /// null when absent, is returned as is.
        /// </summary>
        public OAuthItem CachedData(JLogin login, bool passwordControl = false)
        {
			OAuthItem _context = null;
            if (IsExists(login))
            {
                _cache.TryGetValue(login.Key, out _context);
            }

            if (passwordControl && !login.IsTrusted && _context.isAssigned())
            {
                if ((_context.DorlevelPassword == login.DorlevelPassword) && (_context.DbUser == login.DbUser) && (_context.DbPassword == login.DbPassword))
                {
                    _context.LastCallTime = DateTime.Now;
                    return _context;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return _context;
            }
        }

        /// <summary>
        /// Drops the entry without calling Dispose, unlike LogOff.
        /// </summary>
        public void Remove(JLogin login)
        {
            if (IsExists(login))
            {
                OAuthItem item;
                _cache.TryRemove(login.Key, out item);
            }
        }

        /// <summary>
        /// Scans every cached item for the first with this access token, so the cost grows with the
        /// number of sessions; a hit refreshes LastCallTime.
        /// </summary>
        public OAuthItem CachedData(string accessToken)
        {
           var item = _cache.Values.Where(x => x.AccessToken == accessToken).Take(1).FirstOrDefault();
           if (item.isAssigned()) item.LastCallTime = DateTime.Now;
           return item;
        }

        /// <summary>
        /// Same linear scan, keyed on the refresh token id, but LastCallTime is left unchanged.
        /// </summary>
        public OAuthItem GetRefreshToken(string refreshTokenId)
        {
            return _cache.Values.Where(x => x.RefreshTokenInfo.Id == refreshTokenId).Take(1).FirstOrDefault();
        }

        /// <summary>
        /// Changes the token on the stored item in place; nothing happens when the login has no
        /// entry.
        /// </summary>
        public void UpdateAccessToken(JLogin login, string token)
        {
            if (IsExists(login))
                _cache[login.Key].AccessToken = token;
        }

        public void UpdateToken(JLogin login, RefreshToken token)
        {
            if (IsExists(login))
                _cache[login.Key].RefreshTokenInfo = token;
        }
    }
}
