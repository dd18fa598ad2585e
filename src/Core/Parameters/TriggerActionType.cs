/*
 * Enumerates trigger action kinds; Reset is zero, later members count upward.
 */
namespace Caltedex.Core.Parameters
{
    public enum TriggerActionType
    {
        Reset,
        Disable,
        Enable,
        Set,
        HidetComboParameterValues
    }
}
