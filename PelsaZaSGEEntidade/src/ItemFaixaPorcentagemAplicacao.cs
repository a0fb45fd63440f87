/*
 * Persistent band row giving a percentage for an age range in days, owned by a
 * FaixaPorcentagemAplicacao. Accessors key the inherited getters and setters with their constants,
 * and the static def serves MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Porcentagem (ex. 22,5 = 22,5%) de uma faixa para idades de DiasInicial a DiasFinal (0 = sem limite) (tabela itensfaixaporcentagemaplicacao).</summary>
	public class ItemFaixaPorcentagemAplicacao : BrabevexPersistentObject
	{
		public const string Faixa_Name = "Faixa";
		public const string DiasInicial_Name = "DiasInicial";
		public const string DiasFinal_Name = "DiasFinal";
		public const string Porcentagem_Name = "Porcentagem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensFaixaPorcentagemAplicacao");

		public ItemFaixaPorcentagemAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FaixaPorcentagemAplicacao Faixa { get { return GetObject<FaixaPorcentagemAplicacao>(Faixa_Name); } set { SetObject(Faixa_Name, value); } }
		/// <summary>
		/// Example: DiasInicial 31 with DiasFinal 0 means 31 days upward, by the summary's rule for
		/// 0. The ints are stored with no range check here.
		/// </summary>
		public int DiasInicial { get { return GetInt(DiasInicial_Name); } set { SetSProperty(DiasInicial_Name, value); } }
		public int DiasFinal { get { return GetInt(DiasFinal_Name); } set { SetSProperty(DiasFinal_Name, value); } }
		/// <summary>
		/// Stored as the percent number, so 22,5 applied to 1000 gives 225 only after dividing by
		/// 100.
		/// </summary>
		public decimal Porcentagem { get { return GetDecimal(Porcentagem_Name); } set { SetSProperty(Porcentagem_Name, value); } }
	}
}
