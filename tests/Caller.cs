#region Usings

using Telmeria.Hubic.Interface;

#endregion

namespace Tests
{
    /// <summary>
    /// The caller's share of a container: its name.
    /// </summary>
    public class Container : IContainer
    {
        /// <summary>
        /// Creates a container of the given name.
        /// </summary>
        public Container(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of this container.
        /// </summary>
        public string Name { get; private set; }
    }

    /// <summary>
    /// The caller's share of a hash: the bytes it was given.
    /// </summary>
    public class Hash : IHash
    {
        private readonly byte[] value;

        /// <summary>
        /// Creates a hash of the given bytes over an object of the given size.
        /// </summary>
        public Hash(byte[] value, long size)
        {
            this.value = value;
            Size = size;
        }

        /// <summary>
        /// Size of the object over which the hash was computed.
        /// </summary>
        public long Size { get; private set; }

        /// <summary>
        /// Serialize the hash
        /// </summary>
        public byte[] Serialize()
        {
            return value;
        }
    }
}
