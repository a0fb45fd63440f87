/*
 * Maps one Agencias row to a number, a description, the owning bank and the Pessoa record of the
 * branch, read and written through the persistence base under the _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Agência de um banco (tabela agencias).</summary>
	public class Agencia : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string Descricao_Name = "Descricao";
		public const string BancoAgencia_Name = "BancoAgencia";
		public const string PessoaAgencia_Name = "PessoaAgencia";

		/// <summary>
		/// Composite key of bank plus number, so a Numero identifies an agency only together with
		/// its BancoAgencia.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Agencias").Key(BancoAgencia_Name, Numero_Name);

		public Agencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is held as a string, so leading zeros are kept.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public Banco BancoAgencia { get { return GetObject<Banco>(BancoAgencia_Name); } set { SetObject(BancoAgencia_Name, value); } }
		public Pessoa PessoaAgencia { get { return GetObject<Pessoa>(PessoaAgencia_Name); } set { SetObject(PessoaAgencia_Name, value); } }
	}
}
