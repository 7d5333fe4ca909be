#region Usings

using System;

#endregion

#region Using alias

using HubicType = Telmeria.WS.HubicType;

#endregion

namespace Telmeria.Hubic.Interface
{
    // -- << BandwidthConsumed >>.
    /// <summary>
    /// The arguments that are retrieved when a <see cref="IAccount.BandwidthConsumed"/> event is raised.
    /// </summary>
    public class BandwidthConsumedEventArgs : EventArgs
    {
        /// <summary>
        /// The object about which the event was raised.
        /// </summary>
        public readonly object Target;

        /// <summary>
        /// The number of bytes consumed.
        /// </summary>
        public readonly long Bytes;

        /// <summary>
        /// Channel this event was raise for.
        /// </summary>
        public readonly Channel Channel;

        // >> Constructor <<.
        public BandwidthConsumedEventArgs(object target, long bytes, Channel channel)
        {
            // Only stores the values; bytes is not checked, so a negative or zero count passes
            // through as given.
            Target = target;
            Channel = channel;
            Bytes = bytes;
        }
    }

    // -- << Statistics >>.
    /// <summary>
    /// Store some container statistics.
    /// </summary>
    public struct ContainerStatistics
    {
        // >> Fields <<.
        /// <summary>
        /// Number of file in this container.
        /// </summary>
        public readonly long FileCount;

        /// <summary>
        /// Consumed space in this container in bytes.
        /// </summary>
        public readonly long BytesUsed;

        // >> Constructors.
        public ContainerStatistics(long fileCount, long bytesUsed)
        {
            // Both counts are stored as given, with no check that they are non-negative.
            FileCount = fileCount;
            BytesUsed = bytesUsed;
        }

    }

    /// <summary>
    /// Store some account statistics.
    /// </summary>
    public struct AccountStatistics
    {
        // >> Fields <<.
        /// <summary>
        /// Consumed space in bytes.
        /// </summary>
        public readonly long BytesUsed;

        /// <summary>
        /// Available space in bytes.
        /// </summary>
        public readonly long Quota;

        // >> Constructors.
        public AccountStatistics(long bytesUsed, long quota)
        {
            // No relation between the two is enforced, so bytesUsed may exceed quota.
            BytesUsed = bytesUsed;
            Quota = quota;
        }

    }
}
