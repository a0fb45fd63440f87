/*
 * Persistent total of one nature within one daily closing, bound to the definition
 * "TotaisNaturezas". The FechamentoDiario and the Natureza are references handled through
 * GetObject and SetObject. Valor is a decimal read through GetDecimal and written through
 * SetSProperty. TotaisNaturezas filters these rows by FechamentoDiarioTotal_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Total de uma natureza num fechamento diário (tabela totaisnaturezas).</summary>
	public class TotalNatureza : BrabevexPersistentObject
	{
		public const string FechamentoDiarioTotal_Name = "FechamentoDiarioTotal";
		public const string NaturezaTotalNatureza_Name = "NaturezaTotalNatureza";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TotaisNaturezas");

		public TotalNatureza(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the one static definition shared by all
		/// instances.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FechamentoDiario FechamentoDiarioTotal { get { return GetObject<FechamentoDiario>(FechamentoDiarioTotal_Name); } set { SetObject(FechamentoDiarioTotal_Name, value); } }
		public Natureza NaturezaTotalNatureza { get { return GetObject<Natureza>(NaturezaTotalNatureza_Name); } set { SetObject(NaturezaTotalNatureza_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
