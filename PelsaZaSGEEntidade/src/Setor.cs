/*
 * Stores one sector with a code, a structure string and a description. It links to a parent Setor
 * of the same type and to the owning Empresa. All values pass through the base class under the
 * name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Setor da empresa, em árvore por SetorPai (tabela setores).</summary>
	public class Setor : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Estrutura_Name = "Estrutura";
		public const string SetorPai_Name = "SetorPai";
		public const string EmpresaSetor_Name = "EmpresaSetor";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Passes the company link's name together with Empresa.Codigo_Name to Reference, tying
		/// EmpresaSetor to that constant of Empresa. Renaming that constant in Empresa changes this
		/// definition as well.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Setores").Reference(EmpresaSetor_Name, Empresa.Codigo_Name);

		public Setor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// Estrutura is a stored string and is not rebuilt from the SetorPai chain in this class,
		/// so moving a sector to another parent leaves it unchanged.
		/// </summary>
		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		/// <summary>
		/// Refers back to the same type, which is how the tree is formed. Nothing here checks that
		/// the chain of parents ends.
		/// </summary>
		public Setor SetorPai { get { return GetObject<Setor>(SetorPai_Name); } set { SetObject(SetorPai_Name, value); } }
		public Empresa EmpresaSetor { get { return GetObject<Empresa>(EmpresaSetor_Name); } set { SetObject(EmpresaSetor_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
