using System;
using System.IO;

namespace Telmeria.Hubic.Sync.Library.Interface.Constant
{
    /// <summary>
    /// Miscellaneous constants of the program.
    /// </summary>
    public class Miscellaneous
    {
        /// <summary>
        /// Name of the program.
        /// </summary>
        public const string PROGRAM_NAME = "hubiC";

        /// <summary>
        /// Directory holding the configuration of the program. It is created if it does not exist.
        /// </summary>
        public static readonly string CONF_DIRECTORY;

        /// <summary>
        /// Runs on first use of Miscellaneous, so reading CONF_DIRECTORY also creates the folder on
        /// disk.
        /// </summary>
        static Miscellaneous()
        {
            // For example ApplicationData + "hubiC" gives "<roaming app data>\hubiC" on Windows.
            CONF_DIRECTORY = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PROGRAM_NAME);
            // CreateDirectory succeeds if the folder already exists, so the check only saves a
            // call. Errors such as access denied still make the type initializer fail.
            if (!Directory.Exists(CONF_DIRECTORY))
            {
                Directory.CreateDirectory(CONF_DIRECTORY);
            }
        }
    }
}
