/*
 * Typed list of Observacao that rejects entries whose id and indicator are already present, and
 * looks entries up by that same key.
 */
#region Using
using System;
using System.Collections;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{

	public class ObservacaoCollection : System.Collections.CollectionBase
	{
		#region Construtores
		public ObservacaoCollection()
		{
			// A new collection restarts the shared counter, so the next Observacao gets code "1".
			Observacao.numeradorAutomatico = 0;
		}
		#endregion Construtores

		#region Methods
		public int Add(Observacao observacao)
		{
			if (this.List.Contains(observacao))
			{
				return -1;
			}
			return this.List.Add(observacao);
		}
		public int IndexOf(int id, string indicadorTipoOperacao)
		{
			// Building the probe increments the counter, and restoring the saved value keeps the
			// numbering of real entries unbroken.
			var numeradorAnterior = Observacao.numeradorAutomatico;
			int indice = this.List.IndexOf(new Observacao(id, indicadorTipoOperacao, null));
			Observacao.numeradorAutomatico = numeradorAnterior;
			return indice;
		}
		public Observacao this[int index]
		{
			get
			{
				return (PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.Observacao)this.List[index];
			}
		}
		#endregion
	}
}
