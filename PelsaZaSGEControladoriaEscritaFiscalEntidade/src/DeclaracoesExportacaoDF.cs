/*
 * Typed collection of declaration-document links, with helpers that forward their arguments to the
 * base FilterBy on either the declaration field or the document field, so links can be found from
 * either side.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DeclaracaoExportacaoDF.</summary>
	public class DeclaracoesExportacaoDF : BrabevexPersistentCollection<DeclaracaoExportacaoDF>
	{
		public DeclaracoesExportacaoDF(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDeclaracaoExportacao(params object[] args) { FilterBy(DeclaracaoExportacaoDF.DeclaracaoExportacao_Name, args); }
		public void FilterByDocumentoFiscalExportacao(params object[] args) { FilterBy(DeclaracaoExportacaoDF.DocumentoFiscalExportacao_Name, args); }
	}
}
