namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv {
	using System;

	using Brabevex.Server;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE.Entidade;

	/// <summary>
	/// Compilador dos dados complementares dos registros contábeis
	/// oriundos do módulo de contas a pagar.
	/// </summary>
	public class CompiladorComplementoContasPagar : CompiladorComplemento {

		private Documento documento = null;
		private Pagamento pgto = null;

		/// <summary>
		/// Construtor do compilador.
		/// </summary>
		/// <param name="brabevexPb">broker de persistência ativo atualmente.</param>
		/// <param name="pseudoComplemento">pseudo complemento a ser compilado.</param>
		/// <param name="documento">documento desejado para compilação dos dados complementares.</param>
		public CompiladorComplementoContasPagar( BrabevexPersistenceBroker brabevexPb, string pseudoComplemento,
													Documento documento, Pagamento pgto)
			: base( brabevexPb, pseudoComplemento ) {
			// With no document given, the payment's commitment document is used; a document passed
			// explicitly wins over the one reachable through pgto.
			this.documento = ( documento == null && pgto != null && pgto.CompromissoPagamento != null ) ? pgto.CompromissoPagamento.DocumentoCompromisso : documento;
			this.pgto = pgto;
			// Construction fails unless a persistent document is resolved, so every getter below
			// can read documento without a null check.
			if ( this.documento == null || ! this.documento.IsPersistent )
				throw new ArgumentException( "O documento não foi dado ou não é persistente." );
		}
		/// <summary>
		/// Obtém dados do agente recebedor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterAgenteRecebedor() {
			return null;
		}
		/// <summary>
		/// Obtém dados do centro de resultado.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCentroResultado() {
			return null;
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumento() {
			return documento.TipoDocDocumento.Codigo;
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumentoBaixa() {
			// A single space, not an empty string, is the "no value" result when there is no
			// payment.
			String retorno = " ";
			if (pgto != null) {
				// For an "EC" operation the payment's own document type is used only when one is
				// set; otherwise an advance commitment's document type is tried, and the payment
				// type is the last fallback.
				if (pgto.Tipo.TipoOperacao == "EC" && pgto.TipoDocumentoPagamento != null)
					retorno = pgto.TipoDocumentoPagamento.Codigo;
				else if (pgto.CompromissoAdiantamento != null)
					retorno = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo;
				else retorno = pgto.Tipo.Codigo;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumentoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém código do tipo de recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoRecebimento() {
			return null;
		}
		/// <summary>
		/// Obtém condição de pagamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCondicaoPagamento() {
			return documento.CondicaoPgtoDocumento.Codigo;
		}
		/// <summary>
		/// Obtém conta-caixa.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterContaCaixa() {
			ContaCaixa conta = null;
			if (pgto != null) {
				// An advance commitment takes precedence over the paid commitment, which takes
				// precedence over the bank document. With no payment or no account found, a single
				// space is returned instead of an empty string.
				if (pgto.CompromissoAdiantamento != null)
					conta = pgto.CompromissoAdiantamento.ContaCaixaPagamento;
				else if (pgto.CompromissoPagamento != null)
					conta = pgto.CompromissoPagamento.ContaCaixaPagamento;
				else if (pgto.DocumentoBC != null)
					conta = pgto.DocumentoBC.ContaCaixaDocumento;
			}
			return conta != null ? conta.PsFormat() : " ";
		}
		/// <summary>
		/// Obtém dados da unidade/empreendimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDadosUnidadeEmpreendimento() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém data do crédito.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataCredito() {
			return null;
		}
		/// <summary>
		/// Obtém data do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataDocumento() {
			// The receipt date of the document, not its issue date, serves as the document date
			// here.
			return documento.DataRecebimentoDocto.ToString( "d" );
		}
		/// <summary>
		/// Obtém data da emissão do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataDocumentoBaixa() {
			// The date comes from the paid commitment's document, not from documento. Without a
			// payment or commitment, a single space is returned.
			return ( pgto != null && pgto.CompromissoPagamento != null) ? pgto.CompromissoPagamento.DocumentoCompromisso.DataEmissao.ToString( "d" ) : " ";
		}
		/// <summary>
		/// Obtém data da emissão.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataEmissao() {
			return documento.DataEmissao.ToString( "d" );
		}
		/// <summary>
		/// Obtém data da emissão da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataEmissaoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém data do lançamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataLancamento() {
			return documento.BrabevexRgDt.ToString( "d" );
		}
		/// <summary>
		/// Obtém data do recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataRecebimento() {
			return documento.DataRecebimentoDocto.ToString( "d" );
		}
		/// <summary>
		/// Obtém data do vencimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataVencimento() {
			return null;
		}
		/// <summary>
		/// Obtém descrição do grupo de materiais.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoGrupoMateriais() {
			return null;
		}
		/// <summary>
		/// Obtém descrição do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoDocumento() {
			return documento.TipoDocDocumento.Descricao;
		}
		/// <summary>
		/// Obtém descrição do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoDocumentoBaixa() {
			String retorno = " ";
			if (pgto != null) {
				// Same precedence as the code lookup: "EC" payment document type when set, then
				// the advance commitment's document type, then the payment type. Keep both methods
				// in step so code and description describe the same source.
				if (pgto.Tipo.TipoOperacao == "EC" && pgto.TipoDocumentoPagamento != null)
					retorno = pgto.TipoDocumentoPagamento.Descricao;
				else if (pgto.CompromissoAdiantamento != null)
					retorno = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Descricao;
				else retorno = pgto.Tipo.Descricao;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém descrição do tipo de recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoRecebimento() {
			return null;
		}
		/// <summary>
		/// Obtém histórico do movimento da baixa do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterHistorico() {
			// With a payment, only its observations are used, even when they are empty. The
			// document's note applies only when there is no payment.
			return pgto != null ? pgto.Observacoes : documento.ObsComplementar;
		}
		/// <summary>
		/// Obtém número do item da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterItemNotaFiscal() {
			return null;
		}
		/// <summary>
		/// Obtém meio de pagamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterMeioPagamento() {
			return null;
		}
		/// <summary>
		/// Obtém notas fiscais complementadas.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNotasFiscaisComplementadas() {
			return null;
		}
		/// <summary>
		/// Obtém número do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumento() {
			return documento.NumeroDocumento;
		}
		/// <summary>
		/// Obtém número do documento de crédito.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoCredor() {
			// The document number and the creditor name are joined with no separator. For example,
			// "123" and "ACME" give "123ACME".
			return ObterNumeroDocumento() + ObterRazaoSocialCredor();
		}
		/// <summary>
		/// Obtém número do documento da parcela do credor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoParcelaCredor() {
			return ObterNumeroDocumentoCredor();
		}
		/// <summary>
		/// Obtém número do documento da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém número do documento da baixa.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoBaixa() {
			String retorno = " ";
			if ( pgto != null ) {
				// Unlike the type lookups, an "EC" operation always takes the payment's own
				// number, even when it is null. Other payments use the advance commitment, then
				// the paid commitment, and otherwise keep the single space.
				if ( pgto.Tipo.TipoOperacao == "EC" )
					retorno = pgto.NumeroDocumentoPagamento;
				else if ( pgto.CompromissoAdiantamento != null )
					retorno = pgto.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento;
				else if ( pgto.CompromissoPagamento != null )
					retorno = pgto.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém observação.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterObservacao() {
			return ObterObservacaoComplementar();
		}
		/// <summary>
		/// Obtém observação complementar.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterObservacaoComplementar() {
			// An empty note becomes a single space, as with the other fields here that return " "
			// when they have no value.
			return this.documento.ObsComplementar.Equals( String.Empty ) ? " " : this.documento.ObsComplementar;
		}
		/// <summary>
		/// Obtém portador.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterPortador() {
			return null;
		}
		/// <summary>
		/// Obtém quantidade.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterQuantidade() {
			return null;
		}
		/// <summary>
		/// Obtém razão social do cliente.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialCliente() {
			// A client name exists only for "EC" payments that have a client. The trade name
			// (Nome) replaces an empty RazaoSocial.
			if ( pgto != null && pgto.Tipo.TipoOperacao == "EC" && pgto.ClienteEncontroContas != null )
				return this.pgto.ClienteEncontroContas.PessoaCliente.RazaoSocial == String.Empty ? this.pgto.ClienteEncontroContas.PessoaCliente.Nome : this.pgto.ClienteEncontroContas.PessoaCliente.RazaoSocial;
			else return null;
		}
		/// <summary>
		/// Obtém razão social do credor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialCredor() {
			// The trade name (Nome) is used when the creditor's RazaoSocial is empty.
			return this.documento.CredorDocumento.PessoaCredor.RazaoSocial.Equals( String.Empty ) ? this.documento.CredorDocumento.PessoaCredor.Nome : this.documento.CredorDocumento.PessoaCredor.RazaoSocial;
		}
		/// <summary>
		/// Obtém razão social da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialNFDevolvida() {
			return String.Empty;
		}
	}
}
