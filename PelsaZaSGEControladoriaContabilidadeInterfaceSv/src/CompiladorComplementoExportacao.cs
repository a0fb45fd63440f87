namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv {
	using System;

	using Brabevex.Server;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE.Entidade;

	/// <summary>
	/// Compilador dos dados complementares dos registros contábeis
	/// oriundos do módulo de exportação.
	/// </summary>
	public class CompiladorComplementoExportacao : CompiladorComplemento {

		private EmbarqueLoteExportacao embarque = null;
		private LiquidacaoContratoCambioEmbarque liquidacao = null;
		private RecebimentoEmbarqueOrdemPagamento recebimento = null;
		
		/// <summary>
		/// Construtor do compilador.
		/// </summary>
		/// <param name="brabevexPb">broker de persistência ativo atualmente.</param>
		/// <param name="pseudoComplemento">pseudo complemento a ser compilado.</param>
		public CompiladorComplementoExportacao( BrabevexPersistenceBroker brabevexPb, String pseudoComplemento,
													EmbarqueLoteExportacao embarque, LiquidacaoContratoCambioEmbarque liquidacao,
													RecebimentoEmbarqueOrdemPagamento recebimento )
			: base( brabevexPb, pseudoComplemento ) {
			this.embarque = embarque;
			this.liquidacao = liquidacao;
			this.recebimento = recebimento;
			// Construction fails unless the shipment is persistent, so the getters read embarque
			// without a null check.
			if ( this.embarque == null || ! this.embarque.IsPersistent )
				throw new ArgumentException( "O embarque não foi dado ou não é persistente." );
		}
		/// <summary>
		/// Obtém dados do agente recebedor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterAgenteRecebedor() {
			return	this.recebimento != null && this.recebimento.OrdemPagamento.BancoIntermediario != null
						? this.recebimento.OrdemPagamento.BancoIntermediario.Descricao : String.Empty;
		}
		/// <summary>
		/// Obtém banco.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterBanco() {
			// An empty string is returned unless a liquidation exists, its exchange contract
			// generated a bank document, and that document's cash account has an agency.
			return this.liquidacao != null && liquidacao.ContratoCambioLiquidado.DocumentoBancosGerado != null
		       					&&	this.liquidacao.ContratoCambioLiquidado.DocumentoBancosGerado.ContaCaixaDocumento.AgenciaConta != null
						? liquidacao.ContratoCambioLiquidado.DocumentoBancosGerado.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao : String.Empty;
		}
		/// <summary>
		/// Obtém código do embarque.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoEmbarque() {
			return embarque.Codigo;
		}
		/// <summary>
		/// Obtém código do lote de exportação.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoLoteExportacao() {
			// An empty string is returned when the sales order has no export lot.
			return embarque.PedidoVenda.LoteExportacaoPedido != null ? embarque.PedidoVenda.LoteExportacaoPedido.Codigo : String.Empty;
		}
		/// <summary>
		/// Obtém razão social do cliente.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialCliente() {
			// Only the client of the first shipped invoice item is named; the set is rewound
			// before reading it. Without items, an empty string is returned.
			if ( embarque.ItensNotasEmbarcados.HasObjects ) { 
				embarque.ItensNotasEmbarcados.MoveFirst();
				return embarque.ItensNotasEmbarcados.CurrentObject.ItemNFS.NFSItem.ClienteNota.PessoaCliente.RazaoSocial;
			}
			else {
				return String.Empty;
			}
		}
		/// <summary>
		/// Obtém data do embarque.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataEmbarque() {
			return embarque.Data.ToString("d");
		}
		/// <summary>
		/// Obtém declaração do embarque.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDeclaracaoEmbarque() {
			return embarque.NumeroDeclaracao;
		}
		/// <summary>
		/// Obtém número do documento da baixa.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoBaixa() {
			return this.recebimento != null ? this.recebimento.OrdemPagamento.Numero : String.Empty;
		}
		/// <summary>
		/// Obtém número do contrato de câmbio.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroContratoCambio() {
			return this.liquidacao != null ? this.liquidacao.ContratoCambioLiquidado.Numero : String.Empty;
		}
		/// <summary>
		/// Obtém quantidade do embarque.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterQuantidadeEmbarque() {
			// Three decimals with thousands grouping. For example, 1234.5 prints as "1,234.500",
			// with the separators set by the current culture.
			return embarque.QuantidadeEmbarcada.ToString( "#,##0.000" );
		}
		/// <summary>
		/// Obtém registro do embarque.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRegistroEmbarque() {
			return embarque.RegistroExportacao;
		}
		/// <summary>
		/// Obtém valor da liquidação em moeda estrangeira.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterValorLiquidacaoMoedaEstrangeira() {
			// The "$" prefix is fixed text, whatever the currency. Two decimals are shown, so 1500
			// prints as "$1,500.00".
			return this.liquidacao != null ? "$" + this.liquidacao.ValorLiquidado.ToString( "#,##0.00" ) : String.Empty;
		}
	}
}
