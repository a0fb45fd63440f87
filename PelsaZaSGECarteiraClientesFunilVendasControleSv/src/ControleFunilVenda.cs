using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	/// <summary>Rules of the sales funnel about who works on it.</summary>
	public class ControleFunilVenda : BrabevexControlSv
	{
		public ControleFunilVenda(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>True when the session's responsible is a broker (has a related commercial agent), not an office user.</summary>
		public bool ResponsavelLogadoCorretorComum()
		{
			Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
			return responsavel != null && responsavel.AgenteComercialRelacionado != null;
		}
	}
}
