/*
 * Nozzle row belonging to one fuel pump and identified within that pump by its code, with a
 * description.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Bico de uma bomba de combustível (tabela bicos).</summary>
	public class Bico : BrabevexPersistentObject
	{
		public const string Bomba_Name = "Bomba";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// The composite key is Bomba plus Codigo, so the same Codigo can appear on different pumps
		/// and a Bico's identity needs both values.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Bicos").Key(Bomba_Name, Codigo_Name);

		public Bico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Bomba is an object reference handled through GetObject/SetObject even though it is part
		/// of the key.
		/// </summary>
		public BombaCombustivel Bomba { get { return GetObject<BombaCombustivel>(Bomba_Name); } set { SetObject(Bomba_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
