/*
 * Persistent entity for an alarm on a charcoal ticket. It records when and why the alarm was
 * raised, the measured and expected values, their variation and the tolerance. Each property maps
 * its constant column name onto the framework's typed getters and setters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>An alarm raised on a charcoal ticket's weighing or measure (its "AlarmeVale"; table alarmes): the value measured, the one expected, their variation and the tolerance (%).</summary>
	public class Alarme : BrabevexPersistentObject
	{
		public const string ValeAlarmado_Name = "ValeAlarmado";
		public const string DataHora_Name = "DataHora";
		public const string Motivo_Name = "Motivo";
		public const string ValorMedido_Name = "ValorMedido";
		public const string ValorEsperado_Name = "ValorEsperado";
		public const string Variacao_Name = "Variacao";
		public const string Tolerancia_Name = "Tolerancia";

		/// <summary>
		/// One definition shared by every instance, bound to the table name given here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Alarmes");

		public Alarme(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the same shared definition whatever thread is given.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The charcoal ticket the alarm belongs to; Alarmes filters on this name.
		/// </summary>
		public Ticket ValeAlarmado { get { return GetObject<Ticket>(ValeAlarmado_Name); } set { SetObject(ValeAlarmado_Name, value); } }
		public DateTime DataHora { get { return GetDate(DataHora_Name); } set { SetSProperty(DataHora_Name, value); } }
		public string Motivo { get { return GetString(Motivo_Name); } set { SetSProperty(Motivo_Name, value); } }
		public decimal ValorMedido { get { return GetDecimal(ValorMedido_Name); } set { SetSProperty(ValorMedido_Name, value); } }
		public decimal ValorEsperado { get { return GetDecimal(ValorEsperado_Name); } set { SetSProperty(ValorEsperado_Name, value); } }
		/// <summary>
		/// Variacao and Tolerancia are stored as given; nothing in this class compares them.
		/// </summary>
		public decimal Variacao { get { return GetDecimal(Variacao_Name); } set { SetSProperty(Variacao_Name, value); } }
		public decimal Tolerancia { get { return GetDecimal(Tolerancia_Name); } set { SetSProperty(Tolerancia_Name, value); } }
	}
}
