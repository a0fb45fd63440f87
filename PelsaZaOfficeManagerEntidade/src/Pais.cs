/*
 * Maps one row of the "Paises" persistence definition to four text properties, each read and
 * written through the base class by its _Name constant. No key is set on the definition here,
 * unlike Pessoa and Sexo. The static MetaDef and the Def override return the same shared
 * definition, and Pessoa.PaisOrigem holds a reference to a Pais.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>País (tabela paises).</summary>
	public class Pais : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";
		public const string CodigoBACEN_Name = "CodigoBACEN";
		public const string CodigoSISCOMEX_Name = "CodigoSISCOMEX";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Paises");

		public Pais(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string CodigoBACEN { get { return GetString(CodigoBACEN_Name); } set { SetSProperty(CodigoBACEN_Name, value); } }
		public string CodigoSISCOMEX { get { return GetString(CodigoSISCOMEX_Name); } set { SetSProperty(CodigoSISCOMEX_Name, value); } }
	}
}
