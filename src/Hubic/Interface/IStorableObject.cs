#region Using alias

using HubicType = Telmeria.WS.HubicType;

#endregion

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// This interface describes an object that could be stored on the server.
    /// </summary>
    public interface IStorableObject
    {
        /// <summary>
        /// The container that contain this object.
        /// </summary>
        IContainer IContainer { get; }

        /// <summary>
        /// The relative path of this object in its container.
        /// </summary>
        string RelativePath { get; }

        /// <summary>
        /// The Hash of this <see cref="IStorableObject"/>. Containers does not have an hash, so this
        /// property is always null for them.
        /// </summary>
        IHash Hash { get; }

        /// <summary>
        /// The size of this <see cref="IStorableObject"/>. Container totla size is not supported yet, so it is always set to -1. Can be set to -1
        /// for non existing <see cref="IStorableObject"/>.
        /// </summary>
        long Size { get; }

        /// <summary>
        /// True if the object is a directory.
        /// </summary>
        bool Folder { get; }

        /// <summary>
        /// The content type of this object. For Container it might be null (ie, for a non existing container or a container
        /// witout any specific metadata.
        /// </summary>
        string MimeType { get; }
    }
}
