using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de ObjetivoDocumentoBancos que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class ObjetivosDocumentoBancos : ObjetivoDocumentoBancos, IDisposable
	{
		public ObjetivosDocumentoBancos(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
