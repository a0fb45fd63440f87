/*
 * Defines the TiposOperacao table record with no properties of its own; it carries only a static
 * definition, without a key column, which MetaDef and Def both return.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de operação de um tipo de recebimento (tabela tiposoperacao).</summary>
	public class TipoOperacao : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposOperacao");

		public TipoOperacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

	}
}
