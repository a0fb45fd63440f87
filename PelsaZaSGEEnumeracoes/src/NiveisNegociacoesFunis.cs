using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de NivelNegociacaoFunil que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class NiveisNegociacoesFunis : NivelNegociacaoFunil, IDisposable
	{
		public NiveisNegociacoesFunis(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
