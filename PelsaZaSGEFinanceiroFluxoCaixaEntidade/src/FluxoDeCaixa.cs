/*
 * Persistent header of a generated cash flow, bound to the definition "FluxosDeCaixa";
 * SaldodeConta and RealizadoPorNatureza rows point back to it. DescricaoFluxo and DataFinal are
 * read through GetString and GetDate and written through SetSProperty. MetaDef ignores its thread
 * argument and returns the shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Fluxo de caixa (cabeçalho de um fluxo gerado, até DataFinal) (tabela fluxosdecaixa).</summary>
	public class FluxoDeCaixa : BrabevexPersistentObject
	{
		public const string DescricaoFluxo_Name = "DescricaoFluxo";
		public const string DataFinal_Name = "DataFinal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FluxosDeCaixa");

		public FluxoDeCaixa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string DescricaoFluxo { get { return GetString(DescricaoFluxo_Name); } set { SetSProperty(DescricaoFluxo_Name, value); } }
		public DateTime DataFinal { get { return GetDate(DataFinal_Name); } set { SetSProperty(DataFinal_Name, value); } }
	}
}
