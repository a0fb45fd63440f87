using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro das séries de notas fiscais (frm:2977; as listas de série das notas de saída o nomeiam): a série é da configuração
	/// de notas fiscais da empresa corrente (FrmSerieNotaFiscalSv).</summary>
	public class FrmSerieNotaFiscal : FrmCadastroCarvao
	{
		public FrmSerieNotaFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Série de Nota Fiscal")
		{
			BrabevexText serie = Campo<BrabevexText>("Serie", "Série", true, "BrabevexWord", "v,4");
			BrabevexText es = Campo<BrabevexText>("EntradaSaida", "Entrada/Saída (E/S)", true, "BrabevexWord", "V,1");
			Campo<BrabevexBoolean>("NumeradorAutomatico", "Numeração automática", false, null, null);
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelSerieNotaFiscal", "2977", "SerieNotaFiscal", "PelsaZa.SGE.Entidade.SerieNotaFiscal", serie, es);
		}
	}
}
