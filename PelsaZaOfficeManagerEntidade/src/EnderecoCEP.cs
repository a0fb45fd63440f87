/*
 * A persistent entity describing the street registered for a postal code. It holds the CEP, the
 * street type, the street name and the district as text, plus a reference to the Municipio the
 * street lies in. Its definition declares no explicit key, and it has no behaviour beyond property
 * access. Each property reads and writes the column named by its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Logradouro de um CEP (tabela enderecoscep).</summary>
	public class EnderecoCEP : BrabevexPersistentObject
	{
		public const string CEP_Name = "CEP";
		public const string TipoLogradouro_Name = "TipoLogradouro";
		public const string NomeLogradouro_Name = "NomeLogradouro";
		public const string Bairro_Name = "Bairro";
		public const string MunicipioCEP_Name = "MunicipioCEP";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EnderecosCEP");

		public EnderecoCEP(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string CEP { get { return GetString(CEP_Name); } set { SetSProperty(CEP_Name, value); } }
		/// <summary>
		/// The street type is text here, whereas Endereco stores a field of the same name as an
		/// int.
		/// </summary>
		public string TipoLogradouro { get { return GetString(TipoLogradouro_Name); } set { SetSProperty(TipoLogradouro_Name, value); } }
		public string NomeLogradouro { get { return GetString(NomeLogradouro_Name); } set { SetSProperty(NomeLogradouro_Name, value); } }
		public string Bairro { get { return GetString(Bairro_Name); } set { SetSProperty(Bairro_Name, value); } }
		public Municipio MunicipioCEP { get { return GetObject<Municipio>(MunicipioCEP_Name); } set { SetObject(MunicipioCEP_Name, value); } }
	}
}
