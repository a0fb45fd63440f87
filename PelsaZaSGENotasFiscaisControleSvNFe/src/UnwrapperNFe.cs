/*
 * Data source that a GeradorNFe layout reads for one invoice. It offers the header, issuer,
 * recipient, delivery address, carrier, volumes and totals as plain values, plus cursors for
 * items, instalments and referenced notes and processes. It also takes writes back:
 * GeradorNFe.GerarChaveAcesso calls SalvarChaveAcessoNFe, and Gerar calls SalvarContingencia.
 * PossiveisErros is the table that GeradorNFe adds its warnings to. The AcrescentarTags methods
 * add their own elements under a node that the layout passes in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Brabevex.ContratosInterfaces.NotasFiscais;
using PelsaZa.SGE.NotasFiscais.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Data source of an NF-e layout: the invoice's header, parties, transport and totals.</summary>
	public interface UnwrapperNFe
	{
		string ANTT { get; }
		string AtoConcessiorioDrawback { get; }
		decimal BaseCalculoICMS { get; }
		decimal BaseCalculoICMSSubstituiçãoTributaria { get; }
		string ChaveAcessoNFeRecebidaExportacaoIndireta { get; }
		string ClienteSUFRAMA { get; }
		IList<string> CnpjCpfAutorizadosAcessarXml { get; }
		/// <summary>
		/// This is the first part of the generated file name, as in "01-123-1-…".
		/// </summary>
		string CodigoEmpresa { get; }
		string CodigoMunicipioGeradorICMS { get; }
		/// <summary>
		/// Goes into the access key together with the issuer's UF code, the emission date, the
		/// CNPJ, the model, the series, the number and the emission form.
		/// </summary>
		int CodigoNumerico { get; }
		string CodigoRegimeTributario { get; }
		bool Conjugada { get; }
		ConsumidorFinal ConsumidorFinal { get; }
		/// <summary>
		/// Gerar saves both contingency values back through SalvarContingencia on every call, the
		/// justification after accent and space cleanup.
		/// </summary>
		DateTime ContingenciaDataHora { get; }
		string ContingenciaJustificativa { get; }
		bool DANFEPodeTerUnidadeTributada { get; }
		DateTime DataEmissao { get; }
		/// <summary>
		/// Its date, as ddMMyyyy, ends the generated file name.
		/// </summary>
		DateTime DataEntradaSaida { get; }
		string DescricaoNaturezaOperacao { get; }
		string DestinatarioBairro { get; }
		string DestinatarioCEP { get; }
		string DestinatarioCNPJ { get; }
		string DestinatarioCPF { get; }
		string DestinatarioComplemento { get; }
		string DestinatarioDocumentoEstrangeiro { get; }
		string DestinatarioEmail { get; }
		string DestinatarioEmails { get; }
		string DestinatarioInscricaoEstadual { get; }
		string DestinatarioLogradouro { get; }
		string DestinatarioMunicipioCodigoIBGE { get; }
		string DestinatarioMunicipioNome { get; }
		string DestinatarioNomeRazaoSocial { get; }
		string DestinatarioNumero { get; }
		string DestinatarioPaisCodigoBACEN { get; }
		string DestinatarioPaisNome { get; }
		string DestinatarioTelefone { get; }
		string DestinatarioUF { get; }
		LocalDestinoOperacao DestinoOperacao { get; }
		bool Devolucao { get; }
		UnwrapperDuplicataNFe Duplicatas { get; }
		string EmbarqueLocal { get; }
		string EmbarqueUF { get; }
		string EmitenteBairro { get; }
		string EmitenteCEP { get; }
		string EmitenteCNAE { get; }
		string EmitenteCNPJ { get; }
		string EmitenteCodigoUF { get; }
		string EmitenteComplemento { get; }
		string EmitenteInscricaoEstadual { get; }
		string EmitenteInscricaoEstadualSubstitutoTributario { get; }
		string EmitenteInscricaoMunicipal { get; }
		string EmitenteLogradouro { get; }
		string EmitenteMunicipioNome { get; }
		string EmitenteNomeFantasia { get; }
		string EmitenteNumero { get; }
		string EmitentePaisCodigoBACEN { get; }
		string EmitentePaisNome { get; }
		string EmitenteRazaoSocial { get; }
		string EmitenteTelefone { get; }
		string EmitenteUF { get; }
		string EnderecoBairro { get; }
		string EnderecoComplemento { get; }
		bool EnderecoEntregaDiferenteEnderecoDestinatario { get; }
		string EnderecoLogradouro { get; }
		string EnderecoMunicipioCodigoIBGE { get; }
		string EnderecoMunicipioNome { get; }
		string EnderecoNumero { get; }
		string EnderecoUF { get; }
		bool ExportacaoIndireta { get; }
		bool Exterior { get; }
		string FinalidadeEmissao { get; }
		string FormaEmissao { get; }
		FormaPagamento FormaPagamento { get; }
		FormaPagamento4 FormaPagamento4 { get; }
		string FormatoImpressaoDANFE { get; }
		string GTIN { get; }
		string HoraEntradaSaida { get; }
		/// <summary>
		/// Written as its code, 1 or 2, by GeradorNFe.FormatarEnum.
		/// </summary>
		Ambiente IdentificacaoAmbiente { get; }
		IndicadorInscricaoEstadual IndicadorIE { get; }
		string InformacoesAdicionaisContribuinte { get; }
		string Modelo { get; }
		bool Motorista { get; }
		UnwrapperNFeReferenciada NotasReferenciadas { get; }
		UnwrapperNFeReferenciada NotasReferenciadasCruzadas { get; }
		/// <summary>
		/// The number and the series appear both in the access key and in the file name.
		/// </summary>
		int Numero { get; }
		string NumeroRegistroExportacao { get; }
		string OperacaoPresencial { get; }
		decimal OutrasDespesasAcessorias { get; }
		string ProcessoEmissao { get; }
		UnwrapperProcessoReferenciadoNFe ProcessosReferenciados { get; }
		/// <summary>
		/// Item cursor; GeradorNFe's CST tests go through it.
		/// </summary>
		UnwrapperItemNFe Produtos { get; }
		bool RetencaoPrevidenciaSocial { get; }
		decimal RetencaoPrevidenciaSocialBaseCalculo { get; }
		decimal RetencaoPrevidenciaSocialValor { get; }
		string Serie { get; }
		string Tipo { get; }
		bool Transportador { get; }
		string TransportadorBairro { get; }
		string TransportadorCNPJ { get; }
		string TransportadorCPF { get; }
		string TransportadorComplemento { get; }
		string TransportadorInscricaoEstadual { get; }
		string TransportadorLogradouro { get; }
		string TransportadorMunicipioNome { get; }
		string TransportadorNomeRazaoSocial { get; }
		string TransportadorNumero { get; }
		string TransportadorUF { get; }
		string TransporteModalidadeFrete { get; }
		string TransporteVeiculoPlaca { get; }
		string TransporteVeiculoUF { get; }
		string TransporteVolumeEspecie { get; }
		string TransporteVolumeMarca { get; }
		string TransporteVolumeNumeracao { get; }
		string TransporteVolumePesoBruto { get; }
		string TransporteVolumePesoLiquido { get; }
		string TransporteVolumeQuantidade { get; }
		decimal ValorCOFINS { get; }
		decimal ValorPIS { get; }
		decimal ValorTotal { get; }
		decimal ValorTotalDesconto { get; }
		decimal ValorTotalFcpDestino { get; }
		decimal ValorTotalFrete { get; }
		decimal ValorTotalICMS { get; }
		decimal ValorTotalICMSDesonerado { get; }
		decimal ValorTotalICMSSubstituicaoTributaria { get; }
		decimal ValorTotalIPI { get; }
		decimal ValorTotalIcmsDestino { get; }
		decimal ValorTotalIcmsRemetente { get; }
		decimal ValorTotalImpostoImportacao { get; }
		decimal ValorTotalProdutos { get; }
		decimal ValorTotalSeguro { get; }
		decimal ValorTotalServicos { get; }
		string VersaoProcessoEmissao { get; }
		/// <summary>
		/// Rows are added as (Mensagem, Tag, Valor). GeradorNFe.PossiveisErros returns this same
		/// table, so warnings from the layout and the data source end up together.
		/// </summary>
		DataTable PossiveisErros { get; }
		/// <summary>
		/// Gives the readable field name used in the "Campo não preenchido" warnings.
		/// </summary>
		string Traduzir(string tag);
		void AcrescentarTagsBackup(XmlDocument xmldoc, XmlElement pai);
		void AcrescentarTagsEmailPartesInteressadas(XmlDocument xmldoc, XmlElement pai);
		void AcrescentarTagsUsoSMTP(XmlDocument xmldoc, XmlElement pai);
		/// <summary>
		/// Called with the full key on every GerarChaveAcesso.
		/// </summary>
		void SalvarChaveAcessoNFe(string chave);
		void SalvarContingencia(DateTime dataHora, string justificativa);
	}
}
