/*
 * Reads and writes the entities involved in settling an electronic payment return, through the
 * Brabevex persistence broker held by the base class. ObterPagamento finds a single payment by its
 * id, and ObterPagamentosAgrupados finds grouped payments by bank document, payee document and
 * date; the Atualizar methods save edited entities. RefletirOcorrenciaBaixaErro undoes a recorded
 * payment: it reduces the bank document's total, removes the creditor's current-account movement,
 * deletes the payment and rebuilds the document's accounting pre-entries when the accounting
 * interface is active. RegistrarHistoricoBordero appends a history line to the payment's bank
 * document.
 */
using System;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    /// <summary>
    /// Brabevex-backed persistence for the electronic payment return; every entity is built on the
    /// broker held by the base class.
    /// </summary>
    public class RepositorioPagamentoEletronicoBrabevex : BrabevexControlSv, RepositorioPagamentoEletronico
    {
        public RepositorioPagamentoEletronicoBrabevex(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        #region RepositorioPagamentoEletronico Members

        public List<Pagamento> ObterPagamentosAgrupados(string idPagamento, string cnpjFavorecido, System.DateTime dataPagamento)
        {
            // Builds a chain of filters from person to payment: creditors inner-joined to their
            // bank accounts on the creditor id, then documents of those creditors, commitments of
            // those documents, and payments of those commitments that also belong to the filtered
            // bank documents.
            Pessoas persPes = new Pessoas(brabevexPb);
            ContasBancariasCredores persCBA = new ContasBancariasCredores(brabevexPb);
            Credores persCrd = new Credores(brabevexPb);
            persCrd.BrabevexFilterBy(BRABEVEX_FB_TABLE_TYPE.THIS_TABLE, "", 0, Credor.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, persCBA, ContaBancariaCredor.Credor_Name, BRABEVEX_FB_TABLE_TYPE.THIS_TABLE);
            persCrd.FilterByPessoaCredor(persPes);

            Documentos persDoc = new Documentos(brabevexPb);
            persDoc.FilterByCredorDocumento(persCrd);

            Compromissos persCmp = new Compromissos(brabevexPb);
            persCmp.FilterByDocumentoCompromisso(persDoc);
            DocumentosBancos persBco = new DocumentosBancos(brabevexPb);
            Pagamentos persPag = new Pagamentos(brabevexPb);
            persPag.FilterByCompromissoPagamento(persCmp);
            persPag.FilterByDocumentoBC(persBco);

            // Doubling single quotes keeps the value inside the SQL string literals of the
            // hand-built condition below.
            string cnpjSeguro = cnpjFavorecido != null ? cnpjFavorecido.Replace("'", "''") : null;
            // Matches either a type 'F' person whose account CNP equals the value minus its first
            // three characters, or a type 'J' person whose CNP equals the full value;
            // "00012345678901" compares "12345678901" for F and "00012345678901" for J. A value of
            // three characters or fewer compares an empty string for F.
            string condicao = "( ({6}.{0}='{1}' AND {7}.{2}='{3}') or ({6}.{0}='{4}' AND {7}.{2}='{5}') )";
            string where = string.Format(condicao, Pessoa.Tipo_Name, 'F', ContaBancariaCredor.CNP_Name, cnpjSeguro != null && cnpjSeguro.Length > 3 ? cnpjSeguro.Substring(3) : string.Empty, 'J', cnpjSeguro,
                Pessoa.MetaDef(Thread).TableName, ContaBancariaCredor.MetaDef(Thread).TableName);

            persPag.BrabevexFilterBy(BRABEVEX_FB_TABLE_TYPE.THIS_TABLE, "", 0, where, BRABEVEX_OPERATOR_TYPE.AND);

            // Here idPagamento is matched against the bank document's AutoId, not a single
            // payment; Convert.ToInt32 throws FormatException when the text is not an integer.
            persBco.FilterByAutoId(System.Convert.ToInt32(idPagamento));
            persPag.FilterByData(dataPagamento);

            persPag.SelectAutoID();
            persPag.LoadSet();
            
            List<Pagamento> pagamentosAgrupados = new List<Pagamento>();
            // Each match is loaded again by AutoID into a new Pagamento on the same broker, and
            // these instances are returned in set order.
            foreach (Pagamento pagamento in persPag)
            {
                Pagamento clone = new Pagamento(brabevexPb);
                clone.Load(pagamento.AutoID);
                pagamentosAgrupados.Add(clone);
            }
            return pagamentosAgrupados;
        }

        public Pagamento ObterPagamento(string idPagamento)
        {
            Pagamento pagamento = new Pagamento(brabevexPb);
            // Returns the instance that Exists was called on when the id matches; a missing id
            // gives null rather than an exception.
            if (pagamento.Exists(Convert.ToInt32(idPagamento), true))
                return pagamento;

            return null;
        }

        public void AtualizarCompromisso(Compromisso compromisso)
        {
            compromisso.Update(true);
        }

        public void AtualizarPagamento(Pagamento pagamento)
        {
            pagamento.Update(true);
        }

        /// <summary>
        /// Order: the bank document total is reduced by the payment's ValorOriginal and saved, the
        /// creditor's current-account movement for this payment is removed, the payment is deleted,
        /// and only then are the pre-entries rebuilt, so they come from the document without this
        /// payment.
        /// </summary>
        public void RefletirOcorrenciaBaixaErro(Pagamento pagamento)
        {
            DocumentoBancos doc = new DocumentoBancos(brabevexPb);
            doc.Load(pagamento.GetSProperty(Pagamento.DocumentoBC_Name));
            doc.Edit();
            doc.Valor -= pagamento.ValorOriginal;
            doc.Update();
            Credor credor = new Credor(brabevexPb);
            credor.Load(pagamento.CompromissoPagamento.DocumentoCompromisso.GetSProperty(Documento.CredorDocumento_Name));
            SGE.ControleSv.ControleContaCorrenteCredor controleCC = new ControleContaCorrenteCredor(brabevexPb, credor);
            controleCC.ExcluirMovimento(pagamento);
            pagamento.Delete();
            RegerarPreLancamentosContabeis(doc);
        }

        private void RegerarPreLancamentosContabeis(DocumentoBancos bordero)
        {
            if (bordero == null)
                throw new ArgumentNullException("Não foi dado o documento de banco.");

            // Nothing further happens unless the accounting interface for "CT" and "BC" is active.
            bool interfaceContabilidade = new ControleSistema(brabevexPb).InterfaceEstaAtiva("CT", "BC");
            if (interfaceContabilidade)
            {
                DateTime dtLimite = new SGE.Controladoria.Contabilidade.ControleSv.ControleLancamento(brabevexPb).ObterDataLimiteContabilidade("BC");
                // A document dated on or before the accounting limit is refused: with a limit of
                // the 10th, a document of the 10th is blocked and one of the 11th passes. The
                // error is raised on Thread.Exception first, and its full description becomes the
                // thrown Exception's message.
                if (bordero.DataLancamento <= dtLimite)
                {
                    Thread.Exception.Raise("OfficeManager", 6,
                    string.Format("A data limite da contabilidade impede essa operação.{0}Documento: {1}{0}Data do documento: {2}{0}Data limite: {3}",
                                  Environment.NewLine, bordero.PsFormat(), bordero.DataLancamento.ToShortDateString(), dtLimite.ToShortDateString()));
                    throw (new Exception(Thread.Exception.FullDescription));
                }

                SGE.Controladoria.Contabilidade.InterfaceSv.ImportadorPreLancamentosBancos importador = new SGE.Controladoria.Contabilidade.InterfaceSv.ImportadorPreLancamentosBancos(brabevexPb);
                // If the importer reports the document's pre-entries as already imported, the same
                // raise-then-throw pattern aborts before anything is undone.
                if (importador.VerificarPreLancamentosImportador(bordero))
                {
                    Thread.Exception.Raise("OfficeManager", 6,
                        string.Format("Os pré-lançamentos contábeis do documento de bancos já foram importados para a contabilidade.{0}Documento: {1}",
                        Environment.NewLine, bordero.PsFormat()));
                    throw (new Exception(Thread.Exception.FullDescription));
                }

                SGE.Controladoria.Contabilidade.InterfaceSv.GeradorPreLancamentosBancos gerador = new SGE.Controladoria.Contabilidade.InterfaceSv.GeradorPreLancamentosBancos(brabevexPb);
                // Existing pre-entries are undone before new ones are generated for the document's
                // current state.
                gerador.DesfazerPreLancamentos(bordero);
                gerador.GerarPreLancamentosDocumento(bordero);
            }
        }

        public void RegistrarHistoricoBordero(Pagamento pagamento, string msg)
        {
            // Creates one history row per call, linked to the payment's bank document through its
            // DocumentoBC value and carrying msg as description.
            HistoricoBordero historico = new HistoricoBordero(brabevexPb);
            historico.CreateNew();
            historico.SetSProperty(HistoricoBordero.Bordero_Name, pagamento.GetSProperty(Pagamento.DocumentoBC_Name));
            historico.Descricao = msg;
            historico.Update();
        }

        #endregion
    }
}
