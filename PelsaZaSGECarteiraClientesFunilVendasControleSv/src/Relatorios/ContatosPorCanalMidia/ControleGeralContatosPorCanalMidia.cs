/*
 * Builds the DataSet behind a contacts-by-channel-or-media report.
 * ControleGeralContatosPorCanalMidia picks generators from the report type letter, gives each the
 * shared PesquisadorContatosPorCanalMidia, runs it and collects its DataTable. Each generator
 * defines and fills its own table through that shared query object, so TipoRelatorio and the
 * object's filters must be set before Gerar. The summary generator walks region, then channel or
 * media, then each invalid-contact withdrawal reason, and writes one row per combination with
 * counts and percentages.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using System.Data;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.ContatosPorCanalMidia
{
    public class ControleGeralContatosPorCanalMidia : BrabevexControlSv
    {
        /// <summary>
        /// Created in the constructor and handed by reference to every generator. Generators read
        /// its filters, such as FiltroTipoAgrupamento, so those must be set here before Gerar.
        /// </summary>
        public PesquisadorContatosPorCanalMidia pesquisador;
        /// <summary>
        /// Only "D" and "R" produce tables. Any other value, null included, returns an empty
        /// DataSet and leaves the file name unchanged.
        /// </summary>
        private string _tipoRelatorio;

        /// <summary>
        /// Recreated on each Gerar call, so tables from an earlier run are not carried into the
        /// next DataSet.
        /// </summary>
        private List<DataTable> listaTabelasGeradas;

        public string TipoRelatorio
        {
            set { _tipoRelatorio = value; }    
        }

        public ControleGeralContatosPorCanalMidia(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            pesquisador = new PesquisadorContatosPorCanalMidia(brabevexPb);
        }

        /// <summary>
        /// The ref parameter receives the Crystal Reports file name for the chosen type. For "D"
        /// the DataSet holds two tables: the daily table, then the invalid-withdrawal summary.
        /// </summary>
        public DataSet Gerar(ref string nomeArquivoCrystalReports)
        {
            listaTabelasGeradas = new List<DataTable>();

            if (_tipoRelatorio == "D")
            {
                AdicionarRelatorio(new GeradorRelatorioDiarioContatosCanal(brabevexPb));
                AdicionarRelatorio(new GeradorRelatorioResumoDesistenciasInvalidas(brabevexPb));

                nomeArquivoCrystalReports = "RptRelatorioDiarioContatosCanalPersonalizado.rpt";
            }

            // The two checks are separate ifs, but the values exclude each other, so at most one
            // branch runs.
            if (_tipoRelatorio == "R")
            {
                AdicionarRelatorio(new GeradorRelatorioResumoContatos(brabevexPb));

                nomeArquivoCrystalReports = "RptResumoContatosPorCanalMidia.rpt";
            }

            return Entregar(listaTabelasGeradas);
        }

        /// <summary>
        /// The query object must be attached before ObterRelatorioGerado, because the generator's
        /// Gerar reads _pesquisador. The ref argument only passes the same shared reference.
        /// </summary>
        private void AdicionarRelatorio(GeradorRelatorioContatosPorCanalMidia gerador)
        {
            gerador.AdicionarClasseDasQueries(ref pesquisador);
            listaTabelasGeradas.Add(gerador.ObterRelatorioGerado());
        }

        private DataSet Entregar(List<DataTable> listaTabelas)
        {
            // Tables go in list order, which fixes their index in the returned DataSet.
            DataSet retorno = new DataSet();

            foreach (DataTable tabela in listaTabelas)
                retorno.Tables.Add(tabela);

            return retorno;
        }
    }

    abstract class GeradorRelatorioContatosPorCanalMidia : BrabevexControlSv
    {
        protected PesquisadorContatosPorCanalMidia _pesquisador;
        protected DataTable _tabelaRelatorio;

        internal GeradorRelatorioContatosPorCanalMidia(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // Only a placeholder. The summary subclass replaces it with its own named table inside
            // Gerar.
            _tabelaRelatorio = new DataTable();
        }

        internal void AdicionarClasseDasQueries(ref PesquisadorContatosPorCanalMidia classeDasQueries)
        {
            _pesquisador = classeDasQueries;
        }

        /// <summary>
        /// Gerar runs on every call, so each call reruns the queries rather than returning a cached
        /// table.
        /// </summary>
        internal DataTable ObterRelatorioGerado()
        {
            Gerar();
            return _tabelaRelatorio;
        }

        internal abstract void Gerar();
    }

    class GeradorRelatorioResumoContatos : GeradorRelatorioContatosPorCanalMidia
    {
        internal GeradorRelatorioResumoContatos(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        internal override void Gerar()
        {
            DefinirEsquemaTabela();

            PreencherDados();
        }

        private void DefinirEsquemaTabela()
        {
            // A fresh table on each run keeps repeated calls from accumulating rows.
            _tabelaRelatorio = new DataTable("Result");

            _tabelaRelatorio.Columns.Add("AutoIdRegiao", typeof(int));
            _tabelaRelatorio.Columns.Add("DescricaoRegiao", typeof(string));
            _tabelaRelatorio.Columns.Add("AutoIdCriterio", typeof(int));
            _tabelaRelatorio.Columns.Add("DescricaoCriterio", typeof(string));
            _tabelaRelatorio.Columns.Add("AutoIdMotivoDesistencia", typeof(string));
            _tabelaRelatorio.Columns.Add("DescricaoMotivoDesistencia", typeof(string));
            _tabelaRelatorio.Columns.Add("QuantidadeMotivo", typeof(int));
            _tabelaRelatorio.Columns.Add("PorcentagemQuantidadeAoTotal", typeof(decimal));
            _tabelaRelatorio.Columns.Add("PorcentagemQuantidadeAosInvalidos", typeof(decimal));

            _tabelaRelatorio.Columns.Add("QuantidadeTotalValidos", typeof(decimal));
            _tabelaRelatorio.Columns.Add("QuantidadeTotal", typeof(decimal));
        }

        private void PreencherDados()
        {
            // The empty list is only a starting value; it is overwritten for each region.
            List<BrabevexPersistentObject> criteriosComparacao = new List<BrabevexPersistentObject>(); 

            int quantidadeTotalValidos;
            int quantidadeTotalInvalidos;
            int quantidadeTotal;

            MotivosDesistenciasVendas motivosInvalidos;
            int quantidadeMotivo;

            foreach (RegiaoInteresseCompra regiao in _pesquisador.RegioesInteresseCarregados)
            {
                // Canal selects service channels; any other grouping value falls to media.
                if (_pesquisador.FiltroTipoAgrupamento == PesquisadorContatosPorCanalMidia.TipoAgrupamento.Canal)
                    criteriosComparacao = _pesquisador.CanaisAtendimentoCarregados;
                else
                    criteriosComparacao = _pesquisador.MidiasCarregadas;

                foreach (BrabevexPersistentObject criterioComparacao in criteriosComparacao)
                {
                    // These three counts depend only on criterion and region. They are computed
                    // once here and repeated on every reason row below.
                    quantidadeTotalValidos = _pesquisador.ObterQuantidadeFunisValidos(criterioComparacao, regiao);
                    quantidadeTotalInvalidos = _pesquisador.ObterQuantidadeFunisInvalidos(criterioComparacao, regiao);
                    quantidadeTotal = _pesquisador.ObterQuantidadeFunis(criterioComparacao, regiao);

                    // LoadSet runs once for each criterion-and-region pair, before the reasons are
                    // enumerated.
                    motivosInvalidos = _pesquisador.ColecaoMotivosDesistenciaContatosInvalidos;
                    motivosInvalidos.LoadSet();

                    foreach (MotivoDesistenciaVenda motivoInvalido in motivosInvalidos)
                    {
                        quantidadeMotivo = _pesquisador.ObterQuantidadeFunis(criterioComparacao, motivoInvalido, regiao);
                        // The list holds base persistent objects, so the criterion id is read
                        // through GetSProperty("AutoId") and converted, and its description comes
                        // from PsFormat.
                        PreencherLinha(Convert.ToInt32(criterioComparacao.GetSProperty("AutoId")), criterioComparacao.PsFormat(),
                            motivoInvalido.AutoId, motivoInvalido.Descricao, quantidadeTotal, quantidadeTotalValidos, quantidadeTotalInvalidos, quantidadeMotivo,
                            regiao.AutoId, regiao.Descricao);
                    }
                }
            }
        }

        private void PreencherLinha(int idCriterio, string descricaoCriterio, int idMotivoDesistencia, string descricaoMotivoDesistencia, int quantidadeTotal, int quantidadeTotalValidos, int quantidadeTotalInvalidos, int quantidadeMotivo, int idRegiao, string descricaoRegiao)
        {
            DataRow novaLinha = _tabelaRelatorio.NewRow();

            novaLinha["AutoIdRegiao"] = idRegiao;
            novaLinha["DescricaoRegiao"] = descricaoRegiao;

            novaLinha["AutoIdCriterio"] = idCriterio;
            novaLinha["DescricaoCriterio"] = descricaoCriterio;

            novaLinha["AutoIdMotivoDesistencia"] = idMotivoDesistencia;
            novaLinha["DescricaoMotivoDesistencia"] = descricaoMotivoDesistencia;

            novaLinha["QuantidadeMotivo"] = quantidadeMotivo;
            // The decimal cast avoids integer division, which would turn 3/12 into 0. Example: a
            // reason count of 3 and a total of 12 gives 0.25 × 100 = 25. A zero total yields 0
            // instead of a division error.
            novaLinha["PorcentagemQuantidadeAoTotal"] = ((quantidadeTotal == 0 ? 0 : (decimal)quantidadeMotivo / quantidadeTotal) * 100);
            // Same calculation against invalid contacts only: 3 of 4 invalids gives 75. A zero
            // invalid count yields 0.
            novaLinha["PorcentagemQuantidadeAosInvalidos"] = ((quantidadeTotalInvalidos == 0 ? 0 : (decimal)quantidadeMotivo / quantidadeTotalInvalidos) * 100);

            novaLinha["QuantidadeTotalValidos"] = quantidadeTotalValidos;
            novaLinha["QuantidadeTotal"] = quantidadeTotal;

            _tabelaRelatorio.Rows.Add(novaLinha);
        }
    }
}
