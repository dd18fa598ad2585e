/*
 * Holds the ordered parameter set that makes up one device configuration.
 */
using Caltedex.Core.Parameters;

namespace Caltedex.Core.Configuration
{
	public class Configuration
	{
		public IParameter[] Parameters { get; set; }
	}
}
