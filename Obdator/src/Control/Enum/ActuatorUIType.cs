/*
 * Lists actuator UI layouts. General and OneButton carry name-style description strings, while
 * TwoButton's description is written as plain text.
 */
using Obdator.Common.Attributes;


namespace Obdator.Control.Enum
{
    public enum ActuatorUIType
    {
        [TitleDescription("GeneralActuatorUI", "GeneralActuatorUIDescription")]
        General,

        [TitleDescription("OneButtonActuatorUI", "OneButtonActuatorUIDescription")]
        OneButton,

        [TitleDescription("TwoButtonActuatorUI", "Two button UI controls (no slider controls)")]
        TwoButton
    }
}
