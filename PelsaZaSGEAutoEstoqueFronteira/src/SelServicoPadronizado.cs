using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Busca de serviços padronizados (frm:3396; a grade de serviços de 098 a abre): por código e descrição.</summary>
	public class SelServicoPadronizado : SelCadastroCodigo
	{
		public SelServicoPadronizado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Serviços Padronizados", 20, "PelsaZa.SGE.AutoEstoque.Fronteira", "3396", "PelsaZa.SGE.Entidade.ServicoPadronizado") { }
	}
}
