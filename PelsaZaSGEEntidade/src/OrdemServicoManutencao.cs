using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de serviço de manutenção (tabela ordensservicomanutencao).</summary>
	public class OrdemServicoManutencao : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataGeracao_Name = "DataGeracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Aplicacao_Name = "Aplicacao";
		public const string SituacaoOS_Name = "SituacaoOS";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensServicoManutencao").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public OrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataGeracao { get { return GetDate(DataGeracao_Name); } set { SetSProperty(DataGeracao_Name, value); } }
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public SituacaoOsManutencao SituacaoOS { get { return GetObject<SituacaoOsManutencao>(SituacaoOS_Name); } set { SetObject(SituacaoOS_Name, value); } }
	}
}
