/*
 * xUnit test that runs the database check custom action on a fresh Session while capturing console
 * output. It expects the action to record DatabaseExist as "0" and to log the connection string it
 * tried and the failure, yet still return Success so installation goes on.
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.IO;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// The installer's database check, run where no SQL Server instance exists.
    /// </summary>
    public class CustomActionsTests
    {
        [Fact]
        public void MissingDatabaseIsRecordedAndTheInstallGoesOn()
        {
            var session = new Session();
            session["DatabaseName"] = "CProduction";
            var log = new StringWriter();
            var console = Console.Out;
            // Session.Log writes to the console, so redirecting Console.Out captures the action's
            // log; the finally block restores it for other tests.
            Console.SetOut(log);
            ActionResult result;
            try
            {
                result = CustomActions.CustomActions.CheckDatabaseExistAction(session);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(ActionResult.Success, result);
            Assert.Equal("0", session["DatabaseExist"]);
            Assert.Contains("Trying to connect to : Data Source=", log.ToString());
            Assert.Contains("Initial Catalog=CProduction;", log.ToString());
            Assert.Contains("Connection Failed", log.ToString());
        }
    }
}
