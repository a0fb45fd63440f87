/*
 * Maps one quoted service line within a supplier's price collection. It holds the parent
 * ColetaPrecoFornecedor, the ServicoPadronizado, and decimal unit price, quantity, ISS, both
 * discount forms and the final value. It is the service counterpart of ColetaPrecoMaterial, with
 * ISS in place of IPI and tax substitution.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Serviço cotado na coleta de preço de um fornecedor (tabela coletasprecosservicos; grade "Servicos" de 100).</summary>
	public class ColetaPrecoServico : BrabevexPersistentObject
	{
		public const string ColetaFornecedor_Name = "ColetaFornecedor";
		public const string ServicoCotado_Name = "ServicoCotado";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string Quantidade_Name = "Quantidade";
		public const string ISS_Name = "ISS";
		public const string DescontoAbsoluto_Name = "DescontoAbsoluto";
		public const string DescontoPercentual_Name = "DescontoPercentual";
		/// <summary>
		/// ValorFinal is stored as given; no setter here recomputes it from price, quantity, ISS or
		/// the discounts.
		/// </summary>
		public const string ValorFinal_Name = "ValorFinal";

		/// <summary>
		/// No Key call; only the table ColetasPrecosServicos is named. The definition is shared by
		/// all instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ColetasPrecosServicos");

		public ColetaPrecoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ColetaPrecoFornecedor ColetaFornecedor { get { return GetObject<ColetaPrecoFornecedor>(ColetaFornecedor_Name); } set { SetObject(ColetaFornecedor_Name, value); } }
		/// <summary>
		/// The quoted service is a ServicoPadronizado reference, with no copied code or description
		/// fields as the material line has.
		/// </summary>
		public ServicoPadronizado ServicoCotado { get { return GetObject<ServicoPadronizado>(ServicoCotado_Name); } set { SetObject(ServicoCotado_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ISS { get { return GetDecimal(ISS_Name); } set { SetSProperty(ISS_Name, value); } }
		public decimal DescontoAbsoluto { get { return GetDecimal(DescontoAbsoluto_Name); } set { SetSProperty(DescontoAbsoluto_Name, value); } }
		public decimal DescontoPercentual { get { return GetDecimal(DescontoPercentual_Name); } set { SetSProperty(DescontoPercentual_Name, value); } }
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
	}
}
