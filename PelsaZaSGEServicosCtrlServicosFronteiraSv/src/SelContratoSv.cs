using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>Server side of SelContrato: the generic search over Contrato, whose Tipo box is bound to the column TipoContrato.</summary>
	public class SelContratoSv : BrabevexDataEntrySv
	{
		public SelContratoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Contrato).FullName) { }

		protected override string GetControlSourceName(string ctrlName)
		{
			return ctrlName == "Tipo" ? Contrato.TipoContrato_Name : ctrlName;
		}
	}
}
