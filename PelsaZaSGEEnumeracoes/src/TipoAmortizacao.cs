using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Sistema de amortização de um grupo de recebimento (GrupoRecebimento.TipoAmortizacao; the codes FabricaParcelador reads).</summary>
	public class TipoAmortizacao : BrabevexAppObjectSv
	{
		public TipoAmortizacao() : base("0", "SAC", "1", "Price", "2", "SAC Incremental") { }

		public TipoAmortizacao(BrabevexPersistenceBroker pb) : this() { }
	}
}
