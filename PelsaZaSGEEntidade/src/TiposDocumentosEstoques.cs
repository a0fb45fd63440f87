/*
 * Typed collection of TipoDocumentoEstoque objects with two filter helpers, on
 * ClassificacaoProducao and InterfaceApuracao, each forwarding its args unchanged to the base
 * FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDocumentoEstoque.</summary>
	public class TiposDocumentosEstoques : BrabevexPersistentCollection<TipoDocumentoEstoque>
	{
		public TiposDocumentosEstoques(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByClassificacaoProducao(params object[] args) { FilterBy(TipoDocumentoEstoque.ClassificacaoProducao_Name, args); }
		public void FilterByInterfaceApuracao(params object[] args) { FilterBy(TipoDocumentoEstoque.InterfaceApuracao_Name, args); }
	}
}
