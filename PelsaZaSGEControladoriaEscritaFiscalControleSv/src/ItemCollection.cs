/*
 * Typed list of Item that keeps one entry per Codigo; Add returns -1 and stores nothing for a
 * duplicate.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	public class ItemCollection : CollectionBase
	{
		public int Add(Item item)
		{
			if (this.List.Contains(item))
			{
				return -1;
			}

			return this.List.Add(item);
		}

		public Item this[int index]
		{
			get
			{
				return (Item) this.List[index];
			}
		}
	}
}
