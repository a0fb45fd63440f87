/*
 * Maps one row of the "Profissoes" persistence definition to the text property Nome through the
 * base class. Pessoa.ProfissaoPessoa and Pessoas.FilterByProfissaoPessoa refer to it, and MetaDef
 * and Def return one shared definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Profissão (tabela profissoes).</summary>
	public class Profissao : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Profissoes");

		public Profissao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
