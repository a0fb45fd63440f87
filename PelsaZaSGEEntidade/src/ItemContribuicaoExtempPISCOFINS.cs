/*
 * Persistent detail line of an extemporaneous PIS/COFINS contribution, owned by a
 * ContribuicaoExtemporaneaPISCOFINS. It records the participant, date and value of the operation,
 * separate PIS and COFINS tax situations, a base, rate and tax amount, an accounting account and a
 * free description. References use GetObject and SetObject, and values use GetDate, GetDecimal,
 * GetString and SetSProperty, each keyed by its constant. The static def is returned by MetaDef
 * and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Detalhe de uma contribuição extemporânea (registros 1210/1610).</summary>
	public class ItemContribuicaoExtempPISCOFINS : BrabevexPersistentObject
	{
		public const string Contribuicao_Name = "Contribuicao";
		public const string Participante_Name = "Participante";
		public const string DataOperacao_Name = "DataOperacao";
		public const string ValorOperacao_Name = "ValorOperacao";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string BaseCalculo_Name = "BaseCalculo";
		public const string Aliquota_Name = "Aliquota";
		public const string ValorImposto_Name = "ValorImposto";
		public const string ContaContabil_Name = "ContaContabil";
		public const string DescricaoComplementar_Name = "DescricaoComplementar";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensContribuicaoExtempPISCOFINS");

		public ItemContribuicaoExtempPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Parent contribution this detail belongs to.
		/// </summary>
		public ContribuicaoExtemporaneaPISCOFINS Contribuicao { get { return GetObject<ContribuicaoExtemporaneaPISCOFINS>(Contribuicao_Name); } set { SetObject(Contribuicao_Name, value); } }
		public Pessoa Participante { get { return GetObject<Pessoa>(Participante_Name); } set { SetObject(Participante_Name, value); } }
		public DateTime DataOperacao { get { return GetDate(DataOperacao_Name); } set { SetSProperty(DataOperacao_Name, value); } }
		public decimal ValorOperacao { get { return GetDecimal(ValorOperacao_Name); } set { SetSProperty(ValorOperacao_Name, value); } }
		/// <summary>
		/// There is one situation reference per tax, so PIS and COFINS can differ on the same line.
		/// </summary>
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		/// <summary>
		/// Base, rate and tax are stored as given; ValorImposto is not computed from the other two
		/// here. So a base of 1000 with a rate of 1.65 keeps whatever ValorImposto was set.
		/// </summary>
		public decimal BaseCalculo { get { return GetDecimal(BaseCalculo_Name); } set { SetSProperty(BaseCalculo_Name, value); } }
		public decimal Aliquota { get { return GetDecimal(Aliquota_Name); } set { SetSProperty(Aliquota_Name, value); } }
		public decimal ValorImposto { get { return GetDecimal(ValorImposto_Name); } set { SetSProperty(ValorImposto_Name, value); } }
		/// <summary>
		/// Account reference typed Conta, as in ItemLancamento.
		/// </summary>
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public string DescricaoComplementar { get { return GetString(DescricaoComplementar_Name); } set { SetSProperty(DescricaoComplementar_Name, value); } }
	}
}
