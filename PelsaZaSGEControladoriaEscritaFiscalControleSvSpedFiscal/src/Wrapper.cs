/*
 * Turns business objects (notes, items, people, addresses, materials, accounts, cost centres) into
 * SPED Fiscal register objects and code values, checking the data as it goes. Data problems are
 * sent to the shared builder through Reportar rather than thrown, so generation carries on and the
 * problems pile up in the builder; only missing objects given to the register factories throw
 * ArgumentNullException. The register factories create each register with builder.Bloco0.R0001 and
 * fill it through the smaller Wrap helpers, which follow Pessoa to Endereco to Municipio or Pais.
 * ObterItens loads and totals a note's items. The builder's Versao and Periodo decide which coding
 * the indicator mappings return.
 */
using System;
using System.Text.RegularExpressions;

using Brabevex;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Classe que traduz as classes de negócios do SGE e Office Manager para as 
    /// classes geradoras do arquivo do SPED Fiscal.
    /// </summary>
    public class Wrapper
    {
        /// <summary>
        /// Shared builder that every method uses to report data problems, to parent new registers
        /// (Bloco0.R0001) and to read the layout version and period.
        /// </summary>
        private BuilderSpedFiscal builder;

        /// <summary>
        /// Instancia um objeto não vinculado a um objeto de negócio.
        /// </summary>
        /// <param name="builder">Construtor universal do SPED Fiscal.</param>
        public Wrapper(BuilderSpedFiscal builder)
        {
            // The builder is checked once here, so later methods use it without checking for null.
            if (builder == null) { throw new ArgumentNullException(); }
            this.builder = builder;
        }

        /// <summary>
        /// Reads a value by alias, for example one of the aliases selected in ObterItens. A null
        /// object, an unknown alias, a null value and a database DBNull all give an empty string.
        /// Any other value is returned through ToString.
        /// </summary>
        public string LerString(BrabevexPersistentObject obj, string alias)
        {
            string result = string.Empty;
            if (obj != null && obj.ContainsProperty(alias))
            {
                object o = obj.GetSProperty(alias);
                if (o != null && DBNull.Value != o)
                {
                    result = o.ToString();
                }
            }
            return result;
        }

        #region ObterItens

        /// <summary>
        /// Loads the items of one NF-e, together with their CFOP, CST and unit codes, and returns
        /// their total through totalItens.
        /// </summary>
        public ItensNFEProdutoEF ObterItens(NfeEF nfe, out decimal totalItens)
        {
            CFOps cfop = new CFOps(nfe.BrabevexPb);
            SituacoesTributariasCOFINS situacaoTributariaCOFINS = new SituacoesTributariasCOFINS(nfe.BrabevexPb);
            SituacoesTributariasIPI situacaoTributariaIPI = new SituacoesTributariasIPI(nfe.BrabevexPb);
            SituacoesTributariasPIS situacaoTributariaPIS = new SituacoesTributariasPIS(nfe.BrabevexPb);
            Unidades unidade = new Unidades(nfe.BrabevexPb);

            ItensNFEProdutoEF itensNFE = new ItensNFEProdutoEF(nfe.BrabevexPb);
            itensNFE.FilterByCFOPItem(cfop);
            itensNFE.FilterByNFEItem(nfe);
            // The three CST tables are joined with LEFT OUTER JOIN, so an item that has no COFINS,
            // IPI or PIS situation is still loaded. The CFOP and unit filters use the default
            // join.
            itensNFE.FilterBySituacaoTributariaCOFINS(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaCOFINS);
            itensNFE.FilterBySituacaoTributariaIPI(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaIPI);
            itensNFE.FilterBySituacaoTributariaPIS(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaPIS);
            itensNFE.FilterByUnidade(unidade);
            // Items whose ItemEF is 999 or 991 are left out of the set, and therefore out of the
            // total too.
            itensNFE.FilterByItemEF("!=", (short)999);
            itensNFE.FilterByItemEF("!=", (short)991);
            
            // The codes of the joined tables are exposed under these aliases. Every select is
            // declared before LoadSet so that the loaded rows carry them.
            itensNFE.SelectAll();
            cfop.SelectCodigo("CFOP");
            situacaoTributariaCOFINS.SelectCodigo("CSTCOFINS");
            situacaoTributariaIPI.SelectCodigo("CSTIPI");
            situacaoTributariaPIS.SelectCodigo("CSTPIS");
            unidade.SelectCodigo("CodigoUnidade");
            itensNFE.LoadSet();

            // An empty set leaves the total at zero. For example, items worth 10.00 and 5.50 give
            // 15.50.
            totalItens = 0.00m;

            if (itensNFE.HasObjects)
            {
                foreach (ItemNFEProdutoEF itemNFE in itensNFE)
                {
                    totalItens += itemNFE.ValorTotal;
                }
                // The summing loop enumerates the set, so it is moved back to the first item
                // before being handed to the caller.
                itensNFE.MoveFirst();
            }

            return itensNFE;
        }

        /// <summary>
        /// The same query and total as the NF-e overload, built against the items of an NFS.
        /// </summary>
        public ItensNFSProdutoEF ObterItens(NfsEF nfs, out decimal totalItens)
        {
            CFOps cfop = new CFOps(nfs.BrabevexPb);
            SituacoesTributariasCOFINS situacaoTributariaCOFINS = new SituacoesTributariasCOFINS(nfs.BrabevexPb);
            SituacoesTributariasIPI situacaoTributariaIPI = new SituacoesTributariasIPI(nfs.BrabevexPb);
            SituacoesTributariasPIS situacaoTributariaPIS = new SituacoesTributariasPIS(nfs.BrabevexPb);
            Unidades unidade = new Unidades(nfs.BrabevexPb);

            ItensNFSProdutoEF itensNFS = new ItensNFSProdutoEF(nfs.BrabevexPb);
            itensNFS.FilterByCFOPItem(cfop);
            itensNFS.FilterByNFSItem(nfs);
            itensNFS.FilterBySituacaoTributariaCOFINS(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaCOFINS);
            itensNFS.FilterBySituacaoTributariaIPI(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaIPI);
            itensNFS.FilterBySituacaoTributariaPIS(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, situacaoTributariaPIS);
            itensNFS.FilterByUnidade(unidade);
            // Leaves out the same ItemEF values 999 and 991 as the NF-e version.
            itensNFS.FilterByItemEF("!=", (short)999);
            itensNFS.FilterByItemEF("!=", (short)991);
            
            itensNFS.SelectAll();
            cfop.SelectCodigo("CFOP");
            situacaoTributariaCOFINS.SelectCodigo("CSTCOFINS");
            situacaoTributariaIPI.SelectCodigo("CSTIPI");
            situacaoTributariaPIS.SelectCodigo("CSTPIS");
            unidade.SelectCodigo("CodigoUnidade");
            itensNFS.LoadSet();

            totalItens = 0.00m;

            if (itensNFS.HasObjects)
            {
                foreach (ItemNFSProdutoEF itemNFS in itensNFS)
                {
                    totalItens += itemNFS.ValorTotal;
                }
                // Moves the set back to its start after totalling, as the NF-e version does.
                itensNFS.MoveFirst();
            }

            return itensNFS;
        }

        #endregion

        #region Obter

        /// <summary>
        /// The level is one more than the number of dots in the structure code. For example,
        /// "1.02.003" has two dots and gives level 3, and a code with no dots gives 1.
        /// </summary>
        private int ObterNivel(string estrutura)
        {
            return 1 + Regex.Matches(estrutura, @"\.").Count;
        }

        /// <summary>
        /// A null value gives an empty string. Otherwise the value is cut to maxLength, then
        /// newlines, pipes and tabs become spaces so that it cannot split a pipe-delimited SPED
        /// field. It is trimmed both before and after the replacements. For example, "Rua A|B\t"
        /// becomes "Rua A B".
        /// </summary>
        private string ObterSubstring(string valor, int maxLength)
        {
            if (valor == null) { return string.Empty; }
            return ManipuladorString.ObterSubstring(valor, maxLength).Trim().Replace(System.Environment.NewLine, " ").Replace("|", " ").Replace("\t", " ").Trim();
        }

        private string ObterSubstring255(string valor)
        {
            // Applies the 255-character limit used for names and address fields.
            return this.ObterSubstring(valor, 255);
        }

        #endregion

        #region Validar

        /// <summary>
        /// Runs both checks and reports each failure separately, so a single note can produce two
        /// reports. It returns false if either check fails.
        /// </summary>
        public bool ValidarChaveNFe(string codigoRegistro, NfeEF nfe)
        {
            bool valida = true;

            // A key that is present must be exactly 44 characters long. An empty key passes this
            // check.
            if (nfe.ChaveNFe != string.Empty && nfe.ChaveNFe.Length != 44)
            {
                builder.Reportar(codigoRegistro, nfe.PsFormat(), "A chave de acesso do documento fiscal está incorreta.", "Verifique o tamanho da chave: " + nfe.ChaveNFe);
                valida = false;
            }
            // Model 55 notes need a key, unless TipoNfe is "T" or the note is cancelled-numbered
            // (SituacaoNota "I").
            if (nfe.ModeloDocumentoNFE.Codigo == "55" && nfe.ChaveNFe == string.Empty && nfe.TipoNfe != "T" && nfe.SituacaoNota != "I")
            {
                builder.Reportar(codigoRegistro, nfe.PsFormat(), "Para este documento fiscal, é obrigatório existir a chave de acesso.", "A chave de acesso é obrigatório em notas fiscais próprias modelo 55 (exceto inutilizadas).");
                valida = false;
            }

            return valida;
        }

        /// <summary>
        /// Same checks as the NF-e overload, except that the required-key rule has no TipoNfe
        /// exception here.
        /// </summary>
        public bool ValidarChaveNFe(string codigoRegistro, NfsEF nfs)
        {
            bool valida = true;
            if (nfs.ChaveNFe != string.Empty && nfs.ChaveNFe.Length != 44)
            {
                builder.Reportar(codigoRegistro, nfs.PsFormat(), "A chave de acesso do documento fiscal está incorreta.", "Verifique o tamanho da chave: " + nfs.ChaveNFe);
                valida = false;
            }
            if (nfs.ModeloDocumentoNFE.Codigo == "55" && nfs.ChaveNFe == string.Empty && nfs.SituacaoNota != "I")
            {
                builder.Reportar(codigoRegistro, nfs.PsFormat(), "Para este documento fiscal, é obrigatório existir a chave de acesso.", "A chave de acesso é obrigatório em notas fiscais próprias modelo 55 (exceto inutilizadas).");
                valida = false;
            }

            return valida;
        }

        #endregion
        
        #region Wrap

        /// <summary>
        /// Builds a cost-centre register that uses the short code as its text code and the record's
        /// registration date.
        /// </summary>
        public Registro0600 WrapCentroResultado(CentroResultado centro)
        {
            if (centro == null) { throw new ArgumentNullException(); }
            Registro0600 registro = new Registro0600(builder.Bloco0.R0001);
            registro.Codigo = centro.CodigoReduzido.ToString();
            registro.Data = centro.BrabevexRgDt;
            registro.Descricao = centro.Descricao;
            return registro;
        }

        /// <summary>
        /// Returns the CNP only when it has 11 characters. For a participant in country 1058 (the
        /// code the file treats as Brazil), a CNP that is neither 11 nor 14 characters long is
        /// reported.
        /// </summary>
        public string WrapCPF(Pessoa pessoa)
        {
            string result = string.Empty;
            if (pessoa != null)
            {
                if (WrapCodigoPais(pessoa) == "1058" && pessoa.CNP.Length != 14 && pessoa.CNP.Length != 11)
                {
                    builder.Reportar(string.Empty, string.Empty, string.Format("Participante: {0}", this.WrapRazaoSocial(pessoa)), "O CNP do participante está incorreto.");
                }
                // A 14-character CNP gives an empty result here and is returned by WrapCNPJ
                // instead, so at most one of the two methods returns a value.
                if (pessoa.CNP.Length == 11)
                {
                    result = pessoa.CNP;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of WrapCPF that returns the CNP only when it has 14 characters. Each method
        /// reports a bad CNP on its own, so callers that use both report it twice.
        /// </summary>
        public string WrapCNPJ(Pessoa pessoa)
        {
            string result = string.Empty;
            if (pessoa != null)
            {
                if (WrapCodigoPais(pessoa) == "1058" && pessoa.CNP.Length != 14 && pessoa.CNP.Length != 11)
                {
                    builder.Reportar(string.Empty, string.Empty, string.Format("Participante: {0}", this.WrapRazaoSocial(pessoa)), "O CNP do participante está incorreto.");
                }
                if (pessoa.CNP.Length == 14)
                {
                    result = pessoa.CNP;
                }
            }
            return result;
        }

        /// <summary>
        /// Tries the CNPJ first and falls back to the CPF. For example, an 11-character CNP gives
        /// an empty CNPJ, so the CPF is returned.
        /// </summary>
        public string WrapCNPJouCPF(Pessoa pessoa)
        {
            string result = this.WrapCNPJ(pessoa);
            if (result == null || result == string.Empty)
            {
                result = this.WrapCPF(pessoa);
            }
            return result;
        }

        /// <summary>
        /// Joins the two parts with a hyphen. For example, 120 and 3 give "120-3", and a null
        /// second part gives "120-".
        /// </summary>
        public string WrapCodigoBem(object codigo, object adicional)
        {
            return string.Format("{0}-{1}", codigo, adicional);
        }

        /// <summary>
        /// Reaches the city through the person's address. A null person gives an empty string, but
        /// the address itself is not checked for null here.
        /// </summary>
        public string WrapCodigoMunicipio(Pessoa pessoa)
        {
            if (pessoa != null)
            {
                return this.WrapCodigoMunicipio(pessoa.EnderecoPessoa.Cidade);
            }
            return string.Empty;
        }

        public string WrapCodigoMunicipio(Endereco endereco)
        {
            if (endereco != null)
            {
                return this.WrapCodigoMunicipio(endereco.Cidade);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the IBGE code only for municipalities whose state's country code ends in 1058.
        /// Other countries give an empty string, and a missing IBGE code is reported and returned
        /// as found.
        /// </summary>
        public string WrapCodigoMunicipio(Municipio municipio)
        {
            string result = string.Empty;
            if (municipio != null && this.WrapCodigoPais(municipio.EstadoMunicipio.PaisEstado).EndsWith("1058"))
            {
                result = municipio.CodigoIBGE;
                if (result == null || result == string.Empty)
                {
                    builder.Reportar(string.Empty, string.Empty, string.Format("Município: {0}", municipio.PsFormat()), "O código IBGE do município do endereço do participante está incorreto.");
                }
            }
            return result;
        }

        /// <summary>
        /// Follows person, then address, then country. A null at any step returns an empty string
        /// without a report.
        /// </summary>
        public string WrapCodigoPais(Pessoa pessoa)
        {
            if (pessoa == null)
            {
                return string.Empty;
            }
            return this.WrapCodigoPais(pessoa.EnderecoPessoa);
        }

        public string WrapCodigoPais(Endereco endereco)
        {
            if (endereco == null)
            {
                return string.Empty;
            }
            return this.WrapCodigoPais(endereco.PaisEndereco);
        }

        /// <summary>
        /// Returns the country's BACEN code. An empty or null code is reported and returned
        /// unchanged, so a null code comes back as null.
        /// </summary>
        public string WrapCodigoPais(Pais pais)
        {
            string result = string.Empty;
            if (pais != null)
            {
                result = pais.CodigoBACEN;
                if (result == null || result == string.Empty)
                {
                    builder.Reportar(string.Empty, string.Empty, string.Format("País: {0}", pais.ToString()), "O código BACEN do país do participante está incorreto.");
                }
            }
            return result;
        }

        /// <summary>
        /// These address helpers do not check for null. Each field goes through the 255-character
        /// cleaning.
        /// </summary>
        public string WrapEnderecoBairro(Pessoa pessoa)
        {
            return this.WrapEnderecoBairro(pessoa.EnderecoPessoa);
        }

        public string WrapEnderecoBairro(Endereco endereco)
        {
            return this.ObterSubstring255(endereco.Bairro);
        }

        public string WrapEnderecoLogradouro(Pessoa pessoa)
        {
            return this.WrapEnderecoLogradouro(pessoa.EnderecoPessoa);
        }

        public string WrapEnderecoLogradouro(Endereco endereco)
        {
            return this.ObterSubstring255(endereco.Logradouro);
        }

        public string WrapEnderecoNumero(Pessoa pessoa)
        {
            return this.WrapEnderecoNumero(pessoa.EnderecoPessoa);
        }

        /// <summary>
        /// The number is converted to text before cleaning.
        /// </summary>
        public string WrapEnderecoNumero(Endereco endereco)
        {
            return this.ObterSubstring255(endereco.Numero.ToString());
        }

        public string WrapEnderecoComplemento(Pessoa pessoa)
        {
            return this.WrapEnderecoComplemento(pessoa.EnderecoPessoa);
        }

        public string WrapEnderecoComplemento(Endereco endereco)
        {
            return this.ObterSubstring255(endereco.Complemento);
        }

        /// <summary>
        /// Builds an account register. Nivel comes from the dots in Estrutura, so "1.1.01" gives
        /// level 3. Tipo is "A" when TipoDetalheTotalizador is "D", and "S" otherwise.
        /// </summary>
        public Registro0500 WrapContaContabil(Conta conta)
        {
            if (conta == null) { throw new ArgumentNullException(); }
            Registro0500 registro = new Registro0500(builder.Bloco0.R0001);
            registro.Codigo = conta.Estrutura;
            registro.Data = conta.BrabevexRgDt;
            registro.Descricao = conta.Descricao;
            registro.Natureza = conta.GrupoConta.TipoAtivoPassivo;
            registro.Nivel = (short)ObterNivel(conta.Estrutura);
            registro.Tipo = conta.TipoDetalheTotalizador == "D" ? "A" : "S";
            return registro;
        }

        /// <summary>
        /// Remaps the internal freight indicator to the newer coding: 0 becomes 2, 1 becomes 0, 2
        /// becomes 1, and 9 stays 9. Any other value, or a case outside the switch condition, is
        /// returned unchanged.
        /// </summary>
        public string WrapIndicadorFrete(string indicadorFreteBribeNex, bool casoD100)
        {
            string indicadorFreteSpedFiscal = indicadorFreteBribeNex;
            // Nova codificação para o Indicador do Frete (NOTA TÉCNICA 004/2010/SPED/jul)
            if ((!casoD100 && builder.Versao >= 5) || (casoD100 && builder.Periodo.DataFim >= new DateTime(2012, 07, 1)))
            {
                // The remap applies to non-D100 cases when the layout version is 5 or later, and
                // to D100 cases when the period ends on or after the fixed cutoff date.
                switch (indicadorFreteBribeNex)
                {
                    case "0":
                        indicadorFreteSpedFiscal = "2";
                        break;
                    case "1":
                        indicadorFreteSpedFiscal = "0";
                        break;
                    case "2":
                        indicadorFreteSpedFiscal = "1";
                        break;
                    case "9":
                        indicadorFreteSpedFiscal = "9";
                        break;
                    default:
                        break;
                }
            }
            return indicadorFreteSpedFiscal;
        }

        /// <summary>
        /// From the same period cutoff on, payment indicator "9" is returned as "2". Every other
        /// value passes through unchanged.
        /// </summary>
        public string WrapIndicadorPagamento(string indicadorPagamento)
        {
            if (this.builder.Periodo.DataFim >= new DateTime(2012, 07, 01) && indicadorPagamento == "9")
            {
                indicadorPagamento = "2";
            }
            return indicadorPagamento;
        }

        /// <summary>
        /// Non-Brazilian or null participants give an empty string, because WrapCodigoPais returns
        /// something other than "1058" for them.
        /// </summary>
        public string WrapInscricaoEstadual(Pessoa pessoa)
        {
            string result = string.Empty;
            switch (WrapCodigoPais(pessoa))
            {
                #region Brasil

                case "1058":
                    // Formatting is removed before the length check. More than 14 characters is
                    // reported, but the value is still returned.
                    result = ManipuladorString.RetornaTextoSemFormatacao(pessoa.InscrEstadual.Trim());
                    if (result.Length > 14)
                    {
                        builder.Reportar(string.Empty, string.Empty, string.Format("Participante: {0}", this.WrapRazaoSocial(pessoa)), "A Inscrição Estadual do participante está incorreta.");
                    }
                    // The comparison ignores case, so "Isento" also turns into an empty string.
                    // The length check runs first and does not flag it, because it has only six
                    // characters.
                    if (result.ToUpper() == "ISENTO")
                    {
                        result = string.Empty;
                    }
                    break;

                #endregion

                #region Exterior

                default:
                    result = string.Empty;
                    break;

                #endregion
            }
            return result;
        }

        public string WrapInscricaoMunicipal(Pessoa pessoa)
        {
            if (pessoa == null)
            {
                return string.Empty;
            }
            return pessoa.InscrMunicipal;
        }

        /// <summary>
        /// An asset linked to an NF-e item is described by that item's material. Otherwise a
        /// register is built from the asset itself, with the code formatted by WrapCodigoBem, type
        /// "08" and unit "PC".
        /// </summary>
        public Registro0200 WrapMaterial(BemPatrimonial bem)
        {
            if (bem == null) { throw new ArgumentNullException(); }
            if (bem.ItemNFE != null)
            {
                return WrapMaterial(bem.ItemNFE.MaterialItem);
            }
            Registro0200 registro = new Registro0200(builder.Bloco0.R0001);
            registro.Codigo = WrapCodigoBem(bem.CodigoBem, bem.Adicional);
            registro.Tipo = "08";
            registro.Descricao = bem.Descricao;
            registro.Unidade = "PC";
            return registro;
        }

        /// <summary>
        /// A linked material takes priority. Otherwise the register is filled from the item's own
        /// code, description and unit with type "09", and NCM and genre are set only when a fiscal
        /// classification exists.
        /// </summary>
        public Registro0200 WrapMaterial(ItemNFEProdutoEF item)
        {
            if (item == null) { throw new ArgumentNullException(); }
            Registro0200 registro = null;
            if (item.MaterialItem != null)
            {
                registro = WrapMaterial(item.MaterialItem);
            }
            else
            {
                registro = new Registro0200(builder.Bloco0.R0001);
                registro.Codigo = item.Codigo;
                // int.MaxValue means nothing is cut off, so the description only has separators
                // and line breaks replaced.
                registro.Descricao = ObterSubstring(item.Descricao, int.MaxValue);
                registro.Tipo = "09";
                registro.Unidade = item.Unidade.Codigo;
                if (item.ClassificacaoFiscalItem != null)
                {
                    registro.NCM = item.ClassificacaoFiscalItem.CodigoFiscal;
                    registro.Genero = item.ClassificacaoFiscalItem.Genero;
                }
            }
            return registro;
        }

        public Registro0200 WrapMaterial(ItemNFSProdutoEF item)
        {
            if (item == null) { throw new ArgumentNullException(); }
            Registro0200 registro = null;
            if (item.MaterialItem != null)
            {
                registro = WrapMaterial(item.MaterialItem);
            }
            else
            {
                registro = new Registro0200(builder.Bloco0.R0001);
                // As in the NF-e overload, items without a material get type "09", and the NCM and
                // genre are filled only when a fiscal classification exists.
                registro.Codigo = item.Codigo;
                registro.Descricao = ObterSubstring(item.Descricao, int.MaxValue);
                registro.Tipo = "09";
                if (item.ClassificacaoFiscalItem != null)
                {
                    registro.NCM = item.ClassificacaoFiscalItem.CodigoFiscal;
                    registro.Genero = item.ClassificacaoFiscalItem.Genero;
                }
                // A missing unit leaves Unidade unset instead of failing.
                if (item.Unidade != null)
                {
                    registro.Unidade = item.Unidade.Codigo;
                }
            }
            return registro;
        }

        /// <summary>
        /// The item type comes from WrapTipoItem, which falls back through the material's groups.
        /// NCM, genre and unit are taken from the material's classification and stock unit.
        /// </summary>
        public Registro0200 WrapMaterial(Material material)
        {
            if (material == null) { throw new ArgumentNullException(); }
            Registro0200 registro = new Registro0200(builder.Bloco0.R0001);
            registro.Codigo = material.Codigo;
            registro.Tipo = this.WrapTipoItem(material);
            registro.NCM = material.ClassificacaoFiscalMaterial.CodigoFiscal;
            registro.Descricao = ObterSubstring(material.Descricao, int.MaxValue);
            registro.Genero = material.ClassificacaoFiscalMaterial.Genero;
            registro.Unidade = material.UnidadeEstoque.Codigo;
            return registro;
        }

        /// <summary>
        /// Each field is filled by a Wrap helper that may report its own problems. CNPJ and CPF
        /// exclude each other by CNP length, and the participant code is the AutoId.
        /// </summary>
        public Registro0150 WrapParticipante(Pessoa participante)
        {
            if (participante == null) { throw new ArgumentNullException(); }
            Registro0150 registro = new Registro0150(builder.Bloco0.R0001);

            registro.Bairro = this.WrapEnderecoBairro(participante);
            registro.CNPJ = this.WrapCNPJ(participante);
            registro.Codigo = participante.AutoId.ToString();
            registro.Complemento = this.WrapEnderecoComplemento(participante);
            registro.CPF = this.WrapCPF(participante);
            registro.InscricaoEstadual = this.WrapInscricaoEstadual(participante);
            registro.Logradouro = this.WrapEnderecoLogradouro(participante);
            registro.MunicipioCodigoIBGE = this.WrapCodigoMunicipio(participante);
            registro.NomeRazaoSocial = this.WrapRazaoSocial(participante);
            registro.Numero = this.WrapEnderecoNumero(participante);
            registro.PaisCodigo = this.WrapCodigoPais(participante);
            registro.Suframa = this.WrapSuframa(participante);

            return registro;
        }

        /// <summary>
        /// Uses the trimmed company name, or the trimmed person name when the company name is
        /// empty. Either one is then cleaned and limited to 255 characters.
        /// </summary>
        public string WrapRazaoSocial(Pessoa pessoa)
        {
            string result = pessoa.RazaoSocial.Trim();
            if (result == string.Empty)
            {
                result = pessoa.Nome.Trim();
            }
            return this.ObterSubstring255(result);
        }

        /// <summary>
        /// The situation code is checked before the finality, so a note with "C" and finality 2
        /// gives "02", not "06". "I" gives "05", finality 2 alone gives "06", and everything else
        /// gives "00".
        /// </summary>
        public string WrapSituacao(string situacaoEscritaFiscal, short finalidadeEmissao)
        {
            string fsituacao;
            if (situacaoEscritaFiscal == "I")
            {
                fsituacao = "05";
            }
            else if (situacaoEscritaFiscal == "C")
            {
                fsituacao = "02";
            }
            else if (finalidadeEmissao == 2)
            {
                fsituacao = "06";
            }
            else
            {
                fsituacao = "00";
            }
            return fsituacao;
        }

        /// <summary>
        /// A non-empty Suframa number that is not 9 characters long is reported, but returned as it
        /// is.
        /// </summary>
        public string WrapSuframa(Pessoa pessoa)
        {
            string suframa = pessoa.Suframa;
            if (suframa != string.Empty && suframa.Length != 9)
            {
                builder.Reportar(string.Empty, string.Empty, string.Format("Participante: {0}", this.WrapRazaoSocial(pessoa)), "A inscrição do participante na Suframa está incorreta.");
            }
            return suframa;
        }

        /// <summary>
        /// Obtém o número do primeiro telefone cadastrado para a entidade.
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        public string WrapTelefone(Pessoa pessoa)
        {
            string result = string.Empty;
            if (pessoa != null)
            {
                // The break at the end means only the first phone is used. An empty phone list
                // gives an empty string.
                foreach (Telefone telefone in pessoa.TelefonesPessoa)
                {
                    // A DDD whose text form is not 2 characters long is reported, but still used
                    // in the result.
                    if (telefone.DDD.ToString().Length != 2)
                    {
                        builder.Reportar(string.Empty, string.Empty, string.Format("Entidade: {0}", pessoa.PsFormat()), "O DDD do 1° telefone cadastrado para a entidade está incorreto.");
                    }
                    string numero = ManipuladorString.RetornaTextoSemFormatacao(telefone.Numero);
                    numero = numero.Replace(" ", string.Empty);
                    // The number must have 8 characters after formatting and spaces are removed.
                    // For example, DDD 11 with "34567890" gives "1134567890".
                    if (numero.Length != 8)
                    {
                        builder.Reportar(string.Empty, string.Empty, string.Format("Entidade: {0}", pessoa.PsFormat()), "O número do 1° telefone cadastrado para a entidade está incorreto.");
                    }
                    result = telefone.DDD.ToString() + numero;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The material's own type comes first, then its group and the group's parents. A report is
        /// made only when the whole chain gives an empty type.
        /// </summary>
        private string WrapTipoItem(Material material)
        {
            string tipo = material.TipoItem;
            if (tipo == string.Empty)
            {
                tipo = WrapTipoItem(material.Grupo);
                if (tipo == string.Empty)
                {
                    builder.Reportar("REGISTRO 0200", string.Empty, string.Format("Material: {0} {1}", material.Codigo, material.Descricao), "O tipo do item não foi informado.");
                }
            }
            return tipo;
        }

        /// <summary>
        /// Walks up through GrupoPai until a group has a non-empty type or there are no more
        /// parents. Reaching no group gives an empty string.
        /// </summary>
        private string WrapTipoItem(GrupoMateriais grupo)
        {
            string tipo = string.Empty;
            if (grupo != null)
            {
                tipo = grupo.TipoItem;
                if (tipo == string.Empty)
                {
                    tipo = WrapTipoItem(grupo.GrupoPai);
                }
            }
            return tipo;
        }

        /// <summary>
        /// "T" gives "1". "S" and every other value, including null, give "0".
        /// </summary>
        public string WrapTipoNotaFiscal(string tipoNF)
        {
            switch (tipoNF)
            {
                case "S":
                    return "0";

                case "T":
                    return "1";

                default:
                    return "0";
            }
        }

        /// <summary>
        /// "E" gives "0". "S" and every other value give "1".
        /// </summary>
        public string WrapTipoOperacao(string tipoOperacao)
        {
            switch (tipoOperacao)
            {
                case "S":
                    return "1";

                case "E":
                    return "0";

                default:
                    return "1";
            }
        }

        /// <summary>
        /// Obtém a sigla do estado caso o país da entidade seja Brasil.
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        public string WrapUF(Pessoa pessoa)
        {
            // Only Brazilian participants ("1058") get a state abbreviation. An abbreviation that
            // is not 2 characters long is reported, but still returned.
            string uf = string.Empty;
            switch (WrapCodigoPais(pessoa))
            {
                #region Brasil

                case "1058":
                    uf = pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
                    if (uf.Length != 2)
                    {
                        builder.Reportar(string.Empty, string.Empty, string.Format("Participante: {0}", pessoa.PsFormat()), "UF do endereço do participante está incorreta.");
                    }
                    break;

                #endregion

                #region Exterior

                default:
                    break;

                #endregion
            }
            return uf;
        }

        /// <summary>
        /// Copies the unit code and description into a new unit register.
        /// </summary>
        public Registro0190 WrapUnidade(Unidade unidade)
        {
            if (unidade == null) { throw new ArgumentNullException(); }
            Registro0190 registro = new Registro0190(builder.Bloco0.R0001);
            registro.Codigo = unidade.Codigo;
            registro.Descricao = unidade.Descricao;
            return registro;
        }

        #endregion

        #region Calcular

        /// <summary>
        /// Adds freight and expense ICMS to a note's figures, based on the flags in estadoNota. A
        /// null state leaves both deltas at zero.
        /// </summary>
        public void CalcularICMSDespesasFrete(out decimal deltaBaseCalculoICMS, out decimal deltaValorICMS, string estadoNota, decimal icmsDespesasFrete, decimal valorDespesas, decimal valorFrete)
        {
            deltaValorICMS = 0.00m;
            deltaBaseCalculoICMS = 0.00m;
            if (estadoNota != null)
            {
                // "D" selects expenses and "F" selects freight. Both can be present at once.
                bool debita = estadoNota.IndexOf("D") != -1;
                bool credita = estadoNota.IndexOf("F") != -1;

                // The ICMS amount is added once whenever either flag is present, even when both
                // are set.
                if (debita || credita)
                {
                    deltaValorICMS += icmsDespesasFrete;
                }

                // For example, with "DF", ICMS 12, expenses 100 and freight 50, deltaValorICMS is
                // 12 and deltaBaseCalculoICMS is 150.
                if (debita)
                {
                    deltaBaseCalculoICMS += valorDespesas;
                }

                if (credita)
                {
                    deltaBaseCalculoICMS += valorFrete;
                }
            }
        }
        #endregion
    }
}
