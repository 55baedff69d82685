/*
 * Checks for and installs program updates by configuring the static TalderixUpdater.AutoUpdater
 * and reacting to its check result. Update refuses to run while IsWorking is set, and
 * InitializeAutoupdater builds the feed URL from the highest cdn_api*.net.dll version beside the
 * executable. It also sets credentials and a silent mandatory mode, subscribes the handler, and
 * then the check starts. The handler asks the user, downloads and exits. On every path through it,
 * the handler clears IsWorking and unsubscribes itself. Failures are reported both through
 * UpdaterNotificationEvent and an error dialog.
 */
using MilaTo.Common;
using MilaTo.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MilaTo.Storages;
using System.Diagnostics;

namespace MilaTo.Autoupdater
{
    internal class InstanceManagerAutoupdater
    {
        /// <summary>
        /// {XL_VERSION} is replaced in InitializeAutoupdater by the API DLL version text, e.g.
        /// 2023.1.0.100.
        /// </summary>
        private const string WebserviceDownloadUrl = @"https://update.example//Webservice/XL/{XL_VERSION}/Update.xml";

        /// <summary>
        /// Preview feed, chosen when IsPreview is true; it uses the same placeholder.
        /// </summary>
        private const string WebserviceDownloadPreviewUrl = @"https://update.example//Webservice_Preview/XL/{XL_VERSION}/Update.xml";

        public delegate void UpdateNotificationEventHandler(UpdaterNotificationEventArgs args);

        public event UpdateNotificationEventHandler UpdaterNotificationEvent;

        public bool IsPreview { get; private set; }

        /// <summary>
        /// True from just before Start until the check handler's finally, or until Update catches
        /// an exception; it blocks overlapping Update calls.
        /// </summary>
        public bool IsWorking { get; private set; }

        public InstanceManagerAutoupdater(bool isPreview)
        {
            IsPreview = isPreview;
        }

        public void Update()
        {
            if (IsWorking)
            {
                return;
            }

            try
            {
                // False when no API DLL version is found; Update then returns with no dialog and
                // no event.
                if (InitializeAutoupdater())
                {
                    // Set before Start so that the handler's finally, which clears it, comes after
                    // this assignment.
                    IsWorking = true;
                    TalderixUpdater.AutoUpdater.Start();
                }
            }
            catch (Exception exception)
            {
                // Cleared here as well, so that a failed start does not block every later Update
                // call.
                IsWorking = false;
                UpdaterNotificationEvent?.Invoke(new UpdaterNotificationEventArgs("Błąd aktualizacji " + exception.Message, exception));
                ShowError("Błąd aktualizacji " + exception.Message);
            }
        }

        private bool InitializeAutoupdater()
        {
            if (IsWorking)
            {
                return false;
            }

            // Instance manager nie moze byc co najnizej stara niz api
            string downloadUrl = IsPreview ? WebserviceDownloadPreviewUrl : WebserviceDownloadUrl;
            var xlVersion = GetXlApiVersion();
            if (xlVersion == null)
                return false;

            // One authenticator serves both the feed XML request and the file download.
            TalderixUpdater.AutoUpdater.BasicAuthXML = TalderixUpdater.AutoUpdater.BasicAuthDownload = FtpCredentialsStorage.GetAuthenticator();
            TalderixUpdater.AutoUpdater.AppCastURL = downloadUrl.Replace("{XL_VERSION}", xlVersion ?? string.Empty);
            TalderixUpdater.AutoUpdater.DataBaseName = "WebserviceMilaTo";
            TalderixUpdater.AutoUpdater.UpdateMode = TalderixUpdater.Mode.Silent;
            // Removing before adding keeps exactly one subscription; the handler unsubscribes
            // itself after each run, so every Update must add it again.
            TalderixUpdater.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            TalderixUpdater.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            // Mandatory with no remind-later or skip choices; the user's only decision is the
            // yes/no dialog in the handler.
            TalderixUpdater.AutoUpdater.Mandatory = true;
            TalderixUpdater.AutoUpdater.OpenDownloadPage = false;
            TalderixUpdater.AutoUpdater.LetUserSelectRemindLater = false;
            TalderixUpdater.AutoUpdater.RunUpdateAsAdmin = false;
            TalderixUpdater.AutoUpdater.ShowRemindLaterButton = false;
            TalderixUpdater.AutoUpdater.ShowSkipButton = false;
            TalderixUpdater.AutoUpdater.UserInactiveMode = false;

            return true;
        }

        private void AutoUpdaterOnCheckForUpdateEvent(TalderixUpdater.UpdateInfoEventArgs args)
        {
            try
            {
                // Returning here still runs the finally, so IsWorking resets and the next Update
                // can check again.
                if (args == null || !args.IsUpdateAvailable)
                {
                    return;
                }

                DialogResult dialogResult = MessageBox.Show(
                    $"Jest dostępna nowa wersja instalatora {args.InstalledVersion} -> {args.CurrentVersion}. Pobrać teraz?",
                    "Aktualizacja", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (dialogResult == DialogResult.No)
                {
                    return;
                }

                // On a failed download the notification carries no exception, so its Error stays
                // false.
                if (!TalderixUpdater.AutoUpdater.DownloadUpdate())
                {
                    ShowError("Nie udało się pobrać nowej wersji.");
                    UpdaterNotificationEvent?.Invoke(new UpdaterNotificationEventArgs("Nie udało się pobrać nowej wersji."));
                    return;
                }

                // Reached only after a successful download.
                TalderixUpdater.AutoUpdater.Exit();
            }
            catch (Exception exception)
            {
                UpdaterNotificationEvent?.Invoke(new UpdaterNotificationEventArgs("Błąd aktualizacji " + exception.Message, exception));
                ShowError("Błąd aktualizacji " + exception.Message);
            }
            finally
            {
                IsWorking = false;
                TalderixUpdater.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            }
        }

        private static void ShowError(string message)
        {
            MessageBox.Show(message, "Błąd aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the highest FileVersion among cdn_api*.net.dll files in the base directory, or
        /// null if none parses.
        /// </summary>
        private static string GetXlApiVersion()
        {
            var programPath = AppDomain.CurrentDomain.BaseDirectory;
            if (string.IsNullOrWhiteSpace(programPath) || !Directory.Exists(programPath))
                return null;

            return Directory.EnumerateFiles(programPath, "cdn_api*.net.dll", SearchOption.TopDirectoryOnly)
                .Select(file => FileVersionInfo.GetVersionInfo(file).FileVersion)
                .Select((versionText) =>
                {
                    Version version;
                    // Files without a parseable FileVersion, including a null one, are dropped
                    // here.
                    if (!Version.TryParse(versionText, out version))
                        return null;

                    return version;
                })
                .Where(version => version != null)
                .ToList()
                .OrderByDescending(version => version)
                .FirstOrDefault()
                ?.ToString();
        }
    }
}
