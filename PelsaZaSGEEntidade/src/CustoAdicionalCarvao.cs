/*
 * Persistent entity for an additional charcoal cost, stored through the static definition
 * CustosAdicionaisCarvao. Text, decimal and boolean fields are each read with the typed inherited
 * getter and written through SetSProperty, keyed by the _Name constant of the same spelling. The
 * boolean fields are independent flags, and nothing here ties one to another or to the code
 * fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Custo adicional de carvão; PagarDescontar, CredorPagamento e Incidencia são códigos de enumerações (tabela custosadicionaiscarvao).</summary>
	public class CustoAdicionalCarvao : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is both the key passed to the accessors and the name a collection would
		/// use to filter, select or sort, so changing one changes every lookup that uses it.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PagarDescontar_Name = "PagarDescontar";
		public const string CredorPagamento_Name = "CredorPagamento";
		public const string Incidencia_Name = "Incidencia";
		public const string ValorPadrao_Name = "ValorPadrao";
		public const string CompoeBoletim_Name = "CompoeBoletim";
		public const string CompoeNFEntrada_Name = "CompoeNFEntrada";
		public const string CompoeCustoCarvao_Name = "CompoeCustoCarvao";
		public const string DiscriminaNFE_Name = "DiscriminaNFE";
		public const string ParticipaBaseCalculoImpostos_Name = "ParticipaBaseCalculoImpostos";
		public const string SomarTotalProdutosImpressaoNFE_Name = "SomarTotalProdutosImpressaoNFE";

		/// <summary>
		/// Shared by all instances and returned by both MetaDef and Def; no Key or Reference call
		/// is made on it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CustosAdicionaisCarvao");

		public CustoAdicionalCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Held as a plain string code, not as a reference object, unlike the Cliente or Material
		/// links in other entities in this namespace.
		/// </summary>
		public string PagarDescontar { get { return GetString(PagarDescontar_Name); } set { SetSProperty(PagarDescontar_Name, value); } }
		public string CredorPagamento { get { return GetString(CredorPagamento_Name); } set { SetSProperty(CredorPagamento_Name, value); } }
		public string Incidencia { get { return GetString(Incidencia_Name); } set { SetSProperty(Incidencia_Name, value); } }
		/// <summary>
		/// A decimal read with GetDecimal; the setter passes it to the same SetSProperty used for
		/// the text and boolean fields.
		/// </summary>
		public decimal ValorPadrao { get { return GetDecimal(ValorPadrao_Name); } set { SetSProperty(ValorPadrao_Name, value); } }
		public bool CompoeBoletim { get { return GetBool(CompoeBoletim_Name); } set { SetSProperty(CompoeBoletim_Name, value); } }
		public bool CompoeNFEntrada { get { return GetBool(CompoeNFEntrada_Name); } set { SetSProperty(CompoeNFEntrada_Name, value); } }
		public bool CompoeCustoCarvao { get { return GetBool(CompoeCustoCarvao_Name); } set { SetSProperty(CompoeCustoCarvao_Name, value); } }
		public bool DiscriminaNFE { get { return GetBool(DiscriminaNFE_Name); } set { SetSProperty(DiscriminaNFE_Name, value); } }
		public bool ParticipaBaseCalculoImpostos { get { return GetBool(ParticipaBaseCalculoImpostos_Name); } set { SetSProperty(ParticipaBaseCalculoImpostos_Name, value); } }
		public bool SomarTotalProdutosImpressaoNFE { get { return GetBool(SomarTotalProdutosImpressaoNFE_Name); } set { SetSProperty(SomarTotalProdutosImpressaoNFE_Name, value); } }
	}
}
