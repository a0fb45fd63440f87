/*
 * Entity holding one tax line: the RPA it belongs to, the creditor, the tax table entry, and the
 * base, percentage, tax value and INSS value as decimals. The definition links FiltroEmpresa to
 * the company code through Reference, while the property itself stays a plain string. No value
 * here is derived from another, so the computed amounts are stored exactly as given.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Imposto calculado num RPA: base, percentual e valor (tabela valoresimpostos).</summary>
	public class ValorImposto : BrabevexPersistentObject
	{
		public const string NumeroRPA_Name = "NumeroRPA";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Credor_Name = "Credor";
		public const string Imposto_Name = "Imposto";
		public const string BaseCalculo_Name = "BaseCalculo";
		public const string Percentual_Name = "Percentual";
		public const string ValordoImposto_Name = "ValordoImposto";
		public const string ValorInss_Name = "ValorInss";

		/// <summary>
		/// The Reference ties FiltroEmpresa to Empresa.Codigo_Name in the definition. That is why
		/// FiltroEmpresa below is read with GetString and not GetObject.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ValoresImpostos").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public ValorImposto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public RpaLancada NumeroRPA { get { return GetObject<RpaLancada>(NumeroRPA_Name); } set { SetObject(NumeroRPA_Name, value); } }
		/// <summary>
		/// This holds the company code as text, so callers must assign the code itself, not an
		/// Empresa object.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Credor Credor { get { return GetObject<Credor>(Credor_Name); } set { SetObject(Credor_Name, value); } }
		public TabelaImposto Imposto { get { return GetObject<TabelaImposto>(Imposto_Name); } set { SetObject(Imposto_Name, value); } }
		public decimal BaseCalculo { get { return GetDecimal(BaseCalculo_Name); } set { SetSProperty(BaseCalculo_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		/// <summary>
		/// ValordoImposto is not computed from BaseCalculo and Percentual here. For example, with a
		/// base of 1000.00 and 11 percent, the stored value is whatever was assigned, not
		/// necessarily 110.00.
		/// </summary>
		public decimal ValordoImposto { get { return GetDecimal(ValordoImposto_Name); } set { SetSProperty(ValordoImposto_Name, value); } }
		/// <summary>
		/// ValorInss is a separate decimal, kept apart from ValordoImposto even when the tax table
		/// entry is INSS.
		/// </summary>
		public decimal ValorInss { get { return GetDecimal(ValorInss_Name); } set { SetSProperty(ValorInss_Name, value); } }
	}
}
