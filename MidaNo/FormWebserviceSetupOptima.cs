/*
 * Moves variant-specific settings between the shared settings manager and the form's controls, and
 * fills lists from the SQL database. LoadSettings writes stored values straight into the controls,
 * mostly as Text or check states. LoadDBData then replaces list items with database results,
 * re-checks stored entries and binds the price-type and print combos to id/name pairs.
 * SaveSettings reads them back, taking ids from SelectedValue when a combo is bound and from Text
 * otherwise. The subscription list box is the one shared state behind module loading, saving and
 * validation. RunTesting and the scheduled-task overrides work from the settings store rather than
 * the on-screen values, apart from a few controls they read directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MidaNo
{
    /// <summary>
    /// Setup form for the Optima variant. It adds ERP, article, price, order, printing and module
    /// settings to the base form, runs the service tests and registers a separate scheduled task
    /// for automatic updates.
    /// </summary>
    public class FormWebserviceSetupOptima : FormWebserviceSetupBase
    {
        /// <summary>
        /// Holds non-control components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only these keys are shown in the subscription list. Any other module in the full list is
        /// never added to the list box, so it always reads as unchecked and its stored value is
        /// never rewritten.
        /// </summary>
        private static readonly HashSet<string> visibleSubscriptionModuleKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ModulPodstawowy",
            "ModulLogistykaBasic",
            "ModulLogistykaPro"
        };

        /// <summary>
        /// Every known subscription module, in display order. Each config key doubles as the
        /// settings key that SaveSubscriptionModulesSettings writes.
        /// </summary>
        private readonly List<SubscriptionModuleUiItem> subscriptionModuleUiItems = new List<SubscriptionModuleUiItem>
        {
            new SubscriptionModuleUiItem("ModulPodstawowy", "Podstawowy"),
            new SubscriptionModuleUiItem("ModulFinanseBasic", "Finanse Basic"),
            new SubscriptionModuleUiItem("ModulFinansePro", "Finanse Pro"),
            new SubscriptionModuleUiItem("ModulLogistykaBasic", "Logistyka Basic"),
            new SubscriptionModuleUiItem("ModulLogistykaPro", "Logistyka Pro"),
            new SubscriptionModuleUiItem("ModulRetailBasic", "Retail Basic"),
            new SubscriptionModuleUiItem("ModulRetailPro", "Retail Pro"),
            new SubscriptionModuleUiItem("ModulHrBasic", "HR Basic"),
            new SubscriptionModuleUiItem("ModulHrPro", "HR Pro"),
            new SubscriptionModuleUiItem("ModulDodatkowyFa", "Dodatkowy FA"),
            new SubscriptionModuleUiItem("ModulDodatkowyCrm", "Dodatkowy CRM"),
            new SubscriptionModuleUiItem("ModulDodatkowyKh", "Dodatkowy KH"),
            new SubscriptionModuleUiItem("ModulDodatkowyObd", "Dodatkowy OBD"),
            new SubscriptionModuleUiItem("ModulDodatkowyOw", "Dodatkowy OW"),
            new SubscriptionModuleUiItem("ModulDodatkowySt", "Dodatkowy ST")
        };

        /// <summary>
        /// Item held by the subscription CheckedListBox. It pairs the settings key with the text
        /// shown to the user.
        /// </summary>
        private sealed class SubscriptionModuleUiItem
        {
            public SubscriptionModuleUiItem(string configKey, string displayName)
            {
                ConfigKey = configKey;
                DisplayName = displayName;
            }

            /// <summary>
            /// Both values are fixed at construction, so an item's key cannot drift away from the
            /// setting it is saved under.
            /// </summary>
            public string ConfigKey { get; }
            public string DisplayName { get; }

            /// <summary>
            /// CheckedListBox shows an item's ToString(), so this is the text the user sees.
            /// </summary>
            public override string ToString()
            {
                return DisplayName;
            }
        }

        /// <summary>
        /// The task name is read from the read-only text box that RefreshSchedTaskNames fills, so
        /// registering and deleting always use the same name.
        /// </summary>
        protected string GetTaskDefinitionName_Autoupdater { get { return textBoxSchedName_Autoupdate.Text; } }

        public FormWebserviceSetupOptima()
        {
            // Must run first, because loading settings writes into the controls this call creates;
            // before it, every control field is still null.
            InitializeComponent();
            // Settings are loaded before the title is set, so the title shows the current version
            // rather than the designer text.
            this.Load();
            this.Text = "Talderix Webservice Optima Setup " + WelbelioSOAPCore.VersionHelper.GetDisplayVersion();
        }

        /// <summary>
        /// LoadDBData reads the Text values set here for the two price-type combos and turns them
        /// into selections when it binds them. Those combos keep the stored choice only if this
        /// method has already run.
        /// </summary>
        protected override void LoadSettings()
        {
            // Common settings go first. The Optima-specific fields below overwrite only their own
            // controls.
            this.LoadSettingsCommon();

            // These four ERP fields pair one to one with the first four keys SaveSettings writes
            // after the common settings. The password goes through the same text box both ways.
            this.comboBoxERPDatabase.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaDatabase");
            this.comboBoxERPLogin.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaLogin");
            this.textBoxERPPassword.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaPassword");
            this.comboBoxERPPath.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaPath");
            // SaveSettings in this class does not write this key. LoadDBData passes the combo's
            // current text to SetConnectionString, so whatever is shown here decides which
            // database configuration the lists come from.
            this.comboBoxSQLDatabaseConfiguration.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SQLDatabaseConfiguration");
            // These two paths stand only until RefreshFolders runs, which replaces both from the
            // folder data.
            this.textBoxOPrintPDFTempFolder.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("PrintPDFTempFolder");
            this.textBoxOPhotoFilePath.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("photoFilePath");
            this.checkBoxGetPhotoWithoutAtribute.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("GetPhotoWithoutAtribute");
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored number falls
            // outside the control's Minimum and Maximum.
            this.numericUpDownOLastChangeXHours.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("LastChangeXHours");
            this.comboBoxOArticlePackageOnlyWithAttributeCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("ArticlePackageOnlyWithAttributeCode");
            this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("ArticleQuantityIsZeroWithoutAttributeCode");
            // Reads with getConfigValueBool2 while some keys below use getConfigValueBool. Each
            // key keeps the reader chosen for it, so changing the reader for one key can change
            // how a stored or missing value is read.
            this.checkBoxODefaultPrint.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("DefaultPrint");
            // The print ids go into Text as plain numbers. They show as names only once LoadDBData
            // binds these combos to the print lists.
            this.comboBoxODefaultPrintIdFS.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdFS").ToString();
            this.comboBoxODefaultPrintIdPA.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdPA").ToString();
            this.comboBoxODefaultPrintIdWZ.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdWZ").ToString();

            // A missing or empty setting leaves the combo blank, not at 0. That keeps "no price
            // type" apart from the "domyślna" entry, whose key is 0.
            var defaultDetalPriceTypeId = TalderixSettingsManager.SettingsManager.getConfigValueIntNullable("DefaultDetalPriceTypeId");
            if (defaultDetalPriceTypeId.HasValue)
                comboBoxDefaultDetalPriceType.Text = defaultDetalPriceTypeId.ToString();
            else
                comboBoxDefaultDetalPriceType.Text = "";

            // Same blank-versus-zero handling as the retail price type above, for the non-retail
            // combo.
            var defaultNotDetalPriceTypeId = TalderixSettingsManager.SettingsManager.getConfigValueIntNullable("DefaultNotDetalPriceTypeId");
            if (defaultNotDetalPriceTypeId.HasValue)
                comboBoxDefaultNotDetalPriceType.Text = defaultNotDetalPriceTypeId.ToString();
            else
                comboBoxDefaultNotDetalPriceType.Text = "";
            // This control and the VAT amount control below keep the NumericUpDown default range
            // of 0 to 100, because InitializeComponent sets no Minimum or Maximum for them. A
            // stored timeout of 120, for example, throws here and stops the rest of the load.
            this.numericUpDownOGetSalesInvoicePDFTimeOut.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("GetSalesInvoicePDFTimeOut");
            this.checkBoxOSetPodmiotGospodarczyByNIP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetPodmiotGospodarczyByNIP");
            this.checkBoxOSetSalesOrderPayment_ConfirmRO.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetSalesOrderPayment_ConfirmRO");
            this.numericUpDownOAddSalesOrder_DefVatAmount.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("AddSalesOrder_DefVatAmount");
            this.comboBoxOAtrSourceName.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("AtrSourceName");
            this.comboBoxOSalesOrderWarehouseCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SalesOrderWarehouseCode");
            this.comboBoxOSalesOrder_CustomerGroup.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SalesOrder_CustomerGroup");
            this.checkBoxOSalesOrder_AddCustomerToGroup.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SalesOrder_AddCustomerToGroup");
            this.checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SalesOrder_AddCustomerToGroupWhenNew");
            this.checkBoxOAddSalesOrder_CreateArticle.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("AddSalesOrder_CreateArticle");
            this.checkBoxOArticleQuantityFromLastTwoDays.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("ArticleQuantityFromLastTwoDays");
            this.checkBoxOSearchCustomerByNIP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("SearchCustomerByNIP");
            this.checkBoxOAcceptInvoice.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("AcceptInvoice");
            // Warehouse codes are stored as one semicolon-separated string. Hidden attributes and
            // price lists use their own list and dictionary readers below.
            var list = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("WarehouseCodeList");
            // Stored warehouses are added even when no database list has been loaded yet, so saved
            // choices still show up and survive the next save. Entries already present are only
            // checked, never added twice.
            if (list != null && list.Count > 0)
                foreach (var v in list)
                {
                    // Items.Contains compares with Equals, so string matching is case-sensitive. A
                    // stored "mag" next to a listed "MAG" is added as a second, checked entry.
                    if (!this.checkedListBoxOWarehouseCodeList.Items.Contains(v))
                    {
                        this.checkedListBoxOWarehouseCodeList.Items.Add(v, true);
                    }
                    else
                    { 
                        var ind = this.checkedListBoxOWarehouseCodeList.Items.IndexOf(v);
                        this.checkedListBoxOWarehouseCodeList.SetItemChecked(ind, true);
                    }
                }
            // Same add-or-check pattern as the warehouses, used for the hidden-attribute codes.
            var hlist = TalderixSettingsManager.SettingsManager.getConfigValueListOfStrings("ArticleHiddenAttriubes");
            if (hlist != null && hlist.Count > 0)
                foreach (var v in hlist)
                {
                    if (!this.checkedListBoxOArticleHiddenAttriubes.Items.Contains(v))
                    {
                        this.checkedListBoxOArticleHiddenAttriubes.Items.Add(v, true);
                    }
                    else
                    {
                        var ind = this.checkedListBoxOArticleHiddenAttriubes.Items.IndexOf(v);
                        this.checkedListBoxOArticleHiddenAttriubes.SetItemChecked(ind, true);
                    }
                }
            // Items are KeyValuePair<int,string>. Contains and IndexOf use struct equality, so an
            // item matches only when both the id and the name are equal. A renamed price list
            // shows up as a second entry.
            var plist = TalderixSettingsManager.SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic");
            if (plist != null && plist.Count > 0)
                foreach (var v in plist)
                {
                    if (!this.checkedListBoxOArticlePriceListDic.Items.Contains(v))
                    {
                        this.checkedListBoxOArticlePriceListDic.Items.Add(v, true);
                    }
                    else
                    {
                        var ind = this.checkedListBoxOArticlePriceListDic.Items.IndexOf(v);
                        this.checkedListBoxOArticlePriceListDic.SetItemChecked(ind, true);
                    }
                }

            // The price, acceptance and legacy module flags are plain check states. The four
            // module flags written here are the ones CheckModules tests.
            this.checkBoxONetPrices.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("NetPrices");
            this.checkBoxOAcceptRO.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("AcceptRO");
            this.checkBoxOModul_HAP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_HAP");
            this.checkBoxOModul_KB.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_KB");
            this.checkBoxOModul_KBP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_KBP");
            this.checkBoxOModul_MAG_HANDEL.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_MAG_HANDEL");
            // This rebuilds the subscription list from the visible keys before the stored checks
            // are applied.
            this.LoadSubscriptionModulesSettings();
            // The combo's one preset item only offers a value. Any typed text is loaded and saved
            // as it is.
            this.comboBoxOCustomerMode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("CustomerMode");
            this.checkBoxIncludeRecipeStock.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("IncludeRecipeStock");
            this.checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UpdateDefaultPriceOnCustomer");
            this.checkBoxSetTransactionTypeByVatNumber.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetTransactionTypeByVatNumber");
            this.checkBoxUseOssProcedure.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UseOssProcedure");
            this.checkBoxUseDefaultArticleVatRateForExport.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UseDefaultArticleVatRateForExport");
            this.checkBoxNotModifyDataOnCustomer.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("NotModifyDataOnCustomer");
            var autoupdateEnabled = TalderixSettingsManager.SettingsManager.getConfigValueBoolNullable("AutoupdateEnabled");
            // Unlike the base form, a missing AutoupdateEnabled key means enabled. The check only
            // reads the stored bool when the key exists.
            this.checkBoxAutoupdate.Checked = autoupdateEnabled ?? true; /* inne niz w bazowym FormWebserviceSetupBase - wartosci domyslla na true*/
            if (autoupdateEnabled != null)
                this.checkBoxAutoupdate.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("AutoupdateEnabled");
            // Setting Checked from code raises no Click event. Loading therefore neither runs the
            // immediate save in checkBoxAutoupdate_Click nor shows the preview warning in
            // checkBoxIsPreView_Click.
            this.checkBoxIsPreView.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("PreviewEnabled");
            this.checkBoxSkipSendDocumentToKsefToNaturalPerson.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SkipSendDocumentToKsefToNaturalPerson");
        }
        /// <summary>
        /// Writes each control back under the same key LoadSettings reads it from. If an exception
        /// is thrown part-way, for example a non-numeric print id, the method stops there and the
        /// final saveSettings call never runs.
        /// </summary>
        protected override void SaveSettings()
        {
            this.SaveSettingsCommon();

            TalderixSettingsManager.SettingsManager.setConfigValueString("photoFilePath", this.textBoxOPhotoFilePath.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("PrintPDFTempFolder", this.textBoxOPrintPDFTempFolder.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("GetPhotoWithoutAtribute", this.checkBoxGetPhotoWithoutAtribute.Checked);
            // The ERP keys are written after SaveSettingsCommon, so if a common key had the same
            // name, the value written here would be the one left in the store.
            TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaDatabase", this.comboBoxERPDatabase.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaLogin", this.comboBoxERPLogin.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaPassword", this.textBoxERPPassword.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaPath", this.comboBoxERPPath.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueInt("LastChangeXHours", Convert.ToInt32(this.numericUpDownOLastChangeXHours.Value));
            TalderixSettingsManager.SettingsManager.setConfigValueString("ArticlePackageOnlyWithAttributeCode", this.comboBoxOArticlePackageOnlyWithAttributeCode.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("ArticleQuantityIsZeroWithoutAttributeCode", this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("ArticleQuantityFromLastTwoDays", this.checkBoxOArticleQuantityFromLastTwoDays.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("DefaultPrint", this.checkBoxODefaultPrint.Checked);
            // SelectedValue holds the bound print id after LoadDBData has run. Before that it is
            // null and the typed text is used instead. Convert.ToInt32 throws on non-numeric text,
            // and the save stops at that point.
            TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdFS", Convert.ToInt32(this.comboBoxODefaultPrintIdFS.SelectedValue ?? this.comboBoxODefaultPrintIdFS.Text));
            TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdPA", Convert.ToInt32(this.comboBoxODefaultPrintIdPA.SelectedValue ?? this.comboBoxODefaultPrintIdPA.Text));
            TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdWZ", Convert.ToInt32(this.comboBoxODefaultPrintIdWZ.SelectedValue ?? this.comboBoxODefaultPrintIdWZ.Text));

            // Blank text is stored as an empty string rather than converted, because
            // Convert.ToInt32 on empty text would throw.
            if (string.IsNullOrWhiteSpace(this.comboBoxDefaultNotDetalPriceType.Text))
                TalderixSettingsManager.SettingsManager.setConfigValueString("DefaultNotDetalPriceTypeId", string.Empty);
            else
                TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultNotDetalPriceTypeId", Convert.ToInt32(this.comboBoxDefaultNotDetalPriceType.SelectedValue ?? this.comboBoxDefaultNotDetalPriceType.Text));

            if (string.IsNullOrWhiteSpace(this.comboBoxDefaultDetalPriceType.Text))
                TalderixSettingsManager.SettingsManager.setConfigValueString("DefaultDetalPriceTypeId", string.Empty);
            else
                TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultDetalPriceTypeId", Convert.ToInt32(this.comboBoxDefaultDetalPriceType.SelectedValue ?? this.comboBoxDefaultDetalPriceType.Text));
            // The timeout and VAT amount come from NumericUpDown controls that have no decimal
            // places set, so Convert.ToInt32 gets whole numbers and stores them as they are.
            TalderixSettingsManager.SettingsManager.setConfigValueInt("GetSalesInvoicePDFTimeOut", Convert.ToInt32(this.numericUpDownOGetSalesInvoicePDFTimeOut.Value));
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SetPodmiotGospodarczyByNIP", this.checkBoxOSetPodmiotGospodarczyByNIP.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SetSalesOrderPayment_ConfirmRO", this.checkBoxOSetSalesOrderPayment_ConfirmRO.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueInt("AddSalesOrder_DefVatAmount", Convert.ToInt32(this.numericUpDownOAddSalesOrder_DefVatAmount.Value));
            TalderixSettingsManager.SettingsManager.setConfigValueString("AtrSourceName", this.comboBoxOAtrSourceName.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("SalesOrderWarehouseCode", this.comboBoxOSalesOrderWarehouseCode.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueString("SalesOrder_CustomerGroup", this.comboBoxOSalesOrder_CustomerGroup.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SalesOrder_AddCustomerToGroup", this.checkBoxOSalesOrder_AddCustomerToGroup.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SalesOrder_AddCustomerToGroupWhenNew", this.checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("AddSalesOrder_CreateArticle", this.checkBoxOAddSalesOrder_CreateArticle.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SearchCustomerByNIP", this.checkBoxOSearchCustomerByNIP.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("AcceptInvoice", this.checkBoxOAcceptInvoice.Checked);
            // Only checked items are saved. Unchecked entries from the database list are dropped
            // from the setting.
            TalderixSettingsManager.SettingsManager.setConfigValueListOfString("ArticleHiddenAttriubes", this.checkedListBoxOArticleHiddenAttriubes.CheckedItems.OfType<string>().ToList());
            // A duplicate id among checked items would make ToDictionary throw. Ids come from a
            // dictionary, so each id appears once unless the same id was added under two names.
            TalderixSettingsManager.SettingsManager.setConfigValueDictionaryIntString("ArticlePriceListDic", this.checkedListBoxOArticlePriceListDic.CheckedItems.Cast<KeyValuePair<int, string>>().ToDictionary(x => x.Key, x => x.Value));
            // Like the hidden attributes, only checked warehouse codes are kept. OfType<string>
            // skips any item that is not a string.
            TalderixSettingsManager.SettingsManager.setConfigValueSemicolonStringList("WarehouseCodeList", this.checkedListBoxOWarehouseCodeList.CheckedItems.OfType<string>().ToList());
            TalderixSettingsManager.SettingsManager.setConfigValueBool("NetPrices", this.checkBoxONetPrices.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("AcceptRO", this.checkBoxOAcceptRO.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueString("CustomerMode", this.comboBoxOCustomerMode.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_KB", this.checkBoxOModul_KB.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_MAG_HANDEL", this.checkBoxOModul_MAG_HANDEL.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_HAP", this.checkBoxOModul_HAP.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_KBP", this.checkBoxOModul_KBP.Checked);
            // Writes only the modules present in the list box, that is the visible keys.
            this.SaveSubscriptionModulesSettings();
            TalderixSettingsManager.SettingsManager.setConfigValueBool("IncludeRecipeStock", this.checkBoxIncludeRecipeStock.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("UpdateDefaultPriceOnCustomer", this.checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked);
            // The delivery attribute is saved here but not read in LoadSettings. LoadDBData
            // restores it from settings when it fills the combo.
            TalderixSettingsManager.SettingsManager.setConfigValueString("DeliveryAttributeCode", cboDocumentAtrCodes.Text);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SetTransactionTypeByVatNumber", this.checkBoxSetTransactionTypeByVatNumber.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("UseOssProcedure", this.checkBoxUseOssProcedure.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("UseDefaultArticleVatRateForExport", this.checkBoxUseDefaultArticleVatRateForExport.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("NotModifyDataOnCustomer", this.checkBoxNotModifyDataOnCustomer.Checked);
            // CreateScheduledTasks reads this stored key to decide whether the autoupdate task is
            // enabled. The task follows a change only after the setting has been saved and the
            // tasks have been registered again.
            TalderixSettingsManager.SettingsManager.setConfigValueBool("AutoupdateEnabled", this.checkBoxAutoupdate.Checked);
            TalderixSettingsManager.SettingsManager.setConfigValueBool("PreviewEnabled", this.checkBoxIsPreView.Checked);  // preview
            TalderixSettingsManager.SettingsManager.setConfigValueBool("SkipSendDocumentToKsefToNaturalPerson", this.checkBoxSkipSendDocumentToKsefToNaturalPerson.Checked);
            // Called last, so it covers every value set above.
            TalderixSettingsManager.SettingsManager.saveSettings();
        }
        /// <summary>
        /// Replaces list contents with database results and reapplies saved selections afterwards,
        /// because Items.Clear also removes every check. The price-type and print combos are
        /// switched to data binding here, so that SaveSettings can read ids from SelectedValue.
        /// </summary>
        protected override void LoadDBData()
        {
            // The connection uses what is currently typed in the SQL controls, not the saved
            // settings, so unsaved edits take effect for this load.
            databaseService.SetConnectionString(comboBoxSQLServerName.Text, textBoxSQLUserID.Text, textBoxSQLPassword.Text, comboBoxSQLDatabase.Text, checkBoxSQLTrustedConnection.Checked, this.comboBoxSQLDatabaseConfiguration.Text);
            // The group names go into the article group combo in the order the query returns them.
            var groupList = databaseService.GetGroups();
            // Each list is replaced only when the database returned items. A failed or empty query
            // leaves the current items, including ones typed or loaded from settings.
            if (groupList != null && groupList.Count > 0)
            {
                this.comboBoxArticleGroupName.Items.Clear();
                this.comboBoxArticleGroupName.Items.AddRange(groupList.ToArray());
            }

            // gList is used twice: for the NIP customer-group combo here and for the sales-order
            // customer-group combo further down.
            var gList = databaseService.GetCustomerGroupsNames();
            if (gList != null && gList.Count > 0)
            {
                this.comboBoxarticleGroupName_GetCustomerListByNIP.Items.Clear();
                this.comboBoxarticleGroupName_GetCustomerListByNIP.Items.AddRange(gList.ToArray());
            }

            // One warehouse query feeds both the warehouse checked list and the sales-order
            // warehouse combo.
            var wList = databaseService.GetWarehousesActiveSymbols();
            // Checks are restored from the saved settings, not from the current checkmarks, so
            // unsaved check changes are lost when the list is reloaded.
            var wSelectedList = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("WarehouseCodeList");
            if (wList != null && wList.Count > 0)
            {
                // Clearing before AddRange limits the list to the codes the database returned. A
                // code LoadSettings added that the database no longer returns is dropped here, and
                // it is then dropped from the setting on the next save.
                this.checkedListBoxOWarehouseCodeList.Items.Clear();
                this.checkedListBoxOWarehouseCodeList.Items.AddRange(wList.ToArray());
                if(wSelectedList!=null)
                    foreach (var v in wSelectedList)
                    {
                        // Checks come back by exact string match, so a saved code that differs
                        // only in case stays unchecked.
                        var idx = this.checkedListBoxOWarehouseCodeList.Items.IndexOf(v);
                        if (idx > -1)
                            this.checkedListBoxOWarehouseCodeList.SetItemChecked(idx, true);
                    }

                this.comboBoxOSalesOrderWarehouseCode.Items.Clear();
                this.comboBoxOSalesOrderWarehouseCode.Items.AddRange(wList.ToArray());
            }
            // One attribute-code result fills two single-choice combos and the hidden-attributes
            // list.
            var aList = databaseService.GetArticlesAttributesCodes();
            var haList = TalderixSettingsManager.SettingsManager.getConfigValueListOfStrings("ArticleHiddenAttriubes");
            if (aList != null && aList.Count > 0)
            {
                this.comboBoxOArticlePackageOnlyWithAttributeCode.Items.Clear();
                this.comboBoxOArticlePackageOnlyWithAttributeCode.Items.AddRange(aList.ToArray());
                this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Items.Clear();
                this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Items.AddRange(aList.ToArray());
                this.checkedListBoxOArticleHiddenAttriubes.Items.Clear();
                this.checkedListBoxOArticleHiddenAttriubes.Items.AddRange(aList.ToArray());
                foreach (var v in haList)
                {
                    var idx = this.checkedListBoxOArticleHiddenAttriubes.Items.IndexOf(v);
                    if (idx > -1)
                        this.checkedListBoxOArticleHiddenAttriubes.SetItemChecked(idx, true);
                }
            }
            // plist holds the id/name pairs from the database and clist the saved choices. Both
            // are enumerated as key/value pairs of id and name.
            var plist = databaseService.GetArticlePriceListDic();
            var clist = TalderixSettingsManager.SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic");
            if (plist != null && plist.Count > 0)
            {
                // Two separate dictionaries and BindingSources keep the two price-type combos from
                // sharing a current position. With one source, picking in one combo would move the
                // other. Key -1 is the blank entry and 0 is "domyślna". A database id of -1 or 0
                // would make Add throw.
                var priceTypeOptions = new Dictionary<int, string>();
                var priceTypeOptions2 = new Dictionary<int, string>();
                priceTypeOptions.Add(-1, "");
                priceTypeOptions2.Add(-1, "");
                priceTypeOptions.Add(0, "domyślna");
                priceTypeOptions2.Add(0, "domyślna");

                this.checkedListBoxOArticlePriceListDic.Items.Clear();
                // Each database entry goes into the checked list as a key/value pair and into both
                // price-type dictionaries under its id.
                foreach (var item in plist)
                {
                    this.checkedListBoxOArticlePriceListDic.Items.Add(item);
                    priceTypeOptions.Add(item.Key, item.Value);
                    priceTypeOptions2.Add(item.Key, item.Value);
                }

                // As in LoadSettings, a saved entry is checked only when both its id and its name
                // match a database entry. A saved entry whose name has changed ends up unchecked,
                // and the next save drops it.
                foreach (var item in clist)
                { 
                    var idx = this.checkedListBoxOArticlePriceListDic.Items.IndexOf(item);
                    if (idx > -1)
                        this.checkedListBoxOArticlePriceListDic.SetItemChecked(idx, true);
                }

                BindingSource bsDetal = new BindingSource();
                bsDetal.DataSource = priceTypeOptions2;

                BindingSource bsNotDetal = new BindingSource();
                bsNotDetal.DataSource = priceTypeOptions;

                // The current text is read before DataSource is set, because binding replaces the
                // text. Text that is not a number maps to -1, the blank entry. For example, ""
                // selects -1 and "3" selects id 3 if it exists.
                int defDetalPriceTypeId;
                if (!int.TryParse(this.comboBoxDefaultDetalPriceType.Text, out defDetalPriceTypeId))
                    defDetalPriceTypeId = -1;

                int defNotDetalPriceTypeId;
                if (!int.TryParse(this.comboBoxDefaultNotDetalPriceType.Text, out defNotDetalPriceTypeId))
                    defNotDetalPriceTypeId = -1;

                // DataSource is set first, then DisplayMember and ValueMember, then SelectedValue.
                // SelectedValue can only find an entry once the key member is known. A stored id
                // that is not among the keys, such as 7 when the database has ids 1 to 5, leaves
                // the combo with no selection.
                this.comboBoxDefaultDetalPriceType.DataSource = bsDetal;
                this.comboBoxDefaultDetalPriceType.DisplayMember = "Value";
                this.comboBoxDefaultDetalPriceType.ValueMember = "Key";
                this.comboBoxDefaultDetalPriceType.SelectedValue = defDetalPriceTypeId;

                this.comboBoxDefaultNotDetalPriceType.DataSource = bsNotDetal;
                this.comboBoxDefaultNotDetalPriceType.DisplayMember = "Value";
                this.comboBoxDefaultNotDetalPriceType.ValueMember = "Key";
                this.comboBoxDefaultNotDetalPriceType.SelectedValue = defNotDetalPriceTypeId;
            }
            var deliveryAttributeCode = TalderixSettingsManager.SettingsManager.getConfigValueString("DeliveryAttributeCode");
            var documentAttributeCodes = databaseService.GetDocumentAttributesCodes();
            // Document attribute codes fill both the source-name combo and the delivery-attribute
            // combo from the same result.
            if (documentAttributeCodes != null && documentAttributeCodes.Count > 0)
            {
                this.comboBoxOAtrSourceName.Items.Clear();
                this.comboBoxOAtrSourceName.Items.AddRange(documentAttributeCodes.ToArray());

                cboDocumentAtrCodes.Items.Clear();
                cboDocumentAtrCodes.Items.AddRange(documentAttributeCodes.ToArray());
                // The saved delivery code is selected only when it is in the loaded list.
                // Otherwise the combo keeps no selection.
                if (!string.IsNullOrWhiteSpace(deliveryAttributeCode) && cboDocumentAtrCodes != null && cboDocumentAtrCodes.Items != null && cboDocumentAtrCodes.Items.IndexOf(deliveryAttributeCode) > -1)
                    cboDocumentAtrCodes.SelectedIndex = cboDocumentAtrCodes.Items.IndexOf(deliveryAttributeCode);
            }
            // This combo is filled from the same gList result as the NIP customer-group combo. An
            // empty result leaves its items as they were.
            if (gList != null && gList.Count > 0)
            {
                this.comboBoxOSalesOrder_CustomerGroup.Items.Clear();
                this.comboBoxOSalesOrder_CustomerGroup.Items.AddRange(gList.ToArray());
            }

            // Each print combo gets its own BindingSource, so the three print combos keep separate
            // current positions.
            var pList1_FS = databaseService.GetFSPrints();
            if (pList1_FS != null && pList1_FS.Count > 0)
            {
                // Key/Value binding means SelectedValue returns the print id that SaveSettings
                // stores.
                BindingSource source = new BindingSource();
                source.DataSource = pList1_FS;
                this.comboBoxODefaultPrintIdFS.DataSource = source;
                this.comboBoxODefaultPrintIdFS.DisplayMember = "Value";
                this.comboBoxODefaultPrintIdFS.ValueMember = "Key";
            }

            var pList1_PA = databaseService.GetFSPrints();
            if (pList1_PA != null && pList1_PA.Count > 0)
            {
                BindingSource source = new BindingSource();
                source.DataSource = pList1_PA;
                this.comboBoxODefaultPrintIdPA.DataSource = source;
                this.comboBoxODefaultPrintIdPA.DisplayMember = "Value";
                this.comboBoxODefaultPrintIdPA.ValueMember = "Key";
            }

            var pList1_WZ = databaseService.GetWZPrints();
            if (pList1_WZ != null && pList1_WZ.Count > 0)
            {
                BindingSource source2 = new BindingSource();
                source2.DataSource = pList1_WZ;
                this.comboBoxODefaultPrintIdWZ.DataSource = source2;
                this.comboBoxODefaultPrintIdWZ.DisplayMember = "Value";
                this.comboBoxODefaultPrintIdWZ.ValueMember = "Key";
            }

        }

        protected override void CustomizeConfigurationPagesView()
        {
            base.CustomizeConfigurationPagesView();

            // This variant has no courier settings, so the tab is removed after the base has set
            // up the pages.
            this.tabControlConfiguration.TabPages.Remove(this.tabPageCouriers);
        }

        /// <summary>
        /// Checks run in this order: base folders, then photo, then PDF. The first failure stops
        /// the rest.
        /// </summary>
        protected override bool checkDirectories(bool confirmCreate)
        {
            if (!base.checkDirectories(confirmCreate))
            {
                return false;
            }
            if (!this.checkDirectory(this.textBoxOPhotoFilePath.Text, "Foto", confirmCreate))
            {
                return false;
            }
            return this.checkDirectory(this.textBoxOPrintPDFTempFolder.Text, "PDF", confirmCreate);
        }

        protected override void RefreshFolders()
        {
            base.RefreshFolders();

            // The photo and PDF paths always come from the shared folder data and are not typed by
            // the user. Both text boxes are read-only.
            this.textBoxOPhotoFilePath.Text = this.GetDirectoryData("Photo", false);
            this.textBoxOPrintPDFTempFolder.Text = this.GetDirectoryData("Pdf", false);
        }

        /// <summary>
        /// At least one module must be chosen, either a legacy checkbox or a visible subscription
        /// module. The exception message is the text the user sees.
        /// </summary>
        protected override void CheckModules()
        {
            base.CheckModules();

            // Worked case: all four legacy boxes clear with "Podstawowy" checked passes. All four
            // clear with no visible module checked throws. Any legacy box checked passes whatever
            // the subscription list holds.
            bool allLegacyModulesUnchecked =
                !this.checkBoxOModul_KB.Checked &&
                !this.checkBoxOModul_HAP.Checked &&
                !this.checkBoxOModul_KBP.Checked &&
                !this.checkBoxOModul_MAG_HANDEL.Checked;

            if (allLegacyModulesUnchecked && !this.HasAnySelectedSubscriptionModule())
            {
                throw new Exception("Zaznacz minimum jeden moduł");
            }
        }

        /// <summary>
        /// This rebuilds the list from scratch, so calling it again never duplicates entries.
        /// </summary>
        private void InitializeSubscriptionModulesUi()
        {
            // The field is null only before InitializeComponent has created the list box. In that
            // case nothing is built.
            if (this.checkedListBoxSubscriptionModules == null)
            {
                return;
            }

            this.checkedListBoxSubscriptionModules.Items.Clear();
            // Filtering keeps the order of subscriptionModuleUiItems, so the list reads
            // Podstawowy, Logistyka Basic, Logistyka Pro. Cast<object> is there because AddRange
            // takes an object array.
            this.checkedListBoxSubscriptionModules.Items.AddRange(
                this.subscriptionModuleUiItems
                    .Where(module => visibleSubscriptionModuleKeys.Contains(module.ConfigKey))
                    .Cast<object>()
                    .ToArray());
        }

        /// <summary>
        /// Because the items are rebuilt first, a reload throws away any unsaved checks: each
        /// visible module ends up with exactly the flag read for its key.
        /// </summary>
        private void LoadSubscriptionModulesSettings()
        {
            this.InitializeSubscriptionModulesUi();

            // Position i matches both the item and its check state. SetItemChecked works by index,
            // so the list must not change during the loop.
            for (int i = 0; i < this.checkedListBoxSubscriptionModules.Items.Count; i++)
            {
                SubscriptionModuleUiItem module = this.checkedListBoxSubscriptionModules.Items[i] as SubscriptionModuleUiItem;
                // Only SubscriptionModuleUiItem objects are added above, so a non-module item
                // would simply keep its check state.
                if (module == null)
                {
                    continue;
                }

                bool isChecked = TalderixSettingsManager.SettingsManager.getConfigValueBool2(module.ConfigKey);
                this.checkedListBoxSubscriptionModules.SetItemChecked(i, isChecked);
            }
        }

        /// <summary>
        /// Each visible module key gets an explicit true or false, so unchecking a module
        /// overwrites an earlier true.
        /// </summary>
        private void SaveSubscriptionModulesSettings()
        {
            // With no list box, nothing is written, so every stored module flag stays as it was.
            if (this.checkedListBoxSubscriptionModules == null)
            {
                return;
            }

            // The keys are taken from the list box items, and IsSubscriptionModuleChecked then
            // looks each one up again by key. ToList is needed because ForEach is a List method.
            this.checkedListBoxSubscriptionModules.Items
                .OfType<SubscriptionModuleUiItem>()
                .Select(module => module.ConfigKey)
                .ToList()
                .ForEach(configKey => TalderixSettingsManager.SettingsManager.setConfigValueBool(configKey, this.IsSubscriptionModuleChecked(configKey)));
        }

        /// <summary>
        /// Runs over the full module list, but hidden modules always read as unchecked, so only
        /// visible ones can pass validation.
        /// </summary>
        private bool HasAnySelectedSubscriptionModule()
        {
            // Example: with only Logistyka Pro checked, Exists tests the first four keys as false
            // and stops with true at the fifth.
            return this.subscriptionModuleUiItems.Exists(x => this.IsSubscriptionModuleChecked(x.ConfigKey));
        }

        /// <summary>
        /// Case-insensitive match on the key. A key not in the list box, or a missing list box,
        /// counts as unchecked.
        /// </summary>
        private bool IsSubscriptionModuleChecked(string configKey)
        {
            if (this.checkedListBoxSubscriptionModules == null)
            {
                return false;
            }

            // This is a linear scan over the list box. A key that is not found falls through to
            // false, the same result as an unchecked item.
            for (int i = 0; i < this.checkedListBoxSubscriptionModules.Items.Count; i++)
            {
                SubscriptionModuleUiItem module = this.checkedListBoxSubscriptionModules.Items[i] as SubscriptionModuleUiItem;
                if (module == null || !string.Equals(module.ConfigKey, configKey, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // The check state is read at index i, the same index the matching item came from.
                return this.checkedListBoxSubscriptionModules.GetItemChecked(i);
            }

            return false;
        }

        /// <summary>
        /// The loader and WS task names include the instance name. For example, instance "A" gives
        /// "TalderixOptimaWebService_A_Loader". The autoupdate name has no instance part, so every
        /// instance on a machine shares one autoupdate task.
        /// </summary>
        protected override void RefreshSchedTaskNames()
        {
            this.textBoxSchedName_Loader.Text = string.Format("TalderixOptimaWebService_{0}_Loader", this.comboBoxInstanceName.Text);
            this.textBoxSchedName_WS.Text = string.Format("TalderixOptimaWebService_{0}", this.comboBoxInstanceName.Text);
            this.textBoxSchedName_Autoupdate.Text = "TalderixOptimaWebService_Autoupdate";
        }

        /// <summary>
        /// Accepts a server certificate only when there are no policy errors.
        /// </summary>
        static bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }
        /// <summary>
        /// Runs the listed service tests in order on the background worker. Each test records its
        /// own result, so one failure does not stop the others.
        /// </summary>
        protected override void RunTesting(BackgroundWorker backgroundWorkerTesting)
        {
            // The order matters. SendXMLLoaded needs the identifier that SendXML stores, so
            // SendXML must run before it.
            this.ItemTestingList = new List<SetupPageItemTesting>()
            {
                new SetupPageItemTesting()          { TestNo = 0, ItemTestingType = ItemTestingTypes.DbVersion, IsEnabled = true, Title = "Wersja bazy dancyh"},
                new SetupPageItemTesting()          { TestNo = 1, ItemTestingType = ItemTestingTypes.WsLogin, IsEnabled = true, Title = "Połączenie z WS" },
                new SetupPageItemTesting()          { TestNo = 2, ItemTestingType = ItemTestingTypes.WsGetArticlePackageCount, IsEnabled = true, Title = "Karty towarowe (ilość paczek)" },
                new SetupPageItemTesting()          { TestNo = 3, ItemTestingType = ItemTestingTypes.WsSendXML, IsEnabled = true, Title = "SendXML" },
                new SetupPageItemTesting()          { TestNo = 4, ItemTestingType = ItemTestingTypes.WsGetSalesDocumentByWaybill, IsEnabled = true, Title = "Pobierz dok. sprzedaży po LP" },
                new SetupPageItemTesting()          { TestNo = 5, ItemTestingType = ItemTestingTypes.WsSendXMLLoaded, IsEnabled = true, Title = "SendXML Loader" },
                new SetupPageItemTesting()          { TestNo = 6, ItemTestingType = ItemTestingTypes.WsGetArticlePackage, IsEnabled = true, Title = "Karty towarowe (paczka 1)" },
                new SetupPageItemTesting()          { TestNo = 7, ItemTestingType = ItemTestingTypes.WsExportOrders, IsEnabled = true, Title = "Eksport zamówień" },
                new SetupPageItemTesting()          { TestNo = 8, ItemTestingType = ItemTestingTypes.Autoupdater, IsEnabled = true, Title = "Auto aktualizacja" },
            };

            // ss supplies the settings file path and the service name that the database script run
            // receives.
            var ss = new MidaNo.ServiceOptima.SettingsService();

            // Tests read the settings file the service uses, not the values currently in the form.
            TalderixSettingsManager.SettingsManager.initialize(ss.SettingsFileName);
            // The progress counter goes up twice per test: once at the start and once on success
            // or error. For example, 9 tests report up to 18.
            int i = 0;
            // Results from an earlier run are cleared on every enabled item before any test
            // starts, so the list does not mix old and new outcomes.
            ItemTestingList.Where(a => a.IsEnabled).ToList().ForEach(a =>
            {
                a.ItemTestingResultType = ItemTestingResultTypes.Unset;
                a.ErrorMessage = string.Empty;
                a.ResponseText = string.Empty;
            });
            // The first LoginAndPass entry is split on a space: the first token is the user and
            // the second is the password. An entry with no space throws here, outside the per-test
            // try, so the whole run fails.
            var c = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("LoginAndPass").FirstOrDefault().Split(new char[] { ' ' });
            // For an entry "u1 p1", log is "u1" and pass is "p1", and any further tokens are
            // ignored. Two spaces in a row give an empty password, because Split keeps empty
            // tokens.
            string log = c[0];
            string pass = c[1];

            // UriBuilder takes an address without a scheme as http, so a stored "host:8080" still
            // builds an endpoint.
            var uri = new UriBuilder((TalderixSettingsManager.SettingsManager.getConfigValueString("SoapAddress")));
            // Only the host is replaced. Scheme, port and path are kept.
            if (TalderixSettingsManager.SettingsManager.getConfigValueBool("ForTestsLocalAddress"))
                uri.Host = "localhost";
            // BasicHttpBinding talks plain SOAP over HTTP unless the HTTPS branch below switches
            // it to transport security.
            var basicHttpBinding = new System.ServiceModel.BasicHttpBinding();
            // Maximum message sizes and 5-minute timeouts let the large article package responses
            // get through.
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            basicHttpBinding.MaxBufferSize = int.MaxValue;
            basicHttpBinding.MaxBufferPoolSize = long.MaxValue;
            basicHttpBinding.OpenTimeout = new TimeSpan(0, 5, 0);
            basicHttpBinding.CloseTimeout = new TimeSpan(0, 5, 0);
            basicHttpBinding.SendTimeout = new TimeSpan(0, 5, 0);
            basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);
            // HTTPS mode comes from the checkbox on the form, not from the settings file that the
            // rest of the test run reads.
            if (this.checkBoxHTTPSMode.Checked)
            {
                basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;
            }
            // "/SOAPService" is appended to the full service address.
            System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(string.Format("{0}/SOAPService", uri.Uri));

            // A single client serves every test. If a call faults the channel, later calls on it
            // throw, and each of those is recorded as an error of its own test.
            var soap = new ServiceReferenceTestingClient.SOAPServiceClient(basicHttpBinding, endpointAddress);

            foreach (var item in ItemTestingList.Where(a => a.IsEnabled))
            {
                try
                {
                    // Reported before the call, so the title is visible while a slow call is still
                    // pending.
                    backgroundWorkerTesting.ReportProgress(++i, item.Title);
                    switch (item.ItemTestingType)
                    {
                        case ItemTestingTypes.DbVersion:
                            if (string.IsNullOrWhiteSpace(TalderixSettingsManager.SettingsManager.getConfigValueString("SQLServerName")))
                            {
                                item.ErrorMessage = "Brak konfiguracji połączenia do bazy danych - pomijam test";
                                item.ItemTestingResultType = ItemTestingResultTypes.Warn;
                            }
                            else
                            {
                                // The DB test applies the update scripts. It reports whether
                                // anything changed, not just the version.
                                if (SetupUpdateService.RunDbScripts(TalderixSettingsManager.SettingsManager.getConfigValueString("SQLServerName"),
                                    TalderixSettingsManager.SettingsManager.getConfigValueString("SQLUserID"),
                                    TalderixSettingsManager.SettingsManager.getConfigValueString("SQLPassword"),
                                    TalderixSettingsManager.SettingsManager.getConfigValueString("SQLDatabase"),
                                    TalderixSettingsManager.SettingsManager.getConfigValueBool("SQLTrustedConnection"), ss.ServiceName))
                                {
                                    item.ResponseText = "Zaktualizowano bazę";
                                }
                                else
                                    item.ResponseText = "Baza jest aktualna";
                            }
                            break;
                        case ItemTestingTypes.WsGetSalesDocumentByWaybill:
                            // A fixed test waybill is used. An empty result is accepted and shows
                            // as empty text.
                            var d = soap.GetSalesDocumentByWaybill(new ServiceReferenceTestingClient.GetSalesDocumentByWaybillRequest()
                            {
                                user = log,
                                password = pass,
                                waybill = "123456789",
                                courierType = ServiceReferenceTestingClient.CourierType.DHL,
                            });
                            item.ResponseText = d.GetSalesDocumentByWaybillResult == null ? string.Empty : d.GetSalesDocumentByWaybillResult.DocumentNumber;
                            break;

                        case ItemTestingTypes.WsLogin:
                            // A null timestamp is thrown as an exception, so the catch below
                            // records it as Error with the shared empty-data message.
                            var a = soap.GetServerTimestamp(new ServiceReferenceTestingClient.GetServerTimestampRequest() { user = log, password = pass });

                            if (a.GetServerTimestampResult != null)
                                item.ResponseText = a.GetServerTimestampResult.GetValueOrDefault().ToString();
                            else
                                throw new Exception(FormWebserviceSetupBase.wsErrorEmptyData);
                            break;

                        // A count of 0 is a warning, a negative count is an error and a positive
                        // count is OK.
                        case ItemTestingTypes.WsGetArticlePackageCount:
                            var r = soap.GetArticlePackageCount(new ServiceReferenceTestingClient.GetArticlePackageCountRequest()
                            {
                                user = log,
                                password = pass
                            });
                            item.ResponseText = r.GetArticlePackageCountResult.ToString();
                            if (r.GetArticlePackageCountResult == 0)
                            {
                                item.ErrorMessage = "Brak paczek do pobrania. Czy to jest OK?";
                                item.ItemTestingResultType = ItemTestingResultTypes.Warn;
                            }

                            if (r.GetArticlePackageCountResult < 0)
                            {
                                item.ErrorMessage = FormWebserviceSetupBase.wsErrorIncorrectResponse;
                                item.ItemTestingResultType = ItemTestingResultTypes.Error;
                            }
                            if (r.GetArticlePackageCountResult > 0)
                                item.ItemTestingResultType = ItemTestingResultTypes.OK;
                            break;

                        case ItemTestingTypes.WsGetArticlePackage:
                            var r2 = soap.GetArticlePackage(new ServiceReferenceTestingClient.GetArticlePackageRequest()
                            {
                                user = log,
                                password = pass,
                                packageNumber = 1
                            });
                            item.ResponseText = r2.GetArticlePackageResult.ToString();
                            // The response only has to start with '<' to count as XML here. It is
                            // not parsed.
                            if (!item.ResponseText.StartsWith("<"))
                            {
                                item.ErrorMessage = FormWebserviceSetupBase.wsErrorIncorrectResponse;
                                item.ItemTestingResultType = ItemTestingResultTypes.Error;
                            }
                            else
                                item.ItemTestingResultType = ItemTestingResultTypes.OK;
                            break;

                        case ItemTestingTypes.WsSendXML:
                            // A relative path, resolved against the process's current directory.
                            var b = System.IO.File.ReadAllBytes("SendXmlText.xml");
                            var r3 = soap.SendXML(new ServiceReferenceTestingClient.SendXMLRequest()
                            {
                                user = log,
                                password = pass,
                                message = b
                            });
                            item.ResponseText = r3.SendXMLResult.ToString();
                            // Both conditions must hold: the text starts with '<' and contains the
                            // exact "<ok>1</ok>" element. Whitespace or attributes inside that
                            // element make the match fail.
                            if (!item.ResponseText.StartsWith("<") || item.ResponseText.IndexOf("<ok>1</ok>") < 0)
                            {
                                item.ErrorMessage = FormWebserviceSetupBase.wsErrorIncorrectResponse;
                                item.ItemTestingResultType = ItemTestingResultTypes.Error;
                            }
                            else
                            {
                                // The identifier from the <message> element is kept in a static
                                // field for the SendXMLLoaded test. A missing or blank value fails
                                // this test.
                                FormWebserviceSetupBase.SendXMLGuidTempTesting = XDocument.Parse(item.ResponseText).Descendants("message").FirstOrDefault()?.Value;
                                if (string.IsNullOrWhiteSpace(FormWebserviceSetupBase.SendXMLGuidTempTesting))
                                    throw new Exception("Brak guid");
                                item.ItemTestingResultType = ItemTestingResultTypes.OK;
                            }
                            break;

                        case ItemTestingTypes.WsSendXMLLoaded:
                            if (string.IsNullOrWhiteSpace(FormWebserviceSetupBase.SendXMLGuidTempTesting))
                                throw new Exception("Brak guid przesłanego pliku");
                            // Polls up to 15 times, one second apart, so about 15 seconds at most.
                            // The loop stops as soon as the response no longer carries the pending
                            // marker.
                            var c1 = 15;
                            ServiceReferenceTestingClient.GetSalesOrderStatusResponse r4;
                            while (c1 > 0)

                            {
                                c1--;
                                r4 = soap.GetSalesOrderStatus(new ServiceReferenceTestingClient.GetSalesOrderStatusRequest()
                                {
                                    user = log,
                                    password = pass,
                                    identifier = FormWebserviceSetupBase.SendXMLGuidTempTesting
                                });
                                item.ResponseText = r4.GetSalesOrderStatusResult.ToString();
                                if (item.ResponseText.IndexOf("<messageId>-5</messageId>") <= 0)
                                    break;
                                // Sleep blocks the thread running the tests, so each poll adds up
                                // to a second to the run.
                                System.Threading.Thread.Sleep(1000);
                            }

                            // Only the two listed texts count as a valid outcome for the test
                            // order. Any other XML, or any non-XML response, is an error.
                            if (!item.ResponseText.StartsWith("<") || (item.ResponseText.IndexOf("[Kod] pozycji") < 0 && item.ResponseText.IndexOf("Istnieje zatwierdzony dokument") < 0))
                            {
                                item.ErrorMessage = FormWebserviceSetupBase.wsErrorIncorrectResponse;
                                item.ItemTestingResultType = ItemTestingResultTypes.Error;
                            }
                            else
                            {
                                // Parsing checks that the text is well-formed XML. A parse failure
                                // throws into the catch, which sets the result to Error even
                                // though the text check above passed.
                                var xDoc = XDocument.Parse(item.ResponseText);
                                item.ItemTestingResultType = ItemTestingResultTypes.OK;
                            }
                            break;
                        case ItemTestingTypes.WsExportOrders:
                            // Asks for at most 30 orders from the last two months. Only the count
                            // is shown, and null counts as 0.
                            var res5 = soap.GetSalesOrderList2(new ServiceReferenceTestingClient.GetSalesOrderList2Request()
                            {
                                user = log,
                                password = pass,
                                dateFrom = DateTime.Today.AddMonths(-2),
                                excludeAtomStore = true,
                                top = 30,
                                withAttribute = true
                            });
                            item.ItemTestingResultType = ItemTestingResultTypes.OK;
                            // Example: a result array of 12 orders gives "Metoda zwróciła 12
                            // zamówień". A null response or result gives 0.
                            item.ResponseText = $"Metoda zwróciła {(res5 == null ? 0 : (res5.GetSalesOrderList2Result == null ? 0 : res5.GetSalesOrderList2Result.Length))} zamówień";
                            break;

                        case ItemTestingTypes.Autoupdater:
                            // This reads the stored autoupdate state. When it is off, the result
                            // is a warning, not an error.
                            if (this.IsAutoupdateEnabledAndValid())
                            {
                                item.ItemTestingResultType = ItemTestingResultTypes.OK;
                                item.ResponseText = "Autoaktualizacja jest aktywna";
                            }
                            else
                            {
                                item.ItemTestingResultType = ItemTestingResultTypes.Warn;
                                item.ResponseText = "Autoaktualizacja nie jest aktywna";
                            }
                            break;

                        default:
                            throw new Exception(string.Format("Nieobsłużony typ testu", item.ItemTestingType.ToString()));
                    }
                    // A test that sets no result of its own counts as passed.
                    if (item.ItemTestingResultType == ItemTestingResultTypes.Unset)
                    {
                        item.ItemTestingResultType = ItemTestingResultTypes.OK;
                    }
                    // The second report passes item.ToString(), while the catch passes the
                    // exception object. The progress handler therefore receives either a string or
                    // an Exception as its user state.
                    backgroundWorkerTesting.ReportProgress(++i, item.ToString());
                }
                catch (Exception ex)
                {
                    item.ItemTestingResultType = ItemTestingResultTypes.Error;
                    item.ErrorMessage = ex.Message;
                    backgroundWorkerTesting.ReportProgress(++i, ex);
                }
            }
            // The client is closed when the tests end, or aborted when a call left it faulted.
            if (soap.State == System.ServiceModel.CommunicationState.Faulted) soap.Abort();
            else soap.Close();
        }

        protected override void CreateScheduledTasks()
        {
            // The base tasks are created first. This then adds the separate autoupdate task.
            base.CreateScheduledTasks();

            // The TaskService is disposed when the block ends, after the task has been registered.
            using (Microsoft.Win32.TaskScheduler.TaskService ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.TaskDefinition taskDefinition = ts.NewTask();

                // Runs with highest privileges so the updater can replace service files.
                taskDefinition.Principal.RunLevel = Microsoft.Win32.TaskScheduler.TaskRunLevel.Highest;
                taskDefinition.Principal.LogonType = Microsoft.Win32.TaskScheduler.TaskLogonType.InteractiveToken;

                // A zero time limit means the task has no execution time limit.
                taskDefinition.Settings.ExecutionTimeLimit = new TimeSpan(0, 0, 0, 0);
                // A hidden task shows up in the Task Scheduler UI only when hidden tasks are set
                // to be shown.
                taskDefinition.Settings.Hidden = true;
                // Both battery flags are cleared, so the task also starts and keeps running on
                // battery power.
                taskDefinition.Settings.DisallowStartIfOnBatteries = false;
                taskDefinition.Settings.StopIfGoingOnBatteries = false;

                // The description names the service from the settings service, so the task can be
                // matched to the service in the scheduler.
                taskDefinition.RegistrationInfo.Description =
                    $"{this._settingsService.ServiceName} - automatyczna aktualizacja webservice dla system ERP";

                taskDefinition.Settings.Priority = ProcessPriorityClass.Normal;
                // The task is always registered, but disabled when autoupdate is off.
                taskDefinition.Settings.Enabled = TalderixSettingsManager.SettingsManager
                    .getConfigValueBool("AutoupdateEnabled");
                // The constructor argument is the day interval, and 1 means every day.
                Microsoft.Win32.TaskScheduler.DailyTrigger dailyTrigger =
                    new Microsoft.Win32.TaskScheduler.DailyTrigger(1);
                // Starts at 06:00 today and repeats every 5 minutes for 24 hours, which gives 288
                // runs a day. The boot trigger adds one run at startup.
                dailyTrigger.StartBoundary = DateTime.Today.AddHours(6.0);
                dailyTrigger.Repetition.Duration = new TimeSpan(24, 0, 0);
                dailyTrigger.Repetition.Interval = new TimeSpan(0, 5, 0);
                taskDefinition.Triggers.Add(dailyTrigger);
                Microsoft.Win32.TaskScheduler.BootTrigger bootTrigger =
                    new Microsoft.Win32.TaskScheduler.BootTrigger();
                taskDefinition.Triggers.Add(bootTrigger);
                Microsoft.Win32.TaskScheduler.ExecAction execAction =
                    new Microsoft.Win32.TaskScheduler.ExecAction(this._settingsService.InstanceManagerPath,
                        "-checkUpdate");
                // The updater runs from the setup folder, so relative paths resolve against it.
                execAction.WorkingDirectory = Application.StartupPath;
                taskDefinition.Actions.Add(execAction);
                // "SYSTEM" registers as a service account with no password. An empty user uses
                // S4U, which needs no stored password. Any other user registers with the password
                // typed in the form.
                if (this.textBoxHPUser.Text == "SYSTEM")
                {
                    // CreateOrUpdate replaces an existing task with the same name. Because that
                    // name has no instance part, the last instance to register decides the
                    // settings of the one shared task.
                    ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater,
                        taskDefinition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "SYSTEM", null,
                        Microsoft.Win32.TaskScheduler.TaskLogonType.ServiceAccount);
                }
                else if (this.textBoxHPUser.Text.Length == 0)
                {
                    ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater,
                        taskDefinition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate, "", "",
                        Microsoft.Win32.TaskScheduler.TaskLogonType.S4U);
                }
                else
                {
                    ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater,
                        taskDefinition, Microsoft.Win32.TaskScheduler.TaskCreation.CreateOrUpdate,
                        this.textBoxHPUser.Text, this.textBoxHPPassword.Text,
                        Microsoft.Win32.TaskScheduler.TaskLogonType.Password);
                }
            }
        }
        /// <summary>
        /// Base tasks are deleted first, then the shared autoupdate task. Since its name has no
        /// instance part, deleting from one instance removes autoupdate for every instance on the
        /// machine.
        /// </summary>
        protected override void DeleteScheduledTasks()
        {
            base.DeleteScheduledTasks();
            using (Microsoft.Win32.TaskScheduler.TaskService ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                // The search includes subfolders, but deletion targets the root folder, which is
                // where CreateScheduledTasks registers the task.
                Microsoft.Win32.TaskScheduler.Task task = ts.FindTask(GetTaskDefinitionName_Autoupdater, true);
                if (task != null)
                {
                    // A running task is stopped before it is deleted.
                    if (task.State == Microsoft.Win32.TaskScheduler.TaskState.Running)
                        task.Stop();
                    ts.RootFolder.DeleteTask(GetTaskDefinitionName_Autoupdater);
                }
            }
            // Refreshes the status display after deletion.
            this.refreshHPStatus(null);
        }
        private void checkBoxAutoupdate_Click(object sender, EventArgs e)
        {
            // The change is saved at once, without waiting for the main save.
            this.save();
        }
        private void checkBoxIsPreView_Click(object sender, EventArgs e) //preview
        {
            // The setting is saved only on Yes. On No the checkbox is cleared again, so a later
            // save does not store the refused preview either.
            var r = MessageBox.Show("Wersja preview nie jest objęta gwarancją, instalujesz na własną odpowiedzialność!", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The dialog appears on every click, including one that unchecks the box. Yes after
            // unchecking saves the cleared state, and No leaves the box cleared as well.
            if (r == DialogResult.Yes)
            {
                this.save();
            }
            else this.checkBoxIsPreView.Checked = false;
        }

        /// <summary>
        /// Opens an existing folder in the shell. A missing path or a launch failure is shown to
        /// the user instead of being thrown.
        /// </summary>
        private void TryOpenFolder(string folderPath)
        {
            // Directory.Exists returns false for an empty path, so a blank text box shows the
            // missing-path warning.
            if (System.IO.Directory.Exists(folderPath))
            {
                try
                {
                    // UseShellExecute is needed to open a folder path. Without it, Process.Start
                    // expects an executable.
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = folderPath,
                        UseShellExecute = true,
                        Verb = "open",
                    };
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd podczas otwierania folderu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Podana ścieżka nie istnieje.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each button passes its own text box's current text, so it opens whatever path the box
        /// holds now, saved or not.
        /// </summary>
        private void buttonRecivedBadFolder_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxRecivedBadFolder.Text);
        }

        private void buttonRecivedLoadedFolder_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxRecivedLoadedFolder.Text);
        }

        private void buttonArticlePackageTempFolder_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxArticlePackageTempFolder.Text);
        }

        private void buttonCustomerPackageTempFolder_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxCustomerPackageTempFolder.Text);
        }

        private void buttonOPrintPDFTempFolder_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxOPrintPDFTempFolder.Text);
        }

        private void buttonOPhotoFilePath_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxOPhotoFilePath.Text);
        }

        /// <summary>
        /// InitializeComponent wires this handler to buttonRecivedFolder.Click, even though its
        /// name is shorter than the button's.
        /// </summary>
        private void buttonRecivedFldr_Click(object sender, EventArgs e)
        {
            TryOpenFolder(this.textBoxRecivedFolder.Text);
        }

        /// <summary>
        /// components is released only when disposing is true, that is, on an explicit Dispose
        /// rather than from the finalizer. base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's own controls, resizes and moves controls inherited from the base
        /// form, puts the new controls on the base tab pages and wires the click handlers. Layout
        /// is suspended on each container first and resumed at the end, so the changes are laid out
        /// in one pass. The subscription list box is created empty, and the PA print combo gets a
        /// preset Text that LoadSettings replaces.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxGetPhotoWithoutAtribute = new CheckBox();
            checkBoxOModul_KB = new CheckBox();
            checkBoxOModul_KBP = new CheckBox();
            checkBoxOModul_MAG_HANDEL = new CheckBox();
            checkBoxOModul_HAP = new CheckBox();
            tabControlModules = new TabControl();
            tabPageLegacyModules = new TabPage();
            tabPageSubscriptionModules = new TabPage();
            checkedListBoxSubscriptionModules = new CheckedListBox();
            comboBoxOArticlePackageOnlyWithAttributeCode = new ComboBox();
            labelOArticlePackageOnlyWithAttributeCode = new Label();
            labelOArticleQuantityIsZeroWithoutAttributeCode = new Label();
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode = new ComboBox();
            labelOWarehouseCodeList = new Label();
            checkedListBoxOWarehouseCodeList = new CheckedListBox();
            checkedListBoxOArticleHiddenAttriubes = new CheckedListBox();
            labelOArticleHiddenAttriubes = new Label();
            checkedListBoxOArticlePriceListDic = new CheckedListBox();
            labelOArticlePriceListDic = new Label();
            checkBoxONetPrices = new CheckBox();
            checkBoxOAcceptRO = new CheckBox();
            checkBoxOAcceptInvoice = new CheckBox();
            checkBoxOSearchCustomerByNIP = new CheckBox();
            checkBoxOSetPodmiotGospodarczyByNIP = new CheckBox();
            checkBoxOSetSalesOrderPayment_ConfirmRO = new CheckBox();
            checkBoxOAddSalesOrder_CreateArticle = new CheckBox();
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer = new CheckBox();
            numericUpDownOAddSalesOrder_DefVatAmount = new NumericUpDown();
            labelOAddSalesOrder_DefVatAmount = new Label();
            labelOAtrSourceName = new Label();
            comboBoxOAtrSourceName = new ComboBox();
            labelOSalesOrderWarehouseCode = new Label();
            comboBoxOSalesOrderWarehouseCode = new ComboBox();
            labelOSalesOrder_CustomerGroup = new Label();
            comboBoxOSalesOrder_CustomerGroup = new ComboBox();
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew = new CheckBox();
            checkBoxOSalesOrder_AddCustomerToGroup = new CheckBox();
            labelODefaultPrintIdWZ = new Label();
            comboBoxODefaultPrintIdWZ = new ComboBox();
            labelOGetSalesInvoicePDFTimeOut = new Label();
            numericUpDownOGetSalesInvoicePDFTimeOut = new NumericUpDown();
            checkBoxODefaultPrint = new CheckBox();
            labelODefaultPrintIdFS = new Label();
            comboBoxODefaultPrintIdFS = new ComboBox();
            labelOPhotoFilePath = new Label();
            labelOPrintPDFTempFolder = new Label();
            textBoxOPhotoFilePath = new TextBox();
            textBoxOPrintPDFTempFolder = new TextBox();
            comboBoxOCustomerMode = new ComboBox();
            labelOCustomerMode = new Label();
            checkBoxOArticleQuantityFromLastTwoDays = new CheckBox();
            labelOLastChangeXHours = new Label();
            numericUpDownOLastChangeXHours = new NumericUpDown();
            numericUpDownODeletePrintingFilesAfterXHours = new NumericUpDown();
            labelODeletePrintingFilesAfterXHours = new Label();
            labelODeletePrintingFilesAfterXHours2 = new Label();
            label7 = new Label();
            cboDocumentAtrCodes = new ComboBox();
            label9 = new Label();
            comboBoxODefaultPrintIdPA = new ComboBox();
            checkBoxSetTransactionTypeByVatNumber = new CheckBox();
            checkBoxUseOssProcedure = new CheckBox();
            checkBoxUseDefaultArticleVatRateForExport = new CheckBox();
            checkBoxNotModifyDataOnCustomer = new CheckBox();
            comboBoxDefaultDetalPriceType = new ComboBox();
            label11 = new Label();
            comboBoxDefaultNotDetalPriceType = new ComboBox();
            label12 = new Label();
            labelSchedName_Autoubdate = new Label();
            textBoxSchedName_Autoupdate = new TextBox();
            checkBoxIsPreView = new CheckBox();
            checkBoxAutoupdate = new CheckBox();
            groupBox4 = new GroupBox();
            buttonRecivedLoadedFolder = new Button();
            buttonOPhotoFilePath = new Button();
            buttonRecivedBadFolder = new Button();
            buttonRecivedFolder = new Button();
            buttonArticlePackageTempFolder = new Button();
            buttonCustomerPackageTempFolder = new Button();
            buttonOPrintPDFTempFolder = new Button();
            checkBoxSkipSendDocumentToKsefToNaturalPerson = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceCurrentSetupPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            groupBoxPageOK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceTestingItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceTestingItem)).BeginInit();
            tabPageTesting.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPageTestingDetails.SuspendLayout();
            tabPageSched.SuspendLayout();
            tabControlSchedTab.SuspendLayout();
            tabPageSchedBase.SuspendLayout();
            tabPageSchedAdvance.SuspendLayout();
            tabPageConfiguration.SuspendLayout();
            tabControlConfiguration.SuspendLayout();
            tabPageArticlePrices.SuspendLayout();
            tabPageImportDocuments.SuspendLayout();
            tabPagePrintings.SuspendLayout();
            tabPageWSLogs.SuspendLayout();
            tabPageWS.SuspendLayout();
            tabPageInstance.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tabPageErp.SuspendLayout();
            tabPageArticles.SuspendLayout();
            tabControlMain.SuspendLayout();
            tabPageSqlServer.SuspendLayout();
            tabPageCustomers.SuspendLayout();
            tabPageAdvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownCustomerXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownArticlesXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownArticlesQuantityXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownCustomerPackageTimeOutInSec)).BeginInit();
            tabPageExportDocuments.SuspendLayout();
            tabControlModules.SuspendLayout();
            tabPageLegacyModules.SuspendLayout();
            tabPageSubscriptionModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOAddSalesOrder_DefVatAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOGetSalesInvoicePDFTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOLastChangeXHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownODeletePrintingFilesAfterXHours)).BeginInit();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // pictureBox3
            // 
            pictureBox3.Location = new Point(1440, 37);
            pictureBox3.Margin = new Padding(5);
            // 
            // groupBox1
            // 
            groupBox1.Location = new Point(13, 12);
            groupBox1.Margin = new Padding(5);
            groupBox1.Padding = new Padding(5);
            groupBox1.Size = new Size(1579, 98);
            // 
            // buttonReloadSettings
            // 
            buttonReloadSettings.Location = new Point(1089, 33);
            buttonReloadSettings.Margin = new Padding(5);
            // 
            // buttonNext
            // 
            buttonNext.Location = new Point(1392, 175);
            buttonNext.Margin = new Padding(5);
            // 
            // buttonTesting
            // 
            buttonTesting.Location = new Point(1200, 175);
            buttonTesting.Margin = new Padding(5);
            // 
            // groupBoxPageOK
            // 
            groupBoxPageOK.Location = new Point(8, 772);
            groupBoxPageOK.Margin = new Padding(5);
            groupBoxPageOK.Padding = new Padding(5);
            groupBoxPageOK.Size = new Size(1584, 246);
            // 
            // tabPageTesting
            // 
            tabPageTesting.Location = new Point(4, 34);
            tabPageTesting.Margin = new Padding(5);
            tabPageTesting.Padding = new Padding(5);
            tabPageTesting.Size = new Size(1565, 608);
            // 
            // tabControl1
            // 
            tabControl1.Margin = new Padding(5);
            tabControl1.Size = new Size(1159, 524);
            // 
            // tabPage2
            // 
            tabPage2.Location = new Point(4, 34);
            tabPage2.Margin = new Padding(5);
            tabPage2.Padding = new Padding(5);
            tabPage2.Size = new Size(1151, 486);
            // 
            // textBoxTestingLog
            // 
            textBoxTestingLog.Location = new Point(5, 5);
            textBoxTestingLog.Margin = new Padding(5);
            textBoxTestingLog.Size = new Size(1141, 476);
            // 
            // tabPageTestingDetails
            // 
            tabPageTestingDetails.Location = new Point(4, 34);
            tabPageTestingDetails.Margin = new Padding(5);
            tabPageTestingDetails.Padding = new Padding(5);
            tabPageTestingDetails.Size = new Size(1151, 486);
            // 
            // textBoxResponse
            // 
            textBoxResponse.Margin = new Padding(5);
            textBoxResponse.Size = new Size(1134, 303);
            // 
            // textBoxErrorMessage
            // 
            textBoxErrorMessage.Location = new Point(8, 343);
            textBoxErrorMessage.Margin = new Padding(5);
            textBoxErrorMessage.Size = new Size(1134, 133);
            // 
            // listBox1
            // 
            listBox1.ItemHeight = 25;
            listBox1.Margin = new Padding(5);
            listBox1.Size = new Size(381, 625);
            // 
            // tabPageSched
            // 
            tabPageSched.Location = new Point(4, 34);
            tabPageSched.Margin = new Padding(5);
            tabPageSched.Padding = new Padding(5);
            tabPageSched.Size = new Size(1565, 608);
            // 
            // tabControlSchedTab
            // 
            tabControlSchedTab.Location = new Point(5, 5);
            tabControlSchedTab.Margin = new Padding(5);
            tabControlSchedTab.Size = new Size(1555, 598);
            // 
            // tabPageSchedBase
            // 
            tabPageSchedBase.Location = new Point(4, 34);
            tabPageSchedBase.Margin = new Padding(5);
            tabPageSchedBase.Padding = new Padding(5);
            tabPageSchedBase.Size = new Size(1547, 560);
            // 
            // textBoxHPUser
            // 
            textBoxHPUser.Margin = new Padding(5);
            // 
            // textBoxHPPassword
            // 
            textBoxHPPassword.Margin = new Padding(5);
            // 
            // buttonHPStatus
            // 
            buttonHPStatus.Margin = new Padding(5);
            buttonHPStatus.Size = new Size(915, 38);
            // 
            // tabPageSchedAdvance
            // 
            tabPageSchedAdvance.Controls.Add(textBoxSchedName_Autoupdate);
            tabPageSchedAdvance.Controls.Add(labelSchedName_Autoubdate);
            tabPageSchedAdvance.Location = new Point(4, 34);
            tabPageSchedAdvance.Margin = new Padding(5);
            tabPageSchedAdvance.Padding = new Padding(5);
            tabPageSchedAdvance.Size = new Size(1547, 560);
            tabPageSchedAdvance.Controls.SetChildIndex(Harmonogram, 0);
            tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_WS, 0);
            tabPageSchedAdvance.Controls.SetChildIndex(label24, 0);
            tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_Loader, 0);
            tabPageSchedAdvance.Controls.SetChildIndex(labelSchedName_Autoubdate, 0);
            tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_Autoupdate, 0);
            // 
            // textBoxSchedName_Loader
            // 
            textBoxSchedName_Loader.Margin = new Padding(5);
            textBoxSchedName_Loader.Size = new Size(1475, 30);
            // 
            // textBoxSchedName_WS
            // 
            textBoxSchedName_WS.Margin = new Padding(5);
            textBoxSchedName_WS.Size = new Size(1475, 30);
            // 
            // tabPageConfiguration
            // 
            tabPageConfiguration.Location = new Point(4, 34);
            tabPageConfiguration.Margin = new Padding(5);
            tabPageConfiguration.Padding = new Padding(5);
            tabPageConfiguration.Size = new Size(1565, 608);
            // 
            // tabControlConfiguration
            // 
            tabControlConfiguration.Location = new Point(5, 5);
            tabControlConfiguration.Margin = new Padding(5);
            tabControlConfiguration.Size = new Size(1555, 598);
            // 
            // tabPageArticlePrices
            // 
            tabPageArticlePrices.Controls.Add(labelOArticlePriceListDic);
            tabPageArticlePrices.Controls.Add(checkedListBoxOArticlePriceListDic);
            tabPageArticlePrices.Location = new Point(4, 34);
            tabPageArticlePrices.Margin = new Padding(5);
            tabPageArticlePrices.Padding = new Padding(5);
            tabPageArticlePrices.Size = new Size(1547, 560);
            // 
            // tabPageImportDocuments
            // 
            tabPageImportDocuments.Controls.Add(checkBoxSkipSendDocumentToKsefToNaturalPerson);
            tabPageImportDocuments.Controls.Add(comboBoxDefaultNotDetalPriceType);
            tabPageImportDocuments.Controls.Add(label12);
            tabPageImportDocuments.Controls.Add(comboBoxDefaultDetalPriceType);
            tabPageImportDocuments.Controls.Add(label11);
            tabPageImportDocuments.Controls.Add(checkBoxNotModifyDataOnCustomer);
            tabPageImportDocuments.Controls.Add(checkBoxUseDefaultArticleVatRateForExport);
            tabPageImportDocuments.Controls.Add(checkBoxUseOssProcedure);
            tabPageImportDocuments.Controls.Add(checkBoxSetTransactionTypeByVatNumber);
            tabPageImportDocuments.Controls.Add(checkBoxOSalesOrder_AddCustomerToGroupWhenNew);
            tabPageImportDocuments.Controls.Add(checkBoxOSalesOrder_AddCustomerToGroup);
            tabPageImportDocuments.Controls.Add(comboBoxOSalesOrder_CustomerGroup);
            tabPageImportDocuments.Controls.Add(labelOSalesOrder_CustomerGroup);
            tabPageImportDocuments.Controls.Add(comboBoxOSalesOrderWarehouseCode);
            tabPageImportDocuments.Controls.Add(labelOSalesOrderWarehouseCode);
            tabPageImportDocuments.Controls.Add(comboBoxOAtrSourceName);
            tabPageImportDocuments.Controls.Add(labelOAtrSourceName);
            tabPageImportDocuments.Controls.Add(labelOAddSalesOrder_DefVatAmount);
            tabPageImportDocuments.Controls.Add(numericUpDownOAddSalesOrder_DefVatAmount);
            tabPageImportDocuments.Controls.Add(checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer);
            tabPageImportDocuments.Controls.Add(checkBoxOAddSalesOrder_CreateArticle);
            tabPageImportDocuments.Controls.Add(checkBoxOSetSalesOrderPayment_ConfirmRO);
            tabPageImportDocuments.Controls.Add(checkBoxOSetPodmiotGospodarczyByNIP);
            tabPageImportDocuments.Controls.Add(checkBoxOSearchCustomerByNIP);
            tabPageImportDocuments.Controls.Add(checkBoxOAcceptInvoice);
            tabPageImportDocuments.Controls.Add(checkBoxOAcceptRO);
            tabPageImportDocuments.Controls.Add(checkBoxONetPrices);
            tabPageImportDocuments.Location = new Point(4, 34);
            tabPageImportDocuments.Margin = new Padding(5);
            tabPageImportDocuments.Padding = new Padding(5);
            tabPageImportDocuments.Size = new Size(1547, 560);
            // 
            // tabPagePrintings
            // 
            tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdPA);
            tabPagePrintings.Controls.Add(label9);
            tabPagePrintings.Controls.Add(labelODeletePrintingFilesAfterXHours2);
            tabPagePrintings.Controls.Add(labelODeletePrintingFilesAfterXHours);
            tabPagePrintings.Controls.Add(numericUpDownODeletePrintingFilesAfterXHours);
            tabPagePrintings.Controls.Add(labelODefaultPrintIdWZ);
            tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdWZ);
            tabPagePrintings.Controls.Add(labelOGetSalesInvoicePDFTimeOut);
            tabPagePrintings.Controls.Add(numericUpDownOGetSalesInvoicePDFTimeOut);
            tabPagePrintings.Controls.Add(checkBoxODefaultPrint);
            tabPagePrintings.Controls.Add(labelODefaultPrintIdFS);
            tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdFS);
            tabPagePrintings.Location = new Point(4, 34);
            tabPagePrintings.Margin = new Padding(5);
            tabPagePrintings.Padding = new Padding(5);
            tabPagePrintings.Size = new Size(1547, 560);
            // 
            // tabPageWSLogs
            // 
            tabPageWSLogs.Location = new Point(4, 34);
            tabPageWSLogs.Margin = new Padding(5);
            tabPageWSLogs.Padding = new Padding(5);
            tabPageWSLogs.Size = new Size(1547, 560);
            // 
            // tabPageWS
            // 
            tabPageWS.Location = new Point(4, 34);
            tabPageWS.Margin = new Padding(5);
            tabPageWS.Padding = new Padding(5);
            tabPageWS.Size = new Size(1565, 608);
            // 
            // comboBoxSoapAddress
            // 
            comboBoxSoapAddress.Margin = new Padding(5);
            comboBoxSoapAddress.Size = new Size(1463, 33);
            // 
            // tabPageInstance
            // 
            tabPageInstance.Controls.Add(groupBox4);
            tabPageInstance.Location = new Point(4, 34);
            tabPageInstance.Margin = new Padding(5);
            tabPageInstance.Padding = new Padding(5);
            tabPageInstance.Size = new Size(1565, 608);
            tabPageInstance.Controls.SetChildIndex(groupBox4, 0);
            tabPageInstance.Controls.SetChildIndex(labelInstanceName, 0);
            tabPageInstance.Controls.SetChildIndex(comboBoxInstanceName, 0);
            tabPageInstance.Controls.SetChildIndex(groupBox2, 0);
            tabPageInstance.Controls.SetChildIndex(groupBox3, 0);
            // 
            // groupBox3
            // 
            groupBox3.Location = new Point(200, 146);
            groupBox3.Margin = new Padding(5);
            groupBox3.Padding = new Padding(5);
            // 
            // groupBox2
            // 
            groupBox2.Location = new Point(200, 48);
            groupBox2.Margin = new Padding(5);
            groupBox2.Padding = new Padding(5);
            // 
            // comboBoxInstanceName
            // 
            comboBoxInstanceName.Location = new Point(195, 302);
            comboBoxInstanceName.Margin = new Padding(5);
            // 
            // labelInstanceName
            // 
            labelInstanceName.Location = new Point(195, 273);
            labelInstanceName.Margin = new Padding(5, 0, 5, 0);
            // 
            // tabPageErp
            // 
            tabPageErp.Controls.Add(tabControlModules);
            tabPageErp.Location = new Point(4, 34);
            tabPageErp.Margin = new Padding(5);
            tabPageErp.Padding = new Padding(5);
            tabPageErp.Size = new Size(1565, 608);
            tabPageErp.Controls.SetChildIndex(textBoxERPPassword, 0);
            tabPageErp.Controls.SetChildIndex(label20, 0);
            tabPageErp.Controls.SetChildIndex(label3, 0);
            tabPageErp.Controls.SetChildIndex(label2, 0);
            tabPageErp.Controls.SetChildIndex(label1, 0);
            tabPageErp.Controls.SetChildIndex(comboBoxERPDatabase, 0);
            tabPageErp.Controls.SetChildIndex(comboBoxERPLogin, 0);
            tabPageErp.Controls.SetChildIndex(comboBoxERPPath, 0);
            tabPageErp.Controls.SetChildIndex(labelFolderErpVersion, 0);
            tabPageErp.Controls.SetChildIndex(labelConnectVersion, 0);
            tabPageErp.Controls.SetChildIndex(labelAOCVersionValue, 0);
            tabPageErp.Controls.SetChildIndex(tabControlModules, 0);
            // 
            // comboBoxERPPath
            // 
            comboBoxERPPath.Margin = new Padding(5);
            // 
            // comboBoxERPLogin
            // 
            comboBoxERPLogin.Margin = new Padding(5);
            // 
            // comboBoxERPDatabase
            // 
            comboBoxERPDatabase.Margin = new Padding(5);
            // 
            // textBoxERPPassword
            // 
            textBoxERPPassword.Margin = new Padding(5);
            // 
            // comboBoxSQLDatabase
            // 
            comboBoxSQLDatabase.Margin = new Padding(5);
            // 
            // comboBoxSQLServerName
            // 
            comboBoxSQLServerName.Margin = new Padding(5);
            // 
            // textBoxSQLUserID
            // 
            textBoxSQLUserID.Margin = new Padding(5);
            // 
            // textBoxSQLPassword
            // 
            textBoxSQLPassword.Margin = new Padding(5);
            // 
            // tabPageArticles
            // 
            tabPageArticles.Controls.Add(labelOArticleHiddenAttriubes);
            tabPageArticles.Controls.Add(checkedListBoxOArticleHiddenAttriubes);
            tabPageArticles.Controls.Add(checkedListBoxOWarehouseCodeList);
            tabPageArticles.Controls.Add(labelOWarehouseCodeList);
            tabPageArticles.Controls.Add(comboBoxOArticleQuantityIsZeroWithoutAttributeCode);
            tabPageArticles.Controls.Add(labelOArticleQuantityIsZeroWithoutAttributeCode);
            tabPageArticles.Controls.Add(labelOArticlePackageOnlyWithAttributeCode);
            tabPageArticles.Controls.Add(comboBoxOArticlePackageOnlyWithAttributeCode);
            tabPageArticles.Controls.Add(checkBoxGetPhotoWithoutAtribute);
            tabPageArticles.Location = new Point(4, 34);
            tabPageArticles.Margin = new Padding(5);
            tabPageArticles.Padding = new Padding(5);
            tabPageArticles.Size = new Size(1547, 560);
            tabPageArticles.Controls.SetChildIndex(label15, 0);
            tabPageArticles.Controls.SetChildIndex(checkBoxArticleSubGroup, 0);
            tabPageArticles.Controls.SetChildIndex(comboBoxArticleGroupName, 0);
            tabPageArticles.Controls.SetChildIndex(checkBoxIncludeRecipeStock, 0);
            tabPageArticles.Controls.SetChildIndex(checkBoxGetPhotoWithoutAtribute, 0);
            tabPageArticles.Controls.SetChildIndex(comboBoxOArticlePackageOnlyWithAttributeCode, 0);
            tabPageArticles.Controls.SetChildIndex(labelOArticlePackageOnlyWithAttributeCode, 0);
            tabPageArticles.Controls.SetChildIndex(labelOArticleQuantityIsZeroWithoutAttributeCode, 0);
            tabPageArticles.Controls.SetChildIndex(comboBoxOArticleQuantityIsZeroWithoutAttributeCode, 0);
            tabPageArticles.Controls.SetChildIndex(labelOWarehouseCodeList, 0);
            tabPageArticles.Controls.SetChildIndex(checkedListBoxOWarehouseCodeList, 0);
            tabPageArticles.Controls.SetChildIndex(checkedListBoxOArticleHiddenAttriubes, 0);
            tabPageArticles.Controls.SetChildIndex(labelOArticleHiddenAttriubes, 0);
            // 
            // comboBoxArticleGroupName
            // 
            comboBoxArticleGroupName.Margin = new Padding(5);
            // 
            // tabControlMain
            // 
            tabControlMain.Location = new Point(13, 118);
            tabControlMain.Margin = new Padding(5);
            tabControlMain.Size = new Size(1573, 646);
            // 
            // tabPageSqlServer
            // 
            tabPageSqlServer.Location = new Point(4, 34);
            tabPageSqlServer.Margin = new Padding(5);
            tabPageSqlServer.Padding = new Padding(5);
            tabPageSqlServer.Size = new Size(1565, 608);
            // 
            // tabPageCustomers
            // 
            tabPageCustomers.Location = new Point(4, 34);
            tabPageCustomers.Margin = new Padding(5);
            tabPageCustomers.Size = new Size(1547, 560);
            // 
            // tabPageCouriers
            // 
            tabPageCouriers.Location = new Point(4, 34);
            tabPageCouriers.Margin = new Padding(5);
            tabPageCouriers.Size = new Size(1547, 560);
            // 
            // comboBoxSQLDatabaseConfiguration
            // 
            comboBoxSQLDatabaseConfiguration.Margin = new Padding(5);
            // 
            // tabPageAdvance
            // 
            tabPageAdvance.Controls.Add(buttonOPrintPDFTempFolder);
            tabPageAdvance.Controls.Add(buttonCustomerPackageTempFolder);
            tabPageAdvance.Controls.Add(buttonArticlePackageTempFolder);
            tabPageAdvance.Controls.Add(buttonRecivedFolder);
            tabPageAdvance.Controls.Add(buttonRecivedBadFolder);
            tabPageAdvance.Controls.Add(buttonOPhotoFilePath);
            tabPageAdvance.Controls.Add(buttonRecivedLoadedFolder);
            tabPageAdvance.Controls.Add(checkBoxOArticleQuantityFromLastTwoDays);
            tabPageAdvance.Controls.Add(labelOLastChangeXHours);
            tabPageAdvance.Controls.Add(numericUpDownOLastChangeXHours);
            tabPageAdvance.Controls.Add(comboBoxOCustomerMode);
            tabPageAdvance.Controls.Add(labelOCustomerMode);
            tabPageAdvance.Controls.Add(labelOPhotoFilePath);
            tabPageAdvance.Controls.Add(labelOPrintPDFTempFolder);
            tabPageAdvance.Controls.Add(textBoxOPhotoFilePath);
            tabPageAdvance.Controls.Add(textBoxOPrintPDFTempFolder);
            tabPageAdvance.Location = new Point(4, 34);
            tabPageAdvance.Margin = new Padding(5);
            tabPageAdvance.Padding = new Padding(5);
            tabPageAdvance.Size = new Size(1547, 560);
            tabPageAdvance.Controls.SetChildIndex(textBoxOPrintPDFTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxOPhotoFilePath, 0);
            tabPageAdvance.Controls.SetChildIndex(labelOPrintPDFTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(labelOPhotoFilePath, 0);
            tabPageAdvance.Controls.SetChildIndex(labelOCustomerMode, 0);
            tabPageAdvance.Controls.SetChildIndex(comboBoxOCustomerMode, 0);
            tabPageAdvance.Controls.SetChildIndex(numericUpDownOLastChangeXHours, 0);
            tabPageAdvance.Controls.SetChildIndex(labelOLastChangeXHours, 0);
            tabPageAdvance.Controls.SetChildIndex(checkBoxOArticleQuantityFromLastTwoDays, 0);
            tabPageAdvance.Controls.SetChildIndex(labelCustomerPackageTimeOutInSec, 0);
            tabPageAdvance.Controls.SetChildIndex(numericUpDownCustomerPackageTimeOutInSec, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxCustomerPackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(labelCustomerPackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(labelCustomerXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(numericUpDownCustomerXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(numericUpDownArticlesQuantityXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(labelArticlesQuantityXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(labelArticlesXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(labelArticlePackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(numericUpDownArticlesXmlMaxItemsCount, 0);
            tabPageAdvance.Controls.SetChildIndex(labelRecivedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(labelRecivedLoadedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(labelRecivedBadFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxArticlePackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxRecivedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxRecivedLoadedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxRecivedBadFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(textBoxFolderDataFormat, 0);
            tabPageAdvance.Controls.SetChildIndex(labelFolderDataFormat, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonRecivedLoadedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonOPhotoFilePath, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonRecivedBadFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonRecivedFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonArticlePackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonCustomerPackageTempFolder, 0);
            tabPageAdvance.Controls.SetChildIndex(buttonOPrintPDFTempFolder, 0);
            // 
            // textBoxFolderDataFormat
            // 
            textBoxFolderDataFormat.Margin = new Padding(5);
            textBoxFolderDataFormat.Size = new Size(1452, 30);
            // 
            // textBoxRecivedBadFolder
            // 
            textBoxRecivedBadFolder.Margin = new Padding(5);
            textBoxRecivedBadFolder.Size = new Size(1338, 30);
            // 
            // textBoxRecivedLoadedFolder
            // 
            textBoxRecivedLoadedFolder.Margin = new Padding(5);
            textBoxRecivedLoadedFolder.Size = new Size(1338, 30);
            // 
            // textBoxRecivedFolder
            // 
            textBoxRecivedFolder.Margin = new Padding(5);
            textBoxRecivedFolder.Size = new Size(1338, 30);
            // 
            // textBoxArticlePackageTempFolder
            // 
            textBoxArticlePackageTempFolder.Margin = new Padding(5);
            textBoxArticlePackageTempFolder.Size = new Size(1338, 30);
            // 
            // comboBoxarticleGroupName_GetCustomerListByNIP
            // 
            comboBoxarticleGroupName_GetCustomerListByNIP.Margin = new Padding(5);
            // 
            // textBoxCustomerPackageTempFolder
            // 
            textBoxCustomerPackageTempFolder.Margin = new Padding(5);
            textBoxCustomerPackageTempFolder.Size = new Size(1338, 30);
            // 
            // numericUpDownCustomerXmlMaxItemsCount
            // 
            numericUpDownCustomerXmlMaxItemsCount.Location = new Point(1212, 425);
            numericUpDownCustomerXmlMaxItemsCount.Margin = new Padding(16, 11, 16, 11);
            // 
            // labelCustomerXmlMaxItemsCount
            // 
            labelCustomerXmlMaxItemsCount.Location = new Point(800, 427);
            labelCustomerXmlMaxItemsCount.Margin = new Padding(5, 0, 5, 0);
            // 
            // numericUpDownArticlesXmlMaxItemsCount
            // 
            numericUpDownArticlesXmlMaxItemsCount.Location = new Point(1212, 384);
            numericUpDownArticlesXmlMaxItemsCount.Margin = new Padding(16, 11, 16, 11);
            // 
            // labelArticlesXmlMaxItemsCount
            // 
            labelArticlesXmlMaxItemsCount.Location = new Point(832, 386);
            labelArticlesXmlMaxItemsCount.Margin = new Padding(5, 0, 5, 0);
            // 
            // labelArticlesQuantityXmlMaxItemsCount
            // 
            labelArticlesQuantityXmlMaxItemsCount.Location = new Point(753, 347);
            labelArticlesQuantityXmlMaxItemsCount.Margin = new Padding(5, 0, 5, 0);
            // 
            // numericUpDownArticlesQuantityXmlMaxItemsCount
            // 
            numericUpDownArticlesQuantityXmlMaxItemsCount.Location = new Point(1212, 345);
            numericUpDownArticlesQuantityXmlMaxItemsCount.Margin = new Padding(16, 11, 16, 11);
            // 
            // numericUpDownCustomerPackageTimeOutInSec
            // 
            numericUpDownCustomerPackageTimeOutInSec.Location = new Point(1212, 464);
            numericUpDownCustomerPackageTimeOutInSec.Margin = new Padding(16, 11, 16, 11);
            numericUpDownCustomerPackageTimeOutInSec.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // labelCustomerPackageTimeOutInSec
            // 
            labelCustomerPackageTimeOutInSec.Location = new Point(887, 466);
            labelCustomerPackageTimeOutInSec.Margin = new Padding(5, 0, 5, 0);
            // 
            // tabPageExportDocuments
            // 
            tabPageExportDocuments.Controls.Add(label7);
            tabPageExportDocuments.Controls.Add(cboDocumentAtrCodes);
            tabPageExportDocuments.Location = new Point(4, 34);
            tabPageExportDocuments.Margin = new Padding(5);
            tabPageExportDocuments.Padding = new Padding(5);
            tabPageExportDocuments.Size = new Size(1547, 560);
            tabPageExportDocuments.Controls.SetChildIndex(tbExtraWhereCondition, 0);
            tabPageExportDocuments.Controls.SetChildIndex(cboDocumentAtrCodes, 0);
            tabPageExportDocuments.Controls.SetChildIndex(label7, 0);
            // 
            // tbExtraWhereCondition
            // 
            tbExtraWhereCondition.Margin = new Padding(5);
            tbExtraWhereCondition.Size = new Size(1182, 391);
            // 
            // checkBoxGetPhotoWithoutAtribute
            // 
            checkBoxGetPhotoWithoutAtribute.AutoSize = true;
            checkBoxGetPhotoWithoutAtribute.Location = new Point(348, 149);
            checkBoxGetPhotoWithoutAtribute.Margin = new Padding(4);
            checkBoxGetPhotoWithoutAtribute.Name = "checkBoxGetPhotoWithoutAtribute";
            checkBoxGetPhotoWithoutAtribute.Size = new Size(385, 29);
            checkBoxGetPhotoWithoutAtribute.TabIndex = 35;
            checkBoxGetPhotoWithoutAtribute.Text = "zdjęcia towarów nie wymagają atrybutów";
            checkBoxGetPhotoWithoutAtribute.UseVisualStyleBackColor = true;
            // 
            // checkBoxOModul_KB
            // 
            checkBoxOModul_KB.AutoSize = true;
            checkBoxOModul_KB.Location = new Point(20, 20);
            checkBoxOModul_KB.Margin = new Padding(4);
            checkBoxOModul_KB.Name = "checkBoxOModul_KB";
            checkBoxOModul_KB.Size = new Size(61, 29);
            checkBoxOModul_KB.TabIndex = 38;
            checkBoxOModul_KB.Text = "KB";
            checkBoxOModul_KB.UseVisualStyleBackColor = true;
            // 
            // checkBoxOModul_KBP
            // 
            checkBoxOModul_KBP.AutoSize = true;
            checkBoxOModul_KBP.Location = new Point(240, 20);
            checkBoxOModul_KBP.Margin = new Padding(4);
            checkBoxOModul_KBP.Name = "checkBoxOModul_KBP";
            checkBoxOModul_KBP.Size = new Size(74, 29);
            checkBoxOModul_KBP.TabIndex = 39;
            checkBoxOModul_KBP.Text = "KBP";
            checkBoxOModul_KBP.UseVisualStyleBackColor = true;
            // 
            // checkBoxOModul_MAG_HANDEL
            // 
            checkBoxOModul_MAG_HANDEL.AutoSize = true;
            checkBoxOModul_MAG_HANDEL.Location = new Point(20, 55);
            checkBoxOModul_MAG_HANDEL.Margin = new Padding(4);
            checkBoxOModul_MAG_HANDEL.Name = "checkBoxOModul_MAG_HANDEL";
            checkBoxOModul_MAG_HANDEL.Size = new Size(171, 29);
            checkBoxOModul_MAG_HANDEL.TabIndex = 40;
            checkBoxOModul_MAG_HANDEL.Text = "MAG_HANDEL";
            checkBoxOModul_MAG_HANDEL.UseVisualStyleBackColor = true;
            // 
            // checkBoxOModul_HAP
            // 
            checkBoxOModul_HAP.AutoSize = true;
            checkBoxOModul_HAP.Location = new Point(240, 55);
            checkBoxOModul_HAP.Margin = new Padding(4);
            checkBoxOModul_HAP.Name = "checkBoxOModul_HAP";
            checkBoxOModul_HAP.Size = new Size(75, 29);
            checkBoxOModul_HAP.TabIndex = 41;
            checkBoxOModul_HAP.Text = "HAP";
            checkBoxOModul_HAP.UseVisualStyleBackColor = true;
            // 
            // tabControlModules
            // 
            tabControlModules.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tabControlModules.Controls.Add(tabPageSubscriptionModules);
            tabControlModules.Controls.Add(tabPageLegacyModules);
            tabControlModules.Location = new Point(211, 322);
            tabControlModules.Name = "tabControlModules";
            tabControlModules.SelectedIndex = 0;
            tabControlModules.Size = new Size(933, 172);
            tabControlModules.TabIndex = 78;
            //
            // tabPageLegacyModules
            // 
            tabPageLegacyModules.Controls.Add(checkBoxOModul_HAP);
            tabPageLegacyModules.Controls.Add(checkBoxOModul_MAG_HANDEL);
            tabPageLegacyModules.Controls.Add(checkBoxOModul_KBP);
            tabPageLegacyModules.Controls.Add(checkBoxOModul_KB);
            tabPageLegacyModules.Location = new Point(4, 34);
            tabPageLegacyModules.Name = "tabPageLegacyModules";
            tabPageLegacyModules.Padding = new Padding(3);
            tabPageLegacyModules.Size = new Size(925, 134);
            tabPageLegacyModules.TabIndex = 1;
            tabPageLegacyModules.Text = "Moduły (przestarzałe)";
            tabPageLegacyModules.UseVisualStyleBackColor = true;
            // 
            // tabPageSubscriptionModules
            // 
            tabPageSubscriptionModules.Controls.Add(checkedListBoxSubscriptionModules);
            tabPageSubscriptionModules.Location = new Point(4, 34);
            tabPageSubscriptionModules.Name = "tabPageSubscriptionModules";
            tabPageSubscriptionModules.Padding = new Padding(3);
            tabPageSubscriptionModules.Size = new Size(925, 134);
            tabPageSubscriptionModules.TabIndex = 0;
            tabPageSubscriptionModules.Text = "Moduły subskrypcyjne";
            tabPageSubscriptionModules.UseVisualStyleBackColor = true;
            // 
            // checkedListBoxSubscriptionModules
            // 
            checkedListBoxSubscriptionModules.CheckOnClick = true;
            checkedListBoxSubscriptionModules.Dock = DockStyle.Fill;
            checkedListBoxSubscriptionModules.FormattingEnabled = true;
            checkedListBoxSubscriptionModules.HorizontalScrollbar = true;
            checkedListBoxSubscriptionModules.IntegralHeight = false;
            checkedListBoxSubscriptionModules.Location = new Point(3, 3);
            checkedListBoxSubscriptionModules.Name = "checkedListBoxSubscriptionModules";
            checkedListBoxSubscriptionModules.Size = new Size(919, 128);
            checkedListBoxSubscriptionModules.TabIndex = 0;
            // 
            // comboBoxOArticlePackageOnlyWithAttributeCode
            // 
            comboBoxOArticlePackageOnlyWithAttributeCode.FormattingEnabled = true;
            comboBoxOArticlePackageOnlyWithAttributeCode.Location = new Point(348, 198);
            comboBoxOArticlePackageOnlyWithAttributeCode.Margin = new Padding(4);
            comboBoxOArticlePackageOnlyWithAttributeCode.Name = "comboBoxOArticlePackageOnlyWithAttributeCode";
            comboBoxOArticlePackageOnlyWithAttributeCode.Size = new Size(835, 33);
            comboBoxOArticlePackageOnlyWithAttributeCode.TabIndex = 36;
            // 
            // labelOArticlePackageOnlyWithAttributeCode
            // 
            labelOArticlePackageOnlyWithAttributeCode.AutoSize = true;
            labelOArticlePackageOnlyWithAttributeCode.Location = new Point(105, 202);
            labelOArticlePackageOnlyWithAttributeCode.Margin = new Padding(4, 0, 4, 0);
            labelOArticlePackageOnlyWithAttributeCode.Name = "labelOArticlePackageOnlyWithAttributeCode";
            labelOArticlePackageOnlyWithAttributeCode.Size = new Size(228, 25);
            labelOArticlePackageOnlyWithAttributeCode.TabIndex = 37;
            labelOArticlePackageOnlyWithAttributeCode.Text = "Tylko towary z atrybutem";
            // 
            // labelOArticleQuantityIsZeroWithoutAttributeCode
            // 
            labelOArticleQuantityIsZeroWithoutAttributeCode.AutoSize = true;
            labelOArticleQuantityIsZeroWithoutAttributeCode.Location = new Point(41, 244);
            labelOArticleQuantityIsZeroWithoutAttributeCode.Margin = new Padding(4, 0, 4, 0);
            labelOArticleQuantityIsZeroWithoutAttributeCode.Name = "labelOArticleQuantityIsZeroWithoutAttributeCode";
            labelOArticleQuantityIsZeroWithoutAttributeCode.Size = new Size(275, 25);
            labelOArticleQuantityIsZeroWithoutAttributeCode.TabIndex = 38;
            labelOArticleQuantityIsZeroWithoutAttributeCode.Text = "Zerowe stany tow. z atrybutem";
            // 
            // comboBoxOArticleQuantityIsZeroWithoutAttributeCode
            // 
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.FormattingEnabled = true;
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Location = new Point(348, 240);
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Margin = new Padding(4);
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Name = "comboBoxOArticleQuantityIsZeroWithoutAttributeCode";
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Size = new Size(835, 33);
            comboBoxOArticleQuantityIsZeroWithoutAttributeCode.TabIndex = 39;
            // 
            // labelOWarehouseCodeList
            // 
            labelOWarehouseCodeList.AutoSize = true;
            labelOWarehouseCodeList.Location = new Point(345, 284);
            labelOWarehouseCodeList.Margin = new Padding(4, 0, 4, 0);
            labelOWarehouseCodeList.Name = "labelOWarehouseCodeList";
            labelOWarehouseCodeList.Size = new Size(163, 25);
            labelOWarehouseCodeList.TabIndex = 40;
            labelOWarehouseCodeList.Text = "Lista magazynów";
            // 
            // checkedListBoxOWarehouseCodeList
            // 
            checkedListBoxOWarehouseCodeList.FormattingEnabled = true;
            checkedListBoxOWarehouseCodeList.Location = new Point(348, 313);
            checkedListBoxOWarehouseCodeList.Margin = new Padding(4);
            checkedListBoxOWarehouseCodeList.Name = "checkedListBoxOWarehouseCodeList";
            checkedListBoxOWarehouseCodeList.Size = new Size(387, 104);
            checkedListBoxOWarehouseCodeList.TabIndex = 41;
            // 
            // checkedListBoxOArticleHiddenAttriubes
            // 
            checkedListBoxOArticleHiddenAttriubes.FormattingEnabled = true;
            checkedListBoxOArticleHiddenAttriubes.Location = new Point(765, 313);
            checkedListBoxOArticleHiddenAttriubes.Margin = new Padding(4);
            checkedListBoxOArticleHiddenAttriubes.Name = "checkedListBoxOArticleHiddenAttriubes";
            checkedListBoxOArticleHiddenAttriubes.Size = new Size(417, 104);
            checkedListBoxOArticleHiddenAttriubes.TabIndex = 42;
            // 
            // labelOArticleHiddenAttriubes
            // 
            labelOArticleHiddenAttriubes.AutoSize = true;
            labelOArticleHiddenAttriubes.Location = new Point(760, 284);
            labelOArticleHiddenAttriubes.Margin = new Padding(4, 0, 4, 0);
            labelOArticleHiddenAttriubes.Name = "labelOArticleHiddenAttriubes";
            labelOArticleHiddenAttriubes.Size = new Size(212, 25);
            labelOArticleHiddenAttriubes.TabIndex = 43;
            labelOArticleHiddenAttriubes.Text = "Nie przesyłaj atrybutów";
            // 
            // checkedListBoxOArticlePriceListDic
            // 
            checkedListBoxOArticlePriceListDic.FormattingEnabled = true;
            checkedListBoxOArticlePriceListDic.Location = new Point(103, 92);
            checkedListBoxOArticlePriceListDic.Margin = new Padding(4);
            checkedListBoxOArticlePriceListDic.Name = "checkedListBoxOArticlePriceListDic";
            checkedListBoxOArticlePriceListDic.Size = new Size(659, 304);
            checkedListBoxOArticlePriceListDic.TabIndex = 3;
            // 
            // labelOArticlePriceListDic
            // 
            labelOArticlePriceListDic.AutoSize = true;
            labelOArticlePriceListDic.Location = new Point(97, 64);
            labelOArticlePriceListDic.Margin = new Padding(4, 0, 4, 0);
            labelOArticlePriceListDic.Name = "labelOArticlePriceListDic";
            labelOArticlePriceListDic.Size = new Size(166, 25);
            labelOArticlePriceListDic.TabIndex = 4;
            labelOArticlePriceListDic.Text = "Ceny do eksportu";
            // 
            // checkBoxONetPrices
            // 
            checkBoxONetPrices.AutoSize = true;
            checkBoxONetPrices.Location = new Point(31, 62);
            checkBoxONetPrices.Margin = new Padding(4);
            checkBoxONetPrices.Name = "checkBoxONetPrices";
            checkBoxONetPrices.Size = new Size(190, 29);
            checkBoxONetPrices.TabIndex = 41;
            checkBoxONetPrices.Text = "Ceny od netto RO";
            checkBoxONetPrices.UseVisualStyleBackColor = true;
            // 
            // checkBoxOAcceptRO
            // 
            checkBoxOAcceptRO.AutoSize = true;
            checkBoxOAcceptRO.Location = new Point(31, 98);
            checkBoxOAcceptRO.Margin = new Padding(4);
            checkBoxOAcceptRO.Name = "checkBoxOAcceptRO";
            checkBoxOAcceptRO.Size = new Size(167, 29);
            checkBoxOAcceptRO.TabIndex = 42;
            checkBoxOAcceptRO.Text = "Zatwierdzaj RO";
            checkBoxOAcceptRO.UseVisualStyleBackColor = true;
            // 
            // checkBoxOAcceptInvoice
            // 
            checkBoxOAcceptInvoice.AutoSize = true;
            checkBoxOAcceptInvoice.Location = new Point(31, 135);
            checkBoxOAcceptInvoice.Margin = new Padding(4);
            checkBoxOAcceptInvoice.Name = "checkBoxOAcceptInvoice";
            checkBoxOAcceptInvoice.Size = new Size(164, 29);
            checkBoxOAcceptInvoice.TabIndex = 43;
            checkBoxOAcceptInvoice.Text = "Zatwierdzaj FS";
            checkBoxOAcceptInvoice.UseVisualStyleBackColor = true;
            // 
            // checkBoxOSearchCustomerByNIP
            // 
            checkBoxOSearchCustomerByNIP.AutoSize = true;
            checkBoxOSearchCustomerByNIP.Location = new Point(31, 172);
            checkBoxOSearchCustomerByNIP.Margin = new Padding(4);
            checkBoxOSearchCustomerByNIP.Name = "checkBoxOSearchCustomerByNIP";
            checkBoxOSearchCustomerByNIP.Size = new Size(266, 29);
            checkBoxOSearchCustomerByNIP.TabIndex = 44;
            checkBoxOSearchCustomerByNIP.Text = "Szukaj kontrahenta po NIP";
            checkBoxOSearchCustomerByNIP.UseVisualStyleBackColor = true;
            // 
            // checkBoxOSetPodmiotGospodarczyByNIP
            // 
            checkBoxOSetPodmiotGospodarczyByNIP.AutoSize = true;
            checkBoxOSetPodmiotGospodarczyByNIP.Location = new Point(31, 209);
            checkBoxOSetPodmiotGospodarczyByNIP.Margin = new Padding(4);
            checkBoxOSetPodmiotGospodarczyByNIP.Name = "checkBoxOSetPodmiotGospodarczyByNIP";
            checkBoxOSetPodmiotGospodarczyByNIP.Size = new Size(465, 29);
            checkBoxOSetPodmiotGospodarczyByNIP.TabIndex = 45;
            checkBoxOSetPodmiotGospodarczyByNIP.Text = "Ustaw \"Czy podmiot gospodarczy?\" jeżeli jest NIP";
            checkBoxOSetPodmiotGospodarczyByNIP.UseVisualStyleBackColor = true;
            // 
            // checkBoxOSetSalesOrderPayment_ConfirmRO
            // 
            checkBoxOSetSalesOrderPayment_ConfirmRO.AutoSize = true;
            checkBoxOSetSalesOrderPayment_ConfirmRO.Location = new Point(31, 246);
            checkBoxOSetSalesOrderPayment_ConfirmRO.Margin = new Padding(4);
            checkBoxOSetSalesOrderPayment_ConfirmRO.Name = "checkBoxOSetSalesOrderPayment_ConfirmRO";
            checkBoxOSetSalesOrderPayment_ConfirmRO.Size = new Size(340, 29);
            checkBoxOSetSalesOrderPayment_ConfirmRO.TabIndex = 46;
            checkBoxOSetSalesOrderPayment_ConfirmRO.Text = "Wczytanie płatności zatwierdza RO";
            checkBoxOSetSalesOrderPayment_ConfirmRO.UseVisualStyleBackColor = true;
            // 
            // checkBoxOAddSalesOrder_CreateArticle
            // 
            checkBoxOAddSalesOrder_CreateArticle.AutoSize = true;
            checkBoxOAddSalesOrder_CreateArticle.Location = new Point(31, 283);
            checkBoxOAddSalesOrder_CreateArticle.Margin = new Padding(4);
            checkBoxOAddSalesOrder_CreateArticle.Name = "checkBoxOAddSalesOrder_CreateArticle";
            checkBoxOAddSalesOrder_CreateArticle.Size = new Size(331, 29);
            checkBoxOAddSalesOrder_CreateArticle.TabIndex = 47;
            checkBoxOAddSalesOrder_CreateArticle.Text = "Dodawaj nowe karty towarowe RO";
            checkBoxOAddSalesOrder_CreateArticle.UseVisualStyleBackColor = true;
            // 
            // checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer
            // 
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.AutoSize = true;
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked = true;
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.CheckState = CheckState.Checked;
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Location = new Point(31, 322);
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Margin = new Padding(4);
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Name = "checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer";
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Size = new Size(330, 29);
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.TabIndex = 48;
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Text = "Aktualizacja ceny na kontrahencie";
            checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.UseVisualStyleBackColor = true;
            // 
            // numericUpDownOAddSalesOrder_DefVatAmount
            // 
            numericUpDownOAddSalesOrder_DefVatAmount.Location = new Point(965, 60);
            numericUpDownOAddSalesOrder_DefVatAmount.Margin = new Padding(4);
            numericUpDownOAddSalesOrder_DefVatAmount.Name = "numericUpDownOAddSalesOrder_DefVatAmount";
            numericUpDownOAddSalesOrder_DefVatAmount.Size = new Size(160, 30);
            numericUpDownOAddSalesOrder_DefVatAmount.TabIndex = 49;
            // 
            // labelOAddSalesOrder_DefVatAmount
            // 
            labelOAddSalesOrder_DefVatAmount.AutoSize = true;
            labelOAddSalesOrder_DefVatAmount.Location = new Point(663, 63);
            labelOAddSalesOrder_DefVatAmount.Margin = new Padding(4, 0, 4, 0);
            labelOAddSalesOrder_DefVatAmount.Name = "labelOAddSalesOrder_DefVatAmount";
            labelOAddSalesOrder_DefVatAmount.Size = new Size(276, 25);
            labelOAddSalesOrder_DefVatAmount.TabIndex = 50;
            labelOAddSalesOrder_DefVatAmount.Text = "Domyślna stawka VAT dla RO";
            // 
            // labelOAtrSourceName
            // 
            labelOAtrSourceName.AutoSize = true;
            labelOAtrSourceName.Location = new Point(595, 103);
            labelOAtrSourceName.Margin = new Padding(4, 0, 4, 0);
            labelOAtrSourceName.Name = "labelOAtrSourceName";
            labelOAtrSourceName.Size = new Size(337, 25);
            labelOAtrSourceName.TabIndex = 51;
            labelOAtrSourceName.Text = "Kod atrybutu \"Źródło\" (niewymagane)";
            // 
            // comboBoxOAtrSourceName
            // 
            comboBoxOAtrSourceName.FormattingEnabled = true;
            comboBoxOAtrSourceName.Location = new Point(964, 100);
            comboBoxOAtrSourceName.Margin = new Padding(4);
            comboBoxOAtrSourceName.Name = "comboBoxOAtrSourceName";
            comboBoxOAtrSourceName.Size = new Size(377, 33);
            comboBoxOAtrSourceName.TabIndex = 52;
            // 
            // labelOSalesOrderWarehouseCode
            // 
            labelOSalesOrderWarehouseCode.AutoSize = true;
            labelOSalesOrderWarehouseCode.Location = new Point(727, 146);
            labelOSalesOrderWarehouseCode.Margin = new Padding(4, 0, 4, 0);
            labelOSalesOrderWarehouseCode.Name = "labelOSalesOrderWarehouseCode";
            labelOSalesOrderWarehouseCode.Size = new Size(217, 25);
            labelOSalesOrderWarehouseCode.TabIndex = 53;
            labelOSalesOrderWarehouseCode.Text = "Domyślny magazyn RO";
            // 
            // comboBoxOSalesOrderWarehouseCode
            // 
            comboBoxOSalesOrderWarehouseCode.FormattingEnabled = true;
            comboBoxOSalesOrderWarehouseCode.Location = new Point(964, 143);
            comboBoxOSalesOrderWarehouseCode.Margin = new Padding(4);
            comboBoxOSalesOrderWarehouseCode.Name = "comboBoxOSalesOrderWarehouseCode";
            comboBoxOSalesOrderWarehouseCode.Size = new Size(377, 33);
            comboBoxOSalesOrderWarehouseCode.TabIndex = 54;
            // 
            // labelOSalesOrder_CustomerGroup
            // 
            labelOSalesOrder_CustomerGroup.AutoSize = true;
            labelOSalesOrder_CustomerGroup.Location = new Point(728, 188);
            labelOSalesOrder_CustomerGroup.Margin = new Padding(4, 0, 4, 0);
            labelOSalesOrder_CustomerGroup.Name = "labelOSalesOrder_CustomerGroup";
            labelOSalesOrder_CustomerGroup.Size = new Size(208, 25);
            labelOSalesOrder_CustomerGroup.TabIndex = 55;
            labelOSalesOrder_CustomerGroup.Text = "Grupa kontrahenta RO";
            // 
            // comboBoxOSalesOrder_CustomerGroup
            // 
            comboBoxOSalesOrder_CustomerGroup.FormattingEnabled = true;
            comboBoxOSalesOrder_CustomerGroup.Location = new Point(964, 185);
            comboBoxOSalesOrder_CustomerGroup.Margin = new Padding(4);
            comboBoxOSalesOrder_CustomerGroup.Name = "comboBoxOSalesOrder_CustomerGroup";
            comboBoxOSalesOrder_CustomerGroup.Size = new Size(377, 33);
            comboBoxOSalesOrder_CustomerGroup.TabIndex = 56;
            // 
            // checkBoxOSalesOrder_AddCustomerToGroupWhenNew
            // 
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.AutoSize = true;
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Location = new Point(1105, 226);
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Margin = new Padding(4);
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Name = "checkBoxOSalesOrder_AddCustomerToGroupWhenNew";
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Size = new Size(170, 29);
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.TabIndex = 58;
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Text = "Tylko gdy nowy";
            checkBoxOSalesOrder_AddCustomerToGroupWhenNew.UseVisualStyleBackColor = true;
            // 
            // checkBoxOSalesOrder_AddCustomerToGroup
            // 
            checkBoxOSalesOrder_AddCustomerToGroup.AutoSize = true;
            checkBoxOSalesOrder_AddCustomerToGroup.Location = new Point(732, 226);
            checkBoxOSalesOrder_AddCustomerToGroup.Margin = new Padding(4);
            checkBoxOSalesOrder_AddCustomerToGroup.Name = "checkBoxOSalesOrder_AddCustomerToGroup";
            checkBoxOSalesOrder_AddCustomerToGroup.Size = new Size(335, 29);
            checkBoxOSalesOrder_AddCustomerToGroup.TabIndex = 57;
            checkBoxOSalesOrder_AddCustomerToGroup.Text = "Ustaw grupę na kontrahencie (RO)";
            checkBoxOSalesOrder_AddCustomerToGroup.UseVisualStyleBackColor = true;
            // 
            // labelODefaultPrintIdWZ
            // 
            labelODefaultPrintIdWZ.AutoSize = true;
            labelODefaultPrintIdWZ.Location = new Point(259, 76);
            labelODefaultPrintIdWZ.Margin = new Padding(4, 0, 4, 0);
            labelODefaultPrintIdWZ.Name = "labelODefaultPrintIdWZ";
            labelODefaultPrintIdWZ.Size = new Size(117, 25);
            labelODefaultPrintIdWZ.TabIndex = 13;
            labelODefaultPrintIdWZ.Text = "Wydruk WZ";
            // 
            // comboBoxODefaultPrintIdWZ
            // 
            comboBoxODefaultPrintIdWZ.FormattingEnabled = true;
            comboBoxODefaultPrintIdWZ.Location = new Point(391, 73);
            comboBoxODefaultPrintIdWZ.Margin = new Padding(4);
            comboBoxODefaultPrintIdWZ.Name = "comboBoxODefaultPrintIdWZ";
            comboBoxODefaultPrintIdWZ.Size = new Size(720, 33);
            comboBoxODefaultPrintIdWZ.TabIndex = 12;
            // 
            // labelOGetSalesInvoicePDFTimeOut
            // 
            labelOGetSalesInvoicePDFTimeOut.AutoSize = true;
            labelOGetSalesInvoicePDFTimeOut.Location = new Point(39, 258);
            labelOGetSalesInvoicePDFTimeOut.Margin = new Padding(4, 0, 4, 0);
            labelOGetSalesInvoicePDFTimeOut.Name = "labelOGetSalesInvoicePDFTimeOut";
            labelOGetSalesInvoicePDFTimeOut.Size = new Size(320, 25);
            labelOGetSalesInvoicePDFTimeOut.TabIndex = 11;
            labelOGetSalesInvoicePDFTimeOut.Text = "Pobieranie wydruku PDF - Timeout ";
            // 
            // numericUpDownOGetSalesInvoicePDFTimeOut
            // 
            numericUpDownOGetSalesInvoicePDFTimeOut.Location = new Point(391, 256);
            numericUpDownOGetSalesInvoicePDFTimeOut.Margin = new Padding(4);
            numericUpDownOGetSalesInvoicePDFTimeOut.Name = "numericUpDownOGetSalesInvoicePDFTimeOut";
            numericUpDownOGetSalesInvoicePDFTimeOut.Size = new Size(279, 30);
            numericUpDownOGetSalesInvoicePDFTimeOut.TabIndex = 10;
            // 
            // checkBoxODefaultPrint
            // 
            checkBoxODefaultPrint.AutoSize = true;
            checkBoxODefaultPrint.Location = new Point(391, 219);
            checkBoxODefaultPrint.Margin = new Padding(4);
            checkBoxODefaultPrint.Name = "checkBoxODefaultPrint";
            checkBoxODefaultPrint.Size = new Size(267, 29);
            checkBoxODefaultPrint.TabIndex = 9;
            checkBoxODefaultPrint.Text = "Wydruki standardowe ERP";
            checkBoxODefaultPrint.UseVisualStyleBackColor = true;
            // 
            // labelODefaultPrintIdFS
            // 
            labelODefaultPrintIdFS.AutoSize = true;
            labelODefaultPrintIdFS.Location = new Point(267, 118);
            labelODefaultPrintIdFS.Margin = new Padding(4, 0, 4, 0);
            labelODefaultPrintIdFS.Name = "labelODefaultPrintIdFS";
            labelODefaultPrintIdFS.Size = new Size(111, 25);
            labelODefaultPrintIdFS.TabIndex = 8;
            labelODefaultPrintIdFS.Text = "Wydruk FS";
            // 
            // comboBoxODefaultPrintIdFS
            // 
            comboBoxODefaultPrintIdFS.FormattingEnabled = true;
            comboBoxODefaultPrintIdFS.Location = new Point(391, 114);
            comboBoxODefaultPrintIdFS.Margin = new Padding(4);
            comboBoxODefaultPrintIdFS.Name = "comboBoxODefaultPrintIdFS";
            comboBoxODefaultPrintIdFS.Size = new Size(720, 33);
            comboBoxODefaultPrintIdFS.TabIndex = 7;
            // 
            // labelOPhotoFilePath
            // 
            labelOPhotoFilePath.AutoSize = true;
            labelOPhotoFilePath.Location = new Point(268, 304);
            labelOPhotoFilePath.Margin = new Padding(4, 0, 4, 0);
            labelOPhotoFilePath.Name = "labelOPhotoFilePath";
            labelOPhotoFilePath.Size = new Size(63, 25);
            labelOPhotoFilePath.TabIndex = 32;
            labelOPhotoFilePath.Text = "Photo";
            // 
            // labelOPrintPDFTempFolder
            // 
            labelOPrintPDFTempFolder.AutoSize = true;
            labelOPrintPDFTempFolder.Location = new Point(209, 268);
            labelOPrintPDFTempFolder.Margin = new Padding(4, 0, 4, 0);
            labelOPrintPDFTempFolder.Name = "labelOPrintPDFTempFolder";
            labelOPrintPDFTempFolder.Size = new Size(128, 25);
            labelOPrintPDFTempFolder.TabIndex = 31;
            labelOPrintPDFTempFolder.Text = "Wydruki PDF";
            // 
            // textBoxOPhotoFilePath
            // 
            textBoxOPhotoFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxOPhotoFilePath.Location = new Point(352, 300);
            textBoxOPhotoFilePath.Margin = new Padding(4);
            textBoxOPhotoFilePath.Name = "textBoxOPhotoFilePath";
            textBoxOPhotoFilePath.ReadOnly = true;
            textBoxOPhotoFilePath.Size = new Size(1144, 30);
            textBoxOPhotoFilePath.TabIndex = 30;
            // 
            // textBoxOPrintPDFTempFolder
            // 
            textBoxOPrintPDFTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxOPrintPDFTempFolder.Location = new Point(352, 261);
            textBoxOPrintPDFTempFolder.Margin = new Padding(4);
            textBoxOPrintPDFTempFolder.Name = "textBoxOPrintPDFTempFolder";
            textBoxOPrintPDFTempFolder.ReadOnly = true;
            textBoxOPrintPDFTempFolder.Size = new Size(1144, 30);
            textBoxOPrintPDFTempFolder.TabIndex = 29;
            // 
            // comboBoxOCustomerMode
            // 
            comboBoxOCustomerMode.FormattingEnabled = true;
            comboBoxOCustomerMode.Items.AddRange(new object[] { "BELMETIA" });
            comboBoxOCustomerMode.Location = new Point(352, 384);
            comboBoxOCustomerMode.Margin = new Padding(4);
            comboBoxOCustomerMode.Name = "comboBoxOCustomerMode";
            comboBoxOCustomerMode.Size = new Size(360, 33);
            comboBoxOCustomerMode.TabIndex = 34;
            // 
            // labelOCustomerMode
            // 
            labelOCustomerMode.AutoSize = true;
            labelOCustomerMode.Location = new Point(145, 388);
            labelOCustomerMode.Margin = new Padding(4, 0, 4, 0);
            labelOCustomerMode.Name = "labelOCustomerMode";
            labelOCustomerMode.Size = new Size(188, 25);
            labelOCustomerMode.TabIndex = 33;
            labelOCustomerMode.Text = "Specjalny tryb pracy";
            // 
            // checkBoxOArticleQuantityFromLastTwoDays
            // 
            checkBoxOArticleQuantityFromLastTwoDays.AutoSize = true;
            checkBoxOArticleQuantityFromLastTwoDays.Location = new Point(352, 438);
            checkBoxOArticleQuantityFromLastTwoDays.Margin = new Padding(4);
            checkBoxOArticleQuantityFromLastTwoDays.Name = "checkBoxOArticleQuantityFromLastTwoDays";
            checkBoxOArticleQuantityFromLastTwoDays.Size = new Size(397, 29);
            checkBoxOArticleQuantityFromLastTwoDays.TabIndex = 37;
            checkBoxOArticleQuantityFromLastTwoDays.Text = "Stany magazynowe z ostatnich dwóch dni";
            checkBoxOArticleQuantityFromLastTwoDays.UseVisualStyleBackColor = true;
            // 
            // labelOLastChangeXHours
            // 
            labelOLastChangeXHours.AutoSize = true;
            labelOLastChangeXHours.Location = new Point(31, 345);
            labelOLastChangeXHours.Margin = new Padding(4, 0, 4, 0);
            labelOLastChangeXHours.Name = "labelOLastChangeXHours";
            labelOLastChangeXHours.Size = new Size(476, 25);
            labelOLastChangeXHours.TabIndex = 35;
            labelOLastChangeXHours.Text = "Eksportuj towary zmienione w przeciągu X ost. godzin";
            // 
            // numericUpDownOLastChangeXHours
            // 
            numericUpDownOLastChangeXHours.Location = new Point(553, 345);
            numericUpDownOLastChangeXHours.Margin = new Padding(4);
            numericUpDownOLastChangeXHours.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numericUpDownOLastChangeXHours.Minimum = new decimal(new int[] { 1, 0, 0, int.MinValue });
            numericUpDownOLastChangeXHours.Name = "numericUpDownOLastChangeXHours";
            numericUpDownOLastChangeXHours.Size = new Size(160, 30);
            numericUpDownOLastChangeXHours.TabIndex = 36;
            // 
            // numericUpDownODeletePrintingFilesAfterXHours
            // 
            numericUpDownODeletePrintingFilesAfterXHours.Location = new Point(391, 295);
            numericUpDownODeletePrintingFilesAfterXHours.Margin = new Padding(4);
            numericUpDownODeletePrintingFilesAfterXHours.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericUpDownODeletePrintingFilesAfterXHours.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownODeletePrintingFilesAfterXHours.Name = "numericUpDownODeletePrintingFilesAfterXHours";
            numericUpDownODeletePrintingFilesAfterXHours.Size = new Size(279, 30);
            numericUpDownODeletePrintingFilesAfterXHours.TabIndex = 14;
            numericUpDownODeletePrintingFilesAfterXHours.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelODeletePrintingFilesAfterXHours
            // 
            labelODeletePrintingFilesAfterXHours.AutoSize = true;
            labelODeletePrintingFilesAfterXHours.Location = new Point(-5, 298);
            labelODeletePrintingFilesAfterXHours.Margin = new Padding(4, 0, 4, 0);
            labelODeletePrintingFilesAfterXHours.Name = "labelODeletePrintingFilesAfterXHours";
            labelODeletePrintingFilesAfterXHours.Size = new Size(362, 25);
            labelODeletePrintingFilesAfterXHours.TabIndex = 15;
            labelODeletePrintingFilesAfterXHours.Text = "Usuwaj pliki z \"Wydruki PDF\" starsze niż";
            // 
            // labelODeletePrintingFilesAfterXHours2
            // 
            labelODeletePrintingFilesAfterXHours2.AutoSize = true;
            labelODeletePrintingFilesAfterXHours2.Location = new Point(677, 298);
            labelODeletePrintingFilesAfterXHours2.Margin = new Padding(4, 0, 4, 0);
            labelODeletePrintingFilesAfterXHours2.Name = "labelODeletePrintingFilesAfterXHours2";
            labelODeletePrintingFilesAfterXHours2.Size = new Size(23, 25);
            labelODeletePrintingFilesAfterXHours2.TabIndex = 16;
            labelODeletePrintingFilesAfterXHours2.Text = "h";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new Point(63, 461);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(218, 25);
            label7.TabIndex = 39;
            label7.Text = "Kod atrybutu \"Dostawa\"";
            // 
            // cboDocumentAtrCodes
            // 
            cboDocumentAtrCodes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cboDocumentAtrCodes.FormattingEnabled = true;
            cboDocumentAtrCodes.Location = new Point(308, 457);
            cboDocumentAtrCodes.Margin = new Padding(4);
            cboDocumentAtrCodes.Name = "cboDocumentAtrCodes";
            cboDocumentAtrCodes.Size = new Size(1182, 33);
            cboDocumentAtrCodes.TabIndex = 38;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(203, 156);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(170, 25);
            label9.TabIndex = 17;
            label9.Text = "Wydruk Paragonu";
            // 
            // comboBoxODefaultPrintIdPA
            // 
            comboBoxODefaultPrintIdPA.FormattingEnabled = true;
            comboBoxODefaultPrintIdPA.Location = new Point(391, 156);
            comboBoxODefaultPrintIdPA.Margin = new Padding(4);
            comboBoxODefaultPrintIdPA.Name = "comboBoxODefaultPrintIdPA";
            comboBoxODefaultPrintIdPA.Size = new Size(720, 33);
            comboBoxODefaultPrintIdPA.TabIndex = 18;
            comboBoxODefaultPrintIdPA.Text = "1278";
            // 
            // checkBoxSetTransactionTypeByVatNumber
            // 
            checkBoxSetTransactionTypeByVatNumber.AutoSize = true;
            checkBoxSetTransactionTypeByVatNumber.Location = new Point(31, 359);
            checkBoxSetTransactionTypeByVatNumber.Margin = new Padding(4);
            checkBoxSetTransactionTypeByVatNumber.Name = "checkBoxSetTransactionTypeByVatNumber";
            checkBoxSetTransactionTypeByVatNumber.Size = new Size(382, 29);
            checkBoxSetTransactionTypeByVatNumber.TabIndex = 59;
            checkBoxSetTransactionTypeByVatNumber.Text = "Ustawiaj typ transakcji na podstawie NIP";
            checkBoxSetTransactionTypeByVatNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseOssProcedure
            // 
            checkBoxUseOssProcedure.AutoSize = true;
            checkBoxUseOssProcedure.Location = new Point(31, 396);
            checkBoxUseOssProcedure.Margin = new Padding(4);
            checkBoxUseOssProcedure.Name = "checkBoxUseOssProcedure";
            checkBoxUseOssProcedure.Size = new Size(231, 29);
            checkBoxUseOssProcedure.TabIndex = 60;
            checkBoxUseOssProcedure.Text = "Stosuj procedurę OSS";
            checkBoxUseOssProcedure.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseDefaultArticleVatRateForExport
            // 
            checkBoxUseDefaultArticleVatRateForExport.AutoSize = true;
            checkBoxUseDefaultArticleVatRateForExport.Location = new Point(31, 433);
            checkBoxUseDefaultArticleVatRateForExport.Margin = new Padding(4);
            checkBoxUseDefaultArticleVatRateForExport.Name = "checkBoxUseDefaultArticleVatRateForExport";
            checkBoxUseDefaultArticleVatRateForExport.Size = new Size(695, 29);
            checkBoxUseDefaultArticleVatRateForExport.TabIndex = 61;
            checkBoxUseDefaultArticleVatRateForExport.Text = "Dla transakcji pozaunijnych ustawiaj stawki VAT z karty towaru (zamiast 0%)";
            checkBoxUseDefaultArticleVatRateForExport.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotModifyDataOnCustomer
            // 
            checkBoxNotModifyDataOnCustomer.AutoSize = true;
            checkBoxNotModifyDataOnCustomer.Location = new Point(31, 473);
            checkBoxNotModifyDataOnCustomer.Margin = new Padding(7, 6, 7, 6);
            checkBoxNotModifyDataOnCustomer.Name = "checkBoxNotModifyDataOnCustomer";
            checkBoxNotModifyDataOnCustomer.Size = new Size(535, 29);
            checkBoxNotModifyDataOnCustomer.TabIndex = 62;
            checkBoxNotModifyDataOnCustomer.Text = "Nie nadpisuj danych na istniejących w ERP kontrahentach";
            checkBoxNotModifyDataOnCustomer.UseVisualStyleBackColor = true;
            // 
            // comboBoxDefaultDetalPriceType
            // 
            comboBoxDefaultDetalPriceType.FormattingEnabled = true;
            comboBoxDefaultDetalPriceType.Location = new Point(964, 265);
            comboBoxDefaultDetalPriceType.Margin = new Padding(5);
            comboBoxDefaultDetalPriceType.Name = "comboBoxDefaultDetalPriceType";
            comboBoxDefaultDetalPriceType.Size = new Size(377, 33);
            comboBoxDefaultDetalPriceType.TabIndex = 64;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(552, 268);
            label11.Margin = new Padding(5, 0, 5, 0);
            label11.Name = "label11";
            label11.Size = new Size(379, 25);
            label11.TabIndex = 63;
            label11.Text = "Domyślny typ ceny (kontrahent detaliczny)";
            // 
            // comboBoxDefaultNotDetalPriceType
            // 
            comboBoxDefaultNotDetalPriceType.FormattingEnabled = true;
            comboBoxDefaultNotDetalPriceType.Location = new Point(964, 309);
            comboBoxDefaultNotDetalPriceType.Margin = new Padding(5);
            comboBoxDefaultNotDetalPriceType.Name = "comboBoxDefaultNotDetalPriceType";
            comboBoxDefaultNotDetalPriceType.Size = new Size(377, 33);
            comboBoxDefaultNotDetalPriceType.TabIndex = 66;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(519, 313);
            label12.Margin = new Padding(5, 0, 5, 0);
            label12.Name = "label12";
            label12.Size = new Size(410, 25);
            label12.TabIndex = 65;
            label12.Text = "Domyślny typ ceny (kontrahent nie detaliczny)";
            // 
            // labelSchedName_Autoubdate
            // 
            labelSchedName_Autoubdate.AutoSize = true;
            labelSchedName_Autoubdate.Location = new Point(13, 150);
            labelSchedName_Autoubdate.Margin = new Padding(4, 0, 4, 0);
            labelSchedName_Autoubdate.Name = "labelSchedName_Autoubdate";
            labelSchedName_Autoubdate.Size = new Size(155, 25);
            labelSchedName_Autoubdate.TabIndex = 20;
            labelSchedName_Autoubdate.Text = "Autoaktualizacja";
            // 
            // textBoxSchedName_Autoupdate
            // 
            textBoxSchedName_Autoupdate.Location = new Point(13, 180);
            textBoxSchedName_Autoupdate.Margin = new Padding(4);
            textBoxSchedName_Autoupdate.Name = "textBoxSchedName_Autoupdate";
            textBoxSchedName_Autoupdate.ReadOnly = true;
            textBoxSchedName_Autoupdate.Size = new Size(1320, 30);
            textBoxSchedName_Autoupdate.TabIndex = 21;
            // 
            // checkBoxIsPreView
            // 
            checkBoxIsPreView.AutoSize = true;
            checkBoxIsPreView.Location = new Point(485, 57);
            checkBoxIsPreView.Margin = new Padding(4);
            checkBoxIsPreView.Name = "checkBoxIsPreView";
            checkBoxIsPreView.Size = new Size(238, 29);
            checkBoxIsPreView.TabIndex = 14;
            checkBoxIsPreView.Text = "Pobieraj wersje preview";
            checkBoxIsPreView.UseVisualStyleBackColor = true;
            checkBoxIsPreView.Click += checkBoxIsPreView_Click;
            // 
            // checkBoxAutoupdate
            // 
            checkBoxAutoupdate.AutoSize = true;
            checkBoxAutoupdate.Location = new Point(27, 57);
            checkBoxAutoupdate.Margin = new Padding(4);
            checkBoxAutoupdate.Name = "checkBoxAutoupdate";
            checkBoxAutoupdate.Size = new Size(310, 29);
            checkBoxAutoupdate.TabIndex = 13;
            checkBoxAutoupdate.Text = "Automatyczna aktualizacja w tle";
            checkBoxAutoupdate.UseVisualStyleBackColor = true;
            checkBoxAutoupdate.Click += checkBoxAutoupdate_Click;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(checkBoxAutoupdate);
            groupBox4.Controls.Add(checkBoxIsPreView);
            groupBox4.Location = new Point(200, 385);
            groupBox4.Margin = new Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4);
            groupBox4.Size = new Size(772, 110);
            groupBox4.TabIndex = 15;
            groupBox4.TabStop = false;
            groupBox4.Text = "Autoaktualizacja";
            // 
            // buttonRecivedLoadedFolder
            // 
            buttonRecivedLoadedFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonRecivedLoadedFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonRecivedLoadedFolder.Location = new Point(1506, 107);
            buttonRecivedLoadedFolder.Margin = new Padding(4);
            buttonRecivedLoadedFolder.Name = "buttonRecivedLoadedFolder";
            buttonRecivedLoadedFolder.Size = new Size(40, 28);
            buttonRecivedLoadedFolder.TabIndex = 39;
            buttonRecivedLoadedFolder.UseVisualStyleBackColor = true;
            buttonRecivedLoadedFolder.Click += buttonRecivedLoadedFolder_Click;
            // 
            // buttonOPhotoFilePath
            // 
            buttonOPhotoFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonOPhotoFilePath.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonOPhotoFilePath.Location = new Point(1506, 300);
            buttonOPhotoFilePath.Margin = new Padding(4);
            buttonOPhotoFilePath.Name = "buttonOPhotoFilePath";
            buttonOPhotoFilePath.Size = new Size(40, 32);
            buttonOPhotoFilePath.TabIndex = 40;
            buttonOPhotoFilePath.UseVisualStyleBackColor = true;
            buttonOPhotoFilePath.Click += buttonOPhotoFilePath_Click;
            // 
            // buttonRecivedBadFolder
            // 
            buttonRecivedBadFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonRecivedBadFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonRecivedBadFolder.Location = new Point(1506, 68);
            buttonRecivedBadFolder.Margin = new Padding(4);
            buttonRecivedBadFolder.Name = "buttonRecivedBadFolder";
            buttonRecivedBadFolder.Size = new Size(40, 32);
            buttonRecivedBadFolder.TabIndex = 41;
            buttonRecivedBadFolder.UseVisualStyleBackColor = true;
            buttonRecivedBadFolder.Click += buttonRecivedBadFolder_Click;
            // 
            // buttonRecivedFolder
            // 
            buttonRecivedFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonRecivedFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonRecivedFolder.Location = new Point(1506, 143);
            buttonRecivedFolder.Margin = new Padding(4);
            buttonRecivedFolder.Name = "buttonRecivedFolder";
            buttonRecivedFolder.Size = new Size(40, 32);
            buttonRecivedFolder.TabIndex = 42;
            buttonRecivedFolder.UseVisualStyleBackColor = true;
            buttonRecivedFolder.Click += buttonRecivedFldr_Click;
            // 
            // buttonArticlePackageTempFolder
            // 
            buttonArticlePackageTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonArticlePackageTempFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonArticlePackageTempFolder.Location = new Point(1506, 182);
            buttonArticlePackageTempFolder.Margin = new Padding(4);
            buttonArticlePackageTempFolder.Name = "buttonArticlePackageTempFolder";
            buttonArticlePackageTempFolder.Size = new Size(40, 32);
            buttonArticlePackageTempFolder.TabIndex = 43;
            buttonArticlePackageTempFolder.UseVisualStyleBackColor = true;
            buttonArticlePackageTempFolder.Click += buttonArticlePackageTempFolder_Click;
            // 
            // buttonCustomerPackageTempFolder
            // 
            buttonCustomerPackageTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonCustomerPackageTempFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonCustomerPackageTempFolder.Location = new Point(1506, 222);
            buttonCustomerPackageTempFolder.Margin = new Padding(4);
            buttonCustomerPackageTempFolder.Name = "buttonCustomerPackageTempFolder";
            buttonCustomerPackageTempFolder.Size = new Size(40, 32);
            buttonCustomerPackageTempFolder.TabIndex = 44;
            buttonCustomerPackageTempFolder.UseVisualStyleBackColor = true;
            buttonCustomerPackageTempFolder.Click += buttonCustomerPackageTempFolder_Click;
            // 
            // buttonOPrintPDFTempFolder
            // 
            buttonOPrintPDFTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonOPrintPDFTempFolder.Image = MidaNo.Properties.Resources.Open_16x16;
            buttonOPrintPDFTempFolder.Location = new Point(1506, 262);
            buttonOPrintPDFTempFolder.Margin = new Padding(4);
            buttonOPrintPDFTempFolder.Name = "buttonOPrintPDFTempFolder";
            buttonOPrintPDFTempFolder.Size = new Size(40, 32);
            buttonOPrintPDFTempFolder.TabIndex = 45;
            buttonOPrintPDFTempFolder.UseVisualStyleBackColor = true;
            buttonOPrintPDFTempFolder.Click += buttonOPrintPDFTempFolder_Click;
            // 
            // checkBoxSkipSendDocumentToKsefToNaturalPerson
            // 
            checkBoxSkipSendDocumentToKsefToNaturalPerson.AutoSize = true;
            checkBoxSkipSendDocumentToKsefToNaturalPerson.Location = new Point(31, 514);
            checkBoxSkipSendDocumentToKsefToNaturalPerson.Margin = new Padding(7, 6, 7, 6);
            checkBoxSkipSendDocumentToKsefToNaturalPerson.Name = "checkBoxSkipSendDocumentToKsefToNaturalPerson";
            checkBoxSkipSendDocumentToKsefToNaturalPerson.Size = new Size(534, 29);
            checkBoxSkipSendDocumentToKsefToNaturalPerson.TabIndex = 67;
            checkBoxSkipSendDocumentToKsefToNaturalPerson.Text = "Ustawiaj wysyłkę do KSeF na podstawie typu kontrahenta";
            checkBoxSkipSendDocumentToKsefToNaturalPerson.UseVisualStyleBackColor = true;
            // 
            // FormWebserviceSetupOptima
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            ClientSize = new Size(1608, 1062);
            Margin = new Padding(5);
            MinimumSize = new Size(1283, 734);
            Name = "FormWebserviceSetupOptima";
            Text = "Talderix Webservice Optima Setup v1.86";
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bindingSourceCurrentSetupPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            groupBoxPageOK.ResumeLayout(false);
            groupBoxPageOK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceTestingItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceTestingItem)).EndInit();
            tabPageTesting.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPageTestingDetails.ResumeLayout(false);
            tabPageTestingDetails.PerformLayout();
            tabPageSched.ResumeLayout(false);
            tabControlSchedTab.ResumeLayout(false);
            tabPageSchedBase.ResumeLayout(false);
            tabPageSchedBase.PerformLayout();
            tabPageSchedAdvance.ResumeLayout(false);
            tabPageSchedAdvance.PerformLayout();
            tabPageConfiguration.ResumeLayout(false);
            tabControlConfiguration.ResumeLayout(false);
            tabPageArticlePrices.ResumeLayout(false);
            tabPageArticlePrices.PerformLayout();
            tabPageImportDocuments.ResumeLayout(false);
            tabPageImportDocuments.PerformLayout();
            tabPagePrintings.ResumeLayout(false);
            tabPagePrintings.PerformLayout();
            tabPageWSLogs.ResumeLayout(false);
            tabPageWSLogs.PerformLayout();
            tabPageWS.ResumeLayout(false);
            tabPageWS.PerformLayout();
            tabPageInstance.ResumeLayout(false);
            tabPageInstance.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabPageErp.ResumeLayout(false);
            tabPageErp.PerformLayout();
            tabPageArticles.ResumeLayout(false);
            tabPageArticles.PerformLayout();
            tabControlMain.ResumeLayout(false);
            tabPageSqlServer.ResumeLayout(false);
            tabPageSqlServer.PerformLayout();
            tabPageCustomers.ResumeLayout(false);
            tabPageCustomers.PerformLayout();
            tabPageAdvance.ResumeLayout(false);
            tabPageAdvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownCustomerXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownArticlesXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownArticlesQuantityXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownCustomerPackageTimeOutInSec)).EndInit();
            tabPageExportDocuments.ResumeLayout(false);
            tabPageExportDocuments.PerformLayout();
            tabControlModules.ResumeLayout(false);
            tabPageLegacyModules.ResumeLayout(false);
            tabPageLegacyModules.PerformLayout();
            tabPageSubscriptionModules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOAddSalesOrder_DefVatAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOGetSalesInvoicePDFTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownOLastChangeXHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownODeletePrintingFilesAfterXHours)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The four legacy module boxes are protected, unlike the subscription list box, so derived
        /// forms can reach them.
        /// </summary>
        protected CheckBox checkBoxOModul_KB;
        protected CheckBox checkBoxOModul_KBP;
        protected CheckBox checkBoxOModul_MAG_HANDEL;
        protected CheckBox checkBoxOModul_HAP;
        private CheckBox checkBoxGetPhotoWithoutAtribute;
        private TabControl tabControlModules;
        private TabPage tabPageLegacyModules;
        private TabPage tabPageSubscriptionModules;
        /// <summary>
        /// Every subscription module check is read from and written to this control alone. A module
        /// that is not in its items counts as unchecked.
        /// </summary>
        private CheckedListBox checkedListBoxSubscriptionModules;
        protected ComboBox comboBoxOArticlePackageOnlyWithAttributeCode;
        protected Label labelOArticlePackageOnlyWithAttributeCode;
        protected Label labelOArticleQuantityIsZeroWithoutAttributeCode;
        protected ComboBox comboBoxOArticleQuantityIsZeroWithoutAttributeCode;
        protected Label labelOWarehouseCodeList;
        protected CheckedListBox checkedListBoxOWarehouseCodeList;
        protected CheckedListBox checkedListBoxOArticleHiddenAttriubes;
        protected Label labelOArticleHiddenAttriubes;
        protected CheckedListBox checkedListBoxOArticlePriceListDic;
        protected Label labelOArticlePriceListDic;
        protected CheckBox checkBoxONetPrices;
        protected CheckBox checkBoxOAcceptRO;
        protected CheckBox checkBoxOAcceptInvoice;
        protected CheckBox checkBoxOSearchCustomerByNIP;
        protected CheckBox checkBoxOSetPodmiotGospodarczyByNIP;
        protected CheckBox checkBoxOSetSalesOrderPayment_ConfirmRO;
        protected CheckBox checkBoxOAddSalesOrder_CreateArticle;
        protected CheckBox checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer;
        protected NumericUpDown numericUpDownOAddSalesOrder_DefVatAmount;
        protected Label labelOAddSalesOrder_DefVatAmount;
        protected Label labelOAtrSourceName;
        protected ComboBox comboBoxOAtrSourceName;
        protected Label labelOSalesOrderWarehouseCode;
        protected ComboBox comboBoxOSalesOrderWarehouseCode;
        protected Label labelOSalesOrder_CustomerGroup;
        protected ComboBox comboBoxOSalesOrder_CustomerGroup;
        protected CheckBox checkBoxOSalesOrder_AddCustomerToGroupWhenNew;
        protected CheckBox checkBoxOSalesOrder_AddCustomerToGroup;
        protected Label labelODefaultPrintIdWZ;
        protected ComboBox comboBoxODefaultPrintIdWZ;
        protected Label labelOGetSalesInvoicePDFTimeOut;
        protected NumericUpDown numericUpDownOGetSalesInvoicePDFTimeOut;
        protected CheckBox checkBoxODefaultPrint;
        protected Label labelODefaultPrintIdFS;
        protected ComboBox comboBoxODefaultPrintIdFS;
        protected Label labelOPhotoFilePath;
        protected Label labelOPrintPDFTempFolder;
        protected TextBox textBoxOPhotoFilePath;
        protected TextBox textBoxOPrintPDFTempFolder;
        protected ComboBox comboBoxOCustomerMode;
        protected Label labelOCustomerMode;
        protected CheckBox checkBoxOArticleQuantityFromLastTwoDays;
        protected Label labelOLastChangeXHours;
        /// <summary>
        /// Unlike the timeout and VAT controls, this control has an explicit Maximum of 100000000
        /// set in InitializeComponent, so large stored hour counts load without throwing.
        /// </summary>
        protected NumericUpDown numericUpDownOLastChangeXHours;
        protected Label labelODeletePrintingFilesAfterXHours;
        protected NumericUpDown numericUpDownODeletePrintingFilesAfterXHours;
        protected Label labelODeletePrintingFilesAfterXHours2;
        protected Label label7;
        protected ComboBox cboDocumentAtrCodes;
        protected ComboBox comboBoxODefaultPrintIdPA;
        protected Label label9;
        protected CheckBox checkBoxSetTransactionTypeByVatNumber;
        protected CheckBox checkBoxUseOssProcedure;
        protected CheckBox checkBoxUseDefaultArticleVatRateForExport;
        protected CheckBox checkBoxNotModifyDataOnCustomer;
        protected ComboBox comboBoxDefaultNotDetalPriceType;
        protected Label label12;
        protected ComboBox comboBoxDefaultDetalPriceType;
        protected Label label11;
        private TextBox textBoxSchedName_Autoupdate;
        private Label labelSchedName_Autoubdate;
        private GroupBox groupBox4;
        /// <summary>
        /// Both this box and the preview box below handle Click rather than CheckedChanged, so only
        /// user clicks trigger their immediate save.
        /// </summary>
        private CheckBox checkBoxAutoupdate;
        private CheckBox checkBoxIsPreView;
        private Button buttonOPrintPDFTempFolder;
        private Button buttonCustomerPackageTempFolder;
        private Button buttonArticlePackageTempFolder;
        private Button buttonRecivedFolder;
        private Button buttonRecivedBadFolder;
        private Button buttonOPhotoFilePath;
        private Button buttonRecivedLoadedFolder;
        protected CheckBox checkBoxSkipSendDocumentToKsefToNaturalPerson;
    }
}
