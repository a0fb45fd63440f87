using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmEnvioContratoCreditoImobiliario (Envio do contrato ao banco e ao cartório): the funnel as FrmAssinaturaFormularioSv shows and saves it, with the
	/// funnel's appointments (AgendamentosFunil) for its appointment grids.
	/// </summary>
	public class FrmEnvioContratoCreditoImobiliarioSv : FrmAssinaturaFormularioSv
	{
		public FrmEnvioContratoCreditoImobiliarioSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
