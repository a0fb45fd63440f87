/*
 * Holds one overdue band for the client portfolio: a description plus a start and an end day count
 * stored as ints. All go through the base accessors keyed by the _Name constants, under a static
 * definition shared across instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa de dias de atraso da carteira de clientes (tabela faixasatrasocarteira).</summary>
	public class FaixaAtrasoCarteira : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string NumeroDiasInicial_Name = "NumeroDiasInicial";
		public const string NumeroDiasFinal_Name = "NumeroDiasFinal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasAtrasoCarteira");

		public FaixaAtrasoCarteira(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The two bounds are independent ints, and this class sets no order between them. A reader
		/// gets both values exactly as they were stored.
		/// </summary>
		public int NumeroDiasInicial { get { return GetInt(NumeroDiasInicial_Name); } set { SetSProperty(NumeroDiasInicial_Name, value); } }
		public int NumeroDiasFinal { get { return GetInt(NumeroDiasFinal_Name); } set { SetSProperty(NumeroDiasFinal_Name, value); } }
	}
}
