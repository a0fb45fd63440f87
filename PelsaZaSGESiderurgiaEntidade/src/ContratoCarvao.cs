/*
 * Persistent entity for the ContratosCarvao table holding a single string Numero, which the
 * definition declares as its key, so a contract is identified by that number; Ticket refers to it
 * twice, as Contrato and Contrato2.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Contrato de fornecimento de carvão, pelo seu número (tabela contratoscarvao).</summary>
	public class ContratoCarvao : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";

		/// <summary>
		/// Static and shared by every instance; MetaDef and Def both return this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContratosCarvao").Key(Numero_Name);

		public ContratoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
	}
}
