/*
 * Typed collection of DocumentosFiscaisExportacao, the type that DeclaracaoExportacaoDF links to;
 * it adds no filters.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DocumentosFiscaisExportacao.</summary>
	public class ColecaoDocumentosFiscaisExportacao : BrabevexPersistentCollection<DocumentosFiscaisExportacao>
	{
		public ColecaoDocumentosFiscaisExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
