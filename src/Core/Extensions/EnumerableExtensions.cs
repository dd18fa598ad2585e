/*
 * Copies up to length elements starting at startIndex into a new array. It is shorter if the
 * source runs out.
 */
using System.Collections.Generic;
using System.Linq;

namespace Caltedex.Core.Extensions
{
	public static class EnumerableExtensions
	{
		public static T[] GetRange<T>(this IEnumerable<T> data, int startIndex, int length)
		{
			return data.Skip(startIndex).Take(length).ToArray();
		}
	}
}
