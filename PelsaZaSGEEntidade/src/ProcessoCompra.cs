/*
 * Maps a purchase process with an integer code, a description and a date, each read and written
 * through the inherited helpers keyed by its _Name constant; ProcessosCompras is its collection.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Processo de compra (tabela processoscompras).</summary>
	public class ProcessoCompra : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Data_Name = "Data";
		/// <summary>
		/// Static definition shared by all instances and returned by MetaDef and Def; unlike some
		/// sibling entities, it declares no Key or Reference.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ProcessosCompras");

		public ProcessoCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
