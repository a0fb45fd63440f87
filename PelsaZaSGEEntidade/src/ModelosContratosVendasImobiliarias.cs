/*
 * Typed collection of sale-contract models with two filter helpers. Each passes its arguments
 * unchanged to FilterBy under the entity's field name constant, so the constant and the filter
 * always address the same field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de modelos de contrato de venda imobiliária.</summary>
	public class ModelosContratosVendasImobiliarias : BrabevexPersistentCollection<ModeloContratoVendaImobiliaria>
	{
		public ModelosContratosVendasImobiliarias(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaModeloContrato(params object[] args) { FilterBy(ModeloContratoVendaImobiliaria.EmpresaModeloContrato_Name, args); }
		public void FilterByCodigo(params object[] args) { FilterBy(ModeloContratoVendaImobiliaria.Codigo_Name, args); }
	}
}
