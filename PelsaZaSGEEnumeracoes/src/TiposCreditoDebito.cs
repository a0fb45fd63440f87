using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de TipoCreditoDebito que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class TiposCreditoDebito : TipoCreditoDebito, IDisposable
	{
		public TiposCreditoDebito(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
