/*
 * Persistent entity for the OrdensPagamento definition, with a text Numero and a link to an
 * intermediary Banco.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de pagamento do exterior (tabela ordenspagamento).</summary>
	public class OrdemPagamento : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string BancoIntermediario_Name = "BancoIntermediario";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensPagamento");

		public OrdemPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is a string here, unlike the integer Numero in Orcamento and Pagamento.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// Held as a Banco reference through GetObject and SetObject.
		/// </summary>
		public Banco BancoIntermediario { get { return GetObject<Banco>(BancoIntermediario_Name); } set { SetObject(BancoIntermediario_Name, value); } }
	}
}
