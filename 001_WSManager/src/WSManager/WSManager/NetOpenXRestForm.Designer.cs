namespace NetOpenX.Rest.Service.WSManager
{
    partial class NetOpenXRestForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetOpenXRestForm));
            this.serviceGroupBox = new System.Windows.Forms.GroupBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.refreshServiceStatusButton = new System.Windows.Forms.Button();
            this.serviceStatusTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.serviceHttpUrlLabel = new System.Windows.Forms.Label();
            this.configFilePathTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.logCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.httpUrlTextBox = new System.Windows.Forms.TextBox();
            this.serviceHostHttp = new System.Windows.Forms.Label();
            this.refreshTokenTimeoutNumeric = new System.Windows.Forms.NumericUpDown();
            this.accessTokenTimeoutNumeric = new System.Windows.Forms.NumericUpDown();
            this.minThreadCountNumeric = new System.Windows.Forms.NumericUpDown();
            this.maxThreadCountNumeric = new System.Windows.Forms.NumericUpDown();
            this.refreshTokenTimeoutLabel = new System.Windows.Forms.Label();
            this.accessTokenTimeoutLabel = new System.Windows.Forms.Label();
            this.minThreadCountLabel = new System.Windows.Forms.Label();
            this.maxThreadCountLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ssoConfigButton = new System.Windows.Forms.Button();
            this.cMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuOpenServisPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenManagerPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenLogPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenRestWebHelpPage = new System.Windows.Forms.ToolStripMenuItem();
            this.logoWikiDocSitesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenTestApp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangeDbUserInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRestSettings = new System.Windows.Forms.TabPage();
            this.btnSslCert = new System.Windows.Forms.Button();
            this.httpsUrlTextBox = new System.Windows.Forms.TextBox();
            this.serviceHostHttps = new System.Windows.Forms.Label();
            this.defaultThreadsTimeoutNumericLabel = new System.Windows.Forms.Label();
            this.defaultThreadsTimeoutNumeric = new System.Windows.Forms.NumericUpDown();
            this.tabRestParam = new System.Windows.Forms.TabPage();
            this.chkSubQueriesEnabled = new System.Windows.Forms.CheckBox();
            this.chkRunExec = new System.Windows.Forms.CheckBox();
            this.chkDisposeWhenTokenExpired = new System.Windows.Forms.CheckBox();
            this.chkExistingLoginCreateNewKernel = new System.Windows.Forms.CheckBox();
            this.tabCORSSettings = new System.Windows.Forms.TabPage();
            this.rtbCorsAllowedOrigins = new System.Windows.Forms.RichTextBox();
            this.rbCorsAllowOriginsSpecific = new System.Windows.Forms.RadioButton();
            this.rbCorsAllowOriginsAll = new System.Windows.Forms.RadioButton();
            this.toolTipExistingLoginCreateNewKernel = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDisposeWhenTokenExpired = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipSslCert = new System.Windows.Forms.ToolTip(this.components);
            this.chkQueriesEnabled = new System.Windows.Forms.CheckBox();
            this.serviceGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTokenTimeoutNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessTokenTimeoutNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minThreadCountNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxThreadCountNumeric)).BeginInit();
            this.cMenuStripMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRestSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultThreadsTimeoutNumeric)).BeginInit();
            this.tabRestParam.SuspendLayout();
            this.tabCORSSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // serviceGroupBox
            // 
            this.serviceGroupBox.Controls.Add(this.browseButton);
            this.serviceGroupBox.Controls.Add(this.refreshServiceStatusButton);
            this.serviceGroupBox.Controls.Add(this.serviceStatusTextBox);
            this.serviceGroupBox.Controls.Add(this.label1);
            this.serviceGroupBox.Controls.Add(this.stopButton);
            this.serviceGroupBox.Controls.Add(this.startButton);
            this.serviceGroupBox.Controls.Add(this.serviceHttpUrlLabel);
            this.serviceGroupBox.Controls.Add(this.configFilePathTextBox);
            this.serviceGroupBox.Location = new System.Drawing.Point(12, 12);
            this.serviceGroupBox.Name = "serviceGroupBox";
            this.serviceGroupBox.Size = new System.Drawing.Size(530, 94);
            this.serviceGroupBox.TabIndex = 0;
            this.serviceGroupBox.TabStop = false;
            this.serviceGroupBox.Text = "Servis Yönetimi";
            // 
            // browseButton
            // 
            this.browseButton.BackgroundImage = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderGo;
            this.browseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.browseButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.browseButton.FlatAppearance.BorderSize = 0;
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseButton.Location = new System.Drawing.Point(489, 11);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(36, 26);
            this.browseButton.TabIndex = 23;
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // refreshServiceStatusButton
            // 
            this.refreshServiceStatusButton.Location = new System.Drawing.Point(271, 65);
            this.refreshServiceStatusButton.Name = "refreshServiceStatusButton";
            this.refreshServiceStatusButton.Size = new System.Drawing.Size(137, 23);
            this.refreshServiceStatusButton.TabIndex = 14;
            this.refreshServiceStatusButton.Text = "Servis Durumunu Göster";
            this.refreshServiceStatusButton.UseVisualStyleBackColor = true;
            this.refreshServiceStatusButton.Click += new System.EventHandler(this.refreshServiceStatusButton_Click);
            // 
            // serviceStatusTextBox
            // 
            this.serviceStatusTextBox.Location = new System.Drawing.Point(109, 41);
            this.serviceStatusTextBox.Name = "serviceStatusTextBox";
            this.serviceStatusTextBox.ReadOnly = true;
            this.serviceStatusTextBox.Size = new System.Drawing.Size(374, 20);
            this.serviceStatusTextBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Servis Durumu";
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(190, 65);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 5;
            this.stopButton.Text = "Durdur";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(109, 65);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Başlat";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // serviceHttpUrlLabel
            // 
            this.serviceHttpUrlLabel.AutoSize = true;
            this.serviceHttpUrlLabel.Location = new System.Drawing.Point(6, 18);
            this.serviceHttpUrlLabel.Name = "serviceHttpUrlLabel";
            this.serviceHttpUrlLabel.Size = new System.Drawing.Size(74, 13);
            this.serviceHttpUrlLabel.TabIndex = 2;
            this.serviceHttpUrlLabel.Text = "Servis Klasörü";
            // 
            // configFilePathTextBox
            // 
            this.configFilePathTextBox.Location = new System.Drawing.Point(109, 15);
            this.configFilePathTextBox.Name = "configFilePathTextBox";
            this.configFilePathTextBox.ReadOnly = true;
            this.configFilePathTextBox.Size = new System.Drawing.Size(374, 20);
            this.configFilePathTextBox.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.logCheckedListBox);
            this.groupBox2.Location = new System.Drawing.Point(341, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 121);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log Seçenekleri";
            // 
            // logCheckedListBox
            // 
            this.logCheckedListBox.BackColor = System.Drawing.SystemColors.Menu;
            this.logCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logCheckedListBox.FormattingEnabled = true;
            this.logCheckedListBox.Items.AddRange(new object[] {
            "Errors",
            "Info",
            "Trace",
            "In - Out Data"});
            this.logCheckedListBox.Location = new System.Drawing.Point(12, 26);
            this.logCheckedListBox.Name = "logCheckedListBox";
            this.logCheckedListBox.Size = new System.Drawing.Size(163, 60);
            this.logCheckedListBox.TabIndex = 23;
            // 
            // httpUrlTextBox
            // 
            this.httpUrlTextBox.Location = new System.Drawing.Point(154, 107);
            this.httpUrlTextBox.Name = "httpUrlTextBox";
            this.httpUrlTextBox.Size = new System.Drawing.Size(325, 20);
            this.httpUrlTextBox.TabIndex = 18;
            // 
            // serviceHostHttp
            // 
            this.serviceHostHttp.AutoSize = true;
            this.serviceHostHttp.Location = new System.Drawing.Point(12, 112);
            this.serviceHostHttp.Name = "serviceHostHttp";
            this.serviceHostHttp.Size = new System.Drawing.Size(136, 13);
            this.serviceHostHttp.TabIndex = 21;
            this.serviceHostHttp.Text = "Servis Çalışma Adresi (Http)";
            // 
            // refreshTokenTimeoutNumeric
            // 
            this.refreshTokenTimeoutNumeric.Location = new System.Drawing.Point(353, 49);
            this.refreshTokenTimeoutNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.refreshTokenTimeoutNumeric.Name = "refreshTokenTimeoutNumeric";
            this.refreshTokenTimeoutNumeric.Size = new System.Drawing.Size(51, 20);
            this.refreshTokenTimeoutNumeric.TabIndex = 16;
            // 
            // accessTokenTimeoutNumeric
            // 
            this.accessTokenTimeoutNumeric.Location = new System.Drawing.Point(155, 49);
            this.accessTokenTimeoutNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.accessTokenTimeoutNumeric.Name = "accessTokenTimeoutNumeric";
            this.accessTokenTimeoutNumeric.Size = new System.Drawing.Size(51, 20);
            this.accessTokenTimeoutNumeric.TabIndex = 15;
            // 
            // minThreadCountNumeric
            // 
            this.minThreadCountNumeric.Location = new System.Drawing.Point(353, 14);
            this.minThreadCountNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minThreadCountNumeric.Name = "minThreadCountNumeric";
            this.minThreadCountNumeric.Size = new System.Drawing.Size(51, 20);
            this.minThreadCountNumeric.TabIndex = 13;
            // 
            // maxThreadCountNumeric
            // 
            this.maxThreadCountNumeric.Location = new System.Drawing.Point(155, 14);
            this.maxThreadCountNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxThreadCountNumeric.Name = "maxThreadCountNumeric";
            this.maxThreadCountNumeric.Size = new System.Drawing.Size(51, 20);
            this.maxThreadCountNumeric.TabIndex = 12;
            // 
            // refreshTokenTimeoutLabel
            // 
            this.refreshTokenTimeoutLabel.Location = new System.Drawing.Point(235, 38);
            this.refreshTokenTimeoutLabel.Name = "refreshTokenTimeoutLabel";
            this.refreshTokenTimeoutLabel.Size = new System.Drawing.Size(110, 31);
            this.refreshTokenTimeoutLabel.TabIndex = 6;
            this.refreshTokenTimeoutLabel.Text = "Refresh Token Geçerlilik Süresi (dk)";
            // 
            // accessTokenTimeoutLabel
            // 
            this.accessTokenTimeoutLabel.Location = new System.Drawing.Point(12, 38);
            this.accessTokenTimeoutLabel.Name = "accessTokenTimeoutLabel";
            this.accessTokenTimeoutLabel.Size = new System.Drawing.Size(110, 31);
            this.accessTokenTimeoutLabel.TabIndex = 7;
            this.accessTokenTimeoutLabel.Text = "Access Token Geçerlilik Süresi (dk)";
            // 
            // minThreadCountLabel
            // 
            this.minThreadCountLabel.AutoSize = true;
            this.minThreadCountLabel.Location = new System.Drawing.Point(235, 16);
            this.minThreadCountLabel.Name = "minThreadCountLabel";
            this.minThreadCountLabel.Size = new System.Drawing.Size(94, 13);
            this.minThreadCountLabel.TabIndex = 9;
            this.minThreadCountLabel.Text = "Min. Thread Sayısı";
            // 
            // maxThreadCountLabel
            // 
            this.maxThreadCountLabel.AutoSize = true;
            this.maxThreadCountLabel.Location = new System.Drawing.Point(12, 16);
            this.maxThreadCountLabel.Name = "maxThreadCountLabel";
            this.maxThreadCountLabel.Size = new System.Drawing.Size(103, 13);
            this.maxThreadCountLabel.TabIndex = 10;
            this.maxThreadCountLabel.Text = "Maks. Thread Sayısı";
            // 
            // saveButton
            // 
            this.saveButton.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.save;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(369, 317);
            this.saveButton.Name = "saveButton";
            this.saveButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.saveButton.Size = new System.Drawing.Size(92, 32);
            this.saveButton.TabIndex = 20;
            this.saveButton.Text = "   Kaydet";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.exit;
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(467, 317);
            this.closeButton.Name = "closeButton";
            this.closeButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.closeButton.Size = new System.Drawing.Size(75, 32);
            this.closeButton.TabIndex = 21;
            this.closeButton.Text = "   Kapat";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // ssoConfigButton
            // 
            this.ssoConfigButton.BackgroundImage = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.sso_shortcut;
            this.ssoConfigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ssoConfigButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ssoConfigButton.FlatAppearance.BorderSize = 0;
            this.ssoConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ssoConfigButton.Location = new System.Drawing.Point(12, 308);
            this.ssoConfigButton.Name = "ssoConfigButton";
            this.ssoConfigButton.Size = new System.Drawing.Size(42, 41);
            this.ssoConfigButton.TabIndex = 25;
            this.ssoConfigButton.UseVisualStyleBackColor = true;
            this.ssoConfigButton.Click += new System.EventHandler(this.ssoConfigButton_Click);
            // 
            // cMenuStripMain
            // 
            this.cMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenServisPath,
            this.menuOpenManagerPath,
            this.menuOpenLogPath,
            this.menuOpenDocuments,
            this.menuOpenRestWebHelpPage,
            this.logoWikiDocSitesiToolStripMenuItem,
            this.menuOpenTestApp,
            this.menuChangeDbUserInfo});
            this.cMenuStripMain.Name = "cMenuStripMain";
            this.cMenuStripMain.Size = new System.Drawing.Size(187, 180);
            // 
            // menuOpenServisPath
            // 
            this.menuOpenServisPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderopen;
            this.menuOpenServisPath.Name = "menuOpenServisPath";
            this.menuOpenServisPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenServisPath.Text = "Servis Klasörü";
            this.menuOpenServisPath.Click += new System.EventHandler(this.menuOpenServisPath_Click);
            // 
            // menuOpenManagerPath
            // 
            this.menuOpenManagerPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderopen;
            this.menuOpenManagerPath.Name = "menuOpenManagerPath";
            this.menuOpenManagerPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenManagerPath.Text = "Manager Klasörü";
            this.menuOpenManagerPath.Click += new System.EventHandler(this.menuOpenManagerPath_Click);
            // 
            // menuOpenLogPath
            // 
            this.menuOpenLogPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.log;
            this.menuOpenLogPath.Name = "menuOpenLogPath";
            this.menuOpenLogPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenLogPath.Text = "Log Kayıtları";
            this.menuOpenLogPath.Click += new System.EventHandler(this.menuOpenLogPath_Click);
            // 
            // menuOpenDocuments
            // 
            this.menuOpenDocuments.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.document;
            this.menuOpenDocuments.Name = "menuOpenDocuments";
            this.menuOpenDocuments.Size = new System.Drawing.Size(186, 22);
            this.menuOpenDocuments.Text = "Döküman";
            this.menuOpenDocuments.Click += new System.EventHandler(this.menuOpenDocuments_Click);
            // 
            // menuOpenRestWebHelpPage
            // 
            this.menuOpenRestWebHelpPage.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.website;
            this.menuOpenRestWebHelpPage.Name = "menuOpenRestWebHelpPage";
            this.menuOpenRestWebHelpPage.Size = new System.Drawing.Size(186, 22);
            this.menuOpenRestWebHelpPage.Text = "Rest Yardım Sayfası";
            this.menuOpenRestWebHelpPage.Click += new System.EventHandler(this.menuOpenRestWebHelpPage_Click);
            // 
            // logoWikiDocSitesiToolStripMenuItem
            // 
            this.logoWikiDocSitesiToolStripMenuItem.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.website;
            this.logoWikiDocSitesiToolStripMenuItem.Name = "logoWikiDocSitesiToolStripMenuItem";
            this.logoWikiDocSitesiToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.logoWikiDocSitesiToolStripMenuItem.Text = "Vendor Wiki Docs Sitesi";
            this.logoWikiDocSitesiToolStripMenuItem.Click += new System.EventHandler(this.logoWikiDocSitesiToolStripMenuItem_Click);
            // 
            // menuOpenTestApp
            // 
            this.menuOpenTestApp.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.test;
            this.menuOpenTestApp.Name = "menuOpenTestApp";
            this.menuOpenTestApp.Size = new System.Drawing.Size(186, 22);
            this.menuOpenTestApp.Text = "Test Uygulaması";
            this.menuOpenTestApp.Click += new System.EventHandler(this.menuOpenTestApp_Click);
            // 
            // menuChangeDbUserInfo
            // 
            this.menuChangeDbUserInfo.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.db;
            this.menuChangeDbUserInfo.Name = "menuChangeDbUserInfo";
            this.menuChangeDbUserInfo.Size = new System.Drawing.Size(186, 22);
            this.menuChangeDbUserInfo.Text = "Veritabanı Bağlantısı";
            this.menuChangeDbUserInfo.Click += new System.EventHandler(this.menuChangeDbUserInfo_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRestSettings);
            this.tabControl1.Controls.Add(this.tabRestParam);
            this.tabControl1.Controls.Add(this.tabCORSSettings);
            this.tabControl1.Location = new System.Drawing.Point(12, 112);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 199);
            this.tabControl1.TabIndex = 26;
            // 
            // tabRestSettings
            // 
            this.tabRestSettings.Controls.Add(this.btnSslCert);
            this.tabRestSettings.Controls.Add(this.httpsUrlTextBox);
            this.tabRestSettings.Controls.Add(this.serviceHostHttps);
            this.tabRestSettings.Controls.Add(this.defaultThreadsTimeoutNumericLabel);
            this.tabRestSettings.Controls.Add(this.defaultThreadsTimeoutNumeric);
            this.tabRestSettings.Controls.Add(this.httpUrlTextBox);
            this.tabRestSettings.Controls.Add(this.refreshTokenTimeoutLabel);
            this.tabRestSettings.Controls.Add(this.serviceHostHttp);
            this.tabRestSettings.Controls.Add(this.maxThreadCountLabel);
            this.tabRestSettings.Controls.Add(this.refreshTokenTimeoutNumeric);
            this.tabRestSettings.Controls.Add(this.minThreadCountLabel);
            this.tabRestSettings.Controls.Add(this.accessTokenTimeoutNumeric);
            this.tabRestSettings.Controls.Add(this.accessTokenTimeoutLabel);
            this.tabRestSettings.Controls.Add(this.minThreadCountNumeric);
            this.tabRestSettings.Controls.Add(this.maxThreadCountNumeric);
            this.tabRestSettings.Location = new System.Drawing.Point(4, 22);
            this.tabRestSettings.Name = "tabRestSettings";
            this.tabRestSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestSettings.Size = new System.Drawing.Size(526, 173);
            this.tabRestSettings.TabIndex = 0;
            this.tabRestSettings.Text = "Rest Ayarları";
            this.tabRestSettings.UseVisualStyleBackColor = true;
            // 
            // btnSslCert
            // 
            this.btnSslCert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSslCert.BackgroundImage")));
            this.btnSslCert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSslCert.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSslCert.FlatAppearance.BorderSize = 0;
            this.btnSslCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSslCert.Location = new System.Drawing.Point(485, 128);
            this.btnSslCert.Name = "btnSslCert";
            this.btnSslCert.Size = new System.Drawing.Size(36, 26);
            this.btnSslCert.TabIndex = 20;
            this.toolTipSslCert.SetToolTip(this.btnSslCert, "SSL Sertifikası Yükle");
            this.btnSslCert.UseVisualStyleBackColor = true;
            this.btnSslCert.Click += new System.EventHandler(this.btnSslCert_Click);
            // 
            // httpsUrlTextBox
            // 
            this.httpsUrlTextBox.Location = new System.Drawing.Point(154, 133);
            this.httpsUrlTextBox.Name = "httpsUrlTextBox";
            this.httpsUrlTextBox.Size = new System.Drawing.Size(325, 20);
            this.httpsUrlTextBox.TabIndex = 19;
            // 
            // serviceHostHttps
            // 
            this.serviceHostHttps.AutoSize = true;
            this.serviceHostHttps.Location = new System.Drawing.Point(12, 138);
            this.serviceHostHttps.Name = "serviceHostHttps";
            this.serviceHostHttps.Size = new System.Drawing.Size(141, 13);
            this.serviceHostHttps.TabIndex = 30;
            this.serviceHostHttps.Text = "Servis Çalışma Adresi (Https)";
            // 
            // defaultThreadsTimeoutNumericLabel
            // 
            this.defaultThreadsTimeoutNumericLabel.Location = new System.Drawing.Point(12, 70);
            this.defaultThreadsTimeoutNumericLabel.Name = "defaultThreadsTimeoutNumericLabel";
            this.defaultThreadsTimeoutNumericLabel.Size = new System.Drawing.Size(110, 31);
            this.defaultThreadsTimeoutNumericLabel.TabIndex = 29;
            this.defaultThreadsTimeoutNumericLabel.Text = "Varsayılan Thread Bekleme Süresi (dk)";
            // 
            // defaultThreadsTimeoutNumeric
            // 
            this.defaultThreadsTimeoutNumeric.Location = new System.Drawing.Point(155, 81);
            this.defaultThreadsTimeoutNumeric.Maximum = new decimal(new int[] {
            4320,
            0,
            0,
            0});
            this.defaultThreadsTimeoutNumeric.Name = "defaultThreadsTimeoutNumeric";
            this.defaultThreadsTimeoutNumeric.Size = new System.Drawing.Size(51, 20);
            this.defaultThreadsTimeoutNumeric.TabIndex = 17;
            // 
            // tabRestParam
            // 
            this.tabRestParam.Controls.Add(this.chkQueriesEnabled);
            this.tabRestParam.Controls.Add(this.chkSubQueriesEnabled);
            this.tabRestParam.Controls.Add(this.chkRunExec);
            this.tabRestParam.Controls.Add(this.chkDisposeWhenTokenExpired);
            this.tabRestParam.Controls.Add(this.chkExistingLoginCreateNewKernel);
            this.tabRestParam.Controls.Add(this.groupBox2);
            this.tabRestParam.Location = new System.Drawing.Point(4, 22);
            this.tabRestParam.Name = "tabRestParam";
            this.tabRestParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestParam.Size = new System.Drawing.Size(526, 173);
            this.tabRestParam.TabIndex = 1;
            this.tabRestParam.Text = "Parametreler";
            this.tabRestParam.UseVisualStyleBackColor = true;
            // 
            // chkSubQueriesEnabled
            // 
            this.chkSubQueriesEnabled.AutoSize = true;
            this.chkSubQueriesEnabled.Checked = true;
            this.chkSubQueriesEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubQueriesEnabled.Location = new System.Drawing.Point(15, 131);
            this.chkSubQueriesEnabled.Name = "chkSubQueriesEnabled";
            this.chkSubQueriesEnabled.Size = new System.Drawing.Size(287, 17);
            this.chkSubQueriesEnabled.TabIndex = 31;
            this.chkSubQueriesEnabled.Text = "Get işlemleri q parametresinde alt sorgular kullanılabilsin.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkSubQueriesEnabled, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi için bu parametre aktif hale getirilmesi gerekir. ");
            this.chkSubQueriesEnabled.UseVisualStyleBackColor = true;
            // 
            // chkRunExec
            // 
            this.chkRunExec.AutoSize = true;
            this.chkRunExec.Location = new System.Drawing.Point(15, 108);
            this.chkRunExec.Name = "chkRunExec";
            this.chkRunExec.Size = new System.Drawing.Size(226, 17);
            this.chkRunExec.TabIndex = 30;
            this.chkRunExec.Text = "Query işlemlerinde \"exec\" methodu çalıştır.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkRunExec, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi için bu parametre aktif hale getirilmesi gerekir. ");
            this.chkRunExec.UseVisualStyleBackColor = true;
            // 
            // chkDisposeWhenTokenExpired
            // 
            this.chkDisposeWhenTokenExpired.AutoSize = true;
            this.chkDisposeWhenTokenExpired.Location = new System.Drawing.Point(15, 43);
            this.chkDisposeWhenTokenExpired.Name = "chkDisposeWhenTokenExpired";
            this.chkDisposeWhenTokenExpired.Size = new System.Drawing.Size(321, 17);
            this.chkDisposeWhenTokenExpired.TabIndex = 28;
            this.chkDisposeWhenTokenExpired.Text = "Token süresi sona erdiğinde mevcut Kernel nesnelerini temizle.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkDisposeWhenTokenExpired, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi için bu parametre aktif hale getirilmesi gerekir. ");
            this.chkDisposeWhenTokenExpired.UseVisualStyleBackColor = true;
            // 
            // chkExistingLoginCreateNewKernel
            // 
            this.chkExistingLoginCreateNewKernel.AutoSize = true;
            this.chkExistingLoginCreateNewKernel.Location = new System.Drawing.Point(15, 20);
            this.chkExistingLoginCreateNewKernel.Name = "chkExistingLoginCreateNewKernel";
            this.chkExistingLoginCreateNewKernel.Size = new System.Drawing.Size(254, 17);
            this.chkExistingLoginCreateNewKernel.TabIndex = 27;
            this.chkExistingLoginCreateNewKernel.Text = "Her token talebinde Kernel yeniden oluşturulsun.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkExistingLoginCreateNewKernel, resources.GetString("chkExistingLoginCreateNewKernel.ToolTip"));
            this.chkExistingLoginCreateNewKernel.UseVisualStyleBackColor = true;
            // 
            // tabCORSSettings
            // 
            this.tabCORSSettings.Controls.Add(this.rtbCorsAllowedOrigins);
            this.tabCORSSettings.Controls.Add(this.rbCorsAllowOriginsSpecific);
            this.tabCORSSettings.Controls.Add(this.rbCorsAllowOriginsAll);
            this.tabCORSSettings.Location = new System.Drawing.Point(4, 22);
            this.tabCORSSettings.Name = "tabCORSSettings";
            this.tabCORSSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabCORSSettings.Size = new System.Drawing.Size(526, 173);
            this.tabCORSSettings.TabIndex = 2;
            this.tabCORSSettings.Text = "CORS Ayarları";
            this.tabCORSSettings.UseVisualStyleBackColor = true;
            // 
            // rtbCorsAllowedOrigins
            // 
            this.rtbCorsAllowedOrigins.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbCorsAllowedOrigins.Enabled = false;
            this.rtbCorsAllowedOrigins.Location = new System.Drawing.Point(3, 55);
            this.rtbCorsAllowedOrigins.Name = "rtbCorsAllowedOrigins";
            this.rtbCorsAllowedOrigins.Size = new System.Drawing.Size(520, 115);
            this.rtbCorsAllowedOrigins.TabIndex = 31;
            this.rtbCorsAllowedOrigins.Text = "http://localhost:7070\nhttps://localhost:7071";
            // 
            // rbCorsAllowOriginsSpecific
            // 
            this.rbCorsAllowOriginsSpecific.AutoSize = true;
            this.rbCorsAllowOriginsSpecific.Location = new System.Drawing.Point(10, 29);
            this.rbCorsAllowOriginsSpecific.Name = "rbCorsAllowOriginsSpecific";
            this.rbCorsAllowOriginsSpecific.Size = new System.Drawing.Size(201, 17);
            this.rbCorsAllowOriginsSpecific.TabIndex = 30;
            this.rbCorsAllowOriginsSpecific.Text = "Sadece aşağıdaki kaynaklara izin ver";
            this.rbCorsAllowOriginsSpecific.UseVisualStyleBackColor = true;
            this.rbCorsAllowOriginsSpecific.CheckedChanged += new System.EventHandler(this.rbCorsAllowOriginsSpecific_CheckedChanged);
            // 
            // rbCorsAllowOriginsAll
            // 
            this.rbCorsAllowOriginsAll.AutoSize = true;
            this.rbCorsAllowOriginsAll.Checked = true;
            this.rbCorsAllowOriginsAll.Location = new System.Drawing.Point(10, 6);
            this.rbCorsAllowOriginsAll.Name = "rbCorsAllowOriginsAll";
            this.rbCorsAllowOriginsAll.Size = new System.Drawing.Size(317, 17);
            this.rbCorsAllowOriginsAll.TabIndex = 29;
            this.rbCorsAllowOriginsAll.TabStop = true;
            this.rbCorsAllowOriginsAll.Text = "Her kaynaktan gelen isteklere izin ver. (CORS-AllowAnyOrigin)";
            this.rbCorsAllowOriginsAll.UseVisualStyleBackColor = true;
            // 
            // chkQueriesEnabled
            // 
            this.chkQueriesEnabled.AutoSize = true;
            this.chkQueriesEnabled.Checked = true;
            this.chkQueriesEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQueriesEnabled.Location = new System.Drawing.Point(15, 86);
            this.chkQueriesEnabled.Name = "chkQueriesEnabled";
            this.chkQueriesEnabled.Size = new System.Drawing.Size(149, 17);
            this.chkQueriesEnabled.TabIndex = 32;
            this.chkQueriesEnabled.Text = "Query işlemleri yapılabilsin.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkQueriesEnabled, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi için bu parametre aktif hale getirilmesi gerekir. ");
            this.chkQueriesEnabled.UseVisualStyleBackColor = true;
            this.chkQueriesEnabled.CheckedChanged += new System.EventHandler(this.chkQueriesEnabled_CheckedChanged);
            // 
            // NetOpenXRestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 361);
            this.ContextMenuStrip = this.cMenuStripMain;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ssoConfigButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.serviceGroupBox);
            this.Controls.Add(this.saveButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(567, 400);
            this.MinimumSize = new System.Drawing.Size(567, 357);
            this.Name = "NetOpenXRestForm";
            this.Text = "NetOpenX Rest Manager";
            this.serviceGroupBox.ResumeLayout(false);
            this.serviceGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refreshTokenTimeoutNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessTokenTimeoutNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minThreadCountNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxThreadCountNumeric)).EndInit();
            this.cMenuStripMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabRestSettings.ResumeLayout(false);
            this.tabRestSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultThreadsTimeoutNumeric)).EndInit();
            this.tabRestParam.ResumeLayout(false);
            this.tabRestParam.PerformLayout();
            this.tabCORSSettings.ResumeLayout(false);
            this.tabCORSSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox serviceGroupBox;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Label serviceHttpUrlLabel;
        private System.Windows.Forms.Label maxThreadCountLabel;
        private System.Windows.Forms.Label refreshTokenTimeoutLabel;
        private System.Windows.Forms.Label accessTokenTimeoutLabel;
        private System.Windows.Forms.Label minThreadCountLabel;
        private System.Windows.Forms.NumericUpDown refreshTokenTimeoutNumeric;
        private System.Windows.Forms.NumericUpDown accessTokenTimeoutNumeric;
        private System.Windows.Forms.NumericUpDown minThreadCountNumeric;
        private System.Windows.Forms.NumericUpDown maxThreadCountNumeric;
        private System.Windows.Forms.TextBox configFilePathTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button refreshServiceStatusButton;
        private System.Windows.Forms.TextBox serviceStatusTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox httpUrlTextBox;
        private System.Windows.Forms.Label serviceHostHttp;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox logCheckedListBox;
        private System.Windows.Forms.Button ssoConfigButton;
        private System.Windows.Forms.ContextMenuStrip cMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuOpenServisPath;
        private System.Windows.Forms.ToolStripMenuItem menuOpenManagerPath;
        private System.Windows.Forms.ToolStripMenuItem menuOpenLogPath;
        private System.Windows.Forms.ToolStripMenuItem menuOpenDocuments;
        private System.Windows.Forms.ToolStripMenuItem menuOpenTestApp;
        private System.Windows.Forms.ToolStripMenuItem menuOpenRestWebHelpPage;
        private System.Windows.Forms.ToolStripMenuItem menuChangeDbUserInfo;
        private System.Windows.Forms.ToolStripMenuItem logoWikiDocSitesiToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRestSettings;
        private System.Windows.Forms.TabPage tabRestParam;
        private System.Windows.Forms.CheckBox chkExistingLoginCreateNewKernel;
        private System.Windows.Forms.ToolTip toolTipExistingLoginCreateNewKernel;
        private System.Windows.Forms.CheckBox chkDisposeWhenTokenExpired;
        private System.Windows.Forms.ToolTip toolTipDisposeWhenTokenExpired;
        private System.Windows.Forms.CheckBox chkRunExec;
        private System.Windows.Forms.Label defaultThreadsTimeoutNumericLabel;
        private System.Windows.Forms.NumericUpDown defaultThreadsTimeoutNumeric;
        private System.Windows.Forms.TextBox httpsUrlTextBox;
        private System.Windows.Forms.Label serviceHostHttps;
        private System.Windows.Forms.Button btnSslCert;
        private System.Windows.Forms.ToolTip toolTipSslCert;
        private System.Windows.Forms.TabPage tabCORSSettings;
        private System.Windows.Forms.RichTextBox rtbCorsAllowedOrigins;
        private System.Windows.Forms.RadioButton rbCorsAllowOriginsSpecific;
        private System.Windows.Forms.RadioButton rbCorsAllowOriginsAll;
        private System.Windows.Forms.CheckBox chkSubQueriesEnabled;
        private System.Windows.Forms.CheckBox chkQueriesEnabled;
    }
}
