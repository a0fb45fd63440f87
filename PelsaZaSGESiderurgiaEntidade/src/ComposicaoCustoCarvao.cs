/*
 * Persistent entity for one additional cost on a charcoal ticket. It links the ticket and the cost
 * type, and keeps incidence, quantity, unit value and total. It also records whether the cost is
 * paid or discounted, and which creditor it goes to. Four flags say whether the cost enters the
 * entry invoice, the payment statement and the charcoal cost, and whether it is itemised on the
 * invoice.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>An additional cost of a charcoal ticket (its "CustosFaturamento"; table composicoescustoscarvao): paid (P) or discounted (D), to the supplier (F) or the carrier (T).</summary>
	public class ComposicaoCustoCarvao : BrabevexPersistentObject
	{
		public const string TicketCusto_Name = "TicketCusto";
		public const string Custo_Name = "Custo";
		public const string Incidencia_Name = "Incidencia";
		public const string Quantidade_Name = "Quantidade";
		public const string Valor_Name = "Valor";
		public const string Total_Name = "Total";
		public const string PagarDescontar_Name = "PagarDescontar";
		public const string CredorPagamento_Name = "CredorPagamento";
		public const string CompoeNFEntrada_Name = "CompoeNFEntrada";
		public const string CompoeBoletim_Name = "CompoeBoletim";
		public const string CompoeCustoCarvao_Name = "CompoeCustoCarvao";
		public const string DiscriminaNFE_Name = "DiscriminaNFE";

		/// <summary>
		/// One definition shared by every instance, bound to the table name given here; MetaDef
		/// returns it whatever thread is given.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComposicoesCustosCarvao");

		public ComposicaoCustoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// TicketCusto links the ticket; Custo links the additional-cost type.
		/// </summary>
		public Ticket TicketCusto { get { return GetObject<Ticket>(TicketCusto_Name); } set { SetObject(TicketCusto_Name, value); } }
		public CustoAdicionalCarvao Custo { get { return GetObject<CustoAdicionalCarvao>(Custo_Name); } set { SetObject(Custo_Name, value); } }
		public string Incidencia { get { return GetString(Incidencia_Name); } set { SetSProperty(Incidencia_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// Total is stored as set; this class does not derive it from Quantidade and Valor.
		/// </summary>
		public decimal Total { get { return GetDecimal(Total_Name); } set { SetSProperty(Total_Name, value); } }
		/// <summary>
		/// Holds a one-letter code, P for paid or D for discounted, as a plain string with no check
		/// here.
		/// </summary>
		public string PagarDescontar { get { return GetString(PagarDescontar_Name); } set { SetSProperty(PagarDescontar_Name, value); } }
		/// <summary>
		/// Holds F for the supplier or T for the carrier, as a plain string with no check here.
		/// </summary>
		public string CredorPagamento { get { return GetString(CredorPagamento_Name); } set { SetSProperty(CredorPagamento_Name, value); } }
		/// <summary>
		/// These four flags are independent booleans; each reads as false when not set, as GetBool
		/// gives it.
		/// </summary>
		public bool CompoeNFEntrada { get { return GetBool(CompoeNFEntrada_Name); } set { SetSProperty(CompoeNFEntrada_Name, value); } }
		public bool CompoeBoletim { get { return GetBool(CompoeBoletim_Name); } set { SetSProperty(CompoeBoletim_Name, value); } }
		public bool CompoeCustoCarvao { get { return GetBool(CompoeCustoCarvao_Name); } set { SetSProperty(CompoeCustoCarvao_Name, value); } }
		public bool DiscriminaNFE { get { return GetBool(DiscriminaNFE_Name); } set { SetSProperty(DiscriminaNFE_Name, value); } }
	}
}
