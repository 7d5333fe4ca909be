using System.IO;
using Telmeria.Hubic.Interface;

namespace Telmeria.Hubic.Sync.Library.Interface.PlatformSpecific
{
    /// <summary>
    /// Generate images thumbnails.
    /// </summary>
    public interface IThumbnailGenrator
    {
        /// <summary>
        /// True if the file is an image which the program could extract thumbnails.
        /// </summary>
        /// <param name="absolutePath">Absolute path of the file to check</param>
        bool IsImage(string absolutePath);

        /// <summary>
        /// Write on the given output <see cref="Stream"/> on the content of the thumbnail of the data located in <paramref name="absolutePath"/>.
        /// The thumbnail will preserve the ration of the original image.
        /// </summary>
        /// <param name="absolutePath">Absolute path of the image from which to create a thumbnail</param>
        /// <param name="output">Output <see cref="Stream"/> in which the content of the thumbnail will be writed</param>
        /// <param name="width">Width of the thumbnail</param>
        /// <param name="height">Height of the thumbnail</param>
        void GenerateThumbnail(string absolutePath, Stream output, int width, int height);
    }
}
