/*
 * Persistent entity for a payment statement to a creditor: its number, issue date, creditor and
 * amount. Each property maps its constant column name onto the framework's typed getters and
 * setters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Boletim de pagamento do carvão a um credor, fornecedor ou transportador dos tickets (tabela boletinspagamento; chave o número).</summary>
	public class BoletimPagamento : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string Credor_Name = "Credor";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// One definition shared by every instance, bound to the table name given here; MetaDef
		/// returns it whatever thread is given.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BoletinsPagamento");

		public BoletimPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Whole-number statement number.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		/// <summary>
		/// The creditor is stored as a linked Credor from the common entities.
		/// </summary>
		public Credor Credor { get { return GetObject<Credor>(Credor_Name); } set { SetObject(Credor_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
