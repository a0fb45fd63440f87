/*
 * Holds one persisted daily closing record, bound to the "FechamentosDiarios" definition. Each
 * value is stored by property name: getters read through the base class's typed accessors, and
 * setters write through SetSProperty, or SetObject for the cash-flow reference. The _Name
 * constants serve as those keys. An instance needs a persistence broker at construction and has no
 * logic beyond these reads and writes.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Fechamento diário de um fluxo de caixa: saldos, aplicações e previsões do dia (tabela fechamentosdiarios).</summary>
	public class FechamentoDiario : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key used by both the getter and the setter of its property, so
		/// changing a string moves reads and writes together to another stored property.
		/// </summary>
		public const string FluxoCaixaFechamento_Name = "FluxoCaixaFechamento";
		public const string DataFechamento_Name = "DataFechamento";
		public const string SaldoAnterior_Name = "SaldoAnterior";
		public const string SaldoDia_Name = "SaldoDia";
		public const string SaldoParcial_Name = "SaldoParcial";
		public const string SaldoFinal_Name = "SaldoFinal";
		public const string AplicacaoDisponivel_Name = "AplicacaoDisponivel";
		public const string AplicacaoBloqueada_Name = "AplicacaoBloqueada";
		public const string ResgateAplicacaoDisponivel_Name = "ResgateAplicacaoDisponivel";
		public const string ResgateAplicacaoBloqueada_Name = "ResgateAplicacaoBloqueada";
		public const string SaldoAplicDisponivel_Name = "SaldoAplicDisponivel";
		public const string SaldoAplicBloqueada_Name = "SaldoAplicBloqueada";
		public const string TotalCobrancaDuvidosa_Name = "TotalCobrancaDuvidosa";
		public const string TotalVencidosReceber_Name = "TotalVencidosReceber";
		public const string TotalVencidosPagar_Name = "TotalVencidosPagar";
		public const string PrevisaoReceber_Name = "PrevisaoReceber";
		public const string PrevisaoPagar_Name = "PrevisaoPagar";
		public const string TotalDesconto_Name = "TotalDesconto";
		public const string TotalJuridico_Name = "TotalJuridico";

		/// <summary>
		/// One static definition is shared by every instance, so MetaDef and Def always return the
		/// same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FechamentosDiarios");

		/// <summary>
		/// The broker goes straight to the base class, which performs every Get and Set call below.
		/// </summary>
		public FechamentoDiario(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is ignored; the static definition is returned whatever is passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The owning cash flow is a reference, read with GetObject&lt;FluxoDeCaixa&gt; and written
		/// with SetObject, unlike the scalar values below, which use SetSProperty.
		/// </summary>
		public FluxoDeCaixa FluxoCaixaFechamento { get { return GetObject<FluxoDeCaixa>(FluxoCaixaFechamento_Name); } set { SetObject(FluxoCaixaFechamento_Name, value); } }
		/// <summary>
		/// Read with GetDate but written through the same SetSProperty used for the decimals.
		/// </summary>
		public DateTime DataFechamento { get { return GetDate(DataFechamento_Name); } set { SetSProperty(DataFechamento_Name, value); } }
		public decimal SaldoAnterior { get { return GetDecimal(SaldoAnterior_Name); } set { SetSProperty(SaldoAnterior_Name, value); } }
		public decimal SaldoDia { get { return GetDecimal(SaldoDia_Name); } set { SetSProperty(SaldoDia_Name, value); } }
		public decimal SaldoParcial { get { return GetDecimal(SaldoParcial_Name); } set { SetSProperty(SaldoParcial_Name, value); } }
		public decimal SaldoFinal { get { return GetDecimal(SaldoFinal_Name); } set { SetSProperty(SaldoFinal_Name, value); } }
		/// <summary>
		/// Investment values come in pairs for available and blocked amounts: application,
		/// redemption and balance. Each half of a pair is stored under its own key.
		/// </summary>
		public decimal AplicacaoDisponivel { get { return GetDecimal(AplicacaoDisponivel_Name); } set { SetSProperty(AplicacaoDisponivel_Name, value); } }
		public decimal AplicacaoBloqueada { get { return GetDecimal(AplicacaoBloqueada_Name); } set { SetSProperty(AplicacaoBloqueada_Name, value); } }
		public decimal ResgateAplicacaoDisponivel { get { return GetDecimal(ResgateAplicacaoDisponivel_Name); } set { SetSProperty(ResgateAplicacaoDisponivel_Name, value); } }
		public decimal ResgateAplicacaoBloqueada { get { return GetDecimal(ResgateAplicacaoBloqueada_Name); } set { SetSProperty(ResgateAplicacaoBloqueada_Name, value); } }
		public decimal SaldoAplicDisponivel { get { return GetDecimal(SaldoAplicDisponivel_Name); } set { SetSProperty(SaldoAplicDisponivel_Name, value); } }
		public decimal SaldoAplicBloqueada { get { return GetDecimal(SaldoAplicBloqueada_Name); } set { SetSProperty(SaldoAplicBloqueada_Name, value); } }
		/// <summary>
		/// The totals and forecasts below follow the same decimal pattern, with no cross-field
		/// checks, so every value is stored as given.
		/// </summary>
		public decimal TotalCobrancaDuvidosa { get { return GetDecimal(TotalCobrancaDuvidosa_Name); } set { SetSProperty(TotalCobrancaDuvidosa_Name, value); } }
		public decimal TotalVencidosReceber { get { return GetDecimal(TotalVencidosReceber_Name); } set { SetSProperty(TotalVencidosReceber_Name, value); } }
		public decimal TotalVencidosPagar { get { return GetDecimal(TotalVencidosPagar_Name); } set { SetSProperty(TotalVencidosPagar_Name, value); } }
		public decimal PrevisaoReceber { get { return GetDecimal(PrevisaoReceber_Name); } set { SetSProperty(PrevisaoReceber_Name, value); } }
		public decimal PrevisaoPagar { get { return GetDecimal(PrevisaoPagar_Name); } set { SetSProperty(PrevisaoPagar_Name, value); } }
		public decimal TotalDesconto { get { return GetDecimal(TotalDesconto_Name); } set { SetSProperty(TotalDesconto_Name, value); } }
		public decimal TotalJuridico { get { return GetDecimal(TotalJuridico_Name); } set { SetSProperty(TotalJuridico_Name, value); } }
	}
}
