using System;

namespace PelsaZa.SGE.Financeiro.ControleGn
{
	/// <summary>Fórmulas financeiras (taxas como fração: 1% = 0,01).</summary>
	public static class CalculoFinanceiro
	{
		/// <summary>Parcela da série de pagamentos uniformes (Price): PV·i / (1 − (1+i)^−n); sem juros, PV / n.</summary>
		public static decimal CalcularSeriePagamentosUniformes(decimal valorPresente, decimal taxaJuros, int numeroParcelas)
		{
			if (numeroParcelas <= 0)
				throw new ArgumentOutOfRangeException("numeroParcelas");
			if (taxaJuros == 0)
				return valorPresente / numeroParcelas;
			double fator = Math.Pow(1 + (double)taxaJuros, -numeroParcelas);
			return valorPresente * taxaJuros / (decimal)(1 - fator);
		}

		/// <summary>Taxa composta de n períodos: (1+i)^n − 1.</summary>
		public static decimal CalcularTaxaJurosComposta(decimal taxa, int periodos)
		{
			return (decimal)Math.Pow(1 + (double)taxa, periodos) - 1;
		}

		/// <summary>Taxa mensal acumulada pro rata die do início do mês até a data: (1+i)^(dias/dias do mês) − 1.</summary>
		public static decimal CalcularTaxaProRataDieAcumulada(DateTime mesAno, decimal taxaMensal, DateTime data)
		{
			DateTime inicio = new DateTime(mesAno.Year, mesAno.Month, 1);
			int dias = (data.Date - inicio).Days;
			if (dias <= 0 || taxaMensal == 0)
				return 0;
			double diasMes = DateTime.DaysInMonth(inicio.Year, inicio.Month);
			return (decimal)Math.Pow(1 + (double)taxaMensal, dias / diasMes) - 1;
		}
	}
}
