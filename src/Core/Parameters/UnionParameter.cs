/*
 * Groups nested parameters under one name, index and length. ConfigurationHelper clones its
 * children recursively.
 */
namespace Caltedex.Core.Parameters
{
	public class UnionParameter : IParameter
	{
		public string Name { get; set; }
		public bool Enable { get; set; }
		public int Index { get; set; }
		public string Tag { get; set; }
		public int Length { get; set; }
		public PropertyChangeTrigger[] PropertyChangeTriggers { get; set; }
		public IParameter[] Parameters { get; set; }
	}
}
