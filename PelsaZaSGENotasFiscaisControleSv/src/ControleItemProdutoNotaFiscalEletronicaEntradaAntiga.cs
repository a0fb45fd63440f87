/*
 * Adapts the product items of an incoming invoice to ControleItemNotaFiscalEletronicaAntiga, the
 * base used by this controller. As in the newer incoming controller, the constructor loads the
 * ItemNFEProduto records into the shared _itens cursor and precomputes each item's insurance
 * share. Every override then reads the item under that cursor via ItemAtual.
 */
using System;
using System.Xml;
using System.Collections;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv {

	/// <summary>
	/// Its property values follow the _itens cursor; moving the cursor changes which item every
	/// override reports.
	/// </summary>
	public class ControleItemProdutoNotaFiscalEletronicaEntradaAntiga : ControleItemNotaFiscalEletronicaAntiga {
        /// <summary>
        /// AutoID → insurance share, written only by RatearSeguro.
        /// </summary>
        private Hashtable rateioSeguro;

        public ItemNFEProduto ItemAtual {
			get { return _itens.HasObjects ? (ItemNFEProduto) _itens.CurrentObject : null; }
		}

        /// <summary>
        /// _itens has to be set before RatearSeguro is called, since the split iterates _itens and
        /// not the local set.
        /// </summary>
        public ControleItemProdutoNotaFiscalEletronicaEntradaAntiga(BrabevexPersistenceBroker tpb, NotaFiscalEntrada nfe, XmlDocument xmlNFe)
			: base(tpb, xmlNFe) {
			rateioSeguro = new Hashtable();

            ItensNFEProduto itens = new ItensNFEProduto(brabevexPb);
			itens.FilterByNFEItem(nfe);
			itens.LoadSet();

			if (itens.HasObjects)
				itens.MoveFirst();

			_itens = itens;

			RatearSeguro(nfe.ValorSeguro);
		}

        /// <summary>
        /// Gives every item but the last ValorTotal × valorSeguro ÷ invoice ValorTotal, e.g. 50 of
        /// insurance on items of 200 and 800 in a 1000 invoice gives 10, then 40.
        /// </summary>
        private void RatearSeguro(decimal valorSeguro) {
			decimal soma = 0.0m;

			if (_itens != null && _itens.HasObjects) {
				_itens.MoveFirst();

				for (int i = 0; i < _itens.ObjectsCount; i++) {
                    ItemNFEProduto item = (ItemNFEProduto) _itens.CurrentObject;

					decimal valorSeguroRateado = 0;

					if (item.NFEItem.ValorTotal > 0) {
						if (i < _itens.ObjectsCount - 1) {
							// Proportional share for all items except the last one in cursor
							// order.
							valorSeguroRateado = item.ValorTotal * valorSeguro / item.NFEItem.ValorTotal;
						} else {
							// The last item absorbs the rounding remainder so the shares sum to
							// valorSeguro; a zero invoice total leaves every share at 0.
							valorSeguroRateado = valorSeguro - soma;
						}
					}

					rateioSeguro[item.AutoID] = valorSeguroRateado;
					soma += valorSeguroRateado;

					_itens.MoveNext();
				}
				// Resets the cursor so ItemAtual starts at the first item.
				_itens.MoveFirst();
			}
		}
		protected override decimal AliquotaCOFINS {
			get { return ItemAtual.AliquotaCOFINS; }
		}
		protected override decimal AliquotaICMS {
			get { return ItemAtual.AliquotaICMS; }
		}
		protected override decimal AliquotaIPI {
			get { return ItemAtual.AliquotaIPI; }
		}
		protected override decimal AliquotaISSQN {
			get { return 0.00m; }
		}
		protected override decimal AliquotaPIS {
			get { return ItemAtual.AliquotaPIS; }
		}
		protected override decimal AliquotaSubstituicaoTributaria {
			get { return 0; }
		}
		protected override decimal BaseCalculoCOFINS {
			get { return ItemAtual.ValorTotal; }
		}
		protected override decimal BaseCalculoICMS {
			get { return ItemAtual.BaseCalculoICMS; }
		}
		/// <summary>
		/// Falls back to ValorIPI × 100 ÷ (AliquotaIPI × 100) only for zero-total items, and to 0
		/// when the rate is zero too.
		/// </summary>
		protected override decimal BaseCalculoIPI {
			get {
				decimal r = 0.00m;

				if (ItemAtual.ValorTotal == 0) {
					if (ItemAtual.AliquotaIPI != 0) {
						r = ItemAtual.ValorIPI * 100 / (ItemAtual.AliquotaIPI * 100);
					}
				} else {
					r = ItemAtual.ValorTotal;
				}

				return r;
			}
		}
		protected override decimal BaseCalculoISSQN {
			get { return 0.00m; }
		}
		protected override decimal BaseCalculoPIS {
			get { return ItemAtual.ValorTotal; }
		}
		protected override decimal BaseCalculoSubstituicaoTributaria {
			get { return 0; }
		}
		protected override string CFOP {
			get { return ItemAtual.CFOPItem.Codigo; }
		}
		protected override string ClassificacaoFiscal {
			get { return ItemAtual.ClassificacaoFiscalItem.CodigoFiscal; }
		}
		protected override string CodigoListaServicos {
			get { return String.Empty; }
		}
		protected override string CodigoMunicipioGeradorISSQN {
			get { return String.Empty; }
		}
		/// <summary>
		/// Without a material the code is "CFOP" followed by the item's CFOP code.
		/// </summary>
		protected override string CodigoProduto {
			get {
				if(ItemAtual.MaterialItem == null) {
					return "CFOP" + ItemAtual.CFOPItem.Codigo;
				} else {
					return ItemAtual.MaterialItem.Codigo;
				}
			}
		}
		protected override decimal Desconto {
			get { return ItemAtual.ValorRateadoDesconto; }
		}
		protected override string DescricaoProduto {
			get { return ItemAtual.DescricaoMaterial; }
		}
		protected override decimal Frete {
			get { return ItemAtual.ValorRateadoFrete; }
		}
		protected override string Genero {
			get {
				return ItemAtual.ClassificacaoFiscalItem.Genero;
			}
		}
		protected override string InformacoesAdicionais {
            get { return ControleNotaFiscalEletronica.Formatar(ItemAtual.Observacao); }
        }
		protected override decimal PercentualReducaoBaseCalculoICMS {
			get { return 0; }
		}
		protected override decimal Quantidade {
			get { return ItemAtual.Quantidade; }
		}
		protected override decimal Seguro {
			// Unboxes the precomputed share; each loaded item has an entry.
			get { return (decimal) rateioSeguro[ItemAtual.AutoID]; }
		}
		protected override string SituacaoTributariaA {
			get { return ItemAtual.SituacaoTributariaItemA.Codigo; }
		}
		protected override string SituacaoTributariaB {
			get { return ItemAtual.SituacaoTributariaItemB.Codigo; }
		}
		protected override string SituacaoTributariaIPI {
			get { return ItemAtual.SituacaoTributariaIPI.Codigo; }
		}
		protected override string Unidade {
			get { return ItemAtual.UnidadeCompra.Codigo; }
		}
		protected override decimal ValorCOFINS {
			get { return ItemAtual.ValorCOFINS; }
		}
		protected override decimal ValorICMS {
			get { return ItemAtual.ValorICMS; }
		}
		protected override decimal ValorIPI {
			get { return ItemAtual.ValorIPI; }
		}
		protected override decimal ValorISSQN {
			get { return 0.00m; }
		}
		protected override decimal ValorPIS {
			get { return ItemAtual.ValorPIS; }
		}
		protected override decimal ValorProdutos {
			// Rounds to two places with banker's rounding (midpoints go to the even digit).
			get { return Math.Round(ItemAtual.ValorTotal, 2); }
		}
		protected override decimal ValorSubstituicaoTributaria {
			get { return 0; }
		}
		protected override decimal ValorUnitario {
			get { return ItemAtual.ValorUnitario; }
		}
	}
}
