using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAssinaturaBanco (Assinatura do contrato no banco): the funnel as FrmAssinaturaFormularioSv shows and saves it, with the
	/// funnel's appointments (AgendamentosFunil) for its appointment grids.
	/// </summary>
	public class FrmAssinaturaBancoSv : FrmAssinaturaFormularioSv
	{
		public FrmAssinaturaBancoSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
