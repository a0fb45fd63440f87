/*
 * Binds the RecebimentosEmbarqueOrdemPagamento definition to a single object field,
 * OrdemPagamento, which is read with GetObject and written with SetObject under
 * OrdemPagamento_Name. The static def is shared by all instances and returned by both MetaDef and
 * Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Recebimento de um embarque por ordem de pagamento (tabela recebimentosembarqueordempagamento).</summary>
	public class RecebimentoEmbarqueOrdemPagamento : BrabevexPersistentObject
	{
		public const string OrdemPagamento_Name = "OrdemPagamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RecebimentosEmbarqueOrdemPagamento");

		public RecebimentoEmbarqueOrdemPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrdemPagamento OrdemPagamento { get { return GetObject<OrdemPagamento>(OrdemPagamento_Name); } set { SetObject(OrdemPagamento_Name, value); } }
	}
}
