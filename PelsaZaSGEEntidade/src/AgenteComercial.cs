/*
 * Maps one AgentesComerciais row: how and at what rates a commercial agent earns commission, which
 * tax, freight and expense amounts count toward the commission base, and links to the agent's
 * creditor, responsible, company and region. Each property reads and writes through the
 * persistence base under its _Name constant. The class holds no logic, so the code that reads
 * these values decides how the flags and rates combine.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Agente comercial; ComissaoAgenteComercial: V venda, R recebimento, B liquidação; percentuais como fração (tabela agentescomerciais).</summary>
	public class AgenteComercial : BrabevexPersistentObject
	{
		public const string ComissaoAgenteComercial_Name = "ComissaoAgenteComercial";
		public const string PercComissaoProdutos_Name = "PercComissaoProdutos";
		public const string PercComissaoServicos_Name = "PercComissaoServicos";
		public const string ComissaoConsideraIPI_Name = "ComissaoConsideraIPI";
		public const string ComissaoDesconsideraICMS_Name = "ComissaoDesconsideraICMS";
		public const string ComissaoConsideraFrete_Name = "ComissaoConsideraFrete";
		public const string ComissaoConsideraDespesa_Name = "ComissaoConsideraDespesa";
		public const string AbaterPIS_Name = "AbaterPIS";
		public const string AbaterCONFINS_Name = "AbaterCONFINS";
		public const string Descricao_Name = "Descricao";
		public const string CredorAgenteComercial_Name = "CredorAgenteComercial";
		public const string Codigo_Name = "Codigo";
		public const string ResponsavelAgenteComercial_Name = "ResponsavelAgenteComercial";
		public const string EmpresaAgenteComercial_Name = "EmpresaAgenteComercial";
		public const string RegiaoAtuacaoAgenteComercial_Name = "RegiaoAtuacaoAgenteComercial";
		public const string Ativo_Name = "Ativo";
		public const string PercComissaoProdutoCoordenador_Name = "PercComissaoProdutoCoordenador";
		public const string PercComissaoServicoCoordenador_Name = "PercComissaoServicoCoordenador";

		/// <summary>
		/// Declares no key, unlike AcervoTecnico and Agencia.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AgentesComerciais");

		public AgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// A one-letter code held as a string; the setter does not check it, so any other value is
		/// stored as given.
		/// </summary>
		public string ComissaoAgenteComercial { get { return GetString(ComissaoAgenteComercial_Name); } set { SetSProperty(ComissaoAgenteComercial_Name, value); } }
		/// <summary>
		/// Rates are fractions, for example 0.05 for five per cent; products and services have
		/// separate rates.
		/// </summary>
		public decimal PercComissaoProdutos { get { return GetDecimal(PercComissaoProdutos_Name); } set { SetSProperty(PercComissaoProdutos_Name, value); } }
		public decimal PercComissaoServicos { get { return GetDecimal(PercComissaoServicos_Name); } set { SetSProperty(PercComissaoServicos_Name, value); } }
		/// <summary>
		/// These six boolean flags are independent; each setter stores its value as given, and
		/// nothing in this class keeps them consistent with one another.
		/// </summary>
		public bool ComissaoConsideraIPI { get { return GetBool(ComissaoConsideraIPI_Name); } set { SetSProperty(ComissaoConsideraIPI_Name, value); } }
		public bool ComissaoDesconsideraICMS { get { return GetBool(ComissaoDesconsideraICMS_Name); } set { SetSProperty(ComissaoDesconsideraICMS_Name, value); } }
		public bool ComissaoConsideraFrete { get { return GetBool(ComissaoConsideraFrete_Name); } set { SetSProperty(ComissaoConsideraFrete_Name, value); } }
		public bool ComissaoConsideraDespesa { get { return GetBool(ComissaoConsideraDespesa_Name); } set { SetSProperty(ComissaoConsideraDespesa_Name, value); } }
		public bool AbaterPIS { get { return GetBool(AbaterPIS_Name); } set { SetSProperty(AbaterPIS_Name, value); } }
		public bool AbaterCONFINS { get { return GetBool(AbaterCONFINS_Name); } set { SetSProperty(AbaterCONFINS_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// References to other persistent objects, stored with SetObject and read back with
		/// GetObject&lt;T&gt;; Credor, Responsavel, Empresa and RegiaoDeAtuacao are each a separate
		/// entity.
		/// </summary>
		public Credor CredorAgenteComercial { get { return GetObject<Credor>(CredorAgenteComercial_Name); } set { SetObject(CredorAgenteComercial_Name, value); } }
		/// <summary>
		/// Codigo is free text, and the def declares no uniqueness for it.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Responsavel ResponsavelAgenteComercial { get { return GetObject<Responsavel>(ResponsavelAgenteComercial_Name); } set { SetObject(ResponsavelAgenteComercial_Name, value); } }
		public Empresa EmpresaAgenteComercial { get { return GetObject<Empresa>(EmpresaAgenteComercial_Name); } set { SetObject(EmpresaAgenteComercial_Name, value); } }
		public RegiaoDeAtuacao RegiaoAtuacaoAgenteComercial { get { return GetObject<RegiaoDeAtuacao>(RegiaoAtuacaoAgenteComercial_Name); } set { SetObject(RegiaoAtuacaoAgenteComercial_Name, value); } }
		/// <summary>
		/// Ativo is a plain flag; nothing in this class stops an inactive agent from being used.
		/// </summary>
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
		/// <summary>
		/// Coordinator rates are kept apart from PercComissaoProdutos and PercComissaoServicos, use
		/// the same fractional form, and are split again between products and services.
		/// </summary>
		public decimal PercComissaoProdutoCoordenador { get { return GetDecimal(PercComissaoProdutoCoordenador_Name); } set { SetSProperty(PercComissaoProdutoCoordenador_Name, value); } }
		public decimal PercComissaoServicoCoordenador { get { return GetDecimal(PercComissaoServicoCoordenador_Name); } set { SetSProperty(PercComissaoServicoCoordenador_Name, value); } }
	}
}
