using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos tipos de série dos grupos de recebimento (frm:4399; o campo Tipo de Série dos grupos o abre); periodicidade em meses.</summary>
	public class FrmTipoSerieRecebimento : FrmCadastroCarvao
	{
		public FrmTipoSerieRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Série de Recebimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,4");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("Periodicidade", "Periodicidade (meses)", false, "BrabevexNaturalZero", "v,3");
			Campo<BrabevexBoolean>("Financiamento", "Financiamento", false, null, null);
			Campo<BrabevexBoolean>("Entrada", "Entrada", false, null, null);
			Campo<BrabevexBoolean>("Intermediacao", "Intermediação", false, null, null);
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoSerieRecebimento", "4399", "TipoSerieRecebimento", "PelsaZa.SGE.Entidade.TipoSerieRecebimento", codigo, descricao);
		}
	}
}
