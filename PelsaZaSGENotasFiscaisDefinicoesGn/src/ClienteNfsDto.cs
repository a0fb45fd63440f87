using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>O cliente de uma nota fiscal de saída como o servidor o entrega à tela.</summary>
	public class ClienteNfsDto
	{
		public int IdCliente { get; set; }
		public string CondicaoPagamentoCliente { get; set; }
		public string MeioPagamentoCliente { get; set; }
		public bool ClienteRetemISS { get; set; }
		public string AgenteComercialCliente { get; set; }
		public string CodigoSuframaCliente { get; set; }
		public bool DestacaIPI { get; set; }
		public string ObservacaoFaturamentoCliente { get; set; }
		public bool ClienteForaPais { get; set; }
		public bool ClienteForaEstado { get; set; }
		public bool SujeitoSubstituicaoTributaria { get; set; }
		public string NaturezaFinanceiraCliente { get; set; }
		public bool FaltaCadastroICMSEntreClienteEmpresa { get; set; }
		public decimal AliquotaICMSEntreClienteEmpresa { get; set; }
		public decimal AliquotaST { get; set; }
		public decimal ReducaoST { get; set; }
		public decimal IndiceST { get; set; }
		/// <summary>The client has a SUFRAMA code (its sales to the free zone get the SUFRAMA discount).</summary>
		public bool ClientePossuiSuframa { get { return !String.IsNullOrEmpty(CodigoSuframaCliente); } }
	}
}
