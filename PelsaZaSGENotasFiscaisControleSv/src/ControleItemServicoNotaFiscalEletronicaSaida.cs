/*
 * Supplies per-item values for the service items of an outgoing invoice to
 * ControleItemNotaFiscalEletronica, which also receives the XmlDocument. The constructor loads the
 * invoice's ItensNFSServico into the shared cursor _itens and leaves it on the first item. Each
 * property that needs item data reads ItemAtual, so what it returns depends on where the cursor
 * stands when it is read. ISS, PIS, COFINS and ICMS figures come from the item. IPI, tax
 * substitution, freight, insurance and the DI members are constants. The additional information
 * and purchase order number are taken from the item's NFSItem.
 */
using System;
using System.Xml;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public class ControleItemServicoNotaFiscalEletronicaSaida : ControleItemNotaFiscalEletronica
    {
        /// <summary>
        /// The constructor sets this to true; when it is false, InformacoesAdicionais returns an
        /// empty string instead of the formatted observation.
        /// </summary>
        private bool _imprimirInformacoesAdicionais;
        /// <summary>
        /// Returns the cursor's current service item, or null when the invoice has no service
        /// items. Overrides that dereference it then throw NullReferenceException.
        /// </summary>
        public ItemNFSServico ItemAtual
        {
            get
            {
                if (_itens.HasObjects)
                    return (ItemNFSServico)_itens.CurrentObject;
                else
                    return null;
            }
        }

        public ControleItemServicoNotaFiscalEletronicaSaida(BrabevexPersistenceBroker tpb, NotaFiscalSaida nfs, XmlDocument xmlNFe)
            : base(tpb, xmlNFe)
        {
            this._imprimirInformacoesAdicionais = true;

            // Loads only the service items linked to the given outgoing invoice.
            ItensNFSServico itens = new ItensNFSServico(brabevexPb);
            itens.FilterByNFSItem(nfs);
            itens.LoadSet();

            // MoveFirst runs only when at least one item was loaded, so an empty set leaves
            // ItemAtual returning null.
            if (itens.HasObjects)
                itens.MoveFirst();

            // Stored in the inherited _itens field, which ItemAtual and every item-based override
            // read.
            this._itens = itens;
        }

        #region Abstratos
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

        /// <summary>
        /// IPI and tax substitution do not apply to these items, so their rates, bases and values
        /// are returned as 0.
        /// </summary>
        protected override System.Decimal AliquotaIPI
        {
            get
            {
                return 0.00M;
            }
        }

        protected override System.Decimal AliquotaISSQN
        {
            get
            {
                return ItemAtual.AliquotaISS;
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
                return 0.00M;
            }
        }

        protected override System.Decimal BaseCalculoCOFINS
        {
            get
            {
                return ItemAtual.BaseCalculoCOFINS;
            }
        }

        protected override System.Decimal BaseCalculoICMS
        {
            get
            {
                return ItemAtual.BaseCalculoICMS;
            }
        }

        protected override System.Decimal BaseCalculoIPI
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// The ISSQN base is the item's full ValorTotal, while the PIS and COFINS bases are read
        /// from stored fields.
        /// </summary>
        protected override System.Decimal BaseCalculoISSQN
        {
            get
            {
                return ItemAtual.ValorTotal;
            }
        }

        protected override System.Decimal BaseCalculoPIS
        {
            get
            {
                return ItemAtual.BaseCalculoPIS;
            }
        }

        protected override System.Decimal BaseCalculoSubstituicaoTributaria
        {
            get
            {
                return 0.00M;
            }
        }

        protected override System.String CFOP
        {
            get
            {
                return ItemAtual.CFOP.Codigo;
            }
        }

        /// <summary>
        /// True only when the CFOP's Tipo equals "X" exactly.
        /// </summary>
        protected override bool CFOPExterior
        {
            get
            {
                return ItemAtual.CFOP.Tipo == "X";
            }
        }

        /// <summary>
        /// Returns null, unlike the CodigoAnpProduto and DI text members below, which return empty
        /// strings.
        /// </summary>
        protected override System.String ClassificacaoFiscal
        {
            get
            {
                return null;
            }
        }

        protected override System.String CodigoAnpProduto
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Strips every dot from the service classification's Estrutura; for example, "7.02"
        /// becomes "702". When the service has no classification, the result is an empty string.
        /// </summary>
        protected override System.String CodigoListaServicos
        {
            get 
            {
                string codListaServico = string.Empty;
                if (ItemAtual.ServicoItem.ClassificacaoServico != null)
                {
                    codListaServico = ItemAtual.ServicoItem.ClassificacaoServico.Estrutura.Replace(".", string.Empty);
                }
                return codListaServico;
            }
        }

        /// <summary>
        /// The IBGE code of the municipality of the taxable event, or an empty string when the item
        /// has none.
        /// </summary>
        protected override System.String CodigoMunicipioGeradorISSQN
        {
            get 
            {
                string codCidadeGeradoraIss = string.Empty;
                if (ItemAtual.MunicipioOcorrenciaFatoGerador != null)
                {
                    codCidadeGeradoraIss = ItemAtual.MunicipioOcorrenciaFatoGerador.CodigoIBGE;
                }
                return codCidadeGeradoraIss;
            }
        }

        protected override System.String CodigoProduto
        {
            get
            {
                return ItemAtual.ServicoItem.Codigo;
            }
        }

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
                return ItemAtual.ServicoItem.Descricao;
            }
        }

        /// <summary>
        /// The DI members return fixed empty strings, DateTime.MinValue or 0 for every item.
        /// </summary>
        protected override String DICodigoExportador
        {
            get { return string.Empty; }
        }

        protected override String DICodigoFabricanteEstrangeiro
        {
            get { return string.Empty; }
        }

        protected override DateTime DIData
        {
            get { return DateTime.MinValue; }
        }

        protected override DateTime DIDataDesembaraco
        {
            get { return DateTime.MinValue; ; }
        }

        protected override String DILocalDesembaraco
        {
            get { return string.Empty; ; }
        }

        protected override String DIUFDesembaraco
        {
            get { return string.Empty; ; }
        }

        protected override String DINumero
        {
            get { return string.Empty; ; }
        }

        protected override short DINumeroAdicao
        {
            get { return 0; }
        }

        protected override short DINumeroSequencialAdicao
        {
            get { return 0; }
        }

        protected override decimal DIBaseCalculoII
        {
            get { return 0M; }
        }

        protected override decimal DIDespesasAduaneiras
        {
            get { return 0M; }
        }

        protected override decimal DIValorII
        {
            get { return 0M; ; }
        }

        protected override decimal DIValorIOF
        {
            get { return 0M; ; }
        }

        protected override String EnderecoUF
        {
            get { return string.Empty; ; }
        }

        /// <summary>
        /// True when the invoice company's TipoAtividadePreponderante equals the byte value of
        /// TipoAtividadeEmpresa.Industria.
        /// </summary>
        protected override bool EmpresaAtividadeIndustrial
        {
            get
            {
                return ItemAtual.NFSItem.EmpresaNota.TipoAtividadePreponderante == (byte)TipoAtividadeEmpresa.Industria;
            }
        }

        /// <summary>
        /// Always false for outgoing service items, while the incoming control decides this from
        /// TipoNFE.
        /// </summary>
        protected override bool EntradaPropria
        {
            get
            {
                return false;
            }
        }

        protected override System.Decimal Frete
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// A fixed "99" for every service item.
        /// </summary>
        protected override System.String Genero
        {
            get
            {
                return "99";
            }
        }

        /// <summary>
        /// Formats the NFSItem's ObservacaoNotasFilhas with ControleNotaFiscalEletronica.Formatar,
        /// so all items of the same NFSItem return the same text.
        /// </summary>
        protected override String InformacoesAdicionais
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

        protected override String NumeroItemPedidoCompra
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Taken from the NFSItem's OrdemCompraCliente, so items of the same NFSItem share it. The
        /// item number of the order is always empty.
        /// </summary>
        protected override String NumeroPedidoCompra
        {
            get { return ItemAtual.NFSItem.OrdemCompraCliente; }
        }

        /// <summary>
        /// The item's already apportioned value; this class does not split any totals itself.
        /// </summary>
        protected override System.Decimal OutrasDespesasAcessorias
        {
            get
            {
                return ItemAtual.ValorRateadoDespesas;
            }
        }

        protected override System.Decimal PercentualReducaoBaseCalculoICMS
        {
            get
            {
                return 0.00M; ;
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
        /// Insurance and freight are 0 for service items; only the product control apportions
        /// insurance.
        /// </summary>
        protected override System.Decimal Seguro
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// A fixed "0", while SituacaoTributariaB and the PIS and COFINS situations come from the
        /// item's own records.
        /// </summary>
        protected override System.String SituacaoTributariaA
        {
            get
            {
                return "0";
            }
        }

        protected override System.String SituacaoTributariaB
        {
            get
            {
                return ItemAtual.SituacaoTributariaB.Codigo;
            }
        }

        protected override System.String SituacaoTributariaCOFINS
        {
            get
            {
                return ItemAtual.SituacaoTributariaCOFINS.Codigo;
            }
        }

        /// <summary>
        /// Returns null, consistent with IPI being zero for these items.
        /// </summary>
        protected override System.String SituacaoTributariaIPI
        {
            get
            {
                return null;
            }
        }

        protected override System.String SituacaoTributariaPIS
        {
            get
            {
                return ItemAtual.SituacaoTributariaPIS.Codigo;
            }
        }

        protected override System.String Unidade
        {
            get
            {
                return ItemAtual.UnidadeItem.Codigo;
            }
        }

        /// <summary>
        /// Both approximate-tax members always return 0.
        /// </summary>
        protected override decimal PercentualAproximadoTributos
        {
            get { return 0M; }
        }

        protected override decimal ValorAproximadoTributos
        {
            get { return 0M; }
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
                return 0.00M;
            }
        }

        protected override System.Decimal ValorISSQN
        {
            get
            {
                return ItemAtual.ValorISS;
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
        /// Rounded to two decimals with Math.Round's to-even default, so 2.345 becomes 2.34 and
        /// 2.355 becomes 2.36.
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
                return 0.00M;
            }
        }

        /// <summary>
        /// Returned as stored on the item, without the rounding applied to ValorProdutos.
        /// </summary>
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
