/*
 * Shared string keys for modules and for command names, which ItemCommandEventArgs carries between
 * panels and their listeners, plus one fixed culture.
 */
using System;
using System.Globalization;

namespace Arenda.StdModules
{
    public class Constants
    {
        /// <summary>
        /// These are const, so their values are copied into every caller at build time, and a
        /// change means rebuilding the assemblies that use them.
        /// </summary>
        public const String START_KEY = "MODULE_START";
        public const String ARENDATORI_KEY = "MODULE_AREN";
        public const String TERENURI_KEY = "MODULE_TEREN";
        public const String CONTRACTE_KEY = "MODULE_CONTRACTE";
        public const String SOCIETATI_KEY = "MODULE_SOCIETATI";
        public const String PRODUSE_KEY = "MODULE_PRODUSE";
        public const String PRIMARII_KEY = "MODULE_PRIMARII";
        public const String PLATI_KEY = "MODULE_PLATI";

        /// <summary>
        /// Listeners compare these exact strings, so renaming a value breaks the match with any
        /// handler that tests for it.
        /// </summary>
        public const string COMMAND_ADD = "ADD";
        public const string COMMAND_EDIT = "EDIT";
        public const string COMMAND_DELETE = "DELETE";
        public const string COMMAND_SELECT = "SELECT";
        public const string COMMAND_REFRESH = "REFRESH";
        public const string COMMAND_REFRESH_CURRENT = "REFRESH_CURRENT";
        public const string COMMAND_PRINT = "PRINT";
        public const string COMMAND_FILTER = "FILTER";
        public const string COMMAND_FISA = "FISA";
        public const string COMMAND_BON = "BON";
        public const String COMMAND_TABEL = "TABELNOMINAL";
        public const String COMMAND_EXPORT = "EXPORT";

        /// <summary>
        /// Created once at type initialization; formatting with it gives en-US output, such as a
        /// period as the decimal separator, whatever the machine's regional settings.
        /// </summary>
        public static CultureInfo APP_CULTURE = new CultureInfo("en-US");

    }
}
