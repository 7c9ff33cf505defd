/*
 * Carries out the manager form's actions against the service. It finds the service folder from a
 * per-user registry value and loads and saves the service's JSON settings through the shared
 * ServiceParamManager singleton. It also queries, starts and stops the Windows service, and writes
 * the database connection as an encrypted string into the settings file. Results go back to the
 * form through its Set and Render methods rather than return values. Failures are logged with
 * LogMe and shown as messages, except that SaveConnection and StopProcedure throw to their
 * callers. Each settings write reloads the file first, so values the form does not edit come from
 * disk. A manually entered connection waits in a field between ManualSsoConfig and
 * PrepareAddedSsoConfigServiceParams.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using Microsoft.Win32;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Helper;
using NetOpenX50;

namespace NetOpenX.Rest.Service.WSManager
{
    /// <summary>
    /// NetOpenXRestForm'un işleri: servisin ayar dosyası (servis klasöründeki NetOpenX.Rest.Service.json, servis her
    /// başlangıçta onu okur), Windows servisinin durumu/başlatılması/durdurulması, veritabanı bağlantısı, klasör ve sayfalar.
    /// </summary>
    public class NetOpenXRestController
    {
        /// <summary>Seçilen servis klasörünün saklandığı yer (HKCU, Mono'da ~/.mono/registry).</summary>
        public const string RegistryKey = @"Software\Dorlevel\NetOpenXRest";
        /// <summary>
        /// Name of the value under RegistryKey that holds the chosen service folder;
        /// ChangeConfigFilePath writes it and ConfigNodeKey reads it.
        /// </summary>
        public const string ConfigPathValue = "ConfigPath";
        /// <summary>
        /// Resolved against the manager's own base directory in OpenTestApp, not against the
        /// service folder.
        /// </summary>
        private const string TestAppFile = "NetOpenXRestTest.exe";

        private readonly NetOpenXRestForm _view;
        /// <summary>
        /// Connection typed into DbConnectionInfoForm, held until
        /// PrepareAddedSsoConfigServiceParams saves it and sets it back to null; null means nothing
        /// is pending.
        /// </summary>
        private ServiceParams.SSODBConnectionParams _manualConnection;

        public NetOpenXRestController(NetOpenXRestForm view)
        {
            _view = view;
        }

        public string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>Kaydedilmiş servis klasörü; ilk çalıştırmada boş.</summary>
        public string ConfigNodeKey
        {
            get
            {
                using (var key = Registry.CurrentUser.OpenSubKey(RegistryKey))
                {
                    // OpenSubKey returns null when the key was never created, so key?. skips
                    // GetValue, and Convert.ToString turns the missing value into an empty string
                    // instead of null.
                    return Convert.ToString(key?.GetValue(ConfigPathValue));
                }
            }
        }

        /// <summary>Kaydedilmiş servis klasörü, yoksa Manager'ın yanındaki WS klasörü.</summary>
        private string ConfigFolder
        {
            // Example: with no saved folder and the manager running from C:\App\Manager\, the path
            // becomes C:\App\Manager\..\WS, which GetFullPath collapses to C:\App\WS.
            get { return ConfigNodeKey.isAssigned() ? ConfigNodeKey : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "WS")); }
        }

        private string SettingsFile
        {
            // Only the file name of the service program's SettingsFile is kept and joined to the
            // chosen folder, so the manager edits the copy in the service folder.
            get { return Path.Combine(ConfigFolder, Path.GetFileName(NetOpenX.Rest.Service.Program.SettingsFile)); }
        }

        public ServiceParams GetServiceParams
        {
            // Not reloaded here: callers see whatever the singleton's most recent Load or Update
            // left in Param.
            get { return ServiceParamManager.Self.Param; }
        }

        public void InitializeConfigFilePath()
        {
            _view.SetConfigFilePathTextBox(ConfigFolder);
        }

        public void ChangeConfigFilePath(string dir)
        {
            // CreateSubKey opens the key or creates it when missing, so the first change works on
            // a fresh user profile.
            using (var key = Registry.CurrentUser.CreateSubKey(RegistryKey))
            {
                key.SetValue(ConfigPathValue, dir);
            }
            _view.SetConfigFilePathTextBox(dir);
            // Reloads from the new folder so the form shows that folder's settings right away.
            InitializeServiceParams();
        }

        public void InitializeServiceParams()
        {
            // On a failed Load the warning is shown, but RenderParams still runs with the
            // singleton's current Param.
            if (!ServiceParamManager.Self.Load(SettingsFile))
            {
                _view.RenderWarningMessage("Servis ayar dosyası okunamadı: " + SettingsFile);
            }
            _view.RenderParams(GetServiceParams);
        }

        /// <summary>
        /// Formda düzenlenen ayarları kaydeder; formun düzenlemediği alanlar dosyadaki değerleriyle kalır.
        /// </summary>
        public void ChangeServiceParams(ServiceParams prms, bool warn)
        {
            // The Load result is not checked. The five copies below take whatever Param holds
            // after it, so the connection string, license server, SSO address, queue idle time and
            // Swagger flag keep their file values instead of the form's.
            ServiceParamManager.Self.Load(SettingsFile);
            var current = ServiceParamManager.Self.Param;
            prms.ConnectionString = current.ConnectionString;
            prms.LicenseServerUrl = current.LicenseServerUrl;
            prms.SsoServiceAddr = current.SsoServiceAddr;
            prms.QueueIdleTime = current.QueueIdleTime;
            prms.IsSwaggerActivated = current.IsSwaggerActivated;
            ServiceParamManager.Self.Update(prms);
            // On a failed save the method returns before offering a restart, since there is
            // nothing new for the service to read.
            if (!ServiceParamManager.Self.Save(SettingsFile))
            {
                _view.RenderErrorMessage("Servis ayar dosyası yazılamadı: " + SettingsFile);
                return;
            }
            if (warn && _view.RenderOkCancelMessage("Ayarlar kaydedildi. Yeni ayarlar servis başlarken okunur. Servis yeniden başlatılsın mı?"))
            {
                // StopService and StartService each catch and report their own errors and refresh
                // the status, so the start is still attempted after a failed stop.
                StopService();
                StartService();
            }
        }

        public ServiceController GetService()
        {
            // A new controller on every call; callers dispose it with using, and no cached status
            // is carried between calls.
            return new ServiceController(NetOpenXRestWindowsService.Name);
        }

        /// <summary>Servis otomatik (gecikmeli) başlasın.</summary>
        public static void ChangeDelayedAutoStart(ServiceController service)
        {
            // sc.exe sets the start type to delayed automatic; its syntax needs the space after
            // "start=". The call waits for sc.exe to exit without opening a console window.
            using (var process = Process.Start(new ProcessStartInfo("sc.exe", $"config \"{service.ServiceName}\" start= delayed-auto") { UseShellExecute = false, CreateNoWindow = true }))
            {
                process.WaitForExit();
            }
        }

        public void CheckServiceStatus()
        {
            try
            {
                using (var service = GetService())
                {
                    // Shows the enum name, such as Running or Stopped. If the service is not
                    // installed, reading Status throws, and the catch shows the error text in the
                    // same box.
                    _view.SetServiceStatusTextBox(service.Status.ToString());
                }
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "CheckServiceStatus");
                _view.SetServiceStatusTextBox(ex.GetFullError());
            }
        }

        public void StartService()
        {
            try
            {
                using (var service = GetService())
                {
                    service.Start();
                    // WaitForStatus throws a timeout exception after 30 seconds if the service is
                    // not yet Running; that ends in the catch as a start failure.
                    service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                }
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "StartService");
                _view.RenderErrorMessage("Servis başlatılamadı. " + ex.GetFullError());
            }
            // Runs after success and failure alike, so the status box always reflects the latest
            // attempt.
            CheckServiceStatus();
        }

        public void StopService()
        {
            try
            {
                // StopProcedure has no catch of its own, so its errors, including the 30-second
                // wait timeout, are reported here.
                StopProcedure();
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "StopService");
                _view.RenderErrorMessage("Servis durdurulamadı. " + ex.GetFullError());
            }
            CheckServiceStatus();
        }

        /// <summary>Çalışıyorsa servisi durdurur ve durmasını bekler.</summary>
        public void StopProcedure()
        {
            using (var service = GetService())
            {
                // Any state other than Stopped, including StartPending or StopPending, leads to a
                // Stop call; an already stopped service returns at once.
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }
            }
        }

        /// <summary>ERP'nin kayıt defterindeki veritabanı kullanıcısını, servis klasöründeki ayar dosyasına yazar.</summary>
        public bool ReadFromRegistery(string svcPath)
        {
            var dbUserName = RegistryHelper.GetDorlevelDBUserName();
            // Returns false without touching the file when the ERP registry has no database user;
            // the password is read only once a user is found.
            if (dbUserName.isNotAssigned())
            {
                return false;
            }
            try
            {
                // Writes to the settings file in svcPath rather than ConfigFolder, so it can fill
                // a folder other than the one currently selected.
                SaveConnection(Path.Combine(svcPath, Path.GetFileName(NetOpenX.Rest.Service.Program.SettingsFile)), new ServiceParams.SSODBConnectionParams
                {
                    ApplicationName = NetOpenXRestWindowsService.Name,
                    DbUserName = dbUserName,
                    DBPassword = RegistryHelper.GetDorlevelDBUserPassword()
                });
                // Reached only after SaveConnection succeeds; any exception, including its
                // IOException on a failed write, is logged and turned into false.
                return true;
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "ReadFromRegistery");
                return false;
            }
        }

        /// <summary>
        /// Veritabanı kullanıcısını ERP'nin kendi bağlantısından (NetOpenX50 Kernel, servis de oradan okur) alır ve kaydeder.
        /// </summary>
        public void ReadSsoConfig(bool showMessages)
        {
            Kernel kernel = null;
            try
            {
                // A COM kernel is created for each call and released in finally, whether reading
                // succeeds or not.
                kernel = new KernelClass();
                // The decrypted ERP connection string is parsed by DbConnectionStringBuilder so
                // that user and password can be looked up by key name.
                var builder = new DbConnectionStringBuilder { ConnectionString = kernel.SifreAc(4545, kernel.ConnectionStringCrypted()) };
                // TryGetValue leaves password null when there is no Password key, which saves an
                // empty password. "User ID" is read with the indexer, which throws when the key is
                // missing and ends in the catch.
                builder.TryGetValue("Password", out object password);
                var connection = new ServiceParams.SSODBConnectionParams
                {
                    ApplicationName = NetOpenXRestWindowsService.Name,
                    DbUserName = Convert.ToString(builder["User ID"]),
                    DBPassword = Convert.ToString(password)
                };
                SaveConnection(SettingsFile, connection);
                // With showMessages false the call stays silent, but errors are still logged.
                if (showMessages)
                {
                    _view.RenderInfoMessage("Veritabanı bağlantısı ERP ayarlarından okunup kaydedildi. Kullanıcı: " + connection.DbUserName);
                }
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "ReadSsoConfig");
                if (showMessages)
                {
                    _view.RenderErrorMessage("Veritabanı bağlantısı ERP ayarlarından okunamadı. " + ex.GetFullError());
                }
            }
            finally
            {
                if (kernel != null)
                {
                    // The kernel's library is freed and the COM reference released on both paths.
                    // IsComObject guards ReleaseComObject, which throws for an object that is not
                    // a COM wrapper.
                    kernel.FreeDorlevelLibrary();
                    if (Marshal.IsComObject(kernel))
                    {
                        Marshal.ReleaseComObject(kernel);
                    }
                }
            }
        }

        /// <summary>DbConnectionInfoForm'da girilen bağlantı; PrepareAddedSsoConfigServiceParams kaydeder.</summary>
        public void ManualSsoConfig(ServiceParams.SSODBConnectionParams connectionParams)
        {
            // Only stores the connection; nothing is written yet, and a second call before saving
            // replaces the first.
            _manualConnection = connectionParams;
        }

        public void PrepareAddedSsoConfigServiceParams()
        {
            // Null means no manual connection is pending, so there is nothing to save.
            if (_manualConnection.isNotAssigned())
            {
                return;
            }
            try
            {
                SaveConnection(SettingsFile, _manualConnection);
                _view.RenderInfoMessage("Veritabanı bağlantısı kaydedildi. Kullanıcı: " + _manualConnection.DbUserName);
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "PrepareAddedSsoConfigServiceParams");
                _view.RenderErrorMessage("Veritabanı bağlantısı kaydedilemedi. " + ex.GetFullError());
            }
            // Cleared after success and failure alike, so a failed save is not retried on the next
            // call.
            _manualConnection = null;
        }

        /// <summary>Bağlantıyı ServiceParams.GetConnection'ın çözdüğü biçimde (TripleDES) ayar dosyasına yazar.</summary>
        private static void SaveConnection(string settingsFile, ServiceParams.SSODBConnectionParams connection)
        {
            // Loads first so the save keeps every other setting in the file and only
            // ConnectionString changes.
            ServiceParamManager.Self.Load(settingsFile);
            // The serialized connection is TripleDES-encrypted; the reading side must use the same
            // key and IV, or the service cannot decrypt it.
            ServiceParamManager.Self.Param.ConnectionString = new SymmetricAlgorithms<TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>").Encryption(connection.Serialize());
            if (!ServiceParamManager.Self.Save(settingsFile))
            {
                // Throws instead of showing a message, leaving the reporting to ReadFromRegistery,
                // ReadSsoConfig and PrepareAddedSsoConfigServiceParams.
                throw new IOException("Servis ayar dosyası yazılamadı: " + settingsFile);
            }
        }

        public void OpenServiceFolder()
        {
            Open(ConfigFolder);
        }

        public void OpenManagerFolder()
        {
            Open(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void OpenLogFolder()
        {
            Open(Path.Combine(ConfigFolder, "Logs"));
        }

        public void OpenDocumentFolder()
        {
            Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs"));
        }

        /// <summary>Servisin yardım sayfası: yayınladığı Swagger dokümanı.</summary>
        public void OpenWebPage(string url)
        {
            Open(url.TrimEnd('/') + "/swagger/docs/" + Startup.SwaggerVersions[0]);
        }

        public void OpenWebPageOnly(string url)
        {
            Open(url);
        }

        /// <summary>Manager'ın yanındaki test uygulamasını servis adresleriyle başlatır.</summary>
        public void OpenTestApp(string urls)
        {
            try
            {
                // The whole urls string is wrapped in quotes, so the test app receives it as one
                // argument even when it contains spaces.
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TestAppFile), "\"" + urls + "\"");
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "OpenTestApp");
                _view.RenderErrorMessage("Test uygulaması başlatılamadı. " + ex.GetFullError());
            }
        }

        private void Open(string path)
        {
            try
            {
                // With shell execution and the "open" verb the shell picks the handler, such as a
                // file window for folders or the default browser for URLs. A missing path surfaces
                // as the exception caught below.
                Process.Start(new ProcessStartInfo { FileName = path, UseShellExecute = true, Verb = "open" });
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Open " + path);
                _view.RenderErrorMessage(path + " açılamadı. " + ex.GetFullError());
            }
        }
    }
}
