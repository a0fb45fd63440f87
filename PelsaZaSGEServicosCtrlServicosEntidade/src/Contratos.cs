/*
 * Collection of Contrato records. Each method forwards its params arguments unchanged to the
 * inherited FilterBy or Select under a field-name constant declared on Contrato, so renaming a
 * constant there also changes what these methods address.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de Contrato.</summary>
	public class Contratos : BrabevexPersistentCollection<Contrato>
	{
		public Contratos(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByAtivo(params object[] args) { FilterBy(Contrato.Ativo_Name, args); }
		public void FilterByCentroResultadoContrato(params object[] args) { FilterBy(Contrato.CentroResultadoContrato_Name, args); }
		public void FilterByCliente(params object[] args) { FilterBy(Contrato.Cliente_Name, args); }
		public void FilterByDataInicio(params object[] args) { FilterBy(Contrato.DataInicio_Name, args); }
		public void FilterByDataTermino(params object[] args) { FilterBy(Contrato.DataTermino_Name, args); }
		public void FilterByDiaPagamentoMensal(params object[] args) { FilterBy(Contrato.DiaPagamentoMensal_Name, args); }
		public void FilterByEspecial(params object[] args) { FilterBy(Contrato.Especial_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Contrato.FiltroEmpresa_Name, args); }
		public void FilterByOperadora(params object[] args) { FilterBy(Contrato.Operadora_Name, args); }
		public void FilterByTipoContrato(params object[] args) { FilterBy(Contrato.TipoContrato_Name, args); }
		public void FilterByTipoEstabelecimento(params object[] args) { FilterBy(Contrato.TipoEstabelecimento_Name, args); }
		/// <summary>
		/// Unlike the methods above, this one goes to Select rather than FilterBy for the
		/// PercentualImpostos field.
		/// </summary>
		public void SelectPercentualImpostos(params object[] args) { Select(Contrato.PercentualImpostos_Name, args); }
		/// <summary>
		/// Forwards to the inherited FilterByAutoId, which takes no field name.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
