using System;

namespace Caltedex.Core.Parameters
{
    /// <summary>
    /// Интерфейс параметра конфигурации любого типа.
    /// </summary>
    public interface IParameter
    {
        string Name { get; }
        bool Enable { get; set; }
        int Index { get; }
        string Tag { get; }
        /// <summary>
        /// Triggers listed here let a change to this parameter reset, enable, disable, set or hide
        /// other parameters.
        /// </summary>
        PropertyChangeTrigger[] PropertyChangeTriggers { get; }
    }
}
