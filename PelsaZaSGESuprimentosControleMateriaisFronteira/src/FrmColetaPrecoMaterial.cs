/*
 * Sets up the detail screen for one quoted material in a supplier's collection, with a grid of the
 * purchase-order items it covers. Validado recomputes the read-only final value from the price
 * fields whenever any field validates. It also copies the chosen material's values into two
 * read-only fields.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Materiais" de FrmColetaPrecoFornecedor (ColetaPrecoMaterial), com os itens de pedido cotados (grade "ItensPedidos"); salvo com a coleta.</summary>
	public class FrmColetaPrecoMaterial : FrmCadastroSuprimentos
	{
		/// <summary>
		/// These fields are kept because Validado reads or writes them after the constructor has
		/// run.
		/// </summary>
		private BrabevexUserObject componMaterialCotado;
		private BrabevexText componMaterialCodigo, componMaterialDescricao;
		private BrabevexNum componQuantidade, componPrecoUnitario, componSubstituicaoTributaria, componDescontoAbsoluto, componValorFinal;
		private BrabevexPercent componIPI, componDescontoPercentual;

		public FrmColetaPrecoMaterial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Materiais")
		{
			// The hidden ColetaFornecedor field holds the link to the parent ColetaPrecoFornecedor
			// and has no visible control.
			Oculto("ColetaFornecedor", "PelsaZa.SGE.Entidade", "ColetaPrecoFornecedor");
			componMaterialCotado = Objeto("MaterialCotado", "Material", true, "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			componMaterialCodigo = Campo<BrabevexText>("MaterialCodigo", "Código do Material", false, "BrabevexString", "v,10");
			// Code and description are disabled because Validado fills them from
			// componMaterialCotado.
			componMaterialCodigo.Enabled = false;
			componMaterialDescricao = Campo<BrabevexText>("MaterialDescricao", "Descrição do Material", false, "BrabevexString", "v,255");
			componMaterialDescricao.Enabled = false;
			componQuantidade = Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,15,3");
			componPrecoUnitario = Campo<BrabevexNum>("PrecoUnitario", "Preço Unitário", true, "BrabevexNumber", "v,15,4");
			componIPI = Campo<BrabevexPercent>("IPI", "IPI", false, "BrabevexPercent", "");
			componSubstituicaoTributaria = Campo<BrabevexNum>("SubstituicaoTributaria", "Substituição Tributária", false, "BrabevexNumber", "v,15,2");
			componDescontoAbsoluto = Campo<BrabevexNum>("DescontoAbsoluto", "Desconto", false, "BrabevexNumber", "v,15,2");
			componDescontoPercentual = Campo<BrabevexPercent>("DescontoPercentual", "Desconto %", false, "BrabevexPercent", "");
			componValorFinal = Campo<BrabevexNum>("ValorFinal", "Valor Final", false, "BrabevexNumber", "v,15,2");
			// The final value is disabled because Validado always overwrites it.
			componValorFinal.Enabled = false;
			BrabevexGrid itens = Grade("ItensPedidos", "Itens de Pedidos", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmItemPedidoColetaMaterial", "2897", "ColetaMaterial", 120);
			Coluna(itens, new BrabevexUserObjectColumn(), "ItemPedido", "Item de Pedido", 9, true, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade", "ItemPedidoCompra");
			Coluna(itens, new BrabevexNumColumn(), "Quantidade", "Quantidade", 12, true, "BrabevexNumber", "v,15,3");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelColetaPrecoFornecedor", "2896", "Materiais", "PelsaZa.SGE.Entidade.ColetaPrecoMaterial", componMaterialCotado);
		}

		/// <summary>Valor final = quantidade x preço, menos os descontos, mais o IPI sobre o líquido e a substituição tributária; código e descrição do material digitado.</summary>
		protected override void Validado(BrabevexField campo)
		{
			// The campo argument is ignored, so every field change triggers the full
			// recalculation. For example, quantity 10 at price 2.5 gives gross 25.
			decimal bruto = Utilidades.ObterValorCampoDecimal(componQuantidade) * Utilidades.ObterValorCampoDecimal(componPrecoUnitario);
			// The absolute discount is subtracted as is, and the percent discount is applied to
			// the gross value, not to what is left after the absolute one. With discount 1 and a
			// percent value of 0.1: 25 − 1 − 2.5 = 21.5.
			decimal liquido = bruto - Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto) - bruto * Utilidades.ObterValorCampoDecimal(componDescontoPercentual);
			// IPI is applied to the discounted value, then substitution is added on top. With an
			// IPI value of 0.05 and substitution 2: 21.5 + 1.075 + 2 = 24.575.
			liquido += liquido * Utilidades.ObterValorCampoDecimal(componIPI) + Utilidades.ObterValorCampoDecimal(componSubstituicaoTributaria);
			// EKValue and PFValue of the material lookup are copied even when the lookup is empty,
			// so clearing the material also refreshes both fields.
			componMaterialCodigo.Validate(componMaterialCotado.EKValue, true);
			componMaterialDescricao.Validate(componMaterialCotado.PFValue, true);
			// Math.Round uses banker's rounding by default, so 24.575 becomes 24.58 and 24.565
			// becomes 24.56.
			componValorFinal.Validate(Math.Round(liquido, 2), true);
		}
	}
}
