/*
 * Checks whether the installer's DatabaseName property names a database reachable on a local SQL
 * Server instance with SQL authentication, and records the result in the DatabaseExist property as
 * "1" or "0".
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.Data.SqlClient;
using System.Security;

namespace CustomActions
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult CheckDatabaseExistAction(Session session)
        {
            session.Log("Begin CheckDatabaseExistAction");

            string connectionString = "";

            try {
                var server = ".\\IconSuite4";
                var databaseName = session["DatabaseName"];
                // Pooling=False makes Close really end the connection, so no pooled connection
                // stays open after this check.
                connectionString = $"Data Source={server};Initial Catalog={databaseName};Pooling=False;Connect Timeout=60;Encrypt=False;TrustServerCertificate=True";
                SecureString securePassword = new SecureString();
               string  pwd = "<password>";
                foreach (char c in pwd)
                {
                    securePassword.AppendChar(c);
                }
                // SqlCredential only accepts a read-only SecureString, so MakeReadOnly must run
                // before the credential is built.
                securePassword.MakeReadOnly();
                SqlCredential credential = new SqlCredential("IconAccess", securePassword);

                session.Log("Trying to connect to : " + connectionString);
                
                SqlConnection connection = new SqlConnection(connectionString, credential);
                connection.Open();
                connection.Close();
                // This runs only after Open succeeds; a missing server or database, or a rejected
                // login, goes to the catch instead.
                session["DatabaseExist"] = "1";
                session.Log("Connection Succeeded");
            }
            catch(Exception ex)
            {              
                session.Log("Connection Failed, for this reason: " + ex.ToString());
                session["DatabaseExist"] = "0";
            }
            // Success is returned on both paths, so the installer must check DatabaseExist to tell
            // them apart.
            return ActionResult.Success;
        }


    }
}
