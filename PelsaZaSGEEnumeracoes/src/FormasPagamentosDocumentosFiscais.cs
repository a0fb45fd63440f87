using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de FormaPagamentoDocumentoFiscal que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class FormasPagamentosDocumentosFiscais : FormaPagamentoDocumentoFiscal, IDisposable
	{
		public FormasPagamentosDocumentosFiscais(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
