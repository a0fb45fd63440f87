/*
 * Maps a production lot: links to a company, warehouse and material, opening and closing dates
 * with their responsible persons, status flags, and weight, forecast and transport figures. Every
 * property passes straight through to the base class. Getters call a typed reader with the field's
 * name constant; scalar setters use SetSProperty and linked entities use SetObject. No figure is
 * derived here, so any balance between the weight fields has to be kept by the code that writes
 * them.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lote de produção (tabela lotesproducao).</summary>
	public class LoteProducao : BrabevexPersistentObject
	{
		/// <summary>
		/// Each string is the field name that the matching property and the LotesProducao filters
		/// pass to the base class, so changing one here changes it for all of them at once.
		/// </summary>
		public const string NumeroLote_Name = "NumeroLote";
		public const string EmpresaLote_Name = "EmpresaLote";
		public const string AlmoxarifadoLote_Name = "AlmoxarifadoLote";
		public const string DataAbertura_Name = "DataAbertura";
		public const string DataFechamento_Name = "DataFechamento";
		public const string LotePA_Name = "LotePA";
		public const string MaterialLote_Name = "MaterialLote";
		public const string StatusLote_Name = "StatusLote";
		public const string LimiteExpedicao_Name = "LimiteExpedicao";
		public const string CodigoPLC_Name = "CodigoPLC";
		public const string LocalArmazenagemLote_Name = "LocalArmazenagemLote";
		public const string ResponsavelAbertura_Name = "ResponsavelAbertura";
		public const string ResponsavelFechamento_Name = "ResponsavelFechamento";
		public const string LoteGerencial_Name = "LoteGerencial";
		public const string PesoMaximo_Name = "PesoMaximo";
		public const string PesoLote_Name = "PesoLote";
		public const string PesoExpedido_Name = "PesoExpedido";
		public const string PesoTransferidoLotes_Name = "PesoTransferidoLotes";
		public const string PesoSucata_Name = "PesoSucata";
		public const string PesoEmprestimo_Name = "PesoEmprestimo";
		public const string SaldodoLote_Name = "SaldodoLote";
		public const string PesoLoteCliente_Name = "PesoLoteCliente";
		public const string DataPrevisaoProducao_Name = "DataPrevisaoProducao";
		public const string DataPrevisaoInicioTransporte_Name = "DataPrevisaoInicioTransporte";
		public const string DataPrevisaoFimTransporte_Name = "DataPrevisaoFimTransporte";
		public const string QuantidadeTransportada_Name = "QuantidadeTransportada";
		public const string ObservacaoLote_Name = "ObservacaoLote";

		/// <summary>
		/// Reference pairs EmpresaLote with Empresa's Codigo field. Key makes the pair
		/// (EmpresaLote, NumeroLote) the identity, company first, so a lot number alone does not
		/// pick out one lot.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LotesProducao").Reference(EmpresaLote_Name, Empresa.Codigo_Name).Key(EmpresaLote_Name, NumeroLote_Name);

		public LoteProducao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread context and returns the same static definition that Def returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroLote { get { return GetString(NumeroLote_Name); } set { SetSProperty(NumeroLote_Name, value); } }
		public Empresa EmpresaLote { get { return GetObject<Empresa>(EmpresaLote_Name); } set { SetObject(EmpresaLote_Name, value); } }
		/// <summary>
		/// This property and LocalArmazenagemLote both hold an Almoxarifado but under separate
		/// fields, so setting one leaves the other unchanged.
		/// </summary>
		public Almoxarifado AlmoxarifadoLote { get { return GetObject<Almoxarifado>(AlmoxarifadoLote_Name); } set { SetObject(AlmoxarifadoLote_Name, value); } }
		/// <summary>
		/// Dates are plain DateTime values read with GetDate; the property cannot express absence
		/// itself, so what an unset date returns depends on GetDate.
		/// </summary>
		public DateTime DataAbertura { get { return GetDate(DataAbertura_Name); } set { SetSProperty(DataAbertura_Name, value); } }
		public DateTime DataFechamento { get { return GetDate(DataFechamento_Name); } set { SetSProperty(DataFechamento_Name, value); } }
		/// <summary>
		/// LotePA, StatusLote and LoteGerencial are independent booleans, and StatusLote being a
		/// bool gives the lot status just two states here.
		/// </summary>
		public bool LotePA { get { return GetBool(LotePA_Name); } set { SetSProperty(LotePA_Name, value); } }
		public Material MaterialLote { get { return GetObject<Material>(MaterialLote_Name); } set { SetObject(MaterialLote_Name, value); } }
		public bool StatusLote { get { return GetBool(StatusLote_Name); } set { SetSProperty(StatusLote_Name, value); } }
		public decimal LimiteExpedicao { get { return GetDecimal(LimiteExpedicao_Name); } set { SetSProperty(LimiteExpedicao_Name, value); } }
		public string CodigoPLC { get { return GetString(CodigoPLC_Name); } set { SetSProperty(CodigoPLC_Name, value); } }
		public Almoxarifado LocalArmazenagemLote { get { return GetObject<Almoxarifado>(LocalArmazenagemLote_Name); } set { SetObject(LocalArmazenagemLote_Name, value); } }
		/// <summary>
		/// The opening and closing responsible persons are separate references, matching the
		/// separate DataAbertura and DataFechamento fields.
		/// </summary>
		public Responsavel ResponsavelAbertura { get { return GetObject<Responsavel>(ResponsavelAbertura_Name); } set { SetObject(ResponsavelAbertura_Name, value); } }
		public Responsavel ResponsavelFechamento { get { return GetObject<Responsavel>(ResponsavelFechamento_Name); } set { SetObject(ResponsavelFechamento_Name, value); } }
		public bool LoteGerencial { get { return GetBool(LoteGerencial_Name); } set { SetSProperty(LoteGerencial_Name, value); } }
		/// <summary>
		/// Each weight from PesoMaximo to PesoLoteCliente is read and written on its own; these
		/// setters store the value as given without comparing it to PesoMaximo or LimiteExpedicao.
		/// </summary>
		public decimal PesoMaximo { get { return GetDecimal(PesoMaximo_Name); } set { SetSProperty(PesoMaximo_Name, value); } }
		public decimal PesoLote { get { return GetDecimal(PesoLote_Name); } set { SetSProperty(PesoLote_Name, value); } }
		public decimal PesoExpedido { get { return GetDecimal(PesoExpedido_Name); } set { SetSProperty(PesoExpedido_Name, value); } }
		public decimal PesoTransferidoLotes { get { return GetDecimal(PesoTransferidoLotes_Name); } set { SetSProperty(PesoTransferidoLotes_Name, value); } }
		public decimal PesoSucata { get { return GetDecimal(PesoSucata_Name); } set { SetSProperty(PesoSucata_Name, value); } }
		public decimal PesoEmprestimo { get { return GetDecimal(PesoEmprestimo_Name); } set { SetSProperty(PesoEmprestimo_Name, value); } }
		/// <summary>
		/// SaldodoLote is stored, not computed from the other weights, so it changes only when it
		/// is assigned.
		/// </summary>
		public decimal SaldodoLote { get { return GetDecimal(SaldodoLote_Name); } set { SetSProperty(SaldodoLote_Name, value); } }
		public decimal PesoLoteCliente { get { return GetDecimal(PesoLoteCliente_Name); } set { SetSProperty(PesoLoteCliente_Name, value); } }
		/// <summary>
		/// The three forecast dates are separate fields, and nothing here orders the transport
		/// start against its end.
		/// </summary>
		public DateTime DataPrevisaoProducao { get { return GetDate(DataPrevisaoProducao_Name); } set { SetSProperty(DataPrevisaoProducao_Name, value); } }
		public DateTime DataPrevisaoInicioTransporte { get { return GetDate(DataPrevisaoInicioTransporte_Name); } set { SetSProperty(DataPrevisaoInicioTransporte_Name, value); } }
		public DateTime DataPrevisaoFimTransporte { get { return GetDate(DataPrevisaoFimTransporte_Name); } set { SetSProperty(DataPrevisaoFimTransporte_Name, value); } }
		public decimal QuantidadeTransportada { get { return GetDecimal(QuantidadeTransportada_Name); } set { SetSProperty(QuantidadeTransportada_Name, value); } }
		public string ObservacaoLote { get { return GetString(ObservacaoLote_Name); } set { SetSProperty(ObservacaoLote_Name, value); } }
	}
}
