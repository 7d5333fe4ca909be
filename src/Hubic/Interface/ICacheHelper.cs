using System;

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Provide access to cache decision making behaviour with container metadata.
    /// </summary>
    public interface ICacheHelper
    {

        /// <summary>
        /// Retrieve the file Hash associated with the given values if it has not changed.
        /// </summary>
        /// <param name="cont">The <see cref="IContainer"/> associated with the file</param>
        /// <param name="relativePath">The relative path of this file in the container</param>
        /// <param name="currentLastModified">
        /// Current last modified of this file.
        /// </param>
        IHash Get(IContainer cont, string relativePath, DateTime currentLastModified);

        /// <summary>
        /// Put an hash in cache for the give target.
        /// </summary>
        /// <param name="cont">The <see cref="IContainer"/> associated with the file</param>
        /// <param name="relativePath">The relative path of the file in the container</param>
        /// <param name="lastModified">THe date that was last written for this file</param>
        /// <param name="hash">Hash of the file content associated with <paramref name="lastModified"/></param>
        void Put(IContainer cont, string relativePath, DateTime lastModified, IHash hash);

        /// <summary>
        /// Delete an item in cache.
        /// </summary>
        /// <param name="cont">The <see cref="IContainer"/> associated with the file</param>
        /// <param name="relativePath">The relative path of the file in the container</param>
        void Delete(IContainer cont, string relativePath);

        /// <summary>
        /// Delete all item cached in this database.
        /// </summary>
        void Clear();
    }
}
