/*
 * Persistent entity for the GuiasAmbientais table holding an integer Numero declared as its key;
 * Ticket refers to it twice, as Guia and SegundaGuia.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Guia ambiental de transporte do carvão, pelo seu número (tabela guiasambientais).</summary>
	public class GuiaAmbiental : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GuiasAmbientais").Key(Numero_Name);

		public GuiaAmbiental(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Stored as an int through GetInt, unlike the string Numero of ContratoCarvao.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
	}
}
