/*
 * Links a parent and a child ServicoPadronizado inside one Contrato, holding quantity, unit cost
 * and total cost as separate decimal fields. Each property reads and writes through the base class
 * keyed by the name constants, and ComposicoesServicosContrato filters on the same Contrato_Name
 * key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Serviço filho de um serviço num contrato, com quantidade e custo (tabela composicoesservicoscontrato).</summary>
	public class ComposicaoServicoContrato : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string ServicoPai_Name = "ServicoPai";
		public const string ServicoFilho_Name = "ServicoFilho";
		public const string Quantidade_Name = "Quantidade";
		public const string CustoUnidade_Name = "CustoUnidade";
		public const string CustoTotal_Name = "CustoTotal";

		/// <summary>
		/// One definition shared by all instances and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComposicoesServicosContrato");

		public ComposicaoServicoContrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public ServicoPadronizado ServicoPai { get { return GetObject<ServicoPadronizado>(ServicoPai_Name); } set { SetObject(ServicoPai_Name, value); } }
		public ServicoPadronizado ServicoFilho { get { return GetObject<ServicoPadronizado>(ServicoFilho_Name); } set { SetObject(ServicoFilho_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal CustoUnidade { get { return GetDecimal(CustoUnidade_Name); } set { SetSProperty(CustoUnidade_Name, value); } }
		/// <summary>
		/// Read and written as a value of its own; nothing here derives it from Quantidade and
		/// CustoUnidade, so setting those two leaves it unchanged.
		/// </summary>
		public decimal CustoTotal { get { return GetDecimal(CustoTotal_Name); } set { SetSProperty(CustoTotal_Name, value); } }
	}
}
