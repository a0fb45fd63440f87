/*
 * Maps a fixed holiday record, held as a day and a month with no year field, to typed properties
 * backed by the base object's field accessors.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Feriado fixo do calendário: Dia e Mes (tabela feriados).</summary>
	public class Feriado : BrabevexPersistentObject
	{
		public const string Dia_Name = "Dia";
		public const string Mes_Name = "Mes";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Feriados");

		public Feriado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Dia and Mes are shorts. Feriados.FilterByData casts a date's Day and Month to short to
		/// match them, so 25 December matches Dia 25 and Mes 12 in any year.
		/// </summary>
		public short Dia { get { return GetShort(Dia_Name); } set { SetSProperty(Dia_Name, value); } }
		public short Mes { get { return GetShort(Mes_Name); } set { SetSProperty(Mes_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
