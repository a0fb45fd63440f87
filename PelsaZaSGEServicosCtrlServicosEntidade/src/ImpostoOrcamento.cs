/*
 * Stores one tax rate for a budget under the definition "ImpostosOrcamento". It links an
 * OrcamentoServico and an ImpostoNaFonte through GetObject and SetObject and holds the rate as a
 * decimal. ImpostosOrcamento lists the rows of one budget by filtering on the Orcamento field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Alíquota de imposto de um orçamento (tabela impostosorcamento).</summary>
	public class ImpostoOrcamento : BrabevexPersistentObject
	{
		public const string Orcamento_Name = "Orcamento";
		public const string Imposto_Name = "Imposto";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosOrcamento");

		public ImpostoOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrcamentoServico Orcamento { get { return GetObject<OrcamentoServico>(Orcamento_Name); } set { SetObject(Orcamento_Name, value); } }
		public ImpostoNaFonte Imposto { get { return GetObject<ImpostoNaFonte>(Imposto_Name); } set { SetObject(Imposto_Name, value); } }
		/// <summary>
		/// No range is checked here, so zero or negative values are kept as set.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
