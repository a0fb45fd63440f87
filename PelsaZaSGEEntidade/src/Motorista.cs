/*
 * Maps a driver record: the person who drives, the credor used as their carrier, licence data,
 * MOPP course data and an inactive flag. Reference properties go through GetObject and SetObject.
 * Scalar properties go through the typed getters and SetSProperty. All of them are keyed by the
 * string constants declared at the top.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Motorista e seu transportador padrão (tabela motoristas).</summary>
	public class Motorista : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are the field names used both by the accessors below and by the
		/// Motoristas collection filter, so changing one string changes the field that every caller
		/// addresses.
		/// </summary>
		public const string PessoaMotorista_Name = "PessoaMotorista";
		public const string Transportador_Name = "Transportador";
		public const string CNH_Name = "CNH";
		public const string DataEmissaoCNH_Name = "DataEmissaoCNH";
		public const string DataVencimentoCNH_Name = "DataVencimentoCNH";
		public const string OrgaoExpedidorCNH_Name = "OrgaoExpedidorCNH";
		public const string CursoMOPP_Name = "CursoMOPP";
		public const string DataEmissaoMOPP_Name = "DataEmissaoMOPP";
		public const string DataVencimentoMOPP_Name = "DataVencimentoMOPP";
		public const string Inativo_Name = "Inativo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Motoristas");

		public Motorista(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// PessoaMotorista is typed as Pessoa from the OfficeManager entity namespace, which is why
		/// that namespace is imported.
		/// </summary>
		public Pessoa PessoaMotorista { get { return GetObject<Pessoa>(PessoaMotorista_Name); } set { SetObject(PessoaMotorista_Name, value); } }
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public string CNH { get { return GetString(CNH_Name); } set { SetSProperty(CNH_Name, value); } }
		/// <summary>
		/// Issue and expiry dates for the licence and for MOPP are kept as separate DateTime
		/// fields, and nothing in this class compares them or checks their order.
		/// </summary>
		public DateTime DataEmissaoCNH { get { return GetDate(DataEmissaoCNH_Name); } set { SetSProperty(DataEmissaoCNH_Name, value); } }
		public DateTime DataVencimentoCNH { get { return GetDate(DataVencimentoCNH_Name); } set { SetSProperty(DataVencimentoCNH_Name, value); } }
		public string OrgaoExpedidorCNH { get { return GetString(OrgaoExpedidorCNH_Name); } set { SetSProperty(OrgaoExpedidorCNH_Name, value); } }
		public string CursoMOPP { get { return GetString(CursoMOPP_Name); } set { SetSProperty(CursoMOPP_Name, value); } }
		public DateTime DataEmissaoMOPP { get { return GetDate(DataEmissaoMOPP_Name); } set { SetSProperty(DataEmissaoMOPP_Name, value); } }
		public DateTime DataVencimentoMOPP { get { return GetDate(DataVencimentoMOPP_Name); } set { SetSProperty(DataVencimentoMOPP_Name, value); } }
		/// <summary>
		/// Inactive drivers are marked by this stored flag rather than removed; the class applies
		/// no rule to it.
		/// </summary>
		public bool Inativo { get { return GetBool(Inativo_Name); } set { SetSProperty(Inativo_Name, value); } }
	}
}
