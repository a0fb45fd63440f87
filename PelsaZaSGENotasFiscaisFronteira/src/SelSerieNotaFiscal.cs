/*
 * Sets up the invoice series search on SelCadastroCarvao: series and entry/exit filters, matching
 * columns plus a configuration object column, then Concluir with FrmSerieNotaFiscal and code 2977.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca das séries de notas fiscais (frm:2977): por série e entrada/saída.</summary>
	public class SelSerieNotaFiscal : SelCadastroCarvao
	{
		public SelSerieNotaFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Séries de Notas Fiscais")
		{
			Filtro("Serie", "Série", 80, "BrabevexWord", "v,4");
			Filtro("EntradaSaida", "E/S", 40, "BrabevexWord", "V,1");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 4, true, "BrabevexWord", "v,4");
			Coluna(new BrabevexTextColumn(), "EntradaSaida", "E/S", 3, true, "BrabevexWord", "V,1");
			// The field is named ConfiguracaoNotaFiscal but its entity is
			// ConfiguracaoNotasFiscais.
			Objeto("ConfiguracaoNotaFiscal", "Configuração", "PelsaZa.SGE.Entidade", "ConfiguracaoNotasFiscais");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSerieNotaFiscal", "2977", "SerieNotaFiscal", "PelsaZa.SGE.Entidade.SerieNotaFiscal");
		}
	}
}
