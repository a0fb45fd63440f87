/*
 * Maps a service-list classification row to Estrutura and Descricao. The static definition names
 * the table ClassificacoesServicos and keys it by Estrutura.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Classificação (lista de serviços) de um serviço padronizado.</summary>
	public class ClassificacaoServico : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Shared by all instances and returned by both MetaDef and Def. The key is the Estrutura
		/// value alone, with no company or parent part.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ClassificacoesServicos").Key(Estrutura_Name);

		public ClassificacaoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
