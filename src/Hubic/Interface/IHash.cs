namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Represent a hash.
    /// </summary>
    public interface IHash
    {
        /// <summary>
        /// Size of the object over which the hash was computed.
        /// </summary>
        long Size { get; }

        /// <summary>
        /// Check of the other object representing the same hash.
        /// </summary>
        /// <param name="other"></param>
        bool Equals(object other);

        /// <summary>
        /// Provide an hashcoded representation of the object.
        /// </summary>
        int GetHashCode();

        /// <summary>
        /// Serialize the hash
        /// </summary>
        byte[] Serialize();
    }
}
