using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída (tabela notasfiscaissaida).</summary>
	public class NotaFiscalSaida : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string ValorTotalNota_Name = "ValorTotalNota";
		public const string AgenteComercialNota_Name = "AgenteComercialNota";
		public const string TipoOperacaoNota_Name = "TipoOperacaoNota";
		public const string ClienteNota_Name = "ClienteNota";
		public const string EmpresaNota_Name = "EmpresaNota";
		public const string Serie_Name = "Serie";
		public const string ModeloDocumento_Name = "ModeloDocumento";
		public const string SituacaoFiscal_Name = "SituacaoFiscal";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string Cancelada_Name = "Cancelada";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";
		public const string DataExecucaoServico_Name = "DataExecucaoServico";
		public const string CfopNota_Name = "CfopNota";
		public const string CondicaoPagamentoNota_Name = "CondicaoPagamentoNota";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string ValorTotalServicos_Name = "ValorTotalServicos";
		public const string ValorTotalDescontoComercial_Name = "ValorTotalDescontoComercial";
		public const string ValorTotalICMSDesoneracao_Name = "ValorTotalICMSDesoneracao";
		public const string ValorFrete_Name = "ValorFrete";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorTotalICMS_Name = "ValorTotalICMS";
		public const string ValorTotalIPI_Name = "ValorTotalIPI";
		public const string ValorTotalISS_Name = "ValorTotalISS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorTotalPIS_Name = "ValorTotalPIS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorTotalCOFINS_Name = "ValorTotalCOFINS";
		public const string Observacoes_Name = "Observacoes";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisSaida");

		public NotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public decimal ValorTotalNota { get { return GetDecimal(ValorTotalNota_Name); } set { SetSProperty(ValorTotalNota_Name, value); } }
		public AgenteComercial AgenteComercialNota { get { return GetObject<AgenteComercial>(AgenteComercialNota_Name); } set { SetObject(AgenteComercialNota_Name, value); } }
		public TipoOperacaoNF TipoOperacaoNota { get { return GetObject<TipoOperacaoNF>(TipoOperacaoNota_Name); } set { SetObject(TipoOperacaoNota_Name, value); } }
		public Cliente ClienteNota { get { return GetObject<Cliente>(ClienteNota_Name); } set { SetObject(ClienteNota_Name, value); } }
		public Empresa EmpresaNota { get { return GetObject<Empresa>(EmpresaNota_Name); } set { SetObject(EmpresaNota_Name, value); } }
		public SerieNotaFiscal Serie { get { return GetObject<SerieNotaFiscal>(Serie_Name); } set { SetObject(Serie_Name, value); } }
		public ModeloDocumentoFiscal ModeloDocumento { get { return GetObject<ModeloDocumentoFiscal>(ModeloDocumento_Name); } set { SetObject(ModeloDocumento_Name, value); } }
		public string SituacaoFiscal { get { return GetString(SituacaoFiscal_Name); } set { SetSProperty(SituacaoFiscal_Name, value); } }
		public int FinalidadeEmissao { get { return GetInt(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public bool Cancelada { get { return GetBool(Cancelada_Name); } set { SetSProperty(Cancelada_Name, value); } }
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		public DateTime DataExecucaoServico { get { return GetDate(DataExecucaoServico_Name); } set { SetSProperty(DataExecucaoServico_Name, value); } }
		public CFOp CfopNota { get { return GetObject<CFOp>(CfopNota_Name); } set { SetObject(CfopNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		public decimal ValorTotalServicos { get { return GetDecimal(ValorTotalServicos_Name); } set { SetSProperty(ValorTotalServicos_Name, value); } }
		public decimal ValorTotalDescontoComercial { get { return GetDecimal(ValorTotalDescontoComercial_Name); } set { SetSProperty(ValorTotalDescontoComercial_Name, value); } }
		public decimal ValorTotalICMSDesoneracao { get { return GetDecimal(ValorTotalICMSDesoneracao_Name); } set { SetSProperty(ValorTotalICMSDesoneracao_Name, value); } }
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorTotalICMS { get { return GetDecimal(ValorTotalICMS_Name); } set { SetSProperty(ValorTotalICMS_Name, value); } }
		public decimal ValorTotalIPI { get { return GetDecimal(ValorTotalIPI_Name); } set { SetSProperty(ValorTotalIPI_Name, value); } }
		public decimal ValorTotalISS { get { return GetDecimal(ValorTotalISS_Name); } set { SetSProperty(ValorTotalISS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorTotalPIS { get { return GetDecimal(ValorTotalPIS_Name); } set { SetSProperty(ValorTotalPIS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorTotalCOFINS { get { return GetDecimal(ValorTotalCOFINS_Name); } set { SetSProperty(ValorTotalCOFINS_Name, value); } }
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
	}
}
