/*
 * Links a budget to a Taxa with a decimal amount. TaxasOrcamentos filters these rows by
 * Orcamento_Name, and all instances share one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Taxa de um orçamento (tabela taxasorcamentos).</summary>
	public class TaxaOrcamento : BrabevexPersistentObject
	{
		public const string Orcamento_Name = "Orcamento";
		public const string Taxa_Name = "Taxa";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TaxasOrcamentos");

		public TaxaOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The property is named Orcamento and keyed by "Orcamento", but its type is
		/// OrcamentoServico; GetObject is asked for that type.
		/// </summary>
		public OrcamentoServico Orcamento { get { return GetObject<OrcamentoServico>(Orcamento_Name); } set { SetObject(Orcamento_Name, value); } }
		public Taxa Taxa { get { return GetObject<Taxa>(Taxa_Name); } set { SetObject(Taxa_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
