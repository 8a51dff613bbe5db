using Microsoft.Deployment.WindowsInstaller;
using System;

namespace InstallerHost
{
    /// <summary>
    /// Does the installer's part: sets DatabaseName, runs the custom action and shows its outcome.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var session = new Session();
            session["DatabaseName"] = args.Length > 0 ? args[0] : "CProduction";

            var result = CustomActions.CustomActions.CheckDatabaseExistAction(session);

            Console.WriteLine("Result: " + result);
            Console.WriteLine("DatabaseExist: " + session["DatabaseExist"]);
        }
    }
}
