using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de ResultadoAnaliseCredito que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class ResultadosAnalisesCreditos : ResultadoAnaliseCredito, IDisposable
	{
		public ResultadosAnalisesCreditos(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
