using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de ModalidadeFrete que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class ModalidadesFretes : ModalidadeFrete, IDisposable
	{
		public ModalidadesFretes(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
