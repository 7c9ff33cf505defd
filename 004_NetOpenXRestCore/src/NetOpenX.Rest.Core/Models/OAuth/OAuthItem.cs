/*
 * Holds one authenticated session against the NetOpenX COM objects, together with the JLogin
 * fields it was built from. LogIn creates a new Kernel, then a Sirket through one of several login
 * calls, then a NetRS from that Sirket. The Kernel, Sirket and NetRS getters throw until their
 * objects are assigned, so other members need LogIn first. The RestServiceManager, and the service
 * address and session info read from it, are created lazily and restarted when a health check of
 * the cached address fails. Dispose releases the COM objects in reverse order of creation under a
 * disposed flag that ReLogIn resets.
 */
namespace NetOpenX.Rest.Core.Models.OAuth
{
    using System;
    using NetOpenX50;
    using NetOpenX.Rest.Core.Models.DTO;
    using NetOpenX.Rest.Core.Helper;
    using NetOpenX.Rest.Utils;
    using NetOpenX.Rest.Utils.Helper;
    using DorlevelVCL_3_0;
    using System.Runtime.InteropServices;

    public class OAuthItem : JLogin, IDisposable
    {
        private Kernel _NKernel;
        private Sirket _NSirket;
        private NetRS _NNetRS;
        /// <summary>
        /// Created on first read of NRestServiceManager, not in LogIn. It is killed and released
        /// first in both dispose paths.
        /// </summary>
        private RestServiceManager _NRestServiceManager;
        /// <summary>
        /// Set at the end of a successful LogIn from the NOX / HAK_KONTROL_GET special parameter.
        /// While false, CheckUserAuths lets every call through.
        /// </summary>
        private bool _CanCheckUserAuths;
        public string AccessToken { get; set; }
        /// <summary>
        /// Reset by the constructor and LogIn. IsCacheTimeOut measures idle time from this value.
        /// </summary>
        public DateTime LastCallTime { get; set; }
        /// <summary>
        /// While nonzero, IsCacheTimeOut always reports false, whatever the idle time.
        /// </summary>
        public int BeginEndRequestCount { get; set; }
        public RefreshToken RefreshTokenInfo { get; set; }
        /// <summary>
        /// Cache filled by the NetSessionInfo getter and refreshed only after a failed health
        /// check.
        /// </summary>
        public string _NetSessionInfo;
        /// <summary>
        /// Cache filled by the Dorlevel64BitServiceAddress getter. NRestServiceManagerHealtCheck
        /// tests this stored value, not a freshly read address.
        /// </summary>
        public string _64BitServiceAddress;
        public bool isLogin { get; set; }
        /// <summary>
        /// Reading this before LogIn assigns a kernel logs the problem and throws. This is why
        /// every member that touches the kernel depends on a prior LogIn.
        /// </summary>
        public Kernel NKernel
        {
            get
            {
                if (_NKernel.isNotAssigned())
                {
                    LogMe.Add("NKernel nesnesine herhangi bir değer ataması yapılmamış.", LogType.Info);
                    throw new Exception("NKernel nesnesine herhangi bir değer ataması yapılmamış.");
                }
                return _NKernel;
            }
            set
            {
                _NKernel = value;
            }
        }

        public Sirket NSirket
        {
            get
            {
                if (_NSirket.isNotAssigned())
                {
                    LogMe.Add("NSirket nesnesine herhangi bir değer ataması yapılmamış.", LogType.Info);
                    throw new Exception("NSirket nesnesine herhangi bir değer ataması yapılmamış.");
                }
                return _NSirket;
            }
            set
            {
                _NSirket = value;
            }
        }
        /// <summary>
        /// The first read creates the manager from the kernel and the company object and starts it,
        /// so it throws if LogIn has not run. Later reads ask the service at the manager's current
        /// address for a health check. A check that throws counts as unhealthy, and an unhealthy
        /// service is started again on the same manager object rather than being recreated.
        /// </summary>
        public RestServiceManager NRestServiceManager
        {
            get
            {
                if (_NRestServiceManager.isNotAssigned())
                {
                    _NRestServiceManager = NKernel.yeniRestServiceManager(NSirket);
                    _NRestServiceManager.StartService();
                }
                else
                {
                    bool isHealthy = true;
                    try
                    {
                        isHealthy = My64BitServiceHelper.ServiceHealthCheck(_NRestServiceManager.GetServiceAddress());
                    }
                    catch
                    {
                        isHealthy = false;
                    }
                    if (!isHealthy)
                    {
                        _NRestServiceManager.StartService();
                    }
                }
                return _NRestServiceManager;

            }
        }

