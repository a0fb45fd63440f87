using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmEmpreendimento (frm:4403): a development keyed by its company (the current one when none is typed) and code.</summary>
	public class FrmEmpreendimentoSv : FrmCadastroEmpresaCorrenteSv
	{
		public FrmEmpreendimentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Empreendimento), Empreendimento.EmpresaEmpreendedora_Name, Empreendimento.Codigo_Name) { }
	}
}
