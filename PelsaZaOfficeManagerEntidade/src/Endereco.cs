/*
 * A persistent address entity keyed on its autoid, whose city, state and country are references to
 * Municipio, Estado and Pais objects. ToString joins its parts into one line for display.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Endereço (tabela enderecos).</summary>
	public class Endereco : BrabevexPersistentObject
	{
		public const string Logradouro_Name = "Logradouro";
		public const string Numero_Name = "Numero";
		public const string Complemento_Name = "Complemento";
		public const string Bairro_Name = "Bairro";
		public const string CEP_Name = "CEP";
		public const string Cidade_Name = "Cidade";
		public const string EstadoEndereco_Name = "EstadoEndereco";
		public const string PaisEndereco_Name = "PaisEndereco";
		public const string TipoLogradouro_Name = "TipoLogradouro";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Enderecos").Key(AutoId_Name);

		public Endereco(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Logradouro { get { return GetString(Logradouro_Name); } set { SetSProperty(Logradouro_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
		public string Bairro { get { return GetString(Bairro_Name); } set { SetSProperty(Bairro_Name, value); } }
		public string CEP { get { return GetString(CEP_Name); } set { SetSProperty(CEP_Name, value); } }
		public Municipio Cidade { get { return GetObject<Municipio>(Cidade_Name); } set { SetObject(Cidade_Name, value); } }
		public Estado EstadoEndereco { get { return GetObject<Estado>(EstadoEndereco_Name); } set { SetObject(EstadoEndereco_Name, value); } }
		public Pais PaisEndereco { get { return GetObject<Pais>(PaisEndereco_Name); } set { SetObject(PaisEndereco_Name, value); } }

		/// <summary>The address on one line: "Logradouro, Numero - Complemento - Bairro - Cidade/UF - CEP", empty parts left out.</summary>
		public override string ToString()
		{
			// A null street name becomes empty, so the separator check on texto.Length works.
			string texto = (Logradouro ?? "").Trim();
			// A number of zero counts as none, so no ", 0" is printed.
			if (Numero != 0)
				texto += ", " + Numero;
			// The state sigla is appended only when a city exists, so a state without a city is
			// dropped; city "X" with state "Y" gives "X/Y".
			string cidade = Cidade == null ? "" : Cidade.Nome + (EstadoEndereco != null ? "/" + EstadoEndereco.Sigla : "");
			// Null or empty parts are skipped, and " - " is added only after existing text. For
			// example, "Rua A", number 10, an empty complement, district "Centro", no city and CEP
			// "12345" give "Rua A, 10 - Centro - CEP 12345".
			foreach (string parte in new string[] { Complemento, Bairro, cidade, String.IsNullOrEmpty(CEP) ? null : "CEP " + CEP })
				if (!String.IsNullOrEmpty(parte))
					texto += (texto.Length > 0 ? " - " : "") + parte.Trim();
			return texto;
		}
		/// <summary>
		/// TipoLogradouro is an int here, while EnderecoCEP keeps a field of the same name as text.
		/// </summary>
		public int TipoLogradouro { get { return GetInt(TipoLogradouro_Name); } set { SetSProperty(TipoLogradouro_Name, value); } }
	}
}