        /// <summary>
        /// Any exception from the check is treated as unhealthy rather than passed on, so callers
        /// only see true or false.
        /// </summary>
        private bool NRestServiceManagerHealtCheck()
        {
            bool isHealthy = true;
            try
            {
                isHealthy = My64BitServiceHelper.ServiceHealthCheck(_64BitServiceAddress);

            }
            catch
            {
                isHealthy = false;
            }
            return isHealthy;
        }

        /// <summary>
        /// Creates and starts the manager if none exists, otherwise restarts the existing one. Any
        /// failure is logged and replaced by a generic exception, so the original error text does
        /// not reach the caller.
        /// </summary>
        private void NRestServiceManagerRestart()
        {
            try
            {
                if (_NRestServiceManager.isNotAssigned())
                {
                    _NRestServiceManager = NKernel.yeniRestServiceManager(NSirket);
                    _NRestServiceManager.StartService();
                }
                else
                {
                    _NRestServiceManager.StartService();
                }
            }
            catch
            {
                LogMe.Add("Dorlevel 64 bit rest servisi başlatılamadı", LogType.Info);
                throw new Exception("Dorlevel 64 bit rest servisi başlatılamadı.");
            }
        }

        /// <summary>
        /// The first read takes the session info from the manager, and later reads return the
        /// cache. The cache is refreshed only when the health check of the stored service address
        /// fails. That check uses _64BitServiceAddress, which only Dorlevel64BitServiceAddress
        /// fills.
        /// </summary>
        public string NetSessionInfo
        {
            get
            {

                if (!_NetSessionInfo.isAssigned())
                {
                    // Going through the NRestServiceManager property may itself create, start or
                    // restart the service before the value is read.
                    _NetSessionInfo = NRestServiceManager.NetSessionInfo;
                }
                else
                {
                    bool isHealthy = NRestServiceManagerHealtCheck();
                    if (!isHealthy)
                    {
                        NRestServiceManagerRestart();
                        // After the restart, the NRestServiceManager getter runs its own health
                        // check again before the new session info is read.
                        _NetSessionInfo = NRestServiceManager.NetSessionInfo;
                    }
                }
                return _NetSessionInfo;
            }
        }

        /// <summary>
        /// Follows the same pattern as NetSessionInfo: fetch once, then re-fetch only after a
        /// failed health check and restart. The new address replaces the cached one because a
        /// restarted service may report a different address.
        /// </summary>
        public string Dorlevel64BitServiceAddress
        {
            get
            {


                if (!_64BitServiceAddress.isAssigned())
                {
                    _64BitServiceAddress = NRestServiceManager.GetServiceAddress();
                }
                else 
                {
                    bool isHealthy = NRestServiceManagerHealtCheck();
                    if (!isHealthy)
                    {
                        NRestServiceManagerRestart();
                        _64BitServiceAddress = NRestServiceManager.GetServiceAddress();
                    }
                }
                return _64BitServiceAddress;
            }
        }

