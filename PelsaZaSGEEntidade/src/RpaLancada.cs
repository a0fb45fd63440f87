/*
 * Maps a payment receipt for a self-employed provider onto the RPAsLancadas definition. Plain
 * values (number, dates, status, amounts, dependant count and a flag) are read with GetString,
 * GetDate, GetDecimal and GetShort. Links to the provider, provider type, tax code, nature,
 * account, processing period and payable document are read with GetObject. Setters only hand
 * values to SetSProperty or SetObject, so no amount here is derived from another.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Recibo de pagamento a autônomo (RPA): Situacao P processado / C cancelado; GeraContasPagar S/N (tabela rpaslancadas).</summary>
	public class RpaLancada : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Data_Name = "Data";
		public const string DataPagamento_Name = "DataPagamento";
		public const string Situacao_Name = "Situacao";
		public const string PrestadorServico_Name = "PrestadorServico";
		public const string NroDependentes_Name = "NroDependentes";
		public const string TipoPrestador_Name = "TipoPrestador";
		public const string CodigoRecolhimentoIR_Name = "CodigoRecolhimentoIR";
		public const string DescricaoServico_Name = "DescricaoServico";
		public const string ValorTotalServico_Name = "ValorTotalServico";
		public const string ValorLiquidoServico_Name = "ValorLiquidoServico";
		public const string BaseCalculoTerceiros_Name = "BaseCalculoTerceiros";
		public const string ValorINSS_Name = "ValorINSS";
		public const string PercentualISS_Name = "PercentualISS";
		public const string GeraContasPagar_Name = "GeraContasPagar";
		public const string Referencia_Name = "Referencia";
		public const string ContaContabil_Name = "ContaContabil";
		public const string PeriodoProcessamentoRPA_Name = "PeriodoProcessamentoRPA";
		public const string DocumentoPagar_Name = "DocumentoPagar";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Reference is chained onto the constructor, so the one static definition carries the link
		/// from FiltroEmpresa to Empresa.Codigo_Name for every instance and for MetaDef.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RPAsLancadas").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public RpaLancada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// FiltroEmpresa is read and written as a plain string; this class never turns it into an
		/// Empresa object.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public DateTime DataPagamento { get { return GetDate(DataPagamento_Name); } set { SetSProperty(DataPagamento_Name, value); } }
		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
		public Credor PrestadorServico { get { return GetObject<Credor>(PrestadorServico_Name); } set { SetObject(PrestadorServico_Name, value); } }
		/// <summary>
		/// The dependant count is a short read with GetShort, so values outside the short range
		/// cannot be set through this property.
		/// </summary>
		public short NroDependentes { get { return GetShort(NroDependentes_Name); } set { SetSProperty(NroDependentes_Name, value); } }
		public TipoPrestadorServico TipoPrestador { get { return GetObject<TipoPrestadorServico>(TipoPrestador_Name); } set { SetObject(TipoPrestador_Name, value); } }
		public CodigoRecolhimentoIR CodigoRecolhimentoIR { get { return GetObject<CodigoRecolhimentoIR>(CodigoRecolhimentoIR_Name); } set { SetObject(CodigoRecolhimentoIR_Name, value); } }
		public string DescricaoServico { get { return GetString(DescricaoServico_Name); } set { SetSProperty(DescricaoServico_Name, value); } }
		public decimal ValorTotalServico { get { return GetDecimal(ValorTotalServico_Name); } set { SetSProperty(ValorTotalServico_Name, value); } }
		/// <summary>
		/// The net amount is stored on its own and is not computed from ValorTotalServico,
		/// ValorINSS or any other field, so changing one amount leaves the others as they were.
		/// </summary>
		public decimal ValorLiquidoServico { get { return GetDecimal(ValorLiquidoServico_Name); } set { SetSProperty(ValorLiquidoServico_Name, value); } }
		public decimal BaseCalculoTerceiros { get { return GetDecimal(BaseCalculoTerceiros_Name); } set { SetSProperty(BaseCalculoTerceiros_Name, value); } }
		public decimal ValorINSS { get { return GetDecimal(ValorINSS_Name); } set { SetSProperty(ValorINSS_Name, value); } }
		/// <summary>
		/// PercentualISS is stored as passed, with no scaling or range check in this class.
		/// </summary>
		public decimal PercentualISS { get { return GetDecimal(PercentualISS_Name); } set { SetSProperty(PercentualISS_Name, value); } }
		/// <summary>
		/// The flag is a string rather than a bool, so callers compare the stored characters
		/// themselves.
		/// </summary>
		public string GeraContasPagar { get { return GetString(GeraContasPagar_Name); } set { SetSProperty(GeraContasPagar_Name, value); } }
		public Natureza Referencia { get { return GetObject<Natureza>(Referencia_Name); } set { SetObject(Referencia_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public PeriodoProcessamentoRPA PeriodoProcessamentoRPA { get { return GetObject<PeriodoProcessamentoRPA>(PeriodoProcessamentoRPA_Name); } set { SetObject(PeriodoProcessamentoRPA_Name, value); } }
		/// <summary>
		/// The payable document link is set independently of GeraContasPagar, and nothing here
		/// keeps the flag and the link consistent.
		/// </summary>
		public Documento DocumentoPagar { get { return GetObject<Documento>(DocumentoPagar_Name); } set { SetObject(DocumentoPagar_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
