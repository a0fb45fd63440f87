using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using ConfiguracaoEscritaFiscal = PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ConfiguracaoEscritaFiscal;
using ConfiguracaoNotasFiscais = PelsaZa.SGE.Entidade.ConfiguracaoNotasFiscais;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{

    /// <summary>
    /// Representa cada um dos blocos presentes no EFD SPED/PIS Cofins.
    /// </summary>
    public abstract class ModeloBloco : BrabevexControlSv
    {

        #region Delegates

        /// <summary>
        /// A delegate that produces the text of one register line, without the line break, for use
        /// with GerarRegistroBloco.
        /// </summary>
        protected delegate string GeradorRegistro();

        #endregion Delegates

        #region Constantes

        protected const string TIPO_ITEM_SERVICOS = "09";

        #endregion Constantes

        #region Membros

        private BuilderSpedPisCofins _builder;
        /// <summary>
        /// Maps each register key to the number of lines written under that key. Both
        /// QuantidadeLinhasBloco and ContarRegistroBloco depend on these values being ints.
        /// </summary>
        public SortedList registrosBloco = new SortedList();
        private ConfiguracaoEscritaFiscal _configEF = null;
        private ConfiguracaoNotasFiscais _configNF = null;
        private PelsaZa.SGE.Entidade.Empresa _empresaCorrente = null;
        private PelsaZa.SGE.Entidade.Empresa _empresaEmQuestao = null;
        private PelsaZa.SGE.Entidade.Empresas _empresasProcessamento = null;
        private Hashtable mapaCFOpNaturezaBaseCalculoCredito = new Hashtable();
        /// <summary>
        /// Lista de mensagens que ocorreram durante a construcao do registro do bloco.
        /// </summary>
        protected ArrayList info = new ArrayList();

        #endregion Membros

        #region Construtor

        public ModeloBloco(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder)
            : base(brabevexPbk)
        {
            _builder = builder;

            // The CFOP map is filled in the constructor, so each block instance has its own copy
            // of the map.
            IniciarMapaCFOpNaturezaBaseCalculoCredito();
        }

        #endregion Construtor

        #region Métodos Abstratos

        public abstract string GerarArquivo(DataTable dt);

        public abstract void GerarRegistros(DataTable dt);

        #endregion Métodos Abstratos

        #region Propriedades

        public BuilderSpedPisCofins Builder
        {
            get { return _builder; }
        }

        /// <summary>
        /// Obtém a configuração da escrita fiscal.
        /// </summary>
        protected ConfiguracaoEscritaFiscal ConfigEF
        {
            get
            {
                // The configuration is loaded once per instance, for the current company rather
                // than for the company being iterated. If it does not exist, the field is reset to
                // null, so the next access tries the load again, and an exception is thrown.
                if (_configEF == null)
                {
                    _configEF = new ConfiguracaoEscritaFiscal(brabevexPb);
                    _configEF.Empresa = EmpresaCorrente;
                    if (!_configEF.Exists())
                    {
                        _configEF = null;
                        Thread.Exception.Raise("OfficeManager", 2, "Não foi encontrada a configuração da escrita fiscal da empresa " + EmpresaCorrente.PsFormat());
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                return _configEF;
            }
        }

        /// <summary>
        /// Obtém a configuração das notas fiscais.
        /// </summary>
        protected ConfiguracaoNotasFiscais ConfigNF
        {
            get
            {
                // This follows the same lazy-load rule as ConfigEF: it is loaded once for the
                // current company, reset to null and thrown on when it is missing.
                if (_configNF == null)
                {
                    _configNF = new ConfiguracaoNotasFiscais(brabevexPb);
                    _configNF.EmpresaConfiguracao = EmpresaCorrente;
                    if (!_configNF.Exists())
                    {
                        _configNF = null;
                        Thread.Exception.Raise("OfficeManager", 2, "Não foi encontrada a configuração da escrita fiscal da empresa " + EmpresaCorrente.PsFormat());
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                return _configNF;
            }
        }

        /// <summary>
        /// Empresa em uso.
        /// </summary>
        protected PelsaZa.SGE.Entidade.Empresa EmpresaCorrente
        {
            get
            {
                // The current company is looked up once and cached for the lifetime of this
                // instance.
                if (_empresaCorrente == null)
                {
                    _empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
                }
                return _empresaCorrente;
            }
        }

        /// <summary>
        /// Empresa usada dentro de uma iteração.
        /// </summary>
        protected PelsaZa.SGE.Entidade.Empresa EmpresaEmQuestao
        {
            // This is set by the block while it loops over EmpresasProcessamento. All the
            // EmpresaEmQuestao getters read it and assume it is not null.
            get { return _empresaEmQuestao; }
            set { _empresaEmQuestao = value; }
        }

        /// <summary>
        /// Lista de empresas a processar: a matriz e filiais.
        /// </summary>
        public PelsaZa.SGE.Entidade.Empresas EmpresasProcessamento
        {
            get
            {
                // The list holds the head office and its branches, sorted by branch, and it is
                // loaded only once. An empty result throws, so every block assumes there is at
                // least one company to process.
                if (_empresasProcessamento == null)
                {
                    _empresasProcessamento = new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComFiliais(EmpresaCorrente);
                    _empresasProcessamento.SortByFilial(true);
                    _empresasProcessamento.LoadSet();
                    if (!_empresasProcessamento.HasObjects)
                    {
                        throw new InvalidOperationException();
                    }
                }
                return _empresasProcessamento;
            }
        }

        /// <summary>
        /// Propriedade que retorna o número de linhas do bloco.
        /// </summary>
        public virtual int QuantidadeLinhasBloco
        {
            get
            {
                int quantidadeLinhasBloco = 0;
                foreach (string key in registrosBloco.Keys)
                {
                    // Each value is the number of lines written under one register key, so the
                    // block total is the sum over all keys. Example: {"0150": 3, "0200": 5} gives
                    // 8.
                    quantidadeLinhasBloco += (int)registrosBloco[key];
                }
                return quantidadeLinhasBloco;
            }
        }

        protected string EmpresaEmQuestaoCNPJ
        {
            get
            {
                // Any CNP length other than 11 or 14 only adds a message. It does not stop the
                // file from being generated.
                if (EmpresaEmQuestao.Pessoa.CNP.Length != 14 && EmpresaEmQuestao.Pessoa.CNP.Length != 11)
                {
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Empty, string.Format("Entidade: {0}", EmpresaEmQuestaoNomeRazaoSocial), "O CNP da entidade está incorreto.");
                }
                string cnpj = string.Empty;
                // Only a 14-character CNP is returned. An 11-character CPF passes the check above
                // without a message but still comes back empty here.
                if (EmpresaEmQuestao.Pessoa.CNP.Length == 14)
                {
                    cnpj = EmpresaEmQuestao.Pessoa.CNP;
                }
                return cnpj;
            }
        }

        protected string EmpresaEmQuestaoInscricaoEstadual
        {
            get
            {
                string inscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(EmpresaEmQuestao.Pessoa.InscrEstadual.Trim());
                // The registration is compared after formatting is removed. Anything longer than
                // 14 characters is reported, but the value is still returned as it is.
                if (inscricaoEstadual.Length > 14)
                {
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Empty, string.Format("Entidade: {0} {1}", EmpresaEmQuestaoNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EmpresaEmQuestaoCNPJ)), "A Inscrição Estadual da entidade está incorreta.");
                }
                return inscricaoEstadual;
            }
        }

        protected string EmpresaEmQuestaoInscricaoMunicipal
        {
            get { return ObterSubstring255(EmpresaEmQuestao.Pessoa.InscrMunicipal.Trim()); }
        }

        protected string EmpresaEmQuestaoMunicipioCodigoIBGE
        {
            get
            {
                string municipioCodigoIBGE = EmpresaEmQuestao.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
                // The IBGE municipality code must have exactly 7 characters. Other lengths are
                // reported and returned unchanged.
                if (municipioCodigoIBGE.Length != 7)
                {
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Empty, string.Format("Entidade: {0}", EmpresaEmQuestaoNomeRazaoSocial), "O código IBGE do município informado no endereço da entidade está incorreto.");
                }
                return municipioCodigoIBGE;
            }
        }

        protected string EmpresaEmQuestaoNomeRazaoSocial
        {
            get
            {
                string nomeRazaoSocial = EmpresaEmQuestao.Pessoa.RazaoSocial.Trim();
                // When the legal name is blank, the person's name is used instead, and the result
                // is cut to the 255-character field limit.
                if (nomeRazaoSocial == string.Empty)
                {
                    nomeRazaoSocial = EmpresaEmQuestao.Pessoa.Nome.Trim();
                }
                return ObterSubstring255(nomeRazaoSocial);
            }
        }

        protected string EmpresaEmQuestaoSuframa
        {
            get
            {
                string suframa = EmpresaEmQuestao.Pessoa.Suframa;
                // An empty Suframa value is valid and is not reported. Only a non-empty value with
                // a length other than 9 is reported.
                if (suframa != string.Empty)
                {
                    if (suframa.Length != 9)
                    {
                        AdicionarInfo("REGISTRO 0000", string.Empty, string.Empty, string.Format("Entidade: {0} {1}", EmpresaEmQuestaoNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EmpresaEmQuestaoCNPJ)), "A inscrição da entidade na Suframa está incorreta.");
                    }
                }
                return suframa;
            }
        }

        protected string EmpresaEmQuestaoUF
        {
            get
            {
                string uf = EmpresaEmQuestao.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
                // The state abbreviation must have exactly 2 characters. Other lengths are
                // reported but still returned.
                if (uf.Length != 2)
                {
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Empty, string.Format("Entidade: {0} {1}", EmpresaEmQuestaoNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EmpresaEmQuestaoCNPJ)), "A sigla da UF informado no endereço da entidade está incorreta.");
                }
                return uf;
            }
        }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Adincionar informacao que ocorreu na criacao do bloco.
        /// </summary>
        /// <param name="status">Status</param>
        /// <param name="notaFiscal">Nota Fiscal</param>
        /// <param name="empresa">Empresa</param>
        /// <param name="descricao">Descrição</param>
        /// <param name="detalhes">Detalhes</param>
        public void AdicionarInfo(string status, string notaFiscal, string empresa, string descricao, string detalhes)
        {
            // Each message is an object array in the fixed order status, invoice number, company,
            // description, details. Code that reads info relies on this position order.
            info.Add(new object[5] { status, notaFiscal, empresa, descricao, detalhes });
        }

        /// <summary>
        /// Determina a natureza de base de cálculo de crédito para um determinado CFOp.
        /// </summary>
        /// <param name="cfop">CFOp a partir do qual será determinado a natureza de base de cálculo de crédito.</param>
        /// <param name="numero">Número da nota fiscal.</param>
        /// <param name="empresa">Nome da empresa.</param>
        /// <returns>Natureza da base de cálculo de crédito.</returns>
        protected string DeterminarNaturezaBaseCalculoCredito(CFOp cfop, int numero, string empresa)
        {
            // CFOP codes that are not in the map do not stop processing. They add a message and
            // return an empty nature, and the caller writes that empty value.
            if (mapaCFOpNaturezaBaseCalculoCredito.ContainsKey(cfop.Codigo))
            {
                return mapaCFOpNaturezaBaseCalculoCredito[cfop.Codigo].ToString();
            }
            else
            {
                AdicionarInfo("NOTA FISCAL DE ENTRADA", numero.ToString(), empresa, "Natureza de Base de Cálculo de Crédito indefinida para o CFOp de código " + cfop.Codigo, string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Cria o mapeamento do CFOp com a natureza de base de cálculo de crédito.
        /// </summary>
        private void IniciarMapaCFOpNaturezaBaseCalculoCredito()
        {
            // The map is a fixed table keyed by the CFOP code string, with the two-digit nature
            // code of the credit base as the value. Hashtable.Add throws on a duplicate key, so
            // every code may appear only once. The Clear call keeps a repeated call from failing
            // on keys that are already present.
            mapaCFOpNaturezaBaseCalculoCredito.Clear();
            mapaCFOpNaturezaBaseCalculoCredito.Add("1102", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1113", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1117", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1118", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1121", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1251", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1403", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1652", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2102", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2113", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2117", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2118", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2121", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2251", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2403", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2652", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3102", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3251", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3652", "01");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1101", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1111", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1116", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1120", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1122", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1126", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1128", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1401", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1407", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1556", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1651", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1653", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2101", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2111", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2116", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2120", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2122", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2126", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2128", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2401", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2407", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2556", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2651", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2653", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3101", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3126", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3128", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3556", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3651", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3653", "02");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1124", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1125", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1302", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2302", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1933", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2124", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2125", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2933", "03");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1252", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1253", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1254", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1255", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1256", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1257", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2252", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2253", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2254", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2255", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2256", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2257", "04");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1352", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1353", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1354", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1355", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1356", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1360", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1932", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2352", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2353", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2354", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2355", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2356", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2932", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3352", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3353", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3356", "07");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1201", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1202", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1203", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1204", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1410", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1411", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1660", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1661", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1662", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2201", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2202", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2410", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2411", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2660", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2661", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2662", "12");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1922", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2922", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1351", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2351", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("3351", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("1949", "13");
            mapaCFOpNaturezaBaseCalculoCredito.Add("2949", "13");
        }

        /// <summary>
        /// Formata o código do serviço de acordo com o leiaute do SPED PIS/Cofins (atribui prefixo 'S').
        /// </summary>
        /// <param name="codigo">Código do serviço.</param>
        /// <returns>Retorna o código do serviço formatado.</returns>
        protected string FormatarCodigoServico(string codigo)
        {
            // Service codes get an "S" prefix. Example: "123" becomes "S123".
            return "S" + codigo;
        }

        /// <summary>
        /// Formata valor e data de acordo com o leiaute do SPED PIS/Cofins.
        /// </summary>
        /// <param name="data">Data que será formatada.</param>
        /// <returns>Retorna data no formato MMAAAA (sem pontos, sem barras, sem hífens).</returns>
        protected string FormatarMesAno(DateTime data)
        {
            // Produces month and year with no separators. Example: the third month of a year gives
            // "03" followed by the four-digit year.
            return data.ToString("MMyyyy");
        }

        /// <summary>
        /// Formata valor e data de acordo com o leiaute do SPED PIS/Cofins.
        /// </summary>
        /// <param name="data">Data que será formatada.</param>
        /// <returns>Retorna data no formato DDMMAAAA (sem pontos, sem barras, sem hífens).</returns>
        protected string FormatarValor(DateTime data)
        {
            // This overload takes a date, not a value, and produces day, month and four-digit year
            // with no separators.
            return data.ToString("ddMMyyyy");
        }

        /// <summary>
        /// Formata valores decimais dentro do padrão para o SPED PIS/Cofins.
        /// </summary>
        /// <param name="valor">Valor decimal que será formatado.</param>
        /// <returns>String representando o valor passado no argumento formatado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected string FormatarValor(decimal valor)
        {
            return FormatarValor(valor, 2);
        }

        /// <summary>
        /// Formata valores decimais dentro do padrão para o SPED PIS/Cofins.
        /// </summary>
        /// <param name="valor">Valor decimal que será formatado.</param>
        /// <param name="casasDecimais">Número de casas decimais de precisão.</param>
        /// <returns>String representando o valor passado no argumento formatado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected string FormatarValor(decimal valor, int casasDecimais)
        {
            // The format pattern is built as "0" followed by a point and one zero per decimal
            // place. Example: with 2 places the pattern is "0.00", so 1234.5 becomes "1234.50" and
            // 0 becomes "0.00". With 0 or a negative count the value is rounded to a whole number.
            // The decimal separator comes from the current culture, because ToString is called
            // without a provider.
            string format = "0";
            if (casasDecimais > 0)
            {
                format += ".";
                for (int i = 0; i < casasDecimais; ++i)
                {
                    format += "0";
                }
            }
            return valor.ToString(format);
        }

        /// <summary>
        /// Gera o registro do bloco.
        /// </summary>
        /// <param name="geradorRegistro">Delegado geradorRegistro.</param>
        /// <param name="key">Key com a que será utilizada para somar no map.</param>
        /// <returns>Registro formatado.</returns>
        protected string GerarRegistroBloco(GeradorRegistro geradorRegistro, string key)
        {
            // The line is counted before the generator delegate runs, so if the delegate throws,
            // the count for this key has already gone up and QuantidadeLinhasBloco includes a line
            // that was never written.
            ContarRegistroBloco(key);
            string registro = geradorRegistro();
            return String.Format("{0}{1}", registro, Environment.NewLine);
        }

        /// <summary>
        /// Conta um registro no bloco.
        /// </summary>
        /// <param name="key">Key do registro.</param>
        protected void ContarRegistroBloco(string key)
        {
            if (registrosBloco.Contains(key))
            {
                // SortedList stores the counts as boxed ints, so each one is unboxed, incremented
                // and stored again. The first occurrence of a key starts at 1.
                registrosBloco[key] = (int)registrosBloco[key] + 1;
            }
            else
            {
                registrosBloco.Add(key, 1);
            }
        }

        /// <summary>
        /// Obtém substring.
        /// </summary>
        /// <param name="valor">Valor original.</param>
        /// <param name="maxLength">Tamanho máximo.</param>
        /// <returns>Valor do campo.</returns>
        protected string ObterSubstring(string valor, int maxLength)
        {
            // A null value becomes an empty string. Line breaks are removed, and "|" and tabs
            // become spaces, because "|" separates fields in the file. The cut to maxLength
            // happens before the replacements and the final trim, so the result can be shorter
            // than maxLength but never longer.
            if (valor == null) return string.Empty;
            else return ManipuladorString.ObterSubstring(valor, maxLength).Trim().Replace(Environment.NewLine, string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("|", " ").Replace("\t", " ").Trim();
        }

        /// <summary>
        /// Obtém substring de tamanho máximo 255.
        /// </summary>
        /// <param name="valor">Valor original.</param>
        /// <returns>Valor do campo.</returns>
        protected string ObterSubstring255(string valor)
        {
            return ObterSubstring(valor, 255);
        }

        protected string ObterBairro(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            return ObterSubstring255(pessoa.EnderecoPessoa.Bairro.Trim());
        }

        protected string ObterComplemento(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            return ObterSubstring255(pessoa.EnderecoPessoa.Complemento.Trim());
        }

        protected string ObterInscricaoEstadual(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string inscricaoEstadual = string.Empty;
            // A participant gets a state registration only when its BACEN country code is
            // Brazil's, and the code is accepted both with and without the leading zero. For
            // foreign participants this field is left empty.
            if (ObterCodigoPais(pessoa) == "01058" || ObterCodigoPais(pessoa) == "1058")
            {
                inscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(pessoa.InscrEstadual.Trim());
                if (inscricaoEstadual.Length > 14)
                {
                    AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "A Inscrição Estadual do participante está incorreta.");
                }
                // The text "ISENTO" is written as an empty field rather than as a registration.
                // This check runs after the length check, so a long "ISENTO" value would not
                // trigger that check anyway.
                if (inscricaoEstadual.ToUpper() == "ISENTO")
                {
                    inscricaoEstadual = string.Empty;
                }
            }
            return inscricaoEstadual;
        }

        protected string ObterInscricaoMunicipal(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            // This is the only participant getter here that accepts a null person. It returns the
            // raw registration without trimming or cutting it.
            return pessoa != null ? pessoa.InscrMunicipal : string.Empty;
        }

        protected string ObterLogradouro(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            return ObterSubstring255(pessoa.EnderecoPessoa.Logradouro.Trim()).Trim();
        }

        protected string ObterNumero(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            return ObterSubstring255(pessoa.EnderecoPessoa.Numero.ToString());
        }

        protected string ObterSuframa(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string suframa = pessoa.Suframa;
            // As for the company, an empty Suframa value is accepted, and only a non-empty value
            // that is not 9 characters long is reported.
            if (suframa != string.Empty)
            {
                if (suframa.Length != 9)
                {
                    AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "A inscrição do participante na Suframa está incorreta.");
                }
            }
            return suframa;
        }

        protected string ObterCPF(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            // The CNP length is checked only for Brazilian participants. An 11-character CNP is
            // taken as a CPF. The CNPJ field is filled only by ObterCNPJ, and only for a
            // 14-character CNP, so any other length leaves both fields empty.
            if (ObterCodigoPais(pessoa) == "01058" || ObterCodigoPais(pessoa) == "1058")
            {
                if (pessoa.CNP.Length != 14 && pessoa.CNP.Length != 11)
                {
                    AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "O CNP do participante está incorreto.");
                }
            }
            string cpf = string.Empty;
            if (pessoa.CNP.Length == 11)
            {
                cpf = pessoa.CNP;
            }
            return cpf;
        }

        protected string ObterCNPJ(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            return ObterCNPJ(pessoa, true);
        }

        protected string ObterCNPJ(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa, bool verificarCNP)
        {
            string cnpj = string.Empty;
            if (pessoa != null)
            {
                if (verificarCNP)
                {
                    if (ObterCodigoPais(pessoa) == "01058" || ObterCodigoPais(pessoa) == "1058")
                    {
                        if (pessoa.CNP.Length != 14 && pessoa.CNP.Length != 11)
                        {
                            AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "O CNP do participante está incorreto.");
                        }
                    }
                }
                // Only a 14-character CNP is returned as a CNPJ. Eleven-character CPFs and values
                // of any other length give an empty string.
                if (pessoa.CNP.Length == 14)
                {
                    cnpj = pessoa.CNP;
                }
            }
            return cnpj;
        }

        private int ObterNivel(string estrutura)
        {
            // The level is one more than the number of dots in the account structure. Example:
            // "1.2.03" has two dots, so the level is 3, and a structure with no dots is level 1.
            return 1 + Regex.Matches(estrutura, @"\.").Count;
        }

        protected string ObterRazaoSocial(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string razaoSocial = pessoa.RazaoSocial.Trim();
            if (razaoSocial == string.Empty)
            {
                razaoSocial = pessoa.Nome.Trim();
            }
            return ObterSubstring255(razaoSocial);
        }

        protected string ObterTipoItem(Material material)
        {
            // The item type falls back to the material's group and then up the chain of parent
            // groups. A message is added only when no level has a type, and in that case the
            // result is empty.
            string tipoItem = material.TipoItem;
            if (tipoItem == string.Empty)
            {
                tipoItem = ObterTipoItem(material.Grupo);
                if (tipoItem == string.Empty)
                {
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Empty, string.Format("Material: {0} {1}", material.Codigo, material.Descricao), "O tipo do item não foi informado.");
                }
            }
            return tipoItem;
        }

        protected string ObterTipoItem(GrupoMateriais grupo)
        {
            string tipoItem = string.Empty;
            // The recursion stops at the first group that has a type or at a null parent, so a
            // group chain without types returns an empty string.
            if (grupo != null)
            {
                tipoItem = grupo.TipoItem;
                if (tipoItem == string.Empty)
                {
                    tipoItem = ObterTipoItem(grupo.GrupoPai);
                }
            }
            return tipoItem;
        }

        protected string ObterCodigoMunicipio(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string codigoMunicipio = string.Empty;
            if (ObterCodigoPais(pessoa) == "01058" || ObterCodigoPais(pessoa) == "1058")
            {
                codigoMunicipio = pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
                if (codigoMunicipio.Length != 7)
                {
                    AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "O código IBGE do município do endereço do participante está incorreto.");
                }
            }
            else codigoMunicipio = "9999999";
            return codigoMunicipio;
        }

        protected string ObterCodigoPais(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string codigoPais = string.Empty;
            if (pessoa != null)
            {
                // A missing address or a missing country adds a message and returns an empty code.
                // A null person returns an empty code without any message. Many getters call this
                // method more than once per participant, so the same message can be added several
                // times.
                if (pessoa.EnderecoPessoa == null || pessoa.EnderecoPessoa.PaisEndereco == null)
                {
                    AdicionarInfo("REGISTRO C115/D161", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "O país do participante está incorreto.");
                }
                else
                {
                    codigoPais = pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN;
                    if (codigoPais == string.Empty)
                    {
                        AdicionarInfo("REGISTRO C115/D161", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "O código BACEN do país do participante está incorreto.");
                    }
                }
            }
            return codigoPais;
        }

        protected string ObterUF(global::PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
        {
            string uf = string.Empty;
            // The state abbreviation is filled only for Brazilian participants. Foreign
            // participants get an empty field.
            if (ObterCodigoPais(pessoa) == "01058" || ObterCodigoPais(pessoa) == "1058")
            {
                uf = pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
                if (uf.Length != 2)
                {
                    AdicionarInfo("REGISTRO 0150", string.Empty, string.Empty, string.Format("Participante: {0}", ObterRazaoSocial(pessoa)), "UF do endereço do participante está incorreta.");
                }
            }
            return uf;
        }

        /// <summary>
        /// Instancia o registro Registro0600 com atributos obtidos do objeto da classe CentroResultado.
        /// </summary>
        /// <param name="centro">Centro de custo a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0600 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0600 WrapCentroResultado(CentroResultado centro)
        {
            if (centro == null) throw new ArgumentNullException();
            // Account and cost-centre registers are created under register 0001 of block 0, so
            // Builder.Bloco0 must already exist when they are wrapped.
            Registro0600 registro = new Registro0600(Builder.Bloco0.R0001);
            registro.Codigo = centro.Estrutura;
            registro.DataInclusao = centro.BrabevexRgDt;
            registro.Descricao = centro.Descricao;
            return registro;
        }

        private string WrapCodigoServico(ServicoPadronizado servico)
        {
            string codigoServico = string.Empty;
            if (servico != null && servico.ClassificacaoServico != null)
            {
                // Every character that is not a digit is removed from the classification
                // structure. Example: "01.02" becomes "0102".
                codigoServico = Regex.Replace(servico.ClassificacaoServico.Estrutura, "[^0-9]", string.Empty);
            }
            return codigoServico;
        }

        /// <summary>
        /// Instancia o registro Registro0500 com atributos obtidos do objeto da classe Conta (referente a um ativo, passivo, receita ou despesa).
        /// </summary>
        /// <param name="conta">Conta (contábil) a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0500 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0500 WrapContaContabil(Conta conta)
        {
            if (conta == null) throw new ArgumentNullException();
            Registro0500 registro = new Registro0500(Builder.Bloco0.R0001);
            registro.Codigo = conta.Estrutura;
            registro.DataInclusao = conta.BrabevexRgDt;
            registro.Descricao = conta.Descricao;
            registro.NaturezaConta = conta.GrupoConta.TipoAtivoPassivo;
            registro.Nivel = (short)ObterNivel(conta.Estrutura);
            // An account of detail type "D" is written as an analytic account ("A"). Every other
            // type is written as synthetic ("S").
            registro.Tipo = (conta.TipoDetalheTotalizador == "D" ? "A" : "S");
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe ItemNFEProduto.
        /// </summary>
        /// <param name="item">Item de Entrada (Produto) a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapMaterial(ItemNFEProduto item)
        {
            if (item == null) throw new ArgumentNullException();
            // Item, unit and participant registers are created without a parent, unlike registers
            // 0500 and 0600.
            Registro0200 registro = new Registro0200(null);
            if (item.MaterialItem != null)
            {
                registro.Codigo = item.MaterialItem.Codigo;
                registro.Tipo = ObterTipoItem(item.MaterialItem);
            }
            registro.NCM = item.ClassificacaoFiscalItem.CodigoFiscal;
            registro.Descricao = item.DescricaoMaterial;
            registro.Genero = item.ClassificacaoFiscalItem.Genero;
            registro.Unidade = item.UnidadeCompra.Codigo;
            if (item.MaterialItem != null) registro.AliquotaICMS = item.MaterialItem.AliquotaICMS;
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe ItemSaidaProdutoNotaFiscalServico.
        /// </summary>
        /// <param name="item">Item de Saída (Produto) a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapMaterial(ItemNFSProduto item)
        {
            if (item == null) throw new ArgumentNullException();
            Registro0200 registro = new Registro0200(null);
            if (item.MaterialItem != null)
            {
                registro.Codigo = item.MaterialItem.Codigo;
                registro.Tipo = ObterTipoItem(item.MaterialItem);
            }
            registro.NCM = item.ClassificacaoFiscalItem.CodigoFiscal;
            registro.Descricao = item.DescricaoMaterial;
            registro.Genero = item.ClassificacaoFiscalItem.Genero;
            registro.Unidade = item.UnidadeItem.Codigo;
            if (item.MaterialItem != null) registro.AliquotaICMS = item.MaterialItem.AliquotaICMS;
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe Material ou MaterialGeral.
        /// </summary>
        /// <param name="material">Material ou Material Geral a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapMaterial(Material material)
        {
            if (material == null) throw new ArgumentNullException();
            Registro0200 registro = new Registro0200(null);
            registro.Codigo = material.Codigo;
            // The item type goes through ObterTipoItem, so a material without a type anywhere in
            // its group chain adds a message and writes an empty type.
            registro.Tipo = ObterTipoItem(material);
            registro.Descricao = material.Descricao;
            registro.Unidade = material.UnidadeCompra.Codigo;
            registro.AliquotaICMS = material.AliquotaICMS;
            if (material.ClassificacaoFiscalMaterial != null)
            {
                registro.NCM = material.ClassificacaoFiscalMaterial.CodigoFiscal;
                registro.Genero = material.ClassificacaoFiscalMaterial.Genero;
            }
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0150 com atributos obtidos do objeto da classe Pessoa.
        /// </summary>
        /// <param name="participante">Pessoa física ou empresa a partir do qual os atributos serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0150 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0150 WrapParticipante(global::PelsaZa.OfficeManager.Entidade.Pessoa participante)
        {
            if (participante == null) throw new ArgumentNullException();
            Registro0150 registro = new Registro0150(null);
            registro.Bairro = ObterBairro(participante);
            registro.CNPJ = ObterCNPJ(participante);
            // The participant code is the person's AutoId, so it is the same in every file
            // generated for the same person.
            registro.Codigo = participante.AutoId.ToString();
            registro.Complemento = ObterComplemento(participante);
            registro.CPF = ObterCPF(participante);
            registro.InscricaoEstadual = ObterInscricaoEstadual(participante);
            registro.Logradouro = ObterLogradouro(participante);
            registro.MunicipioCodigoIBGE = ObterCodigoMunicipio(participante);
            registro.NomeRazaoSocial = ObterRazaoSocial(participante);
            registro.Numero = ObterNumero(participante);
            registro.PaisCodigo = ObterCodigoPais(participante);
            registro.Suframa = ObterSuframa(participante);
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe ItemNFEServico.
        /// </summary>
        /// <param name="item">Item (do tipo Serviço) de NFE a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapServico(ItemNFEServico item)
        {
            if (item == null) throw new ArgumentNullException();
            Registro0200 registro = new Registro0200(null);
            if (item.ServicoItem != null)
            {
                registro.Codigo = FormatarCodigoServico(item.ServicoItem.Codigo);
            }
            registro.Descricao = item.DescricaoServico;
            // All services use the fixed item type "09", whatever is set on the service.
            registro.Tipo = TIPO_ITEM_SERVICOS;
            registro.Unidade = item.UnidadeItem.Codigo;
            registro.CodigoServico = WrapCodigoServico(item.ServicoItem);
            //Pode estar nulo, por exemplo, em Notas do Tipo Serviço que estão com status de DIGITADO, onde os itens ainda não foram preenchidos.
            if (item.ClassificacaoFiscal != null)
            {
                registro.NCM = item.ClassificacaoFiscal.CodigoFiscal;
                registro.Genero = item.ClassificacaoFiscal.Genero;
            }
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe ItemSaidaServicoNotaFiscalServico.
        /// </summary>
        /// <param name="item">Item de prestação de serviço de NFS a partir do qual os dados do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapServico(ItemNFSServico item)
        {
            if (item == null) throw new ArgumentNullException();
            Registro0200 registro = new Registro0200(null);
            registro.Codigo = FormatarCodigoServico(item.ServicoItem.Codigo);
            registro.Descricao = item.ServicoItem.Descricao;
            registro.Tipo = TIPO_ITEM_SERVICOS;
            registro.Unidade = item.UnidadeItem.Codigo;
            registro.CodigoServico = WrapCodigoServico(item.ServicoItem);
            // Pode estar nulo, por exemplo, em Notas do Tipo Serviço que estão com status de DIGITADO, onde os itens ainda não foram preenchidos.
            if (item.ClassificacaoFiscal != null)
            {
                registro.NCM = item.ClassificacaoFiscal.CodigoFiscal;
                registro.Genero = item.ClassificacaoFiscal.Genero;
            }
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0200 com atributos obtidos do objeto da classe ServicoPadronizado.
        /// </summary>
        /// <param name="servico">Serviço a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0200 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0200 WrapServico(ServicoPadronizado servico)
        {
            if (servico == null) throw new ArgumentNullException();
            Registro0200 registro = new Registro0200(null);
            registro.Codigo = FormatarCodigoServico(servico.Codigo);
            registro.Descricao = servico.Descricao;
            registro.Tipo = TIPO_ITEM_SERVICOS;
            registro.Unidade = servico.Unidade.Codigo;
            registro.CodigoServico = WrapCodigoServico(servico);
            if (servico.ClassificacaoFiscal != null)
            {
                registro.NCM = servico.ClassificacaoFiscal.CodigoFiscal;
                registro.Genero = servico.ClassificacaoFiscal.Genero;
            }
            return registro;
        }

        /// <summary>
        /// Instancia o registro Registro0190 com atributos obtidos do objeto da classe Unidade.
        /// </summary>
        /// <param name="unidade">Unidade de medida a partir do qual os atributos do registro serão obtidos.</param>
        /// <returns>Retorna o objeto da classe Registro0190 instanciado e configurado de acordo com o leiaute do SPED PIS/Cofins.</returns>
        protected Registro0190 WrapUnidade(Unidade unidade)
        {
            if (unidade == null) throw new ArgumentNullException();
            Registro0190 registro = new Registro0190(null);
            registro.Codigo = unidade.Codigo;
            registro.Descricao = unidade.Descricao;
            return registro;
        }

        /// <summary>
        /// Faz a conversão do indicador de redução ou acréscimo de base de cálculo utilizado no leiaute do arquivo.
        /// </summary>
        /// <param name="reducaoAcrescimo">Informação que identifica a se o ICMS Ajuste é de Redução ou Acréscimo.</param>
        /// <returns>Retorna o indicador de operação de redução ou acréscimo ("0" ou "1").</returns>
        protected string WrapReducaoAcrescimo(string reducaoAcrescimo)
        {
            // Only "R" maps to "0". Every other value, including an empty one, maps to "1".
            return (reducaoAcrescimo == "R" ? "0" : "1");
        }

        /// <summary>
        /// Faz a conversão do indicador de natureza cumulativa entre empresas do Lucro Real e do Lucro Presumido.
        /// </summary>
        /// <param name="indicadorNaturezaCumulativa">Indicador de natureza cumulativa.</param>
        /// <returns>Retorna o indicador de natureza cumulativa que corresponde ao leiaute do SPED Pis Cofins ("12" ou "08").</returns>
        protected string WrapIndicadorNaturezaCumulativa(string indicadorNaturezaCumulativa)
        {
            // Only "1" maps to "12". Every other value maps to "08".
            return (indicadorNaturezaCumulativa == "1" ? "12" : "08");
        }

        #endregion Métodos

    }
}
