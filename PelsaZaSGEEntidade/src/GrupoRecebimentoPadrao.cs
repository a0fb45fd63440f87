/*
 * Maps one default receivable group of a receipt model to typed properties, each backed by the
 * base object's accessors under its _Name constant. It carries a series type, a share of the sale
 * price, an instalment count, first-due settings, correction indices, interest and several flags.
 * Seventeen of its constants carry the same strings and property types as GrupoRecebimento's. It
 * lacks the amounts, late-fee settings and status flags found there, and adds a model link and two
 * more first-due fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo padrão de um modelo de recebimento (tabela gruposrecebimentospadroes).</summary>
	public class GrupoRecebimentoPadrao : BrabevexPersistentObject
	{
		public const string Modelo_Name = "Modelo";
		public const string Sequencial_Name = "Sequencial";
		public const string Descricao_Name = "Descricao";
		public const string TipoSerie_Name = "TipoSerie";
		public const string PercentualPrecoVenda_Name = "PercentualPrecoVenda";
		public const string QuantidadeParcelas_Name = "QuantidadeParcelas";
		public const string DataPrimeiroVencimento_Name = "DataPrimeiroVencimento";
		public const string DiaMesPrimeiroVencimento_Name = "DiaMesPrimeiroVencimento";
		public const string CondicaoPrimeiroVencimento_Name = "CondicaoPrimeiroVencimento";
		public const string CobrarTaxaBoleto_Name = "CobrarTaxaBoleto";
		public const string RecebeValorSeguro_Name = "RecebeValorSeguro";
		public const string Correcao_Name = "Correcao";
		public const string IndiceCorrecao_Name = "IndiceCorrecao";
		public const string IndiceCorrecaoAposEntrega_Name = "IndiceCorrecaoAposEntrega";
		public const string Retroagir_Name = "Retroagir";
		public const string TaxaJurosMensal_Name = "TaxaJurosMensal";
		public const string DataInicioReajuste_Name = "DataInicioReajuste";
		public const string IncidenciaJurosSoAposEntreg_Name = "IncidenciaJurosSoAposEntreg";
		public const string TirarCorrecaoAntecipacaoParcel_Name = "TirarCorrecaoAntecipacaoParcel";
		public const string Deflacao_Name = "Deflacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposRecebimentosPadroes");

		public GrupoRecebimentoPadrao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Modelo links to a ModeloRecebimento, where GrupoRecebimento links to a proposal instead.
		/// </summary>
		public ModeloRecebimento Modelo { get { return GetObject<ModeloRecebimento>(Modelo_Name); } set { SetObject(Modelo_Name, value); } }
		public short Sequencial { get { return GetShort(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public TipoSerieRecebimento TipoSerie { get { return GetObject<TipoSerieRecebimento>(TipoSerie_Name); } set { SetObject(TipoSerie_Name, value); } }
		/// <summary>
		/// This group stores a percentage and an instalment count but no money amount, unlike
		/// GrupoRecebimento, which also keeps ValorPrincipal and ValorParcelas.
		/// </summary>
		public decimal PercentualPrecoVenda { get { return GetDecimal(PercentualPrecoVenda_Name); } set { SetSProperty(PercentualPrecoVenda_Name, value); } }
		public short QuantidadeParcelas { get { return GetShort(QuantidadeParcelas_Name); } set { SetSProperty(QuantidadeParcelas_Name, value); } }
		/// <summary>
		/// Three first-due fields sit side by side: a full date, DiaMesPrimeiroVencimento as a
		/// short, and a CondicaoPagamento reference. The class sets no rule on which one applies,
		/// so all three can hold values at once.
		/// </summary>
		public DateTime DataPrimeiroVencimento { get { return GetDate(DataPrimeiroVencimento_Name); } set { SetSProperty(DataPrimeiroVencimento_Name, value); } }
		public short DiaMesPrimeiroVencimento { get { return GetShort(DiaMesPrimeiroVencimento_Name); } set { SetSProperty(DiaMesPrimeiroVencimento_Name, value); } }
		public CondicaoPagamento CondicaoPrimeiroVencimento { get { return GetObject<CondicaoPagamento>(CondicaoPrimeiroVencimento_Name); } set { SetObject(CondicaoPrimeiroVencimento_Name, value); } }
		public bool CobrarTaxaBoleto { get { return GetBool(CobrarTaxaBoleto_Name); } set { SetSProperty(CobrarTaxaBoleto_Name, value); } }
		public bool RecebeValorSeguro { get { return GetBool(RecebeValorSeguro_Name); } set { SetSProperty(RecebeValorSeguro_Name, value); } }
		public CorrecaoGrupoRecebimento Correcao { get { return GetObject<CorrecaoGrupoRecebimento>(Correcao_Name); } set { SetObject(Correcao_Name, value); } }
		public Moeda IndiceCorrecao { get { return GetObject<Moeda>(IndiceCorrecao_Name); } set { SetObject(IndiceCorrecao_Name, value); } }
		public Moeda IndiceCorrecaoAposEntrega { get { return GetObject<Moeda>(IndiceCorrecaoAposEntrega_Name); } set { SetObject(IndiceCorrecaoAposEntrega_Name, value); } }
		public short Retroagir { get { return GetShort(Retroagir_Name); } set { SetSProperty(Retroagir_Name, value); } }
		public decimal TaxaJurosMensal { get { return GetDecimal(TaxaJurosMensal_Name); } set { SetSProperty(TaxaJurosMensal_Name, value); } }
		/// <summary>
		/// Only DataInicioReajuste is kept here; GrupoRecebimento adds DataBaseReajuste beside it.
		/// </summary>
		public DateTime DataInicioReajuste { get { return GetDate(DataInicioReajuste_Name); } set { SetSProperty(DataInicioReajuste_Name, value); } }
		public bool IncidenciaJurosSoAposEntreg { get { return GetBool(IncidenciaJurosSoAposEntreg_Name); } set { SetSProperty(IncidenciaJurosSoAposEntreg_Name, value); } }
		public bool TirarCorrecaoAntecipacaoParcel { get { return GetBool(TirarCorrecaoAntecipacaoParcel_Name); } set { SetSProperty(TirarCorrecaoAntecipacaoParcel_Name, value); } }
		/// <summary>
		/// Deflacao ends the flag block shared with GrupoRecebimento, and its constant has the same
		/// string there.
		/// </summary>
		public bool Deflacao { get { return GetBool(Deflacao_Name); } set { SetSProperty(Deflacao_Name, value); } }
	}
}
