/*
 * A CT-e adds these fields to the inherited invoice data. Every string starts as "" and every
 * DateTime and decimal at its default, so a field nobody fills reads as empty or zero rather than
 * null. The two lists are created once, get-only and untyped, so callers add to them in place.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Dados de um conhecimento de transporte eletrônico (CT-e) importado: além dos da nota, remetente, motorista, prestação, carga, veículos e documentos originários.</summary>
	public class WrapperCTeXML : WrapperNFe
	{
		public string RemetenteCNP { get; set; } = "";
		public string MotoristaCPF { get; set; } = "";
		public string MunicipioEnvioCteCodigo { get; set; } = "";
		public string MunicipioFinalPrestacaoCodigo { get; set; } = "";
		public string TipoServicoEmTexto { get; set; } = "";
		public string FormaPagamentoEmTexto { get; set; } = "";
		public string TipoDataProgramadaEntregaTexto { get; set; } = "";
		public string TipoHoraProgramadaEntregaTexto { get; set; } = "";
		public string VeiculoRNTC { get; set; } = "";
		public DateTime DataPrevisaoEntrega { get; set; }
		/// <summary>
		/// Kept as text rather than bool, so whatever the reader stored is passed on unchanged.
		/// </summary>
		public string EhLotacao { get; set; } = "";
		public decimal ValorTotalProdutos { get; set; }
		public decimal ValorTotalServicos { get; set; }
		public decimal QuantidadeCarga { get; set; }
		public string Unidade { get; set; } = "";
		public string TipoMedida { get; set; } = "";
		/// <summary>
		/// Get-only, so it can't be replaced with null; only its contents change.
		/// </summary>
		public IList Veiculos { get; } = new ArrayList();
		public IList DocumentosOriginarios { get; } = new ArrayList();
	}
}
