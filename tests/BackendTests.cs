#region Usings

using System.Net;
using Telmeria.Hubic.Interface.Constant;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of <see cref="Backend"/>.
    /// </summary>
    public class BackendTests
    {
        /// <summary>
        /// The last-sync key is the prefix followed by the host name in lower case.
        /// </summary>
        [Fact]
        public void LastSyncKeyNamesThisMachine()
        {
            Assert.Equal(Backend.SYNCFOLDER_LASTSYNC_PREFIX + Dns.GetHostName().ToLowerInvariant(), Backend.SYNCFOLDER_LASTSYNC);
        }
    }
}
