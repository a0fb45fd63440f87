/*
 * Holds one measurement period under the definition "CronogramasMedicoes" as four dates: start,
 * end, closing limit and customer due date. Each date is read with GetDate and written with
 * SetSProperty under its constant. No order between the dates is checked here, so an end before
 * the start is stored as given.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Período de medição (fechamento) dos contratos, com limite de fechamento e vencimento ao cliente (tabela cronogramasmedicoes).</summary>
	public class CronogramaMedicao : BrabevexPersistentObject
	{
		public const string DataInicio_Name = "DataInicio";
		public const string DataFim_Name = "DataFim";
		public const string DataLimiteFechamento_Name = "DataLimiteFechamento";
		public const string DataVencimentoCliente_Name = "DataVencimentoCliente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CronogramasMedicoes");

		public CronogramaMedicao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime DataInicio { get { return GetDate(DataInicio_Name); } set { SetSProperty(DataInicio_Name, value); } }
		public DateTime DataFim { get { return GetDate(DataFim_Name); } set { SetSProperty(DataFim_Name, value); } }
		public DateTime DataLimiteFechamento { get { return GetDate(DataLimiteFechamento_Name); } set { SetSProperty(DataLimiteFechamento_Name, value); } }
		public DateTime DataVencimentoCliente { get { return GetDate(DataVencimentoCliente_Name); } set { SetSProperty(DataVencimentoCliente_Name, value); } }
		/// <summary>
		/// Exposes the inherited AutoId under the name AutoID, reading and writing the same value.
		/// CronogramasMedicoes.FilterByAutoID filters on that identifier.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
