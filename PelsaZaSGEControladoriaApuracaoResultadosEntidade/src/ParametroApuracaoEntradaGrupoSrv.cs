/*
 * Persistent parameter that holds a ContaDeApuracao for a combination of Empresa, GrupoServicos,
 * CentroResultado and NaturezaAplicacao. Here the center is stored alongside the group and the
 * application nature, and the account property is named ContaResultados.
 * ParametrosApuracaoEntradaGruposSrvs has a filter for each of those four references and none for
 * ContaResultados.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta de resultado da compra de um grupo de serviços (tabela parametrosapuracaoentradagrupossrvs).</summary>
	public class ParametroApuracaoEntradaGrupoSrv : BrabevexPersistentObject
	{
		public const string EmpresaParametrizada_Name = "EmpresaParametrizada";
		public const string GrupoParametrizado_Name = "GrupoParametrizado";
		public const string CentroResultadoParametrizado_Name = "CentroResultadoParametrizado";
		public const string NaturezaAplicacaoParametrizada_Name = "NaturezaAplicacaoParametrizada";
		/// <summary>
		/// This constant is ContaResultados_Name, not ContaParametrizada_Name as in the receita
		/// parameter classes, so code written against that constant name will not compile against
		/// this class.
		/// </summary>
		public const string ContaResultados_Name = "ContaResultados";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosApuracaoEntradaGruposSrvs");

		public ParametroApuracaoEntradaGrupoSrv(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaParametrizada { get { return GetObject<Empresa>(EmpresaParametrizada_Name); } set { SetObject(EmpresaParametrizada_Name, value); } }
		public GrupoServicos GrupoParametrizado { get { return GetObject<GrupoServicos>(GrupoParametrizado_Name); } set { SetObject(GrupoParametrizado_Name, value); } }
		/// <summary>
		/// In this class the center is a filterable reference, listed next to the group and the
		/// application nature.
		/// </summary>
		public CentroResultado CentroResultadoParametrizado { get { return GetObject<CentroResultado>(CentroResultadoParametrizado_Name); } set { SetObject(CentroResultadoParametrizado_Name, value); } }
		public NaturezaAplicacao NaturezaAplicacaoParametrizada { get { return GetObject<NaturezaAplicacao>(NaturezaAplicacaoParametrizada_Name); } set { SetObject(NaturezaAplicacaoParametrizada_Name, value); } }
		public ContaDeApuracao ContaResultados { get { return GetObject<ContaDeApuracao>(ContaResultados_Name); } set { SetObject(ContaResultados_Name, value); } }
	}
}
