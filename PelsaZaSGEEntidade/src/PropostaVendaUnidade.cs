/*
 * Maps a sales proposal and contract for a real-estate unit: the proposing company and client, the
 * unit, contract number and dates, and the sale value and situation. It also holds up to five
 * commissioned agents with their commission and discount figures, guarantors, insurance, templates
 * and pending-issue notes. Almost every member is a property that reads or writes one stored field
 * through the inherited Get/Set helpers under its _Name constant. The one method with logic,
 * ContratoDistratado, derives rescission status from ContratoDataDistrato. PreLancCCApuracao and
 * PreLancamentoContabil point to this class as their document or origin.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Proposta/contrato de venda de unidade imobiliária (tabela propostasvendasunidades).</summary>
	public class PropostaVendaUnidade : BrabevexPersistentObject
	{
		/// <summary>
		/// Field keys for every stored property; the constants are not in the same order as the
		/// properties below, so look them up by name rather than by position.
		/// </summary>
		public const string EmpresaProponente_Name = "EmpresaProponente";
		public const string ClienteProposta_Name = "ClienteProposta";
		public const string UnidadeVendida_Name = "UnidadeVendida";
		public const string ContratoNumero_Name = "ContratoNumero";
		public const string ContratoData_Name = "ContratoData";
		public const string TipoOperacao_Name = "TipoOperacao";
		public const string ValorVenda_Name = "ValorVenda";
		public const string FaixaApolice_Name = "FaixaApolice";
		public const string Observacao_Name = "Observacao";
		public const string Situacao_Name = "Situacao";
		public const string PropostaContratada_Name = "PropostaContratada";
		public const string ContratoDataDistrato_Name = "ContratoDataDistrato";
		public const string DataDesativacaoSeguro_Name = "DataDesativacaoSeguro";
		public const string Numero_Name = "Numero";
		public const string ComissaoPaga_Name = "ComissaoPaga";
		public const string PercentualRecebtoComissao_Name = "PercentualRecebtoComissao";
		public const string DataPagamentoComissao_Name = "DataPagamentoComissao";
		public const string CoordenadorComissionado_Name = "CoordenadorComissionado";
		public const string CorretoraComissionada_Name = "CorretoraComissionada";
		public const string CorretorComissionado_Name = "CorretorComissionado";
		public const string OutroComissionado1_Name = "OutroComissionado1";
		public const string OutroComissionado2_Name = "OutroComissionado2";
		public const string ComissaoCoordenador_Name = "ComissaoCoordenador";
		public const string ComissaoCorretora_Name = "ComissaoCorretora";
		public const string ComissaoCorretor_Name = "ComissaoCorretor";
		public const string ComissaoOutro1_Name = "ComissaoOutro1";
		public const string ComissaoOutro2_Name = "ComissaoOutro2";
		public const string Formulario_Name = "Formulario";
		public const string ContratoDataEncerramento_Name = "ContratoDataEncerramento";
		public const string DataHoraExportacao_Name = "DataHoraExportacao";
		public const string MesAnoUltimoReajuste_Name = "MesAnoUltimoReajuste";
		public const string MotivoDistrato_Name = "MotivoDistrato";
		public const string ObservacaoDistrato_Name = "ObservacaoDistrato";
		public const string FiltroPropostaContratada_Name = "FiltroPropostaContratada";
		public const string ProspeccaoRelacionada_Name = "ProspeccaoRelacionada";
		public const string DataValidade_Name = "DataValidade";
		public const string DataProposta_Name = "DataProposta";
		public const string DataRepasse_Name = "DataRepasse";
		public const string DataEntrega_Name = "DataEntrega";
		public const string ValorTotalUnidades_Name = "ValorTotalUnidades";
		public const string DescontoAbsAdministrativo_Name = "DescontoAbsAdministrativo";
		public const string DescontoPercAdministrativo_Name = "DescontoPercAdministrativo";
		public const string DescontoAbsComercial_Name = "DescontoAbsComercial";
		public const string DescontoPercComercial_Name = "DescontoPercComercial";
		public const string DescontoCorretora_Name = "DescontoCorretora";
		public const string DescontoCorretor_Name = "DescontoCorretor";
		public const string DescontoCoordenador_Name = "DescontoCoordenador";
		public const string DescontoOutro1_Name = "DescontoOutro1";
		public const string DescontoOutro2_Name = "DescontoOutro2";
		public const string Fiador1_Name = "Fiador1";
		public const string Fiador2_Name = "Fiador2";
		public const string SeguroContrato_Name = "SeguroContrato";
		public const string Corretora_Name = "Corretora";
		public const string NumeroApolice_Name = "NumeroApolice";
		public const string ModeloContratoImpresso_Name = "ModeloContratoImpresso";
		public const string NumeroVendaRM_Name = "NumeroVendaRM";
		public const string Pendencia_Name = "Pendencia";
		public const string DescricaoPendencia_Name = "DescricaoPendencia";
		public const string ComissaoEmpreendimento_Name = "ComissaoEmpreendimento";
		public const string ModeloRecebimentoReferencia_Name = "ModeloRecebimentoReferencia";

		/// <summary>
		/// Static definition with no Key or Reference declared, shared by all instances and
		/// returned by MetaDef whatever thread context is passed.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PropostasVendasUnidades");

		public PropostaVendaUnidade(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaProponente { get { return GetObject<Empresa>(EmpresaProponente_Name); } set { SetObject(EmpresaProponente_Name, value); } }
		public Cliente ClienteProposta { get { return GetObject<Cliente>(ClienteProposta_Name); } set { SetObject(ClienteProposta_Name, value); } }
		public UnidadeEmpreendimento UnidadeVendida { get { return GetObject<UnidadeEmpreendimento>(UnidadeVendida_Name); } set { SetObject(UnidadeVendida_Name, value); } }
		/// <summary>
		/// Stored as a decimal, unlike the int Numero further down; this class never links the two.
		/// </summary>
		public decimal ContratoNumero { get { return GetDecimal(ContratoNumero_Name); } set { SetSProperty(ContratoNumero_Name, value); } }
		public DateTime ContratoData { get { return GetDate(ContratoData_Name); } set { SetSProperty(ContratoData_Name, value); } }
		/// <summary>
		/// Free string; this class accepts any value without validation.
		/// </summary>
		public string TipoOperacao { get { return GetString(TipoOperacao_Name); } set { SetSProperty(TipoOperacao_Name, value); } }
		/// <summary>
		/// ValorVenda is a separate field from ValorTotalUnidades and from the discount fields. No
		/// total or net amount is computed here, so callers must derive any net price themselves.
		/// </summary>
		public decimal ValorVenda { get { return GetDecimal(ValorVenda_Name); } set { SetSProperty(ValorVenda_Name, value); } }
		public FaixaApolice FaixaApolice { get { return GetObject<FaixaApolice>(FaixaApolice_Name); } set { SetObject(FaixaApolice_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// Situation is a SituacaoPropostaVenda reference, distinct from the PropostaContratada
		/// boolean; this class does not keep the two in step.
		/// </summary>
		public SituacaoPropostaVenda Situacao { get { return GetObject<SituacaoPropostaVenda>(Situacao_Name); } set { SetObject(Situacao_Name, value); } }
		/// <summary>
		/// The contracted flag is a boolean, while FiltroPropostaContratada on the next line is a
		/// separate string field. Setting one does not update the other, so code that writes the
		/// flag must also write the filter string if both are queried.
		/// </summary>
		public bool PropostaContratada { get { return GetBool(PropostaContratada_Name); } set { SetSProperty(PropostaContratada_Name, value); } }
		public string FiltroPropostaContratada { get { return GetString(FiltroPropostaContratada_Name); } set { SetSProperty(FiltroPropostaContratada_Name, value); } }
		/// <summary>
		/// ContratoDistratado compares this date with DateTime.MinValue: exactly MinValue reads as
		/// not rescinded and any later date as rescinded. Clearing a rescission therefore needs a
		/// value that reads back as MinValue.
		/// </summary>
		public DateTime ContratoDataDistrato { get { return GetDate(ContratoDataDistrato_Name); } set { SetSProperty(ContratoDataDistrato_Name, value); } }
		/// <summary>
		/// The closing date is independent of the rescission date; ContratoDistratado does not look
		/// at it.
		/// </summary>
		public DateTime ContratoDataEncerramento { get { return GetDate(ContratoDataEncerramento_Name); } set { SetSProperty(ContratoDataEncerramento_Name, value); } }
		/// <summary>
		/// Insurance deactivation date, stored separately from the SeguroContrato flag further
		/// down.
		/// </summary>
		public DateTime DataDesativacaoSeguro { get { return GetDate(DataDesativacaoSeguro_Name); } set { SetSProperty(DataDesativacaoSeguro_Name, value); } }
		/// <summary>The contract was rescinded (has a rescission date).</summary>
		public bool ContratoDistratado() { return ContratoDataDistrato > DateTime.MinValue; }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// ComissaoPaga and DataPagamentoComissao are separate fields; this class does not set the
		/// date when the flag changes.
		/// </summary>
		public bool ComissaoPaga { get { return GetBool(ComissaoPaga_Name); } set { SetSProperty(ComissaoPaga_Name, value); } }
		public DateTime DataPagamentoComissao { get { return GetDate(DataPagamentoComissao_Name); } set { SetSProperty(DataPagamentoComissao_Name, value); } }
		public FormularioVendaUnidade Formulario { get { return GetObject<FormularioVendaUnidade>(Formulario_Name); } set { SetObject(Formulario_Name, value); } }
		/// <summary>
		/// Rescission reason, kept alongside ObservacaoDistrato; neither is checked against
		/// ContratoDataDistrato here.
		/// </summary>
		public MotivoDistrato MotivoDistrato { get { return GetObject<MotivoDistrato>(MotivoDistrato_Name); } set { SetObject(MotivoDistrato_Name, value); } }
		public Prospeccao ProspeccaoRelacionada { get { return GetObject<Prospeccao>(ProspeccaoRelacionada_Name); } set { SetObject(ProspeccaoRelacionada_Name, value); } }
		/// <summary>
		/// The five commissioned-agent slots share the AgenteComercial type. Each slot pairs by
		/// name with a ComissaoX amount and a DescontoX discount, but that pairing exists only in
		/// the naming and is not enforced.
		/// </summary>
		public AgenteComercial CoordenadorComissionado { get { return GetObject<AgenteComercial>(CoordenadorComissionado_Name); } set { SetObject(CoordenadorComissionado_Name, value); } }
		public AgenteComercial CorretoraComissionada { get { return GetObject<AgenteComercial>(CorretoraComissionada_Name); } set { SetObject(CorretoraComissionada_Name, value); } }
		public AgenteComercial CorretorComissionado { get { return GetObject<AgenteComercial>(CorretorComissionado_Name); } set { SetObject(CorretorComissionado_Name, value); } }
		public AgenteComercial OutroComissionado1 { get { return GetObject<AgenteComercial>(OutroComissionado1_Name); } set { SetObject(OutroComissionado1_Name, value); } }
		public AgenteComercial OutroComissionado2 { get { return GetObject<AgenteComercial>(OutroComissionado2_Name); } set { SetObject(OutroComissionado2_Name, value); } }
		/// <summary>
		/// Commission receipt percentage, held as a plain decimal; the class neither states nor
		/// checks whether it is a fraction or a whole-number percentage.
		/// </summary>
		public decimal PercentualRecebtoComissao { get { return GetDecimal(PercentualRecebtoComissao_Name); } set { SetSProperty(PercentualRecebtoComissao_Name, value); } }
		/// <summary>
		/// Per-agent commission amounts. No sum is stored, so a total commission must be computed
		/// by adding these five and, where relevant, ComissaoEmpreendimento.
		/// </summary>
		public decimal ComissaoCoordenador { get { return GetDecimal(ComissaoCoordenador_Name); } set { SetSProperty(ComissaoCoordenador_Name, value); } }
		public decimal ComissaoCorretora { get { return GetDecimal(ComissaoCorretora_Name); } set { SetSProperty(ComissaoCorretora_Name, value); } }
		public decimal ComissaoCorretor { get { return GetDecimal(ComissaoCorretor_Name); } set { SetSProperty(ComissaoCorretor_Name, value); } }
		public decimal ComissaoOutro1 { get { return GetDecimal(ComissaoOutro1_Name); } set { SetSProperty(ComissaoOutro1_Name, value); } }
		public decimal ComissaoOutro2 { get { return GetDecimal(ComissaoOutro2_Name); } set { SetSProperty(ComissaoOutro2_Name, value); } }
		/// <summary>
		/// Total of the units, separate from ValorVenda; neither is recalculated when the discounts
		/// change.
		/// </summary>
		public decimal ValorTotalUnidades { get { return GetDecimal(ValorTotalUnidades_Name); } set { SetSProperty(ValorTotalUnidades_Name, value); } }
		/// <summary>
		/// The absolute and percentage administrative discounts are two stored decimals, and
		/// setting one does not update the other. For example, writing an absolute discount of
		/// 20000.00 on a 200000.00 sale leaves the percentage field untouched unless the caller
		/// fills it in.
		/// </summary>
		public decimal DescontoAbsAdministrativo { get { return GetDecimal(DescontoAbsAdministrativo_Name); } set { SetSProperty(DescontoAbsAdministrativo_Name, value); } }
		public decimal DescontoPercAdministrativo { get { return GetDecimal(DescontoPercAdministrativo_Name); } set { SetSProperty(DescontoPercAdministrativo_Name, value); } }
		/// <summary>
		/// Commercial discounts follow the same absolute/percentage split as the administrative
		/// ones.
		/// </summary>
		public decimal DescontoAbsComercial { get { return GetDecimal(DescontoAbsComercial_Name); } set { SetSProperty(DescontoAbsComercial_Name, value); } }
		public decimal DescontoPercComercial { get { return GetDecimal(DescontoPercComercial_Name); } set { SetSProperty(DescontoPercComercial_Name, value); } }
		/// <summary>
		/// Discounts per agent slot, matching the commission slots above by name.
		/// </summary>
		public decimal DescontoCorretora { get { return GetDecimal(DescontoCorretora_Name); } set { SetSProperty(DescontoCorretora_Name, value); } }
		public decimal DescontoCorretor { get { return GetDecimal(DescontoCorretor_Name); } set { SetSProperty(DescontoCorretor_Name, value); } }
		public decimal DescontoCoordenador { get { return GetDecimal(DescontoCoordenador_Name); } set { SetSProperty(DescontoCoordenador_Name, value); } }
		public decimal DescontoOutro1 { get { return GetDecimal(DescontoOutro1_Name); } set { SetSProperty(DescontoOutro1_Name, value); } }
		public decimal DescontoOutro2 { get { return GetDecimal(DescontoOutro2_Name); } set { SetSProperty(DescontoOutro2_Name, value); } }
		/// <summary>
		/// Month and year of the last adjustment, kept in a full DateTime; this class does not
		/// truncate the day or the time.
		/// </summary>
		public DateTime MesAnoUltimoReajuste { get { return GetDate(MesAnoUltimoReajuste_Name); } set { SetSProperty(MesAnoUltimoReajuste_Name, value); } }
		/// <summary>
		/// Validity, proposal, repasse and delivery dates are independent fields; this class checks
		/// no ordering between them.
		/// </summary>
		public DateTime DataValidade { get { return GetDate(DataValidade_Name); } set { SetSProperty(DataValidade_Name, value); } }
		public DateTime DataProposta { get { return GetDate(DataProposta_Name); } set { SetSProperty(DataProposta_Name, value); } }
		public DateTime DataRepasse { get { return GetDate(DataRepasse_Name); } set { SetSProperty(DataRepasse_Name, value); } }
		public DateTime DataEntrega { get { return GetDate(DataEntrega_Name); } set { SetSProperty(DataEntrega_Name, value); } }
		public string ObservacaoDistrato { get { return GetString(ObservacaoDistrato_Name); } set { SetSProperty(ObservacaoDistrato_Name, value); } }
		/// <summary>
		/// Policy number kept as a string, alongside the FaixaApolice reference and the
		/// SeguroContrato flag.
		/// </summary>
		public string NumeroApolice { get { return GetString(NumeroApolice_Name); } set { SetSProperty(NumeroApolice_Name, value); } }
		public string NumeroVendaRM { get { return GetString(NumeroVendaRM_Name); } set { SetSProperty(NumeroVendaRM_Name, value); } }
		/// <summary>
		/// Text describing the pending issue. The Pendencia flag below is stored separately, and
		/// this class does not clear the text when the flag is turned off.
		/// </summary>
		public string DescricaoPendencia { get { return GetString(DescricaoPendencia_Name); } set { SetSProperty(DescricaoPendencia_Name, value); } }
		public bool SeguroContrato { get { return GetBool(SeguroContrato_Name); } set { SetSProperty(SeguroContrato_Name, value); } }
		public bool Pendencia { get { return GetBool(Pendencia_Name); } set { SetSProperty(Pendencia_Name, value); } }
		/// <summary>
		/// The guarantors use the Pessoa type from another namespace, written fully qualified.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Pessoa Fiador1 { get { return GetObject<PelsaZa.OfficeManager.Entidade.Pessoa>(Fiador1_Name); } set { SetObject(Fiador1_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Pessoa Fiador2 { get { return GetObject<PelsaZa.OfficeManager.Entidade.Pessoa>(Fiador2_Name); } set { SetObject(Fiador2_Name, value); } }
		/// <summary>
		/// Corretora here is a Credor reference, distinct from the CorretoraComissionada agent
		/// slot; the two can be set independently.
		/// </summary>
		public Credor Corretora { get { return GetObject<Credor>(Corretora_Name); } set { SetObject(Corretora_Name, value); } }
		public ModeloContratoVendaImobiliaria ModeloContratoImpresso { get { return GetObject<ModeloContratoVendaImobiliaria>(ModeloContratoImpresso_Name); } set { SetObject(ModeloContratoImpresso_Name, value); } }
		/// <summary>
		/// Development-level commission figure, kept apart from the five per-agent commissions.
		/// </summary>
		public decimal ComissaoEmpreendimento { get { return GetDecimal(ComissaoEmpreendimento_Name); } set { SetSProperty(ComissaoEmpreendimento_Name, value); } }
		/// <summary>
		/// ModeloRecebimento reference, read and written through GetObject/SetObject like the other
		/// object properties.
		/// </summary>
		public ModeloRecebimento ModeloRecebimentoReferencia { get { return GetObject<ModeloRecebimento>(ModeloRecebimentoReferencia_Name); } set { SetObject(ModeloRecebimentoReferencia_Name, value); } }
	}
}
