using System.Collections;
using System.Collections.Generic;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Typed walk over a loaded collection (base of the XsEnumerator classes the entity collections name).
	/// </summary>
	public class BrabevexPersistentEnumerator<T> : IEnumerator<T> where T : BrabevexPersistentObject
	{
		private readonly BrabevexPersistentCollection brabevexColl;
		private int brabevexIndex = -1;

		public BrabevexPersistentEnumerator(BrabevexPersistentCollection coll)
		{
			brabevexColl = coll;
		}

		public T Current
		{
			get { return (T)brabevexColl.ObjectAt(brabevexIndex); }
		}

		object IEnumerator.Current
		{
			get { return Current; }
		}

		public bool MoveNext()
		{
			return ++brabevexIndex < brabevexColl.ObjectsCount;
		}

		public void Reset()
		{
			brabevexIndex = -1;
		}

		public void Dispose()
		{
		}
	}
}
