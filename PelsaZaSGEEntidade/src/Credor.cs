using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Credor (fornecedor) de uma empresa (tabela credores).</summary>
	public class Credor : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string EmpresaCredor_Name = "EmpresaCredor";
		public const string PessoaCredor_Name = "PessoaCredor";
		public const string Banido_Name = "Banido";
		public const string MotivoBanimento_Name = "MotivoBanimento";
		public const string ReterINSS_Name = "ReterINSS";
		public const string ProducaoCarvao_Name = "ProducaoCarvao";
		public const string ClasseCarvao_Name = "ClasseCarvao";
		public const string CotistaCarvao_Name = "CotistaCarvao";
		public const string CondicaoPagamento_Name = "CondicaoPagamento";
		public const string QualificadorDia1_Name = "QualificadorDia1";
		public const string CategoriaCredor_Name = "CategoriaCredor";
		public const string Agencia_Name = "Agencia";
		public const string Banco_Name = "Banco";
		public const string CNPContaCaixa_Name = "CNPContaCaixa";
		public const string Conta_Name = "Conta";
		public const string AntecipaProrroga_Name = "AntecipaProrroga";
		public const string CodigoANTT_Name = "CodigoANTT";
		public const string ModeloImpressaoNFEntrada_Name = "ModeloImpressaoNFEntrada";
		public const string NaturezaPadrao_Name = "NaturezaPadrao";
		public const string DescontoAdiantamentoEmpreiteir_Name = "DescontoAdiantamentoEmpreiteir";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Credores").Reference(EmpresaCredor_Name, Empresa.Codigo_Name);

		public Credor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public short Codigo { get { return GetShort(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Empresa EmpresaCredor { get { return GetObject<Empresa>(EmpresaCredor_Name); } set { SetObject(EmpresaCredor_Name, value); } }
		public Pessoa PessoaCredor { get { return GetObject<Pessoa>(PessoaCredor_Name); } set { SetObject(PessoaCredor_Name, value); } }
		public bool Banido { get { return GetBool(Banido_Name); } set { SetSProperty(Banido_Name, value); } }
		public string MotivoBanimento { get { return GetString(MotivoBanimento_Name); } set { SetSProperty(MotivoBanimento_Name, value); } }
		public bool ReterINSS { get { return GetBool(ReterINSS_Name); } set { SetSProperty(ReterINSS_Name, value); } }
		public string ProducaoCarvao { get { return GetString(ProducaoCarvao_Name); } set { SetSProperty(ProducaoCarvao_Name, value); } }
		public ClasseCarvao ClasseCarvao { get { return GetObject<ClasseCarvao>(ClasseCarvao_Name); } set { SetObject(ClasseCarvao_Name, value); } }
		public Credor CotistaCarvao { get { return GetObject<Credor>(CotistaCarvao_Name); } set { SetObject(CotistaCarvao_Name, value); } }
		public CondicaoPagamento CondicaoPagamento { get { return GetObject<CondicaoPagamento>(CondicaoPagamento_Name); } set { SetObject(CondicaoPagamento_Name, value); } }
		public string QualificadorDia1 { get { return GetString(QualificadorDia1_Name); } set { SetSProperty(QualificadorDia1_Name, value); } }
		public CategoriaCredor CategoriaCredor { get { return GetObject<CategoriaCredor>(CategoriaCredor_Name); } set { SetObject(CategoriaCredor_Name, value); } }
		public string Agencia { get { return GetString(Agencia_Name); } set { SetSProperty(Agencia_Name, value); } }
		public Banco Banco { get { return GetObject<Banco>(Banco_Name); } set { SetObject(Banco_Name, value); } }
		public string CNPContaCaixa { get { return GetString(CNPContaCaixa_Name); } set { SetSProperty(CNPContaCaixa_Name, value); } }
		public string Conta { get { return GetString(Conta_Name); } set { SetSProperty(Conta_Name, value); } }
		public string AntecipaProrroga { get { return GetString(AntecipaProrroga_Name); } set { SetSProperty(AntecipaProrroga_Name, value); } }
		public string CodigoANTT { get { return GetString(CodigoANTT_Name); } set { SetSProperty(CodigoANTT_Name, value); } }
		public ModeloImpressaoNotaFiscal ModeloImpressaoNFEntrada { get { return GetObject<ModeloImpressaoNotaFiscal>(ModeloImpressaoNFEntrada_Name); } set { SetObject(ModeloImpressaoNFEntrada_Name, value); } }
		public Natureza NaturezaPadrao { get { return GetObject<Natureza>(NaturezaPadrao_Name); } set { SetObject(NaturezaPadrao_Name, value); } }
		public bool DescontoAdiantamentoEmpreiteir { get { return GetBool(DescontoAdiantamentoEmpreiteir_Name); } set { SetSProperty(DescontoAdiantamentoEmpreiteir_Name, value); } }
	}
}
