/*
 * Stores one material line of a budget service under the definition "InsumosServicosOrcamento",
 * with the same quantity and cost fields as InsumoServico and InsumoContrato. Here the Servico
 * field references a ComposicaoServicoOrcamento, so although the field name matches the other two
 * classes, each one points to a different type.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Material de um serviço de orçamento (tabela insumosservicosorcamento).</summary>
	public class InsumoServicoOrcamento : BrabevexPersistentObject
	{
		public const string Servico_Name = "Servico";
		public const string Material_Name = "Material";
		public const string Quantidade_Name = "Quantidade";
		public const string CustoUnidade_Name = "CustoUnidade";
		public const string CustoTotal_Name = "CustoTotal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InsumosServicosOrcamento");

		public InsumoServicoOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ComposicaoServicoOrcamento Servico { get { return GetObject<ComposicaoServicoOrcamento>(Servico_Name); } set { SetObject(Servico_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal CustoUnidade { get { return GetDecimal(CustoUnidade_Name); } set { SetSProperty(CustoUnidade_Name, value); } }
		/// <summary>
		/// Independent of Quantidade and CustoUnidade. With quantity 2 and unit cost 3, this reads
		/// 6 only if a caller stored 6.
		/// </summary>
		public decimal CustoTotal { get { return GetDecimal(CustoTotal_Name); } set { SetSProperty(CustoTotal_Name, value); } }
	}
}
