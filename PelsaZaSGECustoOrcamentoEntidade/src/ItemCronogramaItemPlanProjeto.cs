/*
 * Maps one row of ItensCronogramasItensPlanProjetos to typed properties: the period and
 * spreadsheet item it belongs to, the quantity achieved, and a company filter string. Each
 * property reads and writes through the persistence base under the matching _Name constant, so a
 * constant and its property must name the same field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Quantidade realizada de um item de planilha num período (tabela itenscronogramasitensplanprojetos).</summary>
	public class ItemCronogramaItemPlanProjeto : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string ItemPlanilha_Name = "ItemPlanilha";
		public const string QuantidadeRealizada_Name = "QuantidadeRealizada";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		/// <summary>
		/// One definition shared by every instance; unlike AcervoTecnico and Agencia, it declares
		/// no key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensCronogramasItensPlanProjetos");

		public ItemCronogramaItemPlanProjeto(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the same static definition as Def.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracao Periodo { get { return GetObject<PeriodoApuracao>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public ItemPlanilhaProjeto ItemPlanilha { get { return GetObject<ItemPlanilhaProjeto>(ItemPlanilha_Name); } set { SetObject(ItemPlanilha_Name, value); } }
		public decimal QuantidadeRealizada { get { return GetDecimal(QuantidadeRealizada_Name); } set { SetSProperty(QuantidadeRealizada_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
