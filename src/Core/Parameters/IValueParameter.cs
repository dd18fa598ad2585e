namespace Caltedex.Core.Parameters
{
    /// <summary>
    /// Интерфейс параметра с единичным типом значения.
    /// </summary>
    /// <remarks>
    /// Такой тип параметра охватывает наибольшее кол-во и может храниться в ряду интовых чисел, не требуя разделения.
    /// Интерфейс также применим для параметров с строковым типом значения.
    /// </remarks>
    public interface IValueParameter : IParameter
    {
        object Value { get; set; }
        object Default { get; }
        /// <summary>
        /// Shift and Mask locate the value inside a shared integer, so several parameters can pack
        /// into one without splitting it.
        /// </summary>
        int Shift { get; }
        byte Mask { get; }
    }
}
