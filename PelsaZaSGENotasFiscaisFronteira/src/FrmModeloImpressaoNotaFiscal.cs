using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro dos modelos de impressão de nota fiscal (o campo Modelo de Impressão da NF de Entrada do credor o abre; frm:5641, número livre).</summary>
	public class FrmModeloImpressaoNotaFiscal : FrmCadastroCarvao
	{
		public FrmModeloImpressaoNotaFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelo de Impressão de Nota Fiscal")
		{
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelModeloImpressaoNotaFiscal", "5641", "ModeloImpressaoNotaFiscal", "PelsaZa.SGE.Entidade.ModeloImpressaoNotaFiscal", descricao);
		}
	}

	/// <summary>Busca dos modelos de impressão de nota fiscal: pela descrição.</summary>
	public class SelModeloImpressaoNotaFiscal : SelCadastroCarvao
	{
		public SelModeloImpressaoNotaFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelos de Impressão de Nota Fiscal")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmModeloImpressaoNotaFiscal", "5641", "ModeloImpressaoNotaFiscal", "PelsaZa.SGE.Entidade.ModeloImpressaoNotaFiscal");
		}
	}
}
