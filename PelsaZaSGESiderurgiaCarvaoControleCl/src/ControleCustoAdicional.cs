using System;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>
	/// Computes one additional cost of a ticket from its incidence (IncidenciaValor code): A absolute (the value is the total),
	/// Q a multiple of a quantity typed on the row, M per cubic metre of the ticket's volume, T per tonne of its payment weight,
	/// P a percentage of the invoice value, F a range of a measure (the value obtained from the range table is the unit value).
	/// </summary>
	public class ControleCustoAdicional
	{
		public const string ABSOLUTA = "A", MULTIPLO_QUANTIDADE = "Q", POR_VOLUME = "M", POR_PESO = "T", PERCENTUAL = "P", FAIXA_MEDIDA = "F";

		public string Incidencia = "";
		public decimal ValorCustoAdicional, ValorObtidoFaixaMedida, QuantidadeCustoAdicional, ValorBasePercentualCustoAdicional, ValorTotalCustoAdicional;

		/// <summary>The ticket's measures the costs are computed on (ParametrizarCustosAdicionais).</summary>
		public decimal Volume, Peso, ValorNota;

		public bool EhIncidenciaAbsoluta()
		{
			return Incidencia == ABSOLUTA;
		}

		public bool EhIncidenciaMultiploQuantidade()
		{
			return Incidencia == MULTIPLO_QUANTIDADE;
		}

		public void Calcular()
		{
			ValorBasePercentualCustoAdicional = 0;
			switch (Incidencia) {
				case ABSOLUTA:
					QuantidadeCustoAdicional = 1;
					break;
				case POR_VOLUME:
					QuantidadeCustoAdicional = Volume;
					break;
				case POR_PESO:
					QuantidadeCustoAdicional = Peso;
					break;
				case PERCENTUAL:
					ValorBasePercentualCustoAdicional = ValorNota;
					QuantidadeCustoAdicional = ValorNota / 100m;
					break;
				case FAIXA_MEDIDA:
					ValorCustoAdicional = ValorObtidoFaixaMedida;
					QuantidadeCustoAdicional = Volume;
					break;
			}
			ValorTotalCustoAdicional = Math.Round(QuantidadeCustoAdicional * ValorCustoAdicional, 2);
		}
	}
}
