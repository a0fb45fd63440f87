/*
 * Stores one down-payment record for an enterprise unit. It holds object links to the proposal,
 * the bank document, the unit, the payment method and the prospecting entry, plus a due date. All
 * values go through the base class under the name constants. The definition ties the
 * payment-method link to MeioPagamento's Codigo constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Sinal (boleto) de uma unidade de empreendimento, pago antes ou depois da proposta (tabela sinaisunidadesempreendimentos).</summary>
	public class SinalUnidadeEmpreendimento : BrabevexPersistentObject
	{
		public const string PropostaContratada_Name = "PropostaContratada";
		public const string Documento_Name = "Documento";
		public const string Unidade_Name = "Unidade";
		public const string MeioPagamento_Name = "MeioPagamento";
		public const string ProspeccaoComprador_Name = "ProspeccaoComprador";
		public const string DataVencimento_Name = "DataVencimento";

		/// <summary>
		/// Qualified in full, so the name resolves to the MeioPagamento type's constant at this
		/// point.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SinaisUnidadesEmpreendimentos").Reference(MeioPagamento_Name, PelsaZa.SGE.Entidade.MeioPagamento.Codigo_Name);

		public SinalUnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The proposal and the unit are stored as separate links. Nothing here keeps the unit
		/// consistent with the proposal's, so code that changes one must update the other.
		/// </summary>
		public PropostaVendaUnidade PropostaContratada { get { return GetObject<PropostaVendaUnidade>(PropostaContratada_Name); } set { SetObject(PropostaContratada_Name, value); } }
		public DocumentoBancos Documento { get { return GetObject<DocumentoBancos>(Documento_Name); } set { SetObject(Documento_Name, value); } }
		public UnidadeEmpreendimento Unidade { get { return GetObject<UnidadeEmpreendimento>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public MeioPagamento MeioPagamento { get { return GetObject<MeioPagamento>(MeioPagamento_Name); } set { SetObject(MeioPagamento_Name, value); } }
		/// <summary>
		/// This link is kept independently of the proposal, so it can be set even when
		/// PropostaContratada is empty.
		/// </summary>
		public Prospeccao ProspeccaoComprador { get { return GetObject<Prospeccao>(ProspeccaoComprador_Name); } set { SetObject(ProspeccaoComprador_Name, value); } }
		public DateTime DataVencimento { get { return GetDate(DataVencimento_Name); } set { SetSProperty(DataVencimento_Name, value); } }
	}
}
