/*
 * Builds the pipe-delimited lines of block 0 of an EFD tax file, from the opening 0000 record
 * through the closing 0990 line count. Gerar requests the records in a fixed order. Most go
 * through RegistrosBloco0, which bumps a per-key counter in the shared registrosBloco0 table and
 * calls the matching Registro method. Those methods read their fields from properties over the
 * current fiscal period. The properties load participants, units, items, assets, accounts and cost
 * centres on first use, and they read either a collection cursor or an index field that Gerar
 * advances. The lists passed to the constructor add 0150, 0190 and 0200 lines for people, units,
 * materials and assets referenced elsewhere, and private lists of codes already written keep those
 * lines from repeating. Field checks either add warnings through AdicionarInfo or abort by
 * throwing, and Gerar copies the collected warnings into the caller's DataTable at the end.
 */
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using ControleGn = PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Derives from ControleEFD and overrides its ItemCodigo and Gerar members. State such as
    /// periodoFiscal, brabevexPb, registrosBloco0, configuracao and the warning list info is
    /// reached through that base.
    /// </summary>
    public class ControleEFDBloco0 : ControleEFD
    {
        /// <summary>
        /// Unit code given to assets written in 0200 without an invoice item. Registro0190b writes
        /// it as a 0190 line once, and only if some asset needed it.
        /// </summary>
        private const string CODIGO_PSEUDO_UNIDADE = "PC";

        /// <summary>
        /// Description written next to CODIGO_PSEUDO_UNIDADE in the 0190 line that Registro0190b
        /// builds.
        /// </summary>
        private const string DESCRICAO_PSEUDO_UNIDADE = "PECA";

        /// <summary>
        /// Gates the 0300/0305 loop in Gerar. Those lines are also skipped when the period starts
        /// before the ANO_INICIAL_CAMPO_MESANO cut-off or when Transferencias is empty.
        /// </summary>
        private bool gerarRegistrosCIAP;

        /// <summary>
        /// Item codes referenced by C170 lines. Gerar writes a 0200 for an entry of Itens only when
        /// its trimmed code is in this list. It is read without a null check, so the caller must
        /// pass a list, even an empty one.
        /// </summary>
        private ArrayList ListaMateriaisUsadosC170 = null;

        private ArrayList ListaUnidadesUsadasC170 = null;

        /// <summary>
        /// Asset write-off ids from G140. Gerar loads each one and passes it to the
        /// BaixaBemPatrimonial overload of Registro0200. A null or empty list skips that step.
        /// </summary>
        private ArrayList ListaIdBaixasUsadasG140 = null;

        /// <summary>
        /// Asset ids from G140. Each is loaded and given to the BemPatrimonial overload of
        /// Registro0200. A null or empty list skips that step.
        /// </summary>
        private ArrayList ListaIdBensUsadosG140 = null;
        
        /// <summary>
        /// Person ids from G125. Each one not yet written gets a 0150 line after the Participantes
        /// cursor loop. A null or empty list skips that step.
        /// </summary>
        private ArrayList ListaIdPessoasUsadasG125 = null;

        /// <summary>
        /// Material codes from H010. They are merged with ListaMateriaisUsados1105 for the
        /// inventory 0200 lines, and the list is enumerated without a null check.
        /// </summary>
        private ArrayList ListaMateriaisUsadosH010 = null;

        /// <summary>
        /// Unit codes from H010. Each code not yet written in 0190 is loaded by code and written.
        /// The list is enumerated without a null check.
        /// </summary>
        private ArrayList ListaUnidadesUsadasH010 = null;

        /// <summary>
        /// Material codes from 1105. Each one not already in the H010 list is appended to the
        /// merged inventory list. This list is also enumerated without a null check.
        /// </summary>
        private ArrayList ListaMateriaisUsados1105 = null;

        /// <summary>
        /// Position in InformacoesComplementares read by the 0450 properties. Gerar sets it to 0
        /// and increments it after each 0450 line.
        /// </summary>
        private int indexInformacaoComplementar = 0;

        /// <summary>
        /// Position in Itens read by ItemCodigo and the other Item* properties. Gerar walks it from
        /// 0 up to Itens.Count - 1.
        /// </summary>
        private int indexItemNF = 0;

        /// <summary>
        /// Position in Observacoes read by the 0460 properties. Gerar resets it to 0 before the
        /// 0460 loop.
        /// </summary>
        private int indexObservacao = 0;

        /// <summary>
        /// Cache behind CentrosCustos. It is loaded on first read and then reused, and the 0600
        /// loop moves its cursor forward.
        /// </summary>
        private CentrosResultados centrosCustos = null;

        /// <summary>
        /// Cache behind ContasContabeis. It is loaded on first read, and the 0500 loop moves its
        /// cursor forward.
        /// </summary>
        private Contas contasContabeis = null;

        /// <summary>
        /// Cache behind ContasContabeisHash. It maps a patrimonial account AutoId to the Estrutura
        /// of its fixed-asset accounting account.
        /// </summary>
        private Hashtable contasContabeisHash = null;

        /// <summary>
        /// Purpose code written in 0000. It defaults to "0", and the setter rejects any value whose
        /// length is not 1.
        /// </summary>
        private string codigoFinalidade = "0";

        /// <summary>
        /// Version code written first after the record name in 0000. It defaults to "101", and the
        /// setter rejects any value whose length is not 3.
        /// </summary>
        private string codigoVersao = "101";

        /// <summary>
        /// Cache behind DadosContribuinteSubstituto. It is filtered by the period's company and
        /// read through the current object by the 0015 properties.
        /// </summary>
        private InfsSubstTributaria dadosContribuinteSubstituto = null;

        /// <summary>
        /// Cache behind Itens. It holds material-based and free-text items in load order, and
        /// indexItemNF points into it.
        /// </summary>
        private ItemCollection itens = null;

        /// <summary>
        /// Cache behind TiposOperacoes, holding the operation types used by the period's invoices.
        /// </summary>
        private TiposOperacoesNF tiposOperacoes = null;

        /// <summary>
        /// Cache behind Transferencias. Its cursor supplies the current asset transfer for the 0300
        /// and 0305 lines.
        /// </summary>
        private TransferenciasBem transferencias = null;

        /// <summary>
        /// Cache behind UnidadesMedida. Its cursor supplies the current unit for the cursor-based
        /// 0190 lines.
        /// </summary>
        private Unidades unidadesMedida = null;

        /// <summary>
        /// Set to true by the asset overloads of Registro0200 when an asset is written with
        /// CODIGO_PSEUDO_UNIDADE. Gerar reads it after all 0200 lines to decide whether to insert
        /// the PC 0190 line.
        /// </summary>
        private bool usouPseudoUnidade = false;

        /// <summary>
        /// Codes already written in 0200, filled by all four Registro0200 overloads. The asset
        /// overloads and the inventory loop consult it so that later sources skip codes already
        /// listed.
        /// </summary>
        private ArrayList listaCodigosMateriais0200 = new ArrayList();

        /// <summary>
        /// Person AutoIds, as strings, already written in 0150. Both Registro0150 overloads check
        /// and fill it, so a person reached both through the cursor and through G125 is written
        /// once.
        /// </summary>
        private ArrayList listaIdPessoas0150 = new ArrayList();

        /// <summary>
        /// Unit codes already written in 0190. It is filled by both Registro0190 overloads and by
        /// Registro0190b, and it is checked before H010 units and the PC unit are added.
        /// </summary>
        private ArrayList listaCodigosUnidades0190 = new ArrayList();


        //
        //Construtor
        //
        public ControleEFDBloco0(BrabevexPersistenceBroker brabevexPbk, PeriodoFiscal periodoFiscal, ArrayList listaMateriaisUsadosC170, ArrayList listaUnidadesUsadasC170, ArrayList listaIdBaixasUsadasG140, ArrayList listaIdBensUsadosG140, ArrayList listaIdPessoasUsadasG125, ArrayList listaMateriaisUsadosH010, ArrayList listaUnidadesUsadasH010, ArrayList listaMateriaisUsados1105, bool gerarRegistrosCIAP)
          : base(brabevexPbk, periodoFiscal)
        {
            // registrosBloco0 is reached through ControleEFD as a static member, so its counters
            // are shared. Clearing it here restarts the 0990 count for this block.
            registrosBloco0.Clear();
            // The lists are kept as given and only read later by Gerar. ListaMateriaisUsadosC170,
            // ListaUnidadesUsadasH010, ListaMateriaisUsadosH010 and ListaMateriaisUsados1105 must
            // not be null. The G125 and G140 lists may be null.
            ListaMateriaisUsadosC170 = listaMateriaisUsadosC170;
            ListaUnidadesUsadasC170 = listaUnidadesUsadasC170;
            ListaIdBaixasUsadasG140 = listaIdBaixasUsadasG140;
            ListaIdBensUsadosG140 = listaIdBensUsadosG140;
            ListaIdPessoasUsadasG125 = listaIdPessoasUsadasG125;
            ListaMateriaisUsadosH010 = listaMateriaisUsadosH010;
            ListaUnidadesUsadasH010 = listaUnidadesUsadasH010;
            ListaMateriaisUsados1105 = listaMateriaisUsados1105;
            this.gerarRegistrosCIAP = gerarRegistrosCIAP;
        }



        //
        //Método: ObterTipoItem
        //
        private string ObterTipoItem(Material material)
        {
            // An empty item type falls back up the group chain. A warning is logged only if no
            // group in the chain has a type either.
            string retorno = material.TipoItem;
            // Example: a material with an empty type whose group is empty but whose parent group
            // has "00" returns "00" with no warning. If every level is empty, the method returns
            // empty and logs one warning here.
            if (retorno == string.Empty)
            {
                // Delegates to the group overload, which keeps walking GrupoPai until it finds a
                // non-empty type or reaches a null group.
                retorno = ObterTipoItem(material.Grupo);
                if (retorno == string.Empty)
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Format("Material: {0} {1}", material.Codigo, material.Descricao), "O tipo do item não foi informado.");
            }
            // An empty result flows into Item.Tipo, where ItemTipo warns again because the length
            // is not 2.
            return retorno;
        }

        //
        //Método: ObterTipoItem
        //
        private string ObterTipoItem(GrupoMateriais grupo)
        {
            // A null group yields an empty string, which ends the walk up through GrupoPai.
            string retorno = string.Empty;
            // The recursion stops at the first group with a non-empty TipoItem or at a null
            // parent.
            if (grupo != null)
            {
                // A type set on a nearer group takes precedence over any type on its ancestors.
                retorno = grupo.TipoItem;
                if (retorno == string.Empty)
                    retorno = ObterTipoItem(grupo.GrupoPai);
            }
            return retorno;
        }



        //
        //Propriedade: CentrosCustos
        //
        private CentrosResultados CentrosCustos
        {
            get
            {
                // The query is built and loaded only on the first read. Later reads return the
                // same set with its cursor wherever the 0600 loop left it.
                if (centrosCustos == null)
                {
                    TransferenciasBem filtroUltimasTransferencias = new TransferenciasBem(brabevexPb);
                    // The subquery selects only the cost centre reference of each latest transfer,
                    // so it yields the cost centre ids to match against.
                    filtroUltimasTransferencias.SelectCentroResultadoTransferencia();
                    filtroUltimasTransferencias.FilterByAutoID(true, UltimasTransferencias);
                    // Code, description and registration date are selected because they are the
                    // only fields that CentroCustoCodigo, CentroCustoNome and CentroCustoData
                    // read.
                    centrosCustos = new CentrosResultados(brabevexPb);
                    centrosCustos.SelectCodigoReduzido();
                    centrosCustos.SelectDescricao();
                    centrosCustos.SelectBrabevexRgDt();
                    // Limits the cost centres to those referenced by the latest transfers of the
                    // relevant assets.
                    centrosCustos.FilterByAutoId(true, filtroUltimasTransferencias);
                    // Runs the query once. An empty result leaves HasObjects false, and the 0600
                    // loop then writes nothing.
                    centrosCustos.LoadSet();
                }
                return centrosCustos;
            }
        }

        //
        //Propriedade: ContasContabeis
        //
        private Contas ContasContabeis
        {
            get
            {
                // The chain runs from the latest transfers to their destination patrimonial
                // account, then to the ContasContabeisContaPatrimonio mapping, and finally to that
                // mapping's fixed-asset accounting account.
                if (contasContabeis == null)
                {
                    TransferenciasBem filtroUltimasTransferencias = new TransferenciasBem(brabevexPb);
                    // Only the destination patrimonial account is selected, so this subquery
                    // yields patrimonial account ids.
                    filtroUltimasTransferencias.SelectContaPatrimonialDest();
                    filtroUltimasTransferencias.FilterByAutoID(true, UltimasTransferencias);
                    ContasContabeisContaPatrimonio filtroContaContabilContaPatrimonio = new ContasContabeisContaPatrimonio(brabevexPb);
                    // The mapping subquery yields the fixed-asset accounting account of each
                    // patrimonial account taken from the transfers.
                    filtroContaContabilContaPatrimonio.SelectContaContabilImobilizado();
                    filtroContaContabilContaPatrimonio.FilterByContaPatrimonio(true, filtroUltimasTransferencias);
                    contasContabeis = new Contas(brabevexPb);
                    // Description, Estrutura, group, registration date and detail/total flag feed
                    // the 0500 properties for name, code and level, nature, date and type.
                    contasContabeis.SelectDescricao();
                    contasContabeis.SelectEstrutura();
                    contasContabeis.SelectGrupoConta();
                    contasContabeis.SelectBrabevexRgDt();
                    contasContabeis.SelectTipoDetalheTotalizador();
                    // Only accounting accounts reached through that chain are loaded, so the 0500
                    // lines list just the accounts of the relevant assets.
                    contasContabeis.FilterByAutoId(true, filtroContaContabilContaPatrimonio);
                    contasContabeis.LoadSet();
                }
                return contasContabeis;
            }
        }

        //
        //Propriedade: ContasContabeisHash
        //
        private Hashtable ContasContabeisHash
        {
            get
            {
                // Built from the same transfer and mapping chain as ContasContabeis, but loaded
                // into memory so BemPatrimonialContaContabil can look up an account without moving
                // a cursor.
                if (contasContabeisHash == null)
                {
                    TransferenciasBem filtroUltimasTransferencias = new TransferenciasBem(brabevexPb);
                    filtroUltimasTransferencias.SelectContaPatrimonialDest();
                    filtroUltimasTransferencias.FilterByAutoID(true, UltimasTransferencias);
                    ContasContabeisContaPatrimonio filtroContaContabilContaPatrimonio = new ContasContabeisContaPatrimonio(brabevexPb);
                    // ContaPatrimonio is selected here, unlike in ContasContabeis, because it
                    // becomes the hash key.
                    filtroContaContabilContaPatrimonio.SelectContaPatrimonio();
                    filtroContaContabilContaPatrimonio.SelectContaContabilImobilizado();
                    filtroContaContabilContaPatrimonio.FilterByContaPatrimonio(true, filtroUltimasTransferencias);
                    // Loads the mapping rows for every patrimonial account found in the latest
                    // transfers.
                    filtroContaContabilContaPatrimonio.LoadSet();
                    // Keeps only the first accounting account for each patrimonial account, so a
                    // duplicate mapping does not raise an exception from Hashtable.Add.
                    contasContabeisHash = new Hashtable();
                    // Example: rows (10 to "1.2.01") and (10 to "1.2.02") in that order give the
                    // entry 10 to "1.2.01". Load order decides which mapping wins.
                    foreach (ContaContabilContaPatrimonio conta in filtroContaContabilContaPatrimonio)
                        if (!contasContabeisHash.Contains(conta.ContaPatrimonio.AutoId))
                            contasContabeisHash.Add(conta.ContaPatrimonio.AutoId, conta.ContaContabilImobilizado.Estrutura);
                }
                return contasContabeisHash;
            }
        }



        //
        //Propriedade: DadosContribuinteSubstituto
        //
        private InfsSubstTributaria DadosContribuinteSubstituto
        {
            get
            {
                if (dadosContribuinteSubstituto == null)
                {
                    // Loaded once per instance and filtered by the period's company. The 0015
                    // properties read the current object without moving the cursor.
                    dadosContribuinteSubstituto = new InfsSubstTributaria(brabevexPb);
                    dadosContribuinteSubstituto.SelectEstadoDestino();
                    dadosContribuinteSubstituto.SelectInscEstSubstTrib();
                    // Only substitution records whose company matches periodoFiscal.FiltroEmpresa
                    // are loaded.
                    dadosContribuinteSubstituto.FilterByEmpresaSubstituicao(periodoFiscal.FiltroEmpresa);
                    dadosContribuinteSubstituto.LoadSet();
                }
                return dadosContribuinteSubstituto;
            }
        }

        //
        //Propriedade: DadoContabilista
        //
        private EmpresaContabil DadoContabilista
        {
            get
            {
                // Aborts generation when the company has no accounting firm or accountant. Every
                // 0100 field depends on this.
                if (periodoFiscal.FiltroEmpresa.EmpresaContabil == null)
                {
                    // The message is handed to Thread.Exception.Raise and then a plain Exception
                    // is thrown, so this getter never returns a null accounting firm.
                    Thread.Exception.Raise("OfficeManager", 5, "Empresa contábil inexistente.");
                    throw new Exception();
                }
                else
                {
                    // The accountant is checked separately, so every DadoContabilista* property
                    // can dereference Contador. Each such read repeats both checks.
                    if (periodoFiscal.FiltroEmpresa.EmpresaContabil.Contador == null)
                    {
                        Thread.Exception.Raise("OfficeManager", 5, "Contador inexistente.");
                        throw new Exception();
                    }
                }
                // No caching: every DadoContabilista* read goes back through
                // periodoFiscal.FiltroEmpresa.
                return periodoFiscal.FiltroEmpresa.EmpresaContabil;
            }
        }

        //
        //Propriedade: Itens
        //
        private ItemCollection Itens
        {
            get
            {
                if (itens == null)
                {
                    // Collects items from three sources. The first is material-linked items on
                    // issued invoices, with models 01/1B/04/07 on outgoing notes, 01/1B/04 on
                    // incoming notes, and 55 incoming notes of type "T". The second is stock
                    // materials at the inventory date. The third is invoice lines with no
                    // material, excluding the item codes 991 and 999.
                    itens = new ItemCollection();

                    // Period links for outgoing notes (NFS) in the period under consideration. The
                    // inner join below keeps only notes that have such a link.
                    PeriodosNFS filtroPeriodosNFS = new PeriodosNFS(brabevexPb);
                    filtroPeriodosNFS.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal = new ModelosDocumentoFiscal(brabevexPb);
                    // Chained OR filters accept models 01, 1B, 04 and 07 for outgoing notes.
                    filtroModelosDocumentoFiscal.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfsEFs filtroNFS = new NfsEFs(brabevexPb);
                    filtroNFS.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal);
                    // Only notes whose situation is "E" take part.
                    filtroNFS.FilterBySituacaoNota("E");
                    // Inner join from NfsEF.AutoID to PeriodoNFS.NFS, so a note with no period
                    // link for this period is excluded.
                    filtroNFS.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFS, PeriodoNFS.NFS_Name, 0);

                    ItensNFSProdutoEF filtroItensNFS = new ItensNFSProdutoEF(brabevexPb);
                    filtroItensNFS.SelectMaterialItem();
                    // Keeps only lines that carry a material, and selects just that material
                    // reference for the union.
                    filtroItensNFS.FilterByMaterialItem("<>", null);
                    filtroItensNFS.FilterByNFSItem(filtroNFS);

                    PeriodosNFE filtroPeriodosNFE = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal1 = new ModelosDocumentoFiscal(brabevexPb);
                    // Incoming notes accept models 01, 1B and 04. Model 07 is absent from this
                    // list.
                    filtroModelosDocumentoFiscal1.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal1.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal1.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);

                    NfeEFs filtroNFE = new NfeEFs(brabevexPb);
                    filtroNFE.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal1);
                    filtroNFE.FilterBySituacaoNota("E");
                    // Inner join from NfeEF.AutoID to PeriodoNFE.NFE, restricting incoming notes
                    // to the period.
                    filtroNFE.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE = new ItensNFEProdutoEF(brabevexPb);
                    filtroItensNFE.SelectMaterialItem();
                    filtroItensNFE.FilterByMaterialItem("<>", null);
                    filtroItensNFE.FilterByNFEItem(filtroNFE);

                    // Combines the material ids from incoming and outgoing note lines.
                    filtroItensNFE.Union(filtroItensNFS);

                    PeriodosNFE filtroPeriodosNFE2 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE2.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal2 = new ModelosDocumentoFiscal(brabevexPb);
                    // The third source is model 55 incoming notes, taken only when TipoNfe is "T".
                    filtroModelosDocumentoFiscal2.FilterByCodigo("=", _55_NOTA_FISCAL_ELETRONICA);

                    NfeEFs filtroNFE2 = new NfeEFs(brabevexPb);
                    filtroNFE2.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal2);
                    filtroNFE2.FilterBySituacaoNota("E");
                    filtroNFE2.FilterByTipoNfe("T");
                    filtroNFE2.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE2, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE2 = new ItensNFEProdutoEF(brabevexPb);
                    filtroItensNFE2.SelectMaterialItem();
                    filtroItensNFE2.FilterByMaterialItem("<>", null);
                    filtroItensNFE2.FilterByNFEItem(filtroNFE2);

                    // Adds the model 55 material ids to the earlier union.
                    filtroItensNFE2.Union(filtroItensNFE);

                    // ControleEstoque supplies the materials in stock at DataInventario for the
                    // selected warehouses and products.
                    Materiais filtroMateriaisEstoque = new ControleEstoque(brabevexPb).ObterFiltroMateriaisEstoqueData(DataInventario, AlmoxarifadosSelecionados, ProdutosSelecionados);
                    // Clears the stock filter's fields so that it selects only AutoId, matching
                    // the union with the invoice item queries.
                    filtroMateriaisEstoque.BrabevexSqlFields.Clear();
                    filtroMateriaisEstoque.SelectAutoId();
                    // The stock materials close the union, which now lists every material id from
                    // the three sources.
                    filtroMateriaisEstoque.Union(filtroItensNFE2);

                    Materiais materiais = new Materiais(brabevexPb);
                    materiais.SelectAutoId();
                    materiais.SelectClassificacaoFiscalMaterial();
                    materiais.SelectCodigo();
                    materiais.SelectDescricao();
                    materiais.SelectGrupo();
                    materiais.SelectTipoItem();
                    materiais.SelectUnidadeEstoque();
                    // Only materials whose AutoId appears in the union are loaded, with the fields
                    // the Item constructor needs.
                    materiais.FilterByAutoId(true, filtroMateriaisEstoque);
                    materiais.LoadSet();

                    // Items built from Material take their NCM, genre and unit from the material's
                    // master data.
                    foreach (Material material in materiais)
                    {
                        // May log a "tipo do item" warning under 0200 when neither the material
                        // nor any of its groups has a type.
                        string tipo = ObterTipoItem(material);
                        // NCM comes from ClassificacaoFiscalMaterial.CodigoFiscal, and the unit is
                        // the stock unit.
                        Item item = new Item(material.Codigo, material.Descricao, material.ClassificacaoFiscalMaterial.CodigoFiscal, material.ClassificacaoFiscalMaterial.Genero, tipo, material.UnidadeEstoque.Codigo);
                        itens.Add(item);
                    }

                    // The second half repeats the note filters to collect lines without a
                    // material, whose descriptive fields are written on the line itself.
                    PeriodosNFS filtroPeriodosNFS2 = new PeriodosNFS(brabevexPb);
                    filtroPeriodosNFS2.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal3 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal3.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfsEFs filtroNFS2 = new NfsEFs(brabevexPb);
                    filtroNFS2.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal3);
                    filtroNFS2.FilterBySituacaoNota("E");
                    filtroNFS2.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFS2, PeriodoNFS.NFS_Name, 0);

                    // The aliases "NCM" and "Genero" name the columns that the loop below reads
                    // through GetSProperty.
                    ClassificacoesFiscais filtroClaFisSub = new ClassificacoesFiscais(brabevexPb);
                    filtroClaFisSub.SelectCodigoFiscal("NCM");
                    filtroClaFisSub.SelectGenero("Genero");

                    Unidades filtroUnidadeSub = new Unidades(brabevexPb);
                    // The unit code is selected under the alias "Unidade".
                    filtroUnidadeSub.SelectCodigo("Unidade");

                    ItensNFSProdutoEF par = new ItensNFSProdutoEF(brabevexPb);
                    // Code, description and type are selected under aliases from the note line
                    // itself, not from a material.
                    par.SelectCodigo("Codigo");
                    par.SelectDescricao("Descricao");
                    par.SelectTipoItem("Tipo");
                    // A left join keeps lines without a fiscal classification, leaving their NCM
                    // and Genero null.
                    par.FilterByClassificacaoFiscalItem(BRABEVEX_JOIN_TYPE.LEFT, filtroClaFisSub);
                    // Lines whose ItemEF is "991" or "999" are excluded.
                    par.FilterByItemEF("<>", "991");
                    par.FilterByItemEF("<>", "999");
                    // Matches the opposite of the first half: only lines whose material reference
                    // is null.
                    par.FilterByMaterialItem(null);
                    par.FilterByNFSItem(filtroNFS2);
                    // Joins the line's unit so its code can be selected under the "Unidade" alias.
                    par.FilterByUnidade(filtroUnidadeSub);

                    PeriodosNFE filtroPeriodosNFE3 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE3.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal4 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal4.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal4.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal4.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);

                    NfeEFs filtroNFE3 = new NfeEFs(brabevexPb);
                    filtroNFE3.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal4);
                    filtroNFE3.FilterBySituacaoNota("E");
                    filtroNFE3.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE3, PeriodoNFE.NFE_Name, 0);

                    ClassificacoesFiscais filtroClaFisSub2 = new ClassificacoesFiscais(brabevexPb);
                    filtroClaFisSub2.SelectCodigoFiscal("NCM");
                    filtroClaFisSub2.SelectGenero("Genero");

                    Unidades filtroUnidadeSub2 = new Unidades(brabevexPb);
                    filtroUnidadeSub2.SelectCodigo("Unidade");

                    ItensNFEProdutoEF par2 = new ItensNFEProdutoEF(brabevexPb);
                    par2.SelectCodigo("Codigo");
                    par2.SelectDescricao("Descricao");
                    par2.SelectTipoItem("Tipo");
                    // Same left join as the outgoing branch, so incoming free-text lines without a
                    // classification are also kept.
                    par2.FilterByClassificacaoFiscalItem(BRABEVEX_JOIN_TYPE.LEFT, filtroClaFisSub2);
                    par2.FilterByItemEF("<>", "991");
                    par2.FilterByItemEF("<>", "999");
                    par2.FilterByMaterialItem(null);
                    par2.FilterByNFEItem(filtroNFE3);
                    par2.FilterByUnidade(filtroUnidadeSub2);

                    // Combines incoming and outgoing free-text lines. The columns line up because
                    // every branch uses the same aliases.
                    par2.Union(par);

                    PeriodosNFE filtroPeriodosNFE4 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE4.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal5 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal5.FilterByCodigo("=", _55_NOTA_FISCAL_ELETRONICA);

                    NfeEFs filtroNFE4 = new NfeEFs(brabevexPb);
                    filtroNFE4.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal5);
                    filtroNFE4.FilterBySituacaoNota("E");
                    // Model 55 free-text lines are also limited to TipoNfe "T".
                    filtroNFE4.FilterByTipoNfe("T");
                    filtroNFE4.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE4, PeriodoNFE.NFE_Name, 0);

                    ClassificacoesFiscais filtroClaFisSub3 = new ClassificacoesFiscais(brabevexPb);
                    filtroClaFisSub3.SelectCodigoFiscal("NCM");
                    filtroClaFisSub3.SelectGenero("Genero");

                    Unidades filtroUnidadeSub3 = new Unidades(brabevexPb);
                    filtroUnidadeSub3.SelectCodigo("Unidade");

                    ItensNFEProdutoEF par3 = new ItensNFEProdutoEF(brabevexPb);
                    par3.SelectCodigo("Codigo");
                    par3.SelectDescricao("Descricao");
                    par3.SelectTipoItem("Tipo");
                    par3.FilterByClassificacaoFiscalItem(BRABEVEX_JOIN_TYPE.LEFT, filtroClaFisSub3);
                    par3.FilterByItemEF("<>", "991");
                    par3.FilterByItemEF("<>", "999");
                    par3.FilterByMaterialItem(null);
                    par3.FilterByNFEItem(filtroNFE4);
                    par3.FilterByUnidade(filtroUnidadeSub3);

                    // Adds the model 55 free-text lines, completing the union that par3 loads.
                    par3.Union(par2);

                    // All three free-text branches are loaded into par3, so outgoing-note rows are
                    // also read as ItemNFEProdutoEF through their aliases.
                    par3.LoadSet();

                    // Free-text lines read the aliases set above. NCM and Genero go through
                    // Convert.ToString because the left join can leave them null.
                    foreach (ItemNFEProdutoEF par4 in par3)
                    {
                        // Codigo, Descricao, Tipo and Unidade are converted with ToString, so they
                        // are expected to be non-null in every row.
                        string codigo = par4.GetSProperty("Codigo").ToString();
                        string descricao = par4.GetSProperty("Descricao").ToString();
                        string nCM = Convert.ToString(par4.GetSProperty("NCM"));
                        string genero = Convert.ToString(par4.GetSProperty("Genero"));
                        string tipo = par4.GetSProperty("Tipo").ToString();
                        string unidade = par4.GetSProperty("Unidade").ToString();

                        // Free-text items are appended after the material items, so they get
                        // higher indexItemNF positions.
                        Item item = new Item(codigo, descricao, nCM, genero, tipo, unidade);
                        itens.Add(item);
                    }
                }
                return itens;
            }
        }

        //
        //Propriedade: TiposOperacoes
        //
        private TiposOperacoesNF TiposOperacoes
        {
            get
            {
                if (tiposOperacoes == null)
                {
                    // The operation types come from every note linked to the period, with no model
                    // or situation filter, unlike Itens.
                    PeriodosNFS filtroPeriodosNFS = new PeriodosNFS(brabevexPb);
                    filtroPeriodosNFS.FilterByPeriodoConsiderado(periodoFiscal);

                    NfsEFs filtroNFS = new NfsEFs(brabevexPb);
                    // Only the operation type reference is selected, so the union yields operation
                    // type ids.
                    filtroNFS.SelectTipoOperacao();
                    filtroNFS.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFS, PeriodoNFS.NFS_Name, 0);

                    PeriodosNFE filtroPeriodosNFE = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

                    NfeEFs filtroNFE = new NfeEFs(brabevexPb);
                    filtroNFE.SelectTipoOperacao();
                    filtroNFE.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE, PeriodoNFE.NFE_Name, 0);

                    // Combines the incoming and outgoing operation type ids.
                    filtroNFE.Union(filtroNFS);

                    TiposOperacoesNF par = new TiposOperacoesNF(brabevexPb);
                    par.SelectAutoId();
                    par.SelectCodigo();
                    par.SelectDescricao();
                    par.SelectEntradaSaida();
                    // Loads the code, description and entry/exit flag that TipoOperacaoCodigo and
                    // TipoOperacaoDescricao read.
                    par.FilterByAutoId(true, filtroNFE);
                    par.LoadSet();

                    // Stored so later reads reuse the loaded set and its cursor.
                    tiposOperacoes = par;
                }
                return tiposOperacoes;
            }
        }

        //
        //Propriedade: Transferencias
        //
        private TransferenciasBem Transferencias
        {
            get
            {
                if (transferencias == null)
                {
                    // Loads full transfer records for the latest transfer of each relevant asset.
                    // BemPatrimonial* properties read them through CurrentObject.
                    transferencias = new TransferenciasBem(brabevexPb);
                    // UltimasTransferencias builds a new subquery object on each read, so this
                    // query is independent of the ones in the other caches.
                    transferencias.FilterByAutoID(true, UltimasTransferencias);
                    transferencias.LoadSet();
                }
                return transferencias;
            }
        }



        //
        //Propriedade: FiltroBensPatrimoniaisRelevantes
        //
        private BaixasBemPatrimonial FiltroBensPatrimoniaisRelevantes
        {
            get
            {
                // Selects assets that have a CIAP credit with a positive ICMS balance in the
                // period. They are united with assets of this company that have positive ICMS and
                // a "BT" write-off dated in the period.
                CreditosCiap filtroCiap = new CreditosCiap(brabevexPb);
                // Only the asset reference is selected, so this side of the union yields asset
                // ids.
                filtroCiap.SelectBemPatrimonialCiap();
                // Credits are restricted to the period's company code and to a MesAnoCredito
                // between DataInicio and DataFim inclusive.
                filtroCiap.FilterByFiltroEmpresa(periodoFiscal.FiltroEmpresa.Codigo);
                filtroCiap.FilterByMesAnoCredito(">=", periodoFiscal.DataInicio);
                filtroCiap.FilterByMesAnoCredito("<=", periodoFiscal.DataFim);
                // Only credits with a positive ICMS balance count as relevant.
                filtroCiap.FilterBySaldoIcms(">", 0m);

                BensPatrimoniais filtroBens = new BensPatrimoniais(brabevexPb);
                // Assets of the period's company with a positive ICMS value are the candidates for
                // the write-off side.
                filtroBens.FilterByEmpresaBem(periodoFiscal.FiltroEmpresa);
                filtroBens.FilterByValorICMS(">", 0);

                // filtroCiap2 carries no filters, so the join below only requires the asset to
                // have at least one CIAP credit record of any date.
                CreditosCiap filtroCiap2 = new CreditosCiap(brabevexPb);

                BaixasBemPatrimonial baixasBensPatrimoniais = new BaixasBemPatrimonial(brabevexPb);
                baixasBensPatrimoniais.SelectBemBaixa();
                baixasBensPatrimoniais.FilterByBemBaixa(filtroBens);
                // Write-offs are limited to those with DataParaBaixa inside the period, both ends
                // inclusive.
                baixasBensPatrimoniais.FilterByDataParaBaixa(">=", periodoFiscal.DataInicio);
                baixasBensPatrimoniais.FilterByDataParaBaixa("<=", periodoFiscal.DataFim);
                // Inner join from BaixaBemPatrimonial.BemBaixa to CreditoCiap.BemPatrimonialCiap
                // using the unfiltered filtroCiap2.
                baixasBensPatrimoniais.BrabevexFilterBy(0, "", 0, BaixaBemPatrimonial.BemBaixa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, filtroCiap2, CreditoCiap.BemPatrimonialCiap_Name, 0);
                // Only write-offs of type "BT" are kept.
                baixasBensPatrimoniais.FilterByTipoDaBaixa("BT");

                // Both sides select only the asset reference, so the union yields a single list of
                // asset ids.
                baixasBensPatrimoniais.Union(filtroCiap);

                // Nothing is cached here. Each read returns a new query object, which the caller
                // embeds as a subquery.
                return baixasBensPatrimoniais;
            }
        }



        //
        //Propriedade: UltimasTransferencias
        //
        private TransferenciasBem UltimasTransferencias
        {
            get
            {
                // Built anew on each read. CentrosCustos, ContasContabeis, ContasContabeisHash and
                // Transferencias each embed their own copy.
                TransferenciasBem ultimasTransferencias = new TransferenciasBem(brabevexPb);
                // For each asset, takes the highest transfer AutoId, which is treated as its
                // latest transfer.
                ultimasTransferencias.BrabevexSelect(Transferencia.AutoID_Name, BRABEVEX_AGGREGATE_TYPE.MAX, false, "UltimaTransferencia");
                // Restricts transfers to assets returned by FiltroBensPatrimoniaisRelevantes.
                ultimasTransferencias.FilterByBemTransferencia(true, FiltroBensPatrimoniaisRelevantes);
                // Grouping by asset yields one row per asset. Example: transfers 3, 9 and 12 of
                // one asset give 12.
                ultimasTransferencias.BrabevexGroupBy(Transferencia.BemTransferencia_Name);
                return ultimasTransferencias;
            }
        }



        //
        //Propriedade: UnidadesMedida
        //
        private Unidades UnidadesMedida
        {
            get
            {
                if (unidadesMedida == null)
                {
                    // Collects unit ids from seven branches: units written on note lines, stock
                    // units of materials on note lines, and stock units of inventory materials.
                    PeriodosNFS filtroPeriodosNFS = new PeriodosNFS(brabevexPb);
                    filtroPeriodosNFS.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    filtroModelosDocumentoFiscal.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfsEFs filtroNFS = new NfsEFs(brabevexPb);
                    filtroNFS.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal);
                    filtroNFS.FilterBySituacaoNota("E");
                    filtroNFS.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFS, PeriodoNFS.NFS_Name, 0);

                    ItensNFSProdutoEF filtroItensNFS = new ItensNFSProdutoEF(brabevexPb);
                    // Branch 1 takes the unit written on outgoing-note lines, excluding ItemEF
                    // "991" and "999".
                    filtroItensNFS.SelectUnidade();
                    filtroItensNFS.FilterByItemEF("<>", "991");
                    filtroItensNFS.FilterByItemEF("<>", "999");
                    filtroItensNFS.FilterByNFSItem(filtroNFS);

                    PeriodosNFS filtroPeriodosNFS2 = new PeriodosNFS(brabevexPb);
                    filtroPeriodosNFS2.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal2 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal2.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal2.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal2.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    filtroModelosDocumentoFiscal2.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfsEFs filtroNFS2 = new NfsEFs(brabevexPb);
                    filtroNFS2.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal2);
                    filtroNFS2.FilterBySituacaoNota("E");
                    filtroNFS2.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFS2, PeriodoNFS.NFS_Name, 0);

                    // These branches pick up the stock unit of materials referenced by invoice
                    // items, alongside the units written on the items themselves.
                    ItensNFSProdutoEF filtroItensNFS2 = new ItensNFSProdutoEF(brabevexPb);
                    // This line filter has no ItemEF exclusion and selects nothing itself. It only
                    // links materials to the outgoing notes of the period.
                    filtroItensNFS2.FilterByNFSItem(filtroNFS2);

                    Materiais filtroMaterial = new Materiais(brabevexPb);
                    filtroMaterial.SelectUnidadeEstoque();
                    // Inner join from Material.AutoId to the line's MaterialItem, so only
                    // materials that appear on those lines give their stock unit.
                    filtroMaterial.BrabevexFilterBy(0, string.Empty, 0, Material.AutoId_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroItensNFS2, ItemNFSProdutoEF.MaterialItem_Name, 0);

                    // Unions branch 2, stock units of outgoing-note materials, with branch 1.
                    filtroMaterial.Union(filtroItensNFS);

                    PeriodosNFE filtroPeriodosNFE = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal3 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal3.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    // Unlike Itens, the incoming-note branches here also accept model 07.
                    filtroModelosDocumentoFiscal3.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfeEFs filtroNFE = new NfeEFs(brabevexPb);
                    filtroNFE.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal3);
                    filtroNFE.FilterBySituacaoNota("E");
                    filtroNFE.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE = new ItensNFEProdutoEF(brabevexPb);
                    // Branch 3 takes the unit written on incoming-note lines, with the same
                    // 991/999 exclusion.
                    filtroItensNFE.SelectUnidade();
                    filtroItensNFE.FilterByItemEF("<>", "991");
                    filtroItensNFE.FilterByItemEF("<>", "999");
                    filtroItensNFE.FilterByNFEItem(filtroNFE);

                    // Adds branch 3 to the running union.
                    filtroItensNFE.Union(filtroMaterial);

                    PeriodosNFE filtroPeriodosNFE2 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE2.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal4 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal4.FilterByCodigo("=", _01_NOTA_FISCAL);
                    filtroModelosDocumentoFiscal4.FilterByCodigo(0, "OR", 0, "=", _1B_NOTA_FISCAL_AVULSA, 0);
                    filtroModelosDocumentoFiscal4.FilterByCodigo(0, "OR", 0, "=", _04_NOTA_FISCAL_PRODUTOR, 0);
                    filtroModelosDocumentoFiscal4.FilterByCodigo(0, "OR", 0, "=", _07_SERVICO_TRANSPORTE, 0);

                    NfeEFs filtroNFE2 = new NfeEFs(brabevexPb);
                    filtroNFE2.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal4);
                    filtroNFE2.FilterBySituacaoNota("E");
                    filtroNFE2.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE2, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE2 = new ItensNFEProdutoEF(brabevexPb);
                    filtroItensNFE2.FilterByNFEItem(filtroNFE2);

                    Materiais filtroMaterial2 = new Materiais(brabevexPb);
                    filtroMaterial2.SelectUnidadeEstoque();
                    // Branch 4 gives the stock unit of materials found on the incoming notes.
                    filtroMaterial2.BrabevexFilterBy(0, string.Empty, 0, Material.AutoId_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroItensNFE2, ItemNFSProdutoEF.MaterialItem_Name, 0);

                    // Adds branch 4 to the running union.
                    filtroMaterial2.Union(filtroItensNFE);

                    PeriodosNFE filtroPeriodosNFE3 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE3.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal5 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal5.FilterByCodigo("=", _55_NOTA_FISCAL_ELETRONICA);

                    NfeEFs filtroNFE3 = new NfeEFs(brabevexPb);
                    filtroNFE3.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal5);
                    filtroNFE3.FilterBySituacaoNota("E");
                    // Branches 5 and 6 use model 55 notes with TipoNfe "T", matching the third
                    // item source in Itens.
                    filtroNFE3.FilterByTipoNfe("T");
                    filtroNFE3.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE3, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE3 = new ItensNFEProdutoEF(brabevexPb);
                    filtroItensNFE3.SelectUnidade();
                    filtroItensNFE3.FilterByItemEF("<>", "991");
                    filtroItensNFE3.FilterByItemEF("<>", "999");
                    filtroItensNFE3.FilterByNFEItem(filtroNFE3);

                    // Adds branch 5, the units written on model 55 lines.
                    filtroItensNFE3.Union(filtroMaterial2);

                    PeriodosNFE filtroPeriodosNFE4 = new PeriodosNFE(brabevexPb);
                    filtroPeriodosNFE4.FilterByPeriodoConsiderado(periodoFiscal);

                    ModelosDocumentoFiscal filtroModelosDocumentoFiscal6 = new ModelosDocumentoFiscal(brabevexPb);
                    filtroModelosDocumentoFiscal6.FilterByCodigo("=", _55_NOTA_FISCAL_ELETRONICA);

                    NfeEFs filtroNFE4 = new NfeEFs(brabevexPb);
                    filtroNFE4.FilterByModeloDocumentoNFE(filtroModelosDocumentoFiscal6);
                    filtroNFE4.FilterBySituacaoNota("E");
                    filtroNFE4.FilterByTipoNfe("T");
                    filtroNFE4.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroPeriodosNFE4, PeriodoNFE.NFE_Name, 0);

                    ItensNFEProdutoEF filtroItensNFE4 = new ItensNFEProdutoEF(brabevexPb);
                    filtroItensNFE4.FilterByNFEItem(filtroNFE4);

                    Materiais filtroMaterial3 = new Materiais(brabevexPb);
                    filtroMaterial3.SelectUnidadeEstoque();
                    filtroMaterial3.BrabevexFilterBy(0, string.Empty, 0, Material.AutoId_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER, filtroItensNFE4, ItemNFSProdutoEF.MaterialItem_Name, 0);

                    // Adds branch 6, the stock units of materials on model 55 lines.
                    filtroMaterial3.Union(filtroItensNFE3);

                    // Branch 7 takes inventory materials at DataInventario, which must match the
                    // stock filter used in Itens so that every inventory item's unit has a 0190
                    // line.
                    Materiais filtroMaterial4 = new ControleEstoque(brabevexPb).ObterFiltroMateriaisEstoqueData(DataInventario, AlmoxarifadosSelecionados, ProdutosSelecionados);
                    // Clears the stock filter's fields so that it selects only the stock unit,
                    // matching the other union branches.
                    filtroMaterial4.BrabevexSqlFields.Clear();
                    filtroMaterial4.SelectUnidadeEstoque();
                    // The final union holds unit ids from all seven branches.
                    filtroMaterial4.Union(filtroMaterial3);

                    Unidades par5 = new Unidades(brabevexPb);
                    par5.SelectAutoID();
                    par5.SelectCodigo();
                    par5.SelectDescricao();
                    // Loads each unit whose AutoID is in that union, with the code and description
                    // that 0190 writes.
                    par5.FilterByAutoID(true, filtroMaterial4);
                    par5.LoadSet();

                    // Cached so the 0190 loop can advance the cursor and Gerar can still test
                    // HasObjects.
                    unidadesMedida = par5;
                }
                return unidadesMedida;
            }
        }



        //
        //Propriedade: BemPatrimonialCentroCusto
        //
        public string BemPatrimonialCentroCusto
        {
            get
            {
                // Reads the current transfer, so this is valid only while Transferencias is
                // positioned on a record.
                return Transferencias.CurrentObject.CentroResultadoTransferencia.CodigoReduzido.ToString();
            }

        }

        //
        //Propriedade: BemPatrimonialCodigo
        //
        public string BemPatrimonialCodigo
        {
            get
            {
                // Example: CodigoBem 123 and Adicional 1 give "123-1". This is the same form the
                // asset overloads of Registro0200 use when there is no invoice item.
                return string.Format("{0}-{1}", Transferencias.CurrentObject.BemTransferencia.CodigoBem, Transferencias.CurrentObject.BemTransferencia.Adicional);
            }

        }

        //
        //Propriedade: BemPatrimonialContaContabil
        //
        public string BemPatrimonialContaContabil
        {
            get
            {
                // The key is the destination patrimonial account of the current transfer, matching
                // the keys loaded into ContasContabeisHash.
                int autoId = Transferencias.CurrentObject.ContaPatrimonialDest.AutoId;
                // Returns an empty field when the destination patrimonial account has no
                // accounting account mapped.
                if (ContasContabeisHash.ContainsKey(autoId))
                    return ContasContabeisHash[autoId].ToString();
                return string.Empty;
            }

        }

        //
        //Propriedade: BemPatrimonialDescricao
        //
        public string BemPatrimonialDescricao
        {
            get
            {
                // The asset description is passed through ObterSubstring255 before it is written
                // in 0300.
                return ObterSubstring255(Transferencias.CurrentObject.BemTransferencia.Descricao);
            }
        }

        //
        //Propriedade: BemPatrimonialFuncao
        //
        public string BemPatrimonialFuncao
        {
            get
            {
                // The observation is read first. A null or whitespace-only value switches to the
                // transfer's sector description.
                string funcao = Transferencias.CurrentObject.BemTransferencia.Observacao;
                // Falls back to the sector description when the asset has no observation or only a
                // blank one.
                if ((funcao == null) || (funcao.Trim().Equals(string.Empty)))
                {
                    funcao = Transferencias.CurrentObject.SetorTransferencia.Descricao;
                }
                // The chosen text, observation or sector description, goes through
                // ObterSubstring255.
                return ObterSubstring255(funcao);
            }
        }

        //
        //Propriedade: BemPatrimonialVidaUtil
        //
        public string BemPatrimonialVidaUtil
        {
            get
            {
                // Useful life is taken from the destination account's PIS/COFINS month count.
                return Transferencias.CurrentObject.ContaPatrimonialDest.QuantidadeMeses_Pis_Cofins.ToString();
            }
        }



        //
        //Propriedade: CentroCustoCodigo
        //
        public string CentroCustoCodigo
        {
            get
            {
                // Reads the cost centre under the CentrosCustos cursor, which the 0600 loop
                // positions.
                return CentrosCustos.CurrentObject.CodigoReduzido.ToString();
            }
        }

        //
        //Propriedade: CentroCustoData
        //
        public string CentroCustoData
        {
            get
            {
                // Written as day, month and four-digit year with no separators.
                return CentrosCustos.CurrentObject.BrabevexRgDt.ToString("ddMMyyyy");
            }
        }

        //
        //Propriedade: CentroCustoNome
        //
        public string CentroCustoNome
        {
            get
            {
                // The description is passed through ObterSubstring255.
                return ObterSubstring255(CentrosCustos.CurrentObject.Descricao);
            }
        }



        //
        //Propriedade: CodigoFinalidade
        //
        public string CodigoFinalidade
        {
            get
            {
                return codigoFinalidade;
            }
            set
            {
                // Only the length is checked. Any single character is accepted.
                if (value.Length != 1)
                {
                    // The message is raised and a plain Exception is thrown, so an invalid value
                    // never replaces the stored code.
                    Thread.Exception.Raise("OfficeManager", 5, "O código da finalidade deverá ter obrigatóriamente 1 dígito (0 ou 1).");
                    throw new Exception();
                }
                codigoFinalidade = value;
            }
        }

        //
        //Propriedade: CodigoVersao
        //
        public string CodigoVersao
        {
            get
            {
                return codigoVersao;
            }
            set
            {
                // Only the length is checked. Any 3 characters are accepted.
                if (value.Length != 3)
                {
                    // On failure codigoVersao keeps its previous value, because the assignment
                    // below is never reached.
                    Thread.Exception.Raise("OfficeManager", 5, "O código da versão deverá ter obrigatóriamente 3 dígitos.");
                    throw new Exception();
                }
                codigoVersao = value;
            }
        }



        //
        //Propriedade: ContaContabilCodigo
        //
        public string ContaContabilCodigo
        {
            get
            {
                // The account code written in 0500 is the raw Estrutura, dots included.
                // ContaContabilNivel also counts those dots.
                return ContasContabeis.CurrentObject.Estrutura;
            }
        }

        //
        //Propriedade: ContaContabilData
        //
        public string ContaContabilData
        {
            get
            {
                // The registration date of the current account, written as day, month and
                // four-digit year with no separators.
                return ContasContabeis.CurrentObject.BrabevexRgDt.ToString("ddMMyyyy");
            }
        }

        //
        //Propriedade: ContaContabilNatureza
        //
        public string ContaContabilNatureza
        {
            get
            {
                // The nature comes from the account's group TipoAtivoPassivo and is written
                // without validation.
                return ContasContabeis.CurrentObject.GrupoConta.TipoAtivoPassivo;
            }
        }

        //
        //Propriedade: ContaContabilNivel
        //
        public string ContaContabilNivel
        {
            get
            {
                int nivel = 1;
                // An Estrutura with no dots gives level 1.
                string estrutura = ContasContabeis.CurrentObject.Estrutura;

                // The level is the count of dots plus one. For example, "1.2.03" gives 3.
                for (int i = 0; i < estrutura.Length; i++)
                {
                    char c = estrutura[i];

                    if (c == '.')
                        nivel++;
                }

                return nivel.ToString();
            }

        }

        //
        //Propriedade: ContaContabilNome
        //
        public string ContaContabilNome
        {
            get
            {
                // The name is written untrimmed and without ObterSubstring255, unlike most
                // descriptions here.
                return ContasContabeis.CurrentObject.Descricao;
            }
        }

        //
        //Propriedade: ContaContabilTipo
        //
        public string ContaContabilTipo
        {
            get
            {
                // A detail account ("D") is written as analytic "A". Anything else is written as
                // synthetic "S".
                string tipo = "S";
                // Only the exact value "D" maps to "A". An empty or any other value gives "S".
                if (ContasContabeis.CurrentObject.TipoDetalheTotalizador == "D")
                    tipo = "A";
                return tipo;
            }

        }


        //
        //Propriedade: DadoContabilistaBairro
        //
        private string DadoContabilistaBairro
        {
            get
            {
                // Trim runs before ObterSubstring255, so surrounding blanks never count toward the
                // cut.
                return ObterSubstring255(DadoContabilista.Contador.EnderecoPessoa.Bairro.Trim());
            }
        }

        //
        //Propriedade: DadoContabilistaCEP
        //
        private string DadoContabilistaCEP
        {
            get
            {
                string cep = DadoContabilista.Contador.EnderecoPessoa.CEP;
                // The warning text calls DadoContabilistaCPF, which can itself add a CPF warning
                // when it is read.
                if ((cep != string.Empty) && (cep.Length != 8))
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0} {1}", DadoContabilistaNome, ControleFormatos.MascararCPF_CNPJ(DadoContabilistaCPF)), "O CEP informado no endereço do contador está incorreto.");
                return cep;
            }
        }

        //
        //Propriedade: DadoContabilistaComplemento
        //
        private string DadoContabilistaComplemento
        {
            get
            {
                return ObterSubstring255(DadoContabilista.Contador.EnderecoPessoa.Complemento.Trim());
            }
        }

        //
        //Propriedade: DadoContabilistaCPF
        //
        private string DadoContabilistaCPF
        {
            get
            {
                // An invalid CPF is only warned about. The value is still written.
                if (DadoContabilista.Contador.CNP.Length != 11)
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0}", DadoContabilistaNome), "O CPF do contador está incorreto.");
                return DadoContabilista.Contador.CNP;
            }
        }

        //
        //Propriedade: DadoContabilistaCRC
        //
        private string DadoContabilistaCRC
        {
            get
            {
                // The CRC is trimmed before the length check, so surrounding blanks alone do not
                // make it too long.
                string crc = DadoContabilista.CrcContador.Trim();
                // An empty CRC, or one longer than 15 characters, is warned about but still
                // written.
                if ((crc.Length == 0) || (crc.Length > 15))
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0} {1}", DadoContabilistaNome, ControleFormatos.MascararCPF_CNPJ(DadoContabilistaCPF)), "O CRC do contador está incorreto.");
                return crc;
            }
        }

        //
        //Propriedade: DadoContabilistaEmail
        //
        private string DadoContabilistaEmail
        {
            get
            {
                // The e-mail is trimmed and passed through ObterSubstring255. No format check is
                // made.
                return ObterSubstring255(DadoContabilista.Contador.Email.Trim());
            }
        }

        //
        //Propriedade: DadoContabilistaLogradouro
        //
        private string DadoContabilistaLogradouro
        {
            get
            {
                return ObterSubstring255(DadoContabilista.Contador.EnderecoPessoa.Logradouro.Trim());
            }
        }

        //
        //Propriedade: DadoContabilistaMunicipioCodigoIBGE
        //
        private string DadoContabilistaMunicipioCodigoIBGE
        {
            get
            {
                string codigoIBGE = DadoContabilista.Contador.EnderecoPessoa.Cidade.CodigoIBGE;
                // The municipality code must have 7 characters. Other lengths only add a warning,
                // and the value is still written.
                if (codigoIBGE.Length != 7)
                    AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0} {1}", DadoContabilistaNome, ControleFormatos.MascararCPF_CNPJ(DadoContabilistaCPF)), "O código IBGE do município informado no endereço do contador está incorreto.");
                return codigoIBGE;
            }
        }

        //
        //Propriedade: DadoContabilistaNome
        //
        private string DadoContabilistaNome
        {
            get
            {

                // The name is trimmed and cut with ObterSubstring at 100, a different limit from
                // the other text fields.
                return ControleGn.ManipuladorString.ObterSubstring(DadoContabilista.Contador.Nome.Trim(), 100);
            }
        }

        //
        //Propriedade: DadoContabilistaNumero
        //
        private string DadoContabilistaNumero
        {
            get
            {
                // Numero is converted with ToString before ObterSubstring255, so a numeric house
                // number is written as its text form.
                return ObterSubstring255(DadoContabilista.Contador.EnderecoPessoa.Numero.ToString());
            }
        }

        //
        //Propriedade: DadoContabilistaTelefone
        //
        private string DadoContabilistaTelefone
        {
            get
            {
                string retorno = string.Empty;

                // Only the first phone is used, because of the break. With no phones the field is
                // left empty. The DDD must have 2 digits and the number 8 digits after formatting
                // is stripped, for example "11"+"12345678".
                foreach (OfficeManager.Entidade.Telefone telefone in DadoContabilista.Contador.TelefonesPessoa)
                {
                    // The DDD is checked through its ToString form. A value such as 11 passes,
                    // while 1 or 119 warns.
                    if (telefone.DDD.ToString().Length != 2)
                        AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0} {1}", DadoContabilistaNome, ControleFormatos.MascararCPF_CNPJ(DadoContabilistaCPF)), "O DDD do 1° telefone cadastrado para o contador está incorreto.");

                    // Formatting is stripped first, and then the remaining spaces are removed
                    // before the 8-character check.
                    string tel = ControleGn.ManipuladorString.RetornaTextoSemFormatacao(telefone.Numero);
                    tel = tel.Replace(" ", string.Empty);
                    if (tel.Length != 8)
                        AdicionarInfo("REGISTRO 0100", string.Empty, string.Format("Contador: {0} {1}", DadoContabilistaNome, ControleFormatos.MascararCPF_CNPJ(DadoContabilistaCPF)), "O número do 1° telefone cadastrado para o contador está incorreto.");

                    retorno = telefone.DDD.ToString() + tel;
                    break;
                }
                return retorno;
            }
        }

        //
        //Propriedade: DadoContribuinteSubstitutoInscricaoEstadual
        //
        private string DadoContribuinteSubstitutoInscricaoEstadual
        {
            get
            {
                // Trimmed state registration of the current substitution record, passed through
                // ObterSubstring255.
                return ObterSubstring255(DadosContribuinteSubstituto.CurrentObject.InscEstSubstTrib.Trim());
            }
        }

        //
        //Propriedade: DadoContribuinteSubstitutoUF
        //
        private string DadoContribuinteSubstitutoUF
        {
            get
            {
                // EstadoDestino of the current substitution record supplies the UF written in
                // 0015.
                string uf = DadosContribuinteSubstituto.CurrentObject.EstadoDestino.Sigla;
                // A bad UF aborts through an exception, unlike the company UF, which only adds a
                // warning.
                if (uf.Length != 2)
                {
                    Thread.Exception.Raise("OfficeManager", 5, "A sigla da UF do dado do contribuinte substituto está incorreta.");
                    throw new Exception();
                }
                return uf;
            }
        }

        //
        //Propriedade: EntidadeBairro
        //
        private string EntidadeBairro
        {
            get
            {
                // The company's neighbourhood is trimmed and passed through ObterSubstring255 for
                // 0005.
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.Bairro.Trim());
            }
        }

        //
        //Propriedade: EntidadeCEP
        //
        private string EntidadeCEP
        {
            get
            {
                // The CEP is written as stored, without trimming or removing formatting.
                string cep = periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.CEP;
                // Unlike the accountant's CEP, an empty company CEP also raises a warning.
                if (cep.Length != 8)
                    AdicionarInfo("REGISTRO 0005", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "O CEP informado no endereço da entidade está incorreto.");
                return cep;
            }
        }

        //
        //Propriedade: EntidadeCNPJ
        //
        private string EntidadeCNPJ
        {
            get
            {
                // The CNP goes either to the CNPJ field (14 digits) or to the CPF field (11
                // digits). Any other length leaves both empty and raises a warning in each getter.
                if ((periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length != 14) && (periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length != 11))
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Format("Entidade: {0}", EntidadeNomeRazaoSocial), "O CNP da entidade está incorreto.");
                string cnp = string.Empty;
                // Example: a 14-character CNP fills CNPJ and leaves CPF empty, and an 11-character
                // CNP does the reverse.
                if (periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length == 14)
                    cnp = periodoFiscal.FiltroEmpresa.Pessoa.CNP;
                return cnp;
            }
        }

        //
        //Propriedade: EntidadeCPF
        //
        private string EntidadeCPF
        {
            get
            {
                if ((periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length != 14) && (periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length != 11))
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Format("Entidade: {0}", EntidadeNomeRazaoSocial), "O CNP da entidade está incorreto.");
                string cpf = string.Empty;
                // An 11-character CNP goes to the CPF field, and in that case EntidadeCNPJ returns
                // empty.
                if (periodoFiscal.FiltroEmpresa.Pessoa.CNP.Length == 11)
                    cpf = periodoFiscal.FiltroEmpresa.Pessoa.CNP;
                return cpf;
            }
        }

        //
        //Propriedade: EntidadeComplemento
        //
        private string EntidadeComplemento
        {
            get
            {
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.Complemento.Trim());
            }
        }

        //
        //Propriedade: EntidadeEmail
        //
        private string EntidadeEmail
        {
            get
            {
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.Email.Trim());
            }
        }

        //
        //Propriedade: EntidadeFantasia
        //
        private string EntidadeFantasia
        {
            get
            {
                // The trade name written in 0005 is Pessoa.Nome, trimmed and cut with
                // ObterSubstring at 60.
                return ControleGn.ManipuladorString.ObterSubstring(periodoFiscal.FiltroEmpresa.Pessoa.Nome.Trim(), 60);
            }
        }

        //
        //Propriedade: EntidadeInscricaoEstadual
        //
        private string EntidadeInscricaoEstadual
        {
            get
            {
                // Formatting is stripped before the check. Only a result longer than 14 characters
                // warns, so an empty IE passes silently.
                string ie = ControleGn.ManipuladorString.RetornaTextoSemFormatacao(periodoFiscal.FiltroEmpresa.Pessoa.InscrEstadual.Trim());
                if (ie.Length > 14)
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "A Inscrição Estadual da entidade está incorreta.");
                return ie;
            }
        }

        //
        //Propriedade: EntidadeInscricaoMunicipal
        //
        private string EntidadeInscricaoMunicipal
        {
            get
            {
                // The municipal registration is trimmed and passed through ObterSubstring255, with
                // no validation.
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.InscrMunicipal.Trim());
            }
        }

        //
        //Propriedade: EntidadeLogradouro
        //
        private string EntidadeLogradouro
        {
            get
            {
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.Logradouro.Trim());
            }
        }

        //
        //Propriedade: EntidadeNumero
        //
        private string EntidadeNumero
        {
            get
            {
                // House number in text form, passed through ObterSubstring255.
                return ObterSubstring255(periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.Numero.ToString());
            }
        }

        //
        //Propriedade: EntidadeSuframa
        //
        private string EntidadeSuframa
        {
            get
            {
                // The Suframa value is written as stored, without trimming.
                string str = periodoFiscal.FiltroEmpresa.Pessoa.Suframa;
                // An empty Suframa is accepted. A non-empty one must have 9 characters.
                if ((str != string.Empty) && (str.Length != 9))
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "A inscrição da entidade na Suframa está incorreta.");
                return str;
            }
        }

        //
        //Propriedade: EntidadeTelefone
        //
        private string EntidadeTelefone
        {
            get
            {
                string retorno = string.Empty;

                // Same first-phone rule as for the accountant, with warnings filed under 0005.
                foreach (OfficeManager.Entidade.Telefone telefone in periodoFiscal.FiltroEmpresa.Pessoa.TelefonesPessoa)
                {
                    // Warnings name the entity by name and masked CNPJ, reading
                    // EntidadeNomeRazaoSocial and EntidadeCNPJ again.
                    if (telefone.DDD.ToString().Length != 2)
                        AdicionarInfo("REGISTRO 0005", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "O DDD do 1° telefone cadastrado para a entidade está incorreto.");

                    string tel = ControleGn.ManipuladorString.RetornaTextoSemFormatacao(telefone.Numero);
                    tel = tel.Replace(" ", string.Empty);
                    if (tel.Length != 8)
                        AdicionarInfo("REGISTRO 0005", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "O número do 1° telefone cadastrado para a entidade está incorreto.");

                    retorno = telefone.DDD.ToString() + tel;
                    break;
                }
                return retorno;
            }
        }

        //
        //Propriedade: EntidadeUF
        //
        private string EntidadeUF
        {
            get
            {
                string uf = periodoFiscal.FiltroEmpresa.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
                // A bad company UF only warns. The value is still written in 0000.
                if (uf.Length != 2)
                    AdicionarInfo("REGISTRO 0000", string.Empty, string.Format("Entidade: {0} {1}", EntidadeNomeRazaoSocial, ControleFormatos.MascararCPF_CNPJ(EntidadeCNPJ)), "A sigla da UF informado no endereço da entidade está incorreta.");
                return uf;
            }
        }

        //
        //Propríedade: IndicadorAtividade
        //
        private string IndicadorAtividade
        {
            get
            {
                // The activity indicator comes from configuracao.IndicadorTipoAtividade. Only
                // emptiness is checked, not the length or the value.
                string atividade = configuracao.IndicadorTipoAtividade;
                // An empty activity indicator aborts generation instead of adding a warning.
                if (atividade == string.Empty)
                {
                    Thread.Exception.Raise("OfficeManager", 5, "A atividade deverá ter obrigatóriamente 1 dígito (0 ou 1).");
                    throw new Exception();
                }
                return atividade;
            }

        }

        //
        //Propríedade: IndicadorMovimento
        //
        private string IndicadorMovimento
        {
            get
            {
                // Always "0".
                return "0";
            }
        }



        //
        //Propriedade: InformacaoComplementarCodigo
        //
        private string InformacaoComplementarCodigo
        {
            get
            {
                // Valid only while indexInformacaoComplementar is inside
                // InformacoesComplementares, which the 0450 loop guarantees.
                return InformacoesComplementares[indexInformacaoComplementar].Codigo.Trim();
            }
        }

        //
        //Propriedade: InformacaoComplementarTexto
        //
        private string InformacaoComplementarTexto
        {
            get
            {
                // Line breaks and pipes are replaced with spaces, because a pipe would break the
                // field layout.
                return ObterSubstring255(InformacoesComplementares[indexInformacaoComplementar].Texto.Replace(Environment.NewLine, " ").Replace("|", " ").Trim());
            }
        }



        //
        //Propriedade: ItemCodigo
        //
        protected override string ItemCodigo
        {
            get
            {
                // ItemCodigo is trimmed and cut at 60. Gerar compares this value against
                // ListaMateriaisUsadosC170, so that list must hold codes in the same trimmed form
                // to match.
                return ControleGn.ManipuladorString.ObterSubstring(Itens[indexItemNF].Codigo.Trim(), 60);
            }
        }

        //
        //Propriedade: ItemDescricao
        //
        private string ItemDescricao
        {
            get
            {
                // The description is trimmed and passed through ObterSubstring255 for 0200.
                return ObterSubstring255(Itens[indexItemNF].Descricao.Trim());
            }
        }

        //
        //Propriedade: ItemGenero
        //
        private string ItemGenero
        {
            get
            {
                // The genre is trimmed. A free-text line with a null genre becomes an empty string
                // through Convert.ToString and passes.
                string genero = Itens[indexItemNF].Genero.Trim();
                // An empty genre is allowed. A non-empty one must have 2 characters.
                if ((genero != string.Empty) && (genero.Length != 2))
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Format("Item: {0} {1}", ItemCodigo, ItemDescricao), "O código do gênero do item está incorreto.");
                return genero;
            }
        }

        //
        //Propriedade: ItemNCM
        //
        private string ItemNCM
        {
            get
            {
                // If stripping formatting still leaves more than 8 characters, a warning is added
                // and the stripped value is written.
                string ncm = ControleGn.ManipuladorString.RetornaTextoSemFormatacao(Itens[indexItemNF].NCM.Trim());
                // The NCM is checked after formatting is stripped. More than 8 characters raises a
                // warning.
                if (ncm.Length > 8)
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Format("Item: {0} {1}", ItemCodigo, ItemDescricao), "O código NCM do item está incorreto.");
                return ncm;
            }
        }

        //
        //Propriedade: ItemTipo
        //
        private string ItemTipo
        {
            get
            {
                // The type comes from ObterTipoItem for materials, or from the line's "Tipo" alias
                // for free-text items.
                string tipo = Itens[indexItemNF].Tipo.Trim();
                // The item type must have exactly 2 characters.
                if (tipo.Length != 2)
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Format("Item: {0} {1}", ItemCodigo, ItemDescricao), "O tipo do item está incorreto.");
                return tipo;
            }
        }

        //
        //Propriedade: ItemUnidade
        //
        private string ItemUnidade
        {
            get
            {
                // The unit is trimmed before the length check.
                string un = Itens[indexItemNF].Unidade.Trim();
                // Units longer than 6 characters raise a warning but are written unchanged.
                if (un.Length > 6)
                    AdicionarInfo("REGISTRO 0200", string.Empty, string.Format("Item: {0} {1}", ItemCodigo, ItemDescricao), "A unidade de medida do item está incorreta.");
                return un;
            }
        }



        //
        //Propriedade: ObservacaoCodigo
        //
        private string ObservacaoCodigo
        {
            get
            {
                // Reads Observacoes at indexObservacao, which the 0460 loop keeps inside range.
                return Observacoes[indexObservacao].Codigo.Trim();
            }
        }

        //
        //Propriedade: ObservacaoTexto
        //
        private string ObservacaoTexto
        {
            get
            {
                // Line breaks and pipes are replaced with spaces, because a pipe would break the
                // field layout.
                return ObterSubstring255(Observacoes[indexObservacao].Texto.Replace(Environment.NewLine, " ").Replace("|", " ").Trim());
            }
        }



        //
        //Propriedade: ParticipanteBairro
        //
        private string ParticipanteBairro
        {
            get
            {
                // Participant properties all read Participantes.CurrentObject, which the 0150 loop
                // in Gerar positions.
                return ObterBairro(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteCNPJ
        //
        private string ParticipanteCNPJ
        {
            get
            {
                return ObterCNPJ(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteCPF
        //
        private string ParticipanteCPF
        {
            get
            {
                return ObterCPF(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteCodigo
        //
        private string ParticipanteCodigo
        {
            get
            {
                // The participant code is the AutoId as text, the same key format as
                // Registro0150(Pessoa) builds, so the shared deduplication list matches across
                // both.
                return ObterSubstring255(Participantes.CurrentObject.AutoId.ToString());
            }
        }

        //
        //Propriedade: ParticipanteComplemento
        //
        private string ParticipanteComplemento
        {
            get
            {
                return ObterComplemento(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteInscricaoEstadual
        //
        private string ParticipanteInscricaoEstadual
        {
            get
            {
                return ObterInscricaoEstadual(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteLogradouro
        //
        private string ParticipanteLogradouro
        {
            get
            {
                return ObterLogradouro(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteNumero
        //
        private string ParticipanteNumero
        {
            get
            {
                return ObterNumero(Participantes.CurrentObject);
            }
        }

        //
        //Propriedade: ParticipanteSuframa
        //
        private string ParticipanteSuframa
        {
            get
            {
                return ObterSuframa(Participantes.CurrentObject);
            }
        }



        //
        //Propriedade: TipoOperacaoCodigo
        //
        private string TipoOperacaoCodigo
        {
            get
            {
                // The code written is the operation code plus its entry/exit flag. If the two
                // together exceed 10 characters, generation aborts.
                if ((TiposOperacoes.CurrentObject.Codigo.Length + TiposOperacoes.CurrentObject.EntradaSaida.Length) > 10)
                {
                    Thread.Exception.Raise("OfficeManager", 5, string.Format("Codigo do tipo de operação ({0}) está incorreto.", TipoOperacaoDescricao));
                    throw new Exception();
                }
                // Code and flag are concatenated without a separator.
                return ObterSubstring255(TiposOperacoes.CurrentObject.Codigo + TiposOperacoes.CurrentObject.EntradaSaida);
            }
        }

        //
        //Propriedade: TipoOperacaoDescricao
        //
        private string TipoOperacaoDescricao
        {
            get
            {
                // The description is trimmed and passed through ObterSubstring255.
                return ObterSubstring255(TiposOperacoes.CurrentObject.Descricao.Trim());
            }
        }

        //
        //Propriedade: UnidadeCodigo
        //
        private string UnidadeCodigo
        {
            get
            {
                // Warns when the code is longer than 6 characters, but the full code is still
                // written.
                if (UnidadesMedida.CurrentObject.Codigo.Length > 6)
                    AdicionarInfo("REGISTRO 0190", string.Empty, string.Format("Unidade: {0}", UnidadeDescricao), "O código da unidade de medida está incorreto.");
                // The untrimmed code is returned, so spaces count toward the 6-character check and
                // are written.
                return UnidadesMedida.CurrentObject.Codigo;
            }
        }

        //
        //Propriedade: UnidadeDescricao
        //
        private string UnidadeDescricao
        {
            get
            {
                // The unit description is trimmed and passed through ObterSubstring255.
                return ObterSubstring255(UnidadesMedida.CurrentObject.Descricao.Trim());
            }
        }



        //
        //Método: Registro0000
        //
        private string Registro0000()
        {
            // Every record starts and ends with a pipe, and fields are separated by pipes.
            // Properties read while appending may add warnings, or throw, as IndicadorAtividade
            // can.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0000");
            linha.Append("|");
            // Field order: version, purpose, period start, period end, name, CNPJ, CPF, UF, state
            // registration, IBGE code, municipal registration, Suframa, profile, activity.
            linha.Append(CodigoVersao);
            linha.Append("|");
            linha.Append(CodigoFinalidade);
            linha.Append("|");
            linha.Append(PeriodoDataInicio);
            linha.Append("|");
            linha.Append(PeriodoDataFinal);
            linha.Append("|");
            linha.Append(EntidadeNomeRazaoSocial);
            linha.Append("|");
            // For an 11- or 14-character CNP, exactly one of CNPJ and CPF is filled.
            linha.Append(EntidadeCNPJ);
            linha.Append("|");
            linha.Append(EntidadeCPF);
            linha.Append("|");
            linha.Append(EntidadeUF);
            linha.Append("|");
            linha.Append(EntidadeInscricaoEstadual);
            linha.Append("|");
            linha.Append(EntidadeMunicipioCodigoIBGE);
            linha.Append("|");
            linha.Append(EntidadeInscricaoMunicipal);
            linha.Append("|");
            linha.Append(EntidadeSuframa);
            linha.Append("|");
            linha.Append(IndicadorPerfil);
            linha.Append("|");
            linha.Append(IndicadorAtividade);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0001
        //
        private string Registro0001()
        {
            // Holds only the movement indicator, which IndicadorMovimento fixes at "0".
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0001");
            linha.Append("|");
            linha.Append(IndicadorMovimento);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0005
        //
        private string Registro0005()
        {
            // Field order: trade name, CEP, street, number, complement, neighbourhood, phone, an
            // empty field, e-mail.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0005");
            linha.Append("|");
            linha.Append(EntidadeFantasia);
            linha.Append("|");
            linha.Append(EntidadeCEP);
            linha.Append("|");
            linha.Append(EntidadeLogradouro);
            linha.Append("|");
            linha.Append(EntidadeNumero);
            linha.Append("|");
            linha.Append(EntidadeComplemento);
            linha.Append("|");
            linha.Append(EntidadeBairro);
            linha.Append("|");
            linha.Append(EntidadeTelefone);
            linha.Append("|");
            // Written empty.
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(EntidadeEmail);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0015
        //
        private string Registro0015()
        {
            // Each read goes to the current substitution record. The UF getter throws rather than
            // warns on a bad value.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0015");
            linha.Append("|");
            linha.Append(DadoContribuinteSubstitutoUF);
            linha.Append("|");
            linha.Append(DadoContribuinteSubstitutoInscricaoEstadual);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0100
        //
        private string Registro0100()
        {
            // Field order: name, CPF, CRC, empty, CEP, street, number, complement, neighbourhood,
            // phone, empty, e-mail, IBGE code. Every getter re-reads DadoContabilista, which
            // throws when the firm or accountant is missing.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0100");
            linha.Append("|");
            linha.Append(DadoContabilistaNome);
            linha.Append("|");
            linha.Append(DadoContabilistaCPF);
            linha.Append("|");
            linha.Append(DadoContabilistaCRC);
            linha.Append("|");
            // Written empty.
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(DadoContabilistaCEP);
            linha.Append("|");
            linha.Append(DadoContabilistaLogradouro);
            linha.Append("|");
            linha.Append(DadoContabilistaNumero);
            linha.Append("|");
            linha.Append(DadoContabilistaComplemento);
            linha.Append("|");
            linha.Append(DadoContabilistaBairro);
            linha.Append("|");
            linha.Append(DadoContabilistaTelefone);
            linha.Append("|");
            // Written empty.
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(DadoContabilistaEmail);
            linha.Append("|");
            linha.Append(DadoContabilistaMunicipioCodigoIBGE);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0150
        //
        private string Registro0150()
        {
            StringBuilder linha = new StringBuilder();
            // The code is read once into a local so the same string is checked, stored and
            // written.
            string codigoPessoa = ParticipanteCodigo;
            // Deduplicates by AutoId. Participants already written, whether from the cursor or
            // from the G125 list, produce an empty string.
            if (!listaIdPessoas0150.Contains(codigoPessoa))
            {
                // The id is recorded before the fields are read, so a later duplicate is skipped
                // even if reading the fields adds warnings.
                listaIdPessoas0150.Add(codigoPessoa);
                linha.Append("|");
                linha.Append("0150");
                linha.Append("|");
                linha.Append(codigoPessoa);
                linha.Append("|");
                linha.Append(ParticipanteNomeRazaoSocial);
                linha.Append("|");
                linha.Append(ParticipantePaisCodigo);
                linha.Append("|");
                linha.Append(ParticipanteCNPJ);
                linha.Append("|");
                linha.Append(ParticipanteCPF);
                linha.Append("|");
                linha.Append(ParticipanteInscricaoEstadual);
                linha.Append("|");
                linha.Append(ParticipanteMunicipioCodigoIBGE);
                linha.Append("|");
                linha.Append(ParticipanteSuframa);
                linha.Append("|");
                linha.Append(ParticipanteLogradouro);
                linha.Append("|");
                linha.Append(ParticipanteNumero);
                linha.Append("|");
                linha.Append(ParticipanteComplemento);
                linha.Append("|");
                linha.Append(ParticipanteBairro);
                linha.Append("|");
            }
            // A repeated participant returns an empty string, which RegistrosBloco0 still prefixes
            // with a newline.
            return linha.ToString();
        }

        //
        //Método: Registro0150
        //
        private string Registro0150(OfficeManager.Entidade.Pessoa pessoa)
        {
            StringBuilder linha = new StringBuilder();

            // Uses the raw AutoId as text, the same key format as ParticipanteCodigo, and checks
            // the shared list before writing anything.
            string codigoPessoa = pessoa.AutoId.ToString();
            if (!listaIdPessoas0150.Contains(codigoPessoa))
            {
                listaIdPessoas0150.Add(codigoPessoa);
                linha.Append("|");
                linha.Append("0150");
                linha.Append("|");
                linha.Append(codigoPessoa);
                linha.Append("|");
                // Fields come from the Obter* helpers applied to this person, in the same order as
                // the cursor overload.
                linha.Append(ObterRazaoSocial(pessoa));
                linha.Append("|");
                linha.Append(ObterCodigoPais(pessoa));
                linha.Append("|");
                linha.Append(ObterCNPJ(pessoa));
                linha.Append("|");
                linha.Append(ObterCPF(pessoa));
                linha.Append("|");
                linha.Append(ObterInscricaoEstadual(pessoa));
                linha.Append("|");
                linha.Append(ObterCodigoMunicipio(pessoa));
                linha.Append("|");
                linha.Append(ObterSuframa(pessoa));
                linha.Append("|");
                linha.Append(ObterLogradouro(pessoa));
                linha.Append("|");
                linha.Append(ObterNumero(pessoa));
                linha.Append("|");
                linha.Append(ObterComplemento(pessoa));
                linha.Append("|");
                linha.Append(ObterBairro(pessoa));
                linha.Append("|");
            }
            // An empty result tells Gerar not to count the record or append a line.
            return linha.ToString();
        }

        //
        //Método: Registro0190
        //
        private string Registro0190()
        {
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0190");
            linha.Append("|");
            // UnidadeCodigo may warn when the code is longer than 6 characters. The full code is
            // still written.
            linha.Append(UnidadeCodigo);
            linha.Append("|");
            linha.Append(UnidadeDescricao);
            linha.Append("|");
            // UnidadeCodigo is read a second time here, so a code longer than 6 characters
            // produces two warnings.
            listaCodigosUnidades0190.Add(UnidadeCodigo);
            return linha.ToString();
        }

        //
        //Método: Registro0190
        //
        private string Registro0190(Unidade u)
        {
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0190");
            linha.Append("|");
            // The unit code and description are written as loaded, with no length check or
            // ObterSubstring255.
            linha.Append(u.Codigo);
            linha.Append("|");
            linha.Append(u.Descricao);
            linha.Append("|");
            // Recording the code lets later H010 codes and the PC unit skip it.
            listaCodigosUnidades0190.Add(u.Codigo);
            return linha.ToString();
        }

        //
        //Método: Registro0190b
        //
        private string Registro0190b()
        {
            StringBuilder linha = new StringBuilder();
            // Writes the PC unit only if no 0190 already carries that code, so it is never listed
            // twice.
            if (!listaCodigosUnidades0190.Contains(CODIGO_PSEUDO_UNIDADE))
            {
                // The code is recorded before the line is built, so a second call returns an empty
                // string.
                listaCodigosUnidades0190.Add(CODIGO_PSEUDO_UNIDADE);
                linha.Append("|");
                linha.Append("0190");
                linha.Append("|");
                linha.Append(CODIGO_PSEUDO_UNIDADE);
                linha.Append("|");
                linha.Append(DESCRICAO_PSEUDO_UNIDADE);
                linha.Append("|");
            }
            return linha.ToString();
        }

        //
        //Método: Registro0200
        //
        private string Registro0200()
        {

            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0200");
            linha.Append("|");
            // Field order: code, description, two empty fields, unit, type, NCM, an empty field,
            // genre, two empty fields.
            linha.Append(ItemCodigo);
            linha.Append("|");
            linha.Append(ItemDescricao);
            linha.Append("|");
            // Written empty.
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(ItemUnidade);
            linha.Append("|");
            linha.Append(ItemTipo);
            linha.Append("|");
            linha.Append(ItemNCM);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(ItemGenero);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            // Records the code so that later 0200 overloads and the inventory loop do not repeat
            // this item.
            listaCodigosMateriais0200.Add(ItemCodigo);
            return linha.ToString();
        }

        //
        //Método: Registro0200
        //
        private string Registro0200(BemPatrimonial bem)
        {
            StringBuilder linha = new StringBuilder();

            // An asset linked to an incoming invoice line is described by that line's material
            // rather than by its own code.
            ItemNFEProduto itemNFE = bem.ItemNFE;
            bool usouNFE = (itemNFE != null);

            string codigo = string.Empty;
            string descricao = string.Empty;
            string unidade = string.Empty;
            string tipo = string.Empty;

            if (usouNFE)
            {
                // When the invoice material already has a 0200 record, codigo stays empty and no
                // line is produced.
                if (!listaCodigosMateriais0200.Contains(itemNFE.MaterialItem.Codigo))
                {
                    codigo = itemNFE.MaterialItem.Codigo;
                    descricao = itemNFE.MaterialItem.Descricao;
                    // The purchase unit is used here, while the Material overload uses the stock
                    // unit.
                    unidade = itemNFE.MaterialItem.UnidadeCompra.Codigo;
                    // The type is resolved through the material's group chain and may log a 0200
                    // warning.
                    tipo = ObterTipoItem(itemNFE.MaterialItem);
                }
            }
            else
            {
                // When there is no invoice item, the asset is described by its own code plus its
                // additional part, for example "123-1", with the PC unit.
                codigo = bem.CodigoBem + "-" + bem.Adicional;
                descricao = bem.Descricao;
                unidade = CODIGO_PSEUDO_UNIDADE;
                // Assets without an invoice item get the
                // _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS constant as their item type.
                tipo = _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS;
                // Tells Gerar to insert the PC 0190 line before the 0200 lines.
                usouPseudoUnidade = true;
            }

            // An empty code means the material is already listed, so the empty string is returned
            // and Gerar neither counts it nor appends it.
            if (codigo != string.Empty)
            {
                // The code is recorded before the line is built, so a later asset or write-off
                // with the same material is skipped.
                listaCodigosMateriais0200.Add(codigo);

                linha.Append("|");
                linha.Append("0200");
                linha.Append("|");
                linha.Append(codigo);
                linha.Append("|");
                // For assets, the NCM and genre fields are left empty. Only the description goes
                // through ObterSubstring255.
                linha.Append(ObterSubstring255(descricao));
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(unidade);
                linha.Append("|");
                linha.Append(tipo);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
            }
            return linha.ToString();
        }

        //
        //Método: Registro0200
        //
        private string Registro0200(BaixaBemPatrimonial baixa)
        {
            StringBuilder linha = new StringBuilder();

            // A write-off linked to an outgoing-note line is described by that line's material.
            ItemNFSProduto itemNFS = baixa.ItemNotaFiscalSaida;
            bool usouNFS = (itemNFS != null);

            string codigo = string.Empty;
            string descricao = string.Empty;
            string unidade = string.Empty;
            string tipo = string.Empty;

            if (usouNFS)
            {
                // Same duplicate check as the BemPatrimonial overload. Here the code is added to
                // the list only after the line is built.
                if (!listaCodigosMateriais0200.Contains(itemNFS.MaterialItem.Codigo))
                {
                    codigo = itemNFS.MaterialItem.Codigo;
                    descricao = itemNFS.MaterialItem.Descricao;
                    unidade = itemNFS.MaterialItem.UnidadeCompra.Codigo;
                    // Resolves the type through the group chain, as the asset overload does.
                    tipo = ObterTipoItem(itemNFS.MaterialItem);
                }
            }
            else
            {
                // Without a note line, the code follows the asset form CodigoBem-Adicional with
                // the PC unit.
                codigo = baixa.BemBaixa.CodigoBem + "-" + baixa.BemBaixa.Adicional;
                descricao = baixa.BemBaixa.Descricao;
                unidade = CODIGO_PSEUDO_UNIDADE;
                tipo = _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS;
                // Marks that the PC unit line is required.
                usouPseudoUnidade = true;
            }

            if (codigo != string.Empty)
            {
                linha.Append("|");
                linha.Append("0200");
                linha.Append("|");
                linha.Append(codigo);
                linha.Append("|");
                linha.Append(ObterSubstring255(descricao));
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(unidade);
                linha.Append("|");
                linha.Append(tipo);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                linha.Append(string.Empty);
                linha.Append("|");
                // The code is recorded here, after the line is complete.
                listaCodigosMateriais0200.Add(codigo);
            }
            return linha.ToString();
        }

        //
        //Método: Registro0200
        //
        private string Registro0200(Material material)
        {
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0200");
            linha.Append("|");
            // The caller checks listaCodigosMateriais0200 before calling this method, so it writes
            // unconditionally.
            linha.Append(material.Codigo);
            linha.Append("|");
            linha.Append(ObterSubstring255(material.Descricao));
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            // The stock unit is written. ListaUnidadesUsadasH010 and the inventory branch of
            // UnidadesMedida give 0190 lines for such units.
            linha.Append(material.UnidadeEstoque.Codigo);
            linha.Append("|");
            linha.Append(ObterTipoItem(material));
            linha.Append("|");
            // NCM is stripped of formatting and trimmed. Unlike ItemNCM, no length warning is
            // raised here.
            linha.Append(ControleGn.ManipuladorString.RetornaTextoSemFormatacao(material.ClassificacaoFiscalMaterial.CodigoFiscal).Trim());
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            // The genre is written raw, without the 2-character check that ItemGenero applies.
            linha.Append(material.ClassificacaoFiscalMaterial.Genero);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            listaCodigosMateriais0200.Add(material.Codigo);
            return linha.ToString();
        }

        //
        //Método: Registro0220
        //
        private string Registro0220()
        {
            return null;
        }

        //
        //Método: Registro0300
        //
        private string Registro0300()
        {
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0300");
            linha.Append("|");
            // The asset code has the same CodigoBem-Adicional form as the asset 0200 lines.
            linha.Append(BemPatrimonialCodigo);
            linha.Append("|");
            // Always "1".
            linha.Append("1");
            linha.Append("|");
            linha.Append(BemPatrimonialDescricao);
            linha.Append("|");
            linha.Append(string.Empty);
            linha.Append("|");
            // May be empty when the destination patrimonial account has no mapped accounting
            // account.
            linha.Append(BemPatrimonialContaContabil);
            linha.Append("|");
            // The constant "48" is written as the last field of every 0300 record.
            linha.Append("48");
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0305
        //
        private string Registro0305()
        {
            // Written right after its 0300 for the same transfer. Field order: cost centre code,
            // function, useful life.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0305");
            linha.Append("|");
            linha.Append(BemPatrimonialCentroCusto);
            linha.Append("|");
            linha.Append(BemPatrimonialFuncao);
            linha.Append("|");
            linha.Append(BemPatrimonialVidaUtil);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0400
        //
        private string Registro0400()
        {
            // The code is the operation code plus the entry/exit flag. TipoOperacaoCodigo throws
            // when the two together exceed 10 characters.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0400");
            linha.Append("|");
            linha.Append(TipoOperacaoCodigo);
            linha.Append("|");
            linha.Append(TipoOperacaoDescricao);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0450
        //
        private string Registro0450()
        {
            // Code and cleaned text of the complementary information at
            // indexInformacaoComplementar.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0450");
            linha.Append("|");
            linha.Append(InformacaoComplementarCodigo);
            linha.Append("|");
            linha.Append(InformacaoComplementarTexto);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0460
        //
        private string Registro0460()
        {
            // Code and cleaned text of the observation at indexObservacao.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0460");
            linha.Append("|");
            linha.Append(ObservacaoCodigo);
            linha.Append("|");
            linha.Append(ObservacaoTexto);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0500
        //
        private string Registro0500()
        {
            // Field order: registration date, nature, type (A or S), level, code (Estrutura),
            // name.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0500");
            linha.Append("|");
            linha.Append(ContaContabilData);
            linha.Append("|");
            linha.Append(ContaContabilNatureza);
            linha.Append("|");
            linha.Append(ContaContabilTipo);
            linha.Append("|");
            linha.Append(ContaContabilNivel);
            linha.Append("|");
            linha.Append(ContaContabilCodigo);
            linha.Append("|");
            linha.Append(ContaContabilNome);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0600
        //
        private string Registro0600()
        {
            // Field order: registration date, reduced code, description of the current cost
            // centre.
            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0600");
            linha.Append("|");
            linha.Append(CentroCustoData);
            linha.Append("|");
            linha.Append(CentroCustoCodigo);
            linha.Append("|");
            linha.Append(CentroCustoNome);
            linha.Append("|");
            return linha.ToString();
        }

        //
        //Método: Registro0990
        //
        private string Registro0990()
        {
            // Sums the per-record counters held in registrosBloco0. It must run after every other
            // record of the block has been counted, and the 0990 line was already counted before
            // this runs. For example, with 0000=1, 0001=1, 0005=1, 0100=1, 0150=3 and 0990=1, the
            // value written is 8.
            int qtdLinhasBloco0 = 0;
            // Counts made by hand in Gerar for G125 people, H010 units, assets and inventory
            // materials are included, because they write into the same table.
            foreach (string key in registrosBloco0.Keys)
                qtdLinhasBloco0 += (int)registrosBloco0[key];

            StringBuilder linha = new StringBuilder();
            linha.Append("|");
            linha.Append("0990");
            linha.Append("|");
            linha.Append(qtdLinhasBloco0);
            linha.Append("|");
            return linha.ToString();
        }





        //
        //Método: RegistrosBloco0
        //
        private string RegistrosBloco0(string key)
        {
            // Counts the record before building it, so 0990 totals every record requested here,
            // including the 0000 and the 0990 line itself. A 0150 call that writes nothing for a
            // repeated participant is still counted.
            if (registrosBloco0.Contains(key))
                registrosBloco0[key] = (int)registrosBloco0[key] + 1;
            else
                registrosBloco0.Add(key, 1);

            string registro = string.Empty;
            // A key with no matching case leaves registro empty, yet it is still counted and still
            // yields a newline.
            switch (key)
            {
                // The returned text does not start with a newline, so it must be the first thing
                // appended to the output.
                case "0000":
                    // 0000 returns without the leading newline that every other record gets, so
                    // the file does not start with an empty line.
                    return Registro0000();
                case "0001":
                    registro = Registro0001();
                    break;
                case "0005":
                    registro = Registro0005();
                    break;
                case "0100":
                    registro = Registro0100();
                    break;
                case "0150":
                    registro = Registro0150();
                    break;
                case "0190":
                    registro = Registro0190();
                    break;
                case "0200":
                    registro = Registro0200();
                    break;
                case "0300":
                    registro = Registro0300();
                    break;
                case "0305":
                    registro = Registro0305();
                    break;
                case "0450":
                    registro = Registro0450();
                    break;
                case "0460":
                    registro = Registro0460();
                    break;
                case "0500":
                    registro = Registro0500();
                    break;
                case "0600":
                    registro = Registro0600();
                    break;
                case "0990":
                    registro = Registro0990();
                    break;
            }
            // Each record except 0000 is prefixed with a newline. A record that builds an empty
            // string, such as a repeated 0150, still adds an empty line.
            return string.Format("{0}{1}", Environment.NewLine, registro);
        }

        public override string Gerar(DataTable dt)
        {
            // Records are appended in block order: 0000, 0001, 0005, 0100, 0150, 0190, 0200,
            // 0300/0305, 0450, 0460, 0500, 0600, then 0990.
            StringBuilder retorno = new StringBuilder();

            //REGISTRO 0000: ABERTURA DO ARQUIVO DIGITAL
            retorno.Append(RegistrosBloco0("0000"));

            //REGISTRO 0001: INFORMAÇÕES DE ABERTURA DO BLOCO 0
            retorno.Append(RegistrosBloco0("0001"));

            //REGISTRO 0005: INFORMAÇÕES COMPLEMENTARES DA ENTIDADE
            retorno.Append(RegistrosBloco0("0005"));

            //REGISTRO 0100: INFORMAÇÕES COMPLEMENTARES DO CONTADOR
            retorno.Append(RegistrosBloco0("0100"));

            //REGISTRO 0150: REGISTRO DOS PARTICIPANTES
            while (Participantes.HasObjects && !Participantes.IsAfterLast)
            {
                // Participantes is not rewound first, so the loop starts wherever its cursor
                // stands and ends once it passes the last record.
                retorno.Append(RegistrosBloco0("0150"));
                Participantes.MoveNext();
            }

            //REGISTRO 0150: Participantes de Bens Patrimoniais (CIAP)
            if ((ListaIdPessoasUsadasG125 != null) && (ListaIdPessoasUsadasG125.Count > 0))
            {
                // Participants referenced by G125 are loaded one at a time by id. The AutoId check
                // in Registro0150 stops repeats of those already written from the cursor.
                foreach (int idPessoa in ListaIdPessoasUsadasG125)
                {
                    // Each id is loaded into a new Pessoa. The lookup by AutoId in Registro0150
                    // decides whether it is written.
                    OfficeManager.Entidade.Pessoa pessoa = new OfficeManager.Entidade.Pessoa(brabevexPb);
                    pessoa.Load(idPessoa);
                    string registro = this.Registro0150(pessoa);
                    if (registro != string.Empty)
                    {
                        // These records are built outside RegistrosBloco0, so the counter is
                        // updated here by hand to keep 0990 right. Only records that actually
                        // produce text are counted.
                        if (ControleEFD.registrosBloco0.Contains("0150"))
                            ControleEFD.registrosBloco0["0150"] = (int)ControleEFD.registrosBloco0["0150"] + 1;
                        else
                            ControleEFD.registrosBloco0.Add("0150", 1);
                        // The newline prefix matches the form RegistrosBloco0 produces for the
                        // other records.
                        retorno.Append(Environment.NewLine + registro);
                    }
                }
            }

            //REGISTRO 0190: Unidades cadastradas
            while (UnidadesMedida.HasObjects && !UnidadesMedida.IsAfterLast)
            {
                //REGISTRO 0190: IDENTIFICAÇÃO DA UNIDADE DE MEDIDA
                retorno.Append(RegistrosBloco0("0190"));
                UnidadesMedida.MoveNext();
            }
            //REGISTRO 0190: Unidades de medida usadas na escrita fiscal
            foreach (string codigoUnidade in ListaUnidadesUsadasH010)
            {
                // Units already written from UnidadesMedida are skipped, so each unit code appears
                // in 0190 only once.
                if (!listaCodigosUnidades0190.Contains(codigoUnidade))
                {
                    Unidade unidade = new Unidade(brabevexPb);
                    // The unit is loaded by code. The resulting 0190 line is recorded in
                    // listaCodigosUnidades0190.
                    unidade.Codigo = codigoUnidade;
                    unidade.Load();
                    string registro = this.Registro0190(unidade);
                    if (registro != string.Empty)
                    {
                        // The counter is updated by hand for the same reason as in the 0150 loop
                        // above.
                        if (ControleEFD.registrosBloco0.Contains("0190"))
                            ControleEFD.registrosBloco0["0190"] = (int)ControleEFD.registrosBloco0["0190"] + 1;
                        else
                            ControleEFD.registrosBloco0.Add("0190", 1);
                        retorno.Append(Environment.NewLine + registro);
                    }
                }
            }

            //REGISTRO 0200: TABELA DE IDENTIFICAÇÃO DO ITEM (PRODUTOS E SERVIÇOS)
            int qtd = retorno.Length;
            {
                // Starting at 0 and stopping at Itens.Count makes every Item* read inside the loop
                // land on a valid entry. Itens is loaded on the first read.
                indexItemNF = 0;
                while (indexItemNF < Itens.Count)
                {
                    // Only items also listed among the C170 materials produce a 0200 record. Other
                    // loaded items are skipped.
                    if (ListaMateriaisUsadosC170.Contains(ItemCodigo))
                    {
                        // Registro0200 records the item code, so the asset and inventory sources
                        // below skip the same code.
                        retorno.Append(RegistrosBloco0("0200"));
                    }
                    indexItemNF++;
                }

                //REGISTRO 0200: TABELA DE IDENTIFICAÇÃO DO BEM PATRIMONIAL (CIAP)
                if ((ListaIdBensUsadosG140 != null) && (ListaIdBensUsadosG140.Count > 0))
                {
                    // Each asset from G140 is loaded by id. Its 0200 line may come out empty if
                    // its invoice material is already listed.
                    foreach (int idBem in ListaIdBensUsadosG140)
                    {
                        // Each asset is loaded by id. Registro0200 returns an empty string when
                        // its invoice material is already listed.
                        BemPatrimonial bem = new BemPatrimonial(brabevexPb);
                        bem.Load(idBem);
                        string registro = Registro0200(bem);
                        if (registro != string.Empty)
                        {
                            if (ControleEFD.registrosBloco0.Contains("0200"))
                                ControleEFD.registrosBloco0["0200"] = (int)ControleEFD.registrosBloco0["0200"] + 1;
                            else
                                ControleEFD.registrosBloco0.Add("0200", 1);
                            retorno.Append(Environment.NewLine + registro);
                        }
                    }
                }

                //REGISTRO 0200: TABELA DE IDENTIFICAÇÃO DO BEM PATRIMONIAL (BAIXAS DO CIAP)
                if ((ListaIdBaixasUsadasG140 != null) && (ListaIdBaixasUsadasG140.Count > 0))
                {
                    foreach (int idBaixaBem in ListaIdBaixasUsadasG140)
                    {
                        // Each write-off is loaded by id. Its invoice material or asset code
                        // decides the 0200 line.
                        BaixaBemPatrimonial baixaBem = new BaixaBemPatrimonial(brabevexPb);
                        baixaBem.Load(idBaixaBem);
                        string registro = this.Registro0200(baixaBem);
                        if (registro != string.Empty)
                        {
                            if (ControleEFD.registrosBloco0.Contains("0200"))
                                ControleEFD.registrosBloco0["0200"] = (int)ControleEFD.registrosBloco0["0200"] + 1;
                            else
                                ControleEFD.registrosBloco0.Add("0200", 1);
                            retorno.Append(Environment.NewLine + registro);
                        }
                    }
                }

                //REGISTRO 0200: TABELA DE IDENTIFICAÇÃO DO ITEM DE MATERIAIS DE ESTOQUE (INVENTÁRIO)
                {
                    // Merges the H010 and 1105 material codes without duplicates. Codes that
                    // already have a 0200 record are skipped below.
                    ArrayList listaMateriaisUsadosFiscalEstoque = new ArrayList();
                    // H010 codes come first, followed by any 1105 codes not already present.
                    listaMateriaisUsadosFiscalEstoque.AddRange(ListaMateriaisUsadosH010);
                    foreach (string codigo in ListaMateriaisUsados1105)
                    {
                        if (!listaMateriaisUsadosFiscalEstoque.Contains(codigo))
                            listaMateriaisUsadosFiscalEstoque.Add(codigo);
                    }

                    foreach (string codigo in listaMateriaisUsadosFiscalEstoque)
                    {
                        // Skips codes already written by the item loop or by the asset and
                        // write-off overloads.
                        if (!listaCodigosMateriais0200.Contains(codigo))
                        {
                            Material material = new Material(brabevexPb);
                            // The Codigo set here is the key used by Load.
                            material.Codigo = codigo;
                            // The material is loaded by code to build a record from its master
                            // data.
                            material.Load();
                            // The Material overload always builds a line, so the empty-string
                            // check below does not skip anything for it.
                            string registro = this.Registro0200(material);
                            if (registro != string.Empty)
                            {
                                if (ControleEFD.registrosBloco0.Contains("0200"))
                                    ControleEFD.registrosBloco0["0200"] = (int)ControleEFD.registrosBloco0["0200"] + 1;
                                else
                                    ControleEFD.registrosBloco0.Add("0200", 1);
                                retorno.Append(Environment.NewLine + registro);
                            }
                        }
                    }
                }

                // This is set by the BemPatrimonial and BaixaBemPatrimonial overloads of
                // Registro0200 when there is no invoice item and the asset code is used as the
                // item code.
                if (usouPseudoUnidade)
                {
                    // Returns empty if some 0190 already carries the PC code, so the line is never
                    // counted or inserted twice.
                    string registro = this.Registro0190b();
                    if (registro != string.Empty)
                    {
                        if (ControleEFD.registrosBloco0.Contains("0190"))
                            ControleEFD.registrosBloco0["0190"] = (int)ControleEFD.registrosBloco0["0190"] + 1;
                        else
                            ControleEFD.registrosBloco0.Add("0190", 1);
                        // Inserts at the saved position instead of appending, so the PC 0190 line
                        // comes before every 0200 line, even though the need for it is only known
                        // after those lines are built.
                        retorno.Insert(qtd, Environment.NewLine + registro);
                    }
                }
            }

            //REGISTRO 0300: Cadastro dos bens e imóveis
            if (gerarRegistrosCIAP && periodoFiscal.DataInicio >= new DateTime(ANO_INICIAL_CAMPO_MESANO, 1, 1) && Transferencias.HasObjects)
            {
                // Rewinds before looping, because BemPatrimonialCentroCusto and the other
                // properties read the current transfer.
                Transferencias.MoveFirst();
                // Each transfer yields a 0300 immediately followed by its 0305, both read from the
                // same current object.
                while (!Transferencias.IsAfterLast)
                {
                    retorno.Append(RegistrosBloco0("0300"));
                    retorno.Append(RegistrosBloco0("0305"));
                    Transferencias.MoveNext();
                }
            }

            //REGISTRO 0450: Tabela de informação complementar do documento fiscal
            indexInformacaoComplementar = 0;
            // 0450 lines follow the order of InformacoesComplementares, one per entry.
            while (indexInformacaoComplementar < InformacoesComplementares.Count)
            {
                retorno.Append(RegistrosBloco0("0450"));
                indexInformacaoComplementar++;
            }

            //REGISTRO 0460: Tabela de observação do Lançamento Fiscal.
            indexObservacao = 0;
            // 0460 lines follow the order of Observacoes, one per entry.
            while (indexObservacao < Observacoes.Count)
            {
                retorno.Append(RegistrosBloco0("0460"));
                indexObservacao++;
            }

            // Accounts and cost centres are written only for periods starting on or after the same
            // date. Both come from the latest transfers of the relevant assets.
            if (periodoFiscal.DataInicio >= new DateTime(ANO_INICIAL_CAMPO_MESANO, 1, 1))
            {
                //REGISTRO 0500: PLANO DE CONTAS CONTÁBEIS
                while (ContasContabeis.HasObjects && !ContasContabeis.IsAfterLast)
                {
                    retorno.Append(RegistrosBloco0("0500"));
                    ContasContabeis.MoveNext();
                }

                //REGISTRO 0600: CENTRO DE CUSTOS
                while (CentrosCustos.HasObjects && !CentrosCustos.IsAfterLast)
                {
                    // Cost centres are loaded on first read and written one per record.
                    retorno.Append(RegistrosBloco0("0600"));
                    CentrosCustos.MoveNext();
                }
            }

            //REGISTRO 0990: ENCERRAMENTO DO BLOCO 0
            retorno.Append(RegistrosBloco0("0990"));

            // Moves the collected warnings into the caller's table after all records are built, so
            // warnings raised by every property getter are included.
            foreach (object[] linha in info)
                dt.Rows.Add(linha);

            // Returns the whole block as one string. Every line after the first starts with a
            // newline, and there is no newline at the end.
            return retorno.ToString();
        }
    }
}
