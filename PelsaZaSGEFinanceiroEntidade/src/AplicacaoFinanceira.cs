/*
 * Maps one row of the AplicacoesFinanceiras table. Every property reads and writes its field
 * through the base class getters and setters, keyed by the *_Name constants. Fields that point at
 * other entities (company, accounts, modality, index, range) use GetObject and SetObject. Plain
 * values use typed getters and SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Aplicação financeira de uma empresa numa conta bancária (tabela aplicacoesfinanceiras); Empresa = código da empresa.</summary>
	public class AplicacaoFinanceira : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are the field keys used by the properties below, and they can also be used
		/// when filtering collections.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Empresa_Name = "Empresa";
		public const string ContaBancaria_Name = "ContaBancaria";
		public const string ContaBancariaOrigem_Name = "ContaBancariaOrigem";
		public const string Modalidade_Name = "Modalidade";
		public const string DataAplicacao_Name = "DataAplicacao";
		public const string DataVencimento_Name = "DataVencimento";
		public const string ValorAplicado_Name = "ValorAplicado";
		public const string IndiceRedimento_Name = "IndiceRedimento";
		public const string PercentualIndice_Name = "PercentualIndice";
		public const string FaixaRendimento_Name = "FaixaRendimento";
		public const string DiaMensalRendimento_Name = "DiaMensalRendimento";
		public const string AntecipaProrroga_Name = "AntecipaProrroga";

		/// <summary>
		/// Built once and shared by all instances. Reference ties the Empresa field to
		/// Empresa.Codigo.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AplicacoesFinanceiras").Reference(Empresa_Name, PelsaZa.SGE.Entidade.Empresa.Codigo_Name);

		public AplicacaoFinanceira(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread context and returns the same static definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Empresa Empresa { get { return GetObject<Empresa>(Empresa_Name); } set { SetObject(Empresa_Name, value); } }
		/// <summary>
		/// Two separate ContaCaixa references: the destination account and ContaBancariaOrigem.
		/// </summary>
		public ContaCaixa ContaBancaria { get { return GetObject<ContaCaixa>(ContaBancaria_Name); } set { SetObject(ContaBancaria_Name, value); } }
		public ContaCaixa ContaBancariaOrigem { get { return GetObject<ContaCaixa>(ContaBancariaOrigem_Name); } set { SetObject(ContaBancariaOrigem_Name, value); } }
		public ModalidadeAplicacao Modalidade { get { return GetObject<ModalidadeAplicacao>(Modalidade_Name); } set { SetObject(Modalidade_Name, value); } }
		public DateTime DataAplicacao { get { return GetDate(DataAplicacao_Name); } set { SetSProperty(DataAplicacao_Name, value); } }
		public DateTime DataVencimento { get { return GetDate(DataVencimento_Name); } set { SetSProperty(DataVencimento_Name, value); } }
		public decimal ValorAplicado { get { return GetDecimal(ValorAplicado_Name); } set { SetSProperty(ValorAplicado_Name, value); } }
		/// <summary>
		/// The index reference is typed Moeda. The field name is kept exactly as spelled, since it
		/// is the key.
		/// </summary>
		public Moeda IndiceRedimento { get { return GetObject<Moeda>(IndiceRedimento_Name); } set { SetObject(IndiceRedimento_Name, value); } }
		public decimal PercentualIndice { get { return GetDecimal(PercentualIndice_Name); } set { SetSProperty(PercentualIndice_Name, value); } }
		public FaixaPorcentagemAplicacao FaixaRendimento { get { return GetObject<FaixaPorcentagemAplicacao>(FaixaRendimento_Name); } set { SetObject(FaixaRendimento_Name, value); } }
		public int DiaMensalRendimento { get { return GetInt(DiaMensalRendimento_Name); } set { SetSProperty(DiaMensalRendimento_Name, value); } }
		/// <summary>
		/// Stored as free text. Nothing here checks which values are accepted.
		/// </summary>
		public string AntecipaProrroga { get { return GetString(AntecipaProrroga_Name); } set { SetSProperty(AntecipaProrroga_Name, value); } }
	}
}
