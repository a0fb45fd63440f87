using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lote de produção (tabela lotesproducao).</summary>
	public class LoteProducao : BrabevexPersistentObject
	{
		public const string NumeroLote_Name = "NumeroLote";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LotesProducao");

		public LoteProducao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroLote { get { return GetString(NumeroLote_Name); } set { SetSProperty(NumeroLote_Name, value); } }
	}
}
