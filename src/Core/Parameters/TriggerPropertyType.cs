/*
 * Selects the parameter property a trigger concerns: Value zero, Enabled one.
 */
namespace Caltedex.Core.Parameters
{
    public enum TriggerPropertyType
    {
        Value,
        Enabled
    }
}
