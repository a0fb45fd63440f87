using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Busca de partes de veículo (frm:3397; a grade de verificações de 098 a abre): por código e descrição.</summary>
	public class SelParteVeiculoConcessionaria : SelCadastroCodigo
	{
		public SelParteVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Partes de Veículo", 20, "PelsaZa.SGE.AutoEstoque.Fronteira", "3397", "PelsaZa.SGE.AutoEstoque.Entidade.ParteVeiculoConcessionaria") { }
	}
}
