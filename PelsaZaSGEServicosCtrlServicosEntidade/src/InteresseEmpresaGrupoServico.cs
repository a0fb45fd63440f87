/*
 * Records that an Empresa is interested in a GrupoServicos, under the definition
 * "InteressesEmpresasGruposServicos". Both properties are references read and written through
 * GetObject and SetObject. The definition makes no Key call, unlike the one for
 * LocalizacaoEquipamento.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Grupo de serviços que interessa a uma empresa (tabela interessesempresasgruposservicos).</summary>
	public class InteresseEmpresaGrupoServico : BrabevexPersistentObject
	{
		public const string EmpresaInteressada_Name = "EmpresaInteressada";
		public const string GrupoInteresse_Name = "GrupoInteresse";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InteressesEmpresasGruposServicos");

		public InteresseEmpresaGrupoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaInteressada { get { return GetObject<Empresa>(EmpresaInteressada_Name); } set { SetObject(EmpresaInteressada_Name, value); } }
		public GrupoServicos GrupoInteresse { get { return GetObject<GrupoServicos>(GrupoInteresse_Name); } set { SetObject(GrupoInteresse_Name, value); } }
	}
}
