/*
 * Maps one price-collection header row: description, date, observation, a ProcessoCompra reference
 * and a currency reference. ColetaPrecoFornecedor rows point back to it through their Coleta
 * field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleta de preços (tabela coletasprecos).</summary>
	public class ColetaPreco : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string Data_Name = "Data";
		public const string Processo_Name = "Processo";
		public const string Moeda_Name = "Moeda";
		public const string Observacao_Name = "Observacao";
		/// <summary>
		/// No Key call here; only the table ColetasPrecos is named. The definition is shared by all
		/// instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ColetasPrecos");

		public ColetaPreco(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public ProcessoCompra Processo { get { return GetObject<ProcessoCompra>(Processo_Name); } set { SetObject(Processo_Name, value); } }
		/// <summary>
		/// Moeda is written with its full namespace because this file has no using directive for
		/// PelsaZa.OfficeManager.Entidade.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Moeda Moeda { get { return GetObject<PelsaZa.OfficeManager.Entidade.Moeda>(Moeda_Name); } set { SetObject(Moeda_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
