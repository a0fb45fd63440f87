/*
 * Creates and deletes result-calculation pre-entries (PreLanc…Apuracao records) for bank
 * documents, incoming invoices, payables, receivables, contracted sales proposals and contract
 * service contractings. Every creating overload except the incoming-invoice one checks the center
 * and account through ValidarCentro and ValidarConta. Each one then fills a document-specific
 * entry with account, center, document, company filter, history and value, and calls CreateNew and
 * Update. The weighted overloads split a total with UtilidadesGn.Ratear and pass each share to the
 * single-entry overload. DesfazerApuracao runs CrivoDataBloqueio, then loads the matching
 * PreLancCCApuracao entries and deletes each of them.
 */
using System;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    /// <summary>
    /// Subclasses reuse the protected Validar* checks. Every entity and collection created here
    /// shares the broker brabevexPb from the base class.
    /// </summary>
    public class GeradorPreLancamentosApuracao : BrabevexControlSv
    {
        private ControleImportacao _ctrlImportacao;
        /// <summary>
        /// Built on the first read and then reused. ValidarData and both DesfazerApuracao overloads
        /// reach CrivoDataBloqueio only through this property.
        /// </summary>
        private ControleImportacao CtrlImportacao
        {
            get
            {
                if (_ctrlImportacao == null)
                {
                    _ctrlImportacao = new ControleImportacao(brabevexPb);
                }
                return _ctrlImportacao;
            }
        }

        public GeradorPreLancamentosApuracao(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) { }

        /// <summary>
        /// The date check uses ContratoData and runs before anything is loaded, so if it stops the
        /// call nothing is deleted. The only filter is the document, so entries are not narrowed by
        /// ContratacaoServicoOrigem as they are in the other overload.
        /// </summary>
        public void DesfazerApuracao(PropostaVendaUnidade proposta)
        {
            CtrlImportacao.CrivoDataBloqueio(proposta.ContratoData);
            
            PreLancsCCApuracao preLancsCCApuracao = new PreLancsCCApuracao(brabevexPb);
            preLancsCCApuracao.FilterByDocumentoApuracao(proposta);
            preLancsCCApuracao.LoadSet();

            foreach (PreLancCCApuracao pre in preLancsCCApuracao)
            {
                pre.Delete();
            }
        }

        /// <summary>
        /// Matches the entries written by GerarPreLancamento(ContratacaoServicoCarteira…), which
        /// carry the contract as document and the contracting as origin. Both filters are applied,
        /// so entries of other contractings on the same contract stay. The date checked is
        /// DataPedido.
        /// </summary>
        public void DesfazerApuracao(ContratacaoServicoCarteira contratacao)
        {
            CtrlImportacao.CrivoDataBloqueio(contratacao.DataPedido);
            
            PreLancsCCApuracao preLancsCCApuracao = new PreLancsCCApuracao(brabevexPb);
            preLancsCCApuracao.FilterByDocumentoApuracao(contratacao.Contrato);
            preLancsCCApuracao.FilterByContratacaoServicoOrigem(contratacao);
            preLancsCCApuracao.LoadSet();

            foreach (PreLancCCApuracao pre in preLancsCCApuracao)
            {
                pre.Delete();
            }
        }

        /// <summary>
        /// Books the document's full Valor. The four-argument overload stores it without rounding.
        /// </summary>
        public void GerarPreLancamentos(DocumentoBancos documento,
                                        ContaDeApuracao conta,
                                        CentroResultado centro)
        {
            GerarPreLancamento(documento, conta, centro, documento.Valor);
        }

        /// <summary>
        /// Among the document types, only this one also runs the date check, on DataLancamento,
        /// before the entry is created. Historico and FiltroEmpresa are copied from the document,
        /// and Valor is stored as given, without rounding.
        /// </summary>
        public void GerarPreLancamento(DocumentoBancos documento,
                                        ContaDeApuracao conta,
                                        CentroResultado centro,
                                        decimal valor)
        {
            ValidarCentro(centro);
            ValidarConta(conta);
            ValidarData(documento.DataLancamento);

            PreLancBCApuracao pre = new PreLancBCApuracao(base.brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = documento;
            pre.FiltroEmpresa = documento.FiltroEmpresa;
            pre.Historico = documento.Historico;
            pre.Valor = valor;
            pre.CreateNew();
            pre.Update();
        }

        /// <summary>
        /// Runs none of the center, account or date checks the other overloads run, and leaves
        /// Historico empty. For decimal, Math.Round to two places rounds halves to even: 10.125
        /// becomes 10.12 and 10.135 becomes 10.14.
        /// </summary>
        public void GerarPreLancamentos(NotaFiscalEntrada nfe, ContaDeApuracao conta,
            CentroResultado centro, decimal valor)
        {
            PreLancNFEApuracao pre = new PreLancNFEApuracao(brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = nfe;
            pre.FiltroEmpresa = nfe.EmpresaNota.Codigo;
            pre.Historico = string.Empty;
            pre.Valor = Math.Round(valor, 2);
            pre.CreateNew();
            pre.Update();
        }

        /// <summary>
        /// Books the whole TotalaReceber through the four-argument overload, which rounds it to two
        /// places.
        /// </summary>
        public void GerarPreLancamento(DocumentosReceber documento,
                                       ContaDeApuracao conta,
                                       CentroResultado centro)
        {
            GerarPreLancamento(documento, conta, centro, documento.TotalaReceber);
        }

        /// <summary>
        /// Uses ObsComplementar as the history. The null check must come before ObsComplementar is
        /// read; otherwise a NullReferenceException would replace the ArgumentNullException.
        /// </summary>
        public void GerarPreLancamento(Documento documento,
                                       ContaDeApuracao conta,
                                       CentroResultado centro)
        {
            if (documento == null)
                throw new ArgumentNullException();

            GerarPreLancamento(documento, conta, centro, documento.ObsComplementar);
        }

        /// <summary>
        /// There is no value parameter: the stored value is always documento.Total rounded to two
        /// places, halves to even. A partial amount therefore cannot be booked for this document
        /// type.
        /// </summary>
        public void GerarPreLancamento(Documento documento,
                                       ContaDeApuracao conta,
                                       CentroResultado centro, string historico)
        {
            if (documento == null)
                throw new ArgumentNullException();

            ValidarCentro(centro);
            ValidarConta(conta);

            PreLancCPApuracao pre = new PreLancCPApuracao(base.brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = documento;
            pre.CreateNew();
            pre.FiltroEmpresa = documento.FiltroEmpresa;
            pre.Historico = historico;
            pre.Valor = decimal.Round(documento.Total, 2);
            pre.Update();
        }

        /// <summary>
        /// This overload also receives each share of the weighted receivable split, and each share
        /// is rounded on its own. For example, shares 33.335 and 66.665 are stored as 33.34 and
        /// 66.66. The company filter comes from EmpresaDocumento and the history from
        /// ObsComplementar.
        /// </summary>
        public void GerarPreLancamento(DocumentosReceber documento,
                               ContaDeApuracao conta,
                               CentroResultado centro,
                               decimal valor)
        {
            ValidarCentro(centro);
            ValidarConta(conta);

            PreLancCRApuracao pre = new PreLancCRApuracao(base.brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = documento;
            pre.CreateNew();
            pre.FiltroEmpresa = documento.EmpresaDocumento;
            pre.Historico = documento.ObsComplementar;
            pre.Valor = decimal.Round(valor, 2);
            pre.Update();
        }

        /// <summary>
        /// A null proposal raises ArgumentNullException, and a proposal whose PropostaContratada
        /// flag is false raises ArgumentException, both before any center or account check. The
        /// history combines Numero and ContratoNumero, and the company filter is the proposing
        /// company's code.
        /// </summary>
        public void GerarPreLancamento(PropostaVendaUnidade propostaContratada,
            ContaDeApuracao conta, CentroResultado centro, decimal valor)
        {
            if (propostaContratada == null)
                throw new ArgumentNullException();
            if (propostaContratada.PropostaContratada == false)
                throw new ArgumentException();

            ValidarCentro(centro);
            ValidarConta(conta);

            PreLancCCApuracao pre = new PreLancCCApuracao(brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = propostaContratada;
            pre.CreateNew();
            pre.FiltroEmpresa = propostaContratada.EmpresaProponente.Codigo;
            pre.Historico = string.Format("Proposta de venda {0} - Contrato {1}",
                propostaContratada.Numero, propostaContratada.ContratoNumero);

            pre.Valor = decimal.Round(valor, 2);

            pre.Update();
        }


        /// <summary>
        /// The entry's document is the contracting's contract, and ContratacaoServicoOrigem records
        /// the contracting itself. The second DesfazerApuracao overload depends on that pair to
        /// find these entries. Valor is copied without rounding.
        /// </summary>
        public void GerarPreLancamento(ContratacaoServicoCarteira contratacao,
            ContaDeApuracao conta, CentroResultado centro)
        {
            if (contratacao == null)
                throw new ArgumentNullException();

            ValidarCentro(centro);
            ValidarConta(conta);

            PreLancCCApuracao pre = new PreLancCCApuracao(brabevexPb);
            pre.CentroApuracao = centro;
            pre.ContaApuracao = conta;
            pre.DocumentoApuracao = contratacao.Contrato;
            pre.ContratacaoServicoOrigem = contratacao;
            pre.CreateNew();
            pre.FiltroEmpresa = contratacao.Contrato.EmpresaProponente.Codigo;
            pre.Historico = string.Format("Contratação de Serviço {0} - Contrato {1}", 
                contratacao.Sequencial,contratacao.Contrato.ContratoNumero);
            pre.Valor = contratacao.Valor;
            pre.Update();
        }

        /// <summary>
        /// All three arrays must be non-null and of equal length, with one account, center and
        /// weight per share. The shares come from UtilidadesGn.Ratear over TotalaReceber and are
        /// read by index up to pesos.Length. Each share is booked and rounded through the
        /// four-argument overload.
        /// </summary>
        public void GerarPreLancamentos(DocumentosReceber documento,
                                        ContaDeApuracao[] contas,
                                        CentroResultado[] centros,
                                        decimal[] pesos)
        {
            if (contas == null || centros == null || pesos == null)
                throw new ArgumentNullException();
            if (contas.Length != centros.Length || centros.Length != pesos.Length)
                throw new ArgumentException();

            decimal[] totalizacaoRateada = UtilidadesGn.Ratear(documento.TotalaReceber, pesos);
            for (int i=0; i<pesos.Length; i++)
            {
                GerarPreLancamento(documento, contas[i], centros[i], totalizacaoRateada[i]);
            }
        }

        /// <summary>
        /// Follows the same rules as the receivable version, but the proposal is null-checked too
        /// and ValorVenda is split. Each share goes through
        /// GerarPreLancamento(PropostaVendaUnidade…). A proposal not marked as contracted therefore
        /// fails on the first share with ArgumentException, before any entry is written.
        /// </summary>
        public void GerarPreLancamentos(PropostaVendaUnidade proposta,
                                        ContaDeApuracao[] contas,
                                        CentroResultado[] centros,
                                        decimal[] pesos)
        {
            if (proposta == null || contas == null || centros == null || pesos == null)
                throw new ArgumentNullException();
            if (contas.Length != centros.Length || centros.Length != pesos.Length)
                throw new ArgumentException();

            decimal[] totalizacaoRateada = UtilidadesGn.Ratear(proposta.ValorVenda, pesos);
            for (int i = 0; i < pesos.Length; i++)
            {
                GerarPreLancamento(proposta, contas[i], centros[i], totalizacaoRateada[i]);
            }
        }

        /// <summary>
        /// Filters the parameter records by ControleEmpresaGn's EmpresaCorrente and by the given
        /// type. When the set has objects, a fresh instance is loaded by the AutoId of the set's
        /// current object. Otherwise null is returned, so callers must handle a missing
        /// parametrization.
        /// </summary>
        public ParamApuracaoTipoDocumentoBancario ObterParametrosTipoDocumentoBancario(
            TipoDocumentoBancario tipo)
        {
            ParamsApuracaoTiposDocumentosBancs paramsApuracaoTiposDocumentosBancs
                = new ParamsApuracaoTiposDocumentosBancs(brabevexPb);
            paramsApuracaoTiposDocumentosBancs.FilterByEmpresaParametrizada(
                new ControleEmpresaGn(brabevexPb).EmpresaCorrente);
            paramsApuracaoTiposDocumentosBancs.FilterByTipoParametrizado(tipo);
            paramsApuracaoTiposDocumentosBancs.LoadSet();
            if (paramsApuracaoTiposDocumentosBancs.HasObjects)
            {
                ParamApuracaoTipoDocumentoBancario ret = new ParamApuracaoTipoDocumentoBancario(brabevexPb);
                ret.Load(paramsApuracaoTiposDocumentosBancs.CurrentObject.AutoId);
                return ret;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes false for both barrar flags.
        /// </summary>
        protected void ValidarConta(ContaDeApuracao conta)
        {
            ValidarConta(conta, false, false);
        }

        /// <summary>
        /// A null account is reported through Thread.Exception.Raise and then thrown as a plain
        /// Exception carrying FullDescription. Otherwise the account's own CrivoContaApuracao runs,
        /// with the two barrar flags passed through.
        /// </summary>
        protected void ValidarConta(ContaDeApuracao conta, bool barrarCredito,
            bool barrarDebito)
        {
            if (conta == null)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Conta de apuração é obrigatória " +
                    "para a apuração de resultados.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            conta.CrivoContaApuracao(true, false, true, barrarCredito, barrarDebito);
        }

        /// <summary>
        /// Follows the same pattern as ValidarConta: a null center is raised and thrown, and
        /// otherwise the center's CrivoCentroResultados runs.
        /// </summary>
        protected void ValidarCentro(CentroResultado centro)
        {
            if (centro == null)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Centro de resultado é obrigatório " +
                    "para a apuração de resultados.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            centro.CrivoCentroResultados(true, false, true);
        }

        /// <summary>
        /// Within this class only the bank-document overload calls it. The export subclass calls it
        /// for the date of each row.
        /// </summary>
        protected void ValidarData(DateTime data)
        {
            CtrlImportacao.CrivoDataBloqueio(data);
        }

        
    }
}
