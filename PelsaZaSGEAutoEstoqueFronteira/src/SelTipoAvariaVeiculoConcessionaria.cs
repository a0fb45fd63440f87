using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Busca de tipos de avaria de veículo (frm:3398; a grade de verificações de 098 a abre): por código e descrição.</summary>
	public class SelTipoAvariaVeiculoConcessionaria : SelCadastroCodigo
	{
		public SelTipoAvariaVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Avaria de Veículo", 20, "PelsaZa.SGE.AutoEstoque.Fronteira", "3398", "PelsaZa.SGE.AutoEstoque.Entidade.TipoAvariaVeiculoConcessionaria") { }
	}
}
