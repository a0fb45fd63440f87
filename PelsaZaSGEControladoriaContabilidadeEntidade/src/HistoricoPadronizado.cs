using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Histórico padronizado dos lançamentos contábeis; Padrao é o texto com os complementos (tabela historicospadronizados).</summary>
	public class HistoricoPadronizado : BrabevexPersistentObject
	{
		public const string Padrao_Name = "Padrao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosPadronizados");

		public HistoricoPadronizado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Padrao { get { return GetString(Padrao_Name); } set { SetSProperty(Padrao_Name, value); } }
	}
}
