/*
 * Backs a Windows Forms window that loads, edits and applies the settings of a REST host service
 * through NetOpenXRestController. The controller is built with this form and calls back its public
 * Render*, Set* and DbConnectionInfoFormDone members. RenderParams fills the controls from a
 * ServiceParams, and saveControl reads them back into a new ServiceParams and hands it to the
 * controller. When the controller has no config key, the constructor treats the run as a first
 * run: it stops the service, looks for a WS folder, then loads, saves and starts. HTTPS settings
 * carry a certificate thumbprint in fCertHash, which is checked against the local machine personal
 * store before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Service.WSManager.Properties;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Linq;

namespace NetOpenX.Rest.Service.WSManager
{
    public partial class NetOpenXRestForm : Form
    {
        /// <summary>
        /// Created once in the constructor with this form as its view; every service action and
        /// settings read or write goes through it.
        /// </summary>
        private NetOpenXRestController _controller;
        /// <summary>
        /// Thumbprint of the SSL certificate for the HTTPS address. RenderParams and
        /// btnSslCert_Click set it, and saveControl clears it when the user accepts a thumbprint
        /// that is missing from the store. An empty value means no certificate.
        /// </summary>
        private string fCertHash;
        /// <summary>
        /// HTTP address text as it was after loading or after the last health-checker notice;
        /// saveControl compares against it to detect a changed address.
        /// </summary>
        private string initialTextBoxValue;

        public NetOpenXRestForm()
        {
            // Must run before anything else, because the controller and the calls below write into
            // the controls it creates.
            InitializeComponent();
   
            // Exceptions raised on the UI thread are only logged, not shown. This static event
            // stays hooked for the life of the application.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            _controller = new NetOpenXRestController(this);
            ShowIcon = true;
            Icon = NetOpenX.Rest.Service.WSManager.Properties.Resources.cloudy;
            this.Text = String.Format("NetOpenX Rest Manager ({0})", _controller.GetVersion());
            if (_controller.ConfigNodeKey.isNotAssigned())
            {
                // Each step swallows its own failure, so first-run setup carries on even when the
                // service cannot be stopped or reconfigured.
                try { _controller.StopProcedure(); } catch { }
                try { NetOpenXRestController.ChangeDelayedAutoStart(_controller.GetService()); } catch { }
                
                // Sibling folder of the executable's directory, e.g. an executable in
                // C:\App\Manager gives C:\App\WS\.
                var svcPath = new FileInfo(Application.ExecutablePath).Directory.Parent.FullName + "\\WS\\";
                
                if (System.IO.Directory.Exists(svcPath)) 
                {
                    // The registry result is read before the config path is set, but the SSO
                    // fallback runs after it, so ReadSsoConfig sees the new path.
                    var r = _controller.ReadFromRegistery(svcPath);
                    _controller.ChangeConfigFilePath(svcPath); ;
                    if (!r)
                    {
                        _controller.ReadSsoConfig(false);    
                    }
                    
                    // Passes warn=false to the controller. The certificate prompts inside
                    // saveControl can still appear if an HTTPS address is set without a stored
                    // certificate.
                    saveControl(false);
                    _controller.StartService();
                }
            }
            // Runs on every start, first run or not. initialTextBoxValue is captured only after
            // these calls, so it holds whatever they placed in the HTTP text box.
            _controller.InitializeConfigFilePath();            
            _controller.CheckServiceStatus();
            _controller.InitializeServiceParams();
            initialTextBoxValue = httpUrlTextBox.Text;
        }

        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogMe.Add(e.Exception, "Application_ThreadException");
        }

        /// <summary>
        /// Public so the controller can report service state into the read-only box.
        /// </summary>
        public void SetServiceStatusTextBox(string status)
        {
            serviceStatusTextBox.Text = status;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            _controller.StartService();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            _controller.StopService();
        }
        private void saveButton_Click(object sender, EventArgs e)
        {
            saveControl(true);
        }

        /// <summary>
        /// Two certificate checks run before anything is saved, and either one can abort the save.
        /// warn is only forwarded to ChangeServiceParams.
        /// </summary>
        private void saveControl(bool warn = true)
        {
            // First check: an HTTPS address is set but no thumbprint is. Any answer other than Yes
            // cancels the save.
            if (!CheckHttpsCertificateHashAssigned())
            {
                if (MessageBox.Show("Https protokolu ile bir servis adresi tanımlanması durumunda ilgili portlara SSL sertifikasının bağlanması gerekir. Bunun için SSL Sertifikası Yükle butonu ile bir sertifika seçmelisiniz veya ilgili porta SSL sertifikanızı kendiniz bağlamanız gerekir. SSL Sertifikası seçmeden ilerlemek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }               
            }

            // Second check: a thumbprint exists but the store has no matching certificate with a
            // private key. On Yes, the thumbprint is cleared so an empty one is saved.
            if (!CheckHttpsCertificateHashStored())
            {
                if (MessageBox.Show($"Https protokolu ile bir servis adresi tanımlanması durumunda ilgili portlara SSL sertifikasının bağlanması gerekir. Mevcut SSL Sertifikanız (Thumbprint:{fCertHash}) sertifika listesinde bulunamadı. SSL Sertifikası Yükle butonu ile yeni bir sertifika seçmelisiniz veya ilgili porta SSL sertifikanızı kendiniz bağlamanız gerekir. SSL Sertifikası seçmeden ilerlemek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                fCertHash = "";
            }

            // Log flags are read by position 0 to 3 (Errors, Info, Trace, In-Out Data), matching
            // the designer's item order; reordering those items would swap the flags. Numeric
            // values are truncated to int within the designer maxima, e.g. 10 threads, 10000 token
            // minutes and 4320 thread minutes.
            var prms = new ServiceParams
            {
                AccessTokenTimeOut = (int)accessTokenTimeoutNumeric.Value,
                ServiceHttpUrl = httpUrlTextBox.Text,
                ServiceHttpsUrl = httpsUrlTextBox.Text,
                ServiceHttpsCertificateHash = fCertHash,
                LogErrors = logCheckedListBox.GetItemChecked(0),
                LogInfo = logCheckedListBox.GetItemChecked(1),
                LogTrace = logCheckedListBox.GetItemChecked(2),
                LogIn_OutData = logCheckedListBox.GetItemChecked(3),
                MaxThreadCount = (int)maxThreadCountNumeric.Value,
                MinThreadCount = (int)minThreadCountNumeric.Value,
                DisposeWhenTokenExpired = chkDisposeWhenTokenExpired.Checked,
                ExistingLoginCreateNewKernel = chkExistingLoginCreateNewKernel.Checked,
                RunExecQuery = chkRunExec.Checked,                
                RefreshTokenTimeOut = (int)refreshTokenTimeoutNumeric.Value,
                TimeoutForThreads = (int)defaultThreadsTimeoutNumeric.Value,
                CorsAllowAll = rbCorsAllowOriginsAll.Checked,
                SubQueriesEnabled = chkSubQueriesEnabled.Checked,
                QueriesEnabled = chkQueriesEnabled.Checked
            };

            // Origins are collected only in specific mode. Each line of the box is added as typed,
            // without trimming or skipping blank lines.
            if (rbCorsAllowOriginsSpecific.Checked)
            {
                foreach (var line in rtbCorsAllowedOrigins.Lines)
                {
                    prms.CorsAllowedOrigins.Add(line);
                }
            }

            _controller.ChangeServiceParams(prms, warn);

            // If the HTTP address changed since the baseline and this Windows service is running,
            // the user is told to update the address there too. The baseline then moves, so the
            // notice appears once per change.
            string serviceName = "Dorlevel Services HealthChecker";
            
            if (httpUrlTextBox.Text != initialTextBoxValue && IsServiceRunning(serviceName))
            {
                MessageBox.Show("Dorlevel HealthChecker uygulamasında da REST servis adresinin düzeltilmesi gerekmektedir.");
                initialTextBoxValue = httpUrlTextBox.Text;
            }
        }
        /// <summary>
        /// A missing service makes ServiceController throw InvalidOperationException, which maps to
        /// false; other exceptions propagate to the caller.
        /// </summary>
        private bool IsServiceRunning(string serviceName)
        {
            try
            {
                ServiceController sc = new ServiceController(serviceName);
                return sc.Status == ServiceControllerStatus.Running;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Fails only when an HTTPS address and a thumbprint are both set and the store lacks that
        /// certificate with a private key. A null or empty address passes.
        /// </summary>
        private bool CheckHttpsCertificateHashStored()
        {
            return (!(httpsUrlTextBox.Text?.isAssigned() ?? false) || !fCertHash.isAssigned() || CheckSslCertificateIsInStore(fCertHash));
        }
        /// <summary>
        /// Passes when there is no HTTPS address, or when a thumbprint is present for it.
        /// </summary>
        private bool CheckHttpsCertificateHashAssigned()
        {
            return (!(httpsUrlTextBox.Text?.isAssigned() ?? false) || fCertHash.isAssigned());
        }
        /// <summary>
        /// The error and warning helpers take their prefix and title from resources; the info and
        /// OK/Cancel helpers use literal English text.
        /// </summary>
        public void RenderErrorMessage(string message)
        {
            RenderMessage(Resources.ErrorMessagePrefix + message, Resources.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void RenderWarningMessage(string message)
        {
            RenderMessage(Resources.WarningMessagePrefix + message, Resources.WarningMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void RenderInfoMessage(string message)
        {
            RenderMessage("Info: " + message, "Info Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// True only when the user presses OK; Cancel or closing the box gives false.
        /// </summary>
        public bool RenderOkCancelMessage(string message)
        {
            return RenderMessage("Warning: " + message, "Warning Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
        }

        private DialogResult RenderMessage(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(message, title, buttons, icon);
        }

        public void SetConfigFilePathTextBox(string configPath)
        {
            configFilePathTextBox.Text = configPath;
        }

        public string GetConfigFilePathTextBox
        {
            get { return configFilePathTextBox.Text; }
        }

        private void refreshServiceStatusButton_Click(object sender, EventArgs e)
        {
            _controller.CheckServiceStatus();
        }

        /// <summary>
        /// Inverse of saveControl. NumericUpDown.Value throws ArgumentOutOfRangeException for
        /// values outside the control's range, e.g. a MaxThreadCount of 12 against a maximum of 10.
        /// </summary>
        public void RenderParams(ServiceParams prms)
        {
            httpUrlTextBox.Text = prms.ServiceHttpUrl;
            httpsUrlTextBox.Text = prms.ServiceHttpsUrl;
            fCertHash = prms.ServiceHttpsCertificateHash;
            maxThreadCountNumeric.Value = prms.MaxThreadCount;
            minThreadCountNumeric.Value = prms.MinThreadCount;
            chkExistingLoginCreateNewKernel.Checked = prms.ExistingLoginCreateNewKernel;
            chkDisposeWhenTokenExpired.Checked = prms.DisposeWhenTokenExpired;
            chkRunExec.Checked = prms.RunExecQuery;
            accessTokenTimeoutNumeric.Value = prms.AccessTokenTimeOut;
            refreshTokenTimeoutNumeric.Value = prms.RefreshTokenTimeOut;

            // Same index mapping as in saveControl.
            logCheckedListBox.SetItemChecked(0, prms.LogErrors);
            logCheckedListBox.SetItemChecked(1, prms.LogInfo);
            logCheckedListBox.SetItemChecked(2, prms.LogTrace);
            logCheckedListBox.SetItemChecked(3, prms.LogIn_OutData);
            defaultThreadsTimeoutNumeric.Value = prms.TimeoutForThreads;
            // Both radios are set explicitly. Changing the specific one fires its handler, which
            // enables or disables the origins box.
            rbCorsAllowOriginsAll.Checked = prms.CorsAllowAll;
            rbCorsAllowOriginsSpecific.Checked = !prms.CorsAllowAll;
            rtbCorsAllowedOrigins.Text = String.Join(Environment.NewLine, prms.CorsAllowedOrigins);
            chkSubQueriesEnabled.Checked = prms.SubQueriesEnabled;
            // Set last. If this unchecks the box, its handler also unchecks and disables
            // chkRunExec, overriding the RunExecQuery value applied above.
            chkQueriesEnabled.Checked = prms.QueriesEnabled;
        }


        private void browseButton_Click(object sender, EventArgs e)
        {
            // First-run state is captured before the dialog, ahead of the path change made below.
            var isFirstRun = false;
            if (_controller.ConfigNodeKey.isNotAssigned())
            {
                isFirstRun = true;
            }
            // Reopens at the current service folder; otherwise starts from the executable's parent
            // directory.
            if (configFilePathTextBox.Text.isAssigned())
            {
                folderBrowserDialog1.SelectedPath = configFilePathTextBox.Text;
            }
            else
            {
                try
                {
                    folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
                    folderBrowserDialog1.SelectedPath = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory.Parent.FullName;
                }
                catch (Exception ex)
                {
                    // A failure here is only logged, and the dialog still opens with its defaults.
                    LogMe.Add(ex, "browseButton_Click");
                }
            }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                var dir = folderBrowserDialog1.SelectedPath;
                _controller.ChangeConfigFilePath(dir);
                // On first run, the SSO configuration is read and the settings are saved with
                // warnings enabled.
                if (isFirstRun)
                {
                    _controller.ReadSsoConfig(false);
                    saveControl();
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void logButton_Click(object sender, EventArgs e)
        {
            _controller.OpenLogFolder();
        }

        private void ssoConfigButton_Click(object sender, EventArgs e)
        {
            _controller.ReadSsoConfig(true);
        }

        /// <summary>
        /// Modal and centred on this form; the dialog is disposed when it closes.
        /// </summary>
        public void RenderDbConnectionInfoForm()
        {
            using (var f = new DbConnectionInfoForm())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Public entry that hands database connection parameters to the controller's manual SSO
        /// setup.
        /// </summary>
        public void DbConnectionInfoFormDone(ServiceParams.SSODBConnectionParams connectionParams)
        {
            _controller.ManualSsoConfig(connectionParams);
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = configFilePathTextBox.Text,
                    UseShellExecute = true,
                    Verb = "open"
                });
            }
            catch { }
        }  

        private void menuOpenServisPath_Click(object sender, EventArgs e)
        {
            _controller.OpenServiceFolder();
        }

        private void menuOpenManagerPath_Click(object sender, EventArgs e)
        {
            _controller.OpenManagerFolder();
        }

        private void menuOpenLogPath_Click(object sender, EventArgs e)
        {
            _controller.OpenLogFolder();
        }

        private void menuOpenDocuments_Click(object sender, EventArgs e)
        {
            _controller.OpenDocumentFolder();
        }

        private void menuOpenTestApp_Click(object sender, EventArgs e)
        {
            _controller.OpenTestApp(GetConcatedUrlList());
        }

        private string GetConcatedUrlList()
        {
            string res = "";
            if (_controller.GetServiceParams.ServiceHttpUrl.isAssigned())
            {
                res = _controller.GetServiceParams.ServiceHttpUrl;
            }
            if (_controller.GetServiceParams.ServiceHttpsUrl.isAssigned())
            {
                if (res.isAssigned())
                {
                    res = res.TrimEnd(';') + ";" + _controller.GetServiceParams.ServiceHttpsUrl;
                }
                else
                {
                    res = _controller.GetServiceParams.ServiceHttpsUrl;
                }
            }
            return res;
        }


        private void menuOpenRestWebHelpPage_Click(object sender, EventArgs e)
        {
            if (_controller.GetServiceParams.ServiceHttpUrl.isAssigned())
            {
                var lst = _controller.GetServiceParams.ServiceHttpUrl.Split(';');
                var url = "";
                if (lst.HasItems())
                {
                    url = lst[0].Trim();
                }

                if (url.isAssigned())
                {
                    _controller.OpenWebPage(url);
                    return;
                }
            }
            else if (_controller.GetServiceParams.ServiceHttpsUrl.isAssigned())
            {
                var lst = _controller.GetServiceParams.ServiceHttpsUrl.Split(';');
                var url = "";
                if (lst.HasItems())
                {
                    url = lst[0].Trim();
                }

                if (url.isAssigned())
                {
                    _controller.OpenWebPage(url);
                }
            }
        }

        private void menuChangeDbUserInfo_Click(object sender, EventArgs e)
        {
            // Only after confirmation: shows the modal connection form, then has the controller
            // prepare parameters with the added SSO configuration.
            if(RenderOkCancelMessage("Veri tabanı bağlantısını değiştirmek istediğinizden emin misini? (önerilen çözüm : SSO iconuna tıklayarak otomatik yüklenmesinin sağlanması)"))
            {
                RenderDbConnectionInfoForm();
                _controller.PrepareAddedSsoConfigServiceParams();
            }
        }

        private void logoWikiDocSitesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _controller.OpenWebPageOnly("http://wikidocs.vendor.example/public/nua/netopenx-rest");
        }

        private void btnSslCert_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Personal Information Exchange(*.pfx)|*.pfx|Security Certificate(*.cer)|*.cer|Privacy Enhanced Mail(*.pem)|*.pem";
            // Cancelling leaves fCertHash unchanged; OK replaces it with the result, which is
            // empty when loading fails.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fCertHash = GetCerthHashFromFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Chooses the loader by an exact, case-sensitive extension match, so an unmatched
        /// extension such as ".PFX" returns "". A certificate already in the store with a private
        /// key is not added again. One without a private key is logged and thrown, and the catch
        /// below turns that into a message box and "".
        /// </summary>
        private string GetCerthHashFromFile(String fileName)
        {
            try
            {
                var cert = (X509Certificate2)null;
                var ext = Path.GetExtension(fileName);
                if (ext == ".pem")
                {
                    // Takes the text from the BEGIN marker up to the END marker and removes the
                    // BEGIN marker. Convert.FromBase64String skips the whitespace that remains
                    // before decoding.
                    var base64 = File.ReadAllText(fileName);
                    var base64Decode = Convert.FromBase64String(base64.Substring(
                        base64.IndexOf("-----BEGIN CERTIFICATE-----"),
                        base64.IndexOf("-----END CERTIFICATE-----") - base64.IndexOf("-----BEGIN CERTIFICATE-----")
                    ).Replace("-----BEGIN CERTIFICATE-----", ""));

                    cert = new X509Certificate2(base64Decode);
                }
                else if (ext == ".cer")
                {
                    cert = new X509Certificate2(fileName);
                }
                else if (ext == ".pfx")
                {
                    // A cancelled password prompt leaves cert null, so the method returns "".
                    var passwordInput = new PasswordInput();
                    if (passwordInput.ShowDialog() == DialogResult.OK)
                    {
                        // Imported into the machine key set with persisted keys, so the private
                        // key remains available once the certificate is added to the LocalMachine
                        // store.
                        cert = new X509Certificate2(fileName, passwordInput.Password,
                            X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
                    }
                }

                if (cert != null)
                {
                    if (!CheckSslCertificateIsInStore(cert.Thumbprint))
                    {
                        if (cert.HasPrivateKey)
                        {
                            AddSslCertificateToStore(cert);
                        }
                        else
                        {
                            LogMe.Add($@"Okunan SSL Sertifika dosyasınında Private Key bulunamadığından sertifika yüklenemedi Hash:{cert.Thumbprint}", LogType.Error);
                            throw new Exception("Okunan SSL Sertifika dosyasınında Private Key bulunamadığından sertifika yüklenemedi. Hash:" + cert.Thumbprint);
                        }
                    }

                    // Logs the thumbprint that becomes fCertHash.
                    LogMe.Add("Sertifika okundu. Hash: " + cert.Thumbprint, LogType.Error);
                    return cert.Thumbprint;
                }
                return "";
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Sertifika yüklenemedi");
                MessageBox.Show("Sertifika yüklenemedi. Hata: " + ex.Message);
            }
            return "";
        }

        private bool CheckSslCertificateIsInStore(string pCertHash)
        {
            // Opens the LocalMachine personal store for writing, which needs administrative
            // rights, or Open throws. A match counts only if its first hit has a private key.
            var x509Store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            x509Store.Open(OpenFlags.ReadWrite);
            var x509Certificate2Collection =
                x509Store.Certificates.Find(X509FindType.FindByThumbprint, pCertHash, false);
            return (x509Certificate2Collection.Count > 0 && x509Certificate2Collection[0].HasPrivateKey);
        }

        /// <summary>
        /// Adds the certificate when no match exists, or when the existing match lacks a private
        /// key. Returns true only when an Add call was made.
        /// </summary>
        private bool AddSslCertificateToStore(X509Certificate2 cert)
        {
            var res = false;
            var x509Store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            x509Store.Open(OpenFlags.ReadWrite);
            var x509Certificate2Collection =
                x509Store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false);
            if (x509Certificate2Collection.Count == 0)
            {
                x509Store.Add(cert);
                res = true;
            }
            else
            {
                if (!x509Certificate2Collection[0].HasPrivateKey)
                {
                    x509Store.Add(cert);
                    res = true;
                }
            }
            x509Store.Close();
            return res;
        }

        private void rbCorsAllowOriginsSpecific_CheckedChanged(object sender, EventArgs e)
        {
            // The origins box is editable only in specific-origins mode.
            rtbCorsAllowedOrigins.Enabled = rbCorsAllowOriginsSpecific.Checked;
        }

        private void chkQueriesEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Turning queries off also clears and locks the exec option; turning them back on
            // unlocks it but leaves it unchecked.
            if(chkQueriesEnabled.Checked == false)
            {
                chkRunExec.Enabled = false;
                chkRunExec.Checked = false;
            }
            else
            {
                chkRunExec.Enabled = true;
            }
        }
    }
}
