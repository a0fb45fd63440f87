using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmControleOportunidade: the funnel with its schedules and co-applicants.</summary>
	public class FrmControleOportunidadeSv : FunilVendaFormularioSv
	{
		public FrmControleOportunidadeSv(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>A new funnel's credit and simulation values, required on fields 106 never enables, start as the table's default (0).</summary>
		protected override void AddTableColumns(DataTable table, BrabevexHashTable types, BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			foreach (string coluna in new string[] { "ValorAvaliacao", "RendaComprovadaCEFCliente", "RendaClienteApurada", "SaldoFGTS", "ValorSubsidio",
				"ValorFinanciamento", "ValorParcela", "ValorImovelSimulado", "ValorCEFSimulado", "ValorParcelaSimulado" })
				table.Columns[coluna].ExtendedProperties["DValue"] = 0m;
		}
	}
}
