namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Channel on which bandwidth is consumed by
    /// <see cref="IAccount"/> objects.
    /// </summary>
    public enum Channel
    {
        /// <summary>
        /// Upload requests.
        /// </summary>
        Upload,

        /// <summary>
        /// Download requests.
        /// </summary>
        Download,

        /// <summary>
        /// Non data trace of the trafic on the data channel.
        /// </summary>
        Misc
    }

}