        /// <summary>
        /// Throws until LogIn assigns it. OpenTransaction, Commit and RollBack all go through this
        /// getter.
        /// </summary>
        public NetRS NNetRS
        {
            get
            {
                if (_NNetRS.isNotAssigned())
                {
                    LogMe.Add("NNetRS nesnesine herhangi bir değer ataması yapılmamış.", LogType.Info);
                    throw new Exception("NNetRS nesnesine herhangi bir değer ataması yapılmamış.");
                }
                return _NNetRS;
            }
            set
            {
                _NNetRS = value;
            }
        }
        /// <summary>
        /// Copies all thirteen settable JLogin properties. Key is computed and so needs no copy.
        /// LastCallTime is stamped even when no login is passed.
        /// </summary>
        public OAuthItem(JLogin _login = null)
        {
            LastCallTime = DateTime.Now;
            if (_login.isAssigned())
            {
                this.DbType = _login.DbType;
                this.DbName = _login.DbName;
                this.DbUser = _login.DbUser;
                this.DbPassword = _login.DbPassword;
                this.DorlevelUser = _login.DorlevelUser;
                this.DorlevelPassword = _login.DorlevelPassword;
                this.BranchCode = _login.BranchCode;
                this.HashCode = _login.HashCode;
                this.IsTrusted = _login.IsTrusted;
                this.SessionId = _login.SessionId;
                this.TrustedKey = _login.TrustedKey;
                this.IDMToken = _login.IDMToken;
                this.IDMUserId = _login.IDMUserId;
            }

        }
        /// <summary>
        /// Each call builds a new kernel and clears the company object before choosing a login
        /// path. There are three paths: an SSOTOKEN hash code (compared case-insensitively) uses
        /// token login, an assigned IDMToken uses IDM login with registry defaults, and otherwise
        /// the plain user and password are used. The trusted variant first puts TrustedKey into the
        /// kernel's HashCode. Any exception is logged with the limited data and returned as a
        /// failed result rather than thrown.
        /// </summary>
        public TResult<bool> LogIn(bool beginTrans = false)
        {
            LastCallTime = DateTime.Now;
            NKernel = new KernelClass();
            NKernel.DorlevelAppEnv = TIntDorlevelAppEnv.naeSTD;
            // Clearing the company object first means a failed login leaves no stale Sirket, so
            // later reads of NSirket throw instead of using an old session.
            this.NSirket = null;
            try
            {
                if (IsTrusted)
                {
                    NKernel.HashCode = TrustedKey;
                    if (HashCode.isAssigned() && HashCode.ToUpper() == "SSOTOKEN")
                    {
                        LogMe.Add($"Login Trusted With SSOTOKEN > {GetLimitedData()}", LogType.Trace);
                        // Spaces in DorlevelPassword are turned back into '+' before it is passed
                        // as the token argument.
                        this.NSirket = NKernel.yeniSirketWithToken(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, "", "", this.DorlevelPassword.Replace(" ", "+"), this.BranchCode, true);
                    }
                    else
                    {
                        if (this.IDMToken.isAssigned())
                        {
                            LogMe.Add($"Login Trusted WithIDMToken > {GetLimitedData()}", LogType.Trace);
                            // Missing values are filled from the registry. A missing DbUser also
                            // replaces DbType, and the password is looked up only while it is
                            // still missing and the user is not TEMELSET. The chosen values are
                            // written back into this object, so later Key and log output show
                            // them.
                            if (this.DbUser.isNotAssigned())
                            {
                                this.DbUser = RegistryHelper.GetDorlevelDBUserName();
                                this.DbType = (JNVTTipi)RegistryHelper.GetDorlevelDBType();
                            }
                            if (this.DbPassword.isNotAssigned() && this.DbUser != "TEMELSET")
                            {
                                this.DbPassword = RegistryHelper.GetDorlevelDBUserPassword();
                            }
                            if (this.DbName.isNotAssigned())
                            {
                                this.DbName = RegistryHelper.GetDorlevelDbName();
                            }
                            if (this.BranchCode.isNotAssigned())
                            {
                                this.BranchCode = RegistryHelper.GetDorlevelBranchCode();
                            }
                            this.NSirket = NKernel.YeniSirketWithIDMToken(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, this.IDMToken, this.BranchCode);
                        }
                        else
                        {
                            LogMe.Add($"Login Trusted Nox9 > {GetLimitedData()}", LogType.Trace);
                            this.NSirket = NKernel.yeniSirket(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, this.DorlevelUser, this.DorlevelPassword, this.BranchCode);
                        }
                        // An unassigned kernel HashCode here is only logged, and the login still
                        // counts as successful.
                        if (NKernel.HashCode.isNotAssigned())
                        {
                            LogMe.Add($"Login NOT Trusted Nox9 | TrustedKey invalied. > {GetLimitedData()}", LogType.Trace);
                        }
                    }

                }
                else
                {
                    if (HashCode.isAssigned() && HashCode.ToUpper() == "SSOTOKEN")
                    {
                        LogMe.Add($"Login With SSOTOKEN > {GetLimitedData()}", LogType.Trace);
                        this.NSirket = NKernel.yeniSirketWithToken(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, "", "", this.DorlevelPassword.Replace(" ", "+"), this.BranchCode, true);
                    }
                    else if (this.IDMToken.isAssigned())
                    {
                        LogMe.Add($"Login WithIDMToken > {GetLimitedData()}", LogType.Trace);
                        if (this.DbUser.isNotAssigned())
                        {
                            this.DbUser = RegistryHelper.GetDorlevelDBUserName();
                            this.DbType = (JNVTTipi)RegistryHelper.GetDorlevelDBType();
                        }
                        if (this.DbPassword.isNotAssigned() && this.DbUser != "TEMELSET")
                        {
                            this.DbPassword = RegistryHelper.GetDorlevelDBUserPassword();
                        }
                        if (this.DbName.isNotAssigned())
                        {
                            this.DbName = RegistryHelper.GetDorlevelDbName();
                        }
                        if (this.BranchCode.isNotAssigned())
                        {
                            this.BranchCode = RegistryHelper.GetDorlevelBranchCode();
                        }
                        this.NSirket = NKernel.YeniSirketWithIDMToken(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, this.IDMToken, this.BranchCode);
                    }
                    else
                    {
                        LogMe.Add($"Login > {GetLimitedData()}", LogType.Trace);
                        this.NSirket = NKernel.yeniSirket(this.DbType.ConvertToNVTTipi(), this.DbName, this.DbUser, this.DbPassword, this.DorlevelUser, this.DorlevelPassword, this.BranchCode);
                    }
                }
                // NetRS is built from the company object just created, so it belongs to this
                // session.
                this.NNetRS = this.NKernel.yeniNetRS(this.NSirket);

                // Queried once per login. Changes to the parameter take effect only after the next
                // LogIn or ReLogIn.
                this._CanCheckUserAuths = this.NSirket.OzelParametreVarmi("NOX", "HAK_KONTROL_GET");
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "JLogin > " + GetLimitedData());
                // Built with the default constructor, so ErrorCode stays null and is omitted from
                // the JSON. Only ErrorDesc explains the failure.
                return new TResult<bool>()
                {
                    Data = false,
                    IsSuccessful = false,
                    ErrorDesc = ex.GetError(true, false)
                };
            }
            return new TResult<bool>()
            {
                Data = true,
                IsSuccessful = true

            };

        }

