/*
 * Maps one receivable group of a unit sale proposal to typed properties, each reading and writing
 * its stored field through the base object by the matching _Name constant. A group holds principal
 * and instalment amounts, a series type, two correction indices, and interest, late-fee and grace
 * settings. It also holds flags for substitution and interruption and a link to a signal record.
 * Seventeen of its constants have the same strings and property types as GrupoRecebimentoPadrao's,
 * so the two classes name those fields identically. One static definition serves every instance
 * and MetaDef.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de recebimentos de uma proposta (tabela gruposrecebimentos).</summary>
	public class GrupoRecebimento : BrabevexPersistentObject
	{
		public const string Proposta_Name = "Proposta";
		/// <summary>
		/// SequencialSubstituicao is an int while Sequencial is a short, so the two counters have
		/// different ranges; a short tops out at 32767.
		/// </summary>
		public const string SequencialSubstituicao_Name = "SequencialSubstituicao";
		public const string Sequencial_Name = "Sequencial";
		public const string Descricao_Name = "Descricao";
		public const string TipoSerie_Name = "TipoSerie";
		public const string ValorPrincipal_Name = "ValorPrincipal";
		public const string PercentualPrecoVenda_Name = "PercentualPrecoVenda";
		public const string QuantidadeParcelas_Name = "QuantidadeParcelas";
		public const string DataPrimeiroVencimento_Name = "DataPrimeiroVencimento";
		public const string ValorParcelas_Name = "ValorParcelas";
		public const string PercentualDesconto_Name = "PercentualDesconto";
		public const string RecebeValorSeguro_Name = "RecebeValorSeguro";
		public const string Correcao_Name = "Correcao";
		public const string IndiceCorrecao_Name = "IndiceCorrecao";
		public const string IndiceCorrecaoAposEntrega_Name = "IndiceCorrecaoAposEntrega";
		public const string Retroagir_Name = "Retroagir";
		public const string TaxaJurosMensal_Name = "TaxaJurosMensal";
		public const string DataBaseReajuste_Name = "DataBaseReajuste";
		public const string DataInicioReajuste_Name = "DataInicioReajuste";
		public const string TipoAmortizacao_Name = "TipoAmortizacao";
		public const string IncidenciaJurosSoAposEntreg_Name = "IncidenciaJurosSoAposEntreg";
		public const string TirarCorrecaoAntecipacaoParcel_Name = "TirarCorrecaoAntecipacaoParcel";
		public const string Deflacao_Name = "Deflacao";
		public const string CobrarTaxaBoleto_Name = "CobrarTaxaBoleto";
		public const string DiasCarenciaMulta_Name = "DiasCarenciaMulta";
		public const string DiasCarenciaJuros_Name = "DiasCarenciaJuros";
		public const string PercentualMultaAtraso_Name = "PercentualMultaAtraso";
		public const string PercentualJurosDiaAtraso_Name = "PercentualJurosDiaAtraso";
		public const string Substituido_Name = "Substituido";
		public const string Sinal_Name = "Sinal";
		public const string Interrompido_Name = "Interrompido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposRecebimentos");

		public GrupoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Proposta is read with GetObject&lt;PropostaVendaUnidade&gt;, so the group is reached
		/// from its proposal as an object reference, not a code.
		/// </summary>
		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		public int SequencialSubstituicao { get { return GetInt(SequencialSubstituicao_Name); } set { SetSProperty(SequencialSubstituicao_Name, value); } }
		public short Sequencial { get { return GetShort(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public TipoSerieRecebimento TipoSerie { get { return GetObject<TipoSerieRecebimento>(TipoSerie_Name); } set { SetObject(TipoSerie_Name, value); } }
		public decimal ValorPrincipal { get { return GetDecimal(ValorPrincipal_Name); } set { SetSProperty(ValorPrincipal_Name, value); } }
		public decimal PercentualPrecoVenda { get { return GetDecimal(PercentualPrecoVenda_Name); } set { SetSProperty(PercentualPrecoVenda_Name, value); } }
		/// <summary>
		/// QuantidadeParcelas and ValorParcelas are stored separately from ValorPrincipal, and this
		/// class keeps no rule linking them. If 12 instalments of 1,000.00 should match a 12,000.00
		/// principal, the code that sets the values must keep them consistent.
		/// </summary>
		public short QuantidadeParcelas { get { return GetShort(QuantidadeParcelas_Name); } set { SetSProperty(QuantidadeParcelas_Name, value); } }
		public DateTime DataPrimeiroVencimento { get { return GetDate(DataPrimeiroVencimento_Name); } set { SetSProperty(DataPrimeiroVencimento_Name, value); } }
		public decimal ValorParcelas { get { return GetDecimal(ValorParcelas_Name); } set { SetSProperty(ValorParcelas_Name, value); } }
		public decimal PercentualDesconto { get { return GetDecimal(PercentualDesconto_Name); } set { SetSProperty(PercentualDesconto_Name, value); } }
		public bool RecebeValorSeguro { get { return GetBool(RecebeValorSeguro_Name); } set { SetSProperty(RecebeValorSeguro_Name, value); } }
		/// <summary>
		/// Correcao is its own object reference. IndiceCorrecao and IndiceCorrecaoAposEntrega are
		/// two distinct Moeda fields, so different indices can be stored in each.
		/// </summary>
		public CorrecaoGrupoRecebimento Correcao { get { return GetObject<CorrecaoGrupoRecebimento>(Correcao_Name); } set { SetObject(Correcao_Name, value); } }
		public Moeda IndiceCorrecao { get { return GetObject<Moeda>(IndiceCorrecao_Name); } set { SetObject(IndiceCorrecao_Name, value); } }
		public Moeda IndiceCorrecaoAposEntrega { get { return GetObject<Moeda>(IndiceCorrecaoAposEntrega_Name); } set { SetObject(IndiceCorrecaoAposEntrega_Name, value); } }
		public short Retroagir { get { return GetShort(Retroagir_Name); } set { SetSProperty(Retroagir_Name, value); } }
		public decimal TaxaJurosMensal { get { return GetDecimal(TaxaJurosMensal_Name); } set { SetSProperty(TaxaJurosMensal_Name, value); } }
		/// <summary>
		/// DataBaseReajuste and DataInicioReajuste are separate dates; only DataInicioReajuste also
		/// exists in GrupoRecebimentoPadrao.
		/// </summary>
		public DateTime DataBaseReajuste { get { return GetDate(DataBaseReajuste_Name); } set { SetSProperty(DataBaseReajuste_Name, value); } }
		public DateTime DataInicioReajuste { get { return GetDate(DataInicioReajuste_Name); } set { SetSProperty(DataInicioReajuste_Name, value); } }
		public string TipoAmortizacao { get { return GetString(TipoAmortizacao_Name); } set { SetSProperty(TipoAmortizacao_Name, value); } }
		public bool IncidenciaJurosSoAposEntreg { get { return GetBool(IncidenciaJurosSoAposEntreg_Name); } set { SetSProperty(IncidenciaJurosSoAposEntreg_Name, value); } }
		public bool TirarCorrecaoAntecipacaoParcel { get { return GetBool(TirarCorrecaoAntecipacaoParcel_Name); } set { SetSProperty(TirarCorrecaoAntecipacaoParcel_Name, value); } }
		public bool Deflacao { get { return GetBool(Deflacao_Name); } set { SetSProperty(Deflacao_Name, value); } }
		public bool CobrarTaxaBoleto { get { return GetBool(CobrarTaxaBoleto_Name); } set { SetSProperty(CobrarTaxaBoleto_Name, value); } }
		/// <summary>
		/// The grace-day counts for the fine and for interest are separate shorts, and the late-fee
		/// and daily-interest percentages are separate decimals. Each can be set on its own, for
		/// example 5 grace days for the fine and 0 for interest.
		/// </summary>
		public short DiasCarenciaMulta { get { return GetShort(DiasCarenciaMulta_Name); } set { SetSProperty(DiasCarenciaMulta_Name, value); } }
		public short DiasCarenciaJuros { get { return GetShort(DiasCarenciaJuros_Name); } set { SetSProperty(DiasCarenciaJuros_Name, value); } }
		public decimal PercentualMultaAtraso { get { return GetDecimal(PercentualMultaAtraso_Name); } set { SetSProperty(PercentualMultaAtraso_Name, value); } }
		public decimal PercentualJurosDiaAtraso { get { return GetDecimal(PercentualJurosDiaAtraso_Name); } set { SetSProperty(PercentualJurosDiaAtraso_Name, value); } }
		/// <summary>
		/// Substituido and Interrompido are independent booleans, and this class applies no rule
		/// between them.
		/// </summary>
		public bool Substituido { get { return GetBool(Substituido_Name); } set { SetSProperty(Substituido_Name, value); } }
		/// <summary>
		/// Sinal links to a SinalUnidadeEmpreendimento and is set through SetObject like the other
		/// references.
		/// </summary>
		public SinalUnidadeEmpreendimento Sinal { get { return GetObject<SinalUnidadeEmpreendimento>(Sinal_Name); } set { SetObject(Sinal_Name, value); } }
		public bool Interrompido { get { return GetBool(Interrompido_Name); } set { SetSProperty(Interrompido_Name, value); } }
	}
}
