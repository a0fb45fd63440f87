/*
 * Gives typed access to the value of one standardized service inside an AjusteContratual. It holds
 * two references, to the adjustment and the service, and eight decimal figures: previous value,
 * markup value and percentage, reduction percentage, discount, final value, service fee and
 * franchised quantity. Every figure is stored and read as given; this class computes none of them
 * from the others. ValoresServico filters by the two references and selects on TaxaServico.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Valor de um serviço num ajuste contratual (tabela valoresservico).</summary>
	public class ValorServico : BrabevexPersistentObject
	{
		/// <summary>
		/// These keys are also used by ValoresServico for its filters and its select.
		/// </summary>
		public const string AjusteContratual_Name = "AjusteContratual";
		public const string Servico_Name = "Servico";
		public const string ValorAnterior_Name = "ValorAnterior";
		public const string ValorMarkup_Name = "ValorMarkup";
		public const string PercentualMarkup_Name = "PercentualMarkup";
		public const string PercentualReducao_Name = "PercentualReducao";
		public const string Desconto_Name = "Desconto";
		public const string ValorFinal_Name = "ValorFinal";
		public const string TaxaServico_Name = "TaxaServico";
		public const string QuantidadeFranqueada_Name = "QuantidadeFranqueada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ValoresServico");

		public ValorServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The two references are the keys ValoresServico filters on: the adjustment and the
		/// ServicoPadronizado.
		/// </summary>
		public AjusteContratual AjusteContratual { get { return GetObject<AjusteContratual>(AjusteContratual_Name); } set { SetObject(AjusteContratual_Name, value); } }
		public ServicoPadronizado Servico { get { return GetObject<ServicoPadronizado>(Servico_Name); } set { SetObject(Servico_Name, value); } }
		/// <summary>
		/// ValorAnterior, ValorMarkup and ValorFinal are separate stored decimals; changing one
		/// does not update the others.
		/// </summary>
		public decimal ValorAnterior { get { return GetDecimal(ValorAnterior_Name); } set { SetSProperty(ValorAnterior_Name, value); } }
		public decimal ValorMarkup { get { return GetDecimal(ValorMarkup_Name); } set { SetSProperty(ValorMarkup_Name, value); } }
		public decimal PercentualMarkup { get { return GetDecimal(PercentualMarkup_Name); } set { SetSProperty(PercentualMarkup_Name, value); } }
		public decimal PercentualReducao { get { return GetDecimal(PercentualReducao_Name); } set { SetSProperty(PercentualReducao_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
		/// <summary>
		/// TaxaServico is the one figure ValoresServico passes to Select.
		/// </summary>
		public decimal TaxaServico { get { return GetDecimal(TaxaServico_Name); } set { SetSProperty(TaxaServico_Name, value); } }
		/// <summary>
		/// QuantidadeFranqueada is a decimal like the money figures, so fractional quantities pass
		/// through unchanged.
		/// </summary>
		public decimal QuantidadeFranqueada { get { return GetDecimal(QuantidadeFranqueada_Name); } set { SetSProperty(QuantidadeFranqueada_Name, value); } }
	}
}
