/*
 * Persistent row of additional deferral data for PIS/COFINS, attached to a
 * PeriodoApuracaoPISCOFINS period. It combines references to the period, the contribution type,
 * the credit type and a Pessoa with a plain string tax field and four decimal amounts. Each
 * accessor keys the inherited getters and setters with its constant, and the static def is
 * returned by both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Informação adicional de diferimento (M230/M630).</summary>
	public class InfoAdicionalDiferimentoPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string TipoContribuicao_Name = "TipoContribuicao";
		public const string Tipo_Name = "Tipo";
		public const string ConsumidorServico_Name = "ConsumidorServico";
		public const string ValorTotalVendas_Name = "ValorTotalVendas";
		public const string ValorTotalNaoRecebido_Name = "ValorTotalNaoRecebido";
		public const string ValorContribuicaoDiferida_Name = "ValorContribuicaoDiferida";
		public const string ValorCreditoDiferido_Name = "ValorCreditoDiferido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InfosAdicionaisDiferimentoPISCOFINS");

		public InfoAdicionalDiferimentoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Owning period, one of the keys InfosAdicionaisDiferimentoPISCOFINS filters on.
		/// </summary>
		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Imposto is free text rather than a reference, so the tax it names is not checked against
		/// any table here.
		/// </summary>
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public TipoContribuicaoPISCOFINS TipoContribuicao { get { return GetObject<TipoContribuicaoPISCOFINS>(TipoContribuicao_Name); } set { SetObject(TipoContribuicao_Name, value); } }
		/// <summary>
		/// Tipo is typed TipoCreditoPISCOFINS, distinct from TipoContribuicao above.
		/// </summary>
		public TipoCreditoPISCOFINS Tipo { get { return GetObject<TipoCreditoPISCOFINS>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		public Pessoa ConsumidorServico { get { return GetObject<Pessoa>(ConsumidorServico_Name); } set { SetObject(ConsumidorServico_Name, value); } }
		/// <summary>
		/// The four amounts are separate stored decimals. No property here derives one from
		/// another, so any relation between them is kept outside this class.
		/// </summary>
		public decimal ValorTotalVendas { get { return GetDecimal(ValorTotalVendas_Name); } set { SetSProperty(ValorTotalVendas_Name, value); } }
		public decimal ValorTotalNaoRecebido { get { return GetDecimal(ValorTotalNaoRecebido_Name); } set { SetSProperty(ValorTotalNaoRecebido_Name, value); } }
		public decimal ValorContribuicaoDiferida { get { return GetDecimal(ValorContribuicaoDiferida_Name); } set { SetSProperty(ValorContribuicaoDiferida_Name, value); } }
		public decimal ValorCreditoDiferido { get { return GetDecimal(ValorCreditoDiferido_Name); } set { SetSProperty(ValorCreditoDiferido_Name, value); } }
	}
}
