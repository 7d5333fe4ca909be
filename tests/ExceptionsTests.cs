#region Usings

using Telmeria.Hubic.Interface.Exceptions;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of the exceptions in Exceptions.cs.
    /// </summary>
    public class ExceptionsTests
    {
        /// <summary>
        /// An UnrecoverableError made from another exception keeps its messages and holds it; no localized message gives null.
        /// </summary>
        [Fact]
        public void UnrecoverableErrorWrapsAnotherError()
        {
            LoginException inner = new LoginException("message", "localized");
            UnrecoverableError error = new UnrecoverableError(inner);
            Assert.Equal("message", error.Message);
            Assert.Equal("localized", error.LocalizedMessage);
            Assert.Same(inner, error.InnerException);

            Assert.Null(new UnrecoverableError(StorageError.QuotaExceeded).LocalizedMessage);
        }
    }
}
