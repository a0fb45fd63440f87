/*
 * Maps an apuração project that holds only a description; several pre-posting classes reference it
 * through their Projeto property.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Projeto da apuração de resultados (tabela projetosapuracao).</summary>
	public class ProjetoApuracao : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Static definition with no Key or Reference call, shared by MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ProjetosApuracao");

		public ProjetoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
