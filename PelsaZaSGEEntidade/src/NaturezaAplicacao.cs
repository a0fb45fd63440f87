/*
 * Maps a purchase application nature with one Descricao text field, read and written by name
 * through the persistence base class. Unlike Natureza, its static definition declares no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Natureza de aplicação de uma compra (tabela naturezasaplicacao).</summary>
	public class NaturezaAplicacao : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NaturezasAplicacao");

		public NaturezaAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
