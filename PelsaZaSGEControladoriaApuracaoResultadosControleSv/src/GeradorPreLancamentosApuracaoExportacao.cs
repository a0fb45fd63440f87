/*
 * Builds the pre-entries of one export shipment as rows of an in-memory DataTable; this code does
 * not persist them. The caller sets company, customer, product, shipment date, national-currency
 * total and shipment number, and may report settlement exchange variations through
 * InformarLiquidacao. It then calls Gerar, which checks those inputs and asks
 * ControleParametrosInterfaceApuracao for an account and center from customer and product. Gerar
 * adds one revenue row plus one row per date with a non-zero net variation, and returns the table
 * inside a new DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class GeradorPreLancamentosApuracaoExportacao : GeradorPreLancamentosApuracao
    {
        private Empresa _empresaExportadora;
        private Cliente _clienteEmbarque;
        private Material _produtoEmbaque;
        private DateTime _dataEmbarque;
        private decimal _valorTotalEmbarqueMoedaNacional;
        private string _numeroEmbarque;

        private ConfiguracaoApuracao _config = null;
        /// <summary>
        /// Loaded on first read for EmpresaExportadora.Codigo, so the company must be set before
        /// this is read. A later change of company does not reload it.
        /// </summary>
        private ConfiguracaoApuracao Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new ConfiguracaoApuracao(brabevexPb);
                    _config.FiltroEmpresa = EmpresaExportadora.Codigo;
                    _config.Load();
                }
                return _config;
            }
        }

        public Empresa EmpresaExportadora
        {
            get
            {
                return _empresaExportadora;
            }
            set
            {
                _empresaExportadora = value;
            }
        }

        public Cliente ClienteEmbarque
        {
            get
            {
                return _clienteEmbarque;
            }
            set
            {
                _clienteEmbarque = value;
            }
        }

        public Material ProdutoEmbarque
        {
            get
            {
                return _produtoEmbaque;
            }
            set
            {
                _produtoEmbaque = value;
            }
        }

        public DateTime DataEmbarque
        {
            get
            {
                return _dataEmbarque;
            }
            set
            {
                _dataEmbarque = value;
            }
        }

        public decimal ValorTotalEmbarqueMoedaNacionalEmbarque
        {
            get
            {
                return _valorTotalEmbarqueMoedaNacional;
            }
            set
            {
                _valorTotalEmbarqueMoedaNacional = value;
            }
        }

        public string NumeroEmbarque
        {
            get
            {
                return _numeroEmbarque;
            }
            set
            {
                _numeroEmbarque = value;
            }
        }

        private DataTable _dadosPreLancamentos;
        /// <summary>
        /// Created with the fixed schema on first use and never cleared, so rows accumulate for the
        /// life of the instance.
        /// </summary>
        private DataTable DadosPreLancamentos
        {
            get
            {
                if (_dadosPreLancamentos == null)
                {
                    _dadosPreLancamentos = DefinirEsquemaTabelaDadosPreLancamentos();
                }
                return _dadosPreLancamentos;
            }
        }

        /// <summary>
        /// Net exchange variation per settlement date.
        /// </summary>
        private Dictionary<DateTime, decimal> liquidacoes = new Dictionary<DateTime,decimal>();

        public GeradorPreLancamentosApuracaoExportacao(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        { }

        /// <summary>
        /// Adds to the value already stored under the same key: settlements of 100.00 and -30.00 on
        /// one date give a single entry of 70.00. Keys compare the full DateTime, so the same day
        /// with different times stays separate.
        /// </summary>
        public void InformarLiquidacao(DateTime data, decimal variacaoCambial)
        {
            if (liquidacoes.ContainsKey(data))
            {
                liquidacoes[data] += variacaoCambial;
            }
            else liquidacoes.Add(data, variacaoCambial);
        }

        /// <summary>
        /// One call per instance: the table is not reset, and a DataTable can belong to only one
        /// DataSet, so a second Entregar would add the same table to another DataSet. When no
        /// parameters are found, ThrowParametrosInsuficientes always throws and nothing is
        /// returned.
        /// </summary>
        public DataSet Gerar()
        {
            CrivoParametrizacao();

            ControleParametrosInterfaceApuracao cpia = new ControleParametrosInterfaceApuracao(brabevexPb, EmpresaExportadora);
            cpia.DecidirContaCentro(ClienteEmbarque, ProdutoEmbarque);

            if (cpia.EncontrouParametros)
            {
                GerarApuracaoReconhecimentoReceita(
                    cpia.ContaDecidida, cpia.CentroDecidido);
                GerarApuracaoVariacaoCambial(
                    cpia.CentroDecidido);
            }
            else
            {
                ThrowParametrosInsuficientes(ClienteEmbarque, ProdutoEmbarque);
            }

            return Entregar();
        }

        /// <summary>
        /// The company is checked before Config is read because the Config getter dereferences
        /// EmpresaExportadora. DateTime.MinValue, the default of the unset field, counts as
        /// missing, and a total of zero or less is rejected.
        /// </summary>
        private void CrivoParametrizacao()
        {
            if (EmpresaExportadora == null)
            {
                throw new InvalidOperationException("Empresa indefinida.");
            }

            if (ClienteEmbarque == null)
            {
                throw new InvalidOperationException("Cliente indefinido.");
            }

            if (ProdutoEmbarque == null)
            {
                throw new InvalidOperationException("Produto indefinido.");
            }

            if (DataEmbarque == DateTime.MinValue)
            {
                throw new InvalidOperationException("Data de embarque indefinida.");
            }

            if (ValorTotalEmbarqueMoedaNacionalEmbarque <= 0)
            {
                throw new InvalidOperationException("Valor total embarque em moeda nacional indefinido.");
            }

            if (Config == null)
            {
                throw new InvalidOperationException("Configuração de apuração indefinida.");
            }
        }

        /// <summary>
        /// Adds one row on the shipment date for the full national-currency total. Values follow
        /// the column order of DefinirEsquemaTabelaDadosPreLancamentos, and the account and center
        /// are stored by EKey.
        /// </summary>
        private void GerarApuracaoReconhecimentoReceita(
            ContaDeApuracao conta, CentroResultado centro)
        {
            ValidarConta(conta);
            ValidarCentro(centro);
            ValidarData(DataEmbarque);

            DadosPreLancamentos.Rows.Add(
                DataEmbarque,
                conta.EKey,
                centro.EKey,
                ValorTotalEmbarqueMoedaNacionalEmbarque,
                MontarHistorico(),
                EmpresaExportadora.Codigo);
        }

        /// <summary>
        /// Every row of the shipment, revenue and exchange variation alike, gets this history.
        /// </summary>
        private string MontarHistorico()
        {
            return string.Format("Embarque {0}", NumeroEmbarque);
        }

        /// <summary>
        /// Lists shipment number, customer, product and product group on separate lines after a
        /// blank line, then throws.
        /// </summary>
        private void ThrowParametrosInsuficientes(Cliente cliente,
            Material produto)
        {
            Thread.Exception.Raise("OfficeManager", 2,
                "Não foram encontrados parâmetros de apuração de " +
                "receita apropriados para o embarque. " +
                string.Format("{0}{0}Embarque: {1}" +
                "{0}Cliente: {2}{0}Produto: {3}{0}Grupo: {4}",
                System.Environment.NewLine,
                NumeroEmbarque,
                cliente.PsFormat(),
                produto.PsFormat(),
                produto.Grupo.PsFormat()));
            throw new Exception(Thread.Exception.FullDescription);
        }

        /// <summary>
        /// A positive net value goes to ContaVariacaoCambialAtivaEx and a negative one to
        /// ContaVariacaoCambialPassivaEx, always as an absolute value: -40.00 becomes a 40.00 row
        /// on the passive account. Dates that net to zero produce no row. A failing check on any
        /// date stops Gerar after earlier rows were already added.
        /// </summary>
        private void GerarApuracaoVariacaoCambial(CentroResultado centro)
        {
            if (liquidacoes != null)
            {
                DateTime data;
                decimal valor;
                ContaDeApuracao conta;
                foreach (KeyValuePair<DateTime,decimal> item in liquidacoes)
                {
                    data = item.Key;
                    valor = item.Value;
                    if (valor != 0.00M)
                    {
                        conta = valor > 0 ?
                            Config.ContaVariacaoCambialAtivaEx :
                            Config.ContaVariacaoCambialPassivaEx;

                        // Runs before ValidarConta, so a missing configured account gets this
                        // message instead of the generic one.
                        CrivoContaVariacaoCambialObrigatoria(conta);

                        ValidarConta(conta);
                        ValidarCentro(centro);
                        ValidarData(data);

                        DadosPreLancamentos.Rows.Add(
                            data,
                            conta.EKey,
                            centro.EKey,
                            Math.Abs(valor),
                            MontarHistorico(),
                            EmpresaExportadora.Codigo);
                    }
                }
            }
        }

        private void CrivoContaVariacaoCambialObrigatoria(ContaDeApuracao conta)
        {
            if (conta == null)
            {
                Thread.Exception.Raise("OfficeManager", 2,
                    "Não foram encontrados parâmetros de variação cambial. " +
                    "Verifique a configuração da apuração de resultados.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// This column order is the positional order used by both Rows.Add calls.
        /// </summary>
        private DataTable DefinirEsquemaTabelaDadosPreLancamentos()
        {
            DataTable ret = new DataTable();
            ret.Columns.Add("Data", typeof(DateTime));
            ret.Columns.Add("ContaApuracao", typeof(string));
            ret.Columns.Add("CentroApuracao", typeof(string));
            ret.Columns.Add("Valor", typeof(decimal));
            ret.Columns.Add("Historico", typeof(string));
            ret.Columns.Add("FiltroEmpresa", typeof(string));
            return ret;
        }

        /// <summary>
        /// The result holds exactly one table.
        /// </summary>
        private DataSet Entregar()
        {
            DataSet ret = new DataSet();
            ret.Tables.Add(DadosPreLancamentos);
            return ret;
        }
    }


}