        /// <summary>
        /// Releases every COM object through Dispose(true), then clears the disposed flag so that a
        /// later Dispose will release the new objects. Finally it logs in again with default
        /// arguments.
        /// </summary>
        public TResult<bool> ReLogIn()
        {
            Dispose(true);
            disposed = false;
            return LogIn();
        }
        /// <summary>
        /// TransactSupport is switched off before the begin call. A failure is logged and rethrown
        /// so the caller does not continue outside a transaction.
        /// </summary>
        public void OpenTransaction()
        {
            try
            {
                LogMe.Add("OpenTransaction", LogType.Info);
                this.NNetRS.TransactSupport = false;
                this.NNetRS.DorlevelTransaction(TTransactionTipi.tsBegin);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "OpenTransaction");
                throw;
            }
        }
        /// <summary>
        /// Unlike Commit, errors here are only logged, so the caller cannot tell that a rollback
        /// failed.
        /// </summary>
        public void RollBack()
        {
            try
            {
                this.NNetRS.DorlevelTransaction(TTransactionTipi.tsRollBack);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "RollBack");
            }
        }
        public void Commit()
        {
            try
            {
                this.NNetRS.DorlevelTransaction(TTransactionTipi.tsCommit);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Commit");
                throw;
            }
        }
        /// <summary>
        /// Reads the backing field so that it never throws when no login happened. It returns true
        /// when there is nothing to log off, and false only when the LogOff call throws.
        /// </summary>
        public bool LogOff()
        {
            if (this._NSirket.isAssigned())
            {
                try
                {
                    this._NSirket.LogOff();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        public OAuthItem Copy()
        {
            return this.Clone();
        }


        /// <summary>
        /// The idle time must strictly exceed Constant.TokenTimeOutMinutes. With a limit of 20, a
        /// last call 25 minutes ago gives true while BeginEndRequestCount is 0, and false when the
        /// count is 1. Exactly 20 minutes gives false.
        /// </summary>
        public bool IsCacheTimeOut()
        {
            var result = DateTime.Now.Subtract(LastCallTime);
            if (result.TotalMinutes > Constant.TokenTimeOutMinutes && BeginEndRequestCount == 0)
            {
                return true;
            }
            return false;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Sadece 64 bit ve Oracle 32Bit dll ile oluşturulan sirket nesnesinde kernel free ve releaseComObject edildiği için 
        /// </summary>
        public void DisposeSoft()
        {
            if (!disposed)
            {
                try
                {
                    // The order matches Dispose(bool): kill the service before releasing it, and
                    // log off the company before releasing it. An exception skips the remaining
                    // steps, yet finally still marks the object disposed.
                    if (_NRestServiceManager.isAssigned())
                    {
                        _NRestServiceManager.KillService();
                        Marshal.ReleaseComObject(_NRestServiceManager);
                        _NRestServiceManager = null;
                    }
                    if (_NNetRS.isAssigned())
                    {
                        Marshal.ReleaseComObject(_NNetRS);
                        _NNetRS = null;
                    }
                    if (_NSirket.isAssigned())
                    {
                        LogOff();
                        Marshal.ReleaseComObject(_NSirket);
                        _NSirket = null;
                    }
                }
                catch (Exception ex)
                {
                    LogMe.Add(ex, "Dispose");
                }
                finally
                {
                    disposed = true;
                }
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool) runs the same release steps whatever its argument is, so the finalizer
        /// also kills the service and frees the kernel.
        /// </summary>
        ~OAuthItem()
        {
            Dispose(false);
        }

        /// <summary>
        /// Shared by both dispose paths and cleared by ReLogIn. It keeps the COM objects from being
        /// released twice.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Objects are released in reverse order of creation: the service manager, then NetRS, then
        /// the company object after LogOff, and the kernel last after FreeDorlevelLibrary. Each
        /// field is set to null after release, so the getters throw if the object is used
        /// afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                try
                {
                    if (_NRestServiceManager.isAssigned())
                    {
                        _NRestServiceManager.KillService();
                        Marshal.ReleaseComObject(_NRestServiceManager);
                        _NRestServiceManager = null;
                    }
                    if (_NNetRS.isAssigned())
                    {
                        Marshal.ReleaseComObject(_NNetRS);
                        _NNetRS = null;
                    }
                    if (_NSirket.isAssigned())
                    {
                        LogOff();
                        Marshal.ReleaseComObject(_NSirket);
                        _NSirket = null;
                    }
                    if (_NKernel.isAssigned())
                    {
                        _NKernel.FreeDorlevelLibrary();
                        Marshal.ReleaseComObject(_NKernel);
                        _NKernel = null;
                    }
                }
                catch (Exception ex)
                {
                    LogMe.Add(ex, "Dispose");
                }
                finally
                {
                    disposed = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Does nothing unless the login enabled permission checks. Otherwise it throws when
        /// HakKontrol fails or denies access, and the original HakKontrol error is replaced by a
        /// fixed message.
        /// </summary>
        public void CheckUserAuths(int pMdlNo, int pPrgNo, TNXHakTipi pAuthType)
        {
            var hasAuth = true;
            if (_CanCheckUserAuths)
            {
                try
                {
                    hasAuth = NSirket.HakKontrol(pMdlNo, pPrgNo, pAuthType);
                }
                catch (Exception)
                {

                    throw new Exception("İlgili işlem için yetki kontrolu aşamasında hata.");
                }
                if (!hasAuth)
                {
                    throw new Exception("İlgili işlem için yetkini bulunmamaktadır.");
                }
            }
        }
    }
}
