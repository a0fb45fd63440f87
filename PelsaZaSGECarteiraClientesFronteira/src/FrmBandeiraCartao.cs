using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das bandeiras de cartão (frm:4530; o campo Bandeira do documento bancário o abre).</summary>
	public class FrmBandeiraCartao : FrmCadastroCodigo
	{
		public FrmBandeiraCartao(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "Bandeira de Cartão", 6, "PelsaZa.SGE.CarteiraClientes.Fronteira", "4530", "PelsaZa.SGE.Entidade.BandeiraCartao") { }
	}
}
