/*
 * Exposes the session's current company to callers that hold only a persistence broker, building a
 * new ControleEmpresa from the inherited broker on every read of EmpresaCorrente.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Empresa corrente da sessão (como ControleEmpresa).</summary>
	public class ControleEmpresaGn : BrabevexControlSv
	{
		public ControleEmpresaGn(BrabevexPersistenceBroker pb) : base(pb) { }

		public Empresa EmpresaCorrente
		{
			get { return new ControleEmpresa(brabevexPb).EmpresaCorrente; }
		}
	}
}
