/*
 * Posts result-apportionment entries for the direct labor used on maintenance service orders.
 * Labor rows are linked to their orders, and the orders to their asset applications and
 * situations. Filters are added to each of these linked collections, and a single LoadSet on the
 * labor collection returns one summed row per result center, order and company. Each row then
 * yields a pair of postings of the same value: one on the workshop result center with the
 * configured credit account, and one on the application's result center with the configured debit
 * account. Both postings read the maintenance configuration, which is loaded and checked on first
 * use.
 */
using System;
using System.Linq;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
	/// <summary>
	/// Classe responsável pela importação dos documentos
	/// </summary>
	public class ImportadorApuracaoManutencao: ImportadorApuracao
	{
        protected override string NamespaceObjetoOrigem
        {
            get { return "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira"; }
        }

        protected override string NomeFormularioOrigem
        {
            get { return "FrmOrdemServicoManutencao"; }
        }

        private ConfiguracaoCtrlManutencao _configMN = null;
        /// <summary>
        /// Loaded for the current company on first read. Later reads return the cached object
        /// without building it again.
        /// </summary>
        private ConfiguracaoCtrlManutencao ConfigMN
        {
            get
            {
                if (_configMN == null)
                {
                    _configMN = new ConfiguracaoCtrlManutencao(brabevexPb);
                    _configMN.EmpresaConfiguracao = (Empresa)new ControleEmpresa(brabevexPb).EmpresaCorrente;
                    // The existence check and the three fields are tested because each posting in
                    // Importar reads one of them. The property is only read inside the loop, so
                    // when no labor rows are loaded this check never runs.
                    if (!_configMN.Exists() ||
                        _configMN.ContaCreditoApuraMaoObraDireta == null ||
                        _configMN.ContaDebitoApuraMaoObraDireta == null ||
                        _configMN.CentroResultadoOficina == null)
                    {
                        Thread.Exception.Raise("OfficeManager", 2, "A configuração do controle de manutenção não foi encontrada ou está incompleta. Certifique-se que as contas de apuração e o centro de resultado da oficina estão definidos.");

                        // Throwing with Thread.Exception.FullDescription after raising the message
                        // stops the whole import at the first read of an incomplete configuration.
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }

                return _configMN;
            }
        }

        public ImportadorApuracaoManutencao(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }
        

        public override void Importar()
        {
            AplicacoesPatrimoniais aplicacoes = new AplicacoesPatrimoniais(brabevexPb);
            SituacoesOsManutencao situacoes = new SituacoesOsManutencao(brabevexPb);
            OrdensServicoManutencao lista = new OrdensServicoManutencao(brabevexPb);
            // These calls only tie the collections together. Their filters are added further down,
            // and nothing is queried until LoadSet.
            lista.FilterByAplicacao(aplicacoes);
            lista.FilterBySituacaoOS(situacoes);
            MaosObraUtilizadas maoObras = new MaosObraUtilizadas(brabevexPb);
            maoObras.FilterByOrdemServico(lista);
            // Labor rows with a zero or negative total are left out of the sums.
            maoObras.FilterByValorTotal(">", 0);
            // The company and generation-date bounds apply to the order, so labor is attributed by
            // the order's date. Both date bounds are inclusive.
            lista.FilterByFiltroEmpresa(FiltroEmpresas);
            lista.FilterByDataGeracao(">=", DataInicial);
            lista.FilterByDataGeracao("<=", DataFinal);
            // Orders whose situation is "C" are excluded.
            situacoes.FilterBySituacao("!=", "C"); //VALIDA_97
            // The application's result center is selected so it can be a grouping column and be
            // read back in the second posting.
            aplicacoes.SelectCentroResultado();

            // Worked example: two labor rows of 100 and 50 on the same order and application give
            // one row with Valor 150, which becomes two postings of 150. The group-by list covers
            // every non-summed column selected below: result center, order id, date, number and
            // company code.
            maoObras.BrabevexSelect(MaoObraUtilizada.ValorTotal_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "Valor");
            maoObras.BrabevexGroupBy(AplicacaoPatrimonial.MetaDef(Thread).TableName + "." + AplicacaoPatrimonial.CentroResultado_Name);
            maoObras.BrabevexGroupBy(OrdemServicoManutencao.MetaDef(Thread).TableName + "." + OrdemServicoManutencao.AutoId_Name);
            maoObras.BrabevexGroupBy(OrdemServicoManutencao.MetaDef(Thread).TableName + "." + OrdemServicoManutencao.DataGeracao_Name);
            maoObras.BrabevexGroupBy(OrdemServicoManutencao.MetaDef(Thread).TableName + "." + OrdemServicoManutencao.Numero_Name);
            maoObras.BrabevexGroupBy("Empresa.Codigo");

            // These aliases are the names read back with GetSProperty in the loop, so renaming one
            // here needs the same change there.
            lista.SelectAutoId("IdManutencao");
            lista.SelectDataGeracao("Data");
            lista.SelectNumero("Numero");
            maoObras.Select("Empresa.Codigo", "FiltroEmpresa");
            
            maoObras.LoadSet();
            foreach (MaoObraUtilizada maoObra in maoObras)
            {
                // Workshop side: both the result center and the credit account come from the
                // configuration. Valor fills three arguments, and the order number goes into the
                // history text.
                EfetuarLancamentoApuracao(
                    (DateTime)maoObra.GetSProperty("Data"),
                    (int)ConfigMN.GetSProperty(ConfiguracaoCtrlManutencao.CentroResultadoOficina_Name),
                    (int)ConfigMN.GetSProperty(ConfiguracaoCtrlManutencao.ContaCreditoApuraMaoObraDireta_Name),
                    (int)maoObra.GetSProperty("IdManutencao"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    0,
                    "Mão-de-obra direta da ordem de serviço de manutenção " + maoObra.GetSProperty("Numero").ToString(),
                    0,
                    null,
                    (string)maoObra.GetSProperty("FiltroEmpresa")
                ); 
              
                // Application side: this posting uses the same date, order, value and history as
                // the first one. The result center comes from the grouped row instead, and the
                // account is the configured debit account.
                EfetuarLancamentoApuracao(
                    (DateTime)maoObra.GetSProperty("Data"),
                    (int)maoObra.GetSProperty(AplicacaoPatrimonial.CentroResultado_Name),
                    (int)ConfigMN.GetSProperty(ConfiguracaoCtrlManutencao.ContaDebitoApuraMaoObraDireta_Name),
                    (int)maoObra.GetSProperty("IdManutencao"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    (decimal)maoObra.GetSProperty("Valor"),
                    0,
                    "Mão-de-obra direta da ordem de serviço de manutenção " + maoObra.GetSProperty("Numero").ToString(),
                    0,
                    null,
                    (string)maoObra.GetSProperty("FiltroEmpresa")
                );               
            }
        }
	}
}
