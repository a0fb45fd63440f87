/*
 * Copies the controller's instalments into a list once, in the order the controller yields them,
 * and then serves them by position. AntesPrimeiro resets the position to -1, so the list can be
 * walked again without going back to the controller.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The instalments of an invoice's controller, read once, as a cursor that can go back to the start.</summary>
	public class UnwrapperDuplicataNFeBribeNex : UnwrapperDuplicataNFe
	{
		private readonly List<object[]> duplicatas = new List<object[]>();
		private int posicao = -1;

		public UnwrapperDuplicataNFeBribeNex(ControleNotaFiscalEletronicaDuplicata controle)
		{
			// This loop advances the controller's own cursor to its end.
			for (; controle.TemMaisItens(); controle.ProximoItem())
				duplicatas.Add(new object[] { controle.Numero, controle.DataVencimento, controle.Valor });
		}

		public string Numero { get { return (string)duplicatas[posicao][0]; } }

		public DateTime DataVencimento { get { return (DateTime)duplicatas[posicao][1]; } }

		public decimal Valor { get { return (decimal)duplicatas[posicao][2]; } }

		public bool Proximo()
		{
			// The position is capped at Count, so with two instalments the calls return true,
			// true, then false, and stay false.
			if (posicao < duplicatas.Count)
				posicao++;
			return posicao < duplicatas.Count;
		}

		public void AntesPrimeiro()
		{
			posicao = -1;
		}
	}
}
