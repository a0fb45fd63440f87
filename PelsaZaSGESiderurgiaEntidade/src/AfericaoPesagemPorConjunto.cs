/*
 * Persistent entity for a check of a finished-product ticket's weighing by vehicle set: the weight
 * found, when it was taken and a remark. Each property maps its constant column name onto the
 * framework's typed getters and setters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Aferição da pesagem de um ticket de produto pelo conjunto do veículo: o peso aferido, quando e por quê (tabela afericoespesagemporconjunto).</summary>
	public class AfericaoPesagemPorConjunto : BrabevexPersistentObject
	{
		public const string TicketAferido_Name = "TicketAferido";
		public const string DataAfericao_Name = "DataAfericao";
		public const string PesoAferido_Name = "PesoAferido";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// One definition shared by every instance, bound to the table name given here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AfericoesPesagemPorConjunto");

		public AfericaoPesagemPorConjunto(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the same shared definition whatever thread is given.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference to the finished-product ticket that was checked, stored as a linked object.
		/// </summary>
		public TicketPA TicketAferido { get { return GetObject<TicketPA>(TicketAferido_Name); } set { SetObject(TicketAferido_Name, value); } }
		public DateTime DataAfericao { get { return GetDate(DataAfericao_Name); } set { SetSProperty(DataAfericao_Name, value); } }
		/// <summary>
		/// The checked weight is kept as a whole number.
		/// </summary>
		public int PesoAferido { get { return GetInt(PesoAferido_Name); } set { SetSProperty(PesoAferido_Name, value); } }
		/// <summary>
		/// Free-text reason recorded with the check.
		/// </summary>
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
