/*
 * A persistent entity for one quote of a currency on a date. Codigo references a Moeda object,
 * DataCotacao is a date, and Valor and ValorMedio are decimals. Each property reads and writes the
 * column named by its matching _Name constant, and Cotacoes uses the same constants to build its
 * filters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Cotação de uma moeda numa data (tabela cotacoes).</summary>
	public class Cotacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string DataCotacao_Name = "DataCotacao";
		public const string Valor_Name = "Valor";
		public const string ValorMedio_Name = "ValorMedio";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Cotacoes");

		public Cotacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is a reference set through SetObject, not a plain code value.
		/// </summary>
		public Moeda Codigo { get { return GetObject<Moeda>(Codigo_Name); } set { SetObject(Codigo_Name, value); } }
		public DateTime DataCotacao { get { return GetDate(DataCotacao_Name); } set { SetSProperty(DataCotacao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public decimal ValorMedio { get { return GetDecimal(ValorMedio_Name); } set { SetSProperty(ValorMedio_Name, value); } }
	}
}
