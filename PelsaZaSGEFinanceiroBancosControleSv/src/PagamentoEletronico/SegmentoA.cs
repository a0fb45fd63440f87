/*
 * Segment A fields by 1-based column, parsed from the stored line on each read. A blank date reads
 * MinValue. The value has two implied decimals, so "000000000012345" reads 123.45.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>Segment A: credit to the payee's account.</summary>
	public class SegmentoA : Segmento
	{
		public SegmentoA(string linha) : base(linha) { }

		public string NomeFavorecido { get { return Campo(44, 30); } }
		public string NumeroDocumentoEmpresa { get { return Campo(74, 20); } }
		public DateTime DataEfetivacaoPagamentoRetorno { get { return Data(155); } }
		public decimal ValorEfetivacaoPagamentoRetorno { get { return Valor(163, 15); } }
		public List<string> OcorrenciasRetorno { get { return LerOcorrencias(); } }
	}
}
