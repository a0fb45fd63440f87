/*
 * Holds one stock balance: the material, the warehouse, the available quantity, the stock value,
 * and a company code kept as a plain string. All values pass through the base accessors by their
 * _Name keys, under one static definition shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Saldo de um material num almoxarifado de uma empresa (tabela estoques).</summary>
	public class Estoque : BrabevexPersistentObject
	{
		/// <summary>
		/// Four of these keys, FiltroEmpresa, MaterialEstoque, AlmoxarifadoEstoque and
		/// SaldoDisponivel, are also used by the Estoques filters.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string MaterialEstoque_Name = "MaterialEstoque";
		public const string AlmoxarifadoEstoque_Name = "AlmoxarifadoEstoque";
		public const string SaldoDisponivel_Name = "SaldoDisponivel";
		public const string ValorEstoque_Name = "ValorEstoque";

		/// <summary>
		/// Reference pairs the FiltroEmpresa string with Empresa's Codigo key. The company is
		/// therefore held as a code, while the material and the warehouse are held as object
		/// references.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Estoques").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public Estoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Material MaterialEstoque { get { return GetObject<Material>(MaterialEstoque_Name); } set { SetObject(MaterialEstoque_Name, value); } }
		public Almoxarifado AlmoxarifadoEstoque { get { return GetObject<Almoxarifado>(AlmoxarifadoEstoque_Name); } set { SetObject(AlmoxarifadoEstoque_Name, value); } }
		public decimal SaldoDisponivel { get { return GetDecimal(SaldoDisponivel_Name); } set { SetSProperty(SaldoDisponivel_Name, value); } }
		public decimal ValorEstoque { get { return GetDecimal(ValorEstoque_Name); } set { SetSProperty(ValorEstoque_Name, value); } }
	}
}
