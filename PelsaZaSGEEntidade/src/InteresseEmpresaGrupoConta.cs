/*
 * Persistent link between an Empresa and a GrupoContabil it is interested in. Its accessors are
 * keyed by the two constants, and a static def is shared through MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo contábil de interesse de uma empresa (tabela interessesempresagrupoconta).</summary>
	public class InteresseEmpresaGrupoConta : BrabevexPersistentObject
	{
		/// <summary>
		/// EmpresaInteressada is the key InteressesEmpresaGrupoConta filters on.
		/// </summary>
		public const string EmpresaInteressada_Name = "EmpresaInteressada";
		public const string GrupoInteresse_Name = "GrupoInteresse";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InteressesEmpresaGrupoConta");

		public InteresseEmpresaGrupoConta(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaInteressada { get { return GetObject<Empresa>(EmpresaInteressada_Name); } set { SetObject(EmpresaInteressada_Name, value); } }
		/// <summary>
		/// Same property name as in InteresseEmpresaGrupoMateriais, but typed GrupoContabil, so the
		/// two entities are not interchangeable.
		/// </summary>
		public GrupoContabil GrupoInteresse { get { return GetObject<GrupoContabil>(GrupoInteresse_Name); } set { SetObject(GrupoInteresse_Name, value); } }
	}
}
