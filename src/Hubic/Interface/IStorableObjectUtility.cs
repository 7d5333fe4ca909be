#region Usings

using System;
using Telmeria.Hubic.Interface;
using Telmeria.WS.HubicType;
using System.IO;
using Telmeria.Hubic.Interface.Constant;

#endregion

#region Using alias

using HubicType = Telmeria.WS.HubicType;

#endregion

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Utilities to manage easyly a <see cref="IStorableObject"/>.
    /// </summary>
    public static class IStorableObjectUtility
    {
        /// <summary>
        /// Returns the full path of this object. The representation is:
        /// "{Container}/Relative Path To Container".
        /// </summary>
        public static string GetFullPath(this IStorableObject obj)
        {
            // For container "default" and path "a/b.txt" this gives "{default}/a/b.txt"; an empty
            // relative path gives "{default}/".
            return '{' + obj.IContainer.Name + "}/" + obj.RelativePath;
        }

        /// <summary>
        /// Return true if the given <see cref="IStorableObject"/> is actually enclosed in the folder represented by the object. This method does not check all sub
        /// directories.
        /// </summary>
        /// <param name="obj">The directory <see cref="IStorableObject"/> to check</param>
        /// <param name="other">The <see cref="IStorableObject"/> that may be enclosed in the directory</param>
        public static bool IsParentOf(this IStorableObject obj, IStorableObject other)
        {
            // An empty parent path is the container root, so every non-empty path in the same
            // container matches. Otherwise "dir" becomes "dir/", so "dir2/x" does not match "dir".
            // Nested paths like "dir/a/b" also match, since only the prefix is tested.
            string prefix = obj.RelativePath == string.Empty ? string.Empty : obj.RelativePath + '/';
            // The non-empty check stops the root from counting as its own child. Containers are
            // compared by name, not by reference.
            return obj.Folder && obj.IContainer.Name == other.IContainer.Name && other.RelativePath.StartsWith(prefix) &&
                   other.RelativePath != string.Empty;
        }

        /// <summary>
        /// A <see cref="IStorableObject"/> is complete if <see cref="IStorableObject.MimeType"/> and <see cref="IStorableObject.Hash"/> are not null and
        /// <see cref="IStorableObject.Size"/> is not negative.
        /// </summary>
        /// <param name="obj">The descriptor to check for completeness</param>
        public static bool IsComplete(this IStorableObject obj)
        {
            // All three must hold; a descriptor built with the defaults (null hash, size -1) is
            // never complete.
            return obj.Hash != null && obj.Size >= 0 && obj.MimeType != null;
        }
    }
}
