/*
 * Holds the frame layout and timing for both device exchanges: the clock ("watch") request and the
 * configuration request. Byte positions, command codes, lengths and delays are read by WatchHelper
 * and ConfigurationHelper when building and checking frames.
 */
namespace Caltedex.Core
{
	public class SystemSettings
	{
		public int SlaveIndex { get; set; }
		public byte SlaveId { get; set; }
		public int CommandIndex { get; set; }
		public byte WatchCommand { get; set; }
		public byte WatchLength { get; set; }
		public int WatchDelay { get; set; }
		public int WatchSecondsIndex { get; set; }
		public int WatchMinutesIndex { get; set; }
		public int WatchHoursIndex { get; set; }
		public int WatchDaysIndex { get; set; }
		public int WatchMonthsIndex { get; set; }
		public int WatchYearsIndex { get; set; }
		public int WatchYearsOffset { get; set; }
		public double TimeDifference { get; set; }
		public int MaxYear { get; set; }
		public int MinYear { get; set; }
		public byte ConfigurationCommand { get; set; }
		public int ConfigurationRequestLength { get; set; }
		public int ConfigurationResponseLength { get; set; }
		public int ConfigurationDelay { get; set; }
		public int ConfigurationRequestParameterIndex { get; set; }
		public byte GetConfigurationParameter { get; set; }
		public byte SetConfigurationParameter { get; set; }
		public int ConfigurationRequestRawDataIndex { get; set; }
		public int ConfigurationResponseRawDataIndex { get; set; }

		/// <summary>
		/// Expression-bodied, so every read builds a fresh instance. Changes made to one copy are
		/// not seen through Default again.
		/// </summary>
		public static SystemSettings Default => new SystemSettings
		{
			SlaveId = GlobalParameters.SlaveId,
			SlaveIndex = 0,
			CommandIndex = 1,
			WatchCommand = 0x41,
			WatchLength = 10,
			WatchDelay = 100,
			WatchSecondsIndex = 2,
			WatchMinutesIndex = 3,
			WatchHoursIndex = 4,
			WatchDaysIndex = 5,
			WatchMonthsIndex = 6,
			WatchYearsIndex = 7,
			WatchYearsOffset = 2000,
			TimeDifference = 2d,
			MaxYear = 2255,
			MinYear = 2018,

			ConfigurationCommand = GlobalParameters.ConfigCommand,
			ConfigurationRequestLength = GlobalParameters.ConfigInstrLength,
			ConfigurationResponseLength = GlobalParameters.ConfigAnswerLength,
			ConfigurationDelay = 100,
			ConfigurationRequestParameterIndex = 6,
			GetConfigurationParameter = 1,
			SetConfigurationParameter = 0,
			ConfigurationRequestRawDataIndex = 8,
			ConfigurationResponseRawDataIndex = 4
		};
	}
}
