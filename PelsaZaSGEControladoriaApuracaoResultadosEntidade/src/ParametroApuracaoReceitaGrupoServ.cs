/*
 * Persistent parameter that pairs an Empresa and a GrupoServicos with a ContaDeApuracao and a
 * CentroResultado. It holds the same GrupoServicos type as ParametroApuracaoEntradaGrupoSrv. That
 * class, however, stores the center among its filtered references and names its account
 * ContaResultados, while here the center sits beside ContaParametrizada.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta e centro da receita de um grupo de serviços (tabela parametrosapuracaoreceitagrupossvs).</summary>
	public class ParametroApuracaoReceitaGrupoServ : BrabevexPersistentObject
	{
		public const string EmpresaParametrizada_Name = "EmpresaParametrizada";
		public const string GrupoParametrizado_Name = "GrupoParametrizado";
		public const string ContaParametrizada_Name = "ContaParametrizada";
		public const string CentroParametrizado_Name = "CentroParametrizado";

		/// <summary>
		/// Static definition shared by all instances and returned by MetaDef whatever thread
		/// context is passed in.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosApuracaoReceitaGruposSvs");

		public ParametroApuracaoReceitaGrupoServ(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaParametrizada { get { return GetObject<Empresa>(EmpresaParametrizada_Name); } set { SetObject(EmpresaParametrizada_Name, value); } }
		/// <summary>
		/// GrupoServicos reference stored under GrupoParametrizado_Name, the same string
		/// ParametroApuracaoReceitaGrupoMat uses for its material group.
		/// </summary>
		public GrupoServicos GrupoParametrizado { get { return GetObject<GrupoServicos>(GrupoParametrizado_Name); } set { SetObject(GrupoParametrizado_Name, value); } }
		public ContaDeApuracao ContaParametrizada { get { return GetObject<ContaDeApuracao>(ContaParametrizada_Name); } set { SetObject(ContaParametrizada_Name, value); } }
		public CentroResultado CentroParametrizado { get { return GetObject<CentroResultado>(CentroParametrizado_Name); } set { SetObject(CentroParametrizado_Name, value); } }
	}
}
