using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento de estoque (tabela documentosestoques).</summary>
	public class DocumentoEstoque : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosEstoques");

		public DocumentoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

	}
}
