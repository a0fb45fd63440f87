/*
 * Persistent record of the amount realised for one nature on one closing date within one cash
 * flow, bound to the definition "RealizadosPorNaturezas". The flow and the nature are object
 * references read through GetObject and written through SetObject. The date and value are scalars
 * written through SetSProperty. All of them are keyed by the _Name constants that
 * RealizadosPorNaturezas also filters on.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Valor realizado de uma natureza numa data de um fluxo de caixa (tabela realizadospornaturezas).</summary>
	public class RealizadoPorNatureza : BrabevexPersistentObject
	{
		public const string FluxoCaixaRealizado_Name = "FluxoCaixaRealizado";
		public const string NaturezaRealizado_Name = "NaturezaRealizado";
		public const string DataFechamentoRealizado_Name = "DataFechamentoRealizado";
		public const string ValorRealizado_Name = "ValorRealizado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RealizadosPorNaturezas");

		public RealizadoPorNatureza(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread and returns the single static definition shared by all instances.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FluxoDeCaixa FluxoCaixaRealizado { get { return GetObject<FluxoDeCaixa>(FluxoCaixaRealizado_Name); } set { SetObject(FluxoCaixaRealizado_Name, value); } }
		public Natureza NaturezaRealizado { get { return GetObject<Natureza>(NaturezaRealizado_Name); } set { SetObject(NaturezaRealizado_Name, value); } }
		public DateTime DataFechamentoRealizado { get { return GetDate(DataFechamentoRealizado_Name); } set { SetSProperty(DataFechamentoRealizado_Name, value); } }
		public decimal ValorRealizado { get { return GetDecimal(ValorRealizado_Name); } set { SetSProperty(ValorRealizado_Name, value); } }
	}
}
