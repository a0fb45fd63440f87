using System;
using Brabevex.Reflection;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// Fixed-size holder for the client providers of a component; empty slots are null.
	/// </summary>
	public class BrabevexProviderInfoCollection
	{
		private BrabevexProviderInfo[] brabevexPvds;

		public BrabevexProviderInfoCollection(int capacity)
		{
			brabevexPvds = new BrabevexProviderInfo[capacity];
		}

		public BrabevexProviderInfo this[int index]
		{
			get { return brabevexPvds[index]; }
			set { brabevexPvds[index] = value; }
		}

		public int Length
		{
			get { return brabevexPvds.Length; }
		}
	}
}
