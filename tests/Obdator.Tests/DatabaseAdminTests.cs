/*
 * xUnit test that clears the Obdator registry key and expects GetConnectionString to return an
 * empty string. It then writes a Path value and expects a connection string naming the CProduction
 * catalogue. The key is deleted again in finally whatever the outcome.
 */
using Microsoft.Win32;
using Obdator.Common.Data;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// The connection string follows the installation folder the installer records.
    /// </summary>
    public class DatabaseAdminTests
    {
        [Fact]
        public void ConnectionStringNeedsTheInstallationPath()
        {
            // Passing false lets the delete go through without an exception when the key is
            // absent.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Obdator", false);
            Assert.Equal("", DatabaseAdmin.GetConnectionString());

            try
            {
                using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Obdator"))
                {
                    key.SetValue("Path", "/opt/obdator");
                }

                var connectionString = DatabaseAdmin.GetConnectionString();

                Assert.StartsWith("Data Source=", connectionString);
                Assert.Contains("Initial Catalog=CProduction", connectionString);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Obdator", false);
            }
        }
    }
}
