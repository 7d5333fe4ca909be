#region Usings

using Telmeria.Hubic.Interface;
using Telmeria.Hubic.Interface.Constant;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of <see cref="IStorableObjectUtility"/>.
    /// </summary>
    public class IStorableObjectUtilityTests
    {
        private static readonly IContainer container = new Container(Backend.DEFAULT_CONTAINER_NAME);

        private static IStorableObject File(string path)
        {
            return new StorableObjectDescriptor(container, path);
        }

        /// <summary>
        /// The full path is the container name in braces followed by the relative path.
        /// </summary>
        [Fact]
        public void GetFullPathPutsContainerBeforePath()
        {
            Assert.Equal("{default}/a/b.txt", File("a/b.txt").GetFullPath());
            Assert.Equal("{default}/", File(string.Empty).GetFullPath());
        }

        /// <summary>
        /// The root encloses all but itself, a folder encloses its sub paths only, a file nothing, and containers are compared by name.
        /// </summary>
        [Fact]
        public void IsParentOfFollowsPathAndContainerName()
        {
            IStorableObject root = new StorableObjectDescriptor(container, string.Empty, true);
            Assert.True(root.IsParentOf(File("x")));
            Assert.True(root.IsParentOf(File("dir/x")));
            Assert.False(root.IsParentOf(root));

            IStorableObject dir = new StorableObjectDescriptor(container, "dir", true);
            Assert.True(dir.IsParentOf(File("dir/x")));
            Assert.True(dir.IsParentOf(File("dir/a/b")));
            Assert.False(dir.IsParentOf(File("dir2/x")));
            Assert.False(File("dir").IsParentOf(File("dir/x")));

            Assert.True(dir.IsParentOf(new StorableObjectDescriptor(new Container(Backend.DEFAULT_CONTAINER_NAME), "dir/x")));
            Assert.False(dir.IsParentOf(new StorableObjectDescriptor(new Container("other"), "dir/x")));
        }

        /// <summary>
        /// An object is complete only with a hash, a size of zero or more and a content type.
        /// </summary>
        [Fact]
        public void IsCompleteNeedsHashSizeAndMimeType()
        {
            IHash hash = new Hash(new byte[] { 1 }, 0);
            Assert.True(new StorableObjectDescriptor(container, "a", false, hash, 0).IsComplete());
            Assert.False(new StorableObjectDescriptor(container, "a", false, null, 0).IsComplete());
            Assert.False(new StorableObjectDescriptor(container, "a", false, hash, -1).IsComplete());
            Assert.False(new StorableObjectDescriptor(container, "a", false, hash, 0, null).IsComplete());
        }
    }
}
