using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Cadastro de serviços padronizados (frm:3396; o campo de serviço de 098, 100, 136, 139, 002 e 003 e a busca SelServicoPadronizado o abrem): código e descrição.</summary>
	public class FrmServicoPadronizado : FrmCadastroCodigo
	{
		public FrmServicoPadronizado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Serviço Padronizado", 20, "PelsaZa.SGE.AutoEstoque.Fronteira", "3396", "PelsaZa.SGE.Entidade.ServicoPadronizado") { }
	}
}
