/*
 * Typed list of InformacaoComplementar that skips entries whose id and indicator are already
 * present, and finds an entry by building a probe with the same key.
 */
#region Using
using System;
using System.Collections;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{

	public class InformacaoComplementarCollection : System.Collections.CollectionBase
	{
		#region Construtores
		public InformacaoComplementarCollection()
		{
			// Every new collection restarts the shared numbering, so codes begin again at "1",
			// even for instances placed in an older collection.
			InformacaoComplementar.numeradorAutomatico = 0;
		}
		#endregion Construtores

		#region Methods
		public int Add(InformacaoComplementar informacaoComplementar)
		{
			if (this.List.Contains(informacaoComplementar))
			{
				return -1;
			}
			return this.List.Add(informacaoComplementar);
		}
		public int IndexOf(int id, string indicadorTipoOperacao)
		{
			// The probe bumps the shared counter. Restoring it afterwards keeps lookups from using
			// up codes: after three adds the counter stays at 3, so the next real entry still gets
			// "4".
			var numerador = InformacaoComplementar.numeradorAutomatico;
			InformacaoComplementar probe = new InformacaoComplementar(id, indicadorTipoOperacao, null);
			InformacaoComplementar.numeradorAutomatico = numerador;
			return this.List.IndexOf(probe);
		}
		public InformacaoComplementar this[int index]
		{
			get
			{
				return (PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.InformacaoComplementar)this.List[index];
			}
		}
		#endregion
	}
}
