/*
 * Declares the currency and index search on SelCadastroCarvao. It filters on Código and Nome and
 * shows result columns for the code, the name and the one-letter TipoMoeda. Concluir ties it to
 * FrmMoeda, form 595 and the Moeda entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Busca das moedas e índices (frm:595): por código e nome.</summary>
	public class SelMoeda : SelCadastroCarvao
	{
		public SelMoeda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Moedas e Índices")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "TipoMoeda", "Tipo", 39, true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "595", "Moeda", "PelsaZa.OfficeManager.Entidade.Moeda");
		}
	}
}
