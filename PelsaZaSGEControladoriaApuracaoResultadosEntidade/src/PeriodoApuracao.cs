/*
 * Persistent period with a start date, an end date and a description, read and written through the
 * framework's typed getters and SetSProperty. PeriodosApuracao filters and sorts on the same three
 * name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Período de apuração de resultados (tabela periodosapuracao).</summary>
	public class PeriodoApuracao : BrabevexPersistentObject
	{
		public const string DataInicio_Name = "DataInicio";
		public const string DataFim_Name = "DataFim";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// One definition object is shared by every instance. MetaDef ignores its thread argument
		/// and returns it, and Def returns the same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosApuracao");

		public PeriodoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime DataInicio { get { return GetDate(DataInicio_Name); } set { SetSProperty(DataInicio_Name, value); } }
		public DateTime DataFim { get { return GetDate(DataFim_Name); } set { SetSProperty(DataFim_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
