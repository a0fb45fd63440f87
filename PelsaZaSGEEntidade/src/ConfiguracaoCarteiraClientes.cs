/*
 * Per-company settings of the client portfolio. They include the current enterprise, the document
 * and receipt types for down-payment advances, late-payment charges (daily interest, fine, grace
 * days, days to renegotiate free of charges), the boleto fee, and six TipoCDComplementar types for
 * complementary credits. There are also user lists kept as plain strings, plus a default client
 * category and nature. Each property reads or writes the base field named by its _Name constant.
 * The definition is shared by all instances and tied to Empresa by code.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração da carteira de clientes de uma empresa (tabela configuracoescarteirasclientes).</summary>
	public class ConfiguracaoCarteiraClientes : BrabevexPersistentObject
	{
		public const string EmpresaConfigurada_Name = "EmpresaConfigurada";
		public const string EmpreendimentoCorrente_Name = "EmpreendimentoCorrente";
		public const string TipoAdiantamentoSinal_Name = "TipoAdiantamentoSinal";
		public const string TipoRecebtoAdiantamentoSinal_Name = "TipoRecebtoAdiantamentoSinal";
		public const string PercentualJurosDia_Name = "PercentualJurosDia";
		public const string PercentualMultaAtraso_Name = "PercentualMultaAtraso";
		public const string DiasCarenciaJuros_Name = "DiasCarenciaJuros";
		public const string DiasCarenciaMulta_Name = "DiasCarenciaMulta";
		public const string DiasRenegociacaoSemEncargos_Name = "DiasRenegociacaoSemEncargos";
		public const string UsuariosDispensaEncargos_Name = "UsuariosDispensaEncargos";
		public const string ValorTaxaBoleto_Name = "ValorTaxaBoleto";
		public const string TipoCreditoComplementarJuros_Name = "TipoCreditoComplementarJuros";
		public const string TipoCreditoComplementarReajust_Name = "TipoCreditoComplementarReajust";
		public const string TipoCredComplJurosAltPlano_Name = "TipoCredComplJurosAltPlano";
		public const string TipoCredComplCorrecaoAltPlano_Name = "TipoCredComplCorrecaoAltPlano";
		public const string TipoCredComplMultaAtrAltPlano_Name = "TipoCredComplMultaAtrAltPlano";
		public const string TipoCredComplJurosAtrAltPlano_Name = "TipoCredComplJurosAtrAltPlano";
		public const string UsuariosAutorizadoresPropostas_Name = "UsuariosAutorizadoresPropostas";
		public const string CategoriaCliente_Name = "CategoriaCliente";
		public const string NaturezaPadraoCliente_Name = "NaturezaPadraoCliente";

		/// <summary>
		/// Reference ties EmpresaConfigurada_Name to Empresa.Codigo_Name. ConfiguracaoCarvao uses
		/// the same field name but builds its definition without this call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesCarteirasClientes").Reference(EmpresaConfigurada_Name, Empresa.Codigo_Name);

		public ConfiguracaoCarteiraClientes(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfigurada { get { return GetObject<Empresa>(EmpresaConfigurada_Name); } set { SetObject(EmpresaConfigurada_Name, value); } }
		/// <summary>
		/// A single Empreendimento reference, so one configuration points to one current enterprise
		/// at a time.
		/// </summary>
		public Empreendimento EmpreendimentoCorrente { get { return GetObject<Empreendimento>(EmpreendimentoCorrente_Name); } set { SetObject(EmpreendimentoCorrente_Name, value); } }
		/// <summary>
		/// The advance document type and the receipt type are separate fields of different types,
		/// TipoDocumento and TipoRecebimento.
		/// </summary>
		public TipoDocumento TipoAdiantamentoSinal { get { return GetObject<TipoDocumento>(TipoAdiantamentoSinal_Name); } set { SetObject(TipoAdiantamentoSinal_Name, value); } }
		public TipoRecebimento TipoRecebtoAdiantamentoSinal { get { return GetObject<TipoRecebimento>(TipoRecebtoAdiantamentoSinal_Name); } set { SetObject(TipoRecebtoAdiantamentoSinal_Name, value); } }
		/// <summary>Juros de atraso por dia, fração do valor (0,001 = 0,1% ao dia), na renegociação de vencimento.</summary>
		public decimal PercentualJurosDia { get { return GetDecimal(PercentualJurosDia_Name); } set { SetSProperty(PercentualJurosDia_Name, value); } }
		/// <summary>Multa de atraso, fração do valor (0,02 = 2%).</summary>
		public decimal PercentualMultaAtraso { get { return GetDecimal(PercentualMultaAtraso_Name); } set { SetSProperty(PercentualMultaAtraso_Name, value); } }
		/// <summary>
		/// Grace periods are stored as short, so each can hold up to 32767 days. Juros and multa
		/// have separate counts, so one charge can start before the other.
		/// </summary>
		public short DiasCarenciaJuros { get { return GetShort(DiasCarenciaJuros_Name); } set { SetSProperty(DiasCarenciaJuros_Name, value); } }
		public short DiasCarenciaMulta { get { return GetShort(DiasCarenciaMulta_Name); } set { SetSProperty(DiasCarenciaMulta_Name, value); } }
		/// <summary>
		/// A day count, stored as short like the two grace fields above.
		/// </summary>
		public short DiasRenegociacaoSemEncargos { get { return GetShort(DiasRenegociacaoSemEncargos_Name); } set { SetSProperty(DiasRenegociacaoSemEncargos_Name, value); } }
		/// <summary>Usuários (separados por vírgula) que podem dispensar juros e multa.</summary>
		public string UsuariosDispensaEncargos { get { return GetString(UsuariosDispensaEncargos_Name); } set { SetSProperty(UsuariosDispensaEncargos_Name, value); } }
		/// <summary>Taxa do boleto (R$) cobrada por documento.</summary>
		public decimal ValorTaxaBoleto { get { return GetDecimal(ValorTaxaBoleto_Name); } set { SetSProperty(ValorTaxaBoleto_Name, value); } }
		/// <summary>
		/// These two complementary credit types cover interest and readjustment. The four fields
		/// below are the plan-change versions for interest, correction, late fine and late
		/// interest.
		/// </summary>
		public TipoCDComplementar TipoCreditoComplementarJuros { get { return GetObject<TipoCDComplementar>(TipoCreditoComplementarJuros_Name); } set { SetObject(TipoCreditoComplementarJuros_Name, value); } }
		public TipoCDComplementar TipoCreditoComplementarReajust { get { return GetObject<TipoCDComplementar>(TipoCreditoComplementarReajust_Name); } set { SetObject(TipoCreditoComplementarReajust_Name, value); } }
		/// <summary>
		/// Each plan-change field holds its own TipoCDComplementar. The six fields are independent,
		/// and nothing here checks that they differ.
		/// </summary>
		public TipoCDComplementar TipoCredComplJurosAltPlano { get { return GetObject<TipoCDComplementar>(TipoCredComplJurosAltPlano_Name); } set { SetObject(TipoCredComplJurosAltPlano_Name, value); } }
		public TipoCDComplementar TipoCredComplCorrecaoAltPlano { get { return GetObject<TipoCDComplementar>(TipoCredComplCorrecaoAltPlano_Name); } set { SetObject(TipoCredComplCorrecaoAltPlano_Name, value); } }
		public TipoCDComplementar TipoCredComplMultaAtrAltPlano { get { return GetObject<TipoCDComplementar>(TipoCredComplMultaAtrAltPlano_Name); } set { SetObject(TipoCredComplMultaAtrAltPlano_Name, value); } }
		public TipoCDComplementar TipoCredComplJurosAtrAltPlano { get { return GetObject<TipoCDComplementar>(TipoCredComplJurosAtrAltPlano_Name); } set { SetObject(TipoCredComplJurosAtrAltPlano_Name, value); } }
		/// <summary>
		/// A plain string like UsuariosDispensaEncargos. Its separator and how it is split are not
		/// defined in this class.
		/// </summary>
		public string UsuariosAutorizadoresPropostas { get { return GetString(UsuariosAutorizadoresPropostas_Name); } set { SetSProperty(UsuariosAutorizadoresPropostas_Name, value); } }
		/// <summary>
		/// Default category for clients of this company.
		/// </summary>
		public CategoriaCliente CategoriaCliente { get { return GetObject<CategoriaCliente>(CategoriaCliente_Name); } set { SetObject(CategoriaCliente_Name, value); } }
		/// <summary>
		/// Default Natureza given to clients.
		/// </summary>
		public Natureza NaturezaPadraoCliente { get { return GetObject<Natureza>(NaturezaPadraoCliente_Name); } set { SetObject(NaturezaPadraoCliente_Name, value); } }
	}
}
