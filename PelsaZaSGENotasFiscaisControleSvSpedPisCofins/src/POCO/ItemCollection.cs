/*
 * Typed list of Item objects built on CollectionBase; the indexer casts stored entries back to
 * Item.
 */
using System;
using System.Collections;

using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO
{
	public class ItemCollection : CollectionBase
	{
		#region Métodos

		public int Add(Item item)
		{
			// Returns -1 instead of an index when an equal item is already present.
			if (this.List.Contains(item)) // checking for duplicates
				return -1;
			else
				return this.List.Add(item);
		}


		#endregion

		#region Propriedades

		public Item this[int index]
		{
			get { return ((Item)this.List[index]); }
		}

		#endregion

	}
}
