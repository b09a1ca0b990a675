/*
 * Holds shared lookup keys, license settings and the path of the shared data folder used by the
 * rest of the library; ArendaModule reads the selected company from GlobalObjects under
 * SELECTED_COMPANY.
 */
using System;
using System.Windows.Forms;

namespace Arenda.Library.Common
{
    public class Constants
    {
        /// <summary>
        /// Key under which GlobalObjects stores the selected company object.
        /// </summary>
        public const string SELECTED_COMPANY = "SELECTED_COMPANY";
        public const string MAIN_FORM = "MAIN_FORM";

        public const string ENCRYPTION_PASS_PHRASE_FILE = "<license-file-passphrase>";
        public const string ENCRYPTION_PASS_PHRASE_STANDARD = "<standard-key-passphrase>";
        public const string ENCRYPTION_PASS_PHRASE_PROFESSIONAL = "<professional-key-passphrase>";

        /// <summary>
        /// Same name that LicenseInfo.IsEval compares RegisteredTo against.
        /// </summary>
        public const string LICENSE_EVAL_USER = "Eval";
        public const int LICENSE_EVAL_DAYS = 14;

        public static string GetAppDataFolder()
        {
            // Nests two fixed folder names, outer then inner, under the all-users application data
            // folder, so every user of the machine resolves to the same path.
            return System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                                                            "Northwind Labs"),
                                                                                            "SmartAgro");
        }
    }
}
