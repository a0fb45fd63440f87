/*
 * Sets up a search of charcoal configurations filtered by company, picked through SelEmpresa, with
 * columns for the configured company and the charcoal material, and FrmConfiguracaoCarvao opened
 * from the grid.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das configurações do carvão (frm:1749): pela empresa.</summary>
	public class SelConfiguracaoCarvao : SelCadastroCarvao
	{
		public SelConfiguracaoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Configurações do Carvão")
		{
			// The object returned here is discarded, so the filter keeps the settings FiltroObjeto
			// gives it.
			FiltroObjeto("EmpresaConfigurada", "Empresa", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Empresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Objeto("EmpresaConfigurada", "Empresa", "PelsaZa.SGE.Entidade", "Empresa");
			Objeto("CarvaoVolume", "Material carvão", "PelsaZa.SGE.Entidade", "Material");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmConfiguracaoCarvao", "1749", "ConfiguracaoCarvao", "PelsaZa.SGE.Entidade.ConfiguracaoCarvao");
		}
	}
}
