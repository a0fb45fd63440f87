/*
 * Persistent record for the TabelasFretes table naming a freight table by a string Codigo and
 * tying it to a Material product, a Cliente and a Credor supplier; its dated values are
 * FreteVigente rows that point back through their Frete field. The definition declares no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Tabela de frete de um produto entre fornecedor e cliente (tabela tabelasfretes).</summary>
	public class TabelaFrete : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Produto_Name = "Produto";
		public const string Cliente_Name = "Cliente";
		public const string Fornecedor_Name = "Fornecedor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasFretes");

		public TabelaFrete(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is a string; TabelasFretes can select it and AutoId as separate fields.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
	}
}
