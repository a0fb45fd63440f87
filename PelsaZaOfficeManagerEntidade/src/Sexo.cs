/*
 * Maps one row of the "Sexos" persistence definition to the text properties Codigo and Nome
 * through the base class. MetaDef and Def return the one static definition shared by all
 * instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Sexo, M ou F (tabela sexos).</summary>
	public class Sexo : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		/// <summary>
		/// Codigo is the key of this definition, unlike the AutoId key of Pessoa.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Sexos").Key(Codigo_Name);

		public Sexo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
