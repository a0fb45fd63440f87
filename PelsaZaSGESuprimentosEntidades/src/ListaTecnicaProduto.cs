/*
 * Persistent mapping of a product's technical list, keyed through the base accessors by the two
 * name constants. A single static definition serves MetaDef and Def alike.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Lista técnica de um produto a partir de uma data de vigência (tabela listastecnicasprodutos).</summary>
	public class ListaTecnicaProduto : BrabevexPersistentObject
	{
		public const string DataVigenciaInicial_Name = "DataVigenciaInicial";
		public const string Produto_Name = "Produto";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ListasTecnicasProdutos");

		public ListaTecnicaProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The date is read with GetDate and written through SetSProperty; the product reference
		/// goes through GetObject and SetObject.
		/// </summary>
		public DateTime DataVigenciaInicial { get { return GetDate(DataVigenciaInicial_Name); } set { SetSProperty(DataVigenciaInicial_Name, value); } }
		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
	}
}
