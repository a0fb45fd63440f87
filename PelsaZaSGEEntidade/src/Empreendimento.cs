/*
 * Maps a real-estate development record to a persistent object whose fields are read and written
 * by name through the base class. The shared static definition keys records on the developer
 * company plus the code, so the same code can appear once for each company. Besides identity and
 * delivery dates, it stores five commission percentages and a receipt-model flag, all as plain
 * values with no rule linking them in this class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empreendimento imobiliário (tabela empreendimentos).</summary>
	public class Empreendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// The accessors use these constants as field names, and so do the Empreendimentos select
		/// and filter helpers.
		/// </summary>
		public const string Nome_Name = "Nome";
		public const string Codigo_Name = "Codigo";
		public const string NaturezaEmpreendimento_Name = "NaturezaEmpreendimento";
		public const string TipoUnidadeVendida_Name = "TipoUnidadeVendida";
		public const string EmpresaEmpreendedora_Name = "EmpresaEmpreendedora";
		public const string NumeroAPF_Name = "NumeroAPF";
		public const string DataContratoPJ_Name = "DataContratoPJ";
		public const string DataEntregaCondominio_Name = "DataEntregaCondominio";
		public const string DataPrevisaoEntrega_Name = "DataPrevisaoEntrega";
		public const string ApenasModeloRecebimentoPadrao_Name = "ApenasModeloRecebimentoPadrao";
		public const string ObservacaoPropostaVenda_Name = "ObservacaoPropostaVenda";
		public const string PercentualComissaoCoordenador_Name = "PercentualComissaoCoordenador";
		public const string PercentualComissaoCorretor_Name = "PercentualComissaoCorretor";
		public const string PercentualComissaoCorretora_Name = "PercentualComissaoCorretora";
		public const string PercentualComissaoOutro1_Name = "PercentualComissaoOutro1";
		public const string PercentualComissaoOutro2_Name = "PercentualComissaoOutro2";

		/// <summary>
		/// Built once and shared by all instances; MetaDef and Def both return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Empreendimentos").Key(EmpresaEmpreendedora_Name, Codigo_Name);

		public Empreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is ignored.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string NaturezaEmpreendimento { get { return GetString(NaturezaEmpreendimento_Name); } set { SetSProperty(NaturezaEmpreendimento_Name, value); } }
		public string TipoUnidadeVendida { get { return GetString(TipoUnidadeVendida_Name); } set { SetSProperty(TipoUnidadeVendida_Name, value); } }
		/// <summary>
		/// EmpresaEmpreendedora is both an Empresa reference and the first key part, so changing it
		/// changes which record this object identifies.
		/// </summary>
		public Empresa EmpresaEmpreendedora { get { return GetObject<Empresa>(EmpresaEmpreendedora_Name); } set { SetObject(EmpresaEmpreendedora_Name, value); } }
		public string NumeroAPF { get { return GetString(NumeroAPF_Name); } set { SetSProperty(NumeroAPF_Name, value); } }
		/// <summary>
		/// The three dates are independent fields; nothing here checks the delivery forecast
		/// against the contract date or the condominium handover date.
		/// </summary>
		public DateTime DataContratoPJ { get { return GetDate(DataContratoPJ_Name); } set { SetSProperty(DataContratoPJ_Name, value); } }
		public DateTime DataEntregaCondominio { get { return GetDate(DataEntregaCondominio_Name); } set { SetSProperty(DataEntregaCondominio_Name, value); } }
		public DateTime DataPrevisaoEntrega { get { return GetDate(DataPrevisaoEntrega_Name); } set { SetSProperty(DataPrevisaoEntrega_Name, value); } }
		/// <summary>
		/// This is a stored flag only; this class does not act on it.
		/// </summary>
		public bool ApenasModeloRecebimentoPadrao { get { return GetBool(ApenasModeloRecebimentoPadrao_Name); } set { SetSProperty(ApenasModeloRecebimentoPadrao_Name, value); } }
		public string ObservacaoPropostaVenda { get { return GetString(ObservacaoPropostaVenda_Name); } set { SetSProperty(ObservacaoPropostaVenda_Name, value); } }
		/// <summary>
		/// The five commission percentages are separate decimals. Their scale and any limit on
		/// their sum are not set here, and setting one leaves the others unchanged.
		/// </summary>
		public decimal PercentualComissaoCoordenador { get { return GetDecimal(PercentualComissaoCoordenador_Name); } set { SetSProperty(PercentualComissaoCoordenador_Name, value); } }
		public decimal PercentualComissaoCorretor { get { return GetDecimal(PercentualComissaoCorretor_Name); } set { SetSProperty(PercentualComissaoCorretor_Name, value); } }
		public decimal PercentualComissaoCorretora { get { return GetDecimal(PercentualComissaoCorretora_Name); } set { SetSProperty(PercentualComissaoCorretora_Name, value); } }
		public decimal PercentualComissaoOutro1 { get { return GetDecimal(PercentualComissaoOutro1_Name); } set { SetSProperty(PercentualComissaoOutro1_Name, value); } }
		public decimal PercentualComissaoOutro2 { get { return GetDecimal(PercentualComissaoOutro2_Name); } set { SetSProperty(PercentualComissaoOutro2_Name, value); } }
	}
}
