/*
 * Central source of fixed service endpoints and local folders. The URL getters return constants.
 * The folder getters combine a special folder with a fixed relative path. GetDataDir and
 * GetLicenseDir create their folder when it is missing, while GetDatabaseDir and GetLogDir only
 * build the path.
 */
using System;
using System.IO;
namespace Dorribex.Services
{
    public static class HxEnvironment
    {
        public static string GetServerUrl()
        {
            return "https://api.vendor.example/api/";
        }

        public static string GetAppCastUrl()
        {
            return "https://updates.vendor.example/HxServices/WinHxServices/PROD/appcast.xml";
        }

        public static string GetDashboardUrl()
        {
            return "https://portal.vendor.example/";
        }

        public static string GetDatabaseDir()
        {
            // LocalApplicationData is per user, so each account gets its own database folder.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return Path.Combine(home, @"VendorCompany_Inc\Database\PROD");
        }

        public static string GetLogDir()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The trailing backslash makes the returned path end with a separator.
            return Path.Combine(home, @"VendorCompany_Inc\HxServices_Logs\");
        }

        public static string GetDataDir()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Root of the session tree used by SessionFileRepository, which calls this on every
            // path lookup, so this existence check runs often.
            string dataDir = Path.Combine(home, @"VendorCompany_Inc\DATA\PROD");
            if (!Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }
            return dataDir;
        }

        public static string GetLicenseDir()
        {
            // CommonApplicationData is shared by all users, unlike the per-user folders above.
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string licenceDir = null;
            licenceDir = Path.Combine(AppData, @"VendorCompany_Inc\PROD");
            if (!Directory.Exists(licenceDir))
            {
                Directory.CreateDirectory(licenceDir);
            }
            return licenceDir;
        }

        public static string GetSignUpUrl()
        {
            return "https://portal.vendor.example/signup";
        }

        public static string GetForgotPassUrl()
        {
            return "https://portal.vendor.example/en/account/reset_password_request";
        }

    }
}
