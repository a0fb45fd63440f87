using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de EstadoLancadoCancelado que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class EstadosLancadoCancelado : EstadoLancadoCancelado, IDisposable
	{
		public EstadosLancadoCancelado(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
