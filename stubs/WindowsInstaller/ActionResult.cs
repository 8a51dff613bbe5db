// Stand-in for the Windows Installer: the result a custom action hands back to the installer.
namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>
    /// Success lets the installation go on.
    /// </summary>
    public enum ActionResult
    {
        Success
    }
}
