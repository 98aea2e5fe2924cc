/*
 * Removes every list element that matches a predicate and returns how many were removed.
 */
using System;
using System.Collections.Generic;

namespace Zalrelio
{
	public static class ListExtension
	{
		public static int RemoveAll<T>(this IList<T> list, Predicate<T> match)
		{
			if (list == null)
				throw new ArgumentNullException("list");

			if (match == null)
				throw new ArgumentNullException("match");

			int removeCount = 0;

			// Walks from the end so a removal never shifts the indices still to be visited.
			for (int i = list.Count - 1; i >= 0; --i)
			{
				if (match(list[i]))
				{
					list.RemoveAt(i);
					++removeCount;
				}
			}

			return removeCount;
		}
	}
}
