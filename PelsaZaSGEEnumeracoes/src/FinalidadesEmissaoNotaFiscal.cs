using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de FinalidadeEmissaoNotaFiscal que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class FinalidadesEmissaoNotaFiscal : FinalidadeEmissaoNotaFiscal, IDisposable
	{
		public FinalidadesEmissaoNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }

		public void Dispose() { }
	}
}
