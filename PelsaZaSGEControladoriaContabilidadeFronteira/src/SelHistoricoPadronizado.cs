/*
 * Search screen for standard histories, filtering and listing by Codigo and Padrao.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Search of the standard histories (016 ActGerarDocumentosReceberContratos' Histórico opens it): by code and text.</summary>
	public class SelHistoricoPadronizado : SelCadastroCarvao
	{
		public SelHistoricoPadronizado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Históricos Padronizados")
		{
			// The filters and the columns read the same two fields, and both columns are visible.
			Filtro("Codigo", "Código", 200, "BrabevexString", "v,20");
			Filtro("Padrao", "Histórico", 300, "BrabevexString", "v,255");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Padrao", "Histórico", 60, true, "BrabevexString", "v,255");
			// Comes last, once the filters and columns exist; it names FrmHistoricoPadronizado as
			// the related form and PelsaZa.SGE.Entidade.HistoricoPadronizado as the entity type.
			Concluir("PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmHistoricoPadronizado", "0", "HistoricoPadronizado", "PelsaZa.SGE.Entidade.HistoricoPadronizado");
		}
	}
}
