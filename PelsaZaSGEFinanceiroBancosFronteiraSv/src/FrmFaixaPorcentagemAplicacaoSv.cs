using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>Server side of FrmFaixaPorcentagemAplicacao: the band with its items (grid Itens) as a child collection.</summary>
	public class FrmFaixaPorcentagemAplicacaoSv : BrabevexDataEntrySv
	{
		public FrmFaixaPorcentagemAplicacaoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao")
		{
			AddChildCollection("Itens", typeof(ItemFaixaPorcentagemAplicacao), ItemFaixaPorcentagemAplicacao.Faixa_Name);
		}
	}
}
