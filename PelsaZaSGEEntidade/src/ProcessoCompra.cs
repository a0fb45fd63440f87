using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Processo de compra (tabela processoscompras).</summary>
	public class ProcessoCompra : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ProcessosCompras");

		public ProcessoCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }
	}
}
