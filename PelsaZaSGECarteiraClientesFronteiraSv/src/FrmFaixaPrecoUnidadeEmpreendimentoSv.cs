using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmFaixaPrecoUnidadeEmpreendimento (frm:4413): a price band of the current company, its code free in it.</summary>
	public class FrmFaixaPrecoUnidadeEmpreendimentoSv : FrmCadastroEmpresaCorrenteSv
	{
		public FrmFaixaPrecoUnidadeEmpreendimentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(FaixaPrecoUnidadeEmpreendimento),
			FaixaPrecoUnidadeEmpreendimento.EmpresaPrecificadora_Name, FaixaPrecoUnidadeEmpreendimento.Codigo_Name) { }
	}
}
