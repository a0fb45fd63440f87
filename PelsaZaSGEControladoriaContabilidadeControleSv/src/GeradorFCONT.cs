/*
 * Builds, in memory, a pipe-delimited SPED bookkeeping text file for the current company, with
 * blocks 0, I, J, M and 9 and one record per line. Gerar first checks the registration data and
 * fetches the closing dates for the period. It then calls the Registro_* methods in a fixed order
 * and writes each returned string with WriteLine. Each record method adds to a per-record counter
 * and a per-block counter kept in instance fields. The x990 and 9900 records report those counts,
 * and their summed block totals replace the #TLA# placeholder at the end. Account balances come
 * from balancete data, summed per account structure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using PelsaZa.SGE.Entidade;
using System.IO;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Persistence;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Collections;
using System.Data;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    /// <summary>
    /// Configured entirely through its constructor. It keeps the filing options, the lazily loaded
    /// company records and the counters that the closing records and the final line total depend
    /// on. Nothing resets the counters, so they reflect every record built on the instance.
    /// </summary>
    public class GeradorFCONT : Brabevex.Server.Control.BrabevexControlSv
    {
        /// <summary>
        /// Cache behind EmpresaContabilAtual; stays null until the first read.
        /// </summary>
        private EmpresaContabil _empresaContabilAtual;

        /// <summary>
        /// On first access, takes ControleEmpresaContabil's current company only for its AutoId,
        /// then loads a separate EmpresaContabil by that key and keeps it. The constructor already
        /// reads this property, so the load happens during construction.
        /// </summary>
        private EmpresaContabil EmpresaContabilAtual
        {
            get
            {
                if (_empresaContabilAtual == null)
                {
                    EmpresaContabil empresaContabilLivroDiario = new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente;
                    _empresaContabilAtual = new EmpresaContabil(this.brabevexPb);
                    _empresaContabilAtual.Load(empresaContabilLivroDiario.AutoId);
                }
                return _empresaContabilAtual;
            }
        }

        private Empresa _empresaCorrente;

        /// <summary>
        /// Lazily caches ControleEmpresa.EmpresaCorrente. It is first read in the constructor,
        /// where the informative report takes the company name from it.
        /// </summary>
        private Empresa EmpresaCorrente
        {
            get
            {
                if (_empresaCorrente == null)
                {
                    ControleEmpresa ce = new ControleEmpresa(this.brabevexPb);
                    _empresaCorrente = ce.EmpresaCorrente;
                }

                return _empresaCorrente;
            }
        }
       
        /// <summary>
        /// The "A" default is always replaced by the constructor argument. The value is written as
        /// cod_fcont in M020.
        /// </summary>
        private string _formaApuracao = "A";
        /// <summary>
        /// M020 concatenates these strings, in array order and without separators, into
        /// ind_mu_apur.
        /// </summary>
        private string[] _apuracaoTrimestre;

        private string[] ApuracaoTrimestre
        {
            get { return _apuracaoTrimestre; }
        }
       

        private string _consolidacao;

        private string Consolidacao
        {
            get { return _consolidacao; }
        }

        private DateTime _dtInicial;

        private DateTime DataInicial
        {
            get { return _dtInicial; }
        }

        private DateTime _dtFinal;

        private DateTime DataFinal
        {
            get { return _dtFinal; }
        }

        /// <summary>
        /// The "1" default is always replaced by the constructor. The value is written as
        /// cod_forma_apur in M020.
        /// </summary>
        private string _formaTributacao = "1";

        private string FormaApuracao
        {
            get
            {
                return _formaApuracao;
            }
        }

        private string FormaTributacao
        {
            get
            {
                return _formaTributacao;
            }
        }

        /// <summary>
        /// When true, I052 lines follow analytical accounts in I050, and I350/I355 plus
        /// J005/J100/J150 are written for every closing date. VerificacoesIniciais then also
        /// requires a closing account.
        /// </summary>
        private bool _gerarRegistroEncerramento;
        /// <summary>
        /// Written as ind_sit_especial in record 0000.
        /// </summary>
        private string _indicadorSituacaoEspecial;
        /// <summary>
        /// The "0" default is replaced by the constructor. The value is written as ind_esc in M020.
        /// </summary>
        private string _indicadorTipoEscrituracao = "0";

        private bool GerarRegistroEncerramento
        {
            get { return _gerarRegistroEncerramento; }
        }

        private string IndicadorSituacaoEspecial
        {
            get
            {
                return _indicadorSituacaoEspecial;
            }
        }

        private string IndicadorTipoEscrituracao
        {
            get
            {
                return _indicadorTipoEscrituracao;
            }
        }

        /// <summary>
        /// Level used by J100 and J150, and the target depth in ObterCodigoAglutinacao. Levels
        /// count the '.'-separated parts of a structure, so "1.01.02" is level 3.
        /// </summary>
        private int _nivel;

        private int Nivel
        {
            get { return _nivel; }
        }

        /// <summary>
        /// Order number written in both the opening term (I030) and the closing term (J900).
        /// </summary>
        private string _numeroOrdem;

        private string NumeroOrdem
        {
            get { return _numeroOrdem; }
        }

        /// <summary>
        /// Written as num_rec_anterior in M020. The empty default is replaced by the constructor
        /// argument.
        /// </summary>
        private string _numeroReciboAnterior = "";

        private string NumeroReciboAnterior
        {
            get
            {
                return _numeroReciboAnterior;
            }
        }

        /// <summary>
        /// Receives one entry per emitted I155 line, so its content matches the balances written to
        /// the file. It is created in the constructor from the start month and the company name.
        /// </summary>
        private RelatorioInformativoECD _relatorioInformativo;

        private RelatorioInformativoECD RelatorioInformativo
        {
            get { return _relatorioInformativo; }
        }

        /// <summary>
        /// Concatenated into M020 the same way as ApuracaoTrimestre. The foreach there reads every
        /// element in order.
        /// </summary>
        private string[] _trimestreLucroArbitrado;

        private string[] TrimestreLucroArbitrado
        {
            get { return _trimestreLucroArbitrado; }
        }

        /// <summary>
        /// Layout version written in I010 next to the fixed "G".
        /// </summary>
        private string _versaoLayout;

        private string VersaoLayout
        {
            get { return _versaoLayout; }
        }

        /// <summary>
        /// Structure of the accounting company's equity account, or null when it has none.
        /// ObterCodigoNaturezaContaGrupo returns "03" for any account whose structure starts with
        /// it. VerificacoesIniciais raises the null case before any record is built.
        /// </summary>
        private string _estruturaContaPatrimonioLiquido;

        /// <summary>
        /// Placeholder written into I030 (num_folha), J900 (NUM_TERMO) and 9999 while the total
        /// line count is still unknown. Gerar replaces every occurrence once all records exist.
        /// </summary>
        const string totalLinhasArquivo = "#TLA#";

        /// <summary>
        /// Field separator. Every record starts and ends with it, e.g. "|0001|0|".
        /// </summary>
        const string PIPE = "|";

        //Variaveis para totalizadores
        int contBloco0 = 0;
        /// <summary>
        /// Per-record counters read by Registro_9900. Each Registro_* method adds one for every
        /// line of its type it emits.
        /// </summary>
        int contReg0000 = 0;
        int contReg0001 = 0;
        int contReg0007 = 0;
        int contReg0990 = 0;

        /// <summary>
        /// Per-block counters. Each line of a block adds one, the block's x990 record reports the
        /// count including itself, and Gerar sums the five block counters to get the file's line
        /// total.
        /// </summary>
        int contBlocoI = 0;

        int contBlocoJ = 0;

        int contBlocoM = 0;
        int contRegM001 = 0;
        int contRegM020 = 0;
        int contRegM990 = 0;

        int contBloco9 = 0;
        int contReg9001 = 0;
        int contReg9900 = 0;
        int contReg9990 = 0;
        int contReg9999 = 0;
        int contRegI001 = 0;
        int contRegI010 = 0;
        int contRegI030 = 0;
        int contRegI050 = 0;
        int contRegI051 = 0;
        int contRegI052 = 0;
        int contRegI150 = 0;
        int contRegI155 = 0;
        int contRegI350 = 0;
        int contRegI355 = 0;
        int contRegI990 = 0;
        int contRegJ001 = 0;
        int contRegJ005 = 0;
        int contRegJ100 = 0;
        int contRegJ150 = 0;
        int contRegJ900 = 0;
        int contRegJ930 = 0;
        int contRegJ990 = 0;

        /// <summary>
        /// Only stores the arguments, then builds the informative report and reads the equity
        /// account structure. Both steps trigger the lazy loads of EmpresaCorrente and
        /// EmpresaContabilAtual, so the persistence broker is already used here.
        /// </summary>
        public GeradorFCONT(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPbk, 
            DateTime dataInicial, DateTime dataFinal, string indicadorTipoEscrituracao,
            string numeroReciboAnterior, string formaApuracao, string formaTributacao,
            string[] trimestreLucroArbitrado, string[] apuracaoTrimestre,
            string numeroOrdem, string indicadorSituacaoEspecial, 
            bool gerarRegistroEncerramento, string consolidacao, int nivel, string versaoLayout)

            : base(brabevexPbk)
        {
                this._apuracaoTrimestre = apuracaoTrimestre;
                this._consolidacao = consolidacao;
                this._dtFinal = dataFinal;
                this._dtInicial = dataInicial;
                this._formaApuracao = formaApuracao;
                this._formaTributacao = formaTributacao;
                this._gerarRegistroEncerramento = gerarRegistroEncerramento;
                this._indicadorSituacaoEspecial = indicadorSituacaoEspecial;
                this._indicadorTipoEscrituracao = indicadorTipoEscrituracao;
                this._nivel = nivel;
                this._numeroOrdem = numeroOrdem;
                this._numeroReciboAnterior = numeroReciboAnterior;
                this._trimestreLucroArbitrado = trimestreLucroArbitrado;
                this._versaoLayout = versaoLayout;
                // The report is keyed by DataInicial as "MM/yyyy" and by the company's
                // Pessoa.Nome, not its RazaoSocial.
                this._relatorioInformativo = new RelatorioInformativoECD(dataInicial.ToString("MM/yyyy"),EmpresaCorrente.Pessoa.Nome);
                // When the company has no equity account the field stays null. The error for that
                // case is raised later by VerificacoesIniciais, when Gerar starts.
                this._estruturaContaPatrimonioLiquido = EmpresaContabilAtual.ContaPatrimonioLiquido == null ? null : EmpresaContabilAtual.ContaPatrimonioLiquido.Estrutura;
        }
        
        //Registro 0000
        protected string Registro_0000()
        {
            // Reloads the company and follows Empresa → Pessoa → Endereco → Municipio and Estado
            // through their stored keys. This yields the name, CNPJ, state abbreviation,
            // registrations and IBGE city code for the header.
            Empresa empresa = new Empresa(this.brabevexPb);
            empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa pessoa = new Pessoa(brabevexPb);
            pessoa.Load(empresa.GetSProperty(Empresa.Pessoa_Name));

            Endereco endereco = new Endereco(this.brabevexPb);
            endereco.Load(pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));

            Municipio cidade = new Municipio(this.brabevexPb);
            cidade.Load(endereco.GetSProperty(Endereco.Cidade_Name));

            Estado estado = new Estado(this.brabevexPb);
            estado.Load(endereco.GetSProperty(Endereco.EstadoEndereco_Name));

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("0000");
            sb.Append(PIPE);
            sb.Append("LALU");
            sb.Append(PIPE);
            sb.Append(DataInicial.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            sb.Append(DataFinal.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            // Falls back to Pessoa.Nome only when RazaoSocial is null. An empty RazaoSocial is
            // still used. Either value passes through FormatarSemAcentuacao before it is written.
            if (pessoa.RazaoSocial != null)
            {
                sb.Append(ManipuladorString.FormatarSemAcentuacao(pessoa.RazaoSocial));
            }
            else
            {
                sb.Append(ManipuladorString.FormatarSemAcentuacao(pessoa.Nome));
            }
            sb.Append(PIPE);
            sb.Append(pessoa.CNP); //cnpj
            sb.Append(PIPE);
            sb.Append(estado.Sigla);//uf
            sb.Append(PIPE);
            sb.Append(pessoa.InscrEstadual); // ie
            sb.Append(PIPE);
            sb.Append(cidade.CodigoIBGE); //cod_mun
            sb.Append(PIPE);
            sb.Append(pessoa.InscrMunicipal);//im
            sb.Append(PIPE);
            sb.Append(IndicadorSituacaoEspecial); //ind_sit_especial
            sb.Append(PIPE);
            // ind_nire is the literal "0", independent of any company data.
            sb.Append("0");//ind_nire
            sb.Append(PIPE);

            // Record 0000 belongs to block 0, so contBloco0 advances with the record counter.
            // Registro_0990 relies on that block count including this line.
            contReg0000++;
            contBloco0++;

            return (sb.ToString());
        }
        //Registro 0001
        protected string Registro_0001()
        {
            // Opens block 0 with indicator "0", producing "|0001|0|".
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("0001");
            sb.Append(PIPE);
            sb.Append("0");
            sb.Append(PIPE);

            contReg0001++;
            contBloco0++;

            return (sb.ToString());
        }
        //Registro 0007
        protected string Registro_0007()
        {
            // Same Empresa → Pessoa → Endereco → Estado chain as Registro_0000, loaded again
            // separately, here only for the state abbreviation and state registration.
            Empresa empresa = new Empresa(this.brabevexPb);
            empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa pessoa = new Pessoa(brabevexPb);
            pessoa.Load(empresa.GetSProperty(Empresa.Pessoa_Name));

            Endereco endereco = new Endereco(this.brabevexPb);
            endereco.Load(pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));

            Estado estado = new Estado(this.brabevexPb);
            estado.Load(endereco.GetSProperty(Endereco.EstadoEndereco_Name));

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("0007");
            sb.Append(PIPE);
            sb.Append(estado.Sigla);//uf
            sb.Append(PIPE);
            sb.Append(pessoa.InscrEstadual);// ie
            sb.Append(PIPE);

            contReg0007++;
            contBloco0++;

            return (sb.ToString());
        }
        //Registro 0990
        protected string Registro_0990()
        {
            // contBloco0 is bumped before it is written, so the count includes the 0990 line
            // itself. After 0000, 0001 and 0007 this writes "|0990|4|".
            contBloco0++;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("0990");
            sb.Append(PIPE);
            sb.Append(contBloco0);  //qtd_lin___0
            sb.Append(PIPE);

            contReg0990++;

            return (sb.ToString());
        }
        //Registro I001
        protected string Registro_I001()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I001");
            sb.Append(PIPE);
            sb.Append("0");
            sb.Append(PIPE);

            contRegI001++;
            contBlocoI++;

            return (sb.ToString());
        }
        //Registro I010
        protected string Registro_I010()
        {
            // Writes the fixed "G" indicator and the layout version passed to the constructor.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I010");
            sb.Append(PIPE);
            sb.Append("G");
            sb.Append(PIPE);
            sb.Append(VersaoLayout);
            sb.Append(PIPE);

            contRegI010++;
            contBlocoI++;

            return (sb.ToString());
        }

        //Registro I030
        protected string Registro_I030()
        {
            // The address is loaded only for the city name written at the end. Unlike 0000 and
            // J900, RazaoSocial is written here with no Nome fallback.
            Empresa empresa = new Empresa(this.brabevexPb);
            empresa.Load(this.EmpresaCorrente.AutoId);
            Pessoa pessoa = new Pessoa(brabevexPb);
            pessoa.Load(empresa.GetSProperty(Empresa.Pessoa_Name));

            Endereco endereco = new Endereco(this.brabevexPb);
            endereco.Load(pessoa.GetSProperty(Pessoa.EnderecoPessoa_Name));

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I030");
            sb.Append(PIPE);
            sb.Append("TERMO DE ABERTURA"); //desc_termo
            sb.Append(PIPE);
            sb.Append(NumeroOrdem); //num_ord
            sb.Append(PIPE);
            sb.Append("DIARIO"); //nat_livro
            sb.Append(PIPE);
            // num_folha holds the #TLA# placeholder, which Gerar later turns into the total number
            // of lines.
            sb.Append(totalLinhasArquivo); //num_folha
            sb.Append(PIPE);
            sb.Append(ManipuladorString.FormatarSemAcentuacao(pessoa.RazaoSocial)); //nome
            sb.Append(PIPE);
            sb.Append(ManipuladorString.FormatarSemAcentuacao(this.EmpresaContabilAtual.RegistroJuntaComercial)); //nir
            sb.Append(PIPE);
            sb.Append(pessoa.CNP); //CNPJ;
            sb.Append(PIPE);
            // dt_arq comes from the accounting company's board registration date; dt_arq_junta is
            // written empty.
            sb.Append(this.EmpresaContabilAtual.DataRegJuntaComercial.ToString("ddMMyyyy")); //dt_arq;
            sb.Append(PIPE);
            sb.Append(""); //dt_arq_junta;
            sb.Append(PIPE);
            sb.Append(ManipuladorString.FormatarSemAcentuacao(endereco.Cidade.Nome)); //nomecidade
            sb.Append(PIPE);
            
            contRegI030++;
            contBlocoI++;

            return (sb.ToString());
        }

        //Registro I050
        protected string Registro_I050()
        {
            // A single query: accounts of the current chart, joined to their group for
            // NaturezaGrupo, and left-joined to their referential account (EstruturaReferencial)
            // and parent (EstruturaPai). Sorting by structure puts a prefix such as "1" before
            // "1.01".
            GruposContabeis grupo = new GruposContabeis(this.brabevexPb);
            grupo.SelectTipoAtivoPassivo("NaturezaGrupo");
            grupo.SelectZeraSaldo();
            ContasContabeisReferenciais contaReferencial = new ContasContabeisReferenciais(this.brabevexPb);
            contaReferencial.SelectEstrutura("EstruturaReferencial");
            Contas contaPai = new Contas(this.brabevexPb);
            contaPai.SelectEstrutura("EstruturaPai");
            Contas conta = new Contas(this.brabevexPb);
            conta.SelectAutoId();
            conta.SelectEstrutura();
            conta.SelectDescricao();
            conta.SelectTipoDetalheTotalizador();
            conta.SelectContaPai();
            conta.FilterByFiltroPlanoContas(new ControlePlanoContas(this.brabevexPb).PlanoContasCorrente.EKey);
            conta.FilterByGrupoConta(grupo);
            // The LEFT joins keep accounts that have no referential account or no parent. For
            // those accounts the aliased columns hold DBNull, which the loop turns into an empty
            // string.
            conta.FilterByContaReferencial(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, contaReferencial);
            conta.FilterByContaPai(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, contaPai);
            conta.SortByEstrutura();

            // The loaded table is renamed "Contas" so that it can be taken by name from the
            // DataSet below.
            conta.LoadSet();
            conta.BrabevexObjectsTable.TableName = "Contas";

            DataSet ds = conta.BrabevexObjectsSet;

            StringBuilder sb = new StringBuilder();

            DataTable dtContas = ds.Tables["Contas"];
            // Each account yields one I050 line. An analytical account may be followed by an I051
            // and, when closing is enabled, an I052.
            foreach (DataRow drConta in dtContas.Rows)
            {
                //Verificar se a conta não está referenciada, se não estiver buscar pela sua primeira superior
                object oEstrutRefer = drConta["EstruturaReferencial"];
                // A null or DBNull referential structure becomes "", so the string cast cannot
                // fail and the climb below can test for an empty value.
                if (oEstrutRefer == null || oEstrutRefer == DBNull.Value)
                    oEstrutRefer = string.Empty;
                string estruturaReferencia = (string)oEstrutRefer;

                DataRow drContaLoc = drConta;
                // Climbs the hierarchy until an ancestor with a referential account is found,
                // looking each parent up in the same table by its structure. Example: "1.01.02"
                // and "1.01" have none and "1" has R, so the account's I051 carries R.
                while (estruturaReferencia == null || estruturaReferencia == string.Empty)
                {
                    object oEstruturaPai = drContaLoc["EstruturaPai"];
                    DataRow[] selPai = dtContas.Select(string.Format("{0} = '{1}'", Conta.Estrutura_Name, oEstruturaPai));

                    // Stops when the parent is absent or matches more than one row.
                    // estruturaReferencia then stays empty, and no I051 is written for this
                    // account.
                    if (selPai == null || selPai.Length != 1)
                        break;
                    drContaLoc = selPai[0];
                    oEstrutRefer = drContaLoc["EstruturaReferencial"];
                    if (oEstrutRefer == null || oEstrutRefer == DBNull.Value)
                        oEstrutRefer = string.Empty;
                    estruturaReferencia = (string)oEstrutRefer;
                }

                sb.Append(PIPE);
                sb.Append("I050");
                sb.Append(PIPE);
                sb.Append(DataInicial.ToString("ddMMyyyy"));
                sb.Append(PIPE);
                sb.Append(ObterCodigoNaturezaContaGrupo(drConta)); //cod_nat
                sb.Append(PIPE);
                // Detail accounts ("D") are written as analytical "A". Any other value, including
                // DBNull (which becomes ""), is written as synthetic "S".
                if (drConta[Conta.TipoDetalheTotalizador_Name].ToString().Equals("D"))
                    sb.Append("A"); //Conta Detalhe é uma conta analítica
                else
                    sb.Append("S"); //Conta Sintética equivale a uma conta totalizadora ou de grupo
                sb.Append(PIPE);
                // Level is the number of '.'-separated parts: "1.01.02" gives 3.
                sb.Append(ObterNivelContaAnalitica(drConta[Conta.Estrutura_Name].ToString())); //nivel
                sb.Append(PIPE);
                sb.Append(drConta[Conta.Estrutura_Name]); //cod_cta;
                sb.Append(PIPE);
                // Only accounts with a parent get cod_cta_sup, which is the account's own
                // structure cut at its last '.': "1.01.02" gives "1.01". For other accounts the
                // field stays empty.
                if (drConta[Conta.ContaPai_Name].ToString() != "")
                {
                    string estrutura = drConta[Conta.Estrutura_Name].ToString();
                    string ctaSuperior = estrutura.Substring(0, drConta[Conta.Estrutura_Name].ToString().LastIndexOf("."));
                    sb.Append(ctaSuperior); //cod_cta_sup
                }
                sb.Append(PIPE);
                // A "|" inside the description is replaced by "/" so it cannot split the field;
                // accents are then removed.
                sb.Append(ManipuladorString.FormatarSemAcentuacao(drConta[Conta.Descricao_Name].ToString().Replace("|", "/")));//cta
                sb.Append(PIPE);
                
                // I051 and I052 are written only under analytical accounts. Synthetic accounts get
                // just their I050 line.
                if (drConta[Conta.TipoDetalheTotalizador_Name].ToString().Equals("D"))
                {
                    //contas analiticas
                    if (estruturaReferencia != null && estruturaReferencia.Length > 0)
                    {
                        //registro I051
                        RemoverQuebraLinha(ref sb);
                        // I051 and I052 return text that already ends in a break. Calling
                        // RemoverQuebraLinha before each NewLine leaves exactly one break between
                        // records.
                        sb.Append(Environment.NewLine);
                        sb.Append(Registro_I051(estruturaReferencia));
                    }
                    // I052 follows the I051 line, or directly follows the I050 line when no
                    // referential structure was found.
                    RemoverQuebraLinha(ref sb);
                    sb.Append(Environment.NewLine);
                    //verifica se o registro I052 deve ser inserido no arquivo
                    if (this.GerarRegistroEncerramento)
                    {
                        //registro I052
                        sb.Append(Registro_I052(drConta));
                    }
                }

                // Normalises the trailing break after every account, whether its last line is an
                // I050, I051 or I052.
                RemoverQuebraLinha(ref sb);
                 sb.Append(Environment.NewLine);

                // Counts one per account. I051 and I052 lines count themselves in their own
                // methods.
                contRegI050++;
                contBlocoI++;
            }

            // Strips the final break so that Gerar's WriteLine does not leave a blank line. With
            // no accounts the result is "".
            RemoverQuebraLinha(ref sb);
            return (sb.ToString());
        }

        //Registro I051
        protected string Registro_I051(string EstruturaReferencia)
        {
            // The cod_ent_ref field is the literal "10", the cost-center field is empty, and
            // cod_cta_ref is the account's own or inherited referential structure. The trailing
            // break is normalised by Registro_I050.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I051");
            sb.Append(PIPE);
            sb.Append("10"); //cod_ent_ref
            sb.Append(PIPE);
            sb.Append(""); //cod_ccus
            sb.Append(PIPE);
            sb.Append(EstruturaReferencia); //cod_cta_ref
            sb.Append(PIPE);
            
            sb.Append(Environment.NewLine);

            contRegI051++;
            contBlocoI++;

            return (sb.ToString());
        }

        //Registro I052
        protected string Registro_I052(System.Data.DataRow drConta)
        {
            // cod_agl is the account structure cut back to Nivel parts by ObterCodigoAglutinacao.
            // The preceding field is written empty.
            string aglutina = this.ObterCodigoAglutinacao(drConta[Conta.Estrutura_Name].ToString());
            
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I052");
            sb.Append(PIPE);
            sb.Append("");
            sb.Append(PIPE);
            sb.Append(aglutina);
            sb.Append(PIPE);
            sb.Append(Environment.NewLine);
                           
            contRegI052++;
            contBlocoI++;

            return (sb.ToString());
        }


        //Registro I150
        protected string Registro_I150(DateTime dataInicial, DateTime dataEncerramento)
        {
            // Reads the current chart's key and its number of levels. Both go to Registro_I155 for
            // the balance query.
            ControlePlanoContas cPlanoContas = new ControlePlanoContas(brabevexPb);
            PlanoContas pc = cPlanoContas.PlanoContasCorrente;
            string planoEkey = pc.EKey;
            int planoNiveis = pc.Niveis;

            GruposContabeis grupo = new GruposContabeis(brabevexPb);
            // The two filter calls build a parenthesised OR, (TipoAtivoPassivo = "01" OR
            // TipoAtivoPassivo = "02"), which restricts I155 to accounts of those two group
            // natures.
            grupo.FilterByTipoAtivoPassivo(
                BRABEVEX_FILTER_PARENTESIS.NONE, "", 
                BRABEVEX_FILTER_PARENTESIS.OPEN, "=", "01", 
                BRABEVEX_FILTER_PARENTESIS.NONE);
            grupo.FilterByTipoAtivoPassivo(
                BRABEVEX_FILTER_PARENTESIS.NONE, "OR", 
                BRABEVEX_FILTER_PARENTESIS.NONE, "=", "02", 
                BRABEVEX_FILTER_PARENTESIS.CLOSE);

            // Keeps only detail accounts ("D") of the chosen groups. The INNER join drops accounts
            // without a matching group, and the result is sorted by structure.
            Contas cConta = new Contas(brabevexPb);
            cConta.FilterByFiltroPlanoContas(planoEkey);
            cConta.FilterByTipoDetalheTotalizador("D");
            cConta.FilterByGrupoConta(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER, grupo);
            cConta.SortByEstrutura();
            cConta.LoadSet();
            cConta.BrabevexObjectsTable.TableName = "Contas";

            DataSet dsContas = cConta.BrabevexObjectsSet;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I150");
            sb.Append(PIPE);
            sb.Append(dataInicial.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            sb.Append(dataEncerramento.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            sb.Append(Environment.NewLine);
            
            // The I150 line is counted even when no I155 line follows it.
            contRegI150++;
            contBlocoI++;
            
            // I155 lines are appended after the I150 break. The final RemoverQuebraLinha removes
            // the break after the last I155, or after I150 itself when no account has any values.
            sb.Append(Registro_I155(planoEkey, planoNiveis, dsContas, dataInicial, dataEncerramento));
            RemoverQuebraLinha(ref sb);

            return sb.ToString();
        }

        //Registro I155
        protected string Registro_I155(string planoEkey, int planoNiveis, DataSet dsContas, DateTime data1, DateTime data2)
        {
            string filtroContaPlano = planoEkey;
            int niveis = planoNiveis;

            decimal saldoAnterior = 0;
            decimal saldoatual = 0;
            decimal debitos = 0;
            decimal creditos = 0;

            StringBuilder sb = new StringBuilder();
            // One balancete query covers the whole period for all accounts. Each account's figures
            // are then summed in memory from this DataSet by ObterSaldoConta.
            DataSet ds = this.ObterSaldoPeriodo(data1, data2, filtroContaPlano, niveis);

            foreach (DataRow drConta in dsContas.Tables[0].Rows)
            {
                Hashtable saldoConta = this.ObterSaldoConta(ds, drConta[Conta.Estrutura_Name].ToString());

                // ObterSaldoConta has already rounded each row to two decimals. The values here
                // feed the sign tests, the zero check and the output.
                saldoAnterior = Math.Round(Convert.ToDecimal(saldoConta["SaldoAnterior"]), 2);
                saldoatual = Math.Round(Convert.ToDecimal(saldoConta["SaldoAtual"]), 2);
                debitos = Math.Round(Convert.ToDecimal(saldoConta["Debitos"]), 2);
                creditos = Math.Round(Convert.ToDecimal(saldoConta["Creditos"]), 2);

                string indAntes = "";
                string indAtual = "";

                ObjetoRelatorioInformativoECD obj;

                // The D/C indicator follows the account's nature. For a credit-nature account
                // ("C"), a non-negative balance is "C" and a negative one is "D"; any other value,
                // DBNull included, mirrors this. Example: a debit-nature account with -150.00 gets
                // "C".
                if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                {
                    if (saldoAnterior >= 0)
                        indAntes = "C";
                    else
                        indAntes = "D";
                    if (saldoatual >= 0)
                        indAtual = "C";
                    else
                        indAtual = "D";
                }
                else
                {
                    if (saldoAnterior >= 0)
                        indAntes = "D";
                    else
                        indAntes = "C";
                    if (saldoatual >= 0)
                        indAtual = "D";
                    else
                        indAtual = "C";
                }

                // Accounts whose four values are all zero are skipped entirely: no I155 line, no
                // report entry and no count.
                if (saldoAnterior != 0 || debitos != 0 
                    || creditos != 0 || saldoatual != 0)
                {
                    obj.MesAno = data1.ToString("MM/yyyy");
                    obj.CodigoConta = drConta[Conta.CodigoReduzido_Name].ToString();
                    obj.EstruturaConta = drConta[Conta.Estrutura_Name].ToString();
                    obj.Descricao = drConta[Conta.Descricao_Name].ToString();
                    obj.SaldoAnterior = Math.Round(saldoAnterior, 2);
                    obj.Debitos = Math.Round(debitos, 2);
                    obj.Creditos = Math.Round(creditos, 2);
                    obj.SaldoAtual = Math.Round(saldoatual, 2);

                    sb.Append(PIPE);
                    sb.Append("I155");
                    sb.Append(PIPE);
                    sb.Append(drConta[Conta.Estrutura_Name]); //cod_cta
                    sb.Append(PIPE);
                    sb.Append(""); //cod_ccus
                    sb.Append(PIPE);

                    // Balances are written as absolute values, with the sign carried by the
                    // indicator. Under a culture that groups with '.' and uses ',' for decimals,
                    // such as pt-BR, 1234.5 gives "1.234,50" with "N", and "1234,50" once '.' is
                    // removed.
                    if (saldoAnterior < 0)
                        sb.Append((saldoAnterior * -1).ToString("N").Replace(".", "")); //Valor do saldo inicial da conta                    
                    else
                        sb.Append(saldoAnterior.ToString("N").Replace(".", "")); //Valor do saldo inicial da conta                    
                    
                        sb.Append(PIPE);
                    sb.Append(indAntes); //ind_dc_ini = D ou C
                    sb.Append(PIPE);
                    // Debit and credit totals use the same "N" conversion, applied to the values
                    // as they are, without taking the absolute value.
                    sb.Append(debitos.ToString("N").Replace(".", ""));//vl_deb Valor total dos débitos lançados no período
                    sb.Append(PIPE);
                    sb.Append(creditos.ToString("N").Replace(".", ""));//vl_cred Valor total dos créditos lançados no período
                    sb.Append(PIPE);

                    if (saldoatual < 0)
                        sb.Append((saldoatual * -1).ToString("N").Replace(".", "")); //Valor do saldo final (não encerramento) da conta                    
                    else
                        sb.Append(saldoatual.ToString("N").Replace(".", "")); //Valor do saldo final (não encerramento) da conta
                    
                        sb.Append(PIPE);
                    sb.Append(indAtual); //ind_dc_fin D = devedor; C = credor
                    sb.Append(PIPE);
                    
                    sb.Append(System.Environment.NewLine);
                    
                    // The report entry is added only alongside the I155 line, so the report and
                    // the file hold the same accounts and rounded values.
                    RelatorioInformativo.Adicionar(obj);

                    contRegI155++;
                    contBlocoI++;
                }
            }
            return (sb.ToString());
        }

        //Registro I350
        protected string Registro_I350(DateTime dataEncerramento)
        {
            // Written once per closing date when GerarRegistroEncerramento is true. In Gerar it is
            // always followed by that date's I355 lines.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I350");
            sb.Append(PIPE);
            sb.Append(dataEncerramento.ToString("ddMMyyyy"));
            sb.Append(PIPE);


            contRegI350++;
            contBlocoI++;


            return (sb.ToString());
        }

        //Registro I355
        protected string Registro_I355(DateTime dataEncerramento)
        {
            //1. Deve-se buscar os saldos não auxiliares do mês de encerramento a partir das movimentações da ContaLancamento.
            ControleLancamento controleLancamento = new ControleLancamento(brabevexPb);
            // Fetches balances before the closing on the given date, passing -1 where
            // Registro_J150 passes Nivel. Select with an empty filter and a sort on structure
            // returns every row in structure order.
            DataTable saldos = controleLancamento.ObterSaldosContasAntesEncerramento(dataEncerramento, Consolidacao, -1 ); 

            //2. A partir dos saldos obtidos devem ser gerados os lançamentos do mês de encerramento
            DataRow[] rows = saldos.Select("", Conta.Estrutura_Name);

            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in rows)
            {
                decimal valorLancamento = Math.Round(Convert.ToDecimal(dr[ItemLancamento.Valor_Name]), 2);

                string indicadorDebitoCredito = "";
                                                
                // Same nature-based mapping as I155. Example: a credit-nature account with -80.00
                // gets "D" and is written as 80,00.
                if (dr[Conta.TipoCreditoDebito_Name].Equals("C"))
                {
                    if (valorLancamento >= 0)
                        indicadorDebitoCredito = "C";
                    else
                        indicadorDebitoCredito = "D";
                }
                else
                {
                    if (valorLancamento >= 0)
                        indicadorDebitoCredito = "D";
                    else
                        indicadorDebitoCredito = "C";
                }

                sb.Append(PIPE);
                string registro = "I355";
                sb.Append(registro);
                sb.Append(PIPE); 
                sb.Append(dr[Conta.Estrutura_Name].ToString()); //codigo da estrutura da conta
                sb.Append(PIPE);
                sb.Append("");
                sb.Append(PIPE);
                // Uses plain ToString with '.' turned into ',', so no thousands grouping appears:
                // 1234.50 becomes "1234,50" whichever separator the culture uses. Rows with a zero
                // value are written as well.
                sb.Append(Math.Abs(valorLancamento).ToString().Replace(".", ","));
                sb.Append(PIPE);
                sb.Append(indicadorDebitoCredito);
                sb.Append(PIPE);
                sb.Append(System.Environment.NewLine);


                contRegI355++;
                contBlocoI++;
            }
            // With no rows the result is "", which Gerar tests so that it skips the WriteLine.
            this.RemoverQuebraLinha(ref sb);
            return (sb.ToString());
        }
        //Registro I990
        protected string Registro_I990()
        {
            // Bumped first so that I990 counts itself, as 0990 does for block 0.
            contBlocoI++;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("I990");
            sb.Append(PIPE);
            sb.Append(contBlocoI);
            sb.Append(PIPE);

            contRegI990++;

            return (sb.ToString());
        }
        //Registro J001
        protected string Registro_J001()
        {
            // Opens block J with the fixed flag "0".
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("J001");
            sb.Append(PIPE);
            sb.Append("0");
            sb.Append(PIPE);

            contRegJ001++;
            contBlocoJ++;

            return (sb.ToString());
        }
        //Registro J005
        protected string Registro_J005(DateTime dataInicialExercicio, DateTime dataEncerramento)
        {
            // Covers the period being closed: from DataInicial, or the day after the previous
            // closing, up to the closing date. The literal 1 and the empty last field are written
            // unchanged.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("J005");
            sb.Append(PIPE);
            sb.Append(dataInicialExercicio.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            sb.Append(dataEncerramento.ToString("ddMMyyyy"));
            sb.Append(PIPE);
            sb.Append(1);
            sb.Append(PIPE);
            sb.Append("");
            sb.Append(PIPE);
            
            contRegJ005++;
            contBlocoJ++;

            return (sb.ToString());
        }

        //Registro J100
        protected string Registro_J100(DateTime dataInicioExercicio, DateTime dataEncerramento)
        {
            // Loads every account of the current chart with its group's nature, credit/debit type
            // and description. The filtering by level and nature happens inside the loop.
            ControlePlanoContas cPlanoContas = new ControlePlanoContas(brabevexPb);
            PlanoContas pc = cPlanoContas.PlanoContasCorrente;
            string planoEkey = pc.EKey;

            GruposContabeis grupo = new GruposContabeis(brabevexPb);
            grupo.SelectTipoCreditoDebito("GrupoCreditoDebito");
            grupo.SelectDescricao("DescricaoGrupo");
            grupo.SelectTipoAtivoPassivo("NaturezaGrupo");
            grupo.SelectZeraSaldo();

            Contas conta = new Contas(brabevexPb);
            conta.SelectTipoCreditoDebito();
            conta.SelectTipoDetalheTotalizador();
            conta.SelectEstrutura();
            conta.SelectDescricao();

            conta.FilterByFiltroPlanoContas(planoEkey);
            conta.FilterByGrupoConta(grupo);
            conta.SortByEstrutura(); //ordenar por uma das colunas selecionadas no método conforme a versão do SPEDE
            conta.LoadSet();
            conta.BrabevexObjectsTable.TableName = "Contas";

            DataSet ds = conta.BrabevexObjectsSet;
            decimal saldoAtual = 0;

            // Balances cover the same period as the preceding J005. this.Nivel is passed as the
            // levels argument, where Registro_I155 passes the chart's level count.
            DataSet ds2 = this.ObterSaldoPeriodo(dataInicioExercicio, dataEncerramento, planoEkey, this.Nivel);

            StringBuilder sb = new StringBuilder();
            foreach (DataRow drConta in ds.Tables[0].Rows)
            {
                Hashtable saldoConta = this.ObterSaldoConta(ds2, drConta[Conta.Estrutura_Name].ToString());
                saldoAtual = Math.Round(Convert.ToDecimal(saldoConta["SaldoAtual"]), 2);

                int nivelConta = this.ObterNivelContaAnalitica(drConta[Conta.Estrutura_Name].ToString());
                // The returned code is not kept. The call still throws for an account whose group
                // has no NaturezaGrupo, unless the account's structure falls under the equity
                // account.
                this.ObterCodigoNaturezaContaGrupo(drConta);

                // Only accounts exactly at level Nivel with a non-zero balance and nature "01" or
                // "02" produce a J100 line. With Nivel 2, "1.01" qualifies but "1" and "1.01.02"
                // do not.
                if (this.Nivel == nivelConta && saldoAtual != 0)
                {
                    if (drConta["NaturezaGrupo"].ToString() == "01"
                        || drConta["NaturezaGrupo"].ToString() == "02")
                    {
                        string ind = "";
                        if (drConta[Conta.TipoCreditoDebito_Name].Equals("C"))
                        {
                            if (saldoAtual >= 0)
                                ind = "C";
                            else
                                ind = "D";
                        }
                        else
                        {
                            if (saldoAtual >= 0)
                                ind = "D";
                            else
                                ind = "C";
                        }

                        sb.Append(PIPE);
                        sb.Append("J100");
                        sb.Append(PIPE);

                        sb.Append(drConta[Conta.Estrutura_Name].ToString()); // cod_agl
                        sb.Append(PIPE);
                        sb.Append(nivelConta);
                        sb.Append(PIPE);
                        // Gives "1" for nature "01" and "2" otherwise, which here can only be
                        // "02".
                        sb.Append(ObterIndicadorGrupoBalanco(drConta));//ind_grp_bal
                        sb.Append(PIPE);
                        // Uses RemoveAcentuacaoFormatacao, not the FormatarSemAcentuacao used by
                        // the other records.
                        sb.Append(ManipuladorString.RemoveAcentuacaoFormatacao(drConta[Conta.Descricao_Name].ToString()));
                        sb.Append(PIPE);
                        // Absolute value with the same "N" conversion as I155; the sign is carried
                        // by ind.
                        sb.Append(Math.Abs(saldoAtual).ToString("N").Replace(".", ""));//vl_cta
                        sb.Append(PIPE);
                        sb.Append(ind);
                        sb.Append(PIPE);
                        sb.Append(System.Environment.NewLine);

                        contRegJ100++;
                        contBlocoJ++;
                    }
                }
            }
            // Drops the last break. When no account qualifies the result is "", and Gerar skips
            // it.
            this.RemoverQuebraLinha(ref sb);
            return sb.ToString();
        }


        //Registro J150
        protected string Registro_J150(DateTime dataEncerramento)
        {
            //1. Deve-se buscar os saldos não auxiliares do mês de encerramento a partir das movimentações da ContaLancamento.
            ControleLancamento controleLancamento = new ControleLancamento(brabevexPb);
            // Balances before the closing, restricted by Nivel. The row order comes from
            // PadraoEscrituracaoDigital.OrdenarSaldos.
            DataTable saldos = controleLancamento.ObterSaldosContasAntesEncerramento(dataEncerramento, this.Consolidacao, this.Nivel);
            DataRow[] rows = PadraoEscrituracaoDigital.OrdenarSaldos(saldos, brabevexPb);

            

            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in rows)
            {
                decimal valorLancamento = Math.Round(Convert.ToDecimal(dr[ItemLancamento.Valor_Name]),2);

                // Values that are zero after rounding produce no line and no count.
                if (valorLancamento != 0)
                {
                    string indicadorDebitoCredito = "";

                    // Indicators here are "R" and "D" rather than C/D. A credit-nature account
                    // gets "R" when non-negative and "D" when negative; other accounts mirror
                    // this. Example: a debit-nature account with -500.00 gets "R".
                    if (dr[Conta.TipoCreditoDebito_Name].Equals("C"))
                    {
                        if (valorLancamento >= 0)
                            indicadorDebitoCredito = "R";
                        else
                            indicadorDebitoCredito = "D";
                    }
                    else
                    {
                        if (valorLancamento >= 0)
                            indicadorDebitoCredito = "D";
                        else
                            indicadorDebitoCredito = "R";
                    }

                    sb.Append(PIPE);
                    sb.Append("J150");
                    sb.Append(PIPE);
                    sb.Append(dr[Conta.Estrutura_Name].ToString()); //código da estrutura da conta
                    sb.Append(PIPE);
                    // The level column is always this.Nivel, not a value computed from the row's
                    // structure.
                    sb.Append(this.Nivel);
                    sb.Append(PIPE);
                    // The description is written as stored, with no accent removal and no
                    // replacement of "|".
                    sb.Append(dr[Conta.Descricao_Name].ToString());
                    sb.Append(PIPE);
                    sb.Append(Math.Abs(valorLancamento).ToString("N").Replace(".", ""));
                    sb.Append(PIPE);
                    sb.Append(indicadorDebitoCredito);
                    sb.Append(PIPE);
                    sb.Append(System.Environment.NewLine);

                    contRegJ150++;
                    contBlocoJ++;
                }
            }
            RemoverQuebraLinha(ref sb);
            return (sb.ToString());
        }

        //Registro J900
        protected string Registro_J900()
        {
            // Closing term. It mirrors I030 with the same order number and book nature, and
            // carries the #TLA# placeholder followed by the full period dates.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("J900");
            sb.Append(PIPE);
            sb.Append("TERMO DE ENCERRAMENTO"); //desc_termo
            sb.Append(PIPE);
            sb.Append(NumeroOrdem); //num_ord
            sb.Append(PIPE);
            sb.Append("DIARIO");//nat_livro
            sb.Append(PIPE);

            // Same RazaoSocial-or-Nome fallback as record 0000, but read through the cached
            // EmpresaCorrente instead of a fresh load.
            if (EmpresaCorrente.Pessoa.RazaoSocial != null)
            {
                sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.RazaoSocial));
            }
            else
            {
                sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.Nome));
            }

            sb.Append(PIPE);
            sb.Append(totalLinhasArquivo);//NUM_TERMO
            sb.Append(PIPE);
            sb.Append(DataInicial.ToString("ddMMyyyy")); //DT_INI
            sb.Append(PIPE);
            sb.Append(DataFinal.ToString("ddMMyyyy")); //DT_FIN
            sb.Append(PIPE);

            contRegJ900++;
            contBlocoJ++;

            return (sb.ToString());
        }

        //Registro J930
        protected string Registro_J930()
        {
            // Emits two J930 lines, the accountant first and the responsible person second. Each
            // uses the signer qualification loaded by key from the accounting company, and each
            // adds one to the J930 and block J counters.
            QualificadorAssinanteSPED qualificadorAssinante = new QualificadorAssinanteSPED(this.brabevexPb);
            qualificadorAssinante.Load(EmpresaContabilAtual.QualificadorAssinanteContador);

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("J930"); //reg
            sb.Append(PIPE);
            sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaContabilAtual.Contador.Nome)); //nome
            sb.Append(PIPE);
            sb.Append(EmpresaContabilAtual.Contador.CNP); //cpf
            sb.Append(PIPE);
            sb.Append(qualificadorAssinante.Nome); //qual
            sb.Append(PIPE);
            sb.Append(qualificadorAssinante.Codigo); //cod_qual
            sb.Append(PIPE);
            sb.Append(EmpresaContabilAtual.CrcContador); //num_reg
            sb.Append(PIPE);
            // Only the first signer line ends with a break inside the string. The second relies on
            // Gerar's WriteLine.
            sb.Append(Environment.NewLine);                        

            contRegJ930++;
            contBlocoJ++;

            // The same object is cleared and then loaded with the responsible person's qualifier
            // key.
            qualificadorAssinante.Clear();
            qualificadorAssinante.Load(EmpresaContabilAtual.QualificadorAssinanteResponsav);

            sb.Append(PIPE);
            sb.Append("J930"); //reg
            sb.Append(PIPE);
            // A null responsible person yields an empty name and CPF. num_reg on this line is
            // always empty.
            sb.Append((EmpresaContabilAtual.ResponsavelContabil == null ? String.Empty : EmpresaContabilAtual.ResponsavelContabil.Nome)); //nome
            sb.Append(PIPE);
            sb.Append((EmpresaContabilAtual.ResponsavelContabil == null ? String.Empty : EmpresaContabilAtual.ResponsavelContabil.CNP)); //cpf
            sb.Append(PIPE);
            sb.Append(qualificadorAssinante.Nome); //qual
            sb.Append(PIPE);
            sb.Append(qualificadorAssinante.Codigo); //cod_qual
            sb.Append(PIPE);
            sb.Append(String.Empty); //num_reg
            sb.Append(PIPE);

            contRegJ930++;
            contBlocoJ++;


            return (sb.ToString());
        }

        //Registro J990
        protected string Registro_J990()
        {
            // Counts itself before writing the block J total, like the other x990 records.
            contBlocoJ++;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("J990");
            sb.Append(PIPE);
            sb.Append(contBlocoJ); //qtd_lin_J
            sb.Append(PIPE);

            contRegJ990++;

            return (sb.ToString());
        }

        //Registro M001

        private string Registro_M001()
        {
            // Opens block M. Its counter feeds M990, and its record counter feeds the M001 entry
            // in 9900.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("M001");
            sb.Append(PIPE);
            sb.Append("0");//indicador de movimento onde, 0 para bloco com informações e 1 para bloco sem informações.
            sb.Append(PIPE);
             
            contRegM001++;
            contBlocoM++;

            return (sb.ToString());

        }

        //Registro M020
        private string Registro_M020()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("M020");
            sb.Append(PIPE);
            // The fixed "10" leads the record. num_esc and the bookkeeping date are written empty,
            // and the tax options follow.
            sb.Append("10");
            sb.Append(PIPE);
            sb.Append(this.IndicadorTipoEscrituracao); //ind_esc
            sb.Append(PIPE);
            sb.Append(this.NumeroReciboAnterior); //num_rec_anterior
            sb.Append(PIPE);
            sb.Append(""); //num_esc
            sb.Append(PIPE);
            sb.Append(""); //data de escrituração
            sb.Append(PIPE);
            sb.Append(FormaApuracao); //cod_fcont
            sb.Append(PIPE);
            sb.Append(FormaTributacao); //cod_forma_apur
            sb.Append(PIPE);
            // Flags are joined without separators, so {"1","0","0","1"} is written as "1001". An
            // empty array leaves the field empty.
            foreach (string ftt in TrimestreLucroArbitrado)
                sb.Append(ftt); //ind_mu_rt_le... 1_tri a 4_tri 
            sb.Append(PIPE);
            foreach (string at in ApuracaoTrimestre)
                sb.Append(at); //ind_mu_apur... 1_tri a 4_tri
            sb.Append(PIPE);

            contRegM020++;
            contBlocoM++;

            return (sb.ToString());
        }

        //Registro M990
        private string Registro_M990()
        {
            // Counts itself before writing, so the total includes M001, M020 and M990: 3.
            contBlocoM++;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("M990");
            sb.Append(PIPE);
            sb.Append(contBlocoM);
            sb.Append(PIPE);

            contRegM990++;

            return (sb.ToString());
        }

        //Registro 9001
        protected string Registro_9001()
        {
            // Opens block 9. It is counted in contBloco9, so the 9990 total includes it.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("9001");
            sb.Append(PIPE);
            sb.Append("0");
            sb.Append(PIPE);

            contReg9001++;
            contBloco9++;

            return (sb.ToString());
        }

        //Registro 9900
        protected string Registro_9900()
        {
            // Writes one "|9900|REG|count|" line per record type, each adding one to contReg9900
            // and contBloco9. It reads every other counter, so it must run after all records
            // except 9990 and 9999 have been built.
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("0000");
            sb.Append(PIPE);
            sb.Append(contReg0000);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("0001");
            sb.Append(PIPE);
            sb.Append(contReg0001);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("0007");
            sb.Append(PIPE);
            sb.Append(contReg0007);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("0990");
            sb.Append(PIPE);
            sb.Append(contReg0990);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I001");
            sb.Append(PIPE);
            sb.Append(contRegI001);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I010");
            sb.Append(PIPE);
            sb.Append(contRegI010);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I030");
            sb.Append(PIPE);
            sb.Append(contRegI030);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I050");
            sb.Append(PIPE);
            sb.Append(contRegI050);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I051");
            sb.Append(PIPE);
            sb.Append(contRegI051);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I052");
            sb.Append(PIPE);
            sb.Append(contRegI052);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I150");
            sb.Append(PIPE);
            sb.Append(contRegI150);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I155");
            sb.Append(PIPE);
            sb.Append(contRegI155);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            // I350, I355, J005, J100 and J150 get a 9900 line only when at least one such record
            // exists. Every other type always gets one, even with a zero count, such as I051 when
            // no account has a referential structure.
            if (contRegI350 > 0)
            {
                sb.Append(PIPE);
                sb.Append("9900");
                sb.Append(PIPE);
                sb.Append("I350");
                sb.Append(PIPE);
                sb.Append(contRegI350);
                sb.Append(PIPE);
                contBloco9++;
                contReg9900++;
                sb.Append(System.Environment.NewLine);
            }

            if (contRegI355 > 0)
            {
                sb.Append(PIPE);
                sb.Append("9900");
                sb.Append(PIPE);
                sb.Append("I355");
                sb.Append(PIPE);
                sb.Append(contRegI355);
                sb.Append(PIPE);
                contBloco9++;
                contReg9900++;
                sb.Append(System.Environment.NewLine);
            }

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("I990");
            sb.Append(PIPE);
            sb.Append(contRegI990);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("J001");
            sb.Append(PIPE);
            sb.Append(contRegJ001);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            if (contRegJ005 > 0)
            {
                sb.Append(PIPE);
                sb.Append("9900");
                sb.Append(PIPE);
                sb.Append("J005");
                sb.Append(PIPE);
                sb.Append(contRegJ005);
                sb.Append(PIPE);
                contBloco9++;
                contReg9900++;
                sb.Append(System.Environment.NewLine);
            }

            if (contRegJ100 > 0)
            {
                sb.Append(PIPE);
                sb.Append("9900");
                sb.Append(PIPE);
                sb.Append("J100");
                sb.Append(PIPE);
                sb.Append(contRegJ100);
                sb.Append(PIPE);
                contBloco9++;
                contReg9900++;
                sb.Append(System.Environment.NewLine);
            }

            if (contRegJ150 > 0)
            {
                sb.Append(PIPE);
                sb.Append("9900");
                sb.Append(PIPE);
                sb.Append("J150");
                sb.Append(PIPE);
                sb.Append(contRegJ150);
                sb.Append(PIPE);
                contBloco9++;
                contReg9900++;
                sb.Append(System.Environment.NewLine);
            }

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("J900");
            sb.Append(PIPE);
            sb.Append(contRegJ900);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("J930");
            sb.Append(PIPE);
            sb.Append(contRegJ930);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("J990");
            sb.Append(PIPE);
            sb.Append(contRegJ990);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("M001");
            sb.Append(PIPE);
            sb.Append(contRegM001);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("M020");
            sb.Append(PIPE);
            sb.Append(contRegM020);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("M990");
            sb.Append(PIPE);
            sb.Append(contRegM990);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("9001");
            sb.Append(PIPE);
            sb.Append(contReg9001);
            sb.Append(PIPE);
            contBloco9++;
            contReg9900++;
            sb.Append(System.Environment.NewLine);

            // Three increments stand for the 9900, 9990 and 9999 lines still to be written, so the
            // 9900 entry counts itself. With no optional types, 21 lines have been written by this
            // point and the entry reports 24.
            contReg9900++;
            contReg9900++;
            contReg9900++;

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append(contReg9900);
            sb.Append(PIPE);
            contBloco9++;
            sb.Append(System.Environment.NewLine);

            // 9990 and 9999 each occur exactly once, so their entries write the literal 1 instead
            // of reading their counters.
            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("9990");
            sb.Append(PIPE);
            sb.Append(1);
            sb.Append(PIPE);
            contBloco9++;
            sb.Append(System.Environment.NewLine);

            sb.Append(PIPE);
            sb.Append("9900");
            sb.Append(PIPE);
            sb.Append("9999");
            sb.Append(PIPE);
            sb.Append(1);
            sb.Append(PIPE);
            // contBloco9 now holds 1 for 9001 plus one for every 9900 line. In the example above
            // that is 1 + 24 = 25.
            contBloco9++;

            return (sb.ToString());
        }

        //Registro 9990
        protected string Registro_9990()
        {
            // Two increments, one for the 9990 line and one for the 9999 line after it, so the
            // total covers all of block 9: 25 + 2 = 27 in the example.
            contBloco9++;
            contBloco9++;

            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("9990");
            sb.Append(PIPE);
            sb.Append(contBloco9);
            sb.Append(PIPE);

            contReg9990++;

            return (sb.ToString());
        }

        //Registro 9999
        protected string Registro_9999()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PIPE);
            sb.Append("9999");
            sb.Append(PIPE);
            // The total line count is still unknown here. Gerar replaces the placeholder once
            // every block counter is final.
            sb.Append(totalLinhasArquivo);
            sb.Append(PIPE);

            contReg9999++;

            return (sb.ToString());
        }

        private string ObterCodigoAglutinacao(string pEstrutura)
        {
            //o código do registro I052 é igual a estrutura
            //retirando o último node. Caso a conta seja de nivel 1
            //o código de aglutinação será a propria conta

            string estrutura = pEstrutura;
            bool i = true;

            while (i)
            {
                int pos = pEstrutura.LastIndexOf('.');

                if (pos >= 0)
                {
                    string retiradoNode = pEstrutura.Substring(pos);
                    estrutura = pEstrutura.Remove(pos, retiradoNode.Length);
                    pEstrutura = estrutura;

                    // The check runs only after a removal. A structure that already has Nivel
                    // parts therefore still loses its last node.
                    if (estrutura.Split('.').Length == this.Nivel)
                        i = false;
                }
                else
                {
                    i = false;
                }
            }
            return estrutura;
        }

        /// <summary>
        /// Returns one side of the period's movement, chosen by the row's type column: credits when
        /// it is "D", debits otherwise. The figures come from dsSaldoPeriodo through
        /// ObterSaldoConta; filtroPlanoContas is not read.
        /// </summary>
        private decimal ObterSaltoAnteriorFinalExercicio(string filtroPlanoContas, DataRow drConta, DataSet dsSaldoPeriodo)
        {
            //realiza a consulta para recuperar os saldos depois a cada linha no arquivo o saldo da cada conta será obtido do dataset  
            //é mais rapido selecionar os valores em memória
            Hashtable saldoConta = this.ObterSaldoConta(dsSaldoPeriodo, drConta[Conta.Estrutura_Name].ToString());

            decimal debitos = Math.Round(Convert.ToDecimal(saldoConta["Debitos"]), 2);
            decimal creditos = Math.Round(Convert.ToDecimal(saldoConta["Creditos"]), 2);

            //conta de ativo negativa: o saldo anterior deve ser creditado e o saldo final deve debitado
            if (drConta[GrupoContabil.TipoCreditoDebito_Name].ToString() == "D")
                return creditos;
            else
                return debitos;
        }

        /// <summary>
        /// Returns the credit account's structure when one is set, otherwise the debit account's.
        /// </summary>
        private string ObterCodigoReduzidoContaContabil(ItemLancamento item)
        {
            if (item.ContaCredito != null)
                return item.ContaCredito.Estrutura;
            else
                return item.ContaDebito.Estrutura;
        }

        /// <summary>
        /// Returns "E" when the identifier contains "EE" anywhere, otherwise "N".
        /// </summary>
        private string ObterIndicadorTipoLancamento(string Identificador)
        {
            if (Identificador.IndexOf("EE") >= 0)
                return "E";
            return "N";
        }

        /// <summary>
        /// Adds the "Valor" of each row that has a debit account, rounding each value to two
        /// decimals first. Rows without a debit account add nothing, and an empty array gives 0.
        /// </summary>
        private decimal ObterSomaLancamentos(DataRow[] itens)
        {
            decimal soma = 0;
            foreach (DataRow row in itens)
            {
                if (row[ItemLancamento.ContaDebito_Name] != null &&
                    row[ItemLancamento.ContaDebito_Name] != DBNull.Value)
                {
                    soma += Math.Round(Convert.ToDecimal(row["Valor"].ToString()),2);
                }
            }
            return soma;
        }

        private string ObterCodigoNaturezaContaGrupo(DataRow drConta)
        {
            // The equity check comes first. Any structure starting with the equity structure
            // yields "03" without reading NaturezaGrupo. The prefix is non-null because Gerar runs
            // VerificacoesIniciais before any record.
            if (drConta[Conta.Estrutura_Name].ToString().StartsWith(this._estruturaContaPatrimonioLiquido)) 
                return "03";

            object oNaturezaGrupo = drConta["NaturezaGrupo"];
            // A group without a nature stops generation. The message includes the account's
            // structure and is thrown with the full description.
            if (oNaturezaGrupo == DBNull.Value)
            {
                this.Thread.Exception.Raise("OfficeManager", 2, "Um grupo contábil não tem natureza definida (ativo, passivo, resultado, etc.). " +
                    string.Concat(Environment.NewLine, "Estrutura do grupo: ", drConta[Conta.Estrutura_Name]));
                throw new Exception(Thread.Exception.FullDescription);
            }

            return (string)drConta["NaturezaGrupo"];
        }

        /// <summary>
        /// The cast requires NaturezaGrupo to be a string. Registro_J100 calls this only after
        /// checking for "01" or "02".
        /// </summary>
        private string ObterIndicadorGrupoBalanco(DataRow drConta)
        {
            if ("01".Equals((string)drConta["NaturezaGrupo"]))
                return "1";
            else
                return "2";
        }

        /// <summary>
        /// "3.01.001" gives 3, and a structure without '.' is level 1.
        /// </summary>
        private int ObterNivelContaAnalitica(string Estrutura)
        {
            return Estrutura.Split('.').Length;
        }

        /// <summary>
        /// Wraps ControleBalancete.ObterDadosBalancete. Only the dates, chart key, levels and
        /// Consolidacao vary; the remaining arguments are fixed.
        /// </summary>
        private DataSet ObterSaldoPeriodo(DateTime parDtInicial, DateTime parDtFinal, string filtroPlanoContas, int niveisPlano)
        {
            ControleBalancete controleBalancete = new ControleBalancete(brabevexPb);
            return controleBalancete.ObterDadosBalancete(
                parDtInicial, parDtFinal, null, 0, "", "", Consolidacao, filtroPlanoContas, niveisPlano);
        }

        /// <summary>
        /// Prefers CEstrutura and falls back to DEstrutura. DBNull in the fallback column becomes
        /// "" through ToString.
        /// </summary>
        private string ObterEstruturaContaContabil(DataRow item)
        {
            if (item["CEstrutura"] != DBNull.Value)
                return item["CEstrutura"].ToString();
            else
                return item["DEstrutura"].ToString();
        }

        /// <summary>
        /// Sums the four figures of every row whose Estrutura matches, rounding each row to two
        /// decimals before adding. When no row matches, all four keys still hold 0, so callers can
        /// convert them directly.
        /// </summary>
        private Hashtable ObterSaldoConta(DataSet ds, string estrutura)
        {
            decimal saldoAnterior = 0;
            decimal saldoAtual = 0;
            decimal debitos = 0;
            decimal creditos = 0;
            Hashtable result = new Hashtable();

            // The structure is enclosed in single quotes inside the DataTable filter expression.
            DataRow[] itens = ds.Tables[0].Select("Estrutura ='" + estrutura + "'");
            foreach (DataRow row in itens)
            {
                saldoAnterior += Math.Round(Convert.ToDecimal(row["SaldoAnterior"]),2);
                saldoAtual += Math.Round(Convert.ToDecimal(row["SaldoAtual"]),2);
                debitos += Math.Round(Convert.ToDecimal(row["Debitos"]),2);
                creditos += Math.Round(Convert.ToDecimal(row["Creditos"]),2);
            }

            result.Add("SaldoAnterior", saldoAnterior);
            result.Add("SaldoAtual", saldoAtual);
            result.Add("Debitos", debitos);
            result.Add("Creditos", creditos);

            return result;
        }

        private void RemoverQuebraLinha(ref StringBuilder sb)
        {
            // An empty builder is left unchanged.
            if (sb.Length > 0)
            {
                // Strips the line break (Environment.NewLine, "\r\n" or "\n") the caller's WriteLine would repeat.
                string quebraLinha = sb.ToString().Remove(0, sb.Length - Math.Min(sb.Length, Environment.NewLine.Length));
                // Compares the tail, which is the last NewLine.Length characters ("abc\r\n" gives
                // "\r\n"), with the newline. At most one break is removed per call.
                if (quebraLinha == Environment.NewLine)
                {
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);
                }
            }
        }

        /// <summary>
        /// Verifica dados necessários para geração do arquivo
        /// </summary>
        private void VerificacoesIniciais()
        {
            // Each check records its message through Thread.Exception.Raise and then throws with
            // FullDescription. The first missing item therefore aborts generation before any
            // record is built.
            if (EmpresaCorrente.Pessoa.InscrEstadual == null)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Favor informar a Inscrição Estadual no cadastro da Empresa.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            // The IBGE code feeds cod_mun in record 0000. It is checked only when the company has
            // an address; a missing address is an error of its own.
            if (EmpresaCorrente.Pessoa.EnderecoPessoa != null)
            {
                if (EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE == null)
                {
                    this.Thread.Exception.Raise("F-SGE", 24, "Falta parametrização do Código I BGE para a cidade:" +
                        EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome);
                    throw new InvalidOperationException(Thread.Exception.FullDescription);
                }
            }
            else
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Falta parametrização do Endereço para Empresa Corrente.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            if (EmpresaCorrente.EmpresaContabil == null)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Empresa contábil não encontrada.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            // The accountant is needed for J930. The CPF is then checked on a Pessoa loaded
            // through the stored accountant key.
            if (EmpresaContabilAtual.Contador == null)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Nome do Contador não identificado na Empresa Contabil. Informe também o CPF.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            Pessoa pessoa = new Pessoa(brabevexPb);
            pessoa.Load(EmpresaContabilAtual.GetSProperty(EmpresaContabil.Contador_Name));
            if (pessoa.CNP == null || pessoa.CNP == string.Empty)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "CPF do Contador não foi informado. Verificque o cadastro do Contador na Empresa Contabil.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            // Needed by ObterCodigoNaturezaContaGrupo, which Registro_I050 calls for every
            // account.
            if (this._estruturaContaPatrimonioLiquido == null)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Conta de patrimônio líquido não identificada na empresa contábil.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            // The closing account is required only when closing records are requested.
            if (this.GerarRegistroEncerramento && this.EmpresaContabilAtual.ContaEncerramento == null)
            {
                this.Thread.Exception.Raise("F-SGE", 1, "Conta de Encerramento não definida na Empresa Contabil.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Gera as linhas do arquivo
        /// </summary>
        /// <returns>Texto em memória contendo linhas do arquivo SPED ECD.</returns>
        public string Gerar()
        {
            //Faz verificações iniciais para geração do arquivo SPED ECD
            VerificacoesIniciais();

            //Cria em memória o arquivo SPED ECD
            ArrayList encerramentoCollection = new ControleEncerramento(this.brabevexPb).ObterDatasEncerramento(DataInicial, DataFinal);

            // The StringWriter writes into sb. Every record goes through WriteLine, which is why
            // record methods strip their own trailing break.
            StringBuilder sb = new System.Text.StringBuilder();
            StringWriter sw = new StringWriter(sb);

            // Order matters. Each x990 reads its block counter, and 9900/9990 read all counters,
            // so each must follow the records it counts.
            sw.WriteLine(Registro_0000());

            sw.WriteLine(Registro_0001());
            sw.WriteLine(Registro_0007());
            sw.WriteLine(Registro_0990());
            sw.WriteLine(Registro_I001());
            sw.WriteLine(Registro_I010());
            sw.WriteLine(Registro_I030());
            sw.WriteLine(Registro_I050());

            // Periods are consecutive: the first starts at DataInicial, and each later one starts
            // the day after the previous closing. Closings D1 and D2 give DataInicial–D1 and
            // D1+1–D2. With no closing dates no I150 is written.
            DateTime dataInicialAux = this.DataInicial;
            foreach (DateTime dataEncerramento in encerramentoCollection)
            {
                sw.WriteLine(Registro_I150(dataInicialAux, dataEncerramento));
                dataInicialAux = dataEncerramento.AddDays(1);
            }

            if (this.GerarRegistroEncerramento)
            {
                foreach (DateTime dataEncerramento in encerramentoCollection)
                {
                    sw.WriteLine(Registro_I350(dataEncerramento));
                    string registro355 = Registro_I355(dataEncerramento);
                    // Empty results are skipped so that no blank line enters the file.
                    if (registro355 != null && registro355 != String.Empty)
                    {
                        sw.WriteLine(registro355);
                    }
                }
            }

            sw.WriteLine(Registro_I990());

            sw.WriteLine(Registro_J001());

            // J005, J100 and J150 repeat once per closing period, using the same period rule as
            // I150.
            if (this.GerarRegistroEncerramento)
            {
                DateTime dataInicialAux2 = this.DataInicial;
                foreach (DateTime dataEncerramento in encerramentoCollection)
                {
                    sw.WriteLine(Registro_J005(dataInicialAux2, dataEncerramento));
                    string registro100 = Registro_J100(dataInicialAux2, dataEncerramento);
                    if (registro100 != null && registro100 != String.Empty)
                    {
                        sw.WriteLine(registro100);
                    }
                    string registro150 = Registro_J150(dataEncerramento);

                    if (registro150 != null && registro150 != String.Empty)
                    {
                        sw.WriteLine(registro150);
                    }

                    dataInicialAux2 = dataEncerramento.AddDays(1);
                }
            }

            // Writes the closing term, the signers and the block J close, then block M, then block
            // 9, whose counts must come last.
            sw.WriteLine(Registro_J900());
            sw.WriteLine(Registro_J930());
            sw.WriteLine(Registro_J990());
            sw.WriteLine(Registro_M001());
            sw.WriteLine(Registro_M020());
            sw.WriteLine(Registro_M990());
            sw.WriteLine(Registro_9001());
            sw.WriteLine(Registro_9900());
            sw.WriteLine(Registro_9990());
            sw.WriteLine(Registro_9999());
            // The sum of the block counters equals the number of lines written. The 9999 line is
            // included through the second increment in Registro_9990.
            int totalLinhas = (contBloco0 + contBlocoI + contBlocoJ + contBlocoM + contBloco9);
            StringBuilder sb2 = new StringBuilder();
            // Every #TLA# occurrence, in I030, J900 and 9999, is replaced with the total.
            sb2.Append(sw.ToString().Replace(totalLinhasArquivo, totalLinhas.ToString()));
            return sb2.ToString();
        }
    }
}
