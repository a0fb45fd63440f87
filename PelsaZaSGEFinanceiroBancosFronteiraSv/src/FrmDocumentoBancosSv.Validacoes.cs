/*
 * Validation checks for a bank document before it is saved. Each method takes a DocumentoBancos
 * and tests one rule. When the rule is broken, it records an error through this.Thread.Exception
 * and then throws an Exception carrying that error's FullDescription, so the caller sees the
 * failure as an exception. The checks share only brabevexPb, which they use to build the query
 * collections they load.
 */
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv {
    public partial class FrmDocumentoBancosSv : BrabevexDataEntrySv, Brabevex.Server.IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv {
        private void VerificarBancoCredorVersusBancoDocumento(DocumentoBancos documentoBancos) {
            // Only documents of type "BD" with launch type "01", whose bank uses electronic
            // payment pattern "IT", are checked; every other document passes without a query.
            if (documentoBancos.Tipo.Documento == "BD" && documentoBancos.TipoLancamento != null && documentoBancos.TipoLancamento == "01") {
                if (documentoBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.PadraoPagtoEletronico == "IT") {
                    Credores credores = new Credores(this.brabevexPb);
                    ContasBancariasCredores contasBancariasCredores = new ContasBancariasCredores(this.brabevexPb);
                    contasBancariasCredores.FilterByContaPadrao(true);
                    // This left-joins creditors to their default bank accounts, and the next line
                    // keeps only accounts at a bank other than the document's. The filters then
                    // chain from creditors to documents to commitments to payments tied to this
                    // bank document.
                    credores.BrabevexFilterBy(0, "", 0, Credor.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, contasBancariasCredores, ContaBancariaCredor.Credor_Name, 0);
                    contasBancariasCredores.FilterByBanco("!=", documentoBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia);
                    Documentos documento = new Documentos(this.brabevexPb);
                    documento.FilterByCredorDocumento(credores);
                    Compromissos compromissos = new Compromissos(this.brabevexPb);
                    compromissos.FilterByDocumentoCompromisso(documento);
                    Pagamentos pagamento = new Pagamentos(this.brabevexPb);
                    pagamento.FilterByDocumentoBC(documentoBancos);
                    pagamento.FilterByCompromissoPagamento(compromissos);
                    pagamento.LoadSet();
                    // Only CurrentObject is read, so the message names a single creditor even when
                    // several payments match.
                    if (pagamento.HasObjects) {
                        ControleContaBancariaCredor controle = new ControleContaBancariaCredor(this.brabevexPb);
                        // The creditor's default account is loaded so the message can state which
                        // bank it belongs to.
                        controle.CarregarContaBancariaPadrao(pagamento.CurrentObject.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.AutoId);
                        this.Thread.Exception.Raise("OfficeManager", 6,
                            "O credor " + pagamento.CurrentObject.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome +
                            " possui conta em outro banco: " + controle.NumeroBanco);
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }
                }
            }
        }

        /// <summary>
        /// The incoming document is compared with the stored row that has the same AutoId; if no
        /// row is stored, nothing is checked.
        /// </summary>
        private void ValidarConciliacaoDocumentoCancelado(DocumentoBancos doc) {
            DocumentosBancos documentosBancos = new DocumentosBancos(this.brabevexPb);
            documentosBancos.FilterByAutoId(doc.AutoId);
            documentosBancos.LoadSet();
            if (documentosBancos.HasObjects) {
                if (documentosBancos.CurrentObject.Situacao.Equals("C")) {
                    // DateTime.MinValue means no reconciliation date, so this rejects setting a
                    // date on a document whose stored situation is "C".
                    if (!doc.DataConciliacao.Equals(DateTime.MinValue)) {
                        this.Thread.Exception.Raise("f-Bancos", 15, "O documento não pode ser conciliado porque está cancelado.");
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }
                }
                if (!documentosBancos.CurrentObject.DataConciliacao.Equals(DateTime.MinValue)) {
                    // Once the stored row has a reconciliation date, changing the situation to "C"
                    // or changing Valor is rejected; for example, a stored 100.00 with an incoming
                    // 90.00 fails.
                    if (doc.Situacao.Equals("C") || documentosBancos.CurrentObject.Valor != doc.Valor) {
                        this.Thread.Exception.Raise("f-Bancos", 15, "O documento não pode ser cancelado porque está conciliado.");
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }
                }
            }
        }

        private void ValidarMovimentoTipoDocETipoNatureza(DocumentoBancos doc) {
            // The document type's movement must equal the nature's type. In the message, any value
            // other than "C" is shown as "Débito".
            if (doc.Tipo.Movimento != doc.Natureza.Tipo) {
                string movimentoTipoDoc = doc.Tipo.Movimento == "C" ? "Crédito" : "Débito";
                string movimentoTipoNatureza = doc.Natureza.Tipo == "C" ? "Crédito" : "Débito";

                this.Thread.Exception.Raise("OfficeManager", 1,
                    string.Format("Verifique o movimento do tipo de documento bancário.{0}Se o tipo de documento for a débito, a natureza precisa ser a débito.{0}Similar acontece se o tipo de documento for a crédito, a natureza também deverá ser a crédito.{0}Movimento do Tipo de Documento indicado: {1}.{0}Tipo da Natureza indicada: {2}",
                    Environment.NewLine, movimentoTipoDoc, movimentoTipoNatureza));
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }
    }
}
