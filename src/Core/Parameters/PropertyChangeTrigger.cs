/*
 * Pairs a target Tag with a property, an action and two untyped values.
 */
namespace Caltedex.Core.Parameters
{
	public class PropertyChangeTrigger
	{
		public string Tag { get; set; }
		public TriggerPropertyType Property { get; set; }
		public TriggerActionType Action { get; set; }
		public object Value { get; set; }
		public object Assignable { get; set; }
	}
}
