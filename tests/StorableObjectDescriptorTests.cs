/*
 * Checks how StorableObjectDescriptor fills its properties from constructor arguments for a
 * folder, an untyped file and a typed file, and that Folder follows MimeType when it is changed
 * later.
 */
#region Usings

using Telmeria.Hubic.Interface;
using Telmeria.Hubic.Interface.Constant;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of <see cref="StorableObjectDescriptor"/>.
    /// </summary>
    public class StorableObjectDescriptorTests
    {
        /// <summary>
        /// A folder always gets the directory content type; a file keeps the given one, else octet-stream, size -1 and no hash.
        /// </summary>
        [Fact]
        public void DescribesFoldersAndFiles()
        {
            IContainer container = new Container(Backend.DEFAULT_CONTAINER_NAME);
            // "text/plain" is passed here so the next assertion shows that a folder's content type
            // replaces the given one.
            StorableObjectDescriptor folder = new StorableObjectDescriptor(container, "dir", true, null, -1, "text/plain");
            Assert.Equal(Backend.DIRECTORY_CONTENT_TYPE, folder.MimeType);
            Assert.True(folder.Folder);

            // Only container and path are given, so the assertions below pin the defaults.
            StorableObjectDescriptor file = new StorableObjectDescriptor(container, "a.bin");
            Assert.Equal("application/octet-stream", file.MimeType);
            Assert.False(file.Folder);
            Assert.Equal(-1, file.Size);
            Assert.Null(file.Hash);

            IHash hash = new Hash(new byte[] { 1, 2 }, 5);
            StorableObjectDescriptor typed = new StorableObjectDescriptor(container, "b.txt", false, hash, 5, "text/plain");
            Assert.Equal("text/plain", typed.MimeType);
            Assert.Equal(5, typed.Size);
            // Same rather than Equal: the descriptor must hold the very hash object it was given.
            Assert.Same(hash, typed.Hash);

            // Folder is expected to follow MimeType, not the flag passed at construction.
            typed.MimeType = Backend.DIRECTORY_CONTENT_TYPE;
            Assert.True(typed.Folder);
        }
    }
}
