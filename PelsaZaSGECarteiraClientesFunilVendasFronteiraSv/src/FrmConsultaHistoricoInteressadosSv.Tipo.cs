using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// FrmConsultaHistoricoInteressadosSv's constructor (in no piece): the form over the funnel (FunilVendaEmpreendimento). The other
	/// pieces' MountObjectTree/FillInitInfoSet hide the base's and mount sub-screen servers in no part, so the generic tree runs.
	/// </summary>
	public partial class FrmConsultaHistoricoInteressadosSv
	{
		public FrmConsultaHistoricoInteressadosSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento") { }
	}
}
