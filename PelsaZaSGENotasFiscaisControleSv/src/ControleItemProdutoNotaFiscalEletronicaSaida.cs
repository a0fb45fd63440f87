/*
 * Adapts the product items of one outgoing invoice (NotaFiscalSaida) to the item-level properties
 * of ControleItemNotaFiscalEletronica. The constructor loads the ItemNFSProduto records into the
 * shared _itens cursor, splits the invoice insurance across them by ValorTotalProdutos, and turns
 * on additional information. Overrides read the item under the cursor through ItemAtual; tax
 * substitution and ICMS base reduction come from the item, freight depends on who carries it, and
 * approximate tax figures are taken from the material or its group chain. Import-declaration
 * fields are all empty or zero.
 */
using System;
using System.Xml;
using System.Collections;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv {

	/// <summary>
	/// Outgoing item controller whose values follow the inherited _itens cursor.
	/// </summary>
	public class ControleItemProdutoNotaFiscalEletronicaSaida : ControleItemNotaFiscalEletronica {
        private Hashtable rateioSeguro;
		/// <summary>
		/// Gates InformacoesAdicionais; it is set to true in the constructor and not changed
		/// elsewhere in this class.
		/// </summary>
		private bool _imprimirInformacoesAdicionais; 

		public ItemNFSProduto ItemAtual {
			get { return _itens.HasObjects ? (ItemNFSProduto) _itens.CurrentObject : null; }
		}

		/// <summary>
		/// _itens must be assigned before RatearSeguro, which walks _itens.
		/// </summary>
		public ControleItemProdutoNotaFiscalEletronicaSaida(BrabevexPersistenceBroker tpb, NotaFiscalSaida nfs, XmlDocument xmlNFe)
			: base(tpb, xmlNFe) {
			rateioSeguro = new Hashtable();

			ItensNFSProduto itens = new ItensNFSProduto(brabevexPb);
			itens.FilterByNFSItem(nfs);
			itens.LoadSet();

			if (itens.HasObjects)
				itens.MoveFirst();

			_itens = itens;

			RatearSeguro(nfs.ValorSeguro);
			_imprimirInformacoesAdicionais = true;
		}

        

		/// <summary>
		/// Shares valorSeguro by each item's ValorTotal over the invoice's ValorTotalProdutos, e.g.
		/// 30 over items of 100 and 200 in a 300 invoice gives 10, then 30 − 10 = 20 for the last.
		/// </summary>
		private void RatearSeguro(decimal valorSeguro) {
			decimal soma = 0.0m;

			if (_itens != null && _itens.HasObjects) {
				_itens.MoveFirst();

				for (int i = 0; i < _itens.ObjectsCount; i++) {
                    ItemNFSProduto item = (ItemNFSProduto)_itens.CurrentObject;

					decimal valorSeguroRateado = 0;

					// An invoice product total of zero or less leaves every item's share at 0,
					// still stored.
					if (item.NFSItem.ValorTotalProdutos > 0) {
						if (i < _itens.ObjectsCount - 1) {
							valorSeguroRateado = item.ValorTotal * valorSeguro / item.NFSItem.ValorTotalProdutos;
						} else {
							// The last item takes the remainder, so the shares always sum to
							// valorSeguro exactly.
							valorSeguroRateado = valorSeguro - soma;
						}
					}

					rateioSeguro[item.AutoID] = valorSeguroRateado;
					soma += valorSeguroRateado;

					_itens.MoveNext();
				}
				// Leaves ItemAtual on the first item after construction.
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
			get { return ItemAtual.AliquotaSubstituicaoTributaria; }
		}
		protected override decimal BaseCalculoCOFINS {
			get { return ItemAtual.ValorTotal; }
		}
		protected override decimal BaseCalculoICMS {
			get { return ItemAtual.BaseCalculoICMS; }
		}
		/// <summary>
		/// Falls back to ValorIPI × 100 ÷ (AliquotaIPI × 100) only when the item total is zero and
		/// the IPI rate is not.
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
			get { return ItemAtual.BaseCalculoSubstituicao; }
		}
		protected override string CFOP {
			get { return ItemAtual.CFOPItem.Codigo; }
		}
		protected override bool CFOPExterior {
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
		/// <summary>
		/// Outgoing items carry no import declaration: strings are empty, dates DateTime.MinValue,
		/// numbers zero.
		/// </summary>
		protected override string DICodigoExportador {
            get { return String.Empty; }
        }
		protected override string DICodigoFabricanteEstrangeiro {
			get { return String.Empty; }
		}
        protected override DateTime DIData {
            get { return DateTime.MinValue; }
        }
        protected override DateTime DIDataDesembaraco {
            get { return DateTime.MinValue; }
        }
		protected override string DILocalDesembaraco {
			get { return String.Empty; }
		}
		protected override string DIUFDesembaraco {
			get { return String.Empty;}
		}
		protected override string DINumero {
			get { return String.Empty; }
		}
		protected override short DINumeroAdicao {
			get { return 0; }
		}
		protected override short DINumeroSequencialAdicao {
			get { return 0; }
		}

		// DADOS DA DI

		protected override decimal DIBaseCalculoII {
			get { return 0; }
		}
        protected override decimal DIDespesasAduaneiras {
            get { return 0; }
        }
		protected override decimal DIValorII {
            get { return 0; }
        }
		protected override decimal DIValorIOF {
            get { return 0; }
        }

		// FIM DA DI

		protected override string EnderecoUF {
            // The state comes from the customer's registered address on the invoice.
            get { return ItemAtual.NFSItem.ClienteNota.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla; }
        }
		protected override bool EmpresaAtividadeIndustrial {
			get { return ItemAtual.NFSItem.EmpresaNota.TipoAtividadePreponderante == 0; }
		}
		protected override bool EntradaPropria {
			// Never true for outgoing invoices.
			get { return false ; }
		}
		protected override decimal Frete {
			// Reports the item's freight share only when ResponsavelFrete is "1" or "4"; any other
			// value reports 0.
			get { return (ItemAtual.NFSItem.ResponsavelFrete == "1" || ItemAtual.NFSItem.ResponsavelFrete == "4") ? ItemAtual.ValorRateadoFrete : 0; }
		}
		protected override string Genero {
			get {
				return ItemAtual.ClassificacaoFiscalItem.Genero;
			}
		}
		protected override string InformacoesAdicionais {
            // Every item returns the same text, since it is taken from the invoice's
            // ObservacaoNotasFilhas rather than from the item.
            get { return _imprimirInformacoesAdicionais ? ControleNotaFiscalEletronica.Formatar(ItemAtual.NFSItem.ObservacaoNotasFilhas) : String.Empty; }
        }
		protected override string NumeroItemPedidoCompra {
			// The customer's purchase-order item number, converted to text.
			get { return ItemAtual.ItemOrdemCompraCliente.ToString(); }
		}
		protected override string NumeroPedidoCompra {
			get { return ItemAtual.NFSItem.OrdemCompraCliente; }
		}
		protected override decimal OutrasDespesasAcessorias {
			get { return ItemAtual.ValorRateadoDespesas; }
		}
		protected override decimal PercentualReducaoBaseCalculoICMS {
			get { return ItemAtual.PercentualReducaoBCICMS; }
		}
		protected override decimal Quantidade {
			get { return ItemAtual.Quantidade; }
		}
		protected override decimal Seguro {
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
			// Uses the item's own unit, not a purchase unit.
			get { return ItemAtual.UnidadeItem.Codigo;; }
		}

		protected override decimal PercentualAproximadoTributos {
			get {
				decimal perc = 0; 
				
				// Uses the material's own percentage when it is above zero. Otherwise it walks up
				// the group chain and stops at the first group with a nonzero value, or at the
				// top. The loop assigns the value before moving to the parent group, so the result
				// is the value of the last group visited. With no material, as CodigoProduto
				// allows, the result is 0.
				if(ItemAtual.MaterialItem == null) return perc;
				if(ItemAtual.MaterialItem.PercentualAproximadoTributos > 0) {
					perc = ItemAtual.MaterialItem.PercentualAproximadoTributos;
				} else {
					// Trace: material 0, group 0, parent 12.5 — the first step assigns 0 and moves
					// to the parent, the second assigns 12.5, and the loop stops with 12.5.
					for(GrupoMateriais grp = ItemAtual.MaterialItem.Grupo; grp != null && perc == 0; perc = grp.PercentualAproximadoTributos, grp = grp.GrupoPai) { }				
				}
				
				return perc;
			} 
		}
		protected override decimal ValorAproximadoTributos {
			get {
				decimal val = 0;
				
				// Same search as PercentualAproximadoTributos, reading ValorAproximadoTributos
				// from the material and then from its groups.
				if(ItemAtual.MaterialItem == null) return val;
				if(ItemAtual.MaterialItem.ValorAproximadoTributos > 0) {
					val = ItemAtual.MaterialItem.ValorAproximadoTributos;
				} else {
					for(GrupoMateriais grp = ItemAtual.MaterialItem.Grupo; grp != null && val == 0; val = grp.ValorAproximadoTributos, grp = grp.GrupoPai) { }
				}
				
				return val;
			}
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
			// Two-place banker's rounding; the PIS and COFINS bases still use the raw ValorTotal.
			get { return Math.Round(ItemAtual.ValorTotal, 2); }
		}
		protected override decimal ValorSubstituicaoTributaria {
			get { return ItemAtual.ValorSubstituicaoTributaria; }
		}
		protected override decimal ValorUnitario {
			get { return ItemAtual.ValorUnitario; }
		}
	}
}
