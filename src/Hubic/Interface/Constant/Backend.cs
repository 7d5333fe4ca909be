using System;
using System.Net;
using System.Net.Sockets;
using Telmeria.Hubic.Interface;

namespace Telmeria.Hubic.Interface.Constant
{
    /// <summary>
    /// Constanst used by <see cref="IAccount"/> and other <see cref="IStorableObject"/> implementation.
    /// </summary>
    public class Backend
    {
        /// <summary>
        /// Default container name.
        /// </summary>
        public const string DEFAULT_CONTAINER_NAME = "default";

        /// <summary>
        /// Name of the metada that represent sync folder.
        /// </summary>
        public const string SYNCFOLDER_PATH = "hubic-syncfolder-localpath";

        /// <summary>
        /// Content type of a directory. Such files has no extension in their name.
        /// </summary>
        public const string DIRECTORY_CONTENT_TYPE = "application/directory";

        /// <summary>
        /// Name of the meta data that represent the creation date on the source local system user.
        /// </summary>
        public const string FILE_LOCALCREATIONDATE = "hubiclocalcreationdate";

        /// <summary>
        /// Name of the meta data that represent the last modified date on the source local syste with user.
        /// </summary>
        public const string FILE_LOCALLASTMODIFIED = "hubiclocallastmodified";

        /// <summary>
        /// Processing a file create tag takes some time if the file is big.
        /// Before process an upload, it is tested their's already a timestamp on the server.
        /// </summary>
        public static readonly TimeSpan FILE_CREATETAG_TIMEOUT = new TimeSpan(7, 0, 0, 0);

        /// <summary>
        /// Prefix to find lastsync on a given container.
        /// </summary>
        public const string SYNCFOLDER_LASTSYNC_PREFIX = "hubic-syncfolder-lastsync-";

        /// <summary>
        /// Full name of the metada that store the last synchronisation process of the current container with the current client computer.
        /// </summary>
        public readonly static string SYNCFOLDER_LASTSYNC;

        /// <summary>
        /// Runs once per AppDomain, before the first use of Backend. SYNCFOLDER_LASTSYNC has no
        /// value before this runs.
        /// </summary>
        static Backend()
        {
            string hostname = null;
            try
            {
                // A failed host name lookup would make the type initializer fail, so a
                // SocketException is caught here.
                hostname = Dns.GetHostName();
            }
            catch (SocketException)
            {
                // The fallback gives every machine whose lookup fails the same key, so they share
                // one last-sync entry.
                hostname = "unkwnown";
            }
            // Lower-casing keeps the key the same however the host name is cased, e.g. "PC-01"
            // gives "hubic-syncfolder-lastsync-pc-01".
            SYNCFOLDER_LASTSYNC = SYNCFOLDER_LASTSYNC_PREFIX + hostname.ToLowerInvariant();
        }
    }
}
