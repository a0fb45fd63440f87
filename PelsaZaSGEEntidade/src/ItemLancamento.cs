/*
 * Persistent accounting entry line owned by a Lancamento. It carries a credit and/or debit Conta,
 * an amount, a credit/debit type string, history texts, a HistoricoPadronizado reference and a
 * company-filter string. Accessors key the inherited getters and setters with their constants, and
 * the static def serves MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de um lançamento: conta de crédito e/ou de débito (tabela itenslancamentos).</summary>
	public class ItemLancamento : BrabevexPersistentObject
	{
		public const string LancamentoDono_Name = "LancamentoDono";
		public const string ContaCredito_Name = "ContaCredito";
		public const string ContaDebito_Name = "ContaDebito";
		public const string Valor_Name = "Valor";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";
		public const string HistoricoCompilado_Name = "HistoricoCompilado";
		public const string ComplementoHistorico_Name = "ComplementoHistorico";
		public const string HistoricoItemLancamento_Name = "HistoricoItemLancamento";
		public const string FiltroEmpresaContabil_Name = "FiltroEmpresaContabil";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensLancamentos");

		public ItemLancamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Lancamento LancamentoDono { get { return GetObject<Lancamento>(LancamentoDono_Name); } set { SetObject(LancamentoDono_Name, value); } }
		/// <summary>
		/// Either account reference may be set on its own, per the summary; nothing here requires
		/// one or both.
		/// </summary>
		public Conta ContaCredito { get { return GetObject<Conta>(ContaCredito_Name); } set { SetObject(ContaCredito_Name, value); } }
		public Conta ContaDebito { get { return GetObject<Conta>(ContaDebito_Name); } set { SetObject(ContaDebito_Name, value); } }
		/// <summary>
		/// A single amount for the line; no check here ties it to which account is set.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// Type is stored as free text and is not checked against the accounts above.
		/// </summary>
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
		/// <summary>
		/// Compiled history and complement are separate strings; neither is built here from
		/// HistoricoItemLancamento.
		/// </summary>
		public string HistoricoCompilado { get { return GetString(HistoricoCompilado_Name); } set { SetSProperty(HistoricoCompilado_Name, value); } }
		public string ComplementoHistorico { get { return GetString(ComplementoHistorico_Name); } set { SetSProperty(ComplementoHistorico_Name, value); } }
		public HistoricoPadronizado HistoricoItemLancamento { get { return GetObject<HistoricoPadronizado>(HistoricoItemLancamento_Name); } set { SetObject(HistoricoItemLancamento_Name, value); } }
		public string FiltroEmpresaContabil { get { return GetString(FiltroEmpresaContabil_Name); } set { SetSProperty(FiltroEmpresaContabil_Name, value); } }
	}
}
