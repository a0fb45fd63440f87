using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de MotivoDevolucaoCheque que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class MotivosDevolucoesCheques : MotivoDevolucaoCheque, IDisposable
	{
		public MotivosDevolucoesCheques(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
