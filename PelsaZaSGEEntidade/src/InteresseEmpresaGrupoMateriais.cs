/*
 * Persistent link between an Empresa and a GrupoMateriais it is interested in. Its accessors are
 * keyed by the two constants, and a static def is shared through MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de materiais de interesse de uma empresa (tabela interessesempresagrupomateriais).</summary>
	public class InteresseEmpresaGrupoMateriais : BrabevexPersistentObject
	{
		/// <summary>
		/// EmpresaInteressada is the key InteressesEmpresaGrupoMateriais filters on.
		/// </summary>
		public const string EmpresaInteressada_Name = "EmpresaInteressada";
		public const string GrupoInteresse_Name = "GrupoInteresse";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InteressesEmpresaGrupoMateriais");

		public InteresseEmpresaGrupoMateriais(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaInteressada { get { return GetObject<Empresa>(EmpresaInteressada_Name); } set { SetObject(EmpresaInteressada_Name, value); } }
		/// <summary>
		/// Same property name as in InteresseEmpresaGrupoConta, but typed GrupoMateriais.
		/// </summary>
		public GrupoMateriais GrupoInteresse { get { return GetObject<GrupoMateriais>(GrupoInteresse_Name); } set { SetObject(GrupoInteresse_Name, value); } }
	}
}
