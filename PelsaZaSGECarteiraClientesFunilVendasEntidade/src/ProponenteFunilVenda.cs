/*
 * Persistent link row joining one FunilVendaEmpreendimento to one Pessoa, with one row for each
 * funnel and person pair. Both properties are object references, read with GetObject and written
 * with SetObject under their name constants. The definition makes no Key call.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Proponente (co-comprador) de um funil (tabela proponentesfunisvendas).</summary>
	public class ProponenteFunilVenda : BrabevexPersistentObject
	{
		public const string FunilVendaProponente_Name = "FunilVendaProponente";
		public const string PessoaProponente_Name = "PessoaProponente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ProponentesFunisVendas");

		public ProponenteFunilVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FunilVendaEmpreendimento FunilVendaProponente { get { return GetObject<FunilVendaEmpreendimento>(FunilVendaProponente_Name); } set { SetObject(FunilVendaProponente_Name, value); } }
		/// <summary>
		/// Pessoa comes from the PelsaZa.OfficeManager.Entidade namespace imported above, not from
		/// FunilVendas.Entidade.
		/// </summary>
		public Pessoa PessoaProponente { get { return GetObject<Pessoa>(PessoaProponente_Name); } set { SetObject(PessoaProponente_Name, value); } }
	}
}
