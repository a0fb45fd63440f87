using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
	/// <summary>Controle das listas técnicas (composição) dos produtos; o bloco K do SPED Fiscal o mantém à mão.</summary>
	public class ControleListaTecnica : BrabevexControlSv
	{
		public ControleListaTecnica(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }
	}
}
