using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Aplicação patrimonial (modelo) de um equipamento (tabela aplicacoespatrimoniais).</summary>
	public class AplicacaoPatrimonial : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string FabricanteAplicacao_Name = "FabricanteAplicacao";
		public const string CentroResultado_Name = "CentroResultado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AplicacoesPatrimoniais");

		public AplicacaoPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public Fabricante FabricanteAplicacao { get { return GetObject<Fabricante>(FabricanteAplicacao_Name); } set { SetObject(FabricanteAplicacao_Name, value); } }
		public CentroResultado CentroResultado { get { return GetObject<CentroResultado>(CentroResultado_Name); } set { SetObject(CentroResultado_Name, value); } }
	}
}
