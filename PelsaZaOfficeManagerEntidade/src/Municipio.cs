/*
 * Maps one row of the "Municipios" persistence definition to properties: a text name, text codes,
 * the integer DDD and a reference to its Estado. Plain fields go through GetString, GetInt and
 * SetSProperty. The Estado goes through GetObject and SetObject, and
 * Municipios.FilterByEstadoMunicipio filters on that same field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Município (tabela municipios).</summary>
	public class Municipio : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";
		public const string DDD_Name = "DDD";
		public const string CodigoIBGE_Name = "CodigoIBGE";
		public const string EstadoMunicipio_Name = "EstadoMunicipio";
		public const string Codigo_Name = "Codigo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Municipios");

		public Municipio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public int DDD { get { return GetInt(DDD_Name); } set { SetSProperty(DDD_Name, value); } }
		public string CodigoIBGE { get { return GetString(CodigoIBGE_Name); } set { SetSProperty(CodigoIBGE_Name, value); } }
		/// <summary>
		/// A reference, not text. Pessoa.Naturalidade points to a Municipio, which in turn points
		/// to its Estado here.
		/// </summary>
		public Estado EstadoMunicipio { get { return GetObject<Estado>(EstadoMunicipio_Name); } set { SetObject(EstadoMunicipio_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
	}
}
