using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>A lista de SituacaoDocumentoFiscal que um servidor de tela monta como tabela de tipos de uma coluna.</summary>
	public class SituacoesDocumentosFiscais : SituacaoDocumentoFiscal, IDisposable
	{
		public SituacoesDocumentosFiscais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void Dispose() { }
	}
}
