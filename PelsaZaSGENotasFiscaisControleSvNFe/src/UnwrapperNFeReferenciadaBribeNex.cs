/*
 * Copies every referenced invoice out of the controller into a list of rows when constructed. It
 * then walks that copy as a cursor. The position starts before the first row, so Proximo must be
 * called and return true before any property is read; otherwise the index -1 throws.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The invoices an invoice's controller refers to, read once, as a cursor.</summary>
	public class UnwrapperNFeReferenciadaBribeNex : UnwrapperNFeReferenciada
	{
		/// <summary>
		/// Row columns are key, issue date, CNPJ, state code, model, number, series. Index 5 is
		/// unboxed as int, so the controller's Numero must box an int.
		/// </summary>
		private readonly List<object[]> notas = new List<object[]>();
		private int posicao = -1;

		public UnwrapperNFeReferenciadaBribeNex(ControleNotaFiscalEletronicaReferencia controle)
		{
			// Each pass snapshots the controller's current fields, leaving the controller where
			// TemMaisItens is false.
			for (; controle.TemMaisItens(); controle.ProximoItem())
				notas.Add(new object[] { controle.ChaveAcessoNFe, controle.DataEmissao, controle.EmitenteCNPJ, controle.EmitenteCodigoUF, controle.Modelo,
					controle.Numero, controle.Serie });
		}

		public string ChaveAcessoNFe { get { return (string)notas[posicao][0]; } }

		public DateTime DataEmissao { get { return (DateTime)notas[posicao][1]; } }

		public string EmitenteCNPJ { get { return (string)notas[posicao][2]; } }

		public string EmitenteCodigoUF { get { return (string)notas[posicao][3]; } }

		/// <summary>The referenced controller carries no registration: a producer's note (refNFP) goes without it.</summary>
		public string EmitenteInscricaoEstadual { get { return string.Empty; } }

		public string Modelo { get { return (string)notas[posicao][4]; } }

		public int Numero { get { return (int)notas[posicao][5]; } }

		public string Serie { get { return (string)notas[posicao][6]; } }

		public bool Proximo()
		{
			// The position stops at Count. Example: with two rows, calls return true, true, false,
			// false.
			if (posicao < notas.Count)
				posicao++;
			return posicao < notas.Count;
		}
	}
}
