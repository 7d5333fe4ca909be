namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Provide an access to a container.
    /// </summary>
    public interface IContainer
    {
        /// <summary>
        /// Name of this container.
        /// </summary>
        string Name { get; }
    }
}
