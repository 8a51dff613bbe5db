namespace Obdator.Common.Registry
{
    /// <summary>
    /// Reads what the installer records in the registry.
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// The installation folder: the value "Path" of HKEY_LOCAL_MACHINE\SOFTWARE\Obdator, or null
        /// when the key or the value is absent.
        /// </summary>
        public static string Path
        {
            get
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Obdator"))
                {
                    return key?.GetValue("Path") as string;
                }
            }
        }
    }
}
