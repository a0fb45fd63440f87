/*
 * Builds the receipt-model form in its constructor. It declares the code, description,
 * amortisation system, administrative discount and Ativo fields. It then adds a GruposRecebimentos
 * grid with three columns and calls Concluir with the code and description.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos modelos de recebimento (frm:4401; os campos de modelo da proposta, da renegociação e da vinculação o abrem),
	/// com seus grupos padrão (grade GruposRecebimentos, detalhe FrmGrupoRecebimentoPadrao).</summary>
	public class FrmModeloRecebimento : FrmCadastroSuprimentos
	{
		public FrmModeloRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelo de Recebimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("SistemaAmortizacao", "Sistema de Amortização", false, "BrabevexWord", "v,10");
			Campo<BrabevexPercent>("PercentualDescontoAdm", "Desconto Administrativo (%)", false, "BrabevexPercent", "");
			Campo<BrabevexBoolean>("Ativo", "Ativo", false, null, null);
			// The Coluna calls below add columns to the grid object returned here, so they have to
			// come after Grade. The grid names FrmGrupoRecebimentoPadrao and form 4395 as its row
			// form.
			BrabevexGrid grupos = Grade("GruposRecebimentos", "Grupos de recebimento padrão", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "4395", "Modelo", 300);
			Coluna(grupos, new BrabevexNumColumn(), "Sequencial", "Sequencial", 3, true, "BrabevexInteger", "v,3");
			Coluna(grupos, new BrabevexTextColumn(), "Descricao", "Descrição", 40, true, "BrabevexString", "v,60");
			Coluna(grupos, new BrabevexNumColumn(), "QuantidadeParcelas", "Parcelas", 3, true, "BrabevexInteger", "v,3");
			// This runs after the grid and all three of its columns exist. Only codigo and
			// descricao are passed; the other fields and the grid are not.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "4401", "ModeloRecebimento", "PelsaZa.SGE.Entidade.ModeloRecebimento", codigo, descricao);
		}
	}
}
