using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoServicoTransporte que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposServicosTransporte : TipoServicoTransporte, IDisposable
	{
		public TiposServicosTransporte(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
