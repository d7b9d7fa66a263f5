/*
 * Holds process-wide settings that the static constructor fills once. They are the app name, two
 * folder paths and the current user's display name. The data path sits under the roaming
 * application data folder, and the risk-file path sits under the user's documents folder with a
 * fixed subfolder.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using System.DirectoryServices.AccountManagement;

namespace TELRILIO.Compliance.Models
{
    public static class Constants
    {
        public static string UserFullName;

        public static string AppName;
        public static string AppDataLocation;
        public static string RiskDataLocation;

        static Constants()
        {
            AppName = "Compliance Risk Software";
            AppDataLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppName);
            RiskDataLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                AppName, "Risk Assessment Files");
            // This lookup runs on a background task, so UserFullName stays null until it
            // completes. Code that reads the field soon after startup may see null.
            Task.Run(() => UserFullName = UserPrincipal.Current.DisplayName);
        }
    }
}
