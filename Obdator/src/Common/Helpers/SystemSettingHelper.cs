/*
 * Checks that the per-user configuration for the executable can be opened, and repairs it when it
 * cannot. A ConfigurationErrorsException names the bad file, which is deleted and rewritten as an
 * empty configuration element; the user is then warned and the application shuts down. Any other
 * exception shows its message and also shuts down. True is returned only when the configuration
 * opened.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows;

namespace Obdator.Common.Helpers
{
    public static class SystemSettingHelper
    {
        /// <summary>
        /// Create empty system configuration file.
        /// </summary>
        private static void CreateEmptySettingsFile(string filePath)
        {
            var settingsXml = new StringBuilder();
            settingsXml.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            settingsXml.AppendLine("<configuration>");
            settingsXml.AppendLine("</configuration>");
            File.WriteAllText(filePath, settingsXml.ToString());
        }

        public static bool FixSystemSettings()
        {
            try
            {
                // Opening serves only as a probe; the returned configuration is discarded.
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                return true;
            }
            catch (ConfigurationErrorsException ex)
            {
                // If invalid configuration file was found, replace it with a valid empty one :
                if (File.Exists(ex.Filename))
                {
                    File.Delete(ex.Filename);
                }
                CreateEmptySettingsFile(ex.Filename);

                MessageBox.Show(
                    "ICON™ " + ResourceHelper.FindString("RestoredCorruptedFiles"),
                    ResourceHelper.FindString("IconWarning"),
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);

                // The rewritten file takes effect only on a later start, since this run shuts down
                // here.
                Application.Current.Shutdown();
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "ICON™ " + ResourceHelper.FindString("GeneralFileSystemErrorDescription") + " : " + ex.Message,
                    ResourceHelper.FindString("GeneralFileSystemError"),
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                Application.Current.Shutdown();
                return false;
            }
        }
    }
}
