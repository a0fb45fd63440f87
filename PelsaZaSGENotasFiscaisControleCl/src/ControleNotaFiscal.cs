using System;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleCl
{
	/// <summary>Rateio dos valores do cabeçalho de uma nota pelos seus itens, lidos da tela de item da grade.</summary>
	public class ControleNotaFiscal
	{
		/// <summary>Os valores do campo em cada uma das quantidade linhas da tela de item (a partir da primeira; 0 na linha excluída).</summary>
		public decimal[] MontaVetorValoresItens(ref BrabevexEntryForm formItem, int quantidade, string campo)
		{
			decimal[] valores = new decimal[quantidade];
			if (quantidade == 0)
				return valores;
			formItem.MoveFirstHandler(null, null);
			for (int i = 0; i < quantidade; i++)
			{
				valores[i] = Utilidades.ModoDelecao(formItem) ? 0 : Utilidades.ObterValorCampoDecimal(formItem, campo);
				formItem.MoveNextHandler(null, null);
			}
			return valores;
		}

		/// <summary>Os valores do primeiro vetor seguidos dos do segundo.</summary>
		public decimal[] EmendaVetores(decimal[] primeiro, decimal[] segundo)
		{
			decimal[] todos = new decimal[primeiro.Length + segundo.Length];
			primeiro.CopyTo(todos, 0);
			segundo.CopyTo(todos, primeiro.Length);
			return todos;
		}

		/// <summary>O total repartido na proporção dos valores dos itens (em centavos; UtilidadesGn.Ratear).</summary>
		public decimal[] RateiaValores(decimal[] valoresItens, decimal total)
		{
			return UtilidadesGn.Ratear(total, valoresItens);
		}

		/// <summary>Grava o valor no campo da linha corrente da tela de item.</summary>
		public void ValidaCampoFormularioGrid(ref BrabevexEntryForm formItem, string campo, decimal valor)
		{
			Utilidades.PreencherCampoFormulario(formItem, campo, valor);
		}
	}
}
