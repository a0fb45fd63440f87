/*
 * Turns entry and exit notes and their product and service items into in-memory DocumentoFiscal
 * and ItemDocumentoFiscal records, then exposes each record's fields as text or decimals to the
 * subclasses that write the notes blocks. The Wrap overloads copy values from the entities and
 * query retained taxes and payment-plan installments through the persistence broker. As side
 * effects they register products, units, accounts, participants and complementary information in
 * Bloco0 of the shared Builder, and credits, contributions or exempt revenues in BlocoM.
 * Subclasses supply the DocumentosFiscais collection. Two private cursors, indexDocumentoFiscal
 * and indexItem, pick the current document and item, and every DocumentoFiscal* and Item* property
 * reads through them, so the cursors must be positioned with the IrPara* methods before any field
 * is read.
 */
#region namespaces

using System;
using System.Text.RegularExpressions;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO;
using PelsaZa.OfficeManager.ControleGn;

#endregion

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    /// <summary>
    /// Classe base para implementação do modelo de dados referente aos blocos: A; C e D
    /// do layout Sped Fiscal.
    /// </summary>
    public abstract class ModeloBlocoNotas : ModeloBloco
    {
        #region Constantes públicas

        /// <summary>
        /// Document model codes compared with DocumentoFiscal.Modelo, for example in
        /// DocumentoFiscalChaveNFe, DocumentoFiscalDataEmissao and WrapFinalidadeEmissao2TipoCTe.
        /// Some of them (the "02" and "04" constants) are also compared against the situation code
        /// in the field getters below, so changing a value here changes both kinds of checks.
        /// </summary>
        public const string    _01_NOTA_FISCAL = "01";
        public const string    _1B_NOTA_FISCAL_AVULSA = "1B";
        public const string    _02_NOTA_FISCAL_VENDA_CONSUMIDOR = "02";
        public const string    _2D_CUPOM_FISCAL = "2D";
        public const string    _2E_CUPOM_FISCAL_BILHETE_PASSAGEM = "2E";
        public const string    _04_NOTA_FISCAL_PRODUTOR = "04";
        public const string    _06_ENERGIA_ELETRICA = "06";
        public const string    _07_SERVICO_TRANSPORTE = "07";
        public const string    _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS = "08";
        public const string    _8B_CONHECIMENTOS_TRANSPORTE_CARGAS_AVULSO = "8B";
        public const string    _09_AQUAVIARIO_CARGAS = "09";
        public const string    _10_AEREO = "10";
        public const string    _11_FERROVIARIO_CARGAS = "11";
        public const string    _21_SERVICO_COMUNICACAO = "21";
        public const string    _22_SERVICO_TELECOMUNICACAO = "22";
        public const string    _26_MULTIMODAL_CARGAS = "26";
        public const string    _27_TRANSPORTE_FERROVIARIO_CARGAS = "27";
        public const string    _28_CONSUMO_FORNECIMENTO_GAS = "28";
        public const string    _29_FORNECIMENTO_AGUA_CANALIZADA = "29";
        public const string    _55_NOTA_FISCAL_ELETRONICA = "55";
        public const string    _57_CONHECIMENTO_TRANSPORTE_ELETRONICO = "57";
        public const string    _59_CUPOM_FISCAL_ELETRONICO = "59";

        /// <summary>
        /// Values stored in DocumentoFiscal.IndicadorOperacao by the two document Wrap overloads:
        /// entry notes get "0" and exit notes get "1". The field getters compare against them to
        /// choose the "NFE" or "NFS" prefix in messages and to pick which date check
        /// DocumentoFiscalDataEntradaSaida applies.
        /// </summary>
        public const string    INDICADOR_TIPO_OPERACAO_ENTRADA = "0";
        public const string    INDICADOR_TIPO_OPERACAO_SAIDA = "1";

        #endregion

        #region Construção

        /// <summary>
        /// Construtor default.
        /// </summary>
        /// <param name="brabevexPbk">Corretor de Persistência.</param>
        public ModeloBlocoNotas(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder) : base(brabevexPbk, builder)
        {
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Determina a descrição do crédito a partir do código da natureza do crédito.
        /// </summary>
        private string DeterminarDescricaoCredito(string codigoNaturezaCredito)
        {
            // Only natureza "13" gets a description; every other code, including null, yields an
            // empty string, which the item Wrap overloads pass to RegistrarCreditoPIS and
            // RegistrarCreditoCOFINS.
            return (codigoNaturezaCredito == "13" ? "Simples Faturamento" : string.Empty);
        }

        /// <summary>
        /// Determina o tipo de pagamento de acordo com a condição fornecida.
        /// </summary>
        /// <param name="condicao">Condição utilizada para determinar o tipo
        /// de pagamento.</param>
        /// <returns>Tipo de pagamento (vista ou prazo).</returns>
        private string DeterminarTipoPagamento(CondicaoPagamento condicao)
        {
            // A missing condition, or one whose code is "SP", gets a fixed indicator that depends
            // only on when the apuração period ends: "9" when DataFinal falls before the cutoff
            // written in the code, and "2" otherwise. No installment query is run in this branch.
            if (condicao == null || condicao.Codigo == "SP")
            {
                if (Builder.PeriodoApuracao.DataFinal < new DateTime(2012, 7, 1)) return "9";
                else return "2";
            }
            else
            {
                // For any other condition the installments of that condition are loaded with a MIN
                // aggregate over NumeroDias, so the result set is reduced to one row that holds
                // the smallest day count among the installments.
                ParcelasCondicaoPagamento parcelas = new ParcelasCondicaoPagamento(this.brabevexPb);
                parcelas.FilterByCondicaoPgto(condicao);
                parcelas.BrabevexSelect(ParcelaCondicaoPagamento.NumeroDias_Name,
                                     BRABEVEX_AGGREGATE_TYPE.MIN,
                                     false,
                                     ParcelaCondicaoPagamento.NumeroDias_Name);
                parcelas.LoadSet();
                // The cast expects the aggregated value to be a boxed int. The indicator is "1"
                // when even the earliest installment falls after day zero, and "0" otherwise.
                // Example: installments at 0, 30 and 60 days give a minimum of 0 and "0";
                // installments at 30 and 60 days give 30 and "1".
                int numeroDiasPrimeiraParcela = (int)parcelas.CurrentObject.GetSProperty(ParcelaCondicaoPagamento.NumeroDias_Name);
                return (numeroDiasPrimeiraParcela > 0 ? "1" : "0");
            }
        }

        #endregion

        #region Métodos protegidos

        /// <summary>
        /// Reposiciona o indice da coleção de documentos fiscais no início.
        /// </summary>
        protected void IrParaPrimeiroDocumentoFiscal()
        {
            // Places the cursor before the first document, so that the next
            // IrParaProximoDocumentoFiscal lands on index 0. The expected pattern is to reset and
            // then loop while IrParaProximoDocumentoFiscal returns true.
            indexDocumentoFiscal = -1;
        }

        /// <summary>
        /// Reposiciona o indice da coleção de itens de documentos fiscais no documento corrente
        /// para o primeiro item.
        /// </summary>
        protected void IrParaPrimeiroItemDocumentoFiscal()
        {
            // The item cursor is not touched when the document cursor moves, so this must be
            // called for each document before its items are walked; otherwise the walk would
            // continue from the previous document's last index.
            indexItem = -1;
        }

        /// <summary>
        /// Reposiciona o indice da coleção de documentos fiscais para o próximo
        /// item da coleção.
        /// </summary>
        /// <returns>True se há próximo elemento na coleção.</returns>
        protected bool IrParaProximoDocumentoFiscal()
        {
            // Advances only while a later document exists. With Count 3 the cursor goes -1→0→1→2,
            // and the fourth call returns false and leaves it at 2. With an empty collection the
            // very first call returns false, and the cursor stays at -1.
            if (indexDocumentoFiscal < DocumentosFiscais.Count - 1)
            {
                ++indexDocumentoFiscal;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reposiciona o indice da coleção de itens de documentos fiscais para o próximo
        /// item da coleção.
        /// </summary>
        /// <returns>True se há próximo elemento na coleção.</returns>
        protected bool IrParaProximoItemDocumentoFiscal()
        {
            // The bound is the item count of the current document, so the document cursor must
            // already point at a valid document. With two items the cursor goes -1→0→1, and the
            // next call returns false and leaves it at 1. A document without items returns false
            // at once.
            if (indexItem < DocumentosFiscais[indexDocumentoFiscal].Itens.Count - 1)
            {
                ++indexItem;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Retorna a maior data de emissão entre a data limite e a do documento corrente.
        /// </summary>
        protected System.DateTime ObterMaiorDataEmissao(System.DateTime data)
        {
            // Returns whichever of the argument and the current document's emission date is later.
            // Feeding the result back in while walking all documents yields the latest emission of
            // the set; for example, day 10 against an emission on day 15 returns day 15.
            DateTime emissao = DocumentosFiscais[indexDocumentoFiscal].DataEmissao;
            return (data > emissao ? data : emissao);
        }

        /// <summary>
        /// Retorna a menor data de emissão entre a data limite e a do documento corrente.
        /// </summary>
        /// <param name="data">Data para comparação.</param>
        /// <returns>Menor data.</returns>
        protected System.DateTime ObterMenorDataEmissao(System.DateTime data)
        {
            // Mirror of ObterMaiorDataEmissao: returns the earlier of the argument and the current
            // emission date, so folding it over the documents yields the earliest emission. Day 10
            // against an emission on day 15 returns day 10.
            DateTime emissao = DocumentosFiscais[indexDocumentoFiscal].DataEmissao;
            return (data < emissao ? data : emissao);
        }

        protected bool TemDocumentosFiscais
        {
            // Depends only on the subclass collection, not on the cursor, so it can be checked
            // before IrParaProximoDocumentoFiscal is called; an empty collection gives false.
            get { return DocumentosFiscais.Count > 0; }
        }

        /// <summary>
        /// Indica se o documento fiscal corrente possui pagamento de impostos de importação.
        /// </summary>
        protected bool TemPagamentoImpostoImportacao
        {
            get
            {
                // Reads the current document, so the cursor must be positioned. The result is true
                // if either the imported PIS or the imported COFINS paid is above zero, which the
                // entry-note Wrap fills from ValorPagoPISImportacao and ValorPagoCOFINSImportacao;
                // with both at zero the result is false.
                return (DocumentosFiscais[indexDocumentoFiscal].ValorPISImportacao > 0 ||
                        DocumentosFiscais[indexDocumentoFiscal].ValorCOFINSImportacao > 0);
            }
        }
        #endregion

        #region Métodos protegidos: utilidades

        /// <summary>
        /// Verifica se as notas fiscais de entrada devem ser consideradas na apuração do PIS/COFINS.
        /// </summary>
        public bool ConsiderarNotasFiscaisEntrada
        {
            get
            {
                // Entry notes are left out only when the period's IncidenciaTributaria is 2; any
                // other value, such as 1 or 3, includes them.
                return !(Builder.PeriodoApuracao.IncidenciaTributaria == 2);
            }
        }

        /// <summary>
        /// Verifica se as notas fiscais de saída devem ser consideradas na apuração do PIS/COFINS.
        /// </summary>
        public bool ConsiderarNotasFiscaisSaida
        {
            get
            {
                // Exit notes are left out only when IncidenciaTributaria is 2 and
                // IndicadorCriterioRegimeCumulat is "1" or "2". Example: incidence 2 with
                // indicator "9" still includes them, and incidence 1 includes them whatever the
                // indicator is.
                return (Builder.PeriodoApuracao.IncidenciaTributaria != 2 ||
                        (Builder.PeriodoApuracao.IndicadorCriterioRegimeCumulat != "2" &&
                         Builder.PeriodoApuracao.IndicadorCriterioRegimeCumulat != "1"));
            }
        }
        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEProduto item)
        {
            // Shortest entry-product overload: no fixed natureza, and the product, unit and
            // accounting account are all registered, because each step of the chain passes true
            // down to the four-argument Wrap.
            return Wrap(item, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEProduto item,
                                           string naturezaBaseCalculoFixa)
        {
            // Uses the given natureza only when the item carries no NaturezaBCPisCofins of its
            // own, and keeps product and account registration on.
            return Wrap(item, naturezaBaseCalculoFixa, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="registrarProduto">Indica se o produto deve ser registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEProduto item,
                                           bool registrarProduto)
        {
            // Passing null as the fixed natureza makes the full overload fall back to
            // DeterminarNaturezaBaseCalculoCredito when the item has no natureza.
            return Wrap(item, null, registrarProduto);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <param name="registrarProduto">Indica se o produto deve ser registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEProduto item,
                                           string naturezaBaseCalculoFixa,
                                           bool registrarProduto)
        {
            // Account registration defaults to true here, so only the four-argument overload can
            // skip the 0500 record.
            return Wrap(item, naturezaBaseCalculoFixa, registrarProduto, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <param name="registrarProduto">Indica se o produto deve ser registrado.</param>
        /// <param name="registrarContaContabil">Indica se a conta contábil deve ser registrada.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEProduto item,
                                           string naturezaBaseCalculoFixa,
                                           bool registrarProduto,
                                           bool registrarContaContabil)
        {
            // Maps a product item of an entry note into a new ItemDocumentoFiscal built with true.
            // The item's SituacaoTributaria* objects, UnidadeCompra and NFEItem with its
            // EmpresaNota are read without null checks, so they must be set. The PIS and COFINS
            // credit registration at the end runs for every call, whatever the registrar flags
            // say.
            ItemDocumentoFiscal itemNFE = new ItemDocumentoFiscal(true);
            itemNFE.AliquotaICMS = item.AliquotaICMS;
            itemNFE.AliquotaCOFINS = item.AliquotaCOFINS;
            itemNFE.AliquotaPIS = item.AliquotaPIS;
            itemNFE.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            // A three-character ItemB code is taken whole; otherwise ItemA and ItemB are joined.
            // Example: ItemA "0" with ItemB "00" gives "000", while ItemB "101" on its own gives
            // "101".
            if (item.SituacaoTributariaItemB.Codigo.Length == 3) itemNFE.CST_ICMS = item.SituacaoTributariaItemB.Codigo;
            else itemNFE.CST_ICMS = item.SituacaoTributariaItemA.Codigo + item.SituacaoTributariaItemB.Codigo;
            itemNFE.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            itemNFE.Descricao = item.DescricaoMaterial;
            // A zero or negative quantity is replaced by QUANTIDADE_NAO_ZERO, so quantity 0
            // becomes 0.00001; ItemQuantidade prints five decimals, which keeps that value
            // visible.
            itemNFE.Quantidade = (item.Quantidade > 0M ? item.Quantidade : QUANTIDADE_NAO_ZERO);
            itemNFE.Unidade = item.UnidadeCompra.Codigo;
            itemNFE.ValorBaseCalculoICMS = item.BaseCalculoICMS;
            itemNFE.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            itemNFE.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            itemNFE.ValorCOFINS = item.ValorCOFINS;
            itemNFE.ValorDesconto = item.ValorRateadoDesconto;
            itemNFE.ValorICMS = item.ValorICMS;
            itemNFE.ValorPIS = item.ValorPIS;
            itemNFE.ValorTotalItem = item.ValorTotal;
            // A missing IPI situation or legal framework yields an empty code instead of a null
            // dereference, so items without IPI data still wrap.
            itemNFE.CST_IPI = (item.SituacaoTributariaIPI != null ? item.SituacaoTributariaIPI.Codigo : string.Empty);
            itemNFE.CodigoEnquadramentoIPI = (item.EnquadramentoLegalIPI != null ? item.EnquadramentoLegalIPI.Codigo : string.Empty);
            // The IPI base is the item total, but ItemValorBaseCalculoIPI prints it only when the
            // item's IPI value is above zero.
            itemNFE.ValorBaseCalculoIPI = item.ValorTotal;
            itemNFE.AliquotaIPI = item.AliquotaIPI;
            itemNFE.ValorIPI = item.ValorIPI;
            // Without a CFOP on the item, CFOp and TipoCFOp keep whatever ItemDocumentoFiscal was
            // constructed with, and ItemOrigemCredito then yields "0".
            if (item.CFOPItem != null)
            {
                itemNFE.CFOp = item.CFOPItem.Codigo;
                itemNFE.TipoCFOp = item.CFOPItem.Tipo;
            }
            // Natureza precedence is: the item's own NaturezaBCPisCofins, then a non-null,
            // non-empty fixed natureza from the caller, then DeterminarNaturezaBaseCalculoCredito
            // with the item's CFOP, note number and company code. The chosen value also feeds the
            // description and both credit registrations below.
            if (item.NaturezaBCPisCofins != null)
            {
                itemNFE.NaturezaBaseCalculo = item.NaturezaBCPisCofins.Codigo;
            }
            else
            {
                itemNFE.NaturezaBaseCalculo = (naturezaBaseCalculoFixa != null && naturezaBaseCalculoFixa != string.Empty ?
                    naturezaBaseCalculoFixa :
                    DeterminarNaturezaBaseCalculoCredito(item.CFOPItem, item.NFEItem.Numero, item.NFEItem.EmpresaNota.Codigo));
            }
            // Product codes are copied as they stand; service items go through
            // FormatarCodigoServico instead.
            if (item.MaterialItem != null)
            {
                itemNFE.CodigoItem = item.MaterialItem.Codigo;
            }
            // Product and unit are registered under the EmpresaEmQuestao code, not under the
            // note's own company.
            if (registrarProduto)
            {
                Builder.Bloco0.R0001.RegistrarProdutoServico(EmpresaEmQuestao.Codigo, WrapMaterial(item));
                Builder.Bloco0.R0001.RegistrarUnidade(EmpresaEmQuestao.Codigo, WrapUnidade(item.UnidadeCompra));
            }
            // The account is read as a raw property id rather than a loaded reference. A Conta is
            // loaded only when the id is non-null, and its structure code and AutoId are copied to
            // the item; without an account both fields keep their defaults.
            object contaContabilAutoId =
                item.GetSProperty(ItemNFEProduto.ContaContabil_Name);
            if (contaContabilAutoId != null)
            {
                Conta contaContabil = new Conta(this.brabevexPb);
                contaContabil.Load(contaContabilAutoId);
                itemNFE.CodigoContaContabil = contaContabil.Estrutura;
                itemNFE.IdContaContabil = contaContabil.AutoId;
                // The account is copied to the item even when registration is off, so
                // ItemContaContabil stays filled for callers that register accounts themselves.
                if (registrarContaContabil)
                {
                    Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(contaContabil));
                }
            }
            // Base and rate come from the entity item, while natureza and CST come from the mapped
            // item; the origin label is "NFE: " followed by the note number, and the note's
            // company code is passed last.
            Builder.BlocoM.M001.RegistrarCreditoPIS(itemNFE.NaturezaBaseCalculo,
                                                    itemNFE.CST_PIS,
                                                    item.BaseCalculoPIS,
                                                    item.AliquotaPIS,
                                                    DeterminarDescricaoCredito(itemNFE.NaturezaBaseCalculo),
                                                    "NFE: " + item.NFEItem.Numero,
                                                    item.NFEItem.EmpresaNota.Codigo);
            // Same registration for COFINS, using the COFINS CST, base and rate with the same
            // natureza, description and origin.
            Builder.BlocoM.M001.RegistrarCreditoCOFINS(itemNFE.NaturezaBaseCalculo,
                                                       itemNFE.CST_COFINS,
                                                       item.BaseCalculoCOFINS,
                                                       item.AliquotaCOFINS,
                                                       DeterminarDescricaoCredito(itemNFE.NaturezaBaseCalculo),
                                                       "NFE: " + item.NFEItem.Numero,
                                                       item.NFEItem.EmpresaNota.Codigo);
            return itemNFE;
        }
        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEServico item)
        {
            // Shortest entry-service overload; through the chain it registers the service, its
            // unit and the account, with no fixed natureza.
            return Wrap(item, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEServico item,
                                           string naturezaBaseCalculoFixa)
        {
            // The fixed natureza applies only when the service item has no NaturezaBCPisCofins.
            return Wrap(item, naturezaBaseCalculoFixa, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="registrarServico">Indica se o serviço será registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEServico item,
                                           bool registrarServico)
        {
            // Null fixed natureza leaves the choice to the item's own natureza or to
            // DeterminarNaturezaBaseCalculoCredito.
            return Wrap(item, null, registrarServico);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <param name="registrarServico">Indica se o serviço será registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEServico item,
                                           string naturezaBaseCalculoFixa,
                                           bool registrarServico)
        {
            // Account registration defaults to true.
            return Wrap(item, naturezaBaseCalculoFixa, registrarServico, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFEServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="naturezaBaseCalculoFixa">Código da natureza da base de cálculo do
        /// crédito (conjunto fixado em 08/11/2007).</param>
        /// <param name="registrarServico">Indica se o serviço será registrado.</param>
        /// <param name="registrarContaContabil">Indica se a conta contábil será registrada.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFEServico item,
                                           string naturezaBaseCalculoFixa,
                                           bool registrarServico,
                                           bool registrarContaContabil)
        {
            // Maps a service item of an entry note into an ItemDocumentoFiscal built with false.
            // Unlike the product version it sets no ICMS or IPI values, and it also fills
            // OrigemCredito and NaturezaFrete. SituacaoTributaria*, UnidadeItem and NFSItem with
            // its EmpresaNota must be set, because they are read without checks.
            ItemDocumentoFiscal itemNFE = new ItemDocumentoFiscal(false);
            itemNFE.AliquotaCOFINS = item.AliquotaCOFINS;
            itemNFE.AliquotaPIS = item.AliquotaPIS;
            itemNFE.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            // A three-character code is used as is; a shorter one gets a leading "0", so "41"
            // becomes "041".
            if (item.SituacaoTributariaB.Codigo.Length == 3) itemNFE.CST_ICMS = item.SituacaoTributariaB.Codigo;
            else itemNFE.CST_ICMS = "0" + item.SituacaoTributariaB.Codigo;
            itemNFE.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            itemNFE.Descricao = item.DescricaoServico;
            // OrigemCredito is "1" when the CFOP type is "X" and "0" otherwise; with no CFOP it is
            // left unset. ItemOrigemCredito recomputes the same rule from TipoCFOp when the field
            // is read.
            if (item.CFOP != null) itemNFE.OrigemCredito = (item.CFOP.Tipo == "X" ? "1" : "0");
            // NaturezaFrete is copied only when present; when it is missing, ItemNaturezaFrete
            // later prints "2".
            if (item.NaturezaFreteItem != null) itemNFE.NaturezaFrete = item.NaturezaFreteItem.Codigo;
            itemNFE.Quantidade = (item.Quantidade > 0M ? item.Quantidade : QUANTIDADE_NAO_ZERO);
            itemNFE.Unidade = item.UnidadeItem.Codigo;
            itemNFE.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            itemNFE.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            itemNFE.ValorCOFINS = item.ValorCOFINS;
            itemNFE.ValorDesconto = item.ValorRateadoDesconto;
            itemNFE.ValorPIS = item.ValorPIS;
            itemNFE.ValorTotalItem = item.ValorTotal;
            if (item.CFOP != null)
            {
                itemNFE.CFOp = item.CFOP.Codigo;
                itemNFE.TipoCFOp = item.CFOP.Tipo;
            }
            if (item.NaturezaBCPisCofins != null)
            {
                itemNFE.NaturezaBaseCalculo = item.NaturezaBCPisCofins.Codigo;
            }
            else
            {
                // Same natureza precedence as the product version, except that the note number and
                // company are taken from NFSItem.
                itemNFE.NaturezaBaseCalculo = (naturezaBaseCalculoFixa != null && naturezaBaseCalculoFixa != string.Empty ?
                    naturezaBaseCalculoFixa :
                    DeterminarNaturezaBaseCalculoCredito(item.CFOP, item.NFSItem.Numero, item.NFSItem.EmpresaNota.Codigo));
            }
            if (item.ServicoItem != null)
            {
                // Service codes pass through FormatarCodigoServico before being stored, so
                // ItemCodigo returns the formatted form.
                itemNFE.CodigoItem = FormatarCodigoServico(item.ServicoItem.Codigo);
            }
            // Service and unit are registered under EmpresaEmQuestao, using WrapServico and the
            // item's own unit.
            if (registrarServico)
            {
                Builder.Bloco0.R0001.RegistrarProdutoServico(EmpresaEmQuestao.Codigo, WrapServico(item));
                Builder.Bloco0.R0001.RegistrarUnidade(EmpresaEmQuestao.Codigo, WrapUnidade(item.UnidadeItem));
            }
            // Here the account is already a loaded reference, so no separate Conta load is needed.
            if (item.ContaContabil != null)
            {
                itemNFE.CodigoContaContabil = item.ContaContabil.Estrutura;
                itemNFE.IdContaContabil = item.ContaContabil.AutoId;
                if (registrarContaContabil)
                {
                    Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
                }
            }
            // Credit registration runs unconditionally, with the origin label built from "NFE: "
            // and NFSItem's number.
            Builder.BlocoM.M001.RegistrarCreditoPIS(itemNFE.NaturezaBaseCalculo,
                                                    itemNFE.CST_PIS,
                                                    item.BaseCalculoPIS,
                                                    item.AliquotaPIS,
                                                    DeterminarDescricaoCredito(itemNFE.NaturezaBaseCalculo),
                                                    "NFE: " + item.NFSItem.Numero,
                                                    item.NFSItem.EmpresaNota.Codigo);
            // COFINS counterpart of the PIS credit above.
            Builder.BlocoM.M001.RegistrarCreditoCOFINS(itemNFE.NaturezaBaseCalculo,
                                                       itemNFE.CST_COFINS,
                                                       item.BaseCalculoCOFINS,
                                                       item.AliquotaCOFINS,
                                                       DeterminarDescricaoCredito(itemNFE.NaturezaBaseCalculo),
                                                       "NFE: " + item.NFSItem.Numero,
                                                       item.NFSItem.EmpresaNota.Codigo);
            return itemNFE;
        }
        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSProduto item)
        {
            // Shortest exit-product overload; the chain turns on product registration,
            // contribution registration and account registration.
            return Wrap(item, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="registrarProduto">Indica se o produto deverá ser registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSProduto item,
                                           bool registrarProduto)
        {
            // Contribution and account registration default to true.
            return Wrap(item, registrarProduto, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="registrarProduto">Indica se o produto deverá ser registrado.</param>
        /// <param name="registrarContribuicaoPisCofins">Indica se a contribuição de pis e cofins
        /// deverá ser registrada.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSProduto item,
                                           bool registrarProduto,
                                           bool registrarContribuicaoPisCofins)
        {
            // Account registration defaults to true.
            return Wrap(item, registrarProduto, registrarContribuicaoPisCofins, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSProduto"/>.
        /// </summary>
        /// <param name="item">Item de NFE de produto com dados necessários para
        /// a construção do item de NFE.</param>
        /// <param name="registrarProduto">Indica se o produto deverá ser registrado.</param>
        /// <param name="registrarContribuicaoPisCofins">Indica se a contribuição de pis e cofins
        /// deverá ser registrada.</param>
        /// <param name="registrarContaContabil">Indica se a conta contábil será registrada.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSProduto item,
                                           bool registrarProduto,
                                           bool registrarContribuicaoPisCofins,
                                           bool registrarContaContabil)
        {
            // Maps a product item of an exit note. It shares most of the entry-product mapping but
            // uses UnidadeItem and sets no natureza, and instead of credits it can register
            // contributions in M200 and M600 and exempt revenue through BlocoM. The key identifies
            // the note in the contribution registers; note 123 gives "Produto em NFS 123".
            string chaveDocumentoFracionado = "Produto em NFS " + item.NFSItem.Numero;
            ItemDocumentoFiscal itemNFE = new ItemDocumentoFiscal(true);
            itemNFE.AliquotaICMS = item.AliquotaICMS;
            itemNFE.AliquotaCOFINS = item.AliquotaCOFINS;
            itemNFE.AliquotaPIS = item.AliquotaPIS;
            itemNFE.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            // Same CST ICMS rule as the entry product: three characters from ItemB taken whole,
            // otherwise ItemA joined with ItemB.
            if (item.SituacaoTributariaItemB.Codigo.Length == 3) itemNFE.CST_ICMS = item.SituacaoTributariaItemB.Codigo;
            else itemNFE.CST_ICMS = item.SituacaoTributariaItemA.Codigo + item.SituacaoTributariaItemB.Codigo;
            itemNFE.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            itemNFE.Descricao = item.DescricaoMaterial;
            itemNFE.Quantidade = (item.Quantidade > 0M ? item.Quantidade : QUANTIDADE_NAO_ZERO);
            itemNFE.Unidade = item.UnidadeItem.Codigo;
            itemNFE.ValorBaseCalculoICMS = item.BaseCalculoICMS;
            itemNFE.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            itemNFE.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            itemNFE.ValorCOFINS = item.ValorCOFINS;
            // The discount adds the commercial discount and the relieved ICMS; 10.00 plus 5.00
            // gives 15.00.
            itemNFE.ValorDesconto = item.ValorDescontoComercial + item.ValorICMSDesonerado;
            itemNFE.ValorICMS = item.ValorICMS;
            itemNFE.ValorPIS = item.ValorPIS;
            itemNFE.ValorTotalItem = item.ValorTotal;
            itemNFE.CST_IPI = (item.SituacaoTributariaIPI != null ? item.SituacaoTributariaIPI.Codigo : string.Empty);
            itemNFE.CodigoEnquadramentoIPI = (item.EnquadramentoLegalIPI != null ? item.EnquadramentoLegalIPI.Codigo : string.Empty);
            itemNFE.ValorBaseCalculoIPI = item.ValorTotal;
            itemNFE.AliquotaIPI = item.AliquotaIPI;
            itemNFE.ValorIPI = item.ValorIPI;
            if (item.CFOPItem != null)
            {
                itemNFE.CFOp = item.CFOPItem.Codigo;
                itemNFE.TipoCFOp = item.CFOPItem.Tipo;
            }
            if (item.MaterialItem != null)
            {
                itemNFE.CodigoItem = item.MaterialItem.Codigo;
            }
            // Unit registration uses UnidadeItem here, where the entry-product version uses
            // UnidadeCompra.
            if (registrarProduto)
            {
                Builder.Bloco0.R0001.RegistrarProdutoServico(EmpresaEmQuestao.Codigo, WrapMaterial(item));
                Builder.Bloco0.R0001.RegistrarUnidade(EmpresaEmQuestao.Codigo, WrapUnidade(item.UnidadeItem));
            }
            if (item.ContaContabil != null)
            {
                itemNFE.CodigoContaContabil = item.ContaContabil.Estrutura;
                itemNFE.IdContaContabil = item.ContaContabil.AutoId;
                if (registrarContaContabil) Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            // Contributions are registered only when asked. Each call receives the CST, the base,
            // the item total as a second value, the rate, the note key, an empty string and false.
            if (registrarContribuicaoPisCofins)
            {
                Builder.BlocoM.M001.M200.RegistrarContribuicaoPIS(item.SituacaoTributariaPIS.Codigo,
                                                                  item.BaseCalculoPIS,
                                                                  item.ValorTotal,
                                                                  item.AliquotaPIS,
                                                                  chaveDocumentoFracionado,
                                                                  string.Empty,
                                                                  false);
                Builder.BlocoM.M001.M600.RegistrarContribuicaoCOFINS(item.SituacaoTributariaCOFINS.Codigo,
                                                                     item.BaseCalculoCOFINS,
                                                                     item.ValorTotal,
                                                                     item.AliquotaCOFINS,
                                                                     chaveDocumentoFracionado,
                                                                     string.Empty,
                                                                     false);
            }
            // Whether exempt revenue applies is decided by the PIS CST and rate alone through
            // RegistroM400.InteressaMe. When it does, both the PIS and the COFINS revenues are
            // registered with the item total and account code, and a null NaturezaReceitaST passes
            // null code and description.
            if (RegistroM400.InteressaMe(item.SituacaoTributariaPIS.Codigo, item.AliquotaPIS))
            {
                Builder.BlocoM.M001.RegistrarReceitaIsentaPIS(item.SituacaoTributariaPIS.Codigo,
                                                              (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Codigo : null),
                                                              item.ValorTotal,
                                                              itemNFE.CodigoContaContabil,
                                                              (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Descricao : null));
                Builder.BlocoM.M001.RegistrarReceitaIsentaCOFINS(item.SituacaoTributariaCOFINS.Codigo,
                                                                 (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Codigo : null),
                                                                 item.ValorTotal,
                                                                 itemNFE.CodigoContaContabil,
                                                                 (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Descricao : null));
            }
            return itemNFE;
        }
        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSServico item)
        {
            // Shortest exit-service overload; it registers the service, unit and account.
            return Wrap(item, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="registrarServico">Indica se o serviço deverá ser registrado.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSServico item,
                                           bool registrarServico)
        {
            // Account registration defaults to true.
            return Wrap(item, registrarServico, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="ItemNFSServico"/>.
        /// </summary>
        /// <param name="item">Item de NFE de serviço com dados necessários para a
        /// construção do item de NFE.</param>
        /// <param name="registrarServico">Indica se o serviço deverá ser registrado.</param>
        /// <param name="registrarContaContabil">Indica se a conta contábil será registrada.</param>
        /// <returns>Item de NFE.</returns>
        protected ItemDocumentoFiscal Wrap(ItemNFSServico item,
                                           bool registrarServico,
                                           bool registrarContaContabil)
        {
            // Maps a service item of an exit note. Unlike the exit-product version, the
            // contributions are always registered, and the PIS and COFINS exempt revenues are
            // tested separately, each with its own CST and rate. Note 45 gives the key "Serviço em
            // NFS 45".
            string chaveDocumentoFracionado = "Serviço em NFS " + item.NFSItem.Numero;
            ItemDocumentoFiscal itemNFE = new ItemDocumentoFiscal(false);
            itemNFE.AliquotaCOFINS = item.AliquotaCOFINS;
            itemNFE.AliquotaPIS = item.AliquotaPIS;
            itemNFE.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            // Same padding rule as the entry service: a three-character code is kept, a shorter
            // one gets a leading "0".
            if (item.SituacaoTributariaB.Codigo.Length == 3) itemNFE.CST_ICMS = item.SituacaoTributariaB.Codigo;
            else itemNFE.CST_ICMS = "0" + item.SituacaoTributariaB.Codigo;
            itemNFE.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            // ServicoItem must be set: its description is read here without the null check that
            // guards the code below.
            itemNFE.Descricao = item.ServicoItem.Descricao;
            itemNFE.Quantidade = (item.Quantidade > 0M ? item.Quantidade : QUANTIDADE_NAO_ZERO);
            itemNFE.Unidade = item.UnidadeItem.Codigo;
            itemNFE.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            itemNFE.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            itemNFE.ValorCOFINS = item.ValorCOFINS;
            // The discount is the item's own ValorDesconto, without the ICMS relief that the
            // exit-product version adds.
            itemNFE.ValorDesconto = item.ValorDesconto;
            itemNFE.ValorPIS = item.ValorPIS;
            itemNFE.ValorTotalItem = item.ValorTotal;
            if (item.CFOP != null)
            {
                itemNFE.CFOp = item.CFOP.Codigo;
                itemNFE.TipoCFOp = item.CFOP.Tipo;
            }
            if (item.ServicoItem != null)
            {
                itemNFE.CodigoItem = FormatarCodigoServico(item.ServicoItem.Codigo);
            }
            if (registrarServico)
            {
                Builder.Bloco0.R0001.RegistrarProdutoServico(EmpresaEmQuestao.Codigo, WrapServico(item));
                Builder.Bloco0.R0001.RegistrarUnidade(EmpresaEmQuestao.Codigo, WrapUnidade(item.UnidadeItem));
            }
            if (item.ContaContabil != null)
            {
                itemNFE.CodigoContaContabil = item.ContaContabil.Estrutura;
                itemNFE.IdContaContabil = item.ContaContabil.AutoId;
                if (registrarContaContabil) Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            // Contributions are registered for every exit service item, with the same argument
            // layout as the exit product.
            Builder.BlocoM.M001.M200.RegistrarContribuicaoPIS(item.SituacaoTributariaPIS.Codigo,
                                                              item.BaseCalculoPIS,
                                                              item.ValorTotal,
                                                              item.AliquotaPIS,
                                                              chaveDocumentoFracionado,
                                                              string.Empty,
                                                              false);
            Builder.BlocoM.M001.M600.RegistrarContribuicaoCOFINS(item.SituacaoTributariaCOFINS.Codigo,
                                                                 item.BaseCalculoCOFINS,
                                                                 item.ValorTotal,
                                                                 item.AliquotaCOFINS,
                                                                 chaveDocumentoFracionado,
                                                                 string.Empty,
                                                                 false);
            // The PIS revenue is registered only when the PIS CST and rate qualify.
            if (RegistroM400.InteressaMe(item.SituacaoTributariaPIS.Codigo, item.AliquotaPIS))
            {
                Builder.BlocoM.M001.RegistrarReceitaIsentaPIS(item.SituacaoTributariaPIS.Codigo,
                                                              (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Codigo : null),
                                                              item.ValorTotal,
                                                              itemNFE.CodigoContaContabil,
                                                              (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Descricao : null));
            }
            // The COFINS revenue has its own test, so an item can register one exempt revenue
            // without the other.
            if (RegistroM400.InteressaMe(item.SituacaoTributariaCOFINS.Codigo, item.AliquotaCOFINS))
            {
                Builder.BlocoM.M001.RegistrarReceitaIsentaCOFINS(item.SituacaoTributariaCOFINS.Codigo,
                                                                 (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Codigo : null),
                                                                 item.ValorTotal,
                                                                 itemNFE.CodigoContaContabil,
                                                                 (item.NaturezaReceitaST != null ? item.NaturezaReceitaST.Descricao : null));
            }
            return itemNFE;
        }
        /// <summary>
        /// Wrapper para a classe <see cref="NotaFiscalEntrada"/>.
        /// </summary>
        /// <param name="nfe">NFE com dados necessários para a construção do documento fiscal.</param>
        /// <returns>Documento Fiscal que representa o objeto a ser armazenado na memória.</returns>
        protected DocumentoFiscal Wrap(NotaFiscalEntrada nfe)
        {
            // Registers complementary information by default.
            return Wrap(nfe, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="NotaFiscalEntrada"/>.
        /// </summary>
        /// <param name="nfe">NFE com dados necessários para a construção do documento fiscal.</param>
        /// <param name="registrarInfoComplementar">Indica se a informações complementares devem ser registradas.</param>
        /// <returns>Documento Fiscal que representa o objeto a ser armazenado na memória.</returns>
        protected DocumentoFiscal Wrap(NotaFiscalEntrada nfe,
                                       bool registrarInfoComplementar)
        {
            // Builds an entry document keyed by the note's AutoID with operation "0". CFOPNota
            // with its Agrupamento, EmpresaNota and Fornecedor.PessoaCredor are read without null
            // checks, so they must be present.
            DocumentoFiscal documentoFiscal = new DocumentoFiscal(nfe.AutoID, INDICADOR_TIPO_OPERACAO_ENTRADA);
            documentoFiscal.ChaveNFe = nfe.ChaveAcessoNFe;
            documentoFiscal.CFOp = nfe.CFOPNota.Codigo;
            documentoFiscal.AgrupamentoCFOp = nfe.CFOPNota.Agrupamento.Codigo;
            documentoFiscal.DataEmissao = nfe.DataEmissao;
            documentoFiscal.DataEntradaSaida = nfe.DataRecebimento;
            documentoFiscal.DataExecucaoServico = nfe.DataExecucaoServico;
            documentoFiscal.DataPagamentoCOFINSImportacao = nfe.DataPagamentoCOFINSImportacao;
            documentoFiscal.DataPagamentoPISImportacao = nfe.DataPagamentoPISImportacao;
            documentoFiscal.Empresa = nfe.EmpresaNota.Codigo;
            // TipoNFE "T" gives emitter "1" and any other value "0";
            // DocumentoFiscalIndicadorEmitente reports "1" only on exit documents.
            documentoFiscal.IndicadorEmitente = (nfe.TipoNFE == "T" ? "1" : "0");
            // This may run an installment query for the note's payment condition; see
            // DeterminarTipoPagamento.
            documentoFiscal.IndicadorTipoPagamento = DeterminarTipoPagamento(nfe.CondicaoPagamentoNota);
            documentoFiscal.LocalExecucaoServico = nfe.LocalExecucaoServico;
            documentoFiscal.Numero = nfe.Numero.ToString();
            // The participant key is the creditor person's AutoId as text, the same person later
            // handed to RegistrarParticipante, so the two stay linked.
            documentoFiscal.Participante = nfe.Fornecedor.PessoaCredor.AutoId.ToString();
            documentoFiscal.Serie = nfe.Serie;
            documentoFiscal.Situacao = nfe.SituacaoFiscal;
            documentoFiscal.ValorBaseCalculoICMS = nfe.BaseCalculoICMS;
            documentoFiscal.ValorBaseCalculoPIS = nfe.BaseCalculoPIS;
            documentoFiscal.ValorBaseCalculoPISImportacao = nfe.BaseCalculoPISImportacao;
            documentoFiscal.ValorBaseCalculoCOFINS = nfe.BaseCalculoCofins;
            documentoFiscal.ValorBaseCalculoCOFINSImportacao = nfe.BaseCalculoCOFINSImportacao;
            documentoFiscal.ValorCOFINS = nfe.ValorCofins;
            documentoFiscal.ValorCOFINSImportacao = nfe.ValorPagoCOFINSImportacao;
            documentoFiscal.ValorDesconto = nfe.Desconto;
            documentoFiscal.ValorICMS = nfe.ValorICMS;
            documentoFiscal.ValorOutrasDespesasAcessorias = nfe.Despesas;
            documentoFiscal.ValorPIS = nfe.ValorPIS;
            documentoFiscal.ValorPISImportacao = nfe.ValorPagoPISImportacao;
            documentoFiscal.ValorSeguro = nfe.ValorSeguro;
            // Goods and services value not covered by the ICMS base. Example: products 1000.00
            // plus services 200.00 minus an ICMS base of 800.00 gives 400.00; the result turns
            // negative when the ICMS base exceeds products plus services.
            documentoFiscal.ValorServicoNaoTributado = nfe.ValorProdutos + nfe.ValorServicos - nfe.BaseCalculoICMS;
            // The document total includes retained taxes: a note total of 1000.00 with 50.00
            // retained gives 1050.00.
            documentoFiscal.ValorTotal = nfe.ValorTotal + nfe.TotalImpostosRetidos;
            documentoFiscal.ValorISSQN = nfe.ValorISS;
            documentoFiscal.ValorIPI = nfe.ValorIPI;
            // Modelo must be set before the next two calls, since both read it; without a model
            // document the field keeps the DocumentoFiscal default.
            if (nfe.ModeloDocumento != null) documentoFiscal.Modelo = nfe.ModeloDocumento.Codigo;
            documentoFiscal.Finalidade = WrapFinalidadeEmissao2TipoCTe(documentoFiscal.Modelo, nfe.FinalidadeEmissao);
            // The frete indicator depends on the model, the responsible party and the CFOP
            // grouping set above, and on the apuração period; see WrapIndicadorFrete.
            documentoFiscal.IndicadorTipoFrete = WrapIndicadorFrete(documentoFiscal.Modelo, nfe.ResponsavelFrete, documentoFiscal.AgrupamentoCFOp);
            documentoFiscal.ValorFrete = nfe.ValorFrete;

            // Retained PIS is the sum of the note's tax rows whose tax is ConfigNF.PIS; two rows
            // of 6.50 and 3.50 add 10.00, and with no rows nothing is added.
            ImpostosNFE impostos = new ImpostosNFE(this.brabevexPb);
            impostos.FilterByNFEOrigem(nfe);
            impostos.FilterByImpostoNota(ConfigNF.PIS);
            impostos.LoadSet();
            foreach (ImpostoNFE imposto in impostos)
            {
                documentoFiscal.ValorPISRetidoFonte += imposto.Valor;
            }

            // Retained COFINS is summed the same way, filtered by ConfigNF.COFINS.
            ImpostosNFE impostosCofins = new ImpostosNFE(this.brabevexPb);
            impostosCofins.FilterByNFEOrigem(nfe);
            impostosCofins.FilterByImpostoNota(ConfigNF.COFINS);
            impostosCofins.LoadSet();
            foreach (ImpostoNFE imposto in impostosCofins)
            {
                documentoFiscal.ValorCOFINSRetidoFonte += imposto.Valor;
            }

            // The participant is registered for every entry note; unlike the exit-note Wrap, there
            // is no flag to skip it.
            Builder.Bloco0.R0001.RegistrarParticipante(EmpresaEmQuestao.Codigo, WrapParticipante(nfe.Fornecedor.PessoaCredor));
            // Complementary information is registered only when asked, when the observation is
            // non-null and when ObterSubstring over its full length gives a non-empty string. The
            // Codigo of the returned record links the document to it.
            if (registrarInfoComplementar && nfe.Observacao != null && ObterSubstring(nfe.Observacao, nfe.Observacao.Length).Length > 0)
            {
                documentoFiscal.CodigoInformacaoComplementar = Builder.Bloco0.R0001.RegistrarInformacaoComplementar(EmpresaEmQuestao.Codigo,
                                                                                                                    nfe.AutoID,
                                                                                                                    INDICADOR_TIPO_OPERACAO_ENTRADA,
                                                                                                                    nfe.Observacao).Codigo;
            }
            return documentoFiscal;
        }
        /// <summary>
        /// Wrapper para a classe <see cref="NotaFiscalSaida"/>.
        /// </summary>
        /// <param name="nfs">NFE com dados necessários para a construção do documento fiscal.</param>
        /// <returns>Documento Fiscal que representa o objeto a ser armazenado na memória.</returns>
        protected DocumentoFiscal Wrap(NotaFiscalSaida nfs)
        {
            // Registers complementary information and the participant by default.
            return Wrap(nfs, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="NotaFiscalSaida"/>.
        /// </summary>
        /// <param name="nfs">NFE com dados necessários para a construção do documento fiscal.</param>
        /// <param name="registrarInfoComplementar">Indica se a informações complementares devem ser registradas.</param>
        /// <returns>Documento Fiscal que representa o objeto a ser armazenado na memória.</returns>
        protected DocumentoFiscal Wrap(NotaFiscalSaida nfs,
                                       bool registrarInfoComplementar)
        {
            // Participant registration defaults to true.
            return Wrap(nfs, registrarInfoComplementar, true);
        }

        /// <summary>
        /// Wrapper para a classe <see cref="NotaFiscalSaida"/>.
        /// </summary>
        /// <param name="nfs">NFE com dados necessários para a construção do documento fiscal.</param>
        /// <param name="registrarInfoComplementar">Indica se a informações complementares devem ser registradas.</param>
        /// <param name="registrarParticipante">Indica se o participante será registrado.</param>
        /// <returns>Documento Fiscal que representa o objeto a ser armazenado na memória.</returns>
        protected DocumentoFiscal Wrap(NotaFiscalSaida nfs,
                                       bool registrarInfoComplementar,
                                       bool registrarParticipante)
        {
            // Builds an exit document keyed by the note's AutoId with operation "1". The identity
            // fields set before the cancel check are filled for every note, canceled or not.
            DocumentoFiscal documentoFiscal = new DocumentoFiscal(nfs.AutoId, INDICADOR_TIPO_OPERACAO_SAIDA);
            documentoFiscal.CFOp = nfs.CfopNota.Codigo;
            documentoFiscal.ChaveNFe = nfs.ChaveAcessoNFe;
            documentoFiscal.Empresa = nfs.EmpresaNota.Codigo;
            // Exit documents always get emitter "0".
            documentoFiscal.IndicadorEmitente = "0";
            documentoFiscal.Numero = nfs.Numero.ToString();
            // A missing series yields an empty string, which DocumentoFiscalSerie accepts without
            // a message.
            documentoFiscal.Serie = (nfs.Serie != null ? nfs.Serie.Serie : string.Empty);
            documentoFiscal.Situacao = nfs.SituacaoFiscal;
            if (nfs.ModeloDocumento != null) documentoFiscal.Modelo = nfs.ModeloDocumento.Codigo;
            documentoFiscal.Finalidade = WrapFinalidadeEmissao2TipoCTe(documentoFiscal.Modelo, nfs.FinalidadeEmissao);
            // Canceled notes keep only the identity fields. Dates, values, payment type,
            // participant and retained taxes are skipped, and nothing is registered in Bloco0 for
            // them.
            if (!nfs.Cancelada)
            {
                documentoFiscal.DataEmissao = nfs.DataEmissao;
                // For exit notes the exit date is the emission date.
                documentoFiscal.DataEntradaSaida = nfs.DataEmissao;
                documentoFiscal.DataExecucaoServico = nfs.DataExecucaoServico;
                documentoFiscal.IndicadorTipoPagamento = DeterminarTipoPagamento(nfs.CondicaoPagamentoNota);
                documentoFiscal.InformacaoComplementar = nfs.Observacoes;
                documentoFiscal.Participante = nfs.ClienteNota.PessoaCliente.AutoId.ToString();
                documentoFiscal.ValorBaseCalculoICMS = nfs.BaseCalculoICMS;
                documentoFiscal.ValorBaseCalculoCOFINS = nfs.BaseCalculoCOFINS;
                documentoFiscal.ValorBaseCalculoPIS = nfs.BaseCalculoPIS;
                documentoFiscal.ValorCOFINS = nfs.ValorTotalCOFINS;
                // The discount adds the commercial discount total and the ICMS relief total, as
                // the exit-product item Wrap does per item.
                documentoFiscal.ValorDesconto = nfs.ValorTotalDescontoComercial + nfs.ValorTotalICMSDesoneracao;
                documentoFiscal.ValorICMS = nfs.ValorTotalICMS;
                documentoFiscal.ValorISSQN = nfs.ValorTotalISS;
                documentoFiscal.ValorPIS = nfs.ValorTotalPIS;
                documentoFiscal.ValorSeguro = nfs.ValorSeguro;
                // Only services are counted here: services of 500.00 with an ICMS base of 0 give
                // 500.00.
                documentoFiscal.ValorServicoNaoTributado = nfs.ValorTotalServicos - nfs.BaseCalculoICMS;
                documentoFiscal.IndicadorTipoFrete = WrapIndicadorFrete(documentoFiscal.Modelo, nfs.ResponsavelFrete, documentoFiscal.AgrupamentoCFOp);
                documentoFiscal.ValorFrete = nfs.ValorFrete;
                documentoFiscal.ValorIPI = nfs.ValorTotalIPI;
                // Every tax row adds to the retained total that goes into ValorTotal, while only
                // rows whose ImpostoNota matches the configured PIS or COFINS AutoId also add to
                // retained PIS or COFINS.
                decimal valorImpostosRetidos = 0;
                ImpostosNFS impostos = new ImpostosNFS(this.brabevexPb);
                impostos.FilterByNFSOrigem(nfs);
                impostos.LoadSet();
                foreach (ImpostoNFS imposto in impostos)
                {
                    int impostoNota = UtilidadesGn.LerInt(imposto.BrabevexObjectRow, ImpostoNFS.ImpostoNota_Name);
                    valorImpostosRetidos += imposto.Valor;
                    // The configuration check sits inside the loop, so it fires only when the note
                    // has at least one tax row. It records the message on the thread's exception
                    // and then throws with its full description, which aborts this wrap.
                    if (ConfigNF.PIS == null || ConfigNF.COFINS == null)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 2, "Os impostos retidos referentes a PIS e COFINS devem ser identificados na configuração de notas fiscais.");
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }
                    if (impostoNota == ConfigNF.PIS.AutoId) documentoFiscal.ValorPISRetidoFonte += imposto.Valor;
                    if (impostoNota == ConfigNF.COFINS.AutoId) documentoFiscal.ValorCOFINSRetidoFonte += imposto.Valor;
                }
                // Example: a note total of 2000.00 with tax rows of 30.00 and 10.00 gives 2040.00.
                documentoFiscal.ValorTotal = nfs.ValorTotalNota + valorImpostosRetidos;
                // The participant is the client's person, registered under EmpresaEmQuestao when
                // the flag allows.
                if (registrarParticipante) Builder.Bloco0.R0001.RegistrarParticipante(EmpresaEmQuestao.Codigo, WrapParticipante(nfs.ClienteNota.PessoaCliente));
                // Same complementary-information rule as the entry note, with Observacoes and
                // operation "1".
                if (registrarInfoComplementar &&
                    nfs.Observacoes != null &&
                    ObterSubstring(nfs.Observacoes, nfs.Observacoes.Length).Length > 0)
                {
                    documentoFiscal.CodigoInformacaoComplementar = Builder.Bloco0.R0001.RegistrarInformacaoComplementar(EmpresaEmQuestao.Codigo,
                                                                                                                        nfs.AutoId,
                                                                                                                        INDICADOR_TIPO_OPERACAO_SAIDA,
                                                                                                                        nfs.Observacoes).Codigo;
                }
            }
            return documentoFiscal;
        }

        /// <summary>
        /// Wrap de viabilização de operações para a enumeração 
        /// <see cref="PelsaZa.SGE.Entidade.NotaFiscal.IndicacaoResponsabilidadeFrete"/>.
        /// </summary>
        /// <param name="responsavelFrete">Responsável pelo frete.</param>
        /// <returns>Indicador de frete correspondente para o SPED.</returns>
        protected string WrapIndicadorFrete(string modelo, string responsavelFrete, string agrupamentoCFOp)
        {
            // Starts from the stored code, so periods past both cutoffs pass it through unchanged.
            string indicadorTipoFrete = responsavelFrete;
            bool interessaParaC100 = GeradorSpedPisCofinsBlocoC.InteressaParaC100(modelo, agrupamentoCFOp);
            // Remapping applies when the period starts before the earlier cutoff, or before the
            // later cutoff for a model and CFOP grouping that
            // GeradorSpedPisCofinsBlocoC.InteressaParaC100 does not accept.
            if (Builder.PeriodoApuracao.DataInicial < new System.DateTime(2012, 1, 1) ||
                (Builder.PeriodoApuracao.DataInicial < new System.DateTime(2012, 7, 1) &&
                 !interessaParaC100))
            {
                // Older periods map the code as follows: "1" or "4" become "2", "0" or "3" become
                // "1", "2" (third party) becomes "0", and anything else, including null, becomes "9".
                if (responsavelFrete == "1" || responsavelFrete == "4") indicadorTipoFrete = "2";
                else if (responsavelFrete == "0" || responsavelFrete == "3") indicadorTipoFrete = "1";
                else if (responsavelFrete == "2") indicadorTipoFrete = "0";
                else indicadorTipoFrete = "9";
            }
            return indicadorTipoFrete;
        }

        /// <summary>
        /// Wrap de viabilização de operações para a camada de SPED Piscofins para documentos
        /// CTe e NFCTe.
        /// </summary>
        /// <param name="modelo">Modelo utilizado pela Nota Fiscal.</param>
        /// <param name="finalidade">Finalidade da emissão do CTe.</param>
        /// <returns>Tipo de CTe correspondente à finalidade.</returns>
        protected string WrapFinalidadeEmissao2TipoCTe(string modelo, short finalidade)
        {
            // Models other than the CTe constant, and finalidades outside the four cases, return
            // an empty string.
            string tipoCTe = string.Empty;

            if (modelo == _57_CONHECIMENTO_TRANSPORTE_ELETRONICO)
            {
                // Example: a model "57" document with finalidade COMPLEMENTO gives "2", and one
                // with SUBSTITUIcaO gives "3".
                switch (finalidade)
                {
                    case (int)DocumentoFiscal.FinalidadeEmissao.COMPLEMENTO:
                        tipoCTe = "2";
                        break;
                    case (int)DocumentoFiscal.FinalidadeEmissao.ANULACAO_VALORES:
                        tipoCTe = "1";
                        break;
                    case (int)DocumentoFiscal.FinalidadeEmissao.NOTA_FISCAL_COMPLEMENTAR:
                        tipoCTe = "0";
                        break;
                    case (int)DocumentoFiscal.FinalidadeEmissao.SUBSTITUIcaO:
                        tipoCTe = "3";
                        break;
                }
            }
            return tipoCTe;
        }

        #endregion

        /// <summary>
        /// Both flags read the current document through the cursor, so a document must be selected
        /// first.
        /// </summary>
        protected bool DocumentoFiscalTemProdutos { get { return DocumentosFiscais[indexDocumentoFiscal].TemProdutos; } }
        protected bool DocumentoFiscalTemServicos { get { return DocumentosFiscais[indexDocumentoFiscal].TemServicos; } }
        /// <summary>
        /// Document cursor; -1 means before the first document, and every DocumentoFiscal* property
        /// indexes with it.
        /// </summary>
        private int indexDocumentoFiscal = -1;
        /// <summary>
        /// Item cursor into the current document's Itens; it starts at 0, and
        /// IrParaPrimeiroItemDocumentoFiscal sets it to -1.
        /// </summary>
        private int indexItem = 0;

        #region Campos Documento Fiscal

        /// <summary>
        /// Filled only by the entry-note Wrap, from the CFOP's Agrupamento.
        /// </summary>
        protected string DocumentoFiscalAgrupamentoCFOp { get { return DocumentosFiscais[indexDocumentoFiscal].AgrupamentoCFOp; } }
        protected string DocumentoFiscalCFOp { get { return DocumentosFiscais[indexDocumentoFiscal].CFOp; } }
        protected string DocumentoFiscalChaveNFe
        {
            get
            {
                string ret = string.Empty;
                // For models "55" and "57" the key is reduced to digits, so "35-12 34" becomes
                // "351234", and a null key becomes empty. A document without a model returns its
                // key as stored, and any other model returns an empty string.
                if (DocumentoFiscalModelo == _55_NOTA_FISCAL_ELETRONICA || DocumentoFiscalModelo == _57_CONHECIMENTO_TRANSPORTE_ELETRONICO)
                {
                    ret = DocumentosFiscais[indexDocumentoFiscal].ChaveNFe;
                    ret = (ret != null ? Regex.Replace(ret, @"[^0-9]", string.Empty) : string.Empty);
                }
                else if (string.IsNullOrEmpty(DocumentoFiscalModelo))
                {
                    ret = DocumentosFiscais[indexDocumentoFiscal].ChaveNFe;
                }
                return ret;
            }
        }
        /// <summary>
        /// A key is returned only for documents without a model; every other model gives an empty
        /// string.
        /// </summary>
        protected string DocumentoFiscalChaveNFSe
        {
            get
            {
                string ret = string.Empty;
                if (string.IsNullOrEmpty(DocumentoFiscalModelo))
                {
                    ret = DocumentosFiscais[indexDocumentoFiscal].ChaveNFe;
                }
                return ret;
            }
        }
        /// <summary>
        /// The stored code is trimmed, so it must be non-null.
        /// </summary>
        protected string DocumentoFiscalCodigoInformacaoComplementar { get { return DocumentosFiscais[indexDocumentoFiscal].CodigoInformacaoComplementar.Trim(); } }
        protected DateTime DocumentoFiscalDataEmissaoRaw { get { return DocumentosFiscais[indexDocumentoFiscal].DataEmissao; } }
        protected string DocumentoFiscalDataEmissao
        {
            get
            {
                // The emission date is blanked when the situation is "02", "03", "04" or "05",
                // except for models "06", "21", "22" and "28", which always get it as ddMMyyyy.
                if (DocumentoFiscalModelo != _06_ENERGIA_ELETRICA &&
                    DocumentoFiscalModelo != _21_SERVICO_COMUNICACAO &&
                    DocumentoFiscalModelo != _22_SERVICO_TELECOMUNICACAO &&
                    DocumentoFiscalModelo != _28_CONSUMO_FORNECIMENTO_GAS &&
                    (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                     DocumentoFiscalSituacao == "03" ||
                     DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                     DocumentoFiscalSituacao == "05"))
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].DataEmissao.ToString("ddMMyyyy");
            }
        }
        protected string DocumentoFiscalDataExecucaoServico
        {
            get
            {
                DateTime dataExecucaoServico = DocumentosFiscais[indexDocumentoFiscal].DataExecucaoServico;
                // DateTime.MinValue marks a missing execution date and prints as an empty string.
                if (dataExecucaoServico > DateTime.MinValue) return DocumentosFiscais[indexDocumentoFiscal].DataExecucaoServico.ToString("ddMMyyyy");
                else return string.Empty;
            }
        }
        protected string DocumentoFiscalDataEntradaSaida
        {
            get
            {
                // Situations "02", "03", "04" and "05" blank this field; the same test blanks most
                // field getters below.
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else
                {
                    DateTime dataEntradaSaida = DocumentosFiscais[indexDocumentoFiscal].DataEntradaSaida;
                    // For entry documents, an entry date earlier than the emission is reported
                    // through AdicionarInfo but is still returned. For exit documents an unset
                    // date (MinValue) prints as empty.
                    if (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA)
                    {
                        if (dataEntradaSaida < DocumentosFiscais[indexDocumentoFiscal].DataEmissao)
                        {
                            AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                          string.Format("{0} {1}",
                                                        (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                        DocumentoFiscalNumero),
                                          DocumentoFiscalEmpresa, string.Empty,
                                          "A data de entrada do documento fiscal está incorreta.");
                        }
                    }
                    else
                    {
                        if (dataEntradaSaida == DateTime.MinValue)
                        {
                            return string.Empty;
                        }
                    }
                    return dataEntradaSaida.ToString("ddMMyyyy");
                }
            }
        }
        protected string DocumentoFiscalEmpresa { get { return DocumentosFiscais[indexDocumentoFiscal].Empresa; } }
        /// <summary>
        /// Import payment dates follow the same blanking rule and are otherwise printed as ddMMyyyy
        /// with no check for an unset date.
        /// </summary>
        protected string DocumentoFiscalDataPagamentoCOFINSImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].DataPagamentoCOFINSImportacao.ToString("ddMMyyyy");
            }
        }
        /// <summary>
        /// PIS counterpart of the COFINS import payment date.
        /// </summary>
        protected string DocumentoFiscalDataPagamentoPISImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].DataPagamentoPISImportacao.ToString("ddMMyyyy");
            }
        }
        /// <summary>
        /// The import fields are passed through ObterSubstring255 before they are returned.
        /// </summary>
        protected string DocumentoFiscalImportacaoDrawback { get { return ObterSubstring255(DocumentosFiscais[indexDocumentoFiscal].ImportacaoDrawback); } }
        protected string DocumentoFiscalImportacaoNumero { get { return ObterSubstring255(DocumentosFiscais[indexDocumentoFiscal].ImportacaoNumeroDocumento); } }
        protected string DocumentoFiscalImportacaoTipo { get { return ObterSubstring255(DocumentosFiscais[indexDocumentoFiscal].ImportacaoTipo); } }
        protected string DocumentoFiscalIndicadorEmitente
        {
            get
            {
                // Emitter "1" on an exit document is reported as incorrect; the value is returned
                // either way.
                string indicadorEmitente = DocumentosFiscais[indexDocumentoFiscal].IndicadorEmitente.Trim();
                if (indicadorEmitente == "1")
                {
                    if (DocumentoFiscalIndicadorOperacao != INDICADOR_TIPO_OPERACAO_ENTRADA)
                    {
                        AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                      string.Format("{0} {1}",
                                                    (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                    DocumentoFiscalNumero),
                                      DocumentoFiscalEmpresa,
                                      string.Empty,
                                      "O indicador do emitente do documento fiscal está incorreto.");
                    }
                }
                return indicadorEmitente;
            }
        }
        /// <summary>
        /// The stored frete indicator comes from WrapIndicadorFrete and is trimmed unless the
        /// situation blanks it.
        /// </summary>
        protected string DocumentoFiscalIndicadorTipoFrete
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].IndicadorTipoFrete.Trim();
            }
        }
        /// <summary>
        /// Trimmed operation code, compared with INDICADOR_TIPO_OPERACAO_ENTRADA in several
        /// getters.
        /// </summary>
        protected string DocumentoFiscalIndicadorOperacao { get { return DocumentosFiscais[indexDocumentoFiscal].IndicadorOperacao.Trim(); } }
        /// <summary>
        /// Trimmed payment indicator produced by DeterminarTipoPagamento.
        /// </summary>
        protected string DocumentoFiscalIndicadorTipoPagamento { get { return DocumentosFiscais[indexDocumentoFiscal].IndicadorTipoPagamento.Trim(); } }
        /// <summary>
        /// Filled from Observacoes only for exit notes that are not canceled, and trimmed, so the
        /// stored value must be non-null.
        /// </summary>
        protected string DocumentoFiscalInformacaoComplementar { get { return DocumentosFiscais[indexDocumentoFiscal].InformacaoComplementar.Trim(); } }
        /// <summary>
        /// The entry-note Wrap copies this from LocalExecucaoServico.
        /// </summary>
        protected string DocumentoFiscalLocalExecucaoServico { get { return DocumentosFiscais[indexDocumentoFiscal].LocalExecucaoServico.Trim(); } }
        protected string DocumentoFiscalModelo { get {
            // Trimmed model code; many getters compare against it, so Modelo must be non-null on
            // every document.
            string modelo = DocumentosFiscais[indexDocumentoFiscal].Modelo.Trim();
            return modelo; } }
        protected string DocumentoFiscalNumero
        {
            get
            {
                string numero = DocumentosFiscais[indexDocumentoFiscal].Numero.Trim();
                // A number of "0", or one longer than nine characters, is reported; the message
                // uses the stored untrimmed number. The trimmed number is returned regardless, so
                // "1234567890" is still returned after the report.
                if (numero == "0" || numero.Length > 9)
                {
                    AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                  string.Format("{0} {1}",
                                                (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                DocumentosFiscais[indexDocumentoFiscal].Numero),
                                  DocumentoFiscalEmpresa, string.Empty,
                                  "O número do documento fiscal está incorreto.");
                }
                return numero;
            }
        }
        protected string DocumentoFiscalParticipante
        {
            get
            {
                // Blanked for the four situations, otherwise the trimmed participant id set by the
                // Wrap overloads.
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].Participante.Trim();
            }
        }
        protected string DocumentoFiscalSerie
        {
            get
            {
                // An empty series is accepted; a non-empty series longer than three characters,
                // such as "1234", is reported and still returned.
                string serie = DocumentosFiscais[indexDocumentoFiscal].Serie.Trim();
                if (serie != string.Empty)
                {
                    if (serie.Length > 3)
                    {
                        AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                      string.Format("{0} {1}",
                                                    (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                    DocumentoFiscalNumero),
                                      DocumentoFiscalEmpresa, string.Empty,
                                      "A série do documento fiscal está incorreta.");
                    }
                }
                return serie;
            }
        }
        protected string DocumentoFiscalSituacao
        {
            get
            {
                // Situation "04" is checked: it is reported when the model is not "55", and when
                // the model is "55" it is reported unless the emitter is "0". Because this getter
                // is read by almost every field below, and the emitter and number getters can
                // report too, reading one field may add several messages.
                string situacao = DocumentosFiscais[indexDocumentoFiscal].Situacao.Trim();
                if (situacao == _04_NOTA_FISCAL_PRODUTOR)
                {
                    if (DocumentoFiscalModelo != _55_NOTA_FISCAL_ELETRONICA)
                    {
                        AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                      string.Format("{0} {1}",
                                                    (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                    DocumentoFiscalNumero),
                                      DocumentoFiscalEmpresa, string.Empty,
                                      "O código da situação do documento fiscal está incorreto.");
                    }
                    else
                    {
                        if (DocumentoFiscalIndicadorEmitente != "0")
                        {
                            AdicionarInfo("REGISTRO C100/C500/D100/D500",
                                          string.Format("{0} {1}",
                                                        (DocumentoFiscalIndicadorOperacao == INDICADOR_TIPO_OPERACAO_ENTRADA ? "NFE" : "NFS"),
                                                        DocumentoFiscalNumero),
                                          DocumentoFiscalEmpresa, string.Empty,
                                          "O código da situação do documento fiscal está incorreto.");
                        }
                    }
                }
                return situacao;
            }
        }
        /// <summary>
        /// Holds the CTe type computed by WrapFinalidadeEmissao2TipoCTe, empty for other models.
        /// </summary>
        protected string DocumentoFiscalTipoCTe { get { return DocumentosFiscais[indexDocumentoFiscal].Finalidade; } }
        protected string DocumentoFiscalValorBaseCalculoICMS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else
                {
                    // Two-decimal text of the Raw value; the Raw variant returns 0 where this one
                    // returns an empty string.
                    return DocumentoFiscalValorBaseCalculoICMSRaw.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Decimal form with the same blanking rule, returning 0 for the four situations so that
        /// sums stay numeric.
        /// </summary>
        protected decimal DocumentoFiscalValorBaseCalculoICMSRaw
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return 0.0M;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorBaseCalculoICMS;
            }
        }
        /// <summary>
        /// When not blanked this is always the literal "0,00" rather than a stored value.
        /// </summary>
        protected string DocumentoFiscalValorBaseCalculoICMSST
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return "0,00";
            }
        }
        /// <summary>
        /// Filled from BaseCalculoCofins for entry notes and BaseCalculoCOFINS for exit notes.
        /// </summary>
        protected string DocumentoFiscalValorBaseCalculoCOFINS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorBaseCalculoCOFINS.ToString("0.00");
            }
        }
        /// <summary>
        /// Filled only by the entry-note Wrap, from BaseCalculoCOFINSImportacao.
        /// </summary>
        protected string DocumentoFiscalValorBaseCalculoCOFINSImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorBaseCalculoCOFINSImportacao.ToString("0.00");
            }
        }
        /// <summary>
        /// Filled from each note's BaseCalculoPIS.
        /// </summary>
        protected string DocumentoFiscalValorBaseCalculoPIS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorBaseCalculoPIS.ToString("0.00");
            }
        }
        /// <summary>
        /// Filled only by the entry-note Wrap, from BaseCalculoPISImportacao.
        /// </summary>
        protected string DocumentoFiscalValorBaseCalculoPISImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorBaseCalculoPISImportacao.ToString("0.00");
            }
        }
        /// <summary>
        /// Entry notes supply ValorCofins and exit notes ValorTotalCOFINS.
        /// </summary>
        protected string DocumentoFiscalValorCOFINS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorCOFINS.ToString("0.00");
            }
        }
        /// <summary>
        /// Paid COFINS on import, taken from ValorPagoCOFINSImportacao on entry notes.
        /// </summary>
        protected string DocumentoFiscalValorCOFINSImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorCOFINSImportacao.ToString("0.00");
            }
        }
        protected string DocumentoFiscalValorCOFINSST
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorCOFINSST.ToString("0.00");
            }
        }
        /// <summary>
        /// Entry notes store Desconto; exit notes store the commercial discount plus the ICMS
        /// relief.
        /// </summary>
        protected string DocumentoFiscalValorDesconto
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorDesconto.ToString("0.00");
            }
        }
        protected string DocumentoFiscalValorICMS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorICMS.ToString("0.00");
            }
        }
        /// <summary>
        /// Like the ICMS-ST base, this is the literal "0,00" when not blanked.
        /// </summary>
        protected string DocumentoFiscalValorICMSST
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return "0,00";
            }
        }
        /// <summary>
        /// ValorISS for entry notes, ValorTotalISS for exit notes.
        /// </summary>
        protected string DocumentoFiscalValorISS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorISSQN.ToString("0.00");
            }
        }
        /// <summary>
        /// ValorIPI for entry notes, ValorTotalIPI for exit notes.
        /// </summary>
        protected string DocumentoFiscalValorIPI
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorIPI.ToString("0.00");
            }
        }
        /// <summary>
        /// Filled from Despesas by the entry-note Wrap.
        /// </summary>
        protected string DocumentoFiscalValorOutrasDespesasAcessorias
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorOutrasDespesasAcessorias.ToString("0.00");
            }
        }
        /// <summary>
        /// ValorPIS for entry notes, ValorTotalPIS for exit notes.
        /// </summary>
        protected string DocumentoFiscalValorPIS
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorPIS.ToString("0.00");
            }
        }
        /// <summary>
        /// Paid PIS on import, from ValorPagoPISImportacao on entry notes.
        /// </summary>
        protected string DocumentoFiscalValorPISImportacao
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorPISImportacao.ToString("0.00");
            }
        }
        protected string DocumentoFiscalValorPISST
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorPISST.ToString("0.00");
            }
        }
        /// <summary>
        /// Both Wraps copy ValorFrete from the note.
        /// </summary>
        protected string DocumentoFiscalValorFrete
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorFrete.ToString("0.00");
            }
        }
        /// <summary>
        /// Both Wraps copy ValorSeguro from the note.
        /// </summary>
        protected string DocumentoFiscalValorSeguro
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorSeguro.ToString("0.00");
            }
        }
        /// <summary>
        /// Includes retained taxes, as computed in both document Wraps.
        /// </summary>
        protected string DocumentoFiscalValorTotal
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorTotal.ToString("0.00");
            }
        }
        protected string DocumentoFiscalValorTotalProdutos
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else
                {
                    // Formats the Raw goods value with two decimals.
                    return DocumentoFiscalValorTotalProdutosRaw.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Goods value, or 0 for the four blanking situations.
        /// </summary>
        protected decimal DocumentoFiscalValorTotalProdutosRaw
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return 0.0M;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorMercadorias;
            }
        }
        protected string DocumentoFiscalValorTotalProdutosServicos
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return (DocumentosFiscais[indexDocumentoFiscal].ValorTotalServicos + DocumentosFiscais[indexDocumentoFiscal].ValorMercadorias).ToString("0.00");
            }
        }
        protected string DocumentoFiscalValorTotalServicos
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else
                {
                    // Formats the Raw services value with two decimals.
                    return DocumentoFiscalValorTotalServicosRaw.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Services value, or 0 for the four blanking situations.
        /// </summary>
        protected decimal DocumentoFiscalValorTotalServicosRaw
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return 0.0M;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorTotalServicos;
            }
        }
        /// <summary>
        /// The value computed by the Wraps, which can be negative when the ICMS base exceeds the
        /// amounts it is subtracted from.
        /// </summary>
        protected string DocumentoFiscalValorServicoNaoTributado
        {
            get
            {
                if (DocumentoFiscalSituacao == _02_NOTA_FISCAL_VENDA_CONSUMIDOR ||
                    DocumentoFiscalSituacao == "03" ||
                    DocumentoFiscalSituacao == _04_NOTA_FISCAL_PRODUTOR ||
                    DocumentoFiscalSituacao == "05")
                {
                    return string.Empty;
                }
                else return DocumentosFiscais[indexDocumentoFiscal].ValorServicoNaoTributado.ToString("0.00");
            }
        }
        #endregion

        #region Campos Item

        protected string ItemAliquotaCOFINS
        {
            get
            {
                // Rates are stored as fractions and passed to FormatarValor as percentages: 0.076
                // becomes 7.6.
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(100.0M * itemDocFiscal.AliquotaCOFINS);
            }
        }
        /// <summary>
        /// Fraction as stored, without the factor of 100.
        /// </summary>
        protected decimal ItemAliquotaCOFINSRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.AliquotaCOFINS;
            }
        }
        /// <summary>
        /// ICMS rate as a percentage; service items leave it at the ItemDocumentoFiscal default.
        /// </summary>
        protected string ItemAliquotaICMS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(100.0M * itemDocFiscal.AliquotaICMS);
            }
        }
        /// <summary>
        /// Same percentage conversion, applied to the item's ICMS-ST rate.
        /// </summary>
        protected string ItemAliquotaICMSST
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(100.0M * itemDocFiscal.AliquotaICMSST);
            }
        }
        /// <summary>
        /// IPI rate as a percentage, copied from AliquotaIPI for product items.
        /// </summary>
        protected string ItemAliquotaIPI
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(100.0M * itemDocFiscal.AliquotaIPI);
            }
        }
        protected string ItemAliquotaPIS
        {
            get
            {
                // 0.0165 becomes 1.65 before formatting.
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(100.0M * itemDocFiscal.AliquotaPIS);
            }
        }
        /// <summary>
        /// Fraction as stored.
        /// </summary>
        protected decimal ItemAliquotaPISRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.AliquotaPIS;
            }
        }
        protected string ItemCodigo
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                // Material code as stored, or the FormatarCodigoServico form for services.
                return itemDocFiscal.CodigoItem;
            }
        }
        protected string ItemCFOp
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                // CFOP code cut through ObterSubstring255.
                return ObterSubstring255(itemDocFiscal.CFOp);
            }
        }
        /// <summary>
        /// Empty for product items without an IPI legal framework.
        /// </summary>
        protected string ItemCodigoEnquadramentoIPI
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CodigoEnquadramentoIPI;
            }
        }
        /// <summary>
        /// AutoId of the item's account, set only when the item had one.
        /// </summary>
        protected int ItemContaContabilId
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.IdContaContabil;
            }
        }
        /// <summary>
        /// Structure code of the item's account, set only when the item had one.
        /// </summary>
        protected string ItemContaContabil
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CodigoContaContabil;
            }
        }
        protected string ItemCSTCOFINS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CST_COFINS;
            }
        }
        /// <summary>
        /// The code built in Wrap: either the three-character code or the joined or zero-padded
        /// form.
        /// </summary>
        protected string ItemCSTICMS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CST_ICMS;
            }
        }
        protected string ItemCSTIPI
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CST_IPI;
            }
        }
        protected string ItemCSTPIS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.CST_PIS;
            }
        }
        /// <summary>
        /// Descriptions are cut at 9999 characters through ObterSubstring.
        /// </summary>
        protected string ItemDescricao
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return ObterSubstring(itemDocFiscal.Descricao, 9999);
            }
        }
        protected string ItemIndicadorMovimentacao
        {
            get
            {
                // Depends on the document situation, not on the item: "1" when the situation is
                // "06", "0" otherwise.
                if (DocumentoFiscalSituacao == _06_ENERGIA_ELETRICA)
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
        }
        protected string ItemNaturezaFrete
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                string naturezaFrete = itemDocFiscal.NaturezaFrete;
                // A missing or empty natureza de frete defaults to "2".
                if (naturezaFrete == null || naturezaFrete == string.Empty) naturezaFrete = "2";
                return naturezaFrete;
            }
        }
        protected string ItemNaturezaBaseCalculoPISCOFINS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.NaturezaBaseCalculo;
            }
        }
        protected string ItemOrigemCredito
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                // CFOP type "X" gives "1"; any other type, including one never set, gives "0".
                return itemDocFiscal.TipoCFOp == "X" ?
                        "1" :
                        "0";
            }
        }
        protected string ItemQuantidade
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                // Five decimals keep QUANTIDADE_NAO_ZERO (0.00001) visible.
                return FormatarValor(itemDocFiscal.Quantidade, 5);
            }
        }
        protected string ItemSequencial
        {
            get
            {
                // One-based sequence from the item cursor: index 0 gives "1" and index 4 gives
                // "5".
                return (indexItem + 1).ToString();
            }
        }
        /// <summary>
        /// UnidadeCompra code for entry products, UnidadeItem code for every other item kind.
        /// </summary>
        protected string ItemUnidade
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.Unidade;
            }
        }
        protected string ItemValorBaseCalculoCOFINS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorBaseCalculoCOFINS);
            }
        }
        protected decimal ItemValorBaseCalculoCOFINSRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorBaseCalculoCOFINS;
            }
        }
        protected string ItemValorBaseCalculoICMS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorBaseCalculoICMS);
            }
        }
        protected string ItemValorBaseCalculoICMSST
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorBaseCalculoICMSST);
            }
        }
        protected string ItemValorBaseCalculoIPI
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                // The base is printed only when the item's IPI value is above zero; otherwise 0 is
                // passed, so an item with a total of 500.00 and no IPI shows a zero base.
                decimal valorBaseCalculoIPI = (this.ItemValorIPIRaw > 0 ? itemDocFiscal.ValorBaseCalculoIPI : 0);
                return FormatarValor(valorBaseCalculoIPI);
            }
        }
        protected string ItemValorBaseCalculoPIS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorBaseCalculoPIS);
            }
        }
        protected decimal ItemValorBaseCalculoPISRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorBaseCalculoPIS;
            }
        }
        protected string ItemValorCOFINS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorCOFINS);
            }
        }
        protected decimal ItemValorCOFINSRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorCOFINS;
            }
        }
        /// <summary>
        /// ValorRateadoDesconto for entry items, commercial discount plus ICMS relief for exit
        /// products, and ValorDesconto for exit services.
        /// </summary>
        protected string ItemValorDesconto
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorDesconto);
            }
        }
        protected string ItemValorICMS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorICMS);
            }
        }
        protected string ItemValorICMSST
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorICMSST);
            }
        }
        protected string ItemValorIPI
        {
            get
            {
                // Formats the same value that ItemValorBaseCalculoIPI checks before printing a
                // base.
                return FormatarValor(this.ItemValorIPIRaw);
            }
        }
        protected decimal ItemValorIPIRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorIPI;
            }
        }
        protected string ItemValorPIS
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorPIS);
            }
        }
        protected decimal ItemValorPISRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorPIS;
            }
        }
        /// <summary>
        /// Item total as copied from ValorTotal, which is also the IPI base and the revenue amount
        /// passed to BlocoM.
        /// </summary>
        protected string ItemValorTotal
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return FormatarValor(itemDocFiscal.ValorTotalItem);
            }
        }
        protected decimal ItemValorTotalRaw
        {
            get
            {
                ItemDocumentoFiscal itemDocFiscal = (ItemDocumentoFiscal)DocumentosFiscais[indexDocumentoFiscal].Itens[indexItem];
                return itemDocFiscal.ValorTotalItem;
            }
        }

        #endregion

        /// <summary>
        /// Supplied by each block subclass. Every cursor method and field property reads this
        /// collection, so the cursors index into whatever it returns at the moment of the read.
        /// </summary>
        protected abstract DocumentoFiscalCollection DocumentosFiscais { get; }
        /// <summary>
        /// Substituted for zero or negative quantities in every item Wrap overload.
        /// </summary>
        private const decimal QUANTIDADE_NAO_ZERO = 0.00001M;
    }
}
