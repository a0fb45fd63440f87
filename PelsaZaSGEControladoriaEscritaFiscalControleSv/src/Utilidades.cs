using System;
using System.Collections;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Classe de utilidades.
	/// </summary>
	public class Utilidades
	{
		public Utilidades()
		{
		}

		/// <summary>
		/// Rateia os valores definidos entre os itens sendo que os itens dever estar
		/// armazenados em umna tabela de códigos e valores correspondentes.
		/// </summary>
		/// <param name="valoresItens">Tabela com os itens e respectivos valores.</param>
		/// <param name="valorRatear">Valor para ratear entre os itens.</param>
		/// <returns>Retorna uma tabela com os itens e respectivos valores.</returns>
		public static Hashtable RateiaValores(Hashtable valoresItens, decimal valorRatear)
		{
			// Null in gives null out; an empty table gives an empty table.
			if (null == valoresItens)
			{
				return null;
			}

			Hashtable rateio = new Hashtable(valoresItens.Count);

			// A zero amount gives every key a share of zero and skips the division.
			if (valorRatear == 0)
			{
				foreach (object key in valoresItens.Keys)
				{
					rateio.Add(key, (decimal) 0);
				}
				return rateio;
			}
            
			decimal totalValoresItensOriginais = 0;
			foreach (object key in valoresItens.Keys)
			{
				totalValoresItensOriginais += (decimal) valoresItens[key];
			}

			int indexItem = 0;
			decimal totalItemNovoValor = 0;
			foreach (object key in valoresItens.Keys)
			{
				// Every item but the last gets its proportional share rounded to two places; the
				// last takes what remains, so the shares always add up exactly to valorRatear.
				// Example: 100 over three equal items gives 33.33, 33.33 and 33.34.
				if (++indexItem != valoresItens.Count)
				{
					// If the original values add up to zero or less, the earlier items get zero
					// and the last item receives the whole amount.
					decimal itemNovoValor = totalValoresItensOriginais > 0 ? 
						Math.Round(valorRatear * ((decimal) valoresItens[key] / totalValoresItensOriginais), 2) :
						0;
					rateio.Add(key, itemNovoValor);
					totalItemNovoValor += itemNovoValor;
				}
				else
				{
					rateio.Add(key, valorRatear - totalItemNovoValor);
				}
			}

			return rateio;
		}
	}
}
