using System;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Classe que armazena uma coleção de movimentações de bem patrimonial.
	/// </summary>
	public class MovimentacaoBemPatrimonialCollection : CollectionBase
	{
		public MovimentacaoBemPatrimonialCollection()
		{
		}

		/// <summary>
		/// Returns -1 and adds nothing when a movement with the same asset code and type is already
		/// present.
		/// </summary>
		public int Add(MovimentacaoBemPatrimonial movimentacao)
		{
			if (this.List.Contains(movimentacao))
			{
				return -1;
			}

			return this.List.Add(movimentacao);
		}

		public MovimentacaoBemPatrimonial this[int index]
		{
			get
			{
				return (MovimentacaoBemPatrimonial) this.List[index];
			}
		}
	}
}
