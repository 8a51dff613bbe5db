// Stand-in for the Windows Installer: the installer session that a custom action is handed.
using System;
using System.Collections.Generic;

namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>
    /// The installer's properties and log, as a custom action sees them.
    /// </summary>
    public class Session
    {
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();

        /// <summary>
        /// An unset property reads as an empty string.
        /// </summary>
        public string this[string property]
        {
            get { return _properties.TryGetValue(property, out var value) ? value : ""; }
            set { _properties[property] = value; }
        }

        /// <summary>
        /// Writes the line to the console, where the installer would write it to its log.
        /// </summary>
        public void Log(string msg)
        {
            Console.WriteLine(msg);
        }
    }
}
