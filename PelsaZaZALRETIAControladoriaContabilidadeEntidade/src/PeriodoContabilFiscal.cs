/*
 * Persistent record for a fiscal accounting period, keyed by Codigo. One static def is shared by
 * every instance and returned both by Def and by MetaDef, which ignores its thread argument. Each
 * property reads through the base class's typed getters and writes through SetSProperty, using the
 * *_Name constants as field names.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade
{
	/// <summary>Período de apuração da escrituração contábil fiscal (ECF): código, descrição e datas (tabela periodoscontabeisfiscais).</summary>
	public class PeriodoContabilFiscal : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string DataInicial_Name = "DataInicial";
		public const string DataFinal_Name = "DataFinal";

		/// <summary>
		/// Key(Codigo_Name) makes Codigo the identifying field of the table.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosContabeisFiscais").Key(Codigo_Name);

		public PeriodoContabilFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public DateTime DataInicial { get { return GetDate(DataInicial_Name); } set { SetSProperty(DataInicial_Name, value); } }
		public DateTime DataFinal { get { return GetDate(DataFinal_Name); } set { SetSProperty(DataFinal_Name, value); } }
	}
}
