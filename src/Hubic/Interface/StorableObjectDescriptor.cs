using Telmeria.Hubic.Interface;
using Telmeria.Hubic.Interface.Constant;

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Implementation os <see cref="IStorableObject"/> to avoid using multiple implementation of it on the same project a standardized one is provided.
    /// </summary>
    public class StorableObjectDescriptor : IStorableObject
    {
        /// <summary>
        /// Creates a descriptor of a storable object.
        /// </summary>
        /// <param name="container">The container that contain this object.</param>
        /// <param name="relativePath">The relative path of this object in its container</param>
        /// <param name="folder">Is this object is a folder?</param>
        /// <param name="hash">Hash of this object</param>
        /// <param name="size">Size of this object</param>
        /// <param name="contentType">Content type of this object</param>
        public StorableObjectDescriptor(IContainer container, string relativePath, bool folder = false, IHash hash = null, long size = -1, string contentType = "application/octet-stream")
        {
            // The container and path are kept without a null check; GetFullPath and IsParentOf
            // later read IContainer.Name and RelativePath directly.
            IContainer = container;
            RelativePath = relativePath;
            Hash = hash;
            // The default size of -1 marks the size as unknown, which makes IsComplete return
            // false until a real size is set.
            Size = size;
            // A folder always gets the directory content type, even if contentType is given,
            // because Folder is derived from MimeType and would otherwise be false.
            MimeType = folder ? Backend.DIRECTORY_CONTENT_TYPE : contentType;
        }

        /// <summary>
        /// The container that contain this object.
        /// </summary>
        public IContainer IContainer { get; set; }

        /// <summary>
        /// The relative path of this object in its container.
        /// </summary>
        public string RelativePath { get; set; }

        /// <summary>
        /// The Hash of this <see cref="IStorableObject"/>. For containers it is always null.
        /// </summary>
        public IHash Hash { get; set; }

        /// <summary>
        /// The size of this <see cref="IStorableObject"/>. Container totla size is not supported yet, so it is always set to -1. Can be set to -1
        /// for non existing <see cref="IStorableObject"/>.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// True if the object is a directory.
        /// </summary>
        public bool Folder { get { return MimeType == Backend.DIRECTORY_CONTENT_TYPE; } }

        /// <summary>
        /// The content type of this object. For Container it might be null (ie, for a non existing container or a container
        /// witout any specific metadata.
        /// </summary>
        public string MimeType { get; set; }
    }
}
