/*
 * Describes how a standard service is built from another, linking ServicoPai and ServicoFilho,
 * both ServicoPadronizado, with a quantity and a unit cost. It has no contract or budget link, and
 * ComposicoesServicosPadroes can filter by either end through the same name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Serviço filho de um serviço padronizado, com quantidade e custo unitário com contrato (tabela composicoesservicospadroes).</summary>
	public class ComposicaoServicoPadrao : BrabevexPersistentObject
	{
		public const string ServicoPai_Name = "ServicoPai";
		public const string ServicoFilho_Name = "ServicoFilho";
		public const string Quantidade_Name = "Quantidade";
		public const string CustoUnidadeComContrato_Name = "CustoUnidadeComContrato";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComposicoesServicosPadroes");

		public ComposicaoServicoPadrao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ServicoPadronizado ServicoPai { get { return GetObject<ServicoPadronizado>(ServicoPai_Name); } set { SetObject(ServicoPai_Name, value); } }
		public ServicoPadronizado ServicoFilho { get { return GetObject<ServicoPadronizado>(ServicoFilho_Name); } set { SetObject(ServicoFilho_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// Only a unit cost is kept; unlike the contract and budget compositions, this class has no
		/// CustoTotal field.
		/// </summary>
		public decimal CustoUnidadeComContrato { get { return GetDecimal(CustoUnidadeComContrato_Name); } set { SetSProperty(CustoUnidadeComContrato_Name, value); } }
	}
}
