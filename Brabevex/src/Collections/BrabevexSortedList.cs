using System;
using System.Collections;

namespace Brabevex.Collections
{
	/// <summary>
	/// A SortedList the framework can dispose of.
	/// </summary>
	public class BrabevexSortedList : SortedList, IDisposable
	{
		public BrabevexSortedList(int capacity) : base(capacity) {}

		public void Dispose()
		{
			Clear();
		}
	}
}
