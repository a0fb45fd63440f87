using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de entrada (tabela notasfiscaisentrada).</summary>
	public class NotaFiscalEntrada : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisEntrada");

		public NotaFiscalEntrada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

	}
}
