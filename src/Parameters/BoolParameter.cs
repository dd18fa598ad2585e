/*
 * A value parameter with the common name, index, mask, shift, tag, trigger and default fields;
 * Value is untyped.
 */
using Caltedex.Core.Parameters;

namespace Caltedex.Parameters
{
	public class BoolParameter : IValueParameter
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
	}
}
