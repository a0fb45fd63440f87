/*
 * Collection of FaseRelacionamento with two filter helpers that hand their arguments to the base
 * FilterBy under the Sequencial and CodigoFase keys. It has no sort helper, so callers needing
 * phase order must sort some other way.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de FaseRelacionamento.</summary>
	public class FasesRelacionamentos : BrabevexPersistentCollection<FaseRelacionamento>
	{
		public FasesRelacionamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterBySequencial(params object[] args) { FilterBy(FaseRelacionamento.Sequencial_Name, args); }
		public void FilterByCodigoFase(params object[] args) { FilterBy(FaseRelacionamento.CodigoFase_Name, args); }
	}
}
