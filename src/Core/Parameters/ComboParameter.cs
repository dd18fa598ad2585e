/*
 * Describes a parameter whose value is chosen from Items, a map from integer keys to strings.
 * Otherwise it has the same fields as the other value parameters.
 */
using System.Collections.Generic;

namespace Caltedex.Core.Parameters
{
	public class ComboParameter : IValueParameter
	{
		public IDictionary<int, string> Items { get; set; }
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
