/*
 * Adapts the product items of one incoming invoice (NotaFiscalEntrada) to the item-level
 * properties of ControleItemNotaFiscalEletronica, together with the XmlDocument given to the base.
 * The constructor loads the invoice's ItemNFEProduto records through the persistence broker,
 * stores them as the shared _itens cursor, then splits the invoice's insurance value across them
 * into rateioSeguro. Each override reads the record under the cursor through ItemAtual, so moving
 * _itens selects which item every property describes. ISSQN and tax-substitution values are fixed
 * at zero, and import data comes from the item's DI fields.
 */
using System;
using System.Xml;
using System.Collections;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv {

	/// <summary>
	/// Item controller for incoming invoices; its property values follow whichever ItemNFEProduto
	/// the inherited _itens cursor currently points at.
	/// </summary>
	public class ControleItemProdutoNotaFiscalEletronicaEntrada : ControleItemNotaFiscalEletronica {
        /// <summary>
        /// Maps each item's AutoID to its share of the invoice insurance, filled once by
        /// RatearSeguro and read by Seguro.
        /// </summary>
        private Hashtable rateioSeguro;

        /// <summary>
        /// Yields null when no items were loaded; the overrides below dereference it without a
        /// check, so they must only be read while the invoice has items.
        /// </summary>
        public ItemNFEProduto ItemAtual {
			get { return _itens.HasObjects ? (ItemNFEProduto) _itens.CurrentObject : null; }
		}

        /// <summary>
        /// Order matters: the set must be assigned to _itens before RatearSeguro runs, because the
        /// split walks _itens rather than the local variable.
        /// </summary>
        public ControleItemProdutoNotaFiscalEletronicaEntrada(BrabevexPersistenceBroker tpb, NotaFiscalEntrada nfe, XmlDocument xmlNFe) : base(tpb, xmlNFe) {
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
        /// Splits valorSeguro in proportion to each item's ValorTotal over the invoice ValorTotal,
        /// e.g. insurance 10 over three items of 100 on a 300 invoice gives 3.333… to each of the
        /// first two. The last item takes whatever is left, so the shares always add up to
        /// valorSeguro exactly despite decimal rounding.
        /// </summary>
        private void RatearSeguro(decimal valorSeguro) {
			decimal soma = 0.0m;

			if (_itens != null && _itens.HasObjects) {
				_itens.MoveFirst();

				for (int i = 0; i < _itens.ObjectsCount; i++) {
                    ItemNFEProduto item = (ItemNFEProduto) _itens.CurrentObject;

					decimal valorSeguroRateado = 0;

					// With an invoice total of zero or less, every item gets 0, yet it still gets
					// a table entry so Seguro can find it.
					if (item.NFEItem.ValorTotal > 0) {
						if (i < _itens.ObjectsCount - 1) {
							valorSeguroRateado = item.ValorTotal * valorSeguro / item.NFEItem.ValorTotal;
						} else {
							// Remainder for the last item in cursor order; continuing the example,
							// 10 − 6.666… leaves 3.333…4.
							valorSeguroRateado = valorSeguro - soma;
						}
					}

					rateioSeguro[item.AutoID] = valorSeguroRateado;
					soma += valorSeguroRateado;

					_itens.MoveNext();
				}
				// Leaves the cursor on the first item, which is where ItemAtual points once
				// construction ends.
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
		protected override decimal BaseCalculoIPI {
			// Uses the item total as the IPI base; only when that total is zero does it derive a
			// base from ValorIPI × 100 divided by AliquotaIPI × 100, and it returns 0 when the
			// rate is also zero to avoid dividing by zero.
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
		protected override bool CFOPExterior {
			// True only when the CFOP's Tipo is exactly "X"; the comparison is case-sensitive.
			get { return ItemAtual.CFOPItem.Tipo == "X"; }
		}
		protected override string ClassificacaoFiscal {
			get { return ItemAtual.ClassificacaoFiscalItem.CodigoFiscal; }
		}
		protected override string CodigoAnpProduto {
			get {
				if (ItemAtual.MaterialItem != null) {
					return ItemAtual.MaterialItem.CodigoAnpProduto;
				} else {
					return String.Empty;
				}
			}
		}
		protected override string CodigoListaServicos {
			get { return String.Empty; }
		}
		protected override string CodigoMunicipioGeradorISSQN {
			get { return String.Empty; }
		}
		/// <summary>
		/// Items without a material get a code built from their CFOP, e.g. CFOP code 1102 yields
		/// "CFOP1102".
		/// </summary>
		protected override string CodigoProduto {
			get { 
				if (ItemAtual.MaterialItem == null) {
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
		
		// DADOS DA DI	

		protected override string DICodigoExportador {
			get { return ItemAtual.DICodigoExportador;	}
		}
		protected override string DICodigoFabricanteEstrangeiro {
			get { return ItemAtual.DICodigoFabricanteEstrangeiro; }
		}
		protected override decimal DIBaseCalculoII {
			get { return ItemAtual.DIBaseCalculoImposto; }
		}
		protected override DateTime DIData {
			get { return ItemAtual.DIData; }
		}
		protected override DateTime DIDataDesembaraco {
			get { return ItemAtual.DIDataDesembaraco; }
		}
		protected override decimal DIDespesasAduaneiras {
			get { return ItemAtual.DIDespesasAduaneiras; }
		}
		protected override string DILocalDesembaraco {
			get { return ItemAtual.DILocalDesembaraco; }
		}
		protected override string DIUFDesembaraco {
			// A missing DI state yields an empty string rather than a null dereference.
			get { return ItemAtual.DIUFDesembaraco != null ? ItemAtual.DIUFDesembaraco.Sigla : String.Empty; }
		}
		protected override string DINumero {
			get { return ItemAtual.DINumero; }
		}
		protected override short DINumeroAdicao {
			get { return ItemAtual.DINumeroAdicao; }
		}
		protected override short DINumeroSequencialAdicao {
			get { return ItemAtual.DINumeroSequencialAdicao; }
		}
		protected override decimal DIValorII {
			get { return ItemAtual.DIValorImpostoImportacao; }
		}
		protected override decimal DIValorIOF {
			get { return ItemAtual.DIValorIOF; }
		}

		// FIM DA DI

		protected override string EnderecoUF {
			// The state comes from the supplier's registered address, reached through the invoice,
			// not from any item field.
			get { return ItemAtual.NFEItem.Fornecedor.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;	}
		}
		protected override bool EmpresaAtividadeIndustrial {
			get { return ItemAtual.NFEItem.EmpresaNota.TipoAtividadePreponderante == 0; }
		}
		protected override bool EntradaPropria {
			// True only for invoice types "F" and "P"; every other TipoNFE value gives false.
			get { return ItemAtual.NFEItem.TipoNFE == "F" || ItemAtual.NFEItem.TipoNFE == "P"; }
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
		protected override string NumeroItemPedidoCompra {
			get { return String.Empty; }
		}
		protected override string NumeroPedidoCompra {
			get { return String.Empty; }
		}
		protected override decimal OutrasDespesasAcessorias {
			get { return ItemAtual.ValorRateadoDespesas; }
		}
		protected override decimal PercentualReducaoBaseCalculoICMS {
			get { return 0; }
		}
		protected override decimal Quantidade {
			get { return ItemAtual.Quantidade; }
		}
		protected override decimal Seguro {
			// Reads the share stored by RatearSeguro; every loaded item received an entry there,
			// including zero shares.
			get { return (decimal) rateioSeguro[ItemAtual.AutoID]; }
		}
		protected override string SituacaoTributariaA {
			get { return ItemAtual.SituacaoTributariaItemA.Codigo; }
		}
		protected override string SituacaoTributariaB {
			get { return ItemAtual.SituacaoTributariaItemB.Codigo; }
		}
		protected override string SituacaoTributariaCOFINS {
			get { return ItemAtual.SituacaoTributariaCOFINS.Codigo; }
		}
		protected override string SituacaoTributariaIPI {
			get { return ItemAtual.SituacaoTributariaIPI.Codigo; }
		}
		protected override string SituacaoTributariaPIS {
			get { return ItemAtual.SituacaoTributariaPIS.Codigo; }
		}
		protected override string Unidade {
			get { return ItemAtual.UnidadeCompra.Codigo; }
		}


		/// <summary>
		/// The approximate-tax percentage and value are always reported as zero for incoming items.
		/// </summary>
		protected override decimal PercentualAproximadoTributos {
			get { return 0; }
		}
		protected override decimal ValorAproximadoTributos {
			get { return 0; }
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
			// Math.Round with two places uses banker's rounding, so 10.125 becomes 10.12 and
			// 10.135 becomes 10.14; the PIS and COFINS bases use the unrounded ValorTotal.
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
