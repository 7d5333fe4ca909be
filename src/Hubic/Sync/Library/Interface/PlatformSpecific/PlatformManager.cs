#region Usings

using System;
using System.Collections.Generic;
using System.Data.Common;
using Telmeria.Hubic.Interface;
using System.IO;

#endregion

namespace Telmeria.Hubic.Sync.Library.Interface.PlatformSpecific
{
    /// <summary>
    /// Singleton that provide platform specic librarie for the current platform.
    /// This class is the abstraction for all native code to be used by the core library.
    /// </summary>
    public abstract class PlatformManager
    {

        /// <summary>
        /// Provide the implementation of  <see cref="IFSWatcher"/> for the given platform.
        /// </summary>
        public abstract IFSWatcher MakeFSWatcher();

        /// <summary>
        /// Provide the implementation of a  <see cref="Telmeria.Hubic.Interface.IAccountHandler"/> for the current platform.
        /// </summary>
        public abstract IAccountHandler MakeBackend();

        /// <summary>
        /// Proivde the a factory of <see cref="DbConnection"/> and <see cref="DbCommand"/> according to the current platform.
        /// </summary>
        public abstract DbProviderFactory DbProviderFactory { get; }

        /// <summary>
        /// Provides the implementation of the links for the current platform.
        /// </summary>
        public abstract ILink Link { get; }

        /// <summary>
        /// Compares strings depending of the current platform.
        /// </summary>
        public abstract StringComparer FileSystemComparer { get; }

        /// <summary>
        /// Provide a implementation of a <see cref="IThumbnailGenrator"/> for the current platform.
        /// </summary>
        public abstract IThumbnailGenrator ThumbnailGenerator { get; }

        /// <summary>
        /// File filter that are recognised by the system of the current platform.
        /// </summary>
        public abstract IEnumerable<string> SystemFilters { get; }

        /// <summary>
        /// Return the real path of a path located within a directory link.
        /// </summary>
        /// <param name="path">A Path located inside one or more reparse points</param>
        /// <returns>The actual path of <paramref name="path"/>.</returns>
        /// <remarks>
        /// Assume the following link target : 
        /// <code>
        /// \\REPAR1\REPAR2\FinalDir
        /// </code>
        /// where <code>REPAR1</code> and <code>REPAR1</code> are themselves 
        /// reparsepoints, if path is:
        /// <code>
        /// c:\Link2\file.txt</code>
        /// Link2 targets \\REPAR1, then the actual corresponding path is:
        /// <code>
        /// \\REPAR1\REPAR2\FinalDir\file.txt
        /// </code></remarks>
        public abstract string GetPhysicalPath(string path);

        /// <summary>
        /// Enumerate the files contained in a directory including subdirectories. If the access to a file is not granted, it is skipped.
        /// </summary>
        /// <param name="path">Path to the directory</param>
        public abstract IEnumerable<String> EnumerateDirectory(string path);

        // >> << Singleton >>.
        /// <summary>
        /// Provide an instance of the class which is specific to the current platform.
        /// </summary>
        public static PlatformManager Instance
        {
            // Null until a platform subclass sets it. Callers that read it before then get null.
            get;
            // Only subclasses can set it, usually to register the implementation for the current
            // platform.
            protected set;
        }
    }
}
