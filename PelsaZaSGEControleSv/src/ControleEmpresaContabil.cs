using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>The accounting company (and so the chart of accounts) of a company.</summary>
	public class ControleEmpresaContabil : BrabevexControlSv
	{
		public ControleEmpresaContabil(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The accounting company of the current company; null when there is none.</summary>
		public EmpresaContabil EmpresaContabilCorrente
		{
			get { return ObterEmpresaContabil(new ControleEmpresa(brabevexPb).EmpresaCorrente); }
		}

		public EmpresaContabil ObterEmpresaContabil(Empresa empresa)
		{
			return empresa == null ? null : empresa.EmpresaContabil;
		}
	}
}
