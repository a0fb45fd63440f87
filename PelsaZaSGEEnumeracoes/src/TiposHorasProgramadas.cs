using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoHoraProgramada que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposHorasProgramadas : TipoHoraProgramada, IDisposable
	{
		public TiposHorasProgramadas(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
