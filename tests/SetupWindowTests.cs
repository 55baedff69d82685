/*
 * Builds the setup window over a settings file written for each test and drives it through its
 * private fields and methods by reflection. The constructor writes the stored values, then creates
 * the form, so every test starts from the same state. control reads a named field declared on the
 * form's class or any base class. call invokes a non-public instance method and rethrows what that
 * method threw. Tests read values shown in controls, change them, call SaveSettings, and read the
 * file back through TestSettings.Read. Dispose releases the form after each test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MidaNo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The setup window built as its program builds it, over a settings file of the test's own
    /// (run under Xvfb).
    /// </summary>
    public class SetupWindowTests : IDisposable
    {
        /// <summary>
        /// Created anew for each test, because xUnit builds a new class instance per test.
        /// </summary>
        private readonly FormWebserviceSetupOptima form;

        public SetupWindowTests()
        {
            // SoapAddress uses a loopback port that had no listener and SQLServerName is empty, so
            // the checks in RunTesting have no service or database to reach. LoginAndPass holds a
            // login and password separated by a space, and WarehouseCodeList is a semicolon list.
            TestSettings.Write(new Dictionary<string, string>
            {
                { "SoapAddress", string.Format("http://127.0.0.1:{0}/QuataRel", TestSettings.FreePort()) },
                { "LoginAndPass", "jan tajne" },
                { "SQLServerName", "" },
                { "OptimaPath", "Optima/Path" },
                { "InstanceName", "Sklep" },
                { "FolderDataFormat", "Data/{0}/{1}" },
                { "RecivedFolder", "odebrane" },
                { "CustomerXmlMaxItemsCount", "50" },
                { "Modul_KB", "true" },
                { "ModulFinanseBasic", "true" },
                { "WarehouseCodeList", "MAG;MAG2" },
                { "AutoupdateEnabled", "false" }
            });
            // The settings must be written before this line, because the first test expects the
            // new form to show the stored values.
            form = new FormWebserviceSetupOptima();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Walks from the runtime type up through BaseType, because a private field declared on a
        /// base class is not found by GetField on the derived type. Throws MissingFieldException
        /// when no level declares the name. A wrong T fails in the cast.
        /// </summary>
        private T control<T>(string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        private object call(string method, params object[] arguments)
        {
            try
            {
                // Only non-public instance methods are looked up, so public handlers cannot be
                // called this way.
                return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, arguments);
            }
            catch (TargetInvocationException ex)
            {
                // Invoke wraps whatever the method throws in TargetInvocationException. Rethrowing
                // the inner exception lets Assert.Throws<Exception> see the method's own exception
                // type and message.
                throw ex.InnerException;
            }
        }

        [Fact]
        public void StoredSettingsShowAndASaveWritesThemBack()
        {
            // Stored text becomes control state: "50" becomes the NumericUpDown value, "true" and
            // "false" become checkbox states, and "MAG;MAG2" becomes the checked items.
            Assert.Equal("Optima/Path", control<ComboBox>("comboBoxERPPath").Text);
            Assert.Equal("Sklep", control<ComboBox>("comboBoxInstanceName").Text);
            Assert.Equal("odebrane", control<TextBox>("textBoxRecivedFolder").Text);
            Assert.Equal(50, control<NumericUpDown>("numericUpDownCustomerXmlMaxItemsCount").Value);
            Assert.True(control<CheckBox>("checkBoxOModul_KB").Checked);
            Assert.False(control<CheckBox>("checkBoxAutoupdate").Checked);
            Assert.Equal(new[] { "MAG", "MAG2" }, control<CheckedListBox>("checkedListBoxOWarehouseCodeList").CheckedItems.Cast<string>());

            // Changing the path and unchecking MAG, then saving, writes the new OptimaPath and the
            // one-item list "MAG2". The untouched InstanceName keeps its value, and
            // DefaultDetalPriceTypeId, absent before, is saved as an empty string.
            control<ComboBox>("comboBoxERPPath").Text = "Inna/Sciezka";
            control<CheckedListBox>("checkedListBoxOWarehouseCodeList").SetItemChecked(0, false);
            call("SaveSettings");
            Assert.Equal("Inna/Sciezka", TestSettings.Read("OptimaPath"));
            Assert.Equal("MAG2", TestSettings.Read("WarehouseCodeList"));
            Assert.Equal("Sklep", TestSettings.Read("InstanceName"));
            Assert.Equal("", TestSettings.Read("DefaultDetalPriceTypeId"));
        }

        [Fact]
        public void RefusedPreviewIsNotKept()
        {
            var preview = control<CheckBox>("checkBoxIsPreView");
            // Each tick sets DialogResult.No on every open form except the setup form, so a modal
            // dialog opened by the click handler is closed as refused. The ticks are handled
            // inside that dialog's message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.DialogResult = DialogResult.No);
            timer.Start();
            preview.Checked = true;
            call("checkBoxIsPreView_Click", preview, EventArgs.Empty);
            timer.Dispose();
            // After the refusal the box is unchecked again, and saving writes PreviewEnabled as
            // "false".
            Assert.False(preview.Checked);
            call("SaveSettings");
            Assert.Equal("false", TestSettings.Read("PreviewEnabled"));
        }

        [Fact]
        public void ModulesRequireOneAndOnlyVisibleOnesAreWritten()
        {
            // CheckModules passes with the stored modules, then throws with that message once the
            // KB box is cleared.
            call("CheckModules");
            control<CheckBox>("checkBoxOModul_KB").Checked = false;
            var ex = Assert.Throws<Exception>(() => call("CheckModules"));
            Assert.Equal("Zaznacz minimum jeden moduł", ex.Message);
            // The subscription list holds three items, and checking the third makes CheckModules
            // pass again.
            var modules = control<CheckedListBox>("checkedListBoxSubscriptionModules");
            Assert.Equal(3, modules.Items.Count);
            modules.SetItemChecked(2, true);
            call("CheckModules");

            // After saving, ModulHrPro is absent from the file and reads back as null, while the
            // other three module keys are written.
            call("SaveSettings");
            Assert.Equal("false", TestSettings.Read("ModulPodstawowy"));
            Assert.Equal("true", TestSettings.Read("ModulLogistykaPro"));
            Assert.Equal("true", TestSettings.Read("ModulFinanseBasic"));
            Assert.Null(TestSettings.Read("ModulHrPro"));
        }

        [Fact]
        public void InstanceNameGivesTaskNamesAndFolders()
        {
            // Setting the instance name fills the loader and service task names and both folders
            // from FolderDataFormat "Data/{0}/{1}". For example, "A" gives Data/A/Recived. The
            // autoupdate task name does not include the instance.
            control<ComboBox>("comboBoxInstanceName").Text = "A";
            Assert.Equal("TalderixOptimaWebService_A_Loader", control<TextBox>("textBoxSchedName_Loader").Text);
            Assert.Equal("TalderixOptimaWebService_A", control<TextBox>("textBoxSchedName_WS").Text);
            Assert.Equal("TalderixOptimaWebService_Autoupdate", control<TextBox>("textBoxSchedName_Autoupdate").Text);
            Assert.Equal("Data/A/Recived", control<TextBox>("textBoxRecivedFolder").Text);
            Assert.Equal("Data/A/Photo", control<TextBox>("textBoxOPhotoFilePath").Text);
        }

        [Fact]
        public void TestingWithoutDatabaseAndService()
        {
            // RunTesting is called synchronously with a worker that reports progress, not through
            // RunWorkerAsync. ToDictionary would throw if ItemTestingList held two items of one
            // type.
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            call("RunTesting", worker);
            var items = control<List<SetupPageItemTesting>>("ItemTestingList").ToDictionary(i => i.ItemTestingType);
            // With no database configured the version check ends as a warning, while the service
            // login and upload checks end as errors.
            Assert.Equal(ItemTestingResultTypes.Warn, items[ItemTestingTypes.DbVersion].ItemTestingResultType);
            Assert.Equal(ItemTestingResultTypes.Error, items[ItemTestingTypes.WsLogin].ItemTestingResultType);
            Assert.Equal(ItemTestingResultTypes.Error, items[ItemTestingTypes.WsSendXMLLoaded].ItemTestingResultType);
            Assert.Equal("Brak guid przesłanego pliku", items[ItemTestingTypes.WsSendXMLLoaded].ErrorMessage);
            Assert.Equal(ItemTestingResultTypes.Warn, items[ItemTestingTypes.Autoupdater].ItemTestingResultType);
        }

        [Fact]
        public void ScheduledTasksAreCreatedAndDeleted()
        {
            control<ComboBox>("comboBoxInstanceName").Text = "T";
            // With instance "T", two instance-specific tasks are created in the system Task
            // Scheduler, plus the shared autoupdate task in the Disabled state.
            call("CreateScheduledTasks");
            using (var ts = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Assert.NotNull(ts.FindTask("TalderixOptimaWebService_T_Loader", true));
                Assert.NotNull(ts.FindTask("TalderixOptimaWebService_T", true));
                Assert.Equal(Microsoft.Win32.TaskScheduler.TaskState.Disabled, ts.FindTask("TalderixOptimaWebService_Autoupdate", true).State);
                // refreshHPStatus takes one argument, passed as null here. The button then lists
                // each task with its state: "Ready" after creation and "brak" after deletion.
                call("refreshHPStatus", (object)null);
                Assert.Contains("TalderixOptimaWebService_T_Loader: Ready", control<Button>("buttonHPStatus").Text);

                call("DeleteScheduledTasks");
                Assert.Null(ts.FindTask("TalderixOptimaWebService_T_Loader", true));
                Assert.Null(ts.FindTask("TalderixOptimaWebService_Autoupdate", true));
                Assert.Contains("TalderixOptimaWebService_T_Loader: brak", control<Button>("buttonHPStatus").Text);
            }
        }
    }
}
