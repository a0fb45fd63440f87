/*
 * Stores a decimal Valor and an integer IdServico against a PreLancCPApuracao reference, under the
 * definition "PreLancamentosServicoApuracao". DetalheServico refers to these rows through its
 * Lancamento field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Parte de um pré-lançamento de apuração de contas a pagar atribuída a um serviço de contrato (tabela prelancamentosservicoapuracao).</summary>
	public class PreLancamentoServicoApuracao : BrabevexPersistentObject
	{
		public const string PreLancCPServicosApuracao_Name = "PreLancCPServicosApuracao";
		public const string IdServico_Name = "IdServico";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancamentosServicoApuracao");

		public PreLancamentoServicoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The field is named PreLancCPServicosApuracao but holds a PreLancCPApuracao, and the
		/// collection filters by that field name.
		/// </summary>
		public PreLancCPApuracao PreLancCPServicosApuracao { get { return GetObject<PreLancCPApuracao>(PreLancCPServicosApuracao_Name); } set { SetObject(PreLancCPServicosApuracao_Name, value); } }
		/// <summary>
		/// A plain int read with GetInt rather than an object reference, so it is never resolved to
		/// a service object here. PreLancamentosServicoApuracao filters on it directly.
		/// </summary>
		public int IdServico { get { return GetInt(IdServico_Name); } set { SetSProperty(IdServico_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
