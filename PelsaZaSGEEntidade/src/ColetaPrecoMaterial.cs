/*
 * Maps one quoted material line within a supplier's price collection. It holds the parent
 * ColetaPrecoFornecedor, the Material, separate copies of the material's code and description, and
 * decimal price, quantity, IPI, tax substitution, both discount forms and the final value. Every
 * value is read and written through its _Name constant, with no arithmetic in this class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Material cotado na coleta de preço de um fornecedor (tabela coletasprecosmateriais; grade "Materiais" de 100).</summary>
	public class ColetaPrecoMaterial : BrabevexPersistentObject
	{
		public const string ColetaFornecedor_Name = "ColetaFornecedor";
		public const string MaterialCotado_Name = "MaterialCotado";
		/// <summary>
		/// MaterialCodigo and MaterialDescricao are plain string fields beside MaterialCotado, and
		/// setting MaterialCotado does not update them.
		/// </summary>
		public const string MaterialCodigo_Name = "MaterialCodigo";
		public const string MaterialDescricao_Name = "MaterialDescricao";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string Quantidade_Name = "Quantidade";
		public const string IPI_Name = "IPI";
		public const string SubstituicaoTributaria_Name = "SubstituicaoTributaria";
		public const string DescontoAbsoluto_Name = "DescontoAbsoluto";
		public const string DescontoPercentual_Name = "DescontoPercentual";
		/// <summary>
		/// ValorFinal is stored, not computed. No setter here derives it from PrecoUnitario,
		/// Quantidade, IPI or the discounts, so whoever writes the row sets it.
		/// </summary>
		public const string ValorFinal_Name = "ValorFinal";

		/// <summary>
		/// No Key call; only the table ColetasPrecosMateriais is named. The definition is shared by
		/// all instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ColetasPrecosMateriais");

		public ColetaPrecoMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ColetaPrecoFornecedor ColetaFornecedor { get { return GetObject<ColetaPrecoFornecedor>(ColetaFornecedor_Name); } set { SetObject(ColetaFornecedor_Name, value); } }
		public Material MaterialCotado { get { return GetObject<Material>(MaterialCotado_Name); } set { SetObject(MaterialCotado_Name, value); } }
		public string MaterialCodigo { get { return GetString(MaterialCodigo_Name); } set { SetSProperty(MaterialCodigo_Name, value); } }
		public string MaterialDescricao { get { return GetString(MaterialDescricao_Name); } set { SetSProperty(MaterialDescricao_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal IPI { get { return GetDecimal(IPI_Name); } set { SetSProperty(IPI_Name, value); } }
		public decimal SubstituicaoTributaria { get { return GetDecimal(SubstituicaoTributaria_Name); } set { SetSProperty(SubstituicaoTributaria_Name, value); } }
		/// <summary>
		/// The absolute and percentage discounts are independent fields, and nothing here keeps one
		/// in line with the other.
		/// </summary>
		public decimal DescontoAbsoluto { get { return GetDecimal(DescontoAbsoluto_Name); } set { SetSProperty(DescontoAbsoluto_Name, value); } }
		public decimal DescontoPercentual { get { return GetDecimal(DescontoPercentual_Name); } set { SetSProperty(DescontoPercentual_Name, value); } }
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
	}
}
