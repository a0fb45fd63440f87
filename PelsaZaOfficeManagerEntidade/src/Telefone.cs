/*
 * Maps one row of the "Telefones" persistence definition to a phone: a reference to its owning
 * Pessoa, an integer DDD, the number and an optional contact. All go through the base class's
 * getters and setters. Pessoa.TelefonesDaPessoa and TelefonesPessoa load these rows by filtering
 * on PessoaTelefone.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Telefone de uma pessoa (tabela telefones).</summary>
	public class Telefone : BrabevexPersistentObject
	{
		public const string PessoaTelefone_Name = "PessoaTelefone";
		public const string DDD_Name = "DDD";
		public const string Numero_Name = "Numero";
		public const string Contato_Name = "Contato";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Telefones");

		public Telefone(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Pessoa PessoaTelefone { get { return GetObject<Pessoa>(PessoaTelefone_Name); } set { SetObject(PessoaTelefone_Name, value); } }
		/// <summary>
		/// Integer; TelefonesDaPessoa treats 0 as no DDD.
		/// </summary>
		public int DDD { get { return GetInt(DDD_Name); } set { SetSProperty(DDD_Name, value); } }
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Contato { get { return GetString(Contato_Name); } set { SetSProperty(Contato_Name, value); } }
	}
}
