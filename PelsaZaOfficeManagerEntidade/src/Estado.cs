/*
 * A persistent entity for a federation unit with a sigla, a name, an IBGE code held as text and a
 * reference to its Pais. Endereco.ToString reads Sigla to print a city as "city/sigla".
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Unidade da federação (tabela estados).</summary>
	public class Estado : BrabevexPersistentObject
	{
		public const string Sigla_Name = "Sigla";
		public const string Nome_Name = "Nome";
		public const string PaisEstado_Name = "PaisEstado";
		public const string CodigoIBGE_Name = "CodigoIBGE";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Estados");

		public Estado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Sigla { get { return GetString(Sigla_Name); } set { SetSProperty(Sigla_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public Pais PaisEstado { get { return GetObject<Pais>(PaisEstado_Name); } set { SetObject(PaisEstado_Name, value); } }
		/// <summary>
		/// The IBGE code is kept as a string, so leading zeros are preserved, but numeric
		/// comparisons need a conversion.
		/// </summary>
		public string CodigoIBGE { get { return GetString(CodigoIBGE_Name); } set { SetSProperty(CodigoIBGE_Name, value); } }
	}
}
