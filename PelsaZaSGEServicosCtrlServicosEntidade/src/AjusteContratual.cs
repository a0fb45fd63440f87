/*
 * Maps one contract adjustment row onto properties that read and write through the base class by
 * the *_Name keys. It links the adjustment to its Contrato, a Moeda index, a TipoAjuste and a
 * TipoApuracaoValorServico. AjustesContratuais reuses the same key constants for its filters and
 * sorts, and Contratado points back to an adjustment through its Ajuste property. ValorNoAjuste is
 * the only member that does more than pass a value through: on each read it builds and loads a
 * ValoresServico for this adjustment.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Ajuste de um contrato a partir de uma data; TaxaComplementar em fração (0,025 = 2,5%) (tabela ajustescontratuais).</summary>
	public class AjusteContratual : BrabevexPersistentObject
	{
		/// <summary>
		/// Key strings used both by the accessors below and by AjustesContratuais; changing a value
		/// changes both the stored property and every filter or sort built from it.
		/// </summary>
		public const string Contrato_Name = "Contrato";
		public const string Data_Name = "Data";
		public const string TaxaComplementar_Name = "TaxaComplementar";
		public const string DataFinal_Name = "DataFinal";
		public const string DataBaseIndice_Name = "DataBaseIndice";
		public const string IndiceReajuste_Name = "IndiceReajuste";
		public const string PercReajusteAcumulado_Name = "PercReajusteAcumulado";
		public const string PercentualReajusteAplicado_Name = "PercentualReajusteAplicado";
		public const string TipoAjuste_Name = "TipoAjuste";
		public const string TipoApuracaoServico_Name = "TipoApuracaoServico";
		public const string Observacoes_Name = "Observacoes";

		/// <summary>
		/// One definition shared by every instance; MetaDef ignores its thread argument and returns
		/// this same object, as Def does.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesContratuais");

		public AjusteContratual(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal TaxaComplementar { get { return GetDecimal(TaxaComplementar_Name); } set { SetSProperty(TaxaComplementar_Name, value); } }
		public DateTime DataFinal { get { return GetDate(DataFinal_Name); } set { SetSProperty(DataFinal_Name, value); } }
		public DateTime DataBaseIndice { get { return GetDate(DataBaseIndice_Name); } set { SetSProperty(DataBaseIndice_Name, value); } }
		public Moeda IndiceReajuste { get { return GetObject<Moeda>(IndiceReajuste_Name); } set { SetObject(IndiceReajuste_Name, value); } }
		public decimal PercReajusteAcumulado { get { return GetDecimal(PercReajusteAcumulado_Name); } set { SetSProperty(PercReajusteAcumulado_Name, value); } }
		public decimal PercentualReajusteAplicado { get { return GetDecimal(PercentualReajusteAplicado_Name); } set { SetSProperty(PercentualReajusteAplicado_Name, value); } }
		public TipoAjuste TipoAjuste { get { return GetObject<TipoAjuste>(TipoAjuste_Name); } set { SetObject(TipoAjuste_Name, value); } }
		public TipoApuracaoValorServico TipoApuracaoServico { get { return GetObject<TipoApuracaoValorServico>(TipoApuracaoServico_Name); } set { SetObject(TipoApuracaoServico_Name, value); } }
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
		/// <summary>The service values of this adjustment.</summary>
		public ValoresServico ValorNoAjuste
		{
			// Each read creates a new ValoresServico on this object's broker, filters it by this
			// adjustment and calls LoadSet, so repeated reads repeat the load; keep the returned
			// collection when it is needed more than once.
			get
			{
				ValoresServico valores = new ValoresServico(brabevexPb);
				valores.FilterByAjusteContratual(this);
				valores.LoadSet();
				return valores;
			}
		}
	}
}
