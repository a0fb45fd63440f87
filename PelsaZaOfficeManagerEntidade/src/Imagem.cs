/*
 * Maps one row of the "Imagens" persistence definition to two text properties, Nome and
 * DadosImagem. Each is read and written through the base class by its _Name constant. The static
 * MetaDef and the Def override return the same single definition, which every instance shares.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Imagem serializada (tabela imagens).</summary>
	public class Imagem : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";
		public const string DadosImagem_Name = "DadosImagem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Imagens");

		public Imagem(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string DadosImagem { get { return GetString(DadosImagem_Name); } set { SetSProperty(DadosImagem_Name, value); } }
	}
}
