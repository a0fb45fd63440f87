using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>Server side of FrmCFOp (frm:1578): a CFOP whose code another has is refused.</summary>
	public class FrmCFOpSv : FrmCadastroChaveSv
	{
		public FrmCFOpSv(BrabevexPersistenceBroker pb) : base(pb, typeof(CFOp)) { }
	}
}
