using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de compra a um fornecedor; seus itens são ItemOrdemCompra (tabela ordenscompra).</summary>
	public class OrdemCompra : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Fornecedor_Name = "Fornecedor";
		public const string Data_Name = "Data";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensCompra");

		public OrdemCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
