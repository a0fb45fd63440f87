using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// The funnel as its data entry screens edit it (generic form): with its schedules (grids on "AgendamentosFunil", each
	/// showing one kind) and its co-applicants ("ProponentesFunil") as child collections.
	/// </summary>
	public class FunilVendaFormularioSv : BrabevexDataEntrySv
	{
		public FunilVendaFormularioSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
			AddChildCollection("ProponentesFunil", typeof(ProponenteFunilVenda), ProponenteFunilVenda.FunilVendaProponente_Name);
		}
	}
}
