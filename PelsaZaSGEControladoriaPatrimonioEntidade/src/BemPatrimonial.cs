/*
 * Persistent asset of a company: code and additional code, description, notes, purchase date,
 * document number, supplier, the incoming invoice item and its ICMS value. Disposals, depreciation
 * calculations, CIAP credits and transfers in this namespace all point back to it through a
 * BemPatrimonial reference. Properties read and write through the base Get/Set calls keyed by the
 * *_Name constants. FrmBemPatrimonial and SelBemPatrimonial also use these names as plain field
 * names, such as "CodigoBem".
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Bem patrimonial (ativo imobilizado) de uma empresa (tabela benspatrimoniais).</summary>
	public class BemPatrimonial : BrabevexPersistentObject
	{
		public const string EmpresaBem_Name = "EmpresaBem";
		public const string CodigoBem_Name = "CodigoBem";
		public const string Adicional_Name = "Adicional";
		public const string Descricao_Name = "Descricao";
		public const string Observacao_Name = "Observacao";
		public const string DataCompra_Name = "DataCompra";
		public const string Documento_Name = "Documento";
		public const string FornecedorBem_Name = "FornecedorBem";
		public const string ItemNFE_Name = "ItemNFE";
		public const string ValorICMS_Name = "ValorICMS";

		/// <summary>
		/// One definition per type, returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BensPatrimoniais");

		public BemPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// EmpresaBem is the company reference that BensPatrimoniais.FilterByEmpresaBem narrows on.
		/// </summary>
		public Empresa EmpresaBem { get { return GetObject<Empresa>(EmpresaBem_Name); } set { SetObject(EmpresaBem_Name, value); } }
		public string CodigoBem { get { return GetString(CodigoBem_Name); } set { SetSProperty(CodigoBem_Name, value); } }
		public string Adicional { get { return GetString(Adicional_Name); } set { SetSProperty(Adicional_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public DateTime DataCompra { get { return GetDate(DataCompra_Name); } set { SetSProperty(DataCompra_Name, value); } }
		/// <summary>
		/// Documento is an int here, whereas BaixaBemPatrimonial keeps its document as a string.
		/// </summary>
		public int Documento { get { return GetInt(Documento_Name); } set { SetSProperty(Documento_Name, value); } }
		public Credor FornecedorBem { get { return GetObject<Credor>(FornecedorBem_Name); } set { SetObject(FornecedorBem_Name, value); } }
		public ItemNFEProduto ItemNFE { get { return GetObject<ItemNFEProduto>(ItemNFE_Name); } set { SetObject(ItemNFE_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
	}
}
