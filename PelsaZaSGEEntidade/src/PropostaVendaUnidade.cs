using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Proposta/contrato de venda de unidade imobiliária (tabela propostasvendasunidades).</summary>
	public class PropostaVendaUnidade : BrabevexPersistentObject
	{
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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PropostasVendasUnidades");

		public PropostaVendaUnidade(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaProponente { get { return GetObject<Empresa>(EmpresaProponente_Name); } set { SetObject(EmpresaProponente_Name, value); } }
		public Cliente ClienteProposta { get { return GetObject<Cliente>(ClienteProposta_Name); } set { SetObject(ClienteProposta_Name, value); } }
		public UnidadeEmpreendimento UnidadeVendida { get { return GetObject<UnidadeEmpreendimento>(UnidadeVendida_Name); } set { SetObject(UnidadeVendida_Name, value); } }
		public decimal ContratoNumero { get { return GetDecimal(ContratoNumero_Name); } set { SetSProperty(ContratoNumero_Name, value); } }
		public DateTime ContratoData { get { return GetDate(ContratoData_Name); } set { SetSProperty(ContratoData_Name, value); } }
		public string TipoOperacao { get { return GetString(TipoOperacao_Name); } set { SetSProperty(TipoOperacao_Name, value); } }
		public decimal ValorVenda { get { return GetDecimal(ValorVenda_Name); } set { SetSProperty(ValorVenda_Name, value); } }
		public FaixaApolice FaixaApolice { get { return GetObject<FaixaApolice>(FaixaApolice_Name); } set { SetObject(FaixaApolice_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public SituacaoPropostaVenda Situacao { get { return GetObject<SituacaoPropostaVenda>(Situacao_Name); } set { SetObject(Situacao_Name, value); } }
		public bool PropostaContratada { get { return GetBool(PropostaContratada_Name); } set { SetSProperty(PropostaContratada_Name, value); } }
		public DateTime ContratoDataDistrato { get { return GetDate(ContratoDataDistrato_Name); } set { SetSProperty(ContratoDataDistrato_Name, value); } }
		public DateTime ContratoDataEncerramento { get { return GetDate(ContratoDataEncerramento_Name); } set { SetSProperty(ContratoDataEncerramento_Name, value); } }
		public DateTime DataDesativacaoSeguro { get { return GetDate(DataDesativacaoSeguro_Name); } set { SetSProperty(DataDesativacaoSeguro_Name, value); } }
		/// <summary>The contract was rescinded (has a rescission date).</summary>
		public bool ContratoDistratado() { return ContratoDataDistrato > DateTime.MinValue; }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public bool ComissaoPaga { get { return GetBool(ComissaoPaga_Name); } set { SetSProperty(ComissaoPaga_Name, value); } }
		public DateTime DataPagamentoComissao { get { return GetDate(DataPagamentoComissao_Name); } set { SetSProperty(DataPagamentoComissao_Name, value); } }
		public FormularioVendaUnidade Formulario { get { return GetObject<FormularioVendaUnidade>(Formulario_Name); } set { SetObject(Formulario_Name, value); } }
		public MotivoDistrato MotivoDistrato { get { return GetObject<MotivoDistrato>(MotivoDistrato_Name); } set { SetObject(MotivoDistrato_Name, value); } }
		public Prospeccao ProspeccaoRelacionada { get { return GetObject<Prospeccao>(ProspeccaoRelacionada_Name); } set { SetObject(ProspeccaoRelacionada_Name, value); } }
	}
}
