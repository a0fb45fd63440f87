/*
 * The item controller implements UnwrapperItemNFe explicitly, so these members are reachable only
 * through the interface. Proximo and AntesPrimeiro turn the controller's item cursor into a
 * forward walk. Most properties forward to the same-named member of the class. Some map one member
 * to two properties, such as Quantidade to both commercial and taxed quantity. Several return
 * fixed values, such as zero for every destination ICMS and FCP figure and empty strings for CEST
 * and the DI acquirer data.
 */
using System;
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>The item controller as the data source of the NF-e layouts (part 171). The ICMS, ICMS ST, PIS and COFINS rates, kept as fractions,
	/// go to the layouts as percentages (171 writes them as they come; the IPI rate it scales itself).</summary>
	public abstract partial class ControleItemNotaFiscalEletronica : UnwrapperItemNFe
	{
		/// <summary>
		/// Stays false until the first Proximo after AntesPrimeiro or construction. It decides
		/// whether Proximo starts the walk or advances it.
		/// </summary>
		private bool iniciado;

		/// <summary>
		/// The first call positions on the first item and each later call moves on; the result is
		/// TemMaisItens after the move. A caller loops while Proximo returns true and reads the
		/// current item's properties inside the loop.
		/// </summary>
		bool UnwrapperItemNFe.Proximo()
		{
			if (iniciado)
				ProximoItem();
			else
				PrimeiroItem();
			// Setting the flag after the move makes the next call advance instead of restarting.
			iniciado = true;
			return TemMaisItens;
		}

		/// <summary>
		/// Classifying the PIS/COFINS CST is left entirely to the class's own methods.
		/// </summary>
		bool UnwrapperItemNFe.EhCstPisCofinsAliq(string cst) { return EhCstPisCofinsAliq(cst); }
		bool UnwrapperItemNFe.EhCstPisCofinsNT(string cst) { return EhCstPisCofinsNT(cst); }
		bool UnwrapperItemNFe.EhCstPisCofinsOutras(string cst) { return EhCstPisCofinsOutras(cst); }

		/// <summary>
		/// Only clears the flag without moving the cursor. A second pass must call this first, or
		/// Proximo keeps advancing from where the last walk ended.
		/// </summary>
		void UnwrapperItemNFe.AntesPrimeiro()
		{
			iniciado = false;
		}

		/// <summary>
		/// Fractions become percentages here, e.g. a stored COFINS rate of 0.076 goes out as 7.6.
		/// </summary>
		decimal UnwrapperItemNFe.AliquotaCOFINS { get { return AliquotaCOFINS * 100; } }
		decimal UnwrapperItemNFe.AliquotaICMS { get { return AliquotaICMS * 100; } }
		/// <summary>
		/// IPI and ISSQN rates go out exactly as stored, without the ×100.
		/// </summary>
		decimal UnwrapperItemNFe.AliquotaIPI { get { return AliquotaIPI; } }
		decimal UnwrapperItemNFe.AliquotaISSQN { get { return AliquotaISSQN; } }
		decimal UnwrapperItemNFe.AliquotaPIS { get { return AliquotaPIS * 100; } }
		decimal UnwrapperItemNFe.AliquotaSubstituicaoTributaria { get { return AliquotaSubstituicaoTributaria * 100; } }
		decimal UnwrapperItemNFe.BaseCalculoCOFINS { get { return BaseCalculoCOFINS; } }
		decimal UnwrapperItemNFe.BaseCalculoICMS { get { return BaseCalculoICMS; } }
		decimal UnwrapperItemNFe.BaseCalculoIPI { get { return BaseCalculoIPI; } }
		decimal UnwrapperItemNFe.BaseCalculoISSQN { get { return BaseCalculoISSQN; } }
		/// <summary>
		/// The destination-state ICMS base is fixed at zero, like the other destination and
		/// partition figures below.
		/// </summary>
		decimal UnwrapperItemNFe.BaseCalculoIcmsDestino { get { return 0m; } }
		decimal UnwrapperItemNFe.BaseCalculoPIS { get { return BaseCalculoPIS; } }
		decimal UnwrapperItemNFe.BaseCalculoSubstituicaoTributaria { get { return BaseCalculoSubstituicaoTributaria; } }
		string UnwrapperItemNFe.CEST { get { return string.Empty; } }
		string UnwrapperItemNFe.CFOP { get { return CFOP; } }
		bool UnwrapperItemNFe.CFOPExterior { get { return CFOPExterior; } }
		string UnwrapperItemNFe.ClassificacaoFiscal { get { return ClassificacaoFiscal; } }
		string UnwrapperItemNFe.CodigoAnpProduto { get { return CodigoAnpProduto; } }
		/// <summary>
		/// The same IPI enquadramento code goes out for every item.
		/// </summary>
		string UnwrapperItemNFe.CodigoEnquadramentoIPI { get { return "999"; } }
		string UnwrapperItemNFe.CodigoListaServicos { get { return CodigoListaServicos; } }
		string UnwrapperItemNFe.CodigoMunicipioGeradorISSQN { get { return CodigoMunicipioGeradorISSQN; } }
		string UnwrapperItemNFe.CodigoProduto { get { return CodigoProduto; } }
		/// <summary>
		/// Import declaration data forwards from the item. The acquirer CNPJ and state are empty
		/// and marked unnecessary, while intermediation "1", transport "1" and maritime true are
		/// fixed for every item.
		/// </summary>
		decimal UnwrapperItemNFe.DIBaseCalculoII { get { return DIBaseCalculoII; } }
		string UnwrapperItemNFe.DICnpjAdquirente { get { return string.Empty; } }
		string UnwrapperItemNFe.DICodigoExportador { get { return DICodigoExportador; } }
		string UnwrapperItemNFe.DICodigoFabricanteEstrangeiro { get { return DICodigoFabricanteEstrangeiro; } }
		DateTime UnwrapperItemNFe.DIData { get { return DIData; } }
		DateTime UnwrapperItemNFe.DIDataDesembaraco { get { return DIDataDesembaraco; } }
		decimal UnwrapperItemNFe.DIDespesasAduaneiras { get { return DIDespesasAduaneiras; } }
		bool UnwrapperItemNFe.DIInformacaoAdquirenteNecessaria { get { return false; } }
		string UnwrapperItemNFe.DIIntermediacao { get { return "1"; } }
		string UnwrapperItemNFe.DILocalDesembaraco { get { return DILocalDesembaraco; } }
		string UnwrapperItemNFe.DINumero { get { return DINumero; } }
		short UnwrapperItemNFe.DINumeroAdicao { get { return DINumeroAdicao; } }
		short UnwrapperItemNFe.DINumeroSequencialAdicao { get { return DINumeroSequencialAdicao; } }
		string UnwrapperItemNFe.DIUFAdquirente { get { return string.Empty; } }
		string UnwrapperItemNFe.DIUFDesembaraco { get { return DIUFDesembaraco; } }
		decimal UnwrapperItemNFe.DIValorAFRMM { get { return 0m; } }
		decimal UnwrapperItemNFe.DIValorII { get { return DIValorII; } }
		decimal UnwrapperItemNFe.DIValorIOF { get { return DIValorIOF; } }
		string UnwrapperItemNFe.DIViaTransporteInternacional { get { return "1"; } }
		bool UnwrapperItemNFe.DIViaTransporteMaritima { get { return true; } }
		decimal UnwrapperItemNFe.Desconto { get { return Desconto; } }
		string UnwrapperItemNFe.DescricaoProduto { get { return DescricaoProduto; } }
		bool UnwrapperItemNFe.EmpresaAtividadeIndustrial { get { return EmpresaAtividadeIndustrial; } }
		string UnwrapperItemNFe.EnderecoUF { get { return EnderecoUF; } }
		decimal UnwrapperItemNFe.Frete { get { return Frete; } }
		string UnwrapperItemNFe.InformacoesAdicionais { get { return InformacoesAdicionais; } }
		int UnwrapperItemNFe.NumeroItem { get { return NumeroItem; } }
		string UnwrapperItemNFe.NumeroItemPedidoCompra { get { return NumeroItemPedidoCompra; } }
		string UnwrapperItemNFe.NumeroPedidoCompra { get { return NumeroPedidoCompra; } }
		decimal UnwrapperItemNFe.OutrasDespesasAcessorias { get { return OutrasDespesasAcessorias; } }
		decimal UnwrapperItemNFe.PercentualAproximadoTributos { get { return PercentualAproximadoTributos; } }
		decimal UnwrapperItemNFe.PercentualFcpDestino { get { return 0m; } }
		decimal UnwrapperItemNFe.PercentualIcmsDestino { get { return 0m; } }
		decimal UnwrapperItemNFe.PercentualIcmsInterestadual { get { return 0m; } }
		decimal UnwrapperItemNFe.PercentualPartilhaIcmsInter { get { return 0m; } }
		decimal UnwrapperItemNFe.PercentualReducaoBaseCalculoICMS { get { return PercentualReducaoBaseCalculoICMS; } }
		/// <summary>
		/// Returns the raw fraction, while AliquotaSubstituicaoTributaria above multiplies it. A
		/// stored 0.18 goes out as 0.18 here and 18 there.
		/// </summary>
		decimal UnwrapperItemNFe.PercentualSubstituicaoTributaria { get { return AliquotaSubstituicaoTributaria; } }
		/// <summary>
		/// Commercial and taxed quantities both come from Quantidade, as units come from Unidade
		/// and unit values from ValorUnitario. The two figures of each pair are always equal.
		/// </summary>
		decimal UnwrapperItemNFe.QuantidadeComercial { get { return Quantidade; } }
		decimal UnwrapperItemNFe.QuantidadeTributada { get { return Quantidade; } }
		decimal UnwrapperItemNFe.Seguro { get { return Seguro; } }
		string UnwrapperItemNFe.SituacaoTributariaA { get { return SituacaoTributariaA; } }
		string UnwrapperItemNFe.SituacaoTributariaB { get { return SituacaoTributariaB; } }
		string UnwrapperItemNFe.SituacaoTributariaCOFINS { get { return SituacaoTributariaCOFINS; } }
		string UnwrapperItemNFe.SituacaoTributariaIPI { get { return SituacaoTributariaIPI; } }
		string UnwrapperItemNFe.SituacaoTributariaPIS { get { return SituacaoTributariaPIS; } }
		string UnwrapperItemNFe.UnidadeComercial { get { return Unidade; } }
		string UnwrapperItemNFe.UnidadeTributada { get { return Unidade; } }
		decimal UnwrapperItemNFe.ValorAproximadoTributos { get { return ValorAproximadoTributos; } }
		decimal UnwrapperItemNFe.ValorCOFINS { get { return ValorCOFINS; } }
		decimal UnwrapperItemNFe.ValorFcpDestino { get { return 0m; } }
		decimal UnwrapperItemNFe.ValorICMS { get { return ValorICMS; } }
		/// <summary>
		/// Relief ICMS is fixed at zero for every item.
		/// </summary>
		decimal UnwrapperItemNFe.ValorICMSDesonerado { get { return 0m; } }
		decimal UnwrapperItemNFe.ValorIPI { get { return ValorIPI; } }
		decimal UnwrapperItemNFe.ValorISSQN { get { return ValorISSQN; } }
		decimal UnwrapperItemNFe.ValorIcmsDestino { get { return 0m; } }
		decimal UnwrapperItemNFe.ValorIcmsRemetente { get { return 0m; } }
		decimal UnwrapperItemNFe.ValorPIS { get { return ValorPIS; } }
		decimal UnwrapperItemNFe.ValorProdutos { get { return ValorProdutos; } }
		decimal UnwrapperItemNFe.ValorSubstituicaoTributaria { get { return ValorSubstituicaoTributaria; } }
		decimal UnwrapperItemNFe.ValorUnitarioComercial { get { return ValorUnitario; } }
		decimal UnwrapperItemNFe.ValorUnitarioTributado { get { return ValorUnitario; } }
	}
}
