/*
 * Abstract WinForms window that every ERP variant subclasses. It builds all its controls in code,
 * loads and saves the shared settings through SettingsManager, and calls the variant's abstract
 * and virtual hooks for its own settings, database lookups, page changes, module checks and tests.
 * Next saves the settings and advances one tab. Testing runs the variant's tests on a
 * BackgroundWorker, streams progress into the log box, and lists the enabled test items when the
 * worker finishes. The schedule page registers, deletes and reports two Task Scheduler tasks whose
 * names come from read-only boxes filled by RefreshSchedTaskNames.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalderixSettingsManager;

namespace MidaNo
{
    /// <summary>
    /// Setup window shared by the ERP variants: the pages (instance, SQL Server, ERP, web service,
    /// configuration, schedule, testing), the common settings, and the flow that runs the variant's
    /// overrides: Next saves and moves on, Testing runs the tests in the background, the schedule
    /// page creates and deletes the scheduled tasks.
    /// </summary>
    public abstract class FormWebserviceSetupBase : Form
    {
        public static string wsErrorIncorrectResponse = "Nieprawidłowa odpowiedź webservice";
        public static string wsErrorEmptyData = "Webservice zwrócił puste dane";

        /// <summary>
        /// The identifier that the SendXML test got back, for the SendXML loader test.
        /// </summary>
        public static string SendXMLGuidTempTesting;

        /// <summary>
        /// Supplies the settings file name, service name and instance manager path used below.
        /// </summary>
        protected MidaNo.ServiceOptima.SettingsService _settingsService = new MidaNo.ServiceOptima.SettingsService();
        protected MidaNo.ServiceOptima.DatabaseService databaseService = new MidaNo.ServiceOptima.DatabaseService();
        /// <summary>
        /// Filled by the variant's tests. Only items with IsEnabled are listed once testing
        /// completes.
        /// </summary>
        protected List<SetupPageItemTesting> ItemTestingList = new List<SetupPageItemTesting>();

        protected GroupBox groupBox1, groupBox2, groupBox3, groupBoxPageOK;
        protected PictureBox pictureBox1, pictureBox2, pictureBox3;
        protected Button buttonReloadSettings, buttonNext, buttonTesting, buttonHPStatus, buttonLoadDBData, buttonCreateTasks, buttonDeleteTasks;
        protected TabControl tabControlMain, tabControlConfiguration, tabControlSchedTab, tabControl1;
        protected TabPage tabPageInstance, tabPageSqlServer, tabPageErp, tabPageWS, tabPageConfiguration, tabPageSched, tabPageTesting;
        protected TabPage tabPageArticles, tabPageArticlePrices, tabPageCustomers, tabPageImportDocuments, tabPageExportDocuments, tabPagePrintings, tabPageCouriers, tabPageAdvance, tabPageWSLogs;
        protected TabPage tabPageSchedBase, tabPageSchedAdvance, tabPage2, tabPageTestingDetails;
        protected Label labelInstanceName, label1, label2, label3, label15, label20, label24, Harmonogram;
        protected Label labelFolderErpVersion, labelConnectVersion, labelAOCVersionValue, labelFolderDataFormat;
        protected Label labelRecivedFolder, labelRecivedLoadedFolder, labelRecivedBadFolder, labelArticlePackageTempFolder, labelCustomerPackageTempFolder;
        protected Label labelArticlesXmlMaxItemsCount, labelArticlesQuantityXmlMaxItemsCount, labelCustomerXmlMaxItemsCount, labelCustomerPackageTimeOutInSec;
        protected ComboBox comboBoxInstanceName, comboBoxSQLServerName, comboBoxSQLDatabase, comboBoxSQLDatabaseConfiguration;
        protected ComboBox comboBoxERPPath, comboBoxERPLogin, comboBoxERPDatabase, comboBoxSoapAddress, comboBoxArticleGroupName, comboBoxarticleGroupName_GetCustomerListByNIP;
        protected TextBox textBoxSQLUserID, textBoxSQLPassword, textBoxERPPassword, textBoxHPUser, textBoxHPPassword, textBoxSchedName_Loader, textBoxSchedName_WS;
        protected TextBox textBoxFolderDataFormat, textBoxRecivedFolder, textBoxRecivedLoadedFolder, textBoxRecivedBadFolder, textBoxArticlePackageTempFolder, textBoxCustomerPackageTempFolder;
        protected TextBox tbExtraWhereCondition, textBoxTestingLog, textBoxResponse, textBoxErrorMessage;
        protected CheckBox checkBoxSQLTrustedConnection, checkBoxHTTPSMode, checkBoxArticleSubGroup, checkBoxIncludeRecipeStock;
        protected NumericUpDown numericUpDownArticlesXmlMaxItemsCount, numericUpDownArticlesQuantityXmlMaxItemsCount, numericUpDownCustomerXmlMaxItemsCount, numericUpDownCustomerPackageTimeOutInSec;
        protected ListBox listBox1;
        protected BindingSource bindingSourceCurrentSetupPage, bindingSourceTestingItems, bindingSource1, bindingSourceTestingItem;
        protected ErrorProvider errorProvider;
        protected BackgroundWorker backgroundWorkerTesting;
        /// <summary>
        /// Owns the binding sources and the error provider so that Dispose can release them.
        /// </summary>
        private IContainer baseComponents;

        protected FormWebserviceSetupBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the control and optionally sets its width and text. A width of 0 keeps the
        /// default and null text leaves the text alone. Labels and checkboxes size to their text.
        /// Returns the same control typed as T, so a caller can add and assign in one line.
        /// </summary>
        private static T add<T>(Control parent, T control, int x, int y, int width = 0, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            if (width > 0)
                control.Width = width;
            if (text != null)
                control.Text = text;
            if (control is Label || control is CheckBox)
                control.AutoSize = true;
            parent.Controls.Add(control);
            return control;
        }

        private static TabPage page(TabControl tabControl, string text)
        {
            var tabPage = new TabPage(text);
            tabControl.TabPages.Add(tabPage);
            return tabPage;
        }

        /// <summary>
        /// The maximum is fixed at 1,000,000. The counts use a minimum of 0 and the package time a
        /// minimum of 60.
        /// </summary>
        private static NumericUpDown number(int minimum)
        {
            return new NumericUpDown { Minimum = minimum, Maximum = 1000000, Width = 160 };
        }

        /// <summary>
        /// DoWork calls RunTesting on a worker thread, so an override must report through
        /// ReportProgress rather than touch controls; ProgressChanged and RunWorkerCompleted come
        /// back on the UI thread. A change of instance name refreshes the task names and folders,
        /// and the folder format refreshes the folders when focus leaves its box. Create tasks
        /// refreshes the status even after a failure, because run only shows the error.
        /// </summary>
        private void InitializeComponent()
        {
            baseComponents = new Container();
            bindingSourceCurrentSetupPage = new BindingSource(baseComponents);
            bindingSourceTestingItems = new BindingSource(baseComponents);
            bindingSource1 = new BindingSource(baseComponents);
            bindingSourceTestingItem = new BindingSource(baseComponents);
            errorProvider = new ErrorProvider(baseComponents);
            backgroundWorkerTesting = new BackgroundWorker { WorkerReportsProgress = true };
            backgroundWorkerTesting.DoWork += (s, e) => RunTesting(backgroundWorkerTesting);
            backgroundWorkerTesting.ProgressChanged += backgroundWorkerTesting_ProgressChanged;
            backgroundWorkerTesting.RunWorkerCompleted += backgroundWorkerTesting_RunWorkerCompleted;

            groupBox1 = add(this, new GroupBox(), 13, 12, 1579, "Talderix Webservice");
            groupBox1.Height = 98;
            pictureBox3 = add(groupBox1, new PictureBox(), 1440, 37);
            buttonReloadSettings = add(groupBox1, new Button(), 1089, 33, 300, "Wczytaj ustawienia ponownie");
            buttonReloadSettings.Height = 40;
            buttonReloadSettings.Click += (s, e) => reloadSettings();

            tabControlMain = add(this, new TabControl(), 13, 118, 1573);
            tabControlMain.Height = 646;
            tabPageInstance = page(tabControlMain, "Instancja");
            tabPageSqlServer = page(tabControlMain, "SQL Server");
            tabPageErp = page(tabControlMain, "ERP");
            tabPageWS = page(tabControlMain, "Webservice");
            tabPageConfiguration = page(tabControlMain, "Konfiguracja");
            tabPageSched = page(tabControlMain, "Harmonogram");
            tabPageTesting = page(tabControlMain, "Testy");

            groupBox2 = add(tabPageInstance, new GroupBox(), 200, 48, 772);
            groupBox2.Height = 90;
            groupBox3 = add(tabPageInstance, new GroupBox(), 200, 146, 772);
            groupBox3.Height = 90;
            labelInstanceName = add(tabPageInstance, new Label(), 195, 273, 0, "Nazwa instancji");
            comboBoxInstanceName = add(tabPageInstance, new ComboBox(), 195, 302, 772);
            comboBoxInstanceName.TextChanged += (s, e) => { RefreshSchedTaskNames(); RefreshFolders(); };

            add(tabPageSqlServer, new Label(), 40, 30, 0, "Serwer SQL");
            comboBoxSQLServerName = add(tabPageSqlServer, new ComboBox(), 400, 27, 800);
            add(tabPageSqlServer, new Label(), 40, 75, 0, "Użytkownik");
            textBoxSQLUserID = add(tabPageSqlServer, new TextBox(), 400, 72, 800);
            add(tabPageSqlServer, new Label(), 40, 120, 0, "Hasło");
            textBoxSQLPassword = add(tabPageSqlServer, new TextBox { UseSystemPasswordChar = true }, 400, 117, 800);
            checkBoxSQLTrustedConnection = add(tabPageSqlServer, new CheckBox(), 400, 160, 0, "Logowanie zintegrowane");
            add(tabPageSqlServer, new Label(), 40, 205, 0, "Baza firmowa");
            comboBoxSQLDatabase = add(tabPageSqlServer, new ComboBox(), 400, 202, 800);
            add(tabPageSqlServer, new Label(), 40, 250, 0, "Baza konfiguracyjna");
            comboBoxSQLDatabaseConfiguration = add(tabPageSqlServer, new ComboBox(), 400, 247, 800);
            buttonLoadDBData = add(tabPageSqlServer, new Button(), 400, 300, 400, "Pobierz dane z bazy");
            buttonLoadDBData.Height = 40;
            buttonLoadDBData.Click += (s, e) => run(LoadDBData);

            label1 = add(tabPageErp, new Label(), 40, 30, 0, "Ścieżka programu");
            comboBoxERPPath = add(tabPageErp, new ComboBox(), 400, 27, 800);
            label2 = add(tabPageErp, new Label(), 40, 75, 0, "Operator");
            comboBoxERPLogin = add(tabPageErp, new ComboBox(), 400, 72, 800);
            label20 = add(tabPageErp, new Label(), 40, 120, 0, "Hasło operatora");
            textBoxERPPassword = add(tabPageErp, new TextBox { UseSystemPasswordChar = true }, 400, 117, 800);
            label3 = add(tabPageErp, new Label(), 40, 165, 0, "Firma");
            comboBoxERPDatabase = add(tabPageErp, new ComboBox(), 400, 162, 800);
            labelFolderErpVersion = add(tabPageErp, new Label(), 40, 215, 0, "Wersja ERP:");
            labelConnectVersion = add(tabPageErp, new Label(), 40, 250, 0, "Wersja Connect:");
            labelAOCVersionValue = add(tabPageErp, new Label(), 400, 250, 0, "-");

            add(tabPageWS, new Label(), 40, 30, 0, "Adres webservice");
            comboBoxSoapAddress = add(tabPageWS, new ComboBox(), 40, 60, 1463);
            checkBoxHTTPSMode = add(tabPageWS, new CheckBox(), 40, 110, 0, "HTTPS");

            tabControlConfiguration = add(tabPageConfiguration, new TabControl(), 5, 5, 1555);
            tabControlConfiguration.Height = 598;
            tabPageArticles = page(tabControlConfiguration, "Towary");
            tabPageArticlePrices = page(tabControlConfiguration, "Ceny");
            tabPageCustomers = page(tabControlConfiguration, "Kontrahenci");
            tabPageImportDocuments = page(tabControlConfiguration, "Import dokumentów");
            tabPageExportDocuments = page(tabControlConfiguration, "Eksport dokumentów");
            tabPagePrintings = page(tabControlConfiguration, "Wydruki");
            tabPageCouriers = page(tabControlConfiguration, "Kurierzy");
            tabPageAdvance = page(tabControlConfiguration, "Zaawansowane");
            tabPageWSLogs = page(tabControlConfiguration, "Logi");

            label15 = add(tabPageArticles, new Label(), 105, 23, 0, "Grupa towarów");
            comboBoxArticleGroupName = add(tabPageArticles, new ComboBox(), 348, 20, 835);
            checkBoxArticleSubGroup = add(tabPageArticles, new CheckBox(), 348, 65, 0, "z podgrupami");
            checkBoxIncludeRecipeStock = add(tabPageArticles, new CheckBox(), 348, 105, 0, "uwzględniaj stan receptur");
            add(tabPageCustomers, new Label(), 40, 30, 0, "Grupa kontrahentów");
            comboBoxarticleGroupName_GetCustomerListByNIP = add(tabPageCustomers, new ComboBox(), 400, 27, 800);
            add(tabPageExportDocuments, new Label(), 63, 10, 0, "Dodatkowy warunek WHERE");
            tbExtraWhereCondition = add(tabPageExportDocuments, new TextBox { Multiline = true }, 308, 40, 1182);
            tbExtraWhereCondition.Height = 391;

            labelFolderDataFormat = add(tabPageAdvance, new Label(), 31, 10, 0, "Format folderów ({0} instancja, {1} folder)");
            textBoxFolderDataFormat = add(tabPageAdvance, new TextBox(), 90, 35, 1452);
            textBoxFolderDataFormat.Leave += (s, e) => RefreshFolders();
            labelRecivedBadFolder = add(tabPageAdvance, new Label(), 20, 71, 0, "Błędne");
            textBoxRecivedBadFolder = add(tabPageAdvance, new TextBox(), 160, 68, 1338);
            labelRecivedLoadedFolder = add(tabPageAdvance, new Label(), 20, 110, 0, "Wczytane");
            textBoxRecivedLoadedFolder = add(tabPageAdvance, new TextBox(), 160, 107, 1338);
            labelRecivedFolder = add(tabPageAdvance, new Label(), 20, 146, 0, "Odebrane");
            textBoxRecivedFolder = add(tabPageAdvance, new TextBox(), 160, 143, 1338);
            labelArticlePackageTempFolder = add(tabPageAdvance, new Label(), 20, 185, 0, "Paczki towarów");
            textBoxArticlePackageTempFolder = add(tabPageAdvance, new TextBox(), 160, 182, 1338);
            labelCustomerPackageTempFolder = add(tabPageAdvance, new Label(), 20, 225, 0, "Paczki kontrahentów");
            textBoxCustomerPackageTempFolder = add(tabPageAdvance, new TextBox(), 160, 222, 1338);
            labelArticlesQuantityXmlMaxItemsCount = add(tabPageAdvance, new Label(), 753, 347, 0, "Stany w paczce (max)");
            numericUpDownArticlesQuantityXmlMaxItemsCount = add(tabPageAdvance, number(0), 1212, 345);
            labelArticlesXmlMaxItemsCount = add(tabPageAdvance, new Label(), 832, 386, 0, "Towary w paczce (max)");
            numericUpDownArticlesXmlMaxItemsCount = add(tabPageAdvance, number(0), 1212, 384);
            labelCustomerXmlMaxItemsCount = add(tabPageAdvance, new Label(), 800, 427, 0, "Kontrahenci w paczce (max)");
            numericUpDownCustomerXmlMaxItemsCount = add(tabPageAdvance, number(0), 1212, 425);
            labelCustomerPackageTimeOutInSec = add(tabPageAdvance, new Label(), 887, 466, 0, "Czas paczki (s)");
            numericUpDownCustomerPackageTimeOutInSec = add(tabPageAdvance, number(60), 1212, 464);

            tabControlSchedTab = add(tabPageSched, new TabControl(), 5, 5, 1555);
            tabControlSchedTab.Height = 598;
            tabPageSchedBase = page(tabControlSchedTab, "Zadania");
            tabPageSchedAdvance = page(tabControlSchedTab, "Nazwy zadań");
            add(tabPageSchedBase, new Label(), 40, 30, 0, "Użytkownik (SYSTEM, pusty: bez hasła)");
            textBoxHPUser = add(tabPageSchedBase, new TextBox(), 500, 27, 600);
            add(tabPageSchedBase, new Label(), 40, 75, 0, "Hasło");
            textBoxHPPassword = add(tabPageSchedBase, new TextBox { UseSystemPasswordChar = true }, 500, 72, 600);
            buttonCreateTasks = add(tabPageSchedBase, new Button(), 40, 130, 400, "Utwórz zadania");
            buttonCreateTasks.Height = 40;
            buttonCreateTasks.Click += (s, e) => { run(CreateScheduledTasks); refreshHPStatus(s); };
            buttonDeleteTasks = add(tabPageSchedBase, new Button(), 500, 130, 400, "Usuń zadania");
            buttonDeleteTasks.Height = 40;
            buttonDeleteTasks.Click += (s, e) => run(DeleteScheduledTasks);
            buttonHPStatus = add(tabPageSchedBase, new Button(), 40, 190, 915, "Status zadań");
            buttonHPStatus.Height = 38;
            buttonHPStatus.Click += (s, e) => refreshHPStatus(s);
            Harmonogram = add(tabPageSchedAdvance, new Label(), 13, 10, 0, "Zadanie loadera");
            textBoxSchedName_Loader = add(tabPageSchedAdvance, new TextBox { ReadOnly = true }, 13, 40, 1475);
            label24 = add(tabPageSchedAdvance, new Label(), 13, 80, 0, "Zadanie webservice");
            textBoxSchedName_WS = add(tabPageSchedAdvance, new TextBox { ReadOnly = true }, 13, 110, 1475);

            listBox1 = add(tabPageTesting, new ListBox(), 5, 5, 381);
            listBox1.Height = 590;
            listBox1.DataSource = bindingSourceTestingItems;
            listBox1.SelectedIndexChanged += (s, e) => showTestingItem();
            tabControl1 = add(tabPageTesting, new TabControl(), 400, 5, 1159);
            tabControl1.Height = 524;
            tabPage2 = page(tabControl1, "Log");
            tabPageTestingDetails = page(tabControl1, "Szczegóły");
            textBoxTestingLog = add(tabPage2, new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both }, 5, 5, 1141);
            textBoxTestingLog.Height = 476;
            textBoxResponse = add(tabPageTestingDetails, new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both }, 8, 5, 1134);
            textBoxResponse.Height = 303;
            textBoxErrorMessage = add(tabPageTestingDetails, new TextBox { Multiline = true, ReadOnly = true }, 8, 343, 1134);
            textBoxErrorMessage.Height = 133;

            groupBoxPageOK = add(this, new GroupBox(), 8, 772, 1584);
            groupBoxPageOK.Height = 246;
            pictureBox1 = add(groupBoxPageOK, new PictureBox(), 20, 40);
            pictureBox2 = add(groupBoxPageOK, new PictureBox(), 80, 40);
            buttonTesting = add(groupBoxPageOK, new Button(), 1200, 175, 180, "Testuj");
            buttonTesting.Height = 50;
            buttonTesting.Click += (s, e) => startTesting();
            buttonNext = add(groupBoxPageOK, new Button(), 1392, 175, 180, "Zapisz i dalej");
            buttonNext.Height = 50;
            buttonNext.Click += (s, e) => next();
        }

        /// <summary>
        /// Shows the window's settings: the variant's page changes, the settings file, the
        /// scheduled task names and their status.
        /// </summary>
        protected new void Load()
        {
            // The settings file is initialized before LoadSettings reads it. Task names are
            // refreshed after the instance name is loaded, and the status is read last because it
            // looks the tasks up by those names.
            CustomizeConfigurationPagesView();
            SettingsManager.initialize(_settingsService.SettingsFileName);
            LoadSettings();
            RefreshSchedTaskNames();
            refreshHPStatus(null);
        }

        /// <summary>
        /// Called by Load and reloadSettings after SettingsManager.initialize.
        /// </summary>
        protected abstract void LoadSettings();

        /// <summary>
        /// Called by save only after the module and folder checks pass.
        /// </summary>
        protected abstract void SaveSettings();

        /// <summary>
        /// Runs through run, so an exception is shown in a message box rather than escaping the
        /// click handler.
        /// </summary>
        protected virtual void LoadDBData()
        {
        }

        /// <summary>
        /// Runs on the worker thread. Exceptions end up in RunWorkerCompleted's Error.
        /// </summary>
        protected virtual void RunTesting(BackgroundWorker backgroundWorkerTesting)
        {
        }

        protected virtual void CustomizeConfigurationPagesView()
        {
        }

        protected virtual void RefreshSchedTaskNames()
        {
        }

        private static void setValue(NumericUpDown numericUpDown, int value)
        {
            // Clamps the value to the control's range, because setting Value out of range throws.
            // For example, a stored package time of 0 becomes 60, and 2,000,000 becomes 1,000,000.
            numericUpDown.Value = Math.Min(numericUpDown.Maximum, Math.Max(numericUpDown.Minimum, value));
        }

        /// <summary>
        /// The settings the web service and the loader share, under the keys they read.
        /// </summary>
        protected void LoadSettingsCommon()
        {
            comboBoxSQLServerName.Text = SettingsManager.getConfigValueString("SQLServerName");
            textBoxSQLUserID.Text = SettingsManager.getConfigValueString("SQLUserID");
            textBoxSQLPassword.Text = SettingsManager.getConfigValueString("SQLPassword");
            comboBoxSQLDatabase.Text = SettingsManager.getConfigValueString("SQLDatabase");
            checkBoxSQLTrustedConnection.Checked = SettingsManager.getConfigValueBool("SQLTrustedConnection");
            comboBoxSoapAddress.Text = SettingsManager.getConfigValueString("SoapAddress");
            checkBoxHTTPSMode.Checked = SettingsManager.getConfigValueBool("HTTPSMode");
            textBoxFolderDataFormat.Text = SettingsManager.getConfigValueString("FolderDataFormat");
            // Setting the instance name can raise TextChanged, which runs RefreshFolders with the
            // format just loaded. The five folder lines after it then overwrite those derived
            // paths, so the stored folders win.
            comboBoxInstanceName.Text = SettingsManager.getConfigValueString("InstanceName");
            textBoxRecivedFolder.Text = SettingsManager.getConfigValueString("RecivedFolder");
            textBoxRecivedLoadedFolder.Text = SettingsManager.getConfigValueString("RecivedLoadedFolder");
            textBoxRecivedBadFolder.Text = SettingsManager.getConfigValueString("RecivedBadFolder");
            textBoxArticlePackageTempFolder.Text = SettingsManager.getConfigValueString("ArticlePackageTempFolder");
            textBoxCustomerPackageTempFolder.Text = SettingsManager.getConfigValueString("CustomerPackageTempFolder");
            setValue(numericUpDownArticlesXmlMaxItemsCount, SettingsManager.getConfigValueInt("ArticlesXmlMaxItemsCount"));
            setValue(numericUpDownArticlesQuantityXmlMaxItemsCount, SettingsManager.getConfigValueInt("ArticlesQuantityXmlMaxItemsCount"));
            setValue(numericUpDownCustomerXmlMaxItemsCount, SettingsManager.getConfigValueInt("CustomerXmlMaxItemsCount"));
            setValue(numericUpDownCustomerPackageTimeOutInSec, SettingsManager.getConfigValueInt("CustomerPackageTimeOutInSec"));
            comboBoxArticleGroupName.Text = SettingsManager.getConfigValueString("ArticleGroupName");
            checkBoxArticleSubGroup.Checked = SettingsManager.getConfigValueBool("ArticleSubGroup");
            comboBoxarticleGroupName_GetCustomerListByNIP.Text = SettingsManager.getConfigValueString("articleGroupName_GetCustomerListByNIP");
        }

        protected void SaveSettingsCommon()
        {
            SettingsManager.setConfigValueString("SQLServerName", comboBoxSQLServerName.Text);
            SettingsManager.setConfigValueString("SQLUserID", textBoxSQLUserID.Text);
            SettingsManager.setConfigValueString("SQLPassword", textBoxSQLPassword.Text);
            SettingsManager.setConfigValueString("SQLDatabase", comboBoxSQLDatabase.Text);
            SettingsManager.setConfigValueBool("SQLTrustedConnection", checkBoxSQLTrustedConnection.Checked);
            SettingsManager.setConfigValueString("SQLDatabaseConfiguration", comboBoxSQLDatabaseConfiguration.Text);
            SettingsManager.setConfigValueString("SoapAddress", comboBoxSoapAddress.Text);
            SettingsManager.setConfigValueBool("HTTPSMode", checkBoxHTTPSMode.Checked);
            SettingsManager.setConfigValueString("FolderDataFormat", textBoxFolderDataFormat.Text);
            SettingsManager.setConfigValueString("InstanceName", comboBoxInstanceName.Text);
            SettingsManager.setConfigValueString("RecivedFolder", textBoxRecivedFolder.Text);
            SettingsManager.setConfigValueString("RecivedLoadedFolder", textBoxRecivedLoadedFolder.Text);
            SettingsManager.setConfigValueString("RecivedBadFolder", textBoxRecivedBadFolder.Text);
            SettingsManager.setConfigValueString("ArticlePackageTempFolder", textBoxArticlePackageTempFolder.Text);
            SettingsManager.setConfigValueString("CustomerPackageTempFolder", textBoxCustomerPackageTempFolder.Text);
            // NumericUpDown.Value is a decimal. With no decimal places and a maximum of 1,000,000,
            // it always fits in an int.
            SettingsManager.setConfigValueInt("ArticlesXmlMaxItemsCount", Convert.ToInt32(numericUpDownArticlesXmlMaxItemsCount.Value));
            SettingsManager.setConfigValueInt("ArticlesQuantityXmlMaxItemsCount", Convert.ToInt32(numericUpDownArticlesQuantityXmlMaxItemsCount.Value));
            SettingsManager.setConfigValueInt("CustomerXmlMaxItemsCount", Convert.ToInt32(numericUpDownCustomerXmlMaxItemsCount.Value));
            SettingsManager.setConfigValueInt("CustomerPackageTimeOutInSec", Convert.ToInt32(numericUpDownCustomerPackageTimeOutInSec.Value));
            SettingsManager.setConfigValueString("ArticleGroupName", comboBoxArticleGroupName.Text);
            SettingsManager.setConfigValueBool("ArticleSubGroup", checkBoxArticleSubGroup.Checked);
            SettingsManager.setConfigValueString("articleGroupName_GetCustomerListByNIP", comboBoxarticleGroupName_GetCustomerListByNIP.Text);
        }

        /// <summary>
        /// The folder of the given name, from the folder format: {0} is the instance name, {1} the
        /// folder's name. With create the folder is made too.
        /// </summary>
        protected string GetDirectoryData(string folderName, bool create)
        {
            // An empty format gives an empty path, which checkDirectory then reports as a folder
            // not given.
            if (string.IsNullOrWhiteSpace(textBoxFolderDataFormat.Text))
                return string.Empty;
            // For example, the format "D:\Data\{0}\{1}" with instance "A" and folder "Recived"
            // gives "D:\Data\A\Recived". A placeholder above {1} makes string.Format throw.
            var path = string.Format(textBoxFolderDataFormat.Text, comboBoxInstanceName.Text, folderName);
            if (create)
                Directory.CreateDirectory(path);
            return path;
        }

        protected virtual void RefreshFolders()
        {
            // create is false here, so typing in the format or instance box only fills the boxes
            // and never makes folders.
            textBoxRecivedFolder.Text = GetDirectoryData("Recived", false);
            textBoxRecivedLoadedFolder.Text = GetDirectoryData("RecivedLoaded", false);
            textBoxRecivedBadFolder.Text = GetDirectoryData("RecivedBad", false);
            textBoxArticlePackageTempFolder.Text = GetDirectoryData("ArticlePackage", false);
            textBoxCustomerPackageTempFolder.Text = GetDirectoryData("CustomerPackage", false);
        }

        /// <summary>
        /// False when the folder is not given, or is missing and the user declines to create it.
        /// </summary>
        protected bool checkDirectory(string path, string name, bool confirmCreate)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                MessageBox.Show(string.Format("Nie podano folderu {0}", name), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (Directory.Exists(path))
                return true;
            // Without confirmCreate, a missing folder is created without asking.
            if (confirmCreate && MessageBox.Show(string.Format("Folder {0} ({1}) nie istnieje. Utworzyć go?", name, path), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            Directory.CreateDirectory(path);
            return true;
        }

        protected virtual bool checkDirectories(bool confirmCreate)
        {
            // The && stops at the first failing folder, so the user sees at most one message per
            // save.
            return checkDirectory(textBoxRecivedFolder.Text, "Odebrane", confirmCreate)
                && checkDirectory(textBoxRecivedLoadedFolder.Text, "Wczytane", confirmCreate)
                && checkDirectory(textBoxRecivedBadFolder.Text, "Błędne", confirmCreate)
                && checkDirectory(textBoxArticlePackageTempFolder.Text, "Paczki towarów", confirmCreate)
                && checkDirectory(textBoxCustomerPackageTempFolder.Text, "Paczki kontrahentów", confirmCreate);
        }

        /// <summary>
        /// The variant's modules are checked by its override; the base needs none.
        /// </summary>
        protected virtual void CheckModules()
        {
        }

        /// <summary>
        /// Checks the modules and folders, then writes the settings file; a failure is shown and
        /// nothing is written.
        /// </summary>
        protected bool save()
        {
            try
            {
                // A throwing CheckModules is caught below, so nothing is saved and the message is
                // attached to the Next button.
                CheckModules();
                if (!checkDirectories(true))
                    return false;
                SaveSettings();
                // An empty string removes an error icon left by an earlier failed save.
                errorProvider.SetError(buttonNext, string.Empty);
                return true;
            }
            catch (Exception ex)
            {
                errorProvider.SetError(buttonNext, ex.Message);
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void next()
        {
            // On the last tab, a successful save leaves the selection where it is.
            if (save() && tabControlMain.SelectedIndex < tabControlMain.TabCount - 1)
                tabControlMain.SelectedIndex++;
        }

        private void reloadSettings()
        {
            // Reading the file again discards unsaved edits in the window.
            SettingsManager.initialize(_settingsService.SettingsFileName);
            LoadSettings();
        }

        private void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Autoupdate is valid when it is on in the settings and the instance manager is there.
        /// </summary>
        protected bool IsAutoupdateEnabledAndValid()
        {
            // Both conditions must hold. With the setting on but the instance manager file absent,
            // the result is false.
            return SettingsManager.getConfigValueBool("AutoupdateEnabled") && File.Exists(_settingsService.InstanceManagerPath);
        }

        private void startTesting()
        {
            // This guards against a second start while the worker runs. The button is also
            // disabled until completion.
            if (backgroundWorkerTesting.IsBusy)
                return;
            tabControlMain.SelectedTab = tabPageTesting;
            textBoxTestingLog.Clear();
            // The list is emptied so stale results do not show while new tests run.
            bindingSourceTestingItems.DataSource = null;
            buttonTesting.Enabled = false;
            backgroundWorkerTesting.RunWorkerAsync();
        }

        private void backgroundWorkerTesting_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // An Exception passed as UserState is shown as "Błąd: message". Anything else is shown
            // through Convert.ToString, and null becomes an empty line.
            var ex = e.UserState as Exception;
            textBoxTestingLog.AppendText((ex != null ? "Błąd: " + ex.Message : Convert.ToString(e.UserState)) + Environment.NewLine);
        }

        private void backgroundWorkerTesting_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                textBoxTestingLog.AppendText("Błąd: " + e.Error.Message + Environment.NewLine);
            // Items appear only after all tests finish, filtered to the enabled ones.
            bindingSourceTestingItems.DataSource = ItemTestingList.Where(a => a.IsEnabled).ToList();
            buttonTesting.Enabled = true;
        }

        private void showTestingItem()
        {
            var item = listBox1.SelectedItem as SetupPageItemTesting;
            // With nothing selected, both boxes are cleared.
            textBoxResponse.Text = item?.ResponseText;
            textBoxErrorMessage.Text = item?.ErrorMessage;
        }

        /// <summary>
        /// The loader starts every minute; the web service starts with the system.
        /// </summary>
        protected virtual void CreateScheduledTasks()
        {
            using (var ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                var loader = ts.NewTask();
                loader.RegistrationInfo.Description = _settingsService.ServiceName + " - loader";
                // The trigger fires daily from today's midnight and repeats every minute for 24
                // hours, so the loader starts once a minute around the clock.
                var daily = new Microsoft.Win32.TaskScheduler.DailyTrigger(1);
                daily.StartBoundary = DateTime.Today;
                daily.Repetition.Duration = new TimeSpan(24, 0, 0);
                daily.Repetition.Interval = new TimeSpan(0, 1, 0);
                loader.Triggers.Add(daily);
                loader.Actions.Add(new Microsoft.Win32.TaskScheduler.ExecAction(Path.Combine(Application.StartupPath, "ObtaFen.exe"), null, Application.StartupPath));
                register(ts, textBoxSchedName_Loader.Text, loader);

                var ws = ts.NewTask();
                ws.RegistrationInfo.Description = _settingsService.ServiceName + " - webservice";
                // TimeSpan.Zero removes the run-time limit, so the web service is not stopped by
                // the scheduler.
                ws.Settings.ExecutionTimeLimit = TimeSpan.Zero;
                ws.Triggers.Add(new Microsoft.Win32.TaskScheduler.BootTrigger());
                ws.Actions.Add(new Microsoft.Win32.TaskScheduler.ExecAction(Path.Combine(Application.StartupPath, "QuataRel.Services.exe"), null, Application.StartupPath));
                register(ts, textBoxSchedName_WS.Text, ws);
            }
        }

        /// <summary>
        /// The user "SYSTEM" registers as a service account with no password. An empty user
        /// registers with S4U and no password stored. Any other user is registered with the typed
        /// password. CreateOrUpdate replaces a task of the same name, so creating again updates the
        /// tasks.
        /// </summary>
        private void register(Microsoft.Win32.TaskScheduler.TaskService ts, string name, Microsoft.Win32.TaskScheduler.TaskDefinition definition)
        {
            if (textBoxHPUser.Text == "SYSTEM")
                ts.RootFolder.RegisterTaskDefinition(name, definition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "SYSTEM", null, Microsoft.Win32.TaskScheduler.TaskLogonType.ServiceAccount);
            else if (textBoxHPUser.Text.Length == 0)
                ts.RootFolder.RegisterTaskDefinition(name, definition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "", "", Microsoft.Win32.TaskScheduler.TaskLogonType.S4U);
            else
                ts.RootFolder.RegisterTaskDefinition(name, definition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, textBoxHPUser.Text, textBoxHPPassword.Text, Microsoft.Win32.TaskScheduler.TaskLogonType.Password);
        }

        protected virtual void DeleteScheduledTasks()
        {
            using (var ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                foreach (var name in new[] { textBoxSchedName_Loader.Text, textBoxSchedName_WS.Text })
                {
                    var task = ts.FindTask(name, true);
                    if (task == null)
                        continue;
                    // A running task is stopped before it is deleted.
                    if (task.State == Microsoft.Win32.TaskScheduler.TaskState.Running)
                        task.Stop();
                    ts.RootFolder.DeleteTask(name);
                }
            }
        }

        /// <summary>
        /// Shows the state of the loader and web service tasks on the status button.
        /// </summary>
        protected void refreshHPStatus(object sender)
        {
            using (var ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                // Each task shows as "name: state", or "name: brak" when it is not found, and the
                // entries are separated by three spaces.
                buttonHPStatus.Text = string.Join("   ", new[] { textBoxSchedName_Loader.Text, textBoxSchedName_WS.Text }.Select(name =>
                {
                    var task = ts.FindTask(name, true);
                    return string.Format("{0}: {1}", name, task == null ? "brak" : task.State.ToString());
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components held by baseComponents are released here. The controls are
            // disposed by the base Form through its Controls collection.
            if (disposing && baseComponents != null)
                baseComponents.Dispose();
            base.Dispose(disposing);
        }
    }
}
