/*
 * Persistent entity for the OrdensServicoManutencao definition, mapping a large set of named
 * fields to typed properties through the base accessors. Its definition also calls Reference,
 * which pairs the FiltroEmpresa field with Empresa's Codigo field. Many points in time are split
 * into a DateTime field for the day and a decimal field for the hour. Durations, readings and
 * third-party totals are stored as given. Nothing in the class derives one field from another or
 * checks the order of the dates.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de serviço de manutenção (tabela ordensservicomanutencao).</summary>
	public class OrdemServicoManutencao : BrabevexPersistentObject
	{
		/// <summary>
		/// Field names used by the accessors; OrdensServicoManutencao also uses Aplicacao,
		/// SituacaoOS, FiltroEmpresa, DataGeracao and Numero for its filter and select helpers.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string DataGeracao_Name = "DataGeracao";
		/// <summary>
		/// The field that the definition's Reference call pairs with Empresa's Codigo.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Aplicacao_Name = "Aplicacao";
		public const string SituacaoOS_Name = "SituacaoOS";
		public const string Prioridade_Name = "Prioridade";
		public const string DataProgramada_Name = "DataProgramada";
		public const string DataPrevista_Name = "DataPrevista";
		public const string DataEncerramento_Name = "DataEncerramento";
		public const string SetorSolicitante_Name = "SetorSolicitante";
		public const string Solicitacao_Name = "Solicitacao";
		public const string Plano_Name = "Plano";
		public const string TipoManutencaoOS_Name = "TipoManutencaoOS";
		public const string Programacao_Name = "Programacao";
		public const string ApontamentoControleOS_Name = "ApontamentoControleOS";
		public const string SetorExecutante_Name = "SetorExecutante";
		public const string PrazoEntregaData_Name = "PrazoEntregaData";
		public const string PrazoEntregaHora_Name = "PrazoEntregaHora";
		public const string PararAplicacaoData_Name = "PararAplicacaoData";
		public const string PararAplicacaoHora_Name = "PararAplicacaoHora";
		public const string FuncionarAplicacaoData_Name = "FuncionarAplicacaoData";
		public const string FuncionarAplicacaoHora_Name = "FuncionarAplicacaoHora";
		public const string TempoParadaPrevisto_Name = "TempoParadaPrevisto";
		public const string AplicacaoParouData_Name = "AplicacaoParouData";
		public const string AplicacaoParouHora_Name = "AplicacaoParouHora";
		public const string Motorista_Name = "Motorista";
		public const string AplicacaoFuncionouData_Name = "AplicacaoFuncionouData";
		public const string AplicacaoFuncionouHora_Name = "AplicacaoFuncionouHora";
		public const string TempoParadaEfetivo_Name = "TempoParadaEfetivo";
		public const string LeituraPontoControleParada_Name = "LeituraPontoControleParada";
		public const string PontoControleLidoParada_Name = "PontoControleLidoParada";
		public const string MotivoAtrasoOS_Name = "MotivoAtrasoOS";
		public const string Observacao_Name = "Observacao";
		public const string MotivoCancelamentoOS_Name = "MotivoCancelamentoOS";
		public const string NaturezaAvariaOS_Name = "NaturezaAvariaOS";
		public const string CausaAvariaOS_Name = "CausaAvariaOS";
		public const string NotaFiscalOsTerceiros_Name = "NotaFiscalOsTerceiros";
		public const string CredorOS_Name = "CredorOS";
		public const string ValorTotalServicoTerceiro_Name = "ValorTotalServicoTerceiro";
		public const string ValorTotalMaterialTerceiro_Name = "ValorTotalMaterialTerceiro";
		public const string ObsServicoTerceiro_Name = "ObsServicoTerceiro";

		/// <summary>
		/// Unlike the other definitions in these files, this one chains
		/// Reference(FiltroEmpresa_Name, Empresa.Codigo_Name). The company link is therefore
		/// declared against Empresa's Codigo field, and renaming either constant changes that
		/// pairing.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensServicoManutencao").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public OrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is text, so sorting or comparing by it is by string rather than by number.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataGeracao { get { return GetDate(DataGeracao_Name); } set { SetSProperty(DataGeracao_Name, value); } }
		/// <summary>
		/// Returned as an Empresa object, whereas Pagamento's field of the same name is a plain
		/// string.
		/// </summary>
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public SituacaoOsManutencao SituacaoOS { get { return GetObject<SituacaoOsManutencao>(SituacaoOS_Name); } set { SetObject(SituacaoOS_Name, value); } }
		/// <summary>
		/// The maintenance types live in PelsaZa.SGE.Oficina.CtrlManutencao.Entidade and are
		/// written with their full namespace, because only System and the Brabevex namespaces are
		/// imported.
		/// </summary>
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao Prioridade { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao>(Prioridade_Name); } set { SetObject(Prioridade_Name, value); } }
		/// <summary>
		/// DataProgramada, DataPrevista and DataEncerramento are separate dates; nothing here
		/// orders them or fills one from another.
		/// </summary>
		public DateTime DataProgramada { get { return GetDate(DataProgramada_Name); } set { SetSProperty(DataProgramada_Name, value); } }
		public DateTime DataPrevista { get { return GetDate(DataPrevista_Name); } set { SetSProperty(DataPrevista_Name, value); } }
		public DateTime DataEncerramento { get { return GetDate(DataEncerramento_Name); } set { SetSProperty(DataEncerramento_Name, value); } }
		public Setor SetorSolicitante { get { return GetObject<Setor>(SetorSolicitante_Name); } set { SetObject(SetorSolicitante_Name, value); } }
		public string Solicitacao { get { return GetString(Solicitacao_Name); } set { SetSProperty(Solicitacao_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PlanoManutencao Plano { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PlanoManutencao>(Plano_Name); } set { SetObject(Plano_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao TipoManutencaoOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao>(TipoManutencaoOS_Name); } set { SetObject(TipoManutencaoOS_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ProgramacaoManutencao Programacao { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ProgramacaoManutencao>(Programacao_Name); } set { SetObject(Programacao_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ApontamentoDeControle ApontamentoControleOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ApontamentoDeControle>(ApontamentoControleOS_Name); } set { SetObject(ApontamentoControleOS_Name, value); } }
		public Setor SetorExecutante { get { return GetObject<Setor>(SetorExecutante_Name); } set { SetObject(SetorExecutante_Name, value); } }
		/// <summary>
		/// The delivery deadline is split into this date and PrazoEntregaHora; combining them into
		/// one moment is left to callers.
		/// </summary>
		public DateTime PrazoEntregaData { get { return GetDate(PrazoEntregaData_Name); } set { SetSProperty(PrazoEntregaData_Name, value); } }
		/// <summary>
		/// The hour is a decimal. How it encodes the time of day is not defined here, so keep
		/// reading and writing it the same way as the matching Data field.
		/// </summary>
		public decimal PrazoEntregaHora { get { return GetDecimal(PrazoEntregaHora_Name); } set { SetSProperty(PrazoEntregaHora_Name, value); } }
		/// <summary>
		/// The PararAplicacao and FuncionarAplicacao date and hour pairs are stored independently
		/// of the AplicacaoParou and AplicacaoFuncionou pairs further down.
		/// </summary>
		public DateTime PararAplicacaoData { get { return GetDate(PararAplicacaoData_Name); } set { SetSProperty(PararAplicacaoData_Name, value); } }
		public decimal PararAplicacaoHora { get { return GetDecimal(PararAplicacaoHora_Name); } set { SetSProperty(PararAplicacaoHora_Name, value); } }
		public DateTime FuncionarAplicacaoData { get { return GetDate(FuncionarAplicacaoData_Name); } set { SetSProperty(FuncionarAplicacaoData_Name, value); } }
		public decimal FuncionarAplicacaoHora { get { return GetDecimal(FuncionarAplicacaoHora_Name); } set { SetSProperty(FuncionarAplicacaoHora_Name, value); } }
		/// <summary>
		/// Stored as given: it is not computed from the PararAplicacao and FuncionarAplicacao
		/// fields, so changing those leaves this value as it was.
		/// </summary>
		public decimal TempoParadaPrevisto { get { return GetDecimal(TempoParadaPrevisto_Name); } set { SetSProperty(TempoParadaPrevisto_Name, value); } }
		/// <summary>
		/// The AplicacaoParou date and hour pair, like every other pair, is two independent fields;
		/// setting the date does not touch the hour.
		/// </summary>
		public DateTime AplicacaoParouData { get { return GetDate(AplicacaoParouData_Name); } set { SetSProperty(AplicacaoParouData_Name, value); } }
		public decimal AplicacaoParouHora { get { return GetDecimal(AplicacaoParouHora_Name); } set { SetSProperty(AplicacaoParouHora_Name, value); } }
		public Motorista Motorista { get { return GetObject<Motorista>(Motorista_Name); } set { SetObject(Motorista_Name, value); } }
		public DateTime AplicacaoFuncionouData { get { return GetDate(AplicacaoFuncionouData_Name); } set { SetSProperty(AplicacaoFuncionouData_Name, value); } }
		public decimal AplicacaoFuncionouHora { get { return GetDecimal(AplicacaoFuncionouHora_Name); } set { SetSProperty(AplicacaoFuncionouHora_Name, value); } }
		/// <summary>
		/// Stored rather than derived from the AplicacaoParou and AplicacaoFuncionou fields, so it
		/// can disagree with them unless a caller updates it.
		/// </summary>
		public decimal TempoParadaEfetivo { get { return GetDecimal(TempoParadaEfetivo_Name); } set { SetSProperty(TempoParadaEfetivo_Name, value); } }
		/// <summary>
		/// A decimal reading that goes with the control point in PontoControleLidoParada; the two
		/// are set separately.
		/// </summary>
		public decimal LeituraPontoControleParada { get { return GetDecimal(LeituraPontoControleParada_Name); } set { SetSProperty(LeituraPontoControleParada_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PontoControle PontoControleLidoParada { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PontoControle>(PontoControleLidoParada_Name); } set { SetObject(PontoControleLidoParada_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoAtraso MotivoAtrasoOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoAtraso>(MotivoAtrasoOS_Name); } set { SetObject(MotivoAtrasoOS_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoCancelamento MotivoCancelamentoOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoCancelamento>(MotivoCancelamentoOS_Name); } set { SetObject(MotivoCancelamentoOS_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.NaturezaAvaria NaturezaAvariaOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.NaturezaAvaria>(NaturezaAvariaOS_Name); } set { SetObject(NaturezaAvariaOS_Name, value); } }
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.CausaAvaria CausaAvariaOS { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.CausaAvaria>(CausaAvariaOS_Name); } set { SetObject(CausaAvariaOS_Name, value); } }
		/// <summary>
		/// The third-party service data is the entry invoice, the creditor and two totals with a
		/// note; the totals are stored values, not sums computed here.
		/// </summary>
		public NotaFiscalEntrada NotaFiscalOsTerceiros { get { return GetObject<NotaFiscalEntrada>(NotaFiscalOsTerceiros_Name); } set { SetObject(NotaFiscalOsTerceiros_Name, value); } }
		/// <summary>
		/// Typed as Credor, the same type OrdemCompra uses for its supplier.
		/// </summary>
		public Credor CredorOS { get { return GetObject<Credor>(CredorOS_Name); } set { SetObject(CredorOS_Name, value); } }
		/// <summary>
		/// ValorTotalServicoTerceiro and ValorTotalMaterialTerceiro are separate decimals, and no
		/// combined total is kept on the object.
		/// </summary>
		public decimal ValorTotalServicoTerceiro { get { return GetDecimal(ValorTotalServicoTerceiro_Name); } set { SetSProperty(ValorTotalServicoTerceiro_Name, value); } }
		public decimal ValorTotalMaterialTerceiro { get { return GetDecimal(ValorTotalMaterialTerceiro_Name); } set { SetSProperty(ValorTotalMaterialTerceiro_Name, value); } }
		public string ObsServicoTerceiro { get { return GetString(ObsServicoTerceiro_Name); } set { SetSProperty(ObsServicoTerceiro_Name, value); } }
	}
}
