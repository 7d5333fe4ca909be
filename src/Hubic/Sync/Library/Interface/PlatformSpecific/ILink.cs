using Telmeria.Hubic.Interface.Constant;
using System.IO;

namespace Telmeria.Hubic.Sync.Library.Interface.PlatformSpecific
{
    /// <summary>
    /// Links between files to emulate a unique hub drive with multiple containers.
    /// </summary>
    public interface ILink
    {
        /// <summary>
        /// Create a link in the given path that proxy to all container of the current user account.
        /// </summary>
        /// <param name="path">Path where the link will be appeared</param>
        void CreateLinks(string path);

        /// <summary>
        /// Remove every link that was created by the program. Does not remove permament links
        /// </summary>
        void RemoveLinks();
    }
}
