/*
 * Holds a fixed array of filter definitions read and written by index; the array gets one slot
 * more than the requested capacity, and Clear sets each slot's Ctrl to null.
 */
namespace Brabevex.Client.Component
{
	public class BrabevexFiltersDef
	{
		BrabevexFilterDef[] brabevexFiltersDef;

		public BrabevexFiltersDef(int capacity)
		{
			brabevexFiltersDef = new BrabevexFilterDef[capacity + 1];
		}

		public BrabevexFilterDef this[int index]
		{
			get { return brabevexFiltersDef[index]; }
			set { brabevexFiltersDef[index] = value; }
		}

		public void Dispose()
		{
			brabevexFiltersDef = null;
		}

		public void Clear()
		{
			for (int i = 0; i < brabevexFiltersDef.Length; i++)
			{
				brabevexFiltersDef[i].Ctrl = null;
			}
		}
	}
}
