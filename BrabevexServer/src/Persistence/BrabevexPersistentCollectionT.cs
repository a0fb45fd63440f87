using System.Collections.Generic;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// A persistent collection of entities of type T (the base of every entity collection).
	/// </summary>
	public class BrabevexPersistentCollection<T> : BrabevexPersistentCollection, IEnumerable<T> where T : BrabevexPersistentObject
	{
		public BrabevexPersistentCollection(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb, typeof(T)) { }

		public new T CurrentObject
		{
			get { return (T)base.CurrentObject; }
		}

		/// <summary>The loaded object at index (0-based).</summary>
		public T this[int index]
		{
			get { return (T)ObjectAt(index); }
		}

		public new IEnumerator<T> GetEnumerator()
		{
			foreach (object obj in (BrabevexPersistentCollection)this)
				yield return (T)obj;
		}
	}
}
