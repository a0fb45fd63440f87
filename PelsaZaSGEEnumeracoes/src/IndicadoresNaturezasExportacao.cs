using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de NaturezaExportacao que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class IndicadoresNaturezasExportacao : NaturezaExportacao, IDisposable
	{
		public IndicadoresNaturezasExportacao(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
