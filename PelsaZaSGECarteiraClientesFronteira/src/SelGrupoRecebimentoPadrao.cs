/*
 * Configures the search for standard receivable groups on SelCadastroCarvao. It filters by
 * Sequencial and Descricao. The grid shows the owning receipt model as an object column, followed
 * by sequence, description and installment count. Concluir registers form number 4395.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Search of the standard receivable groups of the receipt models (FrmGrupoRecebimentoPadrao opens it): by sequence and description.</summary>
	public class SelGrupoRecebimentoPadrao : SelCadastroCarvao
	{
		public SelGrupoRecebimentoPadrao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupos de Recebimento Padrão")
		{
			Filtro("Sequencial", "Sequencial", 200, "BrabevexInteger", "v,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			BrabevexUserObjectColumn modelo = new BrabevexUserObjectColumn();
			Coluna(modelo, "Modelo", "Modelo", 10, true, "BrabevexWord", "v,10");
			// As in SelGrupoRecebimento, the provider is set after Coluna has received the column
			// object, so it reaches that same column and points it at ModeloRecebimento.
			modelo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento", "", "");
			Coluna(new BrabevexNumColumn(), "Sequencial", "Sequencial", 3, true, "BrabevexInteger", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 40, true, "BrabevexString", "v,60");
			Coluna(new BrabevexNumColumn(), "QuantidadeParcelas", "Parcelas", 3, true, "BrabevexInteger", "v,3");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "4395", "GrupoRecebimentoPadrao", "PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao");
		}
	}
}
