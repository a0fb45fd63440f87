/*
 * Maps one installment of a payable Documento. It holds forecast and due dates, the amount,
 * authorized, discount, payable and paid amounts, authorization flags, barcode and the paying
 * ContaCaixa. It also links to a CronogramaMedicao and a TipoApuracaoValorServico. Payments are
 * not fields of the row: ListaPagamentos queries them afresh on every read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parcela (compromisso) de um documento a pagar; SaldoAdiantamento = saldo de um adiantamento (tabela compromissos).</summary>
	public class Compromisso : BrabevexPersistentObject
	{
		/// <summary>
		/// Field-name constants; each property passes its own constant to the inherited getters and
		/// setters.
		/// </summary>
		public const string DocumentoCompromisso_Name = "DocumentoCompromisso";
		public const string SaldoAdiantamento_Name = "SaldoAdiantamento";
		public const string DataPrevisao_Name = "DataPrevisao";
		public const string DataVencimento_Name = "DataVencimento";
		/// <summary>
		/// The situation is a plain string, not a reference, so this class accepts any text.
		/// </summary>
		public const string SituacaoCompromissoCompromisso_Name = "SituacaoCompromissoCompromisso";
		public const string Parcela_Name = "Parcela";
		public const string Valor_Name = "Valor";
		public const string ValorAutorizado_Name = "ValorAutorizado";
		/// <summary>
		/// Autorizacao and the two profile flags are three independent booleans; setting one does
		/// not change the others.
		/// </summary>
		public const string Autorizacao_Name = "Autorizacao";
		public const string AutorizacaoPerfilA_Name = "AutorizacaoPerfilA";
		public const string AutorizacaoPerfilB_Name = "AutorizacaoPerfilB";
		public const string CodigoBarras_Name = "CodigoBarras";
		public const string ContaCaixaPagamento_Name = "ContaCaixaPagamento";
		public const string Desconto_Name = "Desconto";
		public const string TotalPagar_Name = "TotalPagar";
		public const string TotalPago_Name = "TotalPago";
		public const string DataFechamentoMedicao_Name = "DataFechamentoMedicao";
		public const string TipoApuracaoValorServicoDoc_Name = "TipoApuracaoValorServicoDoc";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Renegociado_Name = "Renegociado";

		public const string BancoCredor_Name = "BancoCredor";
		/// <summary>
		/// No Key call; only the table Compromissos is named. The definition is shared by every
		/// instance through MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Compromissos");

		public Compromisso(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoCompromisso { get { return GetObject<Documento>(DocumentoCompromisso_Name); } set { SetObject(DocumentoCompromisso_Name, value); } }
		public decimal SaldoAdiantamento { get { return GetDecimal(SaldoAdiantamento_Name); } set { SetSProperty(SaldoAdiantamento_Name, value); } }
		public DateTime DataPrevisao { get { return GetDate(DataPrevisao_Name); } set { SetSProperty(DataPrevisao_Name, value); } }
		public DateTime DataVencimento { get { return GetDate(DataVencimento_Name); } set { SetSProperty(DataVencimento_Name, value); } }
		public string SituacaoCompromissoCompromisso { get { return GetString(SituacaoCompromissoCompromisso_Name); } set { SetSProperty(SituacaoCompromissoCompromisso_Name, value); } }
		/// <summary>
		/// Installment number as an int; nothing here checks it against other installments of the
		/// same Documento.
		/// </summary>
		public int Parcela { get { return GetInt(Parcela_Name); } set { SetSProperty(Parcela_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// ValorAutorizado, Desconto, TotalPagar and TotalPago are each stored separately. No
		/// setter here recomputes TotalPagar when Valor or Desconto changes.
		/// </summary>
		public decimal ValorAutorizado { get { return GetDecimal(ValorAutorizado_Name); } set { SetSProperty(ValorAutorizado_Name, value); } }
		public bool Autorizacao { get { return GetBool(Autorizacao_Name); } set { SetSProperty(Autorizacao_Name, value); } }
		public bool AutorizacaoPerfilA { get { return GetBool(AutorizacaoPerfilA_Name); } set { SetSProperty(AutorizacaoPerfilA_Name, value); } }
		public bool AutorizacaoPerfilB { get { return GetBool(AutorizacaoPerfilB_Name); } set { SetSProperty(AutorizacaoPerfilB_Name, value); } }
		public string CodigoBarras { get { return GetString(CodigoBarras_Name); } set { SetSProperty(CodigoBarras_Name, value); } }
		public ContaCaixa ContaCaixaPagamento { get { return GetObject<ContaCaixa>(ContaCaixaPagamento_Name); } set { SetObject(ContaCaixaPagamento_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal TotalPagar { get { return GetDecimal(TotalPagar_Name); } set { SetSProperty(TotalPagar_Name, value); } }
		public decimal TotalPago { get { return GetDecimal(TotalPago_Name); } set { SetSProperty(TotalPago_Name, value); } }
		/// <summary>
		/// Holds a CronogramaMedicao reference rather than a DateTime.
		/// </summary>
		public CronogramaMedicao DataFechamentoMedicao { get { return GetObject<CronogramaMedicao>(DataFechamentoMedicao_Name); } set { SetObject(DataFechamentoMedicao_Name, value); } }
		public TipoApuracaoValorServico TipoApuracaoValorServicoDoc { get { return GetObject<TipoApuracaoValorServico>(TipoApuracaoValorServicoDoc_Name); } set { SetObject(TipoApuracaoValorServicoDoc_Name, value); } }
		/// <summary>
		/// Not cached: each get builds a Pagamentos collection on this installment's broker,
		/// restricts it to this Compromisso and then loads it. Two reads therefore return two
		/// separate collections.
		/// </summary>
		public Pagamentos ListaPagamentos { get { Pagamentos lista = new Pagamentos(brabevexPb); lista.FilterByCompromissoPagamento(this); lista.LoadSet(); return lista; } }
		/// <summary>
		/// Plain string field; this class does not link it to any Empresa.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public bool Renegociado { get { return GetBool(Renegociado_Name); } set { SetSProperty(Renegociado_Name, value); } }
		/// <summary>
		/// Stored as a string, not as a reference to a bank or creditor entity.
		/// </summary>
		public string BancoCredor { get { return GetString(BancoCredor_Name); } set { SetSProperty(BancoCredor_Name, value); } }
	}
}
