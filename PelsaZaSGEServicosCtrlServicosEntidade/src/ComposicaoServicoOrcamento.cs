/*
 * Places a ServicoOrcamento under a ServicoPai within one OrcamentoServico, with quantity, unit
 * cost and total cost. Values go through the base accessors by the name constants;
 * ComposicoesServicosOrcamento filters on Orcamento_Name, and Contrato reaches the same
 * OrcamentoServico type through OrcamentoContratado.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Serviço de um orçamento, filho de ServicoPai (tabela composicoesservicosorcamento).</summary>
	public class ComposicaoServicoOrcamento : BrabevexPersistentObject
	{
		public const string Orcamento_Name = "Orcamento";
		public const string ServicoPai_Name = "ServicoPai";
		public const string ServicoOrcamento_Name = "ServicoOrcamento";
		public const string Quantidade_Name = "Quantidade";
		public const string CustoUnidade_Name = "CustoUnidade";
		public const string CustoTotal_Name = "CustoTotal";

		/// <summary>
		/// Static and shared, so MetaDef, whose thread argument goes unused, and Def return the
		/// same definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComposicoesServicosOrcamento");

		public ComposicaoServicoOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrcamentoServico Orcamento { get { return GetObject<OrcamentoServico>(Orcamento_Name); } set { SetObject(Orcamento_Name, value); } }
		public ServicoPadronizado ServicoPai { get { return GetObject<ServicoPadronizado>(ServicoPai_Name); } set { SetObject(ServicoPai_Name, value); } }
		/// <summary>
		/// Both service links are of type ServicoPadronizado; only the key string tells the parent
		/// apart from the budget item.
		/// </summary>
		public ServicoPadronizado ServicoOrcamento { get { return GetObject<ServicoPadronizado>(ServicoOrcamento_Name); } set { SetObject(ServicoOrcamento_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal CustoUnidade { get { return GetDecimal(CustoUnidade_Name); } set { SetSProperty(CustoUnidade_Name, value); } }
		/// <summary>
		/// Kept as a stored value; nothing in this class recomputes it when Quantidade or
		/// CustoUnidade is set.
		/// </summary>
		public decimal CustoTotal { get { return GetDecimal(CustoTotal_Name); } set { SetSProperty(CustoTotal_Name, value); } }
	}
}
