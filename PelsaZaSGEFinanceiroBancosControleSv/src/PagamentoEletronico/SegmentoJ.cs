/*
 * Segment J fields by 1-based column, read on each access. Segmento.Criar builds this type only
 * when columns 18-19 are not "52". Dates blank or all zeros read MinValue. The payment value has
 * two implied decimals.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>Segment J: payment of a bank slip (bar code).</summary>
	public class SegmentoJ : Segmento
	{
		public SegmentoJ(string linha) : base(linha) { }

		public string NomeCedente { get { return Campo(62, 30); } }
		public DateTime DataVencimentoNominal { get { return Data(92); } }
		public DateTime DataPagamento { get { return Data(145); } }
		public decimal ValorPagamento { get { return Valor(153, 15); } }
		public string NumeroDocumentoEmpresa { get { return Campo(183, 20); } }
		public List<string> Ocorrencias { get { return LerOcorrencias(); } }
	}
}
