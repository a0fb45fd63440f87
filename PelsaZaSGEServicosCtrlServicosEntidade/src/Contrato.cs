using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Contrato de serviços de um centro de resultado (tabela contratos).</summary>
	public class Contrato : BrabevexPersistentObject
	{
		public const string CentroResultadoContrato_Name = "CentroResultadoContrato";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Contratos");

		public Contrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public CentroResultado CentroResultadoContrato { get { return GetObject<CentroResultado>(CentroResultadoContrato_Name); } set { SetObject(CentroResultadoContrato_Name, value); } }
	}
}
