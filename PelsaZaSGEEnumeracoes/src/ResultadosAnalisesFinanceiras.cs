using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de ResultadoAnaliseFinanceira que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class ResultadosAnalisesFinanceiras : ResultadoAnaliseFinanceira, IDisposable
	{
		public ResultadosAnalisesFinanceiras(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
