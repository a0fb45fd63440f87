/*
 * Maps a payment method with a code and a name, each read and written by field name through the
 * base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Meio de pagamento de um sinal (dinheiro, cheque, depósito...) (tabela meiospagamentos).</summary>
	public class MeioPagamento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		/// <summary>
		/// No key is declared in this definition, and MeiosPagamentos offers only a select on Nome.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MeiosPagamentos");

		public MeioPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
