#region Usings

using System;
using System.IO;
using Telmeria.Hubic.Sync.Library.Interface.Constant;
using Xunit;

#endregion

namespace Tests
{
    /// <summary>
    /// Tests of <see cref="Miscellaneous"/>.
    /// </summary>
    public class MiscellaneousTests
    {
        /// <summary>
        /// The configuration folder is the program name under the application-data folder, and it exists once read.
        /// </summary>
        [Fact]
        public void ConfDirectoryIsCreatedUnderApplicationData()
        {
            string expected = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Miscellaneous.PROGRAM_NAME);
            Assert.Equal(expected, Miscellaneous.CONF_DIRECTORY);
            Assert.True(Directory.Exists(Miscellaneous.CONF_DIRECTORY));
        }
    }
}
