/*
 * Imports the export pre-postings dated within the range, for the companies in FiltroEmpresas.
 * Each entry is posted by competence with its own date, centre, account, document, value and
 * history.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorApuracaoExportacao : ImportadorApuracao
    {
        protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.Exportacao.Fronteira"; } }
        protected override string NomeFormularioOrigem { get { return "FrmEmbarqueLoteExportacao"; } }

        public ImportadorApuracaoExportacao(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            var preLctos = ObterPreLancamentos();
            foreach (PreLancEXApuracao item in preLctos)
            {
                EfetuarLancamentoCompetencia(item.Data, UtilidadesSv.LerInt(item, PreLancEXApuracao.CentroApuracao_Name), UtilidadesSv.LerInt(item, PreLancEXApuracao.ContaApuracao_Name), UtilidadesSv.LerInt(item, PreLancEXApuracao.DocumentoApuracao_Name), item.Valor, item.Historico, 0, string.Empty, item.FiltroEmpresa);
            }
        }

        private PreLancsEXApuracao ObterPreLancamentos()
        {
            var preLctos = new PreLancsEXApuracao(brabevexPb);
            // Both bounds are inclusive, so entries dated exactly on DataInicial or DataFinal are
            // included.
            preLctos.FilterByData(">=", DataInicial);
            preLctos.FilterByData("<=", DataFinal);
            // Inner join on the company code restricts entries to the filtered companies.
            preLctos.BrabevexFilterBy((short)0, "", (short)0, PreLancEXApuracao.FiltroEmpresa_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, FiltroEmpresas, Empresa.Codigo_Name);
            // Sorting by document keeps the entries of one export document consecutive in the
            // posting loop.
            preLctos.SortByDocumentoApuracao();
            preLctos.LoadSet();

            return preLctos;
        }
    }
}
