#region Usings

using Telmeria.WS;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of <see cref="WebServiceException"/>.
    /// </summary>
    public class WebServiceExceptionTests
    {
        /// <summary>
        /// The exception keeps its status and prints it before the message.
        /// </summary>
        [Fact]
        public void ToStringShowsStatusAndMessage()
        {
            WebServiceException error = new WebServiceException(WebserviceStatus.NOT_FOUND, "x");
            Assert.Equal(WebserviceStatus.NOT_FOUND, error.Status);
            Assert.Equal("(Status: NOT_FOUND) x", error.ToString());
        }
    }
}
