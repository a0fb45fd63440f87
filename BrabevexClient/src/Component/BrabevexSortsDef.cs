using System;
using System.Collections;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// Sort definitions: column names, each optionally followed by " DESC", in order of precedence.
	/// </summary>
	public class BrabevexSortsDef
	{
		private string[] brabevexSorts;

		public BrabevexSortsDef(int capacity)
		{
			brabevexSorts = new string[capacity];
		}

		public string this[int index]
		{
			get { return brabevexSorts[index]; }
			set { brabevexSorts[index] = value; }
		}

		/// <summary>The filled slots, in order.</summary>
		public string[] GetArray()
		{
			ArrayList sorts = new ArrayList();
			foreach (string sort in brabevexSorts)
				if (sort != null && sort.Length > 0)
					sorts.Add(sort);
			return (string[])sorts.ToArray(typeof(string));
		}

		public void Dispose()
		{
			brabevexSorts = null;
		}
	}
}
