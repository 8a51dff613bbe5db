namespace Obdator.Common.Enums.Packages
{
    /// <summary>
    /// Enumeration of package directory types.
    /// </summary>
    public enum PackageDirectory
    {
        /// <summary>
        /// Directory is for activation key files
        /// </summary>
        ActivationKeys = 0,

        /// <summary>
        /// Directory is for automation routines
        /// </summary>
        AutomationRoutines = 1,

        /// <summary>
        /// Directory is for automation rules
        /// </summary>
        AutomationRules = 2,

        /// <summary>
        /// Directory is for configuration parameter set files.
        /// </summary>
        Configurations = 3,

        /// <summary>
        /// Directory is for control panel files.
        /// </summary>
        ControlPanels = 4,

        /// <summary>
        /// Directory is for elevated-permissions request files.
        /// </summary>
        ElevatedPermissions = 5,

        /// <summary>
        /// Directory is for instalation key files.
        /// </summary>
        InstallationKeys = 6,

        /// <summary>
        /// Directory is for instrument panel files.
        /// </summary>
        InstrumentPanels = 7,

        /// <summary>
        /// Directory is for license code files.
        /// </summary>
        LicenseCodes = 8,

        /// <summary>
        /// Directory is for license bundle files.
        /// </summary>
        Licenses = 9,

        /// <summary>
        /// Directory is for offline activation request files
        /// </summary>
        OfflineActivationRequests = 10,

        /// <summary>
        /// Directory is for offline return request files
        /// </summary>
        OfflineReturnRequests = 11
    }
}
