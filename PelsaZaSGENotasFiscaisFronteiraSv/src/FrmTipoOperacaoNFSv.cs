using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>Server side of FrmTipoOperacaoNF (frm:1559): an operation type whose code.E|S another has is refused.</summary>
	public class FrmTipoOperacaoNFSv : FrmCadastroChaveSv
	{
		public FrmTipoOperacaoNFSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TipoOperacaoNF)) { }
	}
}
