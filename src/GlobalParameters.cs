/*
 * Groups fixed protocol constants: slave address, signature length, configuration command byte,
 * and configuration instruction and answer lengths.
 */
namespace Caltedex
{
    /// <summary>
    /// Параметры уровня протокола.
    /// </summary>
    public static class GlobalParameters
    {
        public const byte SlaveId = 0xB0;
        public const int SignatureLength = 4;
        public const byte ConfigCommand = 0x45;
        public const int ConfigInstrLength = 42;
        public const int ConfigAnswerLength = 38;
    }
}
