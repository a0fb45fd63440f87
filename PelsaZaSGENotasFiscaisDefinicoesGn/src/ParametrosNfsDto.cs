/*
 * Carries the company parameters that the output-invoice screen reads, as plain auto-properties
 * with no logic. Each value starts at its default (false, null or 0) until the server sets it.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Os parâmetros da empresa corrente que a tela de nota fiscal de saída lê ao abrir.</summary>
	public class ParametrosNfsDto
	{
		public bool AbateDescontoBaseCalculoICMSPISCOFINS { get; set; }
		public bool AbateICMSBaseCalculoPISCOFINS { get; set; }
		public bool AbateIPIBaseCalculoPISCOFINS { get; set; }
		public string ConfiguracaoAbasNotaFiscalSaida { get; set; }
		public string MeioPagamentoPadrao { get; set; }
		public string ObservacaoPadrao { get; set; }
		public bool SelecionarLoteSemRestricoes { get; set; }
		public string SeriePadrao { get; set; }
		public string TipoOperacaoPadrao { get; set; }
		public string AlmoxarifadoPadrao { get; set; }
		public string CondicaoPagamentoPadrao { get; set; }
		public bool UtilizaEstoqueTextil { get; set; }
		public bool InterfaceApuracaoAtiva { get; set; }
		public bool InterfaceContasReceberAtiva { get; set; }
		public bool InterfaceContabilAtiva { get; set; }
		public bool PrimeiraFormulaContabil { get; set; }
		public bool IpiReduzReceita { get; set; }
		/// <summary>
		/// Not initialized here, so it stays null unless set, and callers must check it before
		/// searching it.
		/// </summary>
		public List<string> SeriesNumeracaoAutomatica { get; set; }
		public bool PermiteAumentarQuantidadeFaturamentoPedido { get; set; }
		public bool PermiteDiminuirQuantidadeFaturamentoPedido { get; set; }
		public bool SugereQuantidadeFaturamentoPedido { get; set; }
		/// <summary>
		/// An int id, so it reads 0 when the server leaves it unset.
		/// </summary>
		public int IdSituacaoTributariaB60 { get; set; }
	}
}
