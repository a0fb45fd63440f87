/*
 * Persistent record of one relationship service case, mapped through a single static definition
 * named AtendimentosRelacionamentos. Every property is a thin wrapper with no logic of its own.
 * The getter reads by its _Name key through a typed base getter such as GetShort, GetDate,
 * GetString, GetBool or GetObject. The setter writes by the same key, through SetSProperty for
 * scalar values and SetObject for references. Nothing is derived or checked, so rules such as the
 * order of dates or times fall to callers. The collection AtendimentosRelacionamentos filters and
 * sorts on the same _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Atendimento de relacionamento (pós-venda) de um funil (tabela atendimentosrelacionamentos).</summary>
	public class AtendimentoRelacionamento : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the one key that a property's getter and setter share, and that the
		/// collection filters on. The strings equal the property names, so changing one moves what
		/// is stored and queried under that property.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string EmpresaRelacionamento_Name = "EmpresaRelacionamento";
		public const string FunilVendaUnidade_Name = "FunilVendaUnidade";
		public const string Contrato_Name = "Contrato";
		public const string UnidadeCliente_Name = "UnidadeCliente";
		public const string DataAbertura_Name = "DataAbertura";
		public const string HoraInicialAbertura_Name = "HoraInicialAbertura";
		public const string HoraFinalAbertura_Name = "HoraFinalAbertura";
		public const string NomeManifestante_Name = "NomeManifestante";
		public const string TelefoneManifestante_Name = "TelefoneManifestante";
		public const string EmailManifestante_Name = "EmailManifestante";
		public const string RelatoManifestacao_Name = "RelatoManifestacao";
		public const string DataNegociacao_Name = "DataNegociacao";
		public const string ResponsavelNegociacao_Name = "ResponsavelNegociacao";
		public const string DistratoRevertido_Name = "DistratoRevertido";
		public const string DevolucaoFinanceira_Name = "DevolucaoFinanceira";
		public const string EmTratamento_Name = "EmTratamento";
		public const string ChekListRetornoAtendimento_Name = "ChekListRetornoAtendimento";
		public const string FunilVendaAtendimento_Name = "FunilVendaAtendimento";
		public const string SituacaoAtendimento_Name = "SituacaoAtendimento";
		public const string MotivoContato_Name = "MotivoContato";
		public const string FaseAtualRelacionamento_Name = "FaseAtualRelacionamento";
		public const string DataFechamento_Name = "DataFechamento";
		public const string DataRespostaCliente_Name = "DataRespostaCliente";
		public const string VistoriaAgendada_Name = "VistoriaAgendada";
		public const string Garantia_Name = "Garantia";
		public const string ServicoAgendado_Name = "ServicoAgendado";

		/// <summary>
		/// Built once when the type initializes and shared by every instance; objects differ only
		/// by the broker passed to the constructor.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AtendimentosRelacionamentos");

		public AtendimentoRelacionamento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used: the method returns the same static definition that Def
		/// returns, so code with no instance can still reach the mapping.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// short is 16-bit, so a number above 32767 cannot be held. The funnel record's Numero is
		/// an int.
		/// </summary>
		public short Numero { get { return GetShort(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public Empresa EmpresaRelacionamento { get { return GetObject<Empresa>(EmpresaRelacionamento_Name); } set { SetObject(EmpresaRelacionamento_Name, value); } }
		/// <summary>
		/// FunilVendaUnidade and FunilVendaAtendimento are two separate keys of the same
		/// FunilVendaEmpreendimento type. Setting one leaves the other as it was, and nothing
		/// checks that they agree.
		/// </summary>
		public FunilVendaEmpreendimento FunilVendaUnidade { get { return GetObject<FunilVendaEmpreendimento>(FunilVendaUnidade_Name); } set { SetObject(FunilVendaUnidade_Name, value); } }
		/// <summary>
		/// Contrato holds a PropostaVendaUnidade, the same type as
		/// FunilVendaEmpreendimento.Proposta. The two are stored independently.
		/// </summary>
		public PropostaVendaUnidade Contrato { get { return GetObject<PropostaVendaUnidade>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public UnidadeEmpreendimento UnidadeCliente { get { return GetObject<UnidadeEmpreendimento>(UnidadeCliente_Name); } set { SetObject(UnidadeCliente_Name, value); } }
		/// <summary>
		/// Nothing here requires DataFechamento, DataNegociacao or DataRespostaCliente to fall on
		/// or after this date; each setter stores whatever it is given.
		/// </summary>
		public DateTime DataAbertura { get { return GetDate(DataAbertura_Name); } set { SetSProperty(DataAbertura_Name, value); } }
		/// <summary>
		/// The opening times are text, not DateTime, so format checks are up to the caller. So is
		/// the start-before-end rule. Compared as strings, "9:00" sorts after "10:00", so only a
		/// fixed layout such as "09:00" orders correctly.
		/// </summary>
		public string HoraInicialAbertura { get { return GetString(HoraInicialAbertura_Name); } set { SetSProperty(HoraInicialAbertura_Name, value); } }
		public string HoraFinalAbertura { get { return GetString(HoraFinalAbertura_Name); } set { SetSProperty(HoraFinalAbertura_Name, value); } }
		public string NomeManifestante { get { return GetString(NomeManifestante_Name); } set { SetSProperty(NomeManifestante_Name, value); } }
		public string TelefoneManifestante { get { return GetString(TelefoneManifestante_Name); } set { SetSProperty(TelefoneManifestante_Name, value); } }
		public string EmailManifestante { get { return GetString(EmailManifestante_Name); } set { SetSProperty(EmailManifestante_Name, value); } }
		public string RelatoManifestacao { get { return GetString(RelatoManifestacao_Name); } set { SetSProperty(RelatoManifestacao_Name, value); } }
		public DateTime DataNegociacao { get { return GetDate(DataNegociacao_Name); } set { SetSProperty(DataNegociacao_Name, value); } }
		public Responsavel ResponsavelNegociacao { get { return GetObject<Responsavel>(ResponsavelNegociacao_Name); } set { SetObject(ResponsavelNegociacao_Name, value); } }
		/// <summary>
		/// DistratoRevertido, DevolucaoFinanceira, EmTratamento and the three flags at the end are
		/// separate bool keys. Each setter writes only its own key.
		/// </summary>
		public bool DistratoRevertido { get { return GetBool(DistratoRevertido_Name); } set { SetSProperty(DistratoRevertido_Name, value); } }
		public bool DevolucaoFinanceira { get { return GetBool(DevolucaoFinanceira_Name); } set { SetSProperty(DevolucaoFinanceira_Name, value); } }
		public bool EmTratamento { get { return GetBool(EmTratamento_Name); } set { SetSProperty(EmTratamento_Name, value); } }
		/// <summary>
		/// The key is spelled ChekListRetornoAtendimento here, while ConfiguracaoFunilVenda uses
		/// CheckListRetornoAtendimento. The value here is an AvaliacaoChecklistVenda, where the
		/// configuration holds a ChecklistVenda. Code moving data between them must use each
		/// class's own constant and type.
		/// </summary>
		public AvaliacaoChecklistVenda ChekListRetornoAtendimento { get { return GetObject<AvaliacaoChecklistVenda>(ChekListRetornoAtendimento_Name); } set { SetObject(ChekListRetornoAtendimento_Name, value); } }
		public FunilVendaEmpreendimento FunilVendaAtendimento { get { return GetObject<FunilVendaEmpreendimento>(FunilVendaAtendimento_Name); } set { SetObject(FunilVendaAtendimento_Name, value); } }
		public SituacaoAtendimentoContato SituacaoAtendimento { get { return GetObject<SituacaoAtendimentoContato>(SituacaoAtendimento_Name); } set { SetObject(SituacaoAtendimento_Name, value); } }
		/// <summary>
		/// MotivoContato has the same type as ConfiguracaoFunilVenda.MotivoContatoDistratoPadrao,
		/// so that configured value can be assigned here as it is.
		/// </summary>
		public MotivoContatoAtendimento MotivoContato { get { return GetObject<MotivoContatoAtendimento>(MotivoContato_Name); } set { SetObject(MotivoContato_Name, value); } }
		/// <summary>
		/// FaseRelacionamento carries a Sequencial number, but this setter does not compare it, so
		/// any phase can be set regardless of the current one.
		/// </summary>
		public FaseRelacionamento FaseAtualRelacionamento { get { return GetObject<FaseRelacionamento>(FaseAtualRelacionamento_Name); } set { SetObject(FaseAtualRelacionamento_Name, value); } }
		public DateTime DataFechamento { get { return GetDate(DataFechamento_Name); } set { SetSProperty(DataFechamento_Name, value); } }
		public DateTime DataRespostaCliente { get { return GetDate(DataRespostaCliente_Name); } set { SetSProperty(DataRespostaCliente_Name, value); } }
		public bool VistoriaAgendada { get { return GetBool(VistoriaAgendada_Name); } set { SetSProperty(VistoriaAgendada_Name, value); } }
		public bool Garantia { get { return GetBool(Garantia_Name); } set { SetSProperty(Garantia_Name, value); } }
		public bool ServicoAgendado { get { return GetBool(ServicoAgendado_Name); } set { SetSProperty(ServicoAgendado_Name, value); } }
	}
}
