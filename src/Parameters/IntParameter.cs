/*
 * A value parameter with the common fields plus MinValue and MaxValue bounds; ConfigurationHelper
 * copies all of these into each new configuration.
 */
using Caltedex.Core.Parameters;

namespace Caltedex.Parameters
{
	public class IntParameter	: IValueParameter
	{
		public string Name { get; set; }
		public bool Enable { get; set; }
		public int Index { get; set; }
		public int Shift { get; set; }
		public byte Mask { get; set; }
		public string Tag { get; set; }
		public PropertyChangeTrigger[] PropertyChangeTriggers { get; set; }
		public object Value { get; set; }
		public object Default { get; set; }
		public int MinValue { get; set; }
		public int MaxValue { get; set; }
	}
}
