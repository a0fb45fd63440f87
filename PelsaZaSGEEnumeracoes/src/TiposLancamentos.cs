using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoLancamento que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposLancamentos : TipoLancamento, IDisposable
	{
		public TiposLancamentos(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
