using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoSimNao que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposSimNao : TipoSimNao, IDisposable
	{
		public TiposSimNao(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
