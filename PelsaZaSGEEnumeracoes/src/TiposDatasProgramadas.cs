using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoDataProgramada que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposDatasProgramadas : TipoDataProgramada, IDisposable
	{
		public TiposDatasProgramadas(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
