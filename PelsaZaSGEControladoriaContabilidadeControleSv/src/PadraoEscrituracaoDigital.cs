/*
 * Builds a pipe-delimited SPED accounting bookkeeping (ECD) text for the current company and
 * period, together with an informative balance report, and stores both in the session.
 * GerarArquivoED runs the setup checks and then calls the Registro_* builders in file order. Each
 * builder returns its record lines and bumps shared per-record and per-block counters, so the
 * closing records 0990, I990, J990, 9900, 9990 and 9999 must be built after everything they count.
 * Balances come from the balancete service and journal entries from the launch tables, both read
 * as DataSets. The total line count is only known at the end, so it is first written as a
 * placeholder and substituted once every block is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;


namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    /// <summary>
    /// Counters and the report accumulate across builder calls and nothing resets them, so one
    /// instance produces one file; a second generation needs a fresh instance.
    /// </summary>
    public class PadraoEscrituracaoDigital : BrabevexControlSv
    {
        private PelsaZa.SGE.ControleSv.ControleEmpresa _ctrlEmpresa;
        private DateTime _dtInicial;
        private DateTime _dtFinal;
        private string _NumeroOrderm;
        private string _IndicadorSituacaoEspecial;
        private bool _GerarRegistroEncerramento;
        private string _Consolidacao;
        private System.Text.StringBuilder tempPlanoConta;
        private int _Nivel;
        private RelatorioInformativoECD _RelatorioInformativo;
        private string _versaoLayout;
        private string _estruturaContaPatrimonioLiquido;
        private Hashtable hasI050 = new Hashtable();
        private Hashtable hasI155 = new Hashtable();


        /// <summary>
        /// Placeholder written where the file's total line count belongs, in I030, J900 and 9999.
        /// GerarArquivoED replaces every occurrence with the sum of the four block counters once
        /// the whole text is built.
        /// </summary>
        private readonly string totalLinhasArquivo = "#TLA#";
        private readonly string Pipe = "|";

        /// <summary>
        /// Lines written per block. Each closing record (0990, I990, J990, 9990) counts itself
        /// before printing its block's counter, and the sum of all four is the file's total line
        /// count.
        /// </summary>
        int contBloco0 = 0;
        int contBlocoI = 0;
        int contBlocoJ = 0;
        int contBloco9 = 0;

        /// <summary>
        /// Occurrences of each record type, printed by Registro_9900 one line per type. A record's
        /// builder must run before Registro_9900 for its count there to be right.
        /// </summary>
        private int contReg0000 = 0;
        private int contReg0001 = 0;
        private int contReg0007 = 0;
        private int contReg0990 = 0;
        private int contRegI001 = 0;
        private int contRegI010 = 0;
        private int contRegI030 = 0;
        private int contRegI050 = 0;
        private int contRegI051 = 0;
        private int contRegI052 = 0;
        private int contRegI150 = 0;
        private int contRegI155 = 0;
        private int contRegI200 = 0;
        private int contRegI250 = 0;
        private int contRegI350 = 0;
        private int contRegI355 = 0;
        private int contRegI990 = 0;
        private int contRegJ001 = 0;
        private int contRegJ005 = 0;
        private int contRegJ100 = 0;
        private int contRegJ150 = 0;
        private int contRegJ900 = 0;
        private int contRegJ930 = 0;
        private int contRegJ990 = 0;
        private int contReg9001 = 0;
        private int contReg9900 = 0;
        private int contReg9990 = 0;
        private int contReg9999 = 0;

        /// <summary>
        /// Backing field for EmpresaContabilAtual, filled on first access. The constructor already
        /// reads that property, so the entity is loaded at construction.
        /// </summary>
        private EmpresaContabil _empresaContabilAtual = null;

        /// <summary>
        /// Stores the run parameters and labels the report with the start month/year and the
        /// company name. The equity account structure is read through a null-conditional, so it is
        /// null when no equity account is configured; VerificacoesIniciais rejects that before
        /// ObterCodigoNaturezaContaGrupo uses it as a prefix.
        /// </summary>
        public PadraoEscrituracaoDigital(BrabevexPersistenceBroker brabevexPbk, DateTime dInicial, DateTime dFinal, string parNumeroOrderm, string parIndicadorSituacaoEspecial,
             bool parGerarRegistroEncerramento, string parConsolidacao, int parNivel, string versaoLayout) : base(brabevexPbk)
        {
            this.DataInicial = dInicial;
            this.DataFinal = dFinal;
            this._NumeroOrderm = parNumeroOrderm;
            this._IndicadorSituacaoEspecial = parIndicadorSituacaoEspecial;
            this._GerarRegistroEncerramento = parGerarRegistroEncerramento;
            this._Consolidacao = parConsolidacao;
            this._Nivel = parNivel;
            this._RelatorioInformativo = new RelatorioInformativoECD(dInicial.ToString("MM/yyyy"), this.EmpresaCorrente.Pessoa.Nome);

            VersaoLayout = versaoLayout;
            tempPlanoConta = new System.Text.StringBuilder();
            _estruturaContaPatrimonioLiquido = this.EmpresaContabilAtual.ContaPatrimonioLiquido?.Estrutura;
        }

        private EmpresaContabil EmpresaContabilAtual
        {
            get
            {
                // On first use, loads a separate copy of the logged accounting company by its
                // AutoId, then reuses that copy for the life of this object.
                if (this._empresaContabilAtual == null)
                {
                    EmpresaContabil empresaLogada = new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente;
                    this._empresaContabilAtual = new EmpresaContabil(brabevexPb);
                    _empresaContabilAtual.Load(empresaLogada.AutoId);
                }

                return this._empresaContabilAtual;
            }
        }

        protected PelsaZa.SGE.Entidade.Empresa EmpresaCorrente
        {
            get
            {
                // Only the controller is cached. Every read asks it again for the current company.
                if(this._ctrlEmpresa == null)
                {
                    this._ctrlEmpresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(base.brabevexPb);
                }
                return this._ctrlEmpresa.EmpresaCorrente;
            }
        }

        protected string DiretorioXmlEscrituracaoContabilDigital
        {
            get
            {
                return base.brabevexPb.Thread.Session.Application.FullServerPath + @"EscrituracaoContabilDigital\";
            }
        }

        protected DateTime DataInicial
        {
            get
            {
                return _dtInicial;
            }
            set
            {
                _dtInicial = value;
            }
        }

        protected DateTime DataFinal
        {
            get
            {
                return _dtFinal;
            }
            set
            {
                _dtFinal = value;
            }
        }

        protected string NumeroOrderm
        {
            get
            {
                return this._NumeroOrderm;
            }
            set
            {
                _NumeroOrderm = value;
            }
        }

        protected string IndicadorSituacaoEspecial
        {
            get
            {
                return this._IndicadorSituacaoEspecial;
            }
        }

        protected bool GerarRegistroEncerramento
        {
            get
            {
                return this._GerarRegistroEncerramento;
            }
        }

        protected string Consolidacao
        {
            get
            {
                return this._Consolidacao;
            }
        }

        protected int Nivel
        {
            get
            {
                return _Nivel;
            }
        }

        protected RelatorioInformativoECD RelatorioInformativo
        {
            get
            {
                return this._RelatorioInformativo;
            }
        }

        protected string VersaoLayout
        {
            get
            {
                return _versaoLayout;
            }
            set
            {
                _versaoLayout = value;
            }
        }

        /// <summary>
        /// Registro abertura do arquivo digital e Identificação da empresa.
        /// </summary>
        /// <returns></returns>
        protected string Registro_0000()
        {
            // Walks company, then person, then address, then the address's city and state, loading
            // each entity by the key held in the previous one.
            Empresa _empresa = new Empresa(brabevexPb);
            _empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa _pessoa = new Pessoa(brabevexPb);
            _pessoa.Load(_empresa.GetSProperty(Empresa.Pessoa_Name));
            Endereco _Endereco = new Endereco(brabevexPb);
            _Endereco.Load(_pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));
            Municipio _Municipio = new Municipio(brabevexPb);
            _Municipio.Load(_Endereco.GetSProperty(Endereco.Cidade_Name));
            Estado _Estado = new Estado(brabevexPb);
            _Estado.Load(_Endereco.GetSProperty(Endereco.EstadoEndereco_Name));

            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0000");
            _strLine.Append(Pipe);
            _strLine.Append("LECD");
            _strLine.Append(Pipe);
            _strLine.Append(this.DataInicial.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            _strLine.Append(this.DataFinal.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            // Uses the legal name when present and falls back to the person's name. Accents are
            // removed in either case.
            if (_pessoa.RazaoSocial != null)
            {
                _strLine.Append(ManipuladorString.FormatarSemAcentuacao(_pessoa.RazaoSocial));
            }
            else
            {
                _strLine.Append(ManipuladorString.FormatarSemAcentuacao(_pessoa.Nome));
            }
            _strLine.Append(Pipe);
            _strLine.Append(_pessoa.CNP);
            _strLine.Append(Pipe);
            _strLine.Append(_Estado.Sigla);
            _strLine.Append(Pipe);
            _strLine.Append(_pessoa.InscrEstadual);
            _strLine.Append(Pipe);
            // The city's IBGE code. GerarArquivoED's checks reject a city without one before this
            // builder runs.
            _strLine.Append(_Municipio.CodigoIBGE);
            _strLine.Append(Pipe);
            _strLine.Append(_pessoa.InscrMunicipal);
            _strLine.Append(Pipe);
            _strLine.Append(this.IndicadorSituacaoEspecial);
            _strLine.Append(Pipe);

            // Counted after the line is built, so Registro_9900 and Registro_0990 each see one
            // 0000 record.
            contReg0000++;
            contBloco0++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Abertura do bloco 0.
        /// </summary>
        /// <returns></returns>
        protected string Registro_0001()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0001");
            _strLine.Append(Pipe);
            _strLine.Append("0");
            _strLine.Append(Pipe);

            contReg0001++;
            contBloco0++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Nome da empresa e seu registro na Junta Comercial.
        /// </summary>
        /// <returns></returns>
        protected string Registro_0007()
        {
            // Reloads the same company chain as Registro_0000, stopping at the state, because only
            // the state abbreviation and the state registration are written.
            Empresa _empresa = new Empresa(brabevexPb);
            _empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa _pessoa = new Pessoa(brabevexPb);
            _pessoa.Load(_empresa.GetSProperty(Empresa.Pessoa_Name));
            Endereco _Endereco = new Endereco(brabevexPb);
            _Endereco.Load(_pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));
            Estado _Estado = new Estado(brabevexPb);
            _Estado.Load(_Endereco.GetSProperty(Endereco.EstadoEndereco_Name));

            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0007");
            _strLine.Append(Pipe);
            _strLine.Append(_Estado.Sigla);
            _strLine.Append(Pipe);
            _strLine.Append(_pessoa.InscrEstadual);
            _strLine.Append(Pipe);

            contReg0007++;
            contBloco0++;

            return _strLine.ToString();
        }


        /// <summary>
        /// Outras inscrições cadastrais da pessoa jurídica. Esse registro será usado para informar outras
        /// inscrições cadastrais da pessoa jurídica, que venham a ser instituídas pelas UF(7).
        /// </summary>
        /// <returns></returns>
        protected string Registro_0020()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0020");
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);

            contBloco0++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Tabela de cadastro do participante – PARTICIPANTES
        /// </summary>
        /// <returns></returns>
        protected string Registro_0150()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0150");
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);

            contBloco0++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Informação sobre o preenchimento de outras informações cadastrais.
        /// </summary>
        /// <returns></returns>
        protected string Registro_0180()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0180");
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);

            contBloco0++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Encerramento do bloco 0 de escrituração. Esse registro será usado para o encerramento do bloco 0 do arquivo digital.
        /// </summary>
        /// <returns></returns>
        protected string Registro_0990()
        {
            // Counts itself before printing. With 0000, 0001, 0007 and this line written, the
            // value is 4, so every other block-0 record must be built before this one.
            contBloco0++;

            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("0990");
            _strLine.Append(Pipe);
            _strLine.Append(contBloco0);
            _strLine.Append(Pipe);

            contReg0990++;

            return _strLine.ToString();
        }


        /// <summary>
        /// Abertura do Bloco I a escrituração contábil completa
        /// </summary>
        /// <returns></returns>
        protected string Registro_I001()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("I001");
            _strLine.Append(Pipe);
            _strLine.Append("0");
            _strLine.Append(Pipe);

            contRegI001++;
            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Identificação do arquivo do Bloco I.
        /// </summary>
        /// <returns></returns>
        protected string Registro_I010()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("I010");
            _strLine.Append(Pipe);
            // Fixed book type G, followed by the layout version passed to the constructor.
            _strLine.Append("G");
            _strLine.Append(Pipe);
            _strLine.Append(VersaoLayout);
            _strLine.Append(Pipe);

            contRegI010++;
            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Identificações dos auditores independentes, caso tenham realizado qualquer auditoria das   demonstrações contábeis objeto dessa escrituração.
        /// </summary> 
        protected string Registro_I012()
        {
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I012");
            _strLine.Append(Pipe);

            contBlocoI++;

            return _strLine.ToString();
        }

        protected string Registro_I015()
        {
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I015");
            _strLine.Append(Pipe);

            contBlocoI++;

            return _strLine.ToString();
        }

        protected string Registro_I020()
        {
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I020");
            _strLine.Append(Pipe);

            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Termo de abertura do Livro Diário.
        /// </summary>
        /// <returns></returns>
        protected string Registro_I030()
        {
            Empresa _empresa = new Empresa(brabevexPb);
            _empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa _pessoa = new Pessoa(brabevexPb);
            _pessoa.Load(_empresa.GetSProperty(Empresa.Pessoa_Name));
            Endereco _Endereco = new Endereco(brabevexPb);
            _Endereco.Load(_pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));

            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("I030");
            _strLine.Append(Pipe);
            _strLine.Append("TERMO DE ABERTURA");
            _strLine.Append(Pipe);
            _strLine.Append(this.NumeroOrderm);
            _strLine.Append(Pipe);
            _strLine.Append("DIARIO");
            _strLine.Append(Pipe);
            // The total line count isn't known yet. The placeholder is swapped for it in
            // GerarArquivoED after all blocks are built.
            _strLine.Append(totalLinhasArquivo);
            _strLine.Append(Pipe);
            _strLine.Append(ManipuladorString.FormatarSemAcentuacao(_pessoa.RazaoSocial));
            _strLine.Append(Pipe);
            _strLine.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaContabilAtual.RegistroJuntaComercial));
            _strLine.Append(Pipe);
            _strLine.Append(_pessoa.CNP);
            _strLine.Append(Pipe);
            // Date the company was registered, in ddMMyyyy like every date in the file. The
            // doubled pipe after it leaves one field empty.
            _strLine.Append(EmpresaContabilAtual.DataRegJuntaComercial.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);
            _strLine.Append(ManipuladorString.FormatarSemAcentuacao(_Endereco.Cidade.Nome));
            _strLine.Append(Pipe);

            contRegI030++;
            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Tabela de Plano de Contas Referencial utilizada pela empresa
        /// </summary>
        /// <returns></returns>
        protected string Registro_I050()
        {
            // Joins the accounting group to expose its nature as NaturezaGrupo. The referential
            // and parent accounts are left-joined, so accounts lacking either still appear, with
            // those columns null.
            GruposContabeis _Grupo = new GruposContabeis(brabevexPb);
            _Grupo.SelectTipoAtivoPassivo("NaturezaGrupo");
            _Grupo.SelectZeraSaldo();

            ContasContabeisReferenciais _ContaReferencial = new ContasContabeisReferenciais(brabevexPb);
            _ContaReferencial.SelectEstrutura("EstruturaReferencial");

            Contas _ContaPai = new Contas(brabevexPb);
            _ContaPai.SelectEstrutura("EstruturaPai");

            Contas _cont = new Contas(brabevexPb);
            _cont.SelectAutoId();
            _cont.SelectEstrutura();
            _cont.SelectDescricao();
            _cont.SelectTipoDetalheTotalizador();
            _cont.SelectContaPai();
            _cont.FilterByFiltroPlanoContas(new ControlePlanoContas(brabevexPb).PlanoContasCorrente.EKey);
            _cont.FilterByGrupoConta(_Grupo);
            _cont.FilterByContaReferencial(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFTJOIN, _ContaReferencial);
            _cont.FilterByContaPai(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFTJOIN, _ContaPai);
            // Sorting by structure keeps each parent before its children and fixes the order of
            // the I050 lines.
            _cont.SortByEstrutura();
            _cont.LoadSet();
            _cont.BrabevexObjectsTable.TableName = "Contas";
            DataSet ds = _cont.BrabevexObjectsSet;

            StringBuilder _strLine = new StringBuilder();
            DataTable dt = ds.Tables["Contas"];

            foreach (DataRow dr in dt.Rows)
            {
                // A null or DBNull referential code is normalised to an empty string so the cast
                // and the empty test below work.
                var drCorrente = dr["EstruturaReferencial"];
                if (drCorrente == null || drCorrente == DBNull.Value)
                {
                    drCorrente = string.Empty;
                }
                string EstruturaReferencia = (string)drCorrente;
                var design = dr;


                while (EstruturaReferencia == null || EstruturaReferencia == string.Empty)
                {
                    var ContaPai = design["EstruturaPai"];

                    // The parent row is looked up by structure in the same loaded table, so only
                    // parents belonging to this chart and group filter can be reached.
                    var items = dt.Select(string.Format("{0} = '{1}'", Conta.Estrutura_Name, ContaPai));
                    if (items == null || items.Length != 1)
                        break;

                    design = items[0];

                    drCorrente = design["EstruturaReferencial"];
                    if (drCorrente == null || drCorrente == DBNull.Value)
                    {
                        drCorrente = string.Empty;
                    }
                    EstruturaReferencia = (string)drCorrente;
                }


                _strLine.Append(Pipe);
                _strLine.Append("I050");
                _strLine.Append(Pipe);
                _strLine.Append(this.DataInicial.ToString("ddMMyyyy"));
                _strLine.Append(Pipe);
                // Nature code of the account, or 03 for anything under the equity account (see
                // ObterCodigoNaturezaContaGrupo).
                _strLine.Append(ObterCodigoNaturezaContaGrupo(dr));
                _strLine.Append(Pipe);
                // Detail accounts (D) are written as analytic A. Every other kind is written as
                // synthetic S.
                if (dr[Conta.TipoDetalheTotalizador_Name].ToString().Equals("D"))
                {
                    _strLine.Append("A");
                }
                else
                {
                    _strLine.Append("S");
                }

                _strLine.Append(Pipe);
                // Level is the number of dot-separated segments, so 1.1.01 is level 3.
                _strLine.Append(this.ObterNivelContaAnalitica(dr[Conta.Estrutura_Name].ToString()));
                _strLine.Append(Pipe);
                _strLine.Append(dr[Conta.Estrutura_Name]);
                _strLine.Append(Pipe);
                // For an account with a parent, the parent code is its own structure minus the
                // last segment, so 1.1.01 gives 1.1. Top-level accounts leave the field empty.
                if (dr[Conta.ContaPai_Name].ToString() != "")
                {
                    string contaAnalitica1 = dr[Conta.Estrutura_Name].ToString();
                    string contaAnalitica = contaAnalitica1.Substring(0, dr[Conta.Estrutura_Name].ToString().LastIndexOf("."));
                    _strLine.Append(contaAnalitica);
                }
                _strLine.Append(Pipe);
                // Pipes inside the description are turned into slashes so the text can't split the
                // record into extra fields.
                _strLine.Append(ManipuladorString.FormatarSemAcentuacao(dr[Conta.Descricao_Name].ToString().Replace(Pipe, "/")));
                _strLine.Append(Pipe);

                // Only analytic accounts get child records: I051 when a referential code was
                // found, and I052 when closing records are generated.
                if (dr[Conta.TipoDetalheTotalizador_Name].ToString().Equals("D"))
                {
                    if (EstruturaReferencia != null && EstruturaReferencia.Length > 0)
                    {
                        // I051 and I052 end with their own line break. The builder's trailing
                        // break is stripped before each one and a single break appended, which
                        // leaves exactly one break between records.
                        RemoverQuebraLinha(ref _strLine);
                        _strLine.Append(Environment.NewLine);
                        _strLine.Append(Registro_I051(EstruturaReferencia));
                    }

                    RemoverQuebraLinha(ref _strLine);
                    _strLine.Append(Environment.NewLine);
                    if (this.GerarRegistroEncerramento)
                    {
                        _strLine.Append(Registro_I052(dr));
                    }
                }

                RemoverQuebraLinha(ref _strLine);
                _strLine.Append(Environment.NewLine);
                contRegI050++;
                contBlocoI++;
            }

            // Drops the final break so that GerarArquivoED's WriteLine supplies the only one.
            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        /// <summary>
        /// Plano de Contas Referencial. O plano de contas será objeto de ADE DRJ formalizada concomitantemente com o
        /// leiaute do arquivo digital
        /// </summary>
        /// <param name="EstruturaReferencia"></param>
        /// <returns></returns>
        protected string Registro_I051(string EstruturaReferencia)
        {
            // Child of I050 carrying the referential account code. Its result ends with a line
            // break, which Registro_I050 relies on when it strips and re-adds breaks.
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("I051");
            _strLine.Append(Pipe);
            _strLine.Append("10"); //Fixo SPED
            _strLine.Append(Pipe);
            _strLine.Append("");
            _strLine.Append(Pipe);
            _strLine.Append(EstruturaReferencia);
            _strLine.Append(Pipe);
            _strLine.Append(Environment.NewLine);

            contRegI051++;
            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Plano de Contas Referencial – Código de Aglutinação.O plano de contas será objeto de ADE DRJ formalizada concomitantemente com o leiaute do arquivo digital
        /// </summary>
        /// <param name="drConta"></param>
        protected string Registro_I052(DataRow drConta)
        {
            // The grouping code is the account structure cut back to Nivel segments by
            // ObterCodigoAglutinacao; the doubled pipe below leaves the field before it empty.
            string pEstrutura = ObterCodigoAglutinacao(drConta[Conta.Estrutura_Name].ToString());

            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I052");
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);
            _strLine.Append(pEstrutura);
            _strLine.Append(Pipe);
            _strLine.Append(Environment.NewLine);

            contRegI052++;
            contBlocoI++;

            return _strLine.ToString();
        }

        protected string Registro_I075()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I075");

            return _strLine.ToString();
        }

        protected string Registro_I100()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I100");

            return _strLine.ToString();
        }


        /// <summary>
        /// Identificação das demonstrações contábeis para cada período
        /// </summary>
        /// <returns></returns>
        protected string Registro_I150()
        {
            // Loads, once, every detail account of the current chart that belongs to a group,
            // sorted by structure. The same set is reused for each period's I155 lines, including
            // the side-file periods.
            PlanoContas _PlanoContaCorrente = new ControlePlanoContas(brabevexPb).PlanoContasCorrente;
            var planoEkey = _PlanoContaCorrente.EKey;
            var planoNiveis = _PlanoContaCorrente.Niveis;

            GruposContabeis _grupos = new GruposContabeis(brabevexPb);
            Contas _contas = new Contas(brabevexPb);
            _contas.FilterByFiltroPlanoContas(planoEkey);
            _contas.FilterByTipoDetalheTotalizador("D");
            _contas.FilterByGrupoConta(BRABEVEX_JOIN_TYPE.BRABEVEX_INNERJOIN, _grupos);

            _contas.SortByEstrutura();
            _contas.LoadSet();
            _contas.BrabevexObjectsTable.TableName = "Contas";
            DataSet dsContas = _contas.BrabevexObjectsSet;

            StringBuilder _strLine = new StringBuilder();
            DateTime dtCorrente;
            // One I150 line is written per month, and the I155 balances for that month come right
            // after it. The first month starts on DataInicial's day, and each later month starts
            // on its 1st.
            for (dtCorrente = this.DataInicial; dtCorrente <= this.DataFinal; dtCorrente = new DateTime(dtCorrente.Year, dtCorrente.Month, 1).AddMonths(1))
            {
                // The last month ends on DataFinal and the others end on their last day. With a
                // start on day 15 of one month and an end on day 10 two months later, the periods
                // are the 15th to month end, the whole middle month, and the 1st to the 10th. A
                // start after DataFinal writes no I150 at all.
                DateTime ultimaDataMes;
                if (dtCorrente.Year == this.DataFinal.Year && dtCorrente.Month == this.DataFinal.Month)
                {
                    //Ultimo mês do período
                    ultimaDataMes = this.DataFinal;
                }
                else
                {
                    ultimaDataMes = new DateTime(dtCorrente.Year, dtCorrente.Month, DateTime.DaysInMonth(dtCorrente.Year, dtCorrente.Month));
                }

                _strLine.Append(Pipe);
                _strLine.Append("I150");
                _strLine.Append(Pipe);
                _strLine.Append(dtCorrente.ToString("ddMMyyyy"));
                _strLine.Append(Pipe);
                _strLine.Append(ultimaDataMes.ToString("ddMMyyyy"));
                _strLine.Append(Pipe);
                _strLine.Append(Environment.NewLine);

                contRegI150++;
                contBlocoI++;

                //incluido desta forma para permitir o calculo saldo mensal das contas para gerar os registro I155
                _strLine.Append(this.Registro_I155(planoEkey, planoNiveis, dsContas, dtCorrente, ultimaDataMes));
            }

            // An order number starting with MACETE, in any case, also writes a side file of
            // balance sheets. MACETETRIMESTRAL gives 3-month periods and any other MACETE value
            // gives 12-month ones.
            if (NumeroOrderm.ToUpper().StartsWith("MACETE"))
            {
                int interval = NumeroOrderm.ToUpper().Equals("MACETETRIMESTRAL") ? 3 : 12;
                StringBuilder strBalancetes = new StringBuilder();
                // The side file reuses Registro_I155, which bumps counters and adds to the report.
                // Both are saved here and restored after the loop, so neither the ECD counts nor
                // the report include these extra lines.
                int contRegI155Salvo = contRegI155;
                int contBlocoISalvo = contBlocoI;
                RelatorioInformativoECD relatorioSalvo = this._RelatorioInformativo;
                this._RelatorioInformativo = new RelatorioInformativoECD(DataInicial.ToString("MM/yyyy"), this.EmpresaCorrente.Pessoa.Nome);

                for (DateTime dtCursor = DataInicial; dtCursor <= DataFinal;)
                {
                    // Each period spans exactly interval months from its start: starting on day 1
                    // with interval 3, the end is the last day of the third month. Only the start
                    // is compared with DataFinal.
                    DateTime dtFim = dtCursor.AddMonths(interval).AddDays(-1);

                    strBalancetes.Append(Pipe);
                    strBalancetes.Append("I150");
                    strBalancetes.Append(Pipe);
                    strBalancetes.Append(dtCursor.ToString("ddMMyyyy"));
                    strBalancetes.Append(Pipe);
                    strBalancetes.Append(dtFim.ToString("ddMMyyyy"));
                    strBalancetes.Append(Pipe);
                    strBalancetes.Append(Environment.NewLine);

                    strBalancetes.Append(this.Registro_I155(planoEkey, planoNiveis, dsContas, dtCursor, dtFim));

                    dtCursor = dtCursor.AddMonths(interval);
                }

                contRegI155 = contRegI155Salvo;
                contBlocoI = contBlocoISalvo;
                this._RelatorioInformativo = relatorioSalvo;

                // The side file goes in the same folder as the ECD paths and is named after the
                // order number. StreamWriter opened on a path overwrites an existing file of that
                // name.
                Directory.CreateDirectory(this.ObterDiretorioGeracaoArquivo());
                using (StreamWriter outfile = new StreamWriter(Path.Combine(this.ObterDiretorioGeracaoArquivo(), $"{NumeroOrderm}.txt")))
                {
                    outfile.Write(strBalancetes.ToString());
                }
            }

            // Strips the trailing break left by the last I155 or I150 line, since GerarArquivoED's
            // WriteLine adds one.
            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        /// <summary>
        ///  Saldos das contas patrimoniais e das contas de resultado antes do encerramento –SALDOSCONTAS
        /// </summary>
        /// <param name="ultimaDataMes"></param>
        /// <param name="dsContas"></param>
        /// <param name="dtCorrente"></param>
        /// <returns></returns>
        protected string Registro_I155(string planoEkey, int planoNiveis, DataSet dsContas, DateTime dtCorrente, DateTime ultimaDataMes)
        {
            StringBuilder _strLine = new StringBuilder();

            string filtroPlanoContas = planoEkey;
            int niveisPlano = planoNiveis;

            // Balances for all accounts in the period come from the balancete service in one call.
            // Each account's totals are then picked from that set by structure.
            DataSet ds = this.ObterSaldoPeriodo(dtCorrente, ultimaDataMes, filtroPlanoContas, niveisPlano);
            decimal SaldoInicialDevedor = new decimal(0);
            decimal SaldoFinalDevedor = new decimal(0);
            decimal TotalDebitos = new decimal(0);
            decimal TotalCreditos = new decimal(0);
            foreach (DataRow drConta in dsContas.Tables[0].Rows)
            {

                Hashtable ht = this.ObterSaldoConta(ds, drConta[Conta.Estrutura_Name].ToString());


                //Realiza somas e arredondamentos antes de cadastrar valores no objeto RelatorioInformativoECD
                SaldoInicialDevedor = Math.Round(Convert.ToDecimal(ht["SaldoAnterior"]), 2);
                SaldoFinalDevedor = Math.Round(Convert.ToDecimal(ht["SaldoAtual"]), 2);
                TotalDebitos = Math.Round(Convert.ToDecimal(ht["Debitos"]), 2);
                TotalCreditos = Math.Round(Convert.ToDecimal(ht["Creditos"]), 2);


                string tipoSaldoInicial = "";
                string tipoSaldoFinal = "";

                // The indicator follows the account's nature. For credit accounts (C), a
                // non-negative balance is C and a negative one D; any other account reads
                // non-negative as D and negative as C. Example: a debit account at -50.00 is
                // written as 50,00 with C.
                if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                {
                    if (SaldoInicialDevedor >= 0)
                    {
                        tipoSaldoInicial = "C";
                    }
                    else
                    {
                        tipoSaldoInicial = "D";
                    }

                    if (SaldoFinalDevedor >= 0)
                    {
                        tipoSaldoFinal = "C";
                    }
                    else
                    {
                        tipoSaldoFinal = "D";
                    }
                }
                else
                {
                    if (SaldoInicialDevedor >= 0)
                    {
                        tipoSaldoInicial = "D";
                    }
                    else
                    {
                        tipoSaldoInicial = "C";
                    }
                    if (SaldoFinalDevedor >= 0)
                    {
                        tipoSaldoFinal = "D";
                    }
                    else
                    {
                        tipoSaldoFinal = "C";
                    }
                }

                // Accounts with no opening balance, no movement and no closing balance get no I155
                // line and stay out of the report.
                if (SaldoInicialDevedor != 0 || TotalDebitos != 0 || TotalCreditos != 0 || SaldoFinalDevedor != 0)
                {
                    ObjetoRelatorioInformativoECD objRelInformativo;
                    objRelInformativo.MesAno = dtCorrente.ToString("MM/yyyy");
                    objRelInformativo.CodigoConta = drConta[Conta.CodigoReduzido_Name].ToString();
                    objRelInformativo.EstruturaConta = drConta[Conta.Estrutura_Name].ToString();
                    objRelInformativo.Descricao = drConta[Conta.Descricao_Name].ToString();
                    objRelInformativo.SaldoAnterior = Math.Round(SaldoInicialDevedor, 2);
                    objRelInformativo.Debitos = Math.Round(TotalDebitos, 2);
                    objRelInformativo.Creditos = Math.Round(TotalCreditos, 2);
                    objRelInformativo.SaldoAtual = Math.Round(SaldoFinalDevedor, 2);

                    _strLine.Append(Pipe);
                    _strLine.Append("I155");
                    _strLine.Append(Pipe);
                    _strLine.Append(drConta[Conta.Estrutura_Name]);
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    // Balances are written unsigned, with the direction carried by the indicator
                    // field. With a culture that groups digits with '.' and uses ',' as the
                    // decimal mark, 1234.5 formats as 1.234,50 and then becomes 1234,50.
                    if (SaldoInicialDevedor < 0)
                    {
                        _strLine.Append((SaldoInicialDevedor * new decimal(-1)).ToString("N").Replace(".", ""));
                    }
                    else
                    {
                        _strLine.Append(SaldoInicialDevedor.ToString("N").Replace(".", ""));
                    }
                    _strLine.Append(Pipe);
                    _strLine.Append(tipoSaldoInicial);
                    _strLine.Append(Pipe);
                    // Debit and credit totals are formatted the same way, but without taking an
                    // absolute value.
                    _strLine.Append(TotalDebitos.ToString("N").Replace(".", ""));
                    _strLine.Append(Pipe);
                    _strLine.Append(TotalCreditos.ToString("N").Replace(".", ""));
                    _strLine.Append(Pipe);
                    if (SaldoFinalDevedor < 0)
                    {
                        _strLine.Append((SaldoFinalDevedor * new decimal(-1)).ToString("N").Replace(".", ""));
                    }
                    else
                    {
                        _strLine.Append(SaldoFinalDevedor.ToString("N").Replace(".", ""));
                    }

                    _strLine.Append(Pipe);
                    _strLine.Append(tipoSaldoFinal);
                    _strLine.Append(Pipe);
                    _strLine.Append(Environment.NewLine);

                    // Each written line is also added to the report, which is keyed by the
                    // month/year of dtCorrente.
                    this.RelatorioInformativo.Adicionar(objRelInformativo);
                    contRegI155++;
                    contBlocoI++;
                }
            }

            return _strLine.ToString();
        }

        /// <summary>
        /// Cabeçalho de um lote de lançamentos 
        /// </summary>
        /// <returns></returns>
        protected string Registro_I200()
        {
            // Only the lot identifier is selected. It is joined onto each launch and later feeds
            // both the launch identifier and the E/N indicator.
            Lotes _Lote = new Lotes(brabevexPb);
            _Lote.SelectIdentificador();

            // The set of companies depends on the consolidation option. Launches are restricted to
            // those companies by joining their FiltroEmpresaNormal to the company Codigo.
            Empresas _ListaEmpresas = new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComTratamentoConsolidacao(this.Consolidacao);

            Lancamentos _Lancamento = new Lancamentos(brabevexPb);
            _Lancamento.SelectAutoId();
            _Lancamento.SelectData();
            _Lancamento.SelectNumero();
            _Lancamento.SelectFiltroEmpresaContabil();
            _Lancamento.SelectFiltroEmpresaNormal();

            // Launches dated from DataInicial to DataFinal, both included, ordered by date and
            // then AutoId so the file follows posting order.
            _Lancamento.FilterByData(">=", this.DataInicial);
            _Lancamento.FilterByData("<=", this.DataFinal);
            _Lancamento.BrabevexFilterBy(0, "", 0, Lancamento.FiltroEmpresaNormal_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNERJOIN, _ListaEmpresas, Empresa.Codigo_Name, 0);
            _Lancamento.FilterByLoteLancamento(_Lote);
            _Lancamento.SortByData();
            _Lancamento.SortByAutoId();
            _Lancamento.LoadSet();
            _Lancamento.BrabevexObjectsTable.TableName = "Lancamentos";

            DataSet cLancamentos = _Lancamento.BrabevexObjectsSet;


            Contas _ContaCredito = new Contas(brabevexPb);
            _ContaCredito.SelectEstrutura("CEstrutura");

            Contas _ContaDebito = new Contas(brabevexPb);
            _ContaDebito.SelectEstrutura("DEstrutura");

            ItensLancamentos _itemLancamento = new ItensLancamentos(brabevexPb);
            _itemLancamento.SelectLancamentoDono();
            _itemLancamento.SelectComplementoHistorico();
            _itemLancamento.SelectContaCredito();
            _itemLancamento.SelectContaDebito();
            _itemLancamento.SelectValor();
            _itemLancamento.SelectHistoricoCompilado("HistoricoCompilado");
            // Zero and negative items are left out. Credit and debit accounts are left-joined, so
            // a one-sided item has the other structure column null, which Registro_I250 tests.
            _itemLancamento.FilterByValor(">", 0);
            _itemLancamento.FilterByContaCredito(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFTJOIN, _ContaCredito);
            _itemLancamento.FilterByContaDebito(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFTJOIN, _ContaDebito);
            // Only items belonging to the launches selected above are loaded, all in one query.
            _itemLancamento.FilterByLancamentoDono(_Lancamento);
            _itemLancamento.LoadSet();
            _itemLancamento.BrabevexObjectsTable.TableName = "ItensLancamentos";
            DataSet cItensDebito = _itemLancamento.BrabevexObjectsSet;


            StringBuilder _strLine = new StringBuilder();
            foreach (DataRow drLote in cLancamentos.Tables[0].Rows)
            {

                // Items of this launch, matched in memory by owner AutoId.
                DataRow[] drItem = cItensDebito.Tables[0].Select(ItemLancamento.LancamentoDono_Name + " = '" + drLote[Lancamento.AutoId_Name].ToString() + "'");
                // The header value is the sum of the launch's debit-side items; see
                // ObterSomaLancamentos.
                decimal total = this.ObterSomaLancamentos(drItem);

                _strLine.Append(Pipe);
                _strLine.Append("I200");
                _strLine.Append(Pipe);
                _strLine.Append(this.GerarIdentificadorLancamento(drLote[Lancamento.FiltroEmpresaNormal_Name], drLote[Lote.Identificador_Name], drLote[Lancamento.Numero_Name]));
                _strLine.Append(Pipe);
                _strLine.Append(Convert.ToDateTime(drLote["Data"]).ToString("ddMMyyyy"));
                _strLine.Append(Pipe);
                
                decimal val = Math.Round(total, 2);
                // Plain decimal text with any '.' turned into ','. Unlike I155, no group
                // separators are produced here.
                _strLine.Append(val.ToString().Replace(".", ","));

                _strLine.Append(Pipe);
                // Lots whose identifier contains EE are marked E, and all others N.
                _strLine.Append(this.ObterIndicadorTipoLancamento(drLote[Lote.Identificador_Name].ToString()));
                _strLine.Append(Pipe);
                _strLine.Append(Environment.NewLine);

                // The launch's I250 lines follow its I200 header immediately.
                _strLine.Append(this.Registro_I250(drItem));

                contRegI200++;
                contBlocoI++;
            }

            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        /// <summary>
        /// Partidas do lote de lançamentos. O IND_DC no sped e TP_LCTO na tabela
        /// </summary>
        /// <param name="itens"></param>
        /// <returns></returns>
        protected string Registro_I250(DataRow[] itens)
        {
            ControleHistoricoPadronizado _ctrlHi = new ControleHistoricoPadronizado(base.brabevexPb);


            StringBuilder _strLine = new StringBuilder();
            foreach (DataRow item in itens)
            {
                // A null structure column means that side of the item has no account.
                bool hasDebito = (item["DEstrutura"] != System.DBNull.Value);
                bool hasCredito = (item["CEstrutura"] != System.DBNull.Value);
                string TipoLancamento = string.Empty; //IND_DC

                if (hasDebito && !hasCredito)
                {
                    TipoLancamento = "D";
                }
                else if (hasCredito && !hasDebito)
                {
                    TipoLancamento = "C";
                }


                // An item with both accounts becomes two lines with the same value: first the
                // debit account marked D, then the credit account marked C. The value counts
                // toward both report totals.
                if ((hasDebito && hasCredito))
                {
                    //Debito
                    _strLine.Append(Pipe);
                    _strLine.Append("I250");
                    _strLine.Append(Pipe);
                    _strLine.Append(item["DEstrutura"].ToString()); //COD_CTA
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(Convert.ToString(Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2)).Replace(".", ","));

                    RelatorioInformativo.TotalDebitos += Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2);

                    _strLine.Append(Pipe);
                    _strLine.Append("D");
                    _strLine.Append(Pipe);
                    _strLine.Append(GerarIdentificadorLancamento(item[Lancamento.FiltroEmpresaNormal_Name], item[Lote.Identificador_Name], item[Lancamento.Numero_Name]));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    // History text has tabs and line breaks replaced by spaces and accents
                    // removed, which keeps each record on one line.
                    _strLine.Append(ManipuladorString.FormatarSemAcentuacao(item[ItemLancamento.HistoricoCompilado_Name].ToString().ToString().Replace("\t", " ").Replace(Environment.NewLine, " ").Trim()));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);

                    _strLine.Append(Environment.NewLine);
                    contRegI250++;
                    contBlocoI++;

                    // Letra D faz leitura dos Débitos para o debito da empresa vinda da coluna DEstrutura == N é a segunda
                    // partida repete a primeira partida “trocando” a coluna “DEstrutura” pela coluna “CEstrutura” e sinalizar “C” 
                    // no campo IND_DC.
                    _strLine.Append(Pipe);
                    _strLine.Append("I250");
                    _strLine.Append(Pipe);

                    _strLine.Append(item["CEstrutura"].ToString()); //COD_CTA
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);

                    _strLine.Append(Convert.ToString(Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2)).Replace(".", ","));
                    RelatorioInformativo.TotalCreditos += Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2);

                    _strLine.Append(Pipe);
                    _strLine.Append("C");
                    _strLine.Append(Pipe);
                    _strLine.Append(GerarIdentificadorLancamento(item[Lancamento.FiltroEmpresaNormal_Name], item[Lote.Identificador_Name], item[Lancamento.Numero_Name]));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(ManipuladorString.FormatarSemAcentuacao(item[ItemLancamento.HistoricoCompilado_Name].ToString().ToString().Replace("\t", " ").Replace(Environment.NewLine, " ").Trim()));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(Environment.NewLine);
                    contRegI250++;
                    contBlocoI++;
                }
                else
                {
                    // A one-sided item gives a single line with its only account and letter. Its
                    // value goes to the report total that matches the letter.
                    if (TipoLancamento == "C")
                    {
                        RelatorioInformativo.TotalCreditos += Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2);
                    }
                    else
                    {
                        RelatorioInformativo.TotalDebitos += Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2);
                    }

                    _strLine.Append(Pipe);
                    _strLine.Append("I250");
                    _strLine.Append(Pipe);
                    _strLine.Append(ObterEstruturaContaContabil(item)); //COD_CTA
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(Convert.ToString(Math.Round(Convert.ToDecimal(item[ItemLancamento.Valor_Name].ToString()), 2)).Replace(".", ","));
                    _strLine.Append(Pipe);
                    _strLine.Append(TipoLancamento);
                    _strLine.Append(Pipe);
                    _strLine.Append(GerarIdentificadorLancamento(item[Lancamento.FiltroEmpresaNormal_Name], item[Lote.Identificador_Name], item[Lancamento.Numero_Name]));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(ManipuladorString.FormatarSemAcentuacao(item[ItemLancamento.HistoricoCompilado_Name].ToString().Replace("\t", " ").Replace(Environment.NewLine, " ").Trim()));
                    _strLine.Append(Pipe);
                    _strLine.Append(Pipe);
                    _strLine.Append(Environment.NewLine);
                    contRegI250++;
                    contBlocoI++;
                }
            }

            return _strLine.ToString();
        }

        /// <summary>
        /// Abertura do arquivo de controle patrimonial ativo imobilizado (CIAP).
        /// </summary>
        /// <returns></returns>
        protected string Registro_I300()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I300");

            return _strLine.ToString();
        }

        //I310 CONTROLE PARCIAL DO CRÉDITO DE ICMS DO ATIVO PERMANENTE - CIAP
        protected string Registro_I310()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I310");

            return _strLine.ToString();
        }

        /// <summary>
        /// Marks one closing date. GerarArquivoED writes it right before that date's I355 balances.
        /// </summary>
        protected string Registro_I350(DateTime dataEncerramento)
        {
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I350");
            _strLine.Append(Pipe);
            _strLine.Append(dataEncerramento.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);

            contRegI350++;
            contBlocoI++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Saldos das contas patrimoniais e de resultado antes do encerramento SALDOSCONTAS
        /// </summary>
        /// <param name="dataEncerramento"></param>
        /// <returns></returns>
        protected string Registro_I355(DateTime dataEncerramento)
        {
            ControleLancamento _ctrlLancamento = new ControleLancamento(brabevexPb);
            // Balances before closing at the given date for the consolidation option. Here -1 is
            // passed as the level argument, while J150 passes Nivel.
            DataTable _saldos = _ctrlLancamento.ObterSaldosContasAntesEncerramento(dataEncerramento, this.Consolidacao, -1);

            // The empty filter keeps every row, including zero balances, and the rows are sorted
            // by structure.
            DataRow[] _saldosOrdenados = _saldos.Select("", Conta.Estrutura_Name);

            StringBuilder _strLine = new StringBuilder();
            foreach (DataRow drConta in _saldosOrdenados)
            {
                decimal SaldoFinal = Math.Round(Convert.ToDecimal(drConta[ItemLancamento.Valor_Name]), 2);

                string tipoSaldoFinal = "";
                // Same indicator rule as I155: for credit accounts a non-negative balance is C and
                // a negative one D, and for other accounts non-negative is D and negative is C.
                if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                {
                    if (SaldoFinal >= 0)
                    {
                        tipoSaldoFinal = "C";
                    }
                    else
                    {
                        tipoSaldoFinal = "D";
                    }
                }
                else
                {
                    if (SaldoFinal >= 0)
                    {
                        tipoSaldoFinal = "D";
                    }
                    else
                    {
                        tipoSaldoFinal = "C";
                    }
                }

                _strLine.Append(Pipe);
                _strLine.Append("I355");
                _strLine.Append(Pipe);
                _strLine.Append(drConta[Conta.Estrutura_Name].ToString()); //COD_CTA -- no leiaute do sped era COD_CCUS
                _strLine.Append(Pipe);
                _strLine.Append(Pipe);
                // Unsigned value with '.' replaced by ','. It is not formatted with N, unlike I155
                // and J100.
                _strLine.Append(Math.Abs(SaldoFinal).ToString().Replace(".", ","));
                _strLine.Append(Pipe);
                _strLine.Append(tipoSaldoFinal);
                _strLine.Append(Pipe);
                _strLine.Append(Environment.NewLine);

                contRegI355++;
                contBlocoI++;
            }

            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        /// <summary>
        /// Abertura do arquivo digital
        /// </summary>
        /// <returns></returns>
        protected string Registro_I500()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I500");
            return _strLine.ToString();
        }

        /// <summary>
        /// Plano de Contas Referencial. O plano de contas será objeto de ADE DRJ formalizada em momento 
        /// concomitante com o leiaute do arquivo digital.
        /// </summary>
        /// <returns></returns>
        protected string Registro_I510()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I510");
            return _strLine.ToString();
        }

        /// <summary>
        /// Plano de Contas Referencial – Código de Aglutinação.O plano de contas será objeto de ADE DRJ formalizada em momento 
        /// concomitante
        /// </summary>
        /// <returns></returns>
        protected string Registro_I550()
        {

            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I550");
            return _strLine.ToString();
        }


        protected string Registro_I555()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("I555");
            return _strLine.ToString();
        }

        /// <summary>
        /// Encerramento do bloco I.
        /// </summary>
        /// <returns></returns>
        protected string Registro_I990()
        {
            contBlocoI++;

            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("I990");
            _strLine.Append(Pipe);
            _strLine.Append(contBlocoI);
            _strLine.Append(Pipe);

            contRegI990++;

            return _strLine.ToString();
        }


        protected string Registro_J001()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("J001");
            _strLine.Append(Pipe);
            _strLine.Append("0");
            _strLine.Append(Pipe);

            contRegJ001++;
            contBlocoJ++;

            return _strLine.ToString();
        }

        /// <summary>
        /// Opens one exercise's statements, from its start to its closing date. GerarArquivoED
        /// follows it with J100 and J150 for the same range.
        /// </summary>
        protected string Registro_J005(DateTime dataInicialExercicio, DateTime dataEncerramento)
        {
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("J005");
            _strLine.Append(Pipe);
            _strLine.Append(dataInicialExercicio.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            _strLine.Append(dataEncerramento.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            // Fixed value 1, followed by one empty field.
            _strLine.Append(1);
            _strLine.Append(Pipe);
            _strLine.Append(Pipe);

            contRegJ005++;
            contBlocoJ++;

            return _strLine.ToString();
        }

        protected string Registro_J100(DateTime dataInicioExercicio, DateTime dataEncerramento)
        {
            PlanoContas _PlanoContaCorrente = new ControlePlanoContas(brabevexPb).PlanoContasCorrente;
            string filtroPlanoContas = _PlanoContaCorrente.EKey;

            // The group is joined for its nature, credit/debit type and description. The nature
            // feeds both the filter below and the balance-sheet indicator.
            GruposContabeis _Grupo = new GruposContabeis(brabevexPb);
            _Grupo.SelectTipoCreditoDebito("GrupoCreditoDebito");
            _Grupo.SelectDescricao("DescricaoGrupo");
            _Grupo.SelectTipoAtivoPassivo("NaturezaGrupo");
            _Grupo.SelectZeraSaldo();

            Contas _cont = new Contas(brabevexPb);
            _cont.SelectTipoCreditoDebito();
            _cont.SelectTipoDetalheTotalizador();
            _cont.SelectEstrutura();
            _cont.SelectDescricao();
            _cont.FilterByFiltroPlanoContas(filtroPlanoContas);
            _cont.FilterByGrupoConta(_Grupo);
            _cont.SortByEstrutura();
            _cont.LoadSet();
            _cont.BrabevexObjectsTable.TableName = "Contas";
            DataSet ds = _cont.BrabevexObjectsSet;

            decimal SaldoFinalDevedor = new decimal(0);
            // Balance over the whole exercise, from its start to the closing date, at the depth
            // set by Nivel.
            DataSet dsSaldoPeriodo = ObterSaldoPeriodo(dataInicioExercicio, dataEncerramento, filtroPlanoContas, this.Nivel);

            StringBuilder _strLine = new StringBuilder();
            foreach (DataRow drConta in ds.Tables[0].Rows)
            {
                Hashtable ht = this.ObterSaldoConta(dsSaldoPeriodo, drConta[Conta.Estrutura_Name].ToString());
                SaldoFinalDevedor = Math.Round(Convert.ToDecimal(ht["SaldoAtual"]), 2);

                int nivelDaConta = this.ObterNivelContaAnalitica(drConta[Conta.Estrutura_Name].ToString());
                string codigoNaturezaContaGrupo = this.ObterCodigoNaturezaContaGrupo(drConta);
                // Only accounts with exactly Nivel segments, nature 01 or 02 and a non-zero
                // closing balance are written. With Nivel 2, account 1.1 qualifies but 1 and
                // 1.1.01 do not.
                if (this.Nivel == nivelDaConta)
                {
                    if ((drConta["NaturezaGrupo"].ToString() == "01" || drConta["NaturezaGrupo"].ToString() == "02") && SaldoFinalDevedor != 0)
                    {
                        string tipoSaldoFinalDevedor = "";
                        if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                        {
                            if (SaldoFinalDevedor >= 0)
                            {
                                tipoSaldoFinalDevedor = "C";
                            }
                            else
                            {
                                tipoSaldoFinalDevedor = "D";
                            }
                        }
                        else
                        {
                            if (SaldoFinalDevedor >= 0)
                            {
                                tipoSaldoFinalDevedor = "D";
                            }
                            else
                            {
                                tipoSaldoFinalDevedor = "C";
                            }
                        }

                        _strLine.Append(Pipe);
                        _strLine.Append("J100");
                        _strLine.Append(Pipe);
                        _strLine.Append(drConta[Conta.Estrutura_Name].ToString());
                        _strLine.Append(Pipe);
                        _strLine.Append(nivelDaConta);
                        _strLine.Append(Pipe);
                        // 1 for nature 01 and 2 for anything else; see ObterIndicadorGrupoBalanco.
                        _strLine.Append(this.ObterIndicadorGrupoBalanco(drConta));
                        _strLine.Append(Pipe);
                        _strLine.Append(ManipuladorString.RemoveAcentuacaoFormatacao(drConta[Conta.Descricao_Name].ToString()));
                        _strLine.Append(Pipe);
                        // Written unsigned, with group separators removed as in I155. The
                        // direction goes in the next field.
                        _strLine.Append(Math.Abs(SaldoFinalDevedor).ToString("N").Replace(".", ""));
                        _strLine.Append(Pipe);
                        _strLine.Append(tipoSaldoFinalDevedor);
                        _strLine.Append(Pipe);
                        _strLine.Append(Environment.NewLine);

                        contRegJ100++;
                        contBlocoJ++;
                    }
                }
            }

            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        protected string Registro_J150(DateTime dataEncerramento)
        {

            ControleLancamento _ctrlLancamento = new ControleLancamento(brabevexPb);
            // Balances before closing at the Nivel depth. OrdenarSaldos then keeps only rows under
            // revenue or expense groups, with revenues first.
            DataTable _saldos = _ctrlLancamento.ObterSaldosContasAntesEncerramento(dataEncerramento, this.Consolidacao, this.Nivel);

            DataRow[] _saldosOrdenados = OrdenarSaldos(_saldos, brabevexPb);

            StringBuilder _strLine = new StringBuilder();
            foreach (DataRow drConta in _saldosOrdenados)
            {

                decimal SaldoFinal = Math.Round(Convert.ToDecimal(drConta[ItemLancamento.Valor_Name]), 2);

                // Zero balances are skipped, so the result may be empty, which GerarArquivoED
                // checks before writing.
                if (SaldoFinal != 0)
                {
                    string tipoSaldoFinal = "";
                    // Result-side indicator. For credit accounts a non-negative balance is R and a
                    // negative one D; other accounts read non-negative as D and negative as R.
                    if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                    {
                        if (SaldoFinal >= 0)
                        {
                            tipoSaldoFinal = "R";
                        }
                        else
                        {
                            tipoSaldoFinal = "D";
                        }
                    }
                    else
                    {
                        if (SaldoFinal >= 0)
                        {
                            tipoSaldoFinal = "D";
                        }
                        else
                        {
                            tipoSaldoFinal = "R";
                        }
                    }

                    _strLine.Append(Pipe);
                    _strLine.Append("J150");
                    _strLine.Append(Pipe);
                    _strLine.Append(drConta[Conta.Estrutura_Name].ToString()); //COD_CTA
                    _strLine.Append(Pipe);
                    // The level column is the configured Nivel, the same level the balances were
                    // fetched at.
                    _strLine.Append(Nivel); //NIVEL
                    _strLine.Append(Pipe);
                    _strLine.Append(drConta[Conta.Descricao_Name].ToString());
                    _strLine.Append(Pipe);
                    _strLine.Append(Math.Abs(SaldoFinal).ToString("N").Replace(".", ""));
                    _strLine.Append(Pipe);
                    _strLine.Append(tipoSaldoFinal); //IND_DC
                    _strLine.Append(Pipe);
                    _strLine.Append(Environment.NewLine);
                    contRegJ150++;
                    contBlocoJ++;
                }

            }

            RemoverQuebraLinha(ref _strLine);
            return _strLine.ToString();
        }

        /// <summary>
        /// Abertura do arquivo digital
        /// </summary>
        /// <returns></returns>
        protected string Registro_J800()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append("J800");

            return _strLine.ToString();
        }

        protected string Registro_J900()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("J900");
            _strLine.Append(Pipe);
            _strLine.Append("TERMO DE ENCERRAMENTO");
            _strLine.Append(Pipe);
            _strLine.Append(this.NumeroOrderm);
            _strLine.Append(Pipe);
            _strLine.Append("DIARIO");
            _strLine.Append(Pipe);
            // Legal name when present, otherwise the person's name, as in Registro_0000.
            if (this.EmpresaCorrente.Pessoa.RazaoSocial != null)
            {
                _strLine.Append(ManipuladorString.FormatarSemAcentuacao(this.EmpresaCorrente.Pessoa.RazaoSocial));
            }
            else
            {
                _strLine.Append(ManipuladorString.FormatarSemAcentuacao(this.EmpresaCorrente.Pessoa.Nome));
            }
            _strLine.Append(Pipe);
            // Placeholder for the total line count, replaced in GerarArquivoED.
            _strLine.Append(totalLinhasArquivo);
            _strLine.Append(Pipe);
            _strLine.Append(DataInicial.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            _strLine.Append(DataFinal.ToString("ddMMyyyy"));
            _strLine.Append(Pipe);
            contRegJ900++;
            contBlocoJ++;

            return _strLine.ToString();
        }

        protected string Registro_J930()
        {
            // Writes two signer lines: the accountant, then the accounting responsible. The
            // qualifier entity is loaded for the first line, then cleared and reloaded for the
            // second so no value carries over.
            QualificadorAssinanteSPED _QualificadorContador = new QualificadorAssinanteSPED(brabevexPb);
            _QualificadorContador.Load(EmpresaContabilAtual.QualificadorAssinanteContador);

            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("J930");
            _strLine.Append(Pipe);
            _strLine.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaContabilAtual.Contador.Nome));
            _strLine.Append(Pipe);
            _strLine.Append(EmpresaContabilAtual.Contador.CNP);
            _strLine.Append(Pipe);
            _strLine.Append(_QualificadorContador.Nome);
            _strLine.Append(Pipe);
            _strLine.Append(_QualificadorContador.Codigo);
            _strLine.Append(Pipe);
            _strLine.Append(EmpresaContabilAtual.CrcContador);
            _strLine.Append(Pipe);
            // The first line ends with its own break. The second doesn't, because GerarArquivoED's
            // WriteLine supplies it.
            _strLine.Append(Environment.NewLine);

            contRegJ930++;
            contBlocoJ++;

            _QualificadorContador.Clear();
            _QualificadorContador.Load(EmpresaContabilAtual.QualificadorAssinanteResponsav);

            _strLine.Append(Pipe);
            _strLine.Append("J930");
            _strLine.Append(Pipe);
            // With no responsible person set, the name and document fields are left empty.
            _strLine.Append(EmpresaContabilAtual.ResponsavelContabil == null ? string.Empty : EmpresaContabilAtual.ResponsavelContabil.Nome);
            _strLine.Append(Pipe);
            _strLine.Append(EmpresaContabilAtual.ResponsavelContabil == null ? string.Empty : EmpresaContabilAtual.ResponsavelContabil.CNP);
            _strLine.Append(Pipe);
            _strLine.Append(_QualificadorContador.Nome);
            _strLine.Append(Pipe);
            _strLine.Append(_QualificadorContador.Codigo);
            _strLine.Append(Pipe);
            // The responsible person's line has an empty last field where the accountant's line
            // carries CrcContador.
            _strLine.Append(string.Empty);
            _strLine.Append(Pipe);
            contRegJ930++;
            contBlocoJ++;

            return _strLine.ToString();
        }

        protected string Registro_J990()
        {
            // Counts itself before printing, so every block J record must be built first.
            contBlocoJ++;

            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("J990");
            _strLine.Append(Pipe);
            _strLine.Append(contBlocoJ);
            _strLine.Append(Pipe);

            contRegJ990++;

            return _strLine.ToString();
        }

        protected string Registro_9001()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("9001");
            _strLine.Append(Pipe);
            _strLine.Append("0");
            _strLine.Append(Pipe);

            contReg9001++;
            contBloco9++;

            return _strLine.ToString();
        }

        protected string Registro_9900()
        {
            // Writes one line per record type with its count, in file order, so every other
            // builder must already have run. Each line bumps both contBloco9 and contReg9900, and
            // contReg9900 later feeds the 9900 self-count.
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("0000");
            _strLine.Append(Pipe);
            _strLine.Append(contReg0000);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("0001");
            _strLine.Append(Pipe);
            _strLine.Append(contReg0001);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("0007");
            _strLine.Append(Pipe);
            _strLine.Append(contReg0007);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("0990");
            _strLine.Append(Pipe);
            _strLine.Append(contReg0990);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I001");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI001);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I010");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI010);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I030");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI030);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I050");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI050);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I051");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI051);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I052");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI052);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I150");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI150);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I155");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI155);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I200");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI200);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I250");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI250);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);

            // I350/I355 counts are listed only when closing records were generated, matching the
            // lines GerarArquivoED writes.
            if (this.GerarRegistroEncerramento)
            {
                _strLine.Append(Pipe);
                _strLine.Append("9900");
                _strLine.Append(Pipe);
                _strLine.Append("I350");
                _strLine.Append(Pipe);
                _strLine.Append(contRegI350);
                _strLine.Append(Pipe);

                contBloco9++;
                contReg9900++;

                _strLine.Append(Environment.NewLine);
                _strLine.Append(Pipe);
                _strLine.Append("9900");
                _strLine.Append(Pipe);
                _strLine.Append("I355");
                _strLine.Append(Pipe);
                _strLine.Append(contRegI355);
                _strLine.Append(Pipe);

                contBloco9++;
                contReg9900++;

                _strLine.Append(Environment.NewLine);
            }

            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("I990");
            _strLine.Append(Pipe);
            _strLine.Append(contRegI990);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("J001");
            _strLine.Append(Pipe);
            _strLine.Append(contRegJ001);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);

            // J005/J100/J150 counts follow the same condition as the J records written in
            // GerarArquivoED.
            if (this.GerarRegistroEncerramento)
            {
                _strLine.Append(Pipe);
                _strLine.Append("9900");
                _strLine.Append(Pipe);
                _strLine.Append("J005");
                _strLine.Append(Pipe);
                _strLine.Append(contRegJ005);
                _strLine.Append(Pipe);

                contBloco9++;
                contReg9900++;

                _strLine.Append(Environment.NewLine);
                _strLine.Append(Pipe);
                _strLine.Append("9900");
                _strLine.Append(Pipe);
                _strLine.Append("J100");
                _strLine.Append(Pipe);
                _strLine.Append(contRegJ100);
                _strLine.Append(Pipe);

                contBloco9++;
                contReg9900++;

                _strLine.Append(Environment.NewLine);
                _strLine.Append(Pipe);
                _strLine.Append("9900");
                _strLine.Append(Pipe);
                _strLine.Append("J150");
                _strLine.Append(Pipe);
                _strLine.Append(contRegJ150);
                _strLine.Append(Pipe);

                contBloco9++;
                contReg9900++;

                _strLine.Append(Environment.NewLine);
            }

            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("J900");
            _strLine.Append(Pipe);
            _strLine.Append(contRegJ900);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("J930");
            _strLine.Append(Pipe);
            _strLine.Append(contRegJ930);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("J990");
            _strLine.Append(Pipe);
            _strLine.Append(contRegJ990);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("9001");
            _strLine.Append(Pipe);
            _strLine.Append(contReg9001);
            _strLine.Append(Pipe);

            contBloco9++;
            contReg9900++;

            _strLine.Append(Environment.NewLine);

            // The 9900 line for 9900 must count itself and the two lines still to come for 9990
            // and 9999. Without closing records there are 20 lines above, so the value is 23; with
            // them it is 25 + 3 = 28.
            contReg9900++; // 9900
            contReg9900++; // 9990
            contReg9900++; // 9999
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append(contReg9900);
            _strLine.Append(Pipe);

            // These last three lines add to the block counter but not to contReg9900, which
            // already includes them.
            contBloco9++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("9990");
            _strLine.Append(Pipe);
            // 9990 and 9999 each appear once in the file.
            _strLine.Append(1);
            _strLine.Append(Pipe);

            contBloco9++;

            _strLine.Append(Environment.NewLine);
            _strLine.Append(Pipe);
            _strLine.Append("9900");
            _strLine.Append(Pipe);
            _strLine.Append("9999");
            _strLine.Append(Pipe);
            _strLine.Append(1);
            _strLine.Append(Pipe);

            contBloco9++;

            return _strLine.ToString();
        }


        protected string Registro_9990()
        {
            // Counts 9990 and 9999 ahead of time. Without closing records, block 9 holds 9001, 23
            // lines of 9900, 9990 and 9999, so 26 is printed.
            contBloco9++; //9990
            contBloco9++; //9999
            StringBuilder _strLine = new StringBuilder();
            _strLine.Append(Pipe);
            _strLine.Append("9990");
            _strLine.Append(Pipe);
            _strLine.Append(contBloco9);
            _strLine.Append(Pipe);

            contReg9990++;

            return _strLine.ToString();
        }

        protected string Registro_9999()
        {
            StringBuilder _strLine = new StringBuilder();

            _strLine.Append(Pipe);
            _strLine.Append("9999");
            _strLine.Append(Pipe);
            // Placeholder for the total line count, replaced in GerarArquivoED.
            _strLine.Append(totalLinhasArquivo);
            _strLine.Append(Pipe);

            contReg9999++;

            return _strLine.ToString();
        }
  


        /// <summary>
        /// Obter a conta referencial que a conta corrente aglutina.
        /// </summary>
        /// <param name="pEstrutura">Estrutura de conta corrente para localizar a conta de aglutinação correspondente mais próxima</param>
        /// <returns>Estrutura da conta referencial que aglutina a conta corrente.</returns>
        private string ObterCodigoAglutinacao(string pEstrutura)
        {
            string estrutura = "";
            bool flag = true;
            
            while (flag)
            {
                int i = pEstrutura.LastIndexOf('.');
                if(i >= 0)
                {
                    string parte = pEstrutura.Substring(i);

                    estrutura = pEstrutura.Remove(i, parte.Length);
                    pEstrutura = estrutura;
                    flag = estrutura.Split('.').Length != this.Nivel;
                }
                else
                {
                    flag = false;
                }
            }

            return estrutura;
        }

        private decimal ObterSaltoAnteriorFinalExercicio(string filtroPlanoContas, DataRow drConta, DataSet dsSaldoPeriodo)
        {
            Hashtable ht = this.ObterSaldoConta(dsSaldoPeriodo, drConta[Conta.Estrutura_Name].ToString());
            decimal debitos = Math.Round(Convert.ToDecimal(ht["Debitos"]), 2);
            decimal creditos = Math.Round(Convert.ToDecimal(ht["Creditos"]), 2);

            if(drConta[GrupoContabil.TipoCreditoDebito_Name].ToString() == "D")
            {
                return creditos;
            }
            else
            {
                return debitos;
            }

        }


        private string ObterXmlPlanoContas(string estrutura)
        {
            string contaReceita = "";
            if (base.Thread.Session.CustomValue.ContainsKey("ECD_XmlPlanoContas"))
            {
                string xmlPlanoContas = base.Thread.Session.CustomValue["ECD_XmlPlanoContas"].ToString();
                StringReader stringReader = new StringReader(xmlPlanoContas);
                var tr = new XmlTextReader(stringReader);
                tr.XmlResolver = null;
                while (tr.Read())
                {
                    if (tr.GetAttribute("ContaEmpresa") == estrutura)
                    {
                        contaReceita = tr.GetAttribute("ContaReceita");
                        break;
                    }
                }
            }
            return contaReceita;
        }


        private string ObterCodigoReduzidoContaContabil(ItemLancamento item)
        {
            if(item.ContaCredito != null)
            {
                return item.ContaCredito.Estrutura;
            }
            else
            {
                return item.ContaDebito.Estrutura;
            }
        }

        /// <summary>
        /// Case-sensitive substring test: an identifier containing EE anywhere yields E.
        /// </summary>
        private string ObterIndicadorTipoLancamento(string Identificador)
        {
            if (Identificador.IndexOf("EE") >= 0)
            {
                return "E";
            }
            else
            {
                return "N";
            }
        }

        /// <summary>
        /// Somar valores dos lançamentos.
        /// </summary>
        /// <param name="itens"></param>
        /// <returns></returns>
        private decimal ObterSomaLancamentos(DataRow[] itens)
        {
            // Only items with a debit account are summed, so two-sided items count once and
            // credit-only items not at all. Items of 100 (both sides), 40 (debit only) and 40
            // (credit only) total 140.
            decimal total = new decimal(0);

            foreach (DataRow item in itens)
            {
                if (item[ItemLancamento.ContaDebito_Name] != null && item[ItemLancamento.ContaDebito_Name] != System.DBNull.Value)
                {
                    total += Math.Round(Convert.ToDecimal(item["Valor"].ToString()), 2);
                }
            }

            return total;
        }

        private string ObterCodigoNaturezaContaGrupo(DataRow drConta)
        {
            // Accounts under the equity account's structure are forced to nature 03 whatever their
            // group says. The prefix test needs _estruturaContaPatrimonioLiquido to be non-null,
            // which VerificacoesIniciais ensures.
            if (drConta[Conta.Estrutura_Name].ToString().StartsWith(_estruturaContaPatrimonioLiquido))
            {
                return "03";
            }
            else
            {
                var ob = drConta["NaturezaGrupo"];
                // A group with no nature stops generation. The error is raised on the thread,
                // naming the account structure, and then thrown.
                if (ob == DBNull.Value)
                {
                    Thread.Exception.Raise("OfficeManager", 2, "Um grupo contábil não tem natureza definida (ativo, passivo, resultado, etc.). " +
                        $"{Environment.NewLine}Estrutura do grupo: {drConta[Conta.Estrutura_Name]}");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return (string)drConta["NaturezaGrupo"];
            }
        }

        private string ObterIndicadorGrupoBalanco(DataRow drConta)
        {
            // Any nature other than 01 gives 2.
            if ("01" == (string)drConta["NaturezaGrupo"]) // resumo ativo/passivo
            {
                return "1";
            }
            else //resultado
            {
                return "2";
            }
        }

        /// <summary>
        /// Counts dot-separated segments, so a structure with no dot is level 1.
        /// </summary>
        private int ObterNivelContaAnalitica(string Estrutura)
        {
            return Estrutura.Split('.').Length;
        }

        private DataSet ObterSaldoPeriodo(DateTime parDtInicial, DateTime parDtFinal, string filtroPlanoContas, int niveisPlano)
        {
            ControleBalancete _controleBalancete = new ControleBalancete(base.brabevexPb);
            // Asks the balancete service for the period with the run's consolidation option and
            // the given chart and depth. The remaining arguments are passed as null, 0 or empty.
            return _controleBalancete.ObterDadosBalancete(parDtInicial, parDtFinal, null, 0, "", "", this.Consolidacao, filtroPlanoContas, niveisPlano);
        }

        private string ObterEstruturaContaContabil(DataRow item)
        {
            // Prefers the credit account. It is used for one-sided items, where only one of the
            // two columns is filled.
            if(item["CEstrutura"] != DBNull.Value)
            {
                return item["CEstrutura"].ToString();
            }
            else
            {
                return item["DEstrutura"].ToString();
            }
        }

        private Hashtable ObterSaldoConta(DataSet ds, string estrutura)
        {
            decimal SaldoAnterior = new decimal(0);
            decimal SaldoAtual = new decimal(0);
            decimal Debitos = new decimal(0);
            decimal Creditos = new decimal(0);
            Hashtable ht = new Hashtable();

            // Sums every balancete row for the structure, rounding each value to 2 places before
            // adding, so rows of 1.004 and 2.004 give 3.00 rather than 3.01. With no matching row,
            // all four totals are 0.
            DataRow[] items = ds.Tables[0].Select("Estrutura ='" + estrutura + "'");
            foreach (var item in items)
            {
                SaldoAnterior = SaldoAnterior + Math.Round(Convert.ToDecimal(item["SaldoAnterior"]), 2);
                SaldoAtual = SaldoAtual + Math.Round(Convert.ToDecimal(item["SaldoAtual"]), 2);
                Debitos = Debitos + Math.Round(Convert.ToDecimal(item["Debitos"]), 2);
                Creditos = Creditos + Math.Round(Convert.ToDecimal(item["Creditos"]), 2);
            }

            ht.Add("SaldoAnterior", SaldoAnterior);
            ht.Add("SaldoAtual", SaldoAtual);
            ht.Add("Debitos", Debitos);
            ht.Add("Creditos", Creditos);

            return ht;
        }



        private void GravarArquivo(string Arquivo, StringBuilder sb)
        {
            if (File.Exists(Arquivo))
            {
                File.Delete(Arquivo);
            }

            using (StreamWriter w = new StreamWriter(Arquivo, true, Encoding.Default))
            {
                w.Write(sb);
            }
        }

        /// <summary>
        /// Removes at most one trailing line break, and only an exact Environment.NewLine. An empty
        /// builder, or one ending in other text, is left as it is; text ending in "|I050|...|" plus
        /// a break keeps only "|I050|...|".
        /// </summary>
        private void RemoverQuebraLinha(ref StringBuilder sb)
        {
            if (sb.Length > 0)
            {
                // Strips the line break (Environment.NewLine, "\r\n" or "\n") the caller's WriteLine would repeat.
                string linha = sb.ToString().Remove(0, sb.Length - Math.Min(sb.Length, Environment.NewLine.Length));
                if (linha == Environment.NewLine)
                {
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);
                }
            }
        }

        /// <summary>
        /// Checks, in order: state registration, address and its city's IBGE code, accounting
        /// company, accountant and their document, equity account, and the closing account when
        /// closing records are requested. The first failure is raised on the thread and thrown.
        /// Later builders rely on these, such as the equity prefix test.
        /// </summary>
        private void VerificacoesIniciais()
        {
            if (EmpresaCorrente.Pessoa.InscrEstadual == null)
            {
                Thread.Exception.Raise("F-SGE", 1, "Favor informar a Inscrição Estadual no cadastro da Empresa.");
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (EmpresaCorrente.Pessoa.EnderecoPessoa != null)
            {
                if (EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE == null)
                {
                    Thread.Exception.Raise("F-SGE", 24, "Falta parametrização do Código I BGE para a cidade:" + EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome);
                    throw new InvalidOperationException(Thread.Exception.FullDescription);
                }
            }
            else
            {
                Thread.Exception.Raise("F-SGE", 1, "Falta parametrização do Endereço para Empresa Corrente.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            if (EmpresaCorrente.EmpresaContabil == null)
            {
                Thread.Exception.Raise("F-SGE", 1, "Empresa contábil não encontrada.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            if (EmpresaContabilAtual.Contador == null)
            {
                Thread.Exception.Raise("F-SGE", 1, "Nome do Contador não identificado na Empresa Contabil. Informe também o CPF.");
                throw new Exception(Thread.Exception.FullDescription);
            }
            else
            {
                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.Load(EmpresaContabilAtual.GetSProperty(EmpresaContabil.Contador_Name));
                if (pessoa.CNP == null || pessoa.CNP == string.Empty)
                {
                    Thread.Exception.Raise("F-SGE", 1, "CPF do Contador não foi informado. Verificque o cadastro do Contador na Empresa Contabil.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }

            if (this._estruturaContaPatrimonioLiquido == null)
            {
                Thread.Exception.Raise("F-SGE", 1, "Conta de patrimônio líquido não identificada na empresa contábil.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            if (GerarRegistroEncerramento && EmpresaContabilAtual.ContaEncerramento == null)
            {
                Thread.Exception.Raise("F-SGE", 1, "Conta de Encerramento não definida na Empresa Contabil.");
                throw new Exception(Thread.Exception.FullDescription);
            }

        }

        public string GerarArquivoED()
        {
            // Must come first: it throws before any record is built or any counter is touched.
            this.VerificacoesIniciais();

            ControleEncerramento _ctrlEncerramento = new ControleEncerramento(brabevexPb);
            // Closing dates within the period. They drive both the I350/I355 pairs and the
            // J005/J100/J150 groups.
            var arrayEncerramentos = _ctrlEncerramento.ObterDatasEncerramento(this.DataInicial, this.DataFinal);

            StringBuilder _strArquivo = new StringBuilder();

            using (StringWriter writer = new StringWriter(_strArquivo))
            {
                // Each builder returns its lines without a final break, and WriteLine adds one.
                // The call order is the file order and also the order the counters are filled, so
                // the block-closing and 9xxx records must stay at the end.
                writer.WriteLine(this.Registro_0000());
                writer.WriteLine(this.Registro_0001());
                writer.WriteLine(this.Registro_0007());
                writer.WriteLine(this.Registro_0990());
                writer.WriteLine(this.Registro_I001());
                writer.WriteLine(this.Registro_I010());
                writer.WriteLine(this.Registro_I030());
                writer.WriteLine(this.Registro_I050());
                writer.WriteLine(this.Registro_I150());
                writer.WriteLine(this.Registro_I200());

                if (this.GerarRegistroEncerramento)
                {
                    foreach (DateTime dtEncerramento in arrayEncerramentos)
                    {
                        writer.WriteLine(this.Registro_I350(dtEncerramento));
                        writer.WriteLine(this.Registro_I355(dtEncerramento));
                    }
                }

                writer.WriteLine(this.Registro_I990());
                writer.WriteLine(Registro_J001());

                if (this.GerarRegistroEncerramento)
                {
                    // Exercises are chained: the first starts on DataInicial and each later one
                    // starts on the previous closing date. With two closings, J100 balances run
                    // from DataInicial to the first closing, then from that closing to the second.
                    DateTime dtInicialCorrente = this.DataInicial;
                    foreach (DateTime dtEncerramento in arrayEncerramentos)
                    {
                        writer.WriteLine(Registro_J005(dtInicialCorrente, dtEncerramento));
                        writer.WriteLine(Registro_J100(dtInicialCorrente, dtEncerramento));
                        string encerramentoResultado = Registro_J150(dtEncerramento);
                        // An empty J150 result is skipped, so no blank line appears.
                        if (encerramentoResultado != null && encerramentoResultado != string.Empty)
                        {
                            writer.WriteLine(encerramentoResultado);
                        }

                        dtInicialCorrente = dtEncerramento;
                    }
                }

                writer.WriteLine(Registro_J900());
                writer.WriteLine(Registro_J930());
                writer.WriteLine(Registro_J990());
                writer.WriteLine(Registro_9001());
                writer.WriteLine(Registro_9900());
                writer.WriteLine(Registro_9990());
                writer.WriteLine(Registro_9999());

                // Sum of all block counters. For example, 4 in block 0 + 120 in block I + 6 in
                // block J + 26 in block 9 = 156, which replaces every placeholder in I030, J900
                // and 9999.
                int totalLinhas = contBloco0 + contBlocoI + contBlocoJ + contBloco9;
                StringBuilder sbArquivo = new StringBuilder();
                sbArquivo.Append(_strArquivo.ToString().Replace(this.totalLinhasArquivo, totalLinhas.ToString()));

                string pathEnvio = this.ObterDiretorioGeracaoArquivo();

                if (!Directory.Exists(pathEnvio))
                {
                    Directory.CreateDirectory(pathEnvio);
                }

                // File names combine the session's EmpresaCorrente value with the start and end
                // dates.
                string nomeArquivo = $"ECD_{base.Thread.Session.CustomValue["EmpresaCorrente"].ToString()}_{this.DataInicial.ToString("ddMMyyyy")}_{this.DataFinal.ToString("ddMMyyyy")}.txt";
                string nomeRelatorio = $"Relatorio_ECD_{base.Thread.Session.CustomValue["EmpresaCorrente"].ToString()}_{this.DataInicial.ToString("ddMMyyyy")}_{this.DataFinal.ToString("ddMMyyyy")}.html";

                // The file path, content, report path and report data are serialized into one
                // session entry. Any previous ECD entry is removed first and then replaced.
                BrabevexHashTable objReferencia = new BrabevexHashTable();
                objReferencia.Add("ECD_Arquivo", pathEnvio + nomeArquivo);
                objReferencia.Add("ECD", sbArquivo);
                objReferencia.Add("Relatorio_Arquivo", pathEnvio + nomeRelatorio);
                objReferencia.Add("Relatorio", this.RelatorioInformativo.ObterDadosRelatorio());

                if (base.Thread.Session.CustomValue.ContainsKey("ECD"))
                    base.Thread.Session.CustomValue.Remove("ECD");
                
                base.Thread.Session.CustomValue.Add("ECD", UtilidadesGn.Serializar(objReferencia));

                // Returns the content with the counts filled in. The text itself is not written to
                // disk here; it is only placed in the session.
                return sbArquivo.ToString();
            }
        }

        private string ObterDiretorioGeracaoArquivo()
        {
            // Folder under the application's log path, shared by the ECD paths and the MACETE side
            // file.
            return base.brabevexPb.Thread.Session.Application.ELogPath + @"EscrituracaoContabilDigital\";
        }

        private string GerarIdentificadorLancamento(object empresa, object identificadorLote, object numeroLancamento)
        {
            // Joins company, lot identifier and launch number with dots, so 1, A and 7 give 1.A.7.
            // I200 and its I250 lines build it from the same columns.
            return string.Format("{0}.{1}.{2}", empresa, identificadorLote, numeroLancamento);
        }

        public static DataRow[] OrdenarSaldos(DataTable tbSaldos, BrabevexPersistenceBroker brabevexPb)
        {
            // Builds the J150 order: rows under each revenue group in group order, then rows under
            // each expense group whose structure isn't also a revenue group. Each slice is sorted
            // by structure, and rows under neither kind of group are dropped.
            ControleGrupoContabil _ctrlGrupoContabil = new ControleGrupoContabil(brabevexPb);
            GruposContabeis listaReceita = _ctrlGrupoContabil.ObterGrupoReceitas();
            GruposContabeis listaDespesas = _ctrlGrupoContabil.ObterGrupoDespesas();

            int intOrdenada = 0;
            ArrayList array = new ArrayList();
            ArrayList grupoEstruturas = new ArrayList();
            foreach (GrupoContabil gRec in listaReceita)
            {
                // LIKE with a trailing % matches every structure that starts with the group's
                // structure text.
                DataRow[] drRec = tbSaldos.Select(
                    string.Format("{0} like '{1}%'",
                    Conta.Estrutura_Name,
                    gRec.Estrutura),
                    Conta.Estrutura_Name);
                array.Add(drRec);
                intOrdenada += drRec.Length;

                grupoEstruturas.Add(gRec.Estrutura);
            }

            foreach (GrupoContabil gDes in listaDespesas)
            {
                if (!grupoEstruturas.Contains(gDes.Estrutura))
                {
                    DataRow[] drRec = tbSaldos.Select(
                        string.Format("{0} like '{1}%'",
                        Conta.Estrutura_Name,
                        gDes.Estrutura),
                        Conta.Estrutura_Name);
                    array.Add(drRec);
                    intOrdenada += drRec.Length;
                }
            }

            // intOrdenada is the total length of all slices, so the copy loop fills the array
            // exactly.
            DataRow[] retorno = new DataRow[intOrdenada];
            int inicio = 0;
            foreach (DataRow[] items in array)
            {
                Array.Copy(items, 0, retorno, inicio, items.Length);
                inicio += items.Length;
            }

            return retorno;
        }

    }

}
