/*
 * Defines the card-brand search, with filters and result columns on code and description, then
 * Concluir links it to FrmBandeiraCartao and the BandeiraCartao entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das bandeiras de cartão (frm:4530): por código e descrição.</summary>
	public class SelBandeiraCartao : SelCadastroCarvao
	{
		public SelBandeiraCartao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bandeiras de Cartão")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "v,6");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// Each column uses the same primitive and the same v string as the filter for that
			// field.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 6, true, "BrabevexString", "v,6");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmBandeiraCartao", "4530", "BandeiraCartao", "PelsaZa.SGE.Entidade.BandeiraCartao");
		}
	}
}
