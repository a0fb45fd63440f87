/*
 * Cursor over one NF-e item at a time. The properties describe the current item, and a caller
 * reads them after Proximo has returned true. AntesPrimeiro rewinds the cursor, so a layout can
 * walk the items more than once. GeradorNFe reaches this cursor as FonteDados.Produtos and
 * forwards its EhCstPisCofins helpers to it. The output product items read their own CFOP through
 * this interface.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Cursor over an NF-e's items: Proximo moves to the next one (false past the last), AntesPrimeiro goes back before the first.</summary>
	public interface UnwrapperItemNFe
	{
		/// <summary>
		/// Rates are decimals, and a layout can write them with four decimals through
		/// GeradorNFe.FormatarPercentual.
		/// </summary>
		decimal AliquotaCOFINS { get; }
		decimal AliquotaICMS { get; }
		decimal AliquotaIPI { get; }
		decimal AliquotaISSQN { get; }
		decimal AliquotaPIS { get; }
		decimal AliquotaSubstituicaoTributaria { get; }
		decimal BaseCalculoCOFINS { get; }
		decimal BaseCalculoICMS { get; }
		decimal BaseCalculoIPI { get; }
		decimal BaseCalculoISSQN { get; }
		decimal BaseCalculoIcmsDestino { get; }
		decimal BaseCalculoPIS { get; }
		decimal BaseCalculoSubstituicaoTributaria { get; }
		string CEST { get; }
		/// <summary>
		/// The CFOP is a string, and the output product items treat one that starts with "7" as an
		/// export CFOP.
		/// </summary>
		string CFOP { get; }
		bool CFOPExterior { get; }
		string ClassificacaoFiscal { get; }
		string CodigoAnpProduto { get; }
		string CodigoEnquadramentoIPI { get; }
		string CodigoListaServicos { get; }
		string CodigoMunicipioGeradorISSQN { get; }
		string CodigoProduto { get; }
		decimal DIBaseCalculoII { get; }
		string DICnpjAdquirente { get; }
		string DICodigoExportador { get; }
		string DICodigoFabricanteEstrangeiro { get; }
		DateTime DIData { get; }
		DateTime DIDataDesembaraco { get; }
		decimal DIDespesasAduaneiras { get; }
		bool DIInformacaoAdquirenteNecessaria { get; }
		string DIIntermediacao { get; }
		string DILocalDesembaraco { get; }
		string DINumero { get; }
		short DINumeroAdicao { get; }
		short DINumeroSequencialAdicao { get; }
		string DIUFAdquirente { get; }
		string DIUFDesembaraco { get; }
		decimal DIValorAFRMM { get; }
		decimal DIValorII { get; }
		decimal DIValorIOF { get; }
		string DIViaTransporteInternacional { get; }
		bool DIViaTransporteMaritima { get; }
		decimal Desconto { get; }
		string DescricaoProduto { get; }
		bool EmpresaAtividadeIndustrial { get; }
		string EnderecoUF { get; }
		decimal Frete { get; }
		string InformacoesAdicionais { get; }
		int NumeroItem { get; }
		string NumeroItemPedidoCompra { get; }
		string NumeroPedidoCompra { get; }
		decimal OutrasDespesasAcessorias { get; }
		decimal PercentualAproximadoTributos { get; }
		decimal PercentualFcpDestino { get; }
		decimal PercentualIcmsDestino { get; }
		decimal PercentualIcmsInterestadual { get; }
		decimal PercentualPartilhaIcmsInter { get; }
		decimal PercentualReducaoBaseCalculoICMS { get; }
		decimal PercentualSubstituicaoTributaria { get; }
		decimal QuantidadeComercial { get; }
		decimal QuantidadeTributada { get; }
		decimal Seguro { get; }
		string SituacaoTributariaA { get; }
		string SituacaoTributariaB { get; }
		string SituacaoTributariaCOFINS { get; }
		string SituacaoTributariaIPI { get; }
		string SituacaoTributariaPIS { get; }
		string UnidadeComercial { get; }
		string UnidadeTributada { get; }
		decimal ValorAproximadoTributos { get; }
		decimal ValorCOFINS { get; }
		decimal ValorFcpDestino { get; }
		decimal ValorICMS { get; }
		decimal ValorICMSDesonerado { get; }
		decimal ValorIPI { get; }
		decimal ValorISSQN { get; }
		decimal ValorIcmsDestino { get; }
		decimal ValorIcmsRemetente { get; }
		decimal ValorPIS { get; }
		decimal ValorProdutos { get; }
		decimal ValorSubstituicaoTributaria { get; }
		decimal ValorTotalAproximadoTributosItem { get; }
		decimal ValorUnitarioComercial { get; }
		decimal ValorUnitarioTributado { get; }
		/// <summary>
		/// These three tests classify a PIS/COFINS CST code that the caller passes in, rather than
		/// one taken from the current item.
		/// </summary>
		bool EhCstPisCofinsAliq(string cst);
		bool EhCstPisCofinsNT(string cst);
		bool EhCstPisCofinsOutras(string cst);
		/// <summary>
		/// Moves to the next item and returns false once past the last.
		/// </summary>
		bool Proximo();
		/// <summary>
		/// After this, Proximo must be called again before any property is read.
		/// </summary>
		void AntesPrimeiro();
	}
}
