using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAssinaturaBanco (Assinatura do contrato no banco): the funnel as FrmAssinaturaFormularioSv shows and saves it, with the
	/// funnel's appointments (AgendamentosFunil) for its appointment grids.
	/// </summary>
	public class FrmAssinaturaBancoSv : FrmAssinaturaFormularioSv
	{
		public FrmAssinaturaBancoSv(BrabevexPersistenceBroker pb) : base(pb)
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
		}
	}
}
