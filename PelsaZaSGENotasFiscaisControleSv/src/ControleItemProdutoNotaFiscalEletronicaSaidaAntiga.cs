/*
 * Supplies per-item values for the product items of an outgoing invoice to the base item control,
 * which also receives the XmlDocument. The constructor loads the invoice's ItensNFSProduto into
 * the shared cursor _itens. It then spreads the invoice's insurance value over those items and
 * keeps each share in rateioSeguro, keyed by item AutoID. Each overridden property that needs item
 * data reads ItemAtual, the cursor's current object, so its result depends on where the cursor
 * stands when it is read. The constructor leaves the cursor on the first item. The ISSQN members
 * are fixed at zero or empty.
 */
using System.Collections;
using System.Xml;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;


namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    /// <summary>
    /// Derives from ControleItemNotaFiscalEletronicaAntiga, not ControleItemNotaFiscalEletronica
    /// like the two service controls, so it overrides a smaller set of members: no DI, CFOPExterior
    /// or PIS/COFINS situation overrides.
    /// </summary>
    public class ControleItemProdutoNotaFiscalEletronicaSaidaAntiga
        : ControleItemNotaFiscalEletronicaAntiga
    {
        /// <summary>
        /// Returns the item at the cursor's current position, or null when the filter found no
        /// items. Most overrides dereference it, so with an empty set they throw
        /// NullReferenceException instead of returning a value.
        /// </summary>
        public ItemNFSProduto ItemAtual
        {
            get
            {
                if (_itens.HasObjects)
                    return (ItemNFSProduto)_itens.CurrentObject;
                else
                    return null;
            }
        }

        /// <summary>
        /// Insurance share per item, keyed by the item's AutoID. RatearSeguro fills it once in the
        /// constructor and Seguro reads it.
        /// </summary>
        private Hashtable rateioSeguro;
        /// <summary>
        /// The constructor sets this to true; when it is false, InformacoesAdicionais returns an
        /// empty string.
        /// </summary>
        private bool _imprimirInformacoesAdicionais;

        public ControleItemProdutoNotaFiscalEletronicaSaidaAntiga(BrabevexPersistenceBroker tpb, NotaFiscalSaida nfs, XmlDocument xmlNFe)
            : base(tpb, xmlNFe)
        {
            this.rateioSeguro = new Hashtable();
            this._imprimirInformacoesAdicionais = true;

            // Loads only the product items linked to the given invoice; MoveFirst is called only
            // when the set is not empty.
            ItensNFSProduto itens = new ItensNFSProduto(brabevexPb);
            itens.FilterByNFSItem(nfs);
            itens.LoadSet();

            if (itens.HasObjects)
                itens.MoveFirst();

            // Must be assigned before RatearSeguro runs, because that method walks _itens.
            this._itens = itens;
            this.RatearSeguro(nfs.ValorSeguro);
        }

        /// <summary>
        /// Splits valorSeguro by each item's ValorTotal over its NFSItem.ValorTotalProdutos, and
        /// gives the last item the remainder so the division leaves no drift. Example: insurance
        /// 10, items 30 and 70, ValorTotalProdutos 100: the first item gets 30*10/100 = 3, the last
        /// gets 10 - 3 = 7.
        /// </summary>
        private void RatearSeguro(decimal valorSeguro)
        {
            // Rateia o seguro calculado.
            decimal totalRateadoSeguro = 0.0M;

            if (_itens != null && _itens.HasObjects)
            {

                // Rewinds the cursor so that index i always matches the position of CurrentObject
                // during the loop.
                _itens.MoveFirst();

                for (int i = 0; i < _itens.ObjectsCount; i++)
                {
                    ItemNFSProduto itemNFSProduto = (ItemNFSProduto)_itens.CurrentObject;
                    decimal rateioItemSeguro = 0;

                    // An item whose NFSItem.ValorTotalProdutos is zero or negative gets a share of
                    // 0, even when it is the last one; this also keeps the division from dividing
                    // by zero.
                    if (itemNFSProduto.NFSItem.ValorTotalProdutos > 0)
                    {
                        if (i < _itens.ObjectsCount - 1) 
                        {
                            rateioItemSeguro = (itemNFSProduto.ValorTotal * valorSeguro) / itemNFSProduto.NFSItem.ValorTotalProdutos;
                        }
                        else 
                        {
                            // Ultimo item pega o complemento para fechar o rateio.
                            rateioItemSeguro = valorSeguro - totalRateadoSeguro;
                        }
                    }

                    // A repeated AutoID would replace the earlier share in the table, while
                    // totalRateadoSeguro still adds both.
                    rateioSeguro[itemNFSProduto.AutoID] = rateioItemSeguro;
                    totalRateadoSeguro += rateioItemSeguro;

                    _itens.MoveNext();
                }                

                // Puts the cursor back on the first item, where the constructor placed it, so
                // ItemAtual starts there after construction.
                _itens.MoveFirst();

            }

        }


        #region Metodos Abstratos
        /// <summary>
        /// These members pass the current item's stored rates and values through unchanged. Only
        /// the ISSQN members are constants.
        /// </summary>
        protected override System.Decimal AliquotaCOFINS
        {
            get
            {
                return ItemAtual.AliquotaCOFINS;
            }
        }

        protected override System.Decimal AliquotaICMS
        {
            get
            {
                return ItemAtual.AliquotaICMS;
            }
        }

        protected override System.Decimal AliquotaIPI
        {
            get
            {
                return ItemAtual.AliquotaIPI;
            }
        }

        protected override System.Decimal AliquotaISSQN
        {
            get
            {
                return 0.00M;
            }
        }

        protected override System.Decimal AliquotaPIS
        {
            get
            {
                return ItemAtual.AliquotaPIS;
            }
        }

        protected override System.Decimal AliquotaSubstituicaoTributaria
        {
            get
            {
                return ItemAtual.AliquotaSubstituicaoTributaria;
            }
        }

        /// <summary>
        /// The PIS and COFINS bases are the item's ValorTotal, not a separately stored base.
        /// </summary>
        protected override System.Decimal BaseCalculoCOFINS
        {
            get
            {
                return ItemAtual.ValorTotal;
            }
        }

        protected override System.Decimal BaseCalculoICMS
        {
            get
            {
                return ItemAtual.BaseCalculoICMS;
            }
        }
       
        /// <summary>
        /// When ValorTotal is 0, the base is worked back from the tax and its rate.
        /// (ValorIPI*100)/(AliquotaIPI*100) equals ValorIPI/AliquotaIPI; for example, ValorIPI 5
        /// and AliquotaIPI 10 give 500/1000 = 0.5. A zero rate leaves 0 and avoids dividing by
        /// zero.
        /// </summary>
        protected override System.Decimal BaseCalculoIPI
        {
            get
            {
                decimal ret = 0.00M;

                if (ItemAtual.ValorTotal == 0)
                {
                    if (ItemAtual.AliquotaIPI != 0)
                    {
                        ret = (ItemAtual.ValorIPI * 100) / (ItemAtual.AliquotaIPI * 100);
                    }
                }
                else
                {
                    ret = ItemAtual.ValorTotal;
                }

                return ret;
            }
        }

        protected override System.Decimal BaseCalculoISSQN
        {
            get
            {
                return 0.00M;
            }
        }

        protected override System.Decimal BaseCalculoPIS
        {
            get
            {
                return ItemAtual.ValorTotal;
            }
        }

        protected override System.Decimal BaseCalculoSubstituicaoTributaria
        {
            get
            {
                return ItemAtual.BaseCalculoSubstituicao;
            }
        }

        protected override System.String CFOP
        {
            get
            {
                return ItemAtual.CFOPItem.Codigo;
            }
        }

        protected override System.String ClassificacaoFiscal
        {
            get
            {
                return ItemAtual.ClassificacaoFiscalItem.CodigoFiscal;
            }
        }

        protected override System.String CodigoListaServicos
        {
            get
            {
                return string.Empty;
            }
        }

        protected override System.String CodigoMunicipioGeradorISSQN
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Items without a material fall back to the CFOP code with a prefix; for example, CFOP
        /// code 5102 yields "CFOP5102".
        /// </summary>
        protected override System.String CodigoProduto
        {
            get
            {
                if (ItemAtual.MaterialItem == null) 
                {
                    return "CFOP" + ItemAtual.CFOPItem.Codigo;
                }
                else 
                {
                    return ItemAtual.MaterialItem.Codigo;
                }
                
            }
        }

        /// <summary>
        /// Discount and freight are the item's already apportioned values, unlike insurance, which
        /// is apportioned in this class.
        /// </summary>
        protected override System.Decimal Desconto
        {
            get 
            {
                return ItemAtual.ValorRateadoDesconto;
            }
        }

        protected override System.String DescricaoProduto
        {
            get
            {
                return ItemAtual.DescricaoMaterial;
            }
        }

        protected override System.Decimal Frete
        {
            get 
            {
                return ItemAtual.ValorRateadoFrete;
            }
        }

        protected override System.String Genero
        {
            get
            {
                return ItemAtual.ClassificacaoFiscalItem.Genero;
            }
        }

        /// <summary>
        /// The text comes from the item's NFSItem, passed through
        /// ControleNotaFiscalEletronica.Formatar, so items of the same NFSItem all return the same
        /// note.
        /// </summary>
        protected override string InformacoesAdicionais
        {
            get
            {
                if (this._imprimirInformacoesAdicionais)
                {
                    return ControleNotaFiscalEletronica.Formatar(ItemAtual.NFSItem.ObservacaoNotasFilhas);
                }
                else 
                {
                    return string.Empty;
                }
            }
        }

        protected override System.Decimal PercentualReducaoBaseCalculoICMS
        {
            get
            {
                return ItemAtual.PercentualReducaoBCICMS;
            }
        }

        protected override System.Decimal Quantidade
        {
            get
            {
                return ItemAtual.Quantidade;
            }
        }

        /// <summary>
        /// Reads the share computed by RatearSeguro. The Hashtable indexer yields null for an
        /// AutoID that has no entry, and unboxing null to decimal throws NullReferenceException.
        /// </summary>
        protected override System.Decimal Seguro
        {
            get
            {
                return (decimal)rateioSeguro[ItemAtual.AutoID];
            }
        }

        protected override System.String SituacaoTributariaA
        {
            get
            {
                return ItemAtual.SituacaoTributariaItemA.Codigo;
            }
        }

        protected override System.String SituacaoTributariaB
        {
            get
            {
                return ItemAtual.SituacaoTributariaItemB.Codigo;
            }
        }

        protected override System.String SituacaoTributariaIPI
        {
            get
            {
                return  ItemAtual.SituacaoTributariaIPI.Codigo;
            }
        }

        protected override System.String Unidade
        {
            get
            {
                return ItemAtual.UnidadeItem.Codigo;
            }
        }

        protected override System.Decimal ValorCOFINS
        {
            get
            {
                return ItemAtual.ValorCOFINS;
            }
        }

        protected override System.Decimal ValorICMS
        {
            get
            {
                return ItemAtual.ValorICMS;
            }
        }

        protected override System.Decimal ValorIPI
        {
            get
            {
                return ItemAtual.ValorIPI;
            }
        }

        protected override System.Decimal ValorISSQN
        {
            get
            {
                return 0.00M;
            }
        }

        protected override System.Decimal ValorPIS
        {
            get
            {
                return ItemAtual.ValorPIS;
            }
        }

        /// <summary>
        /// Rounded to two places with Math.Round's default to-even rule, so 10.125 becomes 10.12
        /// and 10.135 becomes 10.14. The other amounts are passed through unrounded.
        /// </summary>
        protected override System.Decimal ValorProdutos
        {
            get
            {
                return System.Math.Round(ItemAtual.ValorTotal, 2);
            }
        }

        protected override System.Decimal ValorSubstituicaoTributaria
        {
            get
            {
                return ItemAtual.ValorSubstituicaoTributaria;
            }
        }

        protected override System.Decimal ValorUnitario
        {
            get 
            {
                return ItemAtual.ValorUnitario;
            }
        }
        #endregion
    }
}
