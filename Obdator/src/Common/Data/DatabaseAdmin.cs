/*
 * Supplies fixed SQL Server connection strings: the main one only when the path read through
 * RegistryHelper is set, and an internal one that uses Windows integrated security.
 */
using Obdator.Common.Registry;

namespace Obdator.Common.Data
{
    public class DatabaseAdmin
    {
        #region Public Methods

        public static string GetConnectionString()
        {            
            // Empty is returned when RegistryHelper.Path is null or empty, so callers must check
            // before connecting.
            var connectionString = string.Empty;

            if (!string.IsNullOrEmpty(RegistryHelper.Path))
            {
                connectionString = "Data Source=.\\IconSuite4;Initial Catalog=CProduction;User ID=IconAccess;Password=YOUR_PASSWORD;Pooling=False;Connect Timeout=60;Encrypt=False;TrustServerCertificate=True";
            }

            return connectionString;
        }

        public static string GetInternalConnectionString()
        {
            return "Data Source=dataserver2.example\\BisData;" +
                               "Initial Catalog=IconSystems;" +
                               "Integrated Security=True;" +
                               "Encrypt=False;" +
                               "TrustServerCertificate=True";
        }

        #endregion
    }
}
