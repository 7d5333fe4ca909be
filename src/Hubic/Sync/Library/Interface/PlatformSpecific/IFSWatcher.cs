#region Usings

using System;

#endregion

namespace Telmeria.Hubic.Sync.Library.Interface.PlatformSpecific
{
    /// <summary>
    /// An observer for changes of the specified file/directory on the local file system.
    /// </summary>
    public interface IFSWatcher : IDisposable
    {

        // >>  << Events >>.
        /// <summary>
        /// Occurs when :
        /// - A file/directory is created
        /// - A file/directory is deleted
        /// - A file/directory changed
        /// </summary>
        event EventHandler<FileSystemChangedEventArgs> Changed;

        // >> << Properties >>.
        /// <summary>
        /// Are events of the watcher enabled?
        /// </summary>
        bool EnableRaisingEvents { get; set; }

        /// <summary>
        /// Path of the directory to watch.
        /// </summary>
        string Path { get; set; }
    }
}
