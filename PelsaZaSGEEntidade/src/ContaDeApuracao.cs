/*
 * Represents a result-calculation account that can point to a parent account, with structure code,
 * description, reduced code, plan filter, detail/totalizer type, active flag, result group and
 * nature. Besides the keyed property accessors, it offers CrivoContaApuracao, a check that callers
 * run on an account. The check picks the first failing rule, raises it through the thread's
 * exception object and then throws.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta de apuração de resultados (tabela contasdeapuracao).</summary>
	public class ContaDeApuracao : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string CodigoReduzido_Name = "CodigoReduzido";
		public const string FiltroPlanoContas_Name = "FiltroPlanoContas";
		public const string TipoDetalheTotalizador_Name = "TipoDetalheTotalizador";
		public const string ContaPai_Name = "ContaPai";
		public const string Desativada_Name = "Desativada";
		public const string GrupoResultado_Name = "GrupoResultado";
		public const string NaturezaConta_Name = "NaturezaConta";

		/// <summary>
		/// The definition is built with Key on FiltroPlanoContas and CodigoReduzido, in that order.
		/// The static instance is shared and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasDeApuracao").Key(FiltroPlanoContas_Name, CodigoReduzido_Name);

		public ContaDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public int CodigoReduzido { get { return GetInt(CodigoReduzido_Name); } set { SetSProperty(CodigoReduzido_Name, value); } }
		public string FiltroPlanoContas { get { return GetString(FiltroPlanoContas_Name); } set { SetSProperty(FiltroPlanoContas_Name, value); } }
		public string TipoDetalheTotalizador { get { return GetString(TipoDetalheTotalizador_Name); } set { SetSProperty(TipoDetalheTotalizador_Name, value); } }
		/// <summary>
		/// ContaPai references another ContaDeApuracao, which links accounts into a parent chain.
		/// </summary>
		public ContaDeApuracao ContaPai { get { return GetObject<ContaDeApuracao>(ContaPai_Name); } set { SetObject(ContaPai_Name, value); } }
		public bool Desativada { get { return GetBool(Desativada_Name); } set { SetSProperty(Desativada_Name, value); } }
		public GrupoDeApuracao GrupoResultado { get { return GetObject<GrupoDeApuracao>(GrupoResultado_Name); } set { SetObject(GrupoResultado_Name, value); } }
		public Natureza NaturezaConta { get { return GetObject<Natureza>(NaturezaConta_Name); } set { SetObject(NaturezaConta_Name, value); } }

		/// <summary>Refuses (raises and throws) an account that is missing or deactivated (exigirAtiva), not a totalizer
		/// (exigirTotalizadora), not a detail account (exigirDetalhe), or whose group is credit/debit when that is barred.</summary>
		public void CrivoContaApuracao(bool exigirAtiva, bool exigirTotalizadora, bool exigirDetalhe, bool barrarCredito, bool barrarDebito)
		{
			// Null means no rule has failed. The checks run in order, and only the first failing
			// one sets the message.
			string motivo = null;
			// An AutoId of 0 is refused whatever exigirAtiva says. The credit/debit rule is tested
			// only when GrupoResultado is set. For example, barrarDebito true with a group whose
			// TipoCreditoDebito is "D" yields "A conta de apuração não pode ser de débito."
			if (AutoId == 0 || (exigirAtiva && Desativada)) motivo = "A conta de apuração não existe ou está desativada.";
			else if (exigirTotalizadora && TipoDetalheTotalizador != "T") motivo = "A conta de apuração não é totalizadora.";
			else if (exigirDetalhe && TipoDetalheTotalizador != "D") motivo = "A conta de apuração é do tipo totalizador.";
			else if (GrupoResultado != null && ((barrarCredito && GrupoResultado.TipoCreditoDebito == "C") || (barrarDebito && GrupoResultado.TipoCreditoDebito == "D")))
				motivo = "A conta de apuração não pode ser de " + (GrupoResultado.TipoCreditoDebito == "C" ? "crédito." : "débito.");
			// When every check passes, the method returns without touching Thread.Exception.
			if (motivo == null) return;
			// The account's Estrutura and Descricao are appended on a new line, so the message
			// shows which account failed.
			Thread.Exception.Raise("OfficeManager", 2, motivo + Environment.NewLine + "Conta: " + Estrutura + " " + Descricao);
			// The thrown Exception carries Thread.Exception.FullDescription, read after the Raise
			// call, so callers that catch it see the thread's description text.
			throw new Exception(Thread.Exception.FullDescription);
		}
	}
}
