/*
 * Holds one sold-unit record of a PIS/COFINS period as typed properties over the base persistent
 * object. Most fields are strings, dates and decimals written with SetSProperty; Periodo, Filial
 * and the two situação tributária fields are entity references handled with GetObject and
 * SetObject. The UnidadesImobiliariasVendidas collection filters on the Periodo, Automatizado and
 * Filial keys declared here. No value is derived in this class: bases, rates and amounts are
 * stored exactly as set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Venda de unidade imobiliária de um período (registro F200); Automatizado = gerada pelo processamento.</summary>
	public class UnidadeImobiliariaVendida : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key for both the getter and the setter; Periodo_Name,
		/// Automatizado_Name and Filial_Name are also the keys the collection filters on.
		/// </summary>
		public const string Periodo_Name = "Periodo";
		public const string Automatizado_Name = "Automatizado";
		public const string Filial_Name = "Filial";
		public const string Empreendimento_Name = "Empreendimento";
		public const string NaturezaEmpreendimento_Name = "NaturezaEmpreendimento";
		public const string TipoOperacao_Name = "TipoOperacao";
		public const string TipoUnidadeImobiliariaVendida_Name = "TipoUnidadeImobiliariaVendida";
		public const string DescricaoUnidade_Name = "DescricaoUnidade";
		public const string Contrato_Name = "Contrato";
		public const string Data_Name = "Data";
		public const string CNPAdquirente_Name = "CNPAdquirente";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorAcumuladoRecebidoAnterior_Name = "ValorAcumuladoRecebidoAnterior";
		public const string ValorTotalRecebidoPeriodo_Name = "ValorTotalRecebidoPeriodo";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string ValorCOFINS_Name = "ValorCOFINS";

		/// <summary>
		/// Created once for the type and returned by both Def and MetaDef.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("UnidadesImobiliariasVendidas");

		public UnidadeImobiliariaVendida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Periodo links the record to its PeriodoApuracaoPISCOFINS object and is the key used by
		/// the collection's FilterByPeriodo.
		/// </summary>
		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Automatizado is stored as a bool and is one of the three keys the collection can filter
		/// on.
		/// </summary>
		public bool Automatizado { get { return GetBool(Automatizado_Name); } set { SetSProperty(Automatizado_Name, value); } }
		/// <summary>
		/// Filial is an Empresa reference, written with SetObject, and is the key behind
		/// FilterByFilial.
		/// </summary>
		public Empresa Filial { get { return GetObject<Empresa>(Filial_Name); } set { SetObject(Filial_Name, value); } }
		/// <summary>
		/// Empreendimento, NaturezaEmpreendimento, TipoOperacao and TipoUnidadeImobiliariaVendida
		/// are free strings here, not references to entity types, so nothing in this class ties
		/// them to other records.
		/// </summary>
		public string Empreendimento { get { return GetString(Empreendimento_Name); } set { SetSProperty(Empreendimento_Name, value); } }
		public string NaturezaEmpreendimento { get { return GetString(NaturezaEmpreendimento_Name); } set { SetSProperty(NaturezaEmpreendimento_Name, value); } }
		public string TipoOperacao { get { return GetString(TipoOperacao_Name); } set { SetSProperty(TipoOperacao_Name, value); } }
		public string TipoUnidadeImobiliariaVendida { get { return GetString(TipoUnidadeImobiliariaVendida_Name); } set { SetSProperty(TipoUnidadeImobiliariaVendida_Name, value); } }
		public string DescricaoUnidade { get { return GetString(DescricaoUnidade_Name); } set { SetSProperty(DescricaoUnidade_Name, value); } }
		public string Contrato { get { return GetString(Contrato_Name); } set { SetSProperty(Contrato_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// CNPAdquirente is held as a string with no format check in this class.
		/// </summary>
		public string CNPAdquirente { get { return GetString(CNPAdquirente_Name); } set { SetSProperty(CNPAdquirente_Name, value); } }
		/// <summary>
		/// ValorTotal, ValorAcumuladoRecebidoAnterior and ValorTotalRecebidoPeriodo are independent
		/// decimals; they are neither summed nor checked against each other here.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorAcumuladoRecebidoAnterior { get { return GetDecimal(ValorAcumuladoRecebidoAnterior_Name); } set { SetSProperty(ValorAcumuladoRecebidoAnterior_Name, value); } }
		public decimal ValorTotalRecebidoPeriodo { get { return GetDecimal(ValorTotalRecebidoPeriodo_Name); } set { SetSProperty(ValorTotalRecebidoPeriodo_Name, value); } }
		/// <summary>
		/// The PIS block pairs a SituacaoTributariaPIS reference with three decimals; ValorPIS is
		/// stored as set, not computed from BaseCalculoPIS and AliquotaPIS.
		/// </summary>
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		/// <summary>
		/// The COFINS block mirrors the PIS block field for field, with its own
		/// SituacaoTributariaCOFINS reference.
		/// </summary>
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
	}
}
