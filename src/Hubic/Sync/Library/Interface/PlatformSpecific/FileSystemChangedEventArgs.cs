using System;

namespace Telmeria.Hubic.Sync.Library.Interface.PlatformSpecific
{
    /// <summary>
    /// Event arguments when an 'IFSWatcher.Changed' event is raised.
    /// </summary>
    public class FileSystemChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Full path of the event raised file/directory.
        /// </summary>
        public readonly string FullPath;

        /// <summary>
        /// The path is stored as given, without checking or normalizing it.
        /// </summary>
        public FileSystemChangedEventArgs(string fullPath)
        {
            this.FullPath = fullPath;
        }

    }
}
