/*
 * Configures the movement search through the SelCadastroCarvao helpers. It adds a filter on the
 * code field, labelled Local, and an asset filter with its own lookup. It shows columns for
 * location, description, asset, date and time, and calls Concluir naming FrmMovimento with id
 * "417".
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca dos movimentos das aplicações patrimoniais (frm:417): pela aplicação ou pelo local.</summary>
	public class SelMovimento : SelCadastroCarvao
	{
		public SelMovimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Movimentos de Aplicações Patrimoniais")
		{
			Filtro("Codigo", "Local", 80, "BrabevexString", "v,10");
			// Slot 1 of the asset filter's client providers is replaced by a plain string
			// provider, as the asset fields of the control-point forms do.
			FiltroObjeto("Aplicacao", "Aplicação", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "FrmAplicacaoPatrimonial", "3338")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			Coluna(new BrabevexTextColumn(), "Codigo", "Local", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 40, true, "BrabevexString", "v,60");
			Objeto("Aplicacao", "Aplicação", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexTextColumn(), "Hora", "Hora", 8, true, "BrabevexTime", "");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmMovimento", "417", "Movimento", "PelsaZa.SGE.Entidade.Movimento");
		}
	}
}
