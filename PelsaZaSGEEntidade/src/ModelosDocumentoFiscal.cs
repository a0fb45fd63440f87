/*
 * Typed collection of fiscal document models with two helpers, one that filters on the Codigo
 * field and one that passes it to Select, both keyed by the entity's Codigo name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ModeloDocumentoFiscal.</summary>
	public class ModelosDocumentoFiscal : BrabevexPersistentCollection<ModeloDocumentoFiscal>
	{
		public ModelosDocumentoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCodigo(params object[] args) { FilterBy(ModeloDocumentoFiscal.Codigo_Name, args); }
		public void SelectCodigo(params object[] args) { Select(ModeloDocumentoFiscal.Codigo_Name, args); }
	}
}
