/*
 * Persistent entity linking an AplicacaoPatrimonial to a distributor Pessoa, with contact name,
 * area code and phone kept as text. The extra using brings in types from
 * PelsaZa.OfficeManager.Entidade.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Distribuidor de uma aplicação patrimonial (tabela distribuidoresaplicacaopatrimonial).</summary>
	public class DistribuidorAplicacaoPatrimonial : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string PessoaDistribuidor_Name = "PessoaDistribuidor";
		public const string Contato_Name = "Contato";
		public const string DDD_Name = "DDD";
		public const string Telefone_Name = "Telefone";

		/// <summary>
		/// Unlike the other definitions in these entities, this one calls Key with the inherited
		/// AutoId_Name, naming that field as its key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DistribuidoresAplicacaoPatrimonial").Key(AutoId_Name);

		public DistribuidorAplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public Pessoa PessoaDistribuidor { get { return GetObject<Pessoa>(PessoaDistribuidor_Name); } set { SetObject(PessoaDistribuidor_Name, value); } }
		public string Contato { get { return GetString(Contato_Name); } set { SetSProperty(Contato_Name, value); } }
		/// <summary>
		/// DDD and Telefone are separate text fields, so an area code such as 31 is stored apart
		/// from the number itself.
		/// </summary>
		public string DDD { get { return GetString(DDD_Name); } set { SetSProperty(DDD_Name, value); } }
		public string Telefone { get { return GetString(Telefone_Name); } set { SetSProperty(Telefone_Name, value); } }
	}
}
