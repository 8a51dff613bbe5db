using Obdator.Common.Enums.Control;
using Obdator.Common.Enums.SystemComponents;
using Obdator.Core.Enum;


namespace Obdator.Common.Interfaces.UI
{
    /// <summary>
    /// Defines the members of a device that is being displayed including its control mode, type, category, etc.
    /// </summary>
    public interface IClientDevice
    {
        /// <summary> Gets or sets the control mode. </summary>
        UIControlMode ControlMode { get; set; }

        /// <summary> Gets the category. </summary>
        DeviceCategory DeviceCategory { get; }

        /// <summary> Gets the type. </summary>
        DeviceType DeviceType { get; }

        /// <summary> Gets or sets the icon. </summary>
        string Icon { get; set; }

        /// <summary> Gets the device id in now. </summary>
        int Id { get; }

        /// <summary> Gets or sets a value indicating whether this instance is enabled. </summary>
        bool IsEnabled { get; set; }

        /// <summary> Gets a value indicating whether this instance is simple. </summary>
        bool IsSimple { get; }

        /// <summary> Gets or sets the parent. </summary>
        IClientDevice Parent { get; set; }

        /// <summary> Gets the role. </summary>
        byte Role { get; }

        /// <summary> Sets the model fault status. </summary>
        FunctionStatus Status { set; }

        /// <summary> Gets or sets the title. </summary>
        string Title { get; set; }
    }
}
