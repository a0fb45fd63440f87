/*
 * Builds block 0 of the PIS/COFINS digital file. GerarRegistros fills record 0000 and the children
 * of 0001 (0035, 0100, 0110/0111, 0120, 0140) from the current company, its accountant and the
 * builder's apuração period, then copies the inherited info entries into the caller's DataTable.
 * GerarArquivo later removes 0140 entries of branches without movement and joins the text of 0000,
 * 0001 and 0990. Shared state is the three record fields plus the inherited EmpresaEmQuestao,
 * which the 0140 loop reassigns for each company. RegistrarExistenciaMovimentosEmpresa can only
 * mark 0140 entries after GerarRegistros has created them.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Data;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.OfficeManager.Entidade;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.NotasFiscais.ControleSv;

    /// <summary>
    /// Bloco 0 - Abertura, identificação e referências
    /// </summary>
    public class Bloco0: ModeloBloco {
        /// <summary>
        /// The three top-level records are created once in the constructor and never replaced, so
        /// the R0000, R0001 and R0990 getters do not return null after construction.
        /// </summary>
        private Registro0000 _0000;
        private Registro0001 _0001;
        private Registro0990 _0990;

        #region Propriedades
        /// <summary>
        /// Retorna a quantidade de linhas que irão ser geradas em todo bloco
        /// </summary>
        public override int QuantidadeLinhasBloco {
            // Adds the line counts reported by the three top-level records; whatever 0001 holds is
            // counted only as far as its own QuantidadeLinhas includes it.
            get { return(R0000.QuantidadeLinhas + R0001.QuantidadeLinhas + R0990.QuantidadeLinhas); }
        }

        /// <summary>
        /// Retorna a empresa que deverá ser levada em consideração para o preechimento dos campos do registro
        /// 0000 do arquivo a importar. Para grupos de empresa, deverá ser informada a empresa matriz. Só é levado em
        /// consideração quando a empresa for Conta de participação Participação Ostensiva.
        /// </summary>
        /// <value>Um objeto empresa.</value>
        public  Empresa EmpresaParaRegistro0000{
            get{
                // When SociedadeContaParticipacao() is true the parent company identifies the
                // file; otherwise the current company is used as is.
                return(EmpresaCorrente.SociedadeContaParticipacao())?EmpresaCorrente.EmpresaPai:EmpresaCorrente;
            }
        }

        public Registro0000 R0000 {
            get { return _0000; }
        }

        public Registro0001 R0001 {
            get { return _0001; }
        }

        public Registro0990 R0990 {
            get { return _0990; }
        }
        #endregion

        #region Métodos

        public Bloco0(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder): base(brabevexPbk, builder) {
            // 0001 and 0990 receive this block as parent; Registro0110 reaches the builder's
            // period through Pai0001.PaiBloco0, so this link must be set before 0110 or 0111 are
            // generated.
            _0000=new Registro0000();
            _0001=new Registro0001(this);
            _0990=new Registro0990(this);
        }

        public override string GerarArquivo(DataTable dt) {
            // Runs before any text is produced, so the entries it removes are not written.
            R0001.RemoverRegistros0140FiliaisSemMovimento();
            System.Text.StringBuilder sb=new System.Text.StringBuilder();
            // Output order is fixed: the opening 0000, then 0001 with whatever it writes for its
            // children, then the closing 0990.
            sb.Append(_0000.ToString());
            sb.Append(_0001.ToString());
            sb.Append(_0990.ToString());

            return sb.ToString();
        }

        public override void GerarRegistros(DataTable dt) {
            // The steps before the 0140 loop work on the current company; the loop later replaces
            // EmpresaEmQuestao.
            EmpresaEmQuestao=EmpresaCorrente;
            // 0000 must come first, because GerarRegistros0035 branches on
            // R0000.EmpresaNaturezaPJ, which is only set there.
            GerarRegistro0000();
            GerarRegistros0035();
            GerarRegistro0100();
            GerarRegistro0110();
            GerarRegistros0120();
            // 0111 is created only when the apropriação method is 2; with any other value R0110
            // keeps no child and no 0111 line is written.
            if(Builder.PeriodoApuracao.MetodoApropriacao == 2) GerarRegistro0111();

            //// Incrementa quantidade de "filiais", com empresa corrente + filiais a fazer
            EmpresasProcessamento.MoveFirst();
            // One 0140 is generated per company to process, in collection order; after the loop
            // EmpresaEmQuestao is left on the last company.
            foreach(Empresa emp in EmpresasProcessamento) {
                //Necessário para carregar as informações do contabilista desta empresa.
                EmpresaEmQuestao=new Empresa(brabevexPb);
                EmpresaEmQuestao.Load(emp.AutoId);
                GerarRegistro0140();
            }

            // Each entry of the inherited info collection is cast to object[] and added as a row,
            // so its values must line up with the table's columns; an array with more values than
            // columns makes DataRowCollection.Add throw.
            foreach(object tupleInfo in info) {
                dt.Rows.Add((object[]) tupleInfo);
            }
        }

       /// <summary>
        /// Gerar registro 0000
        /// </summary>
        private void GerarRegistro0000() {
            R0000.EmpresaCNPJ=ObterCNPJ(EmpresaParaRegistro0000.Pessoa);
            R0000.EmpresaMunicipioCodigoIBGE=ObterCodigoMunicipio(EmpresaParaRegistro0000.Pessoa);
            // Unlike its neighbours, the nature code is read from EmpresaCorrente itself, so an
            // SCP keeps its own code here; GerarRegistros0035 relies on that to take its "05"
            // branch.
            R0000.EmpresaNaturezaPJ=EmpresaCorrente.NaturezaPessoaJuridica;
            R0000.EmpresaNomeRazaoSocial=ObterRazaoSocial(EmpresaParaRegistro0000.Pessoa);
            R0000.EmpresaSuframa=ObterSuframa(EmpresaParaRegistro0000.Pessoa);
            R0000.EmpresaTipoAtividadePreponderante=EmpresaParaRegistro0000.TipoAtividadePreponderante;
            R0000.EmpresaUF=ObterUF(EmpresaParaRegistro0000.Pessoa);
            // Period dates and escrituração options come straight from the builder; Registro0000
            // derives its layout version from PeriodoDataInicio.
            R0000.PeriodoDataFinal=Builder.PeriodoApuracao.DataFinal;
            R0000.PeriodoDataInicio=Builder.PeriodoApuracao.DataInicial;
            R0000.ReciboEscrituracaoAnterior=Builder.ReciboEscrituracaoAnterior;
            R0000.SituacaoEspecial=Builder.SituacaoEspecial;
            R0000.TipoEscrituracao=Builder.TipoEscrituracao;
        }
        /// <summary>
        /// Gera os registros 0035 das sociedades em conta de participação relacionadas à empresa corrente.
        /// </summary>
        private void GerarRegistros0035() {
            // Nothing is generated when Registro0035.EmVigor rejects the period start date.
            if(Registro0035.EmVigor(Builder.PeriodoApuracao.DataInicial)) {
                // Codes "03" and "04" give one 0035 per descendant company whose nature is "05";
                // code "05" gives a single 0035 for the parent; any other code gives none.
                if(R0000.EmpresaNaturezaPJ == "03" || R0000.EmpresaNaturezaPJ == "04") {
                    // The nature filter is applied before LoadSet, so only "05" companies among
                    // the current company and its descendants are loaded.
                    Empresas empresasSocioOstensivo= new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComDescendentes(EmpresaCorrente);
                    empresasSocioOstensivo.FilterByNaturezaPessoaJuridica("05");
                    empresasSocioOstensivo.LoadSet();
                    foreach(Empresa empresaSociedadeConta in empresasSocioOstensivo) {
                        GerarRegistro0035(empresaSociedadeConta);
                    }                    
                } else if(R0000.EmpresaNaturezaPJ == "05") {
                    // An SCP without a parent gets no 0035, instead of reaching the
                    // ArgumentNullException in GerarRegistro0035.
                    if(EmpresaCorrente.EmpresaPai!=null){
                        GerarRegistro0035(EmpresaCorrente.EmpresaPai);
                    }
                }
            }
        }

        /// <summary>
        /// Gera o registro 0035 da sociedade em conta de participação informada.
        /// </summary>
        private void GerarRegistro0035(Empresa empresa){
            if( empresa == null) throw new ArgumentNullException();
            Registro0035 r0035 = new Registro0035(R0001);
            // The SCP code is the company's CNP when it is non-empty; otherwise its AutoId as
            // text, e.g. AutoId 42 gives "42".
            if (!string.IsNullOrEmpty (empresa.Pessoa.CNP)) {
                r0035.CodigoSCP = empresa.Pessoa.CNP;
            }
            else {
                r0035.CodigoSCP = empresa.AutoId.ToString ();
            }
            r0035.DescricaoSCP = empresa.Pessoa.Nome;
            R0001.AdicionarRegistro0035(r0035);
        }
        /// <summary>
        /// Registro 0100 obrigatório
        /// </summary>
        private void GerarRegistro0100() {
            // The accountant record is mandatory: a missing accounting company or accountant
            // raises an OfficeManager error and then throws, which stops GerarRegistros before
            // 0110, 0120 and 0140 are built.
            EmpresaContabil ec = EmpresaCorrente.EmpresaContabil;
            if(ec == null) {
                this.Thread.Exception.Raise( "OfficeManager", 2, "Empresa contábil inexistente." );
                throw new Exception();
            }
            if(ec.Contador == null) {
                this.Thread.Exception.Raise( "OfficeManager", 2, "Contador inexistente." );
                throw new Exception();
            }
            // Address, e-mail and number texts go through ObterSubstring255 and the name through
            // ObterSubstring with 100; CEP, CPF and the IBGE code are copied as stored and only
            // checked below.
            R0001.R0100.Bairro=ObterSubstring255(ec.Contador.EnderecoPessoa.Bairro);
            R0001.R0100.CEP=ec.Contador.EnderecoPessoa.CEP;
            R0001.R0100.Complemento=ObterSubstring255(ec.Contador.EnderecoPessoa.Complemento);
            R0001.R0100.CPF=ec.Contador.CNP;
            // The CRC is trimmed first, so surrounding spaces do not count toward the 1 to 15
            // characters checked below.
            R0001.R0100.CRC=ec.CrcContador.Trim();
            R0001.R0100.Email=ObterSubstring255(ec.Contador.Email);
            R0001.R0100.Logradouro=ObterSubstring255(ec.Contador.EnderecoPessoa.Logradouro.Trim());
            R0001.R0100.MunicipioCodigoIBGE=ec.Contador.EnderecoPessoa.Cidade.CodigoIBGE;
            R0001.R0100.Nome=ObterSubstring(ec.Contador.Nome, 100);
            R0001.R0100.Numero=ObterSubstring255(ec.Contador.EnderecoPessoa.Numero.ToString());
            // ObterTelefone may add its own warnings about the DDD and number.
            R0001.R0100.Telefone=ObterTelefone(ec.Contador);

            // The checks below only add warnings through AdicionarInfo and do not stop generation:
            // the CEP needs 8 characters, the CPF 11, the CRC 1 to 15 and the IBGE code 7; a null
            // CEP or CPF skips its check.
            if(R0001.R0100.CEP!= null){
                if(!(R0001.R0100.CEP.Length == 8)) {
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Empty, string.Format("Contador: {0} {1}", R0001.R0100.Nome, ControleFormatos.MascararCPF_CNPJ(R0001.R0100.CPF)),
                        "O CEP informado no endereço do contador está incorreto.");
                }
            }

            if(R0001.R0100.CPF!= null ){
                if(R0001.R0100.CPF.Length != 11) {
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Empty, string.Format("Contador: {0}", R0001.R0100.Nome),
                        "O CPF do contador está incorreto.");
                }
            }
            if(R0001.R0100.CRC.Length == 0 ||R0001.R0100.CRC.Length > 15) {
                AdicionarInfo("REGISTRO 0100", string.Empty, string.Empty, string.Format("Contador: {0} {1}", R0001.R0100.Nome, ControleFormatos.MascararCPF_CNPJ(R0001.R0100.CPF)),
                    "O CRC do contador está incorreto.");
            }
            if(!(R0001.R0100.MunicipioCodigoIBGE.Length == 7)){
                AdicionarInfo("REGISTRO 0100", string.Empty, string.Empty, string.Format("Contador: {0} {1}", R0001.R0100.Nome, ControleFormatos.MascararCPF_CNPJ(R0001.R0100.CPF)),
                    "O código IBGE do município informado no endereço do contador está incorreto.");
            }
        }

        /// <summary>
        /// Reg 0110
        /// </summary>
        private void GerarRegistro0110() {
            R0001.R0110.IncidenciaTributaria=Builder.PeriodoApuracao.IncidenciaTributaria;
            // The method is copied only when incidência is not 2; otherwise the field keeps its
            // value (0 on a new record) and Registro0110.ToString writes it empty.
            if(Builder.PeriodoApuracao.IncidenciaTributaria != 2) R0001.R0110.MetodoApropriacao=Builder.PeriodoApuracao.MetodoApropriacao;
            R0001.R0110.TipoContribuicao=Builder.PeriodoApuracao.TipoContribuicao;
            R0001.R0110.IndicadorCriterioRegimeCumulativo=Builder.PeriodoApuracao.IndicadorCriterioRegimeCumulat;
        }

        /// <summary>
        /// Reg 0111
        /// </summary>
        private void GerarRegistro0111() {
            // Delegates to R0110, which creates its 0111 child from the period's revenue figures;
            // GerarRegistros calls this only for method 2.
            R0001.R0110.GerarRegistro0111();
        }

        private void GerarRegistros0120() {
            // One 0120 per dispensed month recorded for the current apuração period; none when the
            // query finds nothing.
            PeriodosDispensadosPISCOFINS dispensas=ObterDispensas();
            foreach(PeriodoDispensadoPISCOFINS dispensa in dispensas) {
                GerarRegistro0120(dispensa);
            }
        }

        private PeriodosDispensadosPISCOFINS ObterDispensas() {
            PeriodosDispensadosPISCOFINS dispensas=new PeriodosDispensadosPISCOFINS(brabevexPb);
            // The period filter is set before LoadSet, so only dispensations of
            // Builder.PeriodoApuracao are read.
            dispensas.FilterByPeriodoApuracao(Builder.PeriodoApuracao);
            dispensas.LoadSet();
            return(dispensas);
        }

        private void GerarRegistro0120(PeriodoDispensadoPISCOFINS dispensa) {
            Registro0120 r0120=new Registro0120(R0001);
            r0120.MesAnoDispensado=dispensa.MesAno;
            r0120.InformacaoComplementar=dispensa.InformacaoComplementar;
            R0001.AdicionarRegistro0120(r0120);
        }

        private void GerarRegistro0140() {
            //Caso a empresa corrente seja sociedade de contas, será gerado uma 0140 para a sociedade pai.
            Empresa empresaEmPauta=EmpresaEmQuestao.SociedadeContaParticipacao()?EmpresaEmQuestao.EmpresaPai:EmpresaEmQuestao;
            Registro0140 r0140=new Registro0140(R0001);            
            // The CNPJ is obtained with a second argument of false, unlike the one-argument call
            // in RegistrarExistenciaMovimentosEmpresa, which later finds this entry by plain
            // string equality against its own result.
            r0140.CNPJ=ObterCNPJ(empresaEmPauta.Pessoa, false);
            r0140.Codigo = empresaEmPauta.Codigo;
            r0140.InscricaoEstadual=ObterInscricaoEstadual(empresaEmPauta.Pessoa);
            r0140.InscricaoMunicipal=ObterInscricaoMunicipal(empresaEmPauta.Pessoa);
            r0140.MunicipioCodigoIBGE=ObterCodigoMunicipio(empresaEmPauta.Pessoa);
            r0140.NomeRazaoSocial=ObterRazaoSocial(empresaEmPauta.Pessoa);
            r0140.Suframa=ObterSuframa(empresaEmPauta.Pessoa);
            r0140.UF=ObterUF(empresaEmPauta.Pessoa);
            // Entries are added to R0001 in the order of EmpresasProcessamento.
            r0140.Filial=empresaEmPauta.Filial;
            R0001.AdicionarRegistro0140(r0140);
        }

        /// <summary>
        /// Retorna o telefone do contador separando com apenas um espaço o DDD e o número do telefone.
        /// </summary>
        /// <param name="pessoa">Pessoa.</param>
        /// <returns>Telefone do contador</returns>
        private string ObterTelefone(Pessoa pessoa) {
            // Only the first telephone is used, since the loop breaks after it; an accountant with
            // no telephones yields an empty string.
            string telefoneContador = string.Empty;
            foreach (Telefone telefone in pessoa.TelefonesPessoa) {
                // The DDD must be 2 characters as text and the number, after
                // RetornaTextoSemFormatacao and removal of spaces, 8 characters; a failure only
                // adds a warning and the value is still returned.
                if(!(telefone.DDD.ToString ().Length == 2)) {
                    AdicionarInfo( "REGISTRO 0100", string.Empty, string.Empty, string.Format( "Contador: {0} {1}", pessoa.Nome, ControleFormatos.MascararCPF_CNPJ( pessoa.CNP ) ),
                        "O DDD do 1° telefone cadastrado para o contador está incorreto." );
                }
                string numTel = ManipuladorString.RetornaTextoSemFormatacao( telefone.Numero );
                numTel = numTel.Replace( " ", string.Empty );
                if(!(numTel.Length == 8)) {
                    AdicionarInfo( "REGISTRO 0100", string.Empty, string.Empty, string.Format( "Contador: {0} {1}", pessoa.Nome, ControleFormatos.MascararCPF_CNPJ( pessoa.CNP ) ),
                        "O número do 1° telefone cadastrado para o contador está incorreto." );
                }
                // DDD and number are joined with no separator, e.g. DDD 11 and number 34567890
                // give "1134567890".
                telefoneContador = telefone.DDD.ToString () + numTel;
                break;
            }
            return telefoneContador;
        }

        /// <summary>
        /// Marks only the first 0140 whose CNPJ equals the company's one-argument ObterCNPJ result;
        /// a company without a matching entry changes nothing.
        /// </summary>
        public void RegistrarExistenciaMovimentosEmpresa(Empresa empresa) {
            string cnpjEmpresa=ObterCNPJ(empresa.Pessoa);
            foreach(Registro0140 r0140 in R0001.Registros0140) {
                if(r0140.CNPJ == cnpjEmpresa) {
                    r0140.TemMovimento=true;
                    break;
                }
            }
        }
        #endregion
    }
}
