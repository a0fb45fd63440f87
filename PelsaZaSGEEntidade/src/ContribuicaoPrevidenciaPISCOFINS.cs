/*
 * Stores one contribution on gross revenue for a period, with the revenue figures, exclusions,
 * base, rate and resulting value. Each property reads and writes through the base accessors keyed
 * by its _Name constant. Estabelecimento is an Empresa reference and ContaContabil a Conta
 * reference. ContribuicoesPrevidenciasPISCOFINS filters these rows by Periodo and sorts them by
 * Estabelecimento and AtividadeEconomica, using the same constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contribuição previdenciária sobre a receita bruta por estabelecimento e atividade (registros P010/P100/P200).</summary>
	public class ContribuicaoPrevidenciaPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Estabelecimento_Name = "Estabelecimento";
		public const string AtividadeEconomica_Name = "AtividadeEconomica";
		public const string ValorReceitaBrutaTotal_Name = "ValorReceitaBrutaTotal";
		public const string ValorReceitaBrutaAtividade_Name = "ValorReceitaBrutaAtividade";
		public const string ValorExclusoesReceitaBruta_Name = "ValorExclusoesReceitaBruta";
		public const string BaseCalculoContribuicao_Name = "BaseCalculoContribuicao";
		public const string AliquotaContribuicao_Name = "AliquotaContribuicao";
		public const string ValorContribuicao_Name = "ValorContribuicao";
		public const string ContaContabil_Name = "ContaContabil";
		public const string InformacaoComplementar_Name = "InformacaoComplementar";
		public const string CodigoReceita_Name = "CodigoReceita";

		/// <summary>
		/// One static definition shared by all instances. No Key call is made, so this class adds
		/// no key over period, establishment and activity.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContribuicoesPrevidenciasPISCOFINS");

		public ContribuicaoPrevidenciaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public Empresa Estabelecimento { get { return GetObject<Empresa>(Estabelecimento_Name); } set { SetObject(Estabelecimento_Name, value); } }
		public AtividadeEconomica AtividadeEconomica { get { return GetObject<AtividadeEconomica>(AtividadeEconomica_Name); } set { SetObject(AtividadeEconomica_Name, value); } }
		/// <summary>
		/// ValorReceitaBrutaTotal and ValorReceitaBrutaAtividade are separate stored amounts;
		/// neither is summed from other rows here.
		/// </summary>
		public decimal ValorReceitaBrutaTotal { get { return GetDecimal(ValorReceitaBrutaTotal_Name); } set { SetSProperty(ValorReceitaBrutaTotal_Name, value); } }
		public decimal ValorReceitaBrutaAtividade { get { return GetDecimal(ValorReceitaBrutaAtividade_Name); } set { SetSProperty(ValorReceitaBrutaAtividade_Name, value); } }
		public decimal ValorExclusoesReceitaBruta { get { return GetDecimal(ValorExclusoesReceitaBruta_Name); } set { SetSProperty(ValorExclusoesReceitaBruta_Name, value); } }
		/// <summary>
		/// BaseCalculoContribuicao, AliquotaContribuicao and ValorContribuicao are all stored as
		/// given. Nothing here computes ValorContribuicao from the other two, so a caller that
		/// changes one must set the others consistently itself.
		/// </summary>
		public decimal BaseCalculoContribuicao { get { return GetDecimal(BaseCalculoContribuicao_Name); } set { SetSProperty(BaseCalculoContribuicao_Name, value); } }
		public decimal AliquotaContribuicao { get { return GetDecimal(AliquotaContribuicao_Name); } set { SetSProperty(AliquotaContribuicao_Name, value); } }
		public decimal ValorContribuicao { get { return GetDecimal(ValorContribuicao_Name); } set { SetSProperty(ValorContribuicao_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		/// <summary>
		/// InformacaoComplementar and CodigoReceita are free strings; the setter checks neither
		/// length nor format.
		/// </summary>
		public string InformacaoComplementar { get { return GetString(InformacaoComplementar_Name); } set { SetSProperty(InformacaoComplementar_Name, value); } }
		public string CodigoReceita { get { return GetString(CodigoReceita_Name); } set { SetSProperty(CodigoReceita_Name, value); } }
	}
}
