/*
 * Persistent entity for an alarm on a scale weighing, linked to either a raw-material ticket or a
 * finished-product ticket. It keeps the same value set as Alarme: time, reason, measured and
 * expected values, variation and tolerance. Each property maps its constant column name onto the
 * framework's typed getters and setters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Alarme de uma pesagem de balança: o valor medido fora da tolerância do esperado, num ticket de MP ou de PA (tabela alarmespesagembalanca).</summary>
	public class AlarmePesagemBalanca : BrabevexPersistentObject
	{
		public const string TicketMP_Name = "TicketMP";
		public const string TicketPA_Name = "TicketPA";
		public const string DataHora_Name = "DataHora";
		public const string Motivo_Name = "Motivo";
		public const string ValorMedido_Name = "ValorMedido";
		public const string ValorEsperado_Name = "ValorEsperado";
		public const string Variacao_Name = "Variacao";
		public const string Tolerancia_Name = "Tolerancia";

		/// <summary>
		/// One definition shared by every instance, bound to the table name given here; MetaDef
		/// returns it whatever thread is given.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AlarmesPesagemBalanca");

		public AlarmePesagemBalanca(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// TicketMP and TicketPA are two independent references. Nothing in the class sets or
		/// checks which one is filled, so readers must allow for either being empty.
		/// </summary>
		public TicketMP TicketMP { get { return GetObject<TicketMP>(TicketMP_Name); } set { SetObject(TicketMP_Name, value); } }
		public TicketPA TicketPA { get { return GetObject<TicketPA>(TicketPA_Name); } set { SetObject(TicketPA_Name, value); } }
		public DateTime DataHora { get { return GetDate(DataHora_Name); } set { SetSProperty(DataHora_Name, value); } }
		public string Motivo { get { return GetString(Motivo_Name); } set { SetSProperty(Motivo_Name, value); } }
		public decimal ValorMedido { get { return GetDecimal(ValorMedido_Name); } set { SetSProperty(ValorMedido_Name, value); } }
		public decimal ValorEsperado { get { return GetDecimal(ValorEsperado_Name); } set { SetSProperty(ValorEsperado_Name, value); } }
		public decimal Variacao { get { return GetDecimal(Variacao_Name); } set { SetSProperty(Variacao_Name, value); } }
		public decimal Tolerancia { get { return GetDecimal(Tolerancia_Name); } set { SetSProperty(Tolerancia_Name, value); } }
	}
}
