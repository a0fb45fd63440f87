/*
 * Builds a text complement for accounting entries by taking a mask string and replacing fixed
 * placeholder phrases in it with values for one source record. The abstract base keeps the mask
 * and runs the substitutions in Compilar, asking one virtual method per placeholder. Every default
 * returns an empty string, so a subclass overrides only the values it can supply. The
 * bank/treasury subclass gets a bank document and an optional payment in its constructor and
 * validates them there. Its overrides then read those objects, their compromises and the
 * document's payment list to fill the placeholders.
 */
using System;
using System.Text;
namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv {
	/// <summary>
	/// Subclasses pass the persistence broker to the base control class and supply the mask. The
	/// fill-in methods below are the points where Compilar calls back into them.
	/// </summary>
	public abstract class CompiladorComplemento :
		Brabevex.Server.Control.BrabevexControlSv {

		/// <summary>
		/// Fallback text the bank subclass uses when a received advance has no single linked
		/// receivable document to name.
		/// </summary>
		public const string DIVERSOS = "Diversos";
        /// <summary>
        /// Mask text holding the placeholder phrases. It is set once in the constructor and never
        /// modified, because Compilar copies it into a new buffer on each call.
        /// </summary>
        private string pseudoComplemento;

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="brabevexPb">Pb de persistência.</param>
        /// <param name="pseudoComplemento">Máscara para a compilação.</param>
		protected CompiladorComplemento(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, 
            string pseudoComplemento) : base(brabevexPb) {
            this.pseudoComplemento = pseudoComplemento;
		}

        /// <summary>
        /// Returns the mask with the known placeholders replaced. StringBuilder.Replace is ordinal
        /// and case-sensitive and rewrites every occurrence in the whole buffer, so text inserted
        /// by one step is still scanned by every later step. A null value deletes the placeholder,
        /// the same as an empty string.
        /// </summary>
        public string Compilar() {
            StringBuilder compilador = new StringBuilder();
            // A null mask appends nothing, so the result is then an empty string.
            compilador.Append(pseudoComplemento);
            
            //compatibilizações de nomenclatura para agilizar a troca dos pseudo-complementos
            compilador.Replace("Número Nota Fiscal", "Número Documento");
            // These renames run before the value substitutions. "Data Emissão Nota Fiscal"
            // therefore becomes "Data Emissão" and is filled later by ObterDataEmissao, "Histórico
            // Documento" is filled by ObterHistorico, and "Número Nota Fiscal" is filled by
            // ObterNumeroDocumento.
            compilador.Replace("Data Emissão Nota Fiscal", "Data Emissão");
            compilador.Replace("Histórico Documento", "Histórico");

            // The NF Devolvida phrases are replaced first because they contain shorter
            // placeholders. If the "Data Emissão" step ran earlier, "Data Emissão NF Devolvida"
            // would become the emission date followed by " NF Devolvida", and "Código Tipo
            // Documento NF Devolvida" would be broken the same way.
            compilador.Replace("Razão Social NF Devolvida", this.ObterRazaoSocialNFDevolvida());
            compilador.Replace("Número NF Devolvida", this.ObterNumeroDocumentoNFDevolvida());
            compilador.Replace("Data Emissão NF Devolvida", this.ObterDataEmissaoNFDevolvida());
            compilador.Replace("Código Tipo Documento NF Devolvida", this.ObterCodigoTipoDocumentoNFDevolvida());

            compilador.Replace("Agente Recebedor", this.ObterAgenteRecebedor());
            compilador.Replace("Banco", this.ObterBanco());
            compilador.Replace("Centro de Resultado", this.ObterCentroResultado());
            compilador.Replace("Código de Embarque", this.ObterCodigoEmbarque());
            compilador.Replace("Código Lote Exportação", this.ObterCodigoLoteExportacao());
            // A longer phrase must stay above any shorter phrase it contains, as "Código Tipo
            // Documento da Baixa" stays above "Código Tipo Documento". The same holds for the Data
            // Documento, Descrição Tipo Documento, Número Documento, Observação and Quantidade
            // pairs below.
            compilador.Replace("Código Tipo Documento da Baixa", this.ObterCodigoTipoDocumentoBaixa());
            compilador.Replace("Código Tipo Documento", this.ObterCodigoTipoDocumento());
            compilador.Replace("Código Tipo Recebimento", this.ObterCodigoTipoRecebimento());
            compilador.Replace("Condição de Pagamento", this.ObterCondicaoPagamento());
            compilador.Replace("Conta/Caixa", this.ObterContaCaixa());
            compilador.Replace("Conta Patrimonial", this.ObterContaPatrimonial());
            compilador.Replace("Data Crédito", this.ObterDataCredito());
            compilador.Replace("Data Documento da Baixa", this.ObterDataDocumentoBaixa());
            compilador.Replace("Data Documento", this.ObterDataDocumento());
            compilador.Replace("Data de Embarque", this.ObterDataEmbarque());
            compilador.Replace("Data Emissão", this.ObterDataEmissao());
            compilador.Replace("Data Lançamento", this.ObterDataLancamento());
            compilador.Replace("Data Recebimento", this.ObterDataRecebimento());
            compilador.Replace("Data Vencimento", this.ObterDataVencimento());
            compilador.Replace("Declaração de Embarque", this.ObterDeclaracaoEmbarque());
            compilador.Replace("Descrição Grupo Materiais/Serviços", this.ObterDescricaoGrupoMateriais());
            compilador.Replace("Descrição Tipo Documento da Baixa", this.ObterDescricaoTipoDocumentoBaixa());
            compilador.Replace("Descrição Tipo Documento", this.ObterDescricaoTipoDocumento());
            compilador.Replace("Descrição Tipo Recebimento", this.ObterDescricaoTipoRecebimento());
            // Also fills the text left by the "Histórico Documento" rename above.
            compilador.Replace("Histórico", this.ObterHistorico());
            compilador.Replace("Item da Nota Fiscal", this.ObterItemNotaFiscal());
            compilador.Replace("Meio de Pagamento", this.ObterMeioPagamento());
            compilador.Replace("Mês/Ano de Geração", this.ObterMesAno());
            compilador.Replace("Notas Fiscais Complementadas", this.ObterNotasFiscaisComplementadas());
            compilador.Replace("Número do Contrato de Câmbio", this.ObterNumeroContratoCambio());
            // Must run before the plain "Número Documento" step. In the other order, a mask
            // "Número Documento da Baixa" would come out as the ObterNumeroDocumento value
            // followed by " da Baixa".
            compilador.Replace("Número Documento da Baixa", this.ObterNumeroDocumentoBaixa());
            compilador.Replace("Número Documento Origem e Credor", this.ObterNumeroDocumentoCredor());
            compilador.Replace("Número Documento Origem, Parcela e Credor", this.ObterNumeroDocumentoParcelaCredor());
            // The Origem phrase gets the same value as plain Número Documento. It is placed before
            // that step because it contains it, and after the two Origem-and-Credor phrases, which
            // both begin with it.
            compilador.Replace("Número Documento Origem", this.ObterNumeroDocumento());
            compilador.Replace("Número Documento", this.ObterNumeroDocumento());
            compilador.Replace("Observação Complementar", this.ObterObservacaoComplementar());
            // "Observação Complementar" has already been consumed one step earlier, so only a
            // standalone "Observação" is left to match here.
            compilador.Replace("Observação", this.ObterObservacao());
            compilador.Replace("Quantidade Embarcada", this.ObterQuantidadeEmbarque());
            // "Quantidade Embarcada" was replaced just above, so this step matches only the
            // standalone word.
            compilador.Replace("Quantidade", this.ObterQuantidade());
            compilador.Replace("Razão Social Cliente", this.ObterRazaoSocialCliente());
            compilador.Replace("Razão Social Credor/Fornecedor", this.ObterRazaoSocialCredor());
            compilador.Replace("Registro de Embarque", this.ObterRegistroEmbarque());
            compilador.Replace("Dados da Unidade de Empreendimento", this.ObterDadosUnidadeEmpreendimento());
            compilador.Replace("Valor da Liquidação em Moeda Estrangeira", this.ObterValorLiquidacaoMoedaEstrangeira());

            return compilador.ToString();
        }

        /// <summary>
        /// Default fill-ins follow. Each one returns an empty string, so a placeholder a subclass
        /// does not override is simply removed from the mask.
        /// </summary>
        protected virtual string ObterAgenteRecebedor() { return string.Empty; }

        protected virtual string ObterBanco() { return string.Empty; }

		protected virtual string ObterCentroResultado() { return string.Empty; }

        protected virtual string ObterCodigoEmbarque() { return string.Empty; }

        protected virtual string ObterCodigoLoteExportacao() { return string.Empty; }

        protected virtual string ObterCodigoTipoDocumento() { return string.Empty; }
		
        protected virtual string ObterCodigoTipoDocumentoNFDevolvida() { return string.Empty; }
        
        protected virtual string ObterCodigoTipoDocumentoBaixa() { return string.Empty; }

        protected virtual string ObterCodigoTipoRecebimento() { return string.Empty; }
		
		protected virtual string ObterCondicaoPagamento() { return string.Empty; }

		protected virtual string ObterContaCaixa() { return string.Empty; }

        protected virtual string ObterContaPatrimonial() { return string.Empty; }

        protected virtual string ObterDadosUnidadeEmpreendimento() { return string.Empty; }

        protected virtual string ObterDataCredito() { return string.Empty; }

        protected virtual string ObterDataDocumento() { return string.Empty; }

        protected virtual string ObterDataDocumentoBaixa() { return string.Empty; }

        protected virtual string ObterDataEmbarque() { return string.Empty; }

		protected virtual string ObterDataEmissao() { return string.Empty; }
		
		protected virtual string ObterDataEmissaoNFDevolvida() { return string.Empty; }
        
        protected virtual string ObterDataLancamento() { return string.Empty; }

		protected virtual string ObterDataRecebimento() { return string.Empty; }
		
		protected virtual string ObterDataVencimento() { return string.Empty; }

		protected virtual string ObterDeclaracaoEmbarque() { return string.Empty; }

		protected virtual string ObterDescricaoGrupoMateriais() { return string.Empty; }

        protected virtual string ObterDescricaoTipoDocumento() { return string.Empty; }

        protected virtual string ObterDescricaoTipoDocumentoBaixa() { return string.Empty; }

        protected virtual string ObterDescricaoTipoRecebimento() { return string.Empty; }
		
		protected virtual string ObterHistorico() { return string.Empty; }
		
		protected virtual string ObterItemNotaFiscal() { return string.Empty; }

		protected virtual string ObterMeioPagamento() { return string.Empty; }

        protected virtual string ObterMesAno() { return string.Empty; }

        protected virtual string ObterNotasFiscaisComplementadas() { return string.Empty; }

        protected virtual string ObterNumeroContratoCambio() { return string.Empty; }

        protected virtual string ObterNumeroDocumento() { return string.Empty; }
        
        protected virtual string ObterNumeroDocumentoCredor() { return string.Empty; }

        protected virtual string ObterNumeroDocumentoParcelaCredor() { return string.Empty; }

        protected virtual string ObterNumeroDocumentoBaixa() { return string.Empty; }

        protected virtual string ObterNumeroDocumentoNFDevolvida() { return string.Empty; }

        protected virtual string ObterObservacao() { return string.Empty; }

        protected virtual string ObterObservacaoComplementar() { return string.Empty; }

        protected virtual string ObterPortador() { return string.Empty; }

		protected virtual string ObterQuantidade() { return string.Empty; }

        protected virtual string ObterQuantidadeEmbarque() { return string.Empty; }

        protected virtual string ObterRazaoSocialCliente() { return string.Empty; }

        protected virtual string ObterRazaoSocialCredor() { return string.Empty; }

        protected virtual string ObterRazaoSocialNFDevolvida() { return string.Empty; }

        protected virtual string ObterRegistroEmbarque() { return string.Empty; }   

        protected virtual string ObterValorLiquidacaoMoedaEstrangeira() { return string.Empty; }   
	}

    /// <summary>
    /// Compilador de complemento para BANCOS/TESOURARIA
    /// </summary>
    public class CompiladorComplementoBancos : CompiladorComplemento {
        /// <summary>
        /// Bank document being described. Once the constructor succeeds it is non-null and
        /// persistent, which is why the overrides dereference it without checks.
        /// </summary>
        private SGE.Entidade.DocumentoBancos documento = null;
        /// <summary>
        /// Optional payment. When present, most overrides take its compromises, date and bank
        /// document instead of scanning the document's payment list.
        /// </summary>
        private SGE.Entidade.Pagamento pgto = null;
        /// <summary>
        /// Receivable advance linked to the document. It is set only when the operation code is
        /// zero and exactly one link record exists; otherwise it stays null.
        /// </summary>
        private SGE.Entidade.DocumentosReceber adiantamentoCliente = null;

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="pseudoComplemento">Máscara para a compilação.</param>
        /// <param name="documento">Documento de entrada.</param>
        /// <param name="pgto">Pgto de entrada.</param>
        /// <param name="brabevexPb">Pb de persistência.</param>
        public CompiladorComplementoBancos(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb,
            string pseudoComplemento, SGE.Entidade.DocumentoBancos documento, SGE.Entidade.Pagamento pgto) :
                base(brabevexPb, pseudoComplemento) {

            // A null document is replaced by the payment's own bank document, so callers may pass
            // only the payment.
            this.documento = documento == null && pgto != null ? pgto.DocumentoBC : documento;
            this.pgto = pgto;
            
            // The link records are looked up only for operation code zero. The null test is needed
            // here because validation of the document comes after this block.
            if (this.documento != null && this.documento.Operacao.Equals((short)0)) {
                SGE.Entidade.DocumentosReceberDocumentoBancos rels = new SGE.Entidade.DocumentosReceberDocumentoBancos(brabevexPb);
                rels.FilterByDocumento(this.documento);
                rels.LoadSet();

                // With zero links, or with several, no single advance can be named. The field then
                // stays null, and the advance-receipt branches fall back to DIVERSOS.
                if (rels.ObjectsCount == 1) {
                    this.adiantamentoCliente = rels.CurrentObject.DocumentoReceberAdiantamento;
                }
            }

            // Runs after the lookup above. A missing or non-persistent document throws
            // ArgumentException, so no instance exists with an unusable document.
            if (this.documento == null || !this.documento.IsPersistent)
                throw new System.ArgumentException("O documento não foi dado ou não é persistente.");
        }

        /// <summary>
        /// Retorna o complemento Agente Recebedor.
        /// </summary>
        protected override string ObterAgenteRecebedor() { return null; }

        /// <summary>
        /// Retorna o complemento Centro de Resultado.
        /// </summary>
        protected override string ObterCentroResultado() { return null; }

        /// <summary>
        /// Retorna o complemento Código Tipo Documento.
        /// </summary>
        protected override string ObterCodigoTipoDocumento() {
            // The starting value is a single space, not an empty string. Transfers, rejected
            // entries and any branch that finds nothing keep it, so the placeholder leaves a blank
            // instead of vanishing.
            string codigoTipoDocumento = " ";

            switch (documento.Operacao) {
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.TRANSFERENCIA:
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.REJEITADO:
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.CONTRAPARTIDA:
                    if (documento.TipoDocumentoContrapartida != null) {
                        codigoTipoDocumento = documento.TipoDocumentoContrapartida.Codigo;
                    }
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.RECEBIMENTO_DE_ADIANTAMENTO:
                    // Advance receipts name the linked receivable's document type, or DIVERSOS
                    // when the constructor found no single link.
                    codigoTipoDocumento = adiantamentoCliente != null ? 
                        adiantamentoCliente.TipoDocumentoDocumento.Codigo :
                        CompiladorComplemento.DIVERSOS;
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.PAGAMENTO_DE_ADIANTAMENTO:
                    // Advance payments look only at the payment's advance compromise. Without a
                    // payment, or without that compromise, the result stays a space.
                    if (pgto != null) {
                        if (pgto.CompromissoAdiantamento != null) {
                            codigoTipoDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo;
                        }
                    }
                    break;
                default:
                    // Other operations with a payment try its advance compromise, then its payment
                    // compromise, then its bank document's type. Without a payment, the document
                    // list is used only when it holds exactly one payment; with more than one, the
                    // result stays a space.
                    if (pgto != null) {
                        if (pgto.CompromissoAdiantamento != null)
                            codigoTipoDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo;

                        else if (pgto.CompromissoPagamento != null)
                            codigoTipoDocumento = pgto.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo;

                        else if (pgto.DocumentoBC != null && pgto.DocumentoBC.Tipo != null)
                            codigoTipoDocumento = pgto.DocumentoBC.Tipo.Codigo;
                    }
                    else if (documento.ListaPagamentos.ObjectsCount == 1) {
                        // MoveFirst sets the list cursor so that CurrentObject is the single
                        // payment. ObterCompromisso and ObterDescricaoTipoDocumento move the same
                        // cursor the same way.
                        documento.ListaPagamentos.MoveFirst();
                        SGE.Entidade.Pagamento pgtoDoc = documento.ListaPagamentos.CurrentObject;

                        if (pgtoDoc.CompromissoAdiantamento != null)
                            codigoTipoDocumento = pgtoDoc.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo;

                        else if (pgtoDoc.CompromissoPagamento != null)
                            codigoTipoDocumento = pgtoDoc.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo;
                    }
                    break;
            }

            return codigoTipoDocumento;
        }

        /// <summary>
        /// Retorna o complemento Código Tipo Documento Baixa.
        /// </summary>
        protected override string ObterCodigoTipoDocumentoBaixa() { return documento.Tipo.Codigo; }

        /// <summary>
        /// Retorna o complemento Código Tipo Documento NF Devolvida.
        /// </summary>
        protected override string ObterCodigoTipoDocumentoNFDevolvida() { return string.Empty; }
        

        /// <summary>
        /// Retorna o complemento Código Tipo Recebimento.
        /// </summary>
        protected override string ObterCodigoTipoRecebimento() { return null; }

        /// <summary>
        /// Retorna o complemento Condição de Pagamento.
        /// </summary>
        protected override string ObterCondicaoPagamento() { return null; }

        /// <summary>
        /// Retorna o complemento Conta Caixa.
        /// </summary>
        protected override string ObterContaCaixa() {
            // When a payment is given, the account comes from the bank document reached through
            // it: the document account first, then the posting account. Without a payment, only
            // the document's own account is considered.
            SGE.Entidade.ContaCaixa cc = null;

            if (pgto != null) {
                if (pgto.DocumentoBC != null) {
                    if (pgto.DocumentoBC.ContaCaixaDocumento != null)
                        cc = pgto.DocumentoBC.ContaCaixaDocumento;

                    else if (pgto.DocumentoBC.ContaCaixaLancar != null)
                        cc = pgto.DocumentoBC.ContaCaixaLancar;
                }
            }
            else {
                cc = documento.ContaCaixaDocumento;
            }

            // A space is returned when no account was found; otherwise PsFormat supplies the text.
            return cc == null ? " " : cc.PsFormat();
        }

        /// <summary>
        /// Retorna o complemento Dados da Unidade de Empreendimento.
        /// </summary>
        protected override string ObterDadosUnidadeEmpreendimento() { return string.Empty; }

        /// <summary>
        /// Retorna o complemento Data Crédito.
        /// </summary>
        protected override string ObterDataCredito() { return null; }

        /// <summary>
        /// Retorna o complemento Data Documento.
        /// </summary>
        protected override string ObterDataDocumento() { return documento.Data.ToString("d"); }

        /// <summary>
        /// Retorna o complemento Data Documento da Baixa.
        /// </summary>
        protected override string ObterDataDocumentoBaixa() { return documento.DataLancamento.ToString("d"); }

        /// <summary>
        /// Retorna o complemento Data Emissão.
        /// </summary>
        protected override string ObterDataEmissao() { return documento.Data.ToString("d"); }

        /// <summary>
        /// Retorna o complemento Data Emissão NF Devolvida.
        /// </summary>
        protected override string ObterDataEmissaoNFDevolvida() { return string.Empty; }

        /// <summary>
        /// Retorna o complemento Data Lançamento.
        /// </summary>
        protected override string ObterDataLancamento() { return pgto != null ? pgto.Data.ToString("d") : documento.DataLancamento.ToString("d"); }

        /// <summary>
        /// Retorna o complemento Data Recebimento.
        /// </summary>
        protected override string ObterDataRecebimento() { return null; }

        /// <summary>
        /// Retorna o complemento Data Vencimento.
        /// </summary>
        protected override string ObterDataVencimento() { return null; }

        /// <summary>
        /// Retorna o complemento Descrição Grupo Materiais/Serviços.
        /// </summary>
        protected override string ObterDescricaoGrupoMateriais() { return null; }

        /// <summary>
        /// Retorna o complemento Descrição Tipo Documento.
        /// </summary>
        protected override string ObterDescricaoTipoDocumento() {
            // Mirrors ObterCodigoTipoDocumento branch for branch but returns the type description
            // instead of the code. The two should be changed together so that code and description
            // keep describing the same type.
            string descricaoTipoDocumento = " ";

            switch (documento.Operacao) {
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.TRANSFERENCIA:
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.REJEITADO:
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.CONTRAPARTIDA:
                    if (documento.TipoDocumentoContrapartida != null) {
                        descricaoTipoDocumento = documento.TipoDocumentoContrapartida.Descricao;
                    }
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.RECEBIMENTO_DE_ADIANTAMENTO:
                    if (adiantamentoCliente != null)
                        descricaoTipoDocumento = adiantamentoCliente.TipoDocumentoDocumento.Descricao;
                    else
                        descricaoTipoDocumento = CompiladorComplemento.DIVERSOS;
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.PAGAMENTO_DE_ADIANTAMENTO:
                    if (pgto != null) {
                        if (pgto.CompromissoAdiantamento != null) {
                            descricaoTipoDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Descricao;
                        }
                    }
                    break;
                default:
                    if (pgto != null) {
                        if (pgto.CompromissoAdiantamento != null)
                            descricaoTipoDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Descricao;

                        else if (pgto.CompromissoPagamento != null)
                            descricaoTipoDocumento = pgto.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao;

                        else if (pgto.DocumentoBC != null && pgto.DocumentoBC.Tipo != null)
                            descricaoTipoDocumento = pgto.DocumentoBC.Tipo.Descricao;
                    }
                    else if (documento.ListaPagamentos.ObjectsCount == 1) {
                        documento.ListaPagamentos.MoveFirst();
                        SGE.Entidade.Pagamento pgtoDoc = documento.ListaPagamentos.CurrentObject;

                        if (pgtoDoc.CompromissoAdiantamento != null)
                            descricaoTipoDocumento = pgtoDoc.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Descricao;

                        else if (pgtoDoc.CompromissoPagamento != null)
                            descricaoTipoDocumento = pgtoDoc.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao;
                    }
                    break;
            }

            return descricaoTipoDocumento;
        }

        /// <summary>
        /// Retorna o complemento Descrição Tipo Documento da Baixa.
        /// </summary>
        protected override string ObterDescricaoTipoDocumentoBaixa() { return documento.Tipo.Descricao; }

        /// <summary>
        /// Retorna o complemento Descrição Tipo Recebimento.
        /// </summary>
        protected override string ObterDescricaoTipoRecebimento() { return null; }

        /// <summary>
        /// Retorna o complemento Histórico.
        /// </summary>
        protected override string ObterHistorico() { return documento.Historico; }
        
        /// <summary>
        /// Retorna o complemento Item da Nota Fiscal.
        /// </summary>
        protected override string ObterItemNotaFiscal() { return null; }

        /// <summary>
        /// Retorna o complemento Meio de Pagamento.
        /// </summary>
        protected override string ObterMeioPagamento() { return null; }

        /// <summary>
        /// Retorna o complemento Notas Fiscais Complementadas.
        /// </summary>
        protected override string ObterNotasFiscaisComplementadas() { return null; }
        
        /// <summary>
        /// Retorna o complemento Número Documento.
        /// </summary>
        protected override string ObterNumeroDocumento() {
            // Starts as a space. Transfers and rejected entries keep it, and counterpart entries
            // take the counterpart number exactly as stored.
            string numeroDocumento = " ";

            switch (documento.Operacao) {
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.TRANSFERENCIA:
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.REJEITADO:
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.CONTRAPARTIDA:
                    numeroDocumento = documento.NumeroDocumentoContrapartida;
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.RECEBIMENTO_DE_ADIANTAMENTO:
                    if (adiantamentoCliente != null)
                        numeroDocumento = adiantamentoCliente.NumeroDocumento;
                    else 
                        numeroDocumento = CompiladorComplemento.DIVERSOS;
                    break;
                case (byte)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.PAGAMENTO_DE_ADIANTAMENTO:
                    // Only an advance compromise on the given payment is used here. Anything else
                    // leaves the space.
                    if (pgto != null && pgto.CompromissoAdiantamento != null) {
                        numeroDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento;
                    }
                    break;
                default:
                    // With a payment, only that payment's compromise number is used. Without one,
                    // every payment in the document's list contributes its compromise number.
                    if (pgto != null) {
                        if (pgto.CompromissoAdiantamento != null) {
                            numeroDocumento = pgto.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento;
                        }
                        else if (pgto.CompromissoPagamento != null) {
                            numeroDocumento = pgto.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento;
                        }
                    }
                    else if (documento.ListaPagamentos.HasObjects) {
                        /* Caso algum pgto tenha compromisso, imprime o certo. */
                        foreach (SGE.Entidade.Pagamento pg in documento.ListaPagamentos) {

                            // The comma is added only once trimmed text exists, so no separator
                            // follows the initial space. For payments with compromise numbers 101
                            // and 205 the result is " 101, 205", which keeps the leading space.
                            if (numeroDocumento.Trim() != string.Empty) numeroDocumento += ", ";

                            if (pg.CompromissoAdiantamento != null) {
                                numeroDocumento += pg.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento;

                            } else if (pg.CompromissoPagamento != null) {
                                numeroDocumento += pg.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento;
                            }
                        }
                    }
                    break;
            }

            return numeroDocumento;
        }
        
        /// <summary>
        /// Retorna o complemento Número Documento Origem e Credor.
        /// </summary>
        protected override string ObterNumeroDocumentoCredor() {
            // Same text as the method below, minus the installment part.
            return ObterNumeroDocumentoParcelaCredor(false);
        }

        /// <summary>
        /// Retorna o complemento Número Documento Origem, Parcela e Credor.
        /// </summary>
        protected override string ObterNumeroDocumentoParcelaCredor() {
            return ObterNumeroDocumentoParcelaCredor(true);
        }

        /// <summary>
        /// Retorna o complemento Número Documento Origem, Parcela e Credor.
        /// </summary>
        private string ObterNumeroDocumentoParcelaCredor(bool comParcela) {
            // Starts from the plain document number. That value is returned unchanged for every
            // operation other than compromise posting, and also when nothing below matches.
            string parc = this.ObterNumeroDocumento();

            if (this.documento.Operacao == (short)SGE.Entidade.Enum.OperacaoDocumentoBancosEnum.LANCAMENTO_DE_COMPROMISSO) {
                // The placeholders are type code, document number, installment, compromise count
                // and creditor name, and the short form drops {2}/{3}. For type NF, number 123 and
                // installment 2 of 3, the long form gives "NF 123 2/3 " followed by the creditor
                // name.
                string formatacao = comParcela ? "{0} {1} {2}/{3} {4}" : "{0} {1} {4}";
                // A given payment yields one formatted entry, from its advance compromise or else
                // its payment compromise. If it has neither, the plain number stays.
                if (this.pgto != null) {
                    if (this.pgto.CompromissoAdiantamento != null) {
                        parc = string.Format(formatacao, this.pgto.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo,
                            this.pgto.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento,
                            this.pgto.CompromissoAdiantamento.Parcela,
                            this.pgto.CompromissoAdiantamento.DocumentoCompromisso.ListaCompromissos.ObjectsCount,
                            this.pgto.CompromissoAdiantamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial);
                    }
                    else if (this.pgto.CompromissoPagamento != null) {
                        parc = string.Format(formatacao, this.pgto.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo,
                            this.pgto.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento,
                            this.pgto.CompromissoPagamento.Parcela,
                            this.pgto.CompromissoPagamento.DocumentoCompromisso.ListaCompromissos.ObjectsCount,
                            this.pgto.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial);
                    }
                }
                else {
                    // Without a payment, the entries come from a query. It loads payments of this
                    // bank document whose payment compromise belongs to a document in the set,
                    // with those documents sorted by creditor. All filters and the sort are
                    // attached before the LoadSet call below.
                    SGE.Entidade.Documentos documentos = new PelsaZa.SGE.Entidade.Documentos(this.brabevexPb);
                    SGE.Entidade.Compromissos compromissos = new PelsaZa.SGE.Entidade.Compromissos(this.brabevexPb);
                    compromissos.FilterByDocumentoCompromisso(documentos);

                    SGE.Entidade.Pagamentos pagamentos = new PelsaZa.SGE.Entidade.Pagamentos(this.brabevexPb);
                    pagamentos.FilterByDocumentoBC(this.documento);
                    pagamentos.FilterByCompromissoPagamento(compromissos);
                    documentos.SortByCredorDocumento();
                    pagamentos.LoadSet();

                    // If nothing is loaded, the plain document number from the start is kept.
                    if (pagamentos.HasObjects) {
                        // Keyed by creditor name. Each value collects that creditor's installment
                        // texts.
                        System.Collections.Hashtable compromissosPagos = new System.Collections.Hashtable();

                        /* Carrega para uma tabela paras ser possível lançar dois ou mais compromissos de um mesmo credor em uma linha ao invés de várias. */
                        foreach (SGE.Entidade.Pagamento pagamento in pagamentos) {
                            // Each text here always has the form "code number installment/count",
                            // whatever comParcela is. A payment with neither compromise
                            // contributes empty strings.
                            string numero = string.Empty;
                            string credor = string.Empty;

                            if (pagamento.CompromissoAdiantamento != null) {
                                numero = pagamento.CompromissoAdiantamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " " +
                                    pagamento.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento + " " +
                                    pagamento.CompromissoAdiantamento.Parcela + "/" + pagamento.CompromissoAdiantamento.DocumentoCompromisso.ListaCompromissos.ObjectsCount;
                                credor = pagamento.CompromissoAdiantamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial;
                            }
                            else if (pagamento.CompromissoPagamento != null) {
                                numero = pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " " +
                                    pagamento.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento + " " +
                                    pagamento.CompromissoPagamento.Parcela + "/" + pagamento.CompromissoPagamento.DocumentoCompromisso.ListaCompromissos.ObjectsCount;
                                credor = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial;
                            }

                            // A repeated creditor appends to its existing entry. For example,
                            // payments to creditor A for NF 10 1/2 and NF 10 2/2 become "NF 10
                            // 1/2, NF 10 2/2" under A.
                            if (!compromissosPagos.ContainsKey(credor)) {
                                compromissosPagos.Add(credor, numero);

                            } else {
                                compromissosPagos[credor] = (string)compromissosPagos[credor] + ", " + numero;
                            }
                        }

                        // The starting number is discarded here, and the result is rebuilt from
                        // the grouped entries alone.
                        parc = string.Empty;
                        /* Resgata da tabela sequencialmente. */
                        foreach (System.Collections.DictionaryEntry par in compromissosPagos) {
                            if (parc != string.Empty) parc += ", ";

                            parc +=  par.Value.ToString() + " " + par.Key.ToString();
                        }
                    }
                }
            }
            return parc;
        }

        /// <summary>
        /// Retorna o complemento Número Documento NF Devolvida.
        /// </summary>
        protected override string ObterNumeroDocumentoNFDevolvida() { return string.Empty; }

        /// <summary>
        /// Retorna o complemento Número Documento da Baixa.
        /// </summary>
        protected override string ObterNumeroDocumentoBaixa() { return documento.Numero; }

        /// <summary>
        /// Retorna o complemento Observação.
        /// </summary>
        protected override string ObterObservacao() { return null; }
        
        /// <summary>
        /// Retorna o complemento Observação Complementar.
        /// </summary>
        protected override string ObterObservacaoComplementar() {
            // Uses the single compromise from the payment or from a one-payment document. When
            // there is none, the result is an empty string.
            SGE.Entidade.Compromisso compromisso = this.ObterCompromisso();

            if (compromisso != null)
                return compromisso.DocumentoCompromisso.ObsComplementar;

            return string.Empty;
        }

        protected override string ObterPortador() { return documento.PortadorCheque; }
        
        /// <summary>
        /// Retorna o complemento Quantidade.
        /// </summary>
        protected override string ObterQuantidade() { return null; }

        /// <summary>
        /// Retorna o complemento Razão Social Cliente.
        /// </summary>
        protected override string ObterRazaoSocialCliente() { return null; }

        /// <summary>
        /// Retorna o complemento Razão Social Credor/Fornecedor.
        /// </summary>
        protected override string ObterRazaoSocialCredor() {
            SGE.Entidade.Compromisso compromisso = ObterCompromisso();
            SGE.Entidade.Credor credor = null;
            // Starts as a space. A single compromise gives one creditor name. Otherwise, including
            // a payment that has no compromise, every payment in the document list adds its
            // creditor, joined as in ObterNumeroDocumento, for example " A, B".
            string razao = " ";

            if (compromisso != null) {
                credor = compromisso.DocumentoCompromisso.CredorDocumento;
                razao = credor.PessoaCredor.RazaoSocial;

            } else if (documento.ListaPagamentos.HasObjects) {
                /* Compatibilização para caso ocorram dois ou mais adiantamentos a pagar ou pagamentos a pagar. */
                foreach (SGE.Entidade.Pagamento pagamento in documento.ListaPagamentos) {
                    if (razao.Trim() != string.Empty) razao += ", ";

                    if (pagamento.CompromissoAdiantamento != null)
                        razao += pagamento.CompromissoAdiantamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial;
                    else if (pagamento.CompromissoPagamento != null)
                        razao += pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial;
                }
            }

            return razao;
        }

        /// <summary>
        /// Retorna o complemento Razão Social NF Devolvida.
        /// </summary>
        protected override string ObterRazaoSocialNFDevolvida() { return string.Empty; }

        /// <summary>
        /// Retorna o compromisso atrelado ao doc de banco ou ao seu pgto.
        /// </summary>
        private SGE.Entidade.Compromisso ObterCompromisso() {
            // Priority is the payment's advance compromise, then its payment compromise. Without a
            // payment, the document list is used only when it holds exactly one payment. Several
            // payments give null, and callers then fall back to their own list scan or to an empty
            // result.
            SGE.Entidade.Compromisso compromisso = null;

            if (pgto != null) {
                if (pgto.CompromissoAdiantamento != null) {
                    compromisso = pgto.CompromissoAdiantamento;
                }
                else if (pgto.CompromissoPagamento != null) {
                    compromisso = pgto.CompromissoPagamento;
                }
            }
            else if (documento.ListaPagamentos.ObjectsCount == 1) {
                // Moves the shared list cursor to the single payment so that CurrentObject returns
                // it.
                documento.ListaPagamentos.MoveFirst();
                SGE.Entidade.Pagamento pgtoDoc = documento.ListaPagamentos.CurrentObject;

                if (pgtoDoc.CompromissoAdiantamento != null) {
                    compromisso = pgtoDoc.CompromissoAdiantamento;
                }
                else if (pgtoDoc.CompromissoPagamento != null) {
                    compromisso = pgtoDoc.CompromissoPagamento;
                }
            }

            return compromisso;
        }
    }
}
