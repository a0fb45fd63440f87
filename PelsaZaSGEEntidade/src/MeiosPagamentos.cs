/*
 * Collection of MeioPagamento records whose one helper forwards its arguments to the base Select
 * with the Nome field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	public class MeiosPagamentos : BrabevexPersistentCollection<MeioPagamento>
	{
		public MeiosPagamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectNome(params object[] args) { Select(MeioPagamento.Nome_Name, args); }
	}
}
