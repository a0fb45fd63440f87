using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de operação de nota fiscal; Comissao S = gera comissão (tabela tiposoperacoesnf).</summary>
	public class TipoOperacaoNF : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Comissao_Name = "Comissao";
		public const string CaracterizaVenda_Name = "CaracterizaVenda";
		public const string EntradaSaida_Name = "EntradaSaida";
		public const string SituacaoTributariaA_Name = "SituacaoTributariaA";
		public const string SituacaoTributariaTabB_Name = "SituacaoTributariaTabB";
		public const string TipoDocumentoEF_Name = "TipoDocumentoEF";
		public const string TributacaoDiferencaICMS_Name = "TributacaoDiferencaICMS";
		public const string TributacaoIPITributado_Name = "TributacaoIPITributado";
		public const string TributacaoIPINaoTributado_Name = "TributacaoIPINaoTributado";
		public const string Devolucao_Name = "Devolucao";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string SimplesFaturamento_Name = "SimplesFaturamento";
		public const string ContasReceber_Name = "ContasReceber";
		public const string GeraApuracao_Name = "GeraApuracao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposOperacoesNF");

		public TipoOperacaoNF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Comissao { get { return GetString(Comissao_Name); } set { SetSProperty(Comissao_Name, value); } }
		public string CaracterizaVenda { get { return GetString(CaracterizaVenda_Name); } set { SetSProperty(CaracterizaVenda_Name, value); } }
		public string EntradaSaida { get { return GetString(EntradaSaida_Name); } set { SetSProperty(EntradaSaida_Name, value); } }
		public SituacaoTributariaA SituacaoTributariaA { get { return GetObject<SituacaoTributariaA>(SituacaoTributariaA_Name); } set { SetObject(SituacaoTributariaA_Name, value); } }
		public SituacaoTributariaB SituacaoTributariaTabB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaTabB_Name); } set { SetObject(SituacaoTributariaTabB_Name, value); } }
		public ModeloDocumentoFiscal TipoDocumentoEF { get { return GetObject<ModeloDocumentoFiscal>(TipoDocumentoEF_Name); } set { SetObject(TipoDocumentoEF_Name, value); } }
		public Tributacao TributacaoDiferencaICMS { get { return GetObject<Tributacao>(TributacaoDiferencaICMS_Name); } set { SetObject(TributacaoDiferencaICMS_Name, value); } }
		public Tributacao TributacaoIPITributado { get { return GetObject<Tributacao>(TributacaoIPITributado_Name); } set { SetObject(TributacaoIPITributado_Name, value); } }
		public Tributacao TributacaoIPINaoTributado { get { return GetObject<Tributacao>(TributacaoIPINaoTributado_Name); } set { SetObject(TributacaoIPINaoTributado_Name, value); } }
		public string Devolucao { get { return GetString(Devolucao_Name); } set { SetSProperty(Devolucao_Name, value); } }
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public string SimplesFaturamento { get { return GetString(SimplesFaturamento_Name); } set { SetSProperty(SimplesFaturamento_Name, value); } }
		public string ContasReceber { get { return GetString(ContasReceber_Name); } set { SetSProperty(ContasReceber_Name, value); } }
		public string GeraApuracao { get { return GetString(GeraApuracao_Name); } set { SetSProperty(GeraApuracao_Name, value); } }
	}
}
