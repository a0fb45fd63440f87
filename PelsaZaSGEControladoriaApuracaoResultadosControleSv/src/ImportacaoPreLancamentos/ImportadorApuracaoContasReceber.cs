/*
 * Abstract base for accounts-receivable importers that adds two shared helpers on top of
 * ImportadorApuracao. ObterContaPadrao resolves the default receivable account for a complementary
 * credit/debit type and company, querying once per pair and caching the result. The
 * ObterPreLancamentos overloads load the pre-postings of a receivable document, or of a sale
 * proposal or a service contracting. Each overload also returns their sum rounded to two decimals
 * and rewinds the set to its first object for the caller.
 */
using System;
using System.Collections;

using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleSv;

using PelsaZa.SGE.Entidade;

using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public abstract class ImportadorApuracaoContasReceber : ImportadorApuracao
    {
        protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira"; } }

        /// <summary>
        /// Keyed by "type-company" and kept for the life of the importer instance; failed lookups
        /// are never stored, so they are queried again on the next call.
        /// </summary>
        private Hashtable cacheContaPadrao = new Hashtable();

        protected ImportadorApuracaoContasReceber(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        protected int ObterContaPadrao(int idTipoCreditoDebito, string filtroEmpresa)
        {
            // For example, type 7 with company filter "01" gives the key "7-01".
            var key = string.Concat(idTipoCreditoDebito.ToString(), "-", filtroEmpresa);
            if (!cacheContaPadrao.ContainsKey(key))
            {
                var contaPadrao = new ContaPadraoARCR(brabevexPb);
                contaPadrao.SetSProperty(ContaPadraoARCR.CDComplementar_Name, idTipoCreditoDebito);
                contaPadrao.FiltroEmpresa = filtroEmpresa;
                // The cache is filled only when a default account is registered for both the type
                // and the company.
                if (contaPadrao.Exists())
                    cacheContaPadrao[key] = contaPadrao.GetSProperty(ContaPadraoARCR.ContaARPadrao_Name);
                else
                {
                    // The type is loaded only to format it into the error message.
                    var tipoCreditoDebito = new TipoCDComplementar(brabevexPb);
                    tipoCreditoDebito.Load(idTipoCreditoDebito);
                    Thread.Exception.Raise("OfficeManager", (int)Exceptions.OM_RuleError, string.Format("Contas de lançamento complementar não encontradas. Cadastre contas padrão para o lançamento complementar do contas a receber. {0}Tipo crédito/débito complementar: {1}{0}Empresa: {2}", Environment.NewLine, tipoCreditoDebito.PsFormat(), filtroEmpresa));
                    // Throwing after the rule error is raised stops the caller's import, so no
                    // posting is made without an account.
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            // The cached value is cast to int, so the stored account property must hold an int.
            return (int)cacheContaPadrao[key];
        }

        protected PreLancsCRApuracao ObterPreLancamentos(DocumentosReceber documento, out decimal total)
        {
            // A null document yields a total of 0 and a null set, so callers must check for null
            // before enumerating.
            if (documento == null)
            {
                total = 0;
                return null;
            }

            var preLctos = new PreLancsCRApuracao(brabevexPb);
            preLctos.FilterByDocumentoApuracao(documento);
            preLctos.SelectAll();
            preLctos.LoadSet();

            total = 0;
            foreach (PreLancCRApuracao item in preLctos)
                total += item.Valor;
            // Rounding happens once, after summing; Math.Round on decimal rounds midpoints to
            // even, e.g. 1.005 becomes 1.00.
            total = Math.Round(total, 2);
            
            // After the summing pass, the set is rewound so the caller reads it from the first
            // object.
            if (preLctos.HasObjects)
                preLctos.MoveFirst();

            return preLctos;
        }

        protected PreLancsCCApuracao ObterPreLancamentos(PropostaVendaUnidade proposta, out decimal total)
        {
            return ObterPreLancamentos(proposta, null, out total);
        }

        protected PreLancsCCApuracao ObterPreLancamentos(ContratacaoServicoCarteira contratacao, out decimal total)
        {
            // The contract is passed as the proposal, but the contracting branch below filters
            // only by contracting, so the proposal is not used there.
            return ObterPreLancamentos(contratacao.Contrato, contratacao, out total);
        }

        protected PreLancsCCApuracao ObterPreLancamentos(PropostaVendaUnidade proposta, ContratacaoServicoCarteira contratacao, out decimal total)
        {
            var preLctos = new PreLancsCCApuracao(brabevexPb);
            // Without a contracting, only the proposal's entries that have no contracting origin
            // are taken, so contracting-specific entries are left to the other overload.
            if (contratacao == null)
            {
                preLctos.FilterByDocumentoApuracao(proposta);
                preLctos.FilterByContratacaoServicoOrigem("=", null);
            }
            else
                preLctos.FilterByContratacaoServicoOrigem(contratacao);
            preLctos.SelectAll();
            preLctos.LoadSet();

            total = 0;
            foreach (PreLancCCApuracao item in preLctos)
                total += item.Valor;
            total = Math.Round(total, 2);

            if (preLctos.HasObjects)
                preLctos.MoveFirst();

            return preLctos;
        }
    }
}
