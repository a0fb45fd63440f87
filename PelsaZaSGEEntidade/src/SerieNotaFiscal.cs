using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Série de notas fiscais de saída.</summary>
	public class SerieNotaFiscal : BrabevexPersistentObject
	{
		public const string Serie_Name = "Serie";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SeriesNotasFiscais");

		public SerieNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
	}
}
