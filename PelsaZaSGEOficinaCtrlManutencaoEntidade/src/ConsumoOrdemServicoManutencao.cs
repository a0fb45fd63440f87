/*
 * Records a material consumed by a part within a maintenance work order. It links the order, the
 * part and the material as related objects and keeps the quantity as a decimal, each through the
 * field named by its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Consumo de material de uma parte numa ordem de serviço de manutenção (tabela consumosordemservicomanutencao).</summary>
	public class ConsumoOrdemServicoManutencao : BrabevexPersistentObject
	{
		public const string OrdemServico_Name = "OrdemServico";
		public const string ParteComponente_Name = "ParteComponente";
		public const string Quantidade_Name = "Quantidade";
		public const string Material_Name = "Material";

		/// <summary>
		/// This static definition is shared by all instances; MetaDef ignores its thread argument
		/// and returns it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConsumosOrdemServicoManutencao");

		public ConsumoOrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Typed as this namespace's OrdemServicoManutencao subclass, so GetObject hands back the
		/// workshop-facing class.
		/// </summary>
		public OrdemServicoManutencao OrdemServico { get { return GetObject<OrdemServicoManutencao>(OrdemServico_Name); } set { SetObject(OrdemServico_Name, value); } }
		public ParteComponente ParteComponente { get { return GetObject<ParteComponente>(ParteComponente_Name); } set { SetObject(ParteComponente_Name, value); } }
		/// <summary>
		/// The quantity is read as a decimal and written through SetSProperty, like the string
		/// fields.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
	}
}
