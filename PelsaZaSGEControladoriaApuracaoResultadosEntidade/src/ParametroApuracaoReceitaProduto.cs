/*
 * Persistent parameter that pairs an Empresa and a Material with a ContaDeApuracao and a
 * CentroResultado. All four are references, read with GetObject and written with SetObject. The
 * property ProdutoParametrizado is typed Material, so code looking for a product type will find
 * Material here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta e centro da receita de um produto (tabela parametrosapuracaoreceitaprodutos).</summary>
	public class ParametroApuracaoReceitaProduto : BrabevexPersistentObject
	{
		public const string EmpresaParametrizada_Name = "EmpresaParametrizada";
		public const string ProdutoParametrizado_Name = "ProdutoParametrizado";
		public const string ContaParametrizada_Name = "ContaParametrizada";
		public const string CentroParametrizado_Name = "CentroParametrizado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosApuracaoReceitaProdutos");

		/// <summary>
		/// The constructor takes only a broker, which it hands to the base object.
		/// </summary>
		public ParametroApuracaoReceitaProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaParametrizada { get { return GetObject<Empresa>(EmpresaParametrizada_Name); } set { SetObject(EmpresaParametrizada_Name, value); } }
		/// <summary>
		/// Stored under ProdutoParametrizado_Name; the property name and the Material type differ,
		/// so search for both when tracing where it is used.
		/// </summary>
		public Material ProdutoParametrizado { get { return GetObject<Material>(ProdutoParametrizado_Name); } set { SetObject(ProdutoParametrizado_Name, value); } }
		public ContaDeApuracao ContaParametrizada { get { return GetObject<ContaDeApuracao>(ContaParametrizada_Name); } set { SetObject(ContaParametrizada_Name, value); } }
		public CentroResultado CentroParametrizado { get { return GetObject<CentroResultado>(CentroParametrizado_Name); } set { SetObject(CentroParametrizado_Name, value); } }
	}
}
