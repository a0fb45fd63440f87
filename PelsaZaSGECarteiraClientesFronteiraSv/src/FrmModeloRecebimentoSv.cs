using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmModeloRecebimento: the receipt model with its standard groups (grid "GruposRecebimentos") as a child collection.</summary>
	public class FrmModeloRecebimentoSv : BrabevexDataEntrySv
	{
		public FrmModeloRecebimentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ModeloRecebimento")
		{
			AddChildCollection("GruposRecebimentos", typeof(GrupoRecebimentoPadrao), GrupoRecebimentoPadrao.Modelo_Name);
		}
	}
}
