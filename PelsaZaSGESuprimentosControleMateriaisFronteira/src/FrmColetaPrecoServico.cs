/*
 * Sets up the detail screen for one quoted service in a supplier's price collection, bound to
 * ColetaPrecoServico under form id 3012. Validado keeps the read-only final value equal to
 * quantity times price minus both discounts.
 */
using System;
using Brabevex.Client.Component.Atomics;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Serviços" de FrmColetaPrecoFornecedor (ColetaPrecoServico); salvo com a coleta.</summary>
	public class FrmColetaPrecoServico : FrmCadastroSuprimentos
	{
		private BrabevexNum componQuantidade, componPrecoUnitario, componDescontoAbsoluto, componValorFinal;
		private BrabevexPercent componDescontoPercentual;

		public FrmColetaPrecoServico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Serviços")
		{
			// The hidden ColetaFornecedor field links the row to its parent ColetaPrecoFornecedor.
			Oculto("ColetaFornecedor", "PelsaZa.SGE.Entidade", "ColetaPrecoFornecedor");
			// The service lookup opens its selection and form from
			// PelsaZa.SGE.AutoEstoque.Fronteira, not from this namespace.
			BrabevexUserObject servico = Objeto("ServicoCotado", "Serviço", true, "BrabevexAlphaNum", "v,6", "PelsaZa.SGE.Entidade", "ServicoPadronizado",
				"PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "FrmServicoPadronizado", "3396");
			componQuantidade = Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,15,3");
			componPrecoUnitario = Campo<BrabevexNum>("PrecoUnitario", "Preço Unitário", true, "BrabevexNumber", "v,15,4");
			// ISS is stored with the row but does not enter the Validado calculation.
			Campo<BrabevexPercent>("ISS", "ISS", false, "BrabevexPercent", "");
			componDescontoAbsoluto = Campo<BrabevexNum>("DescontoAbsoluto", "Desconto", false, "BrabevexNumber", "v,15,2");
			componDescontoPercentual = Campo<BrabevexPercent>("DescontoPercentual", "Desconto %", false, "BrabevexPercent", "");
			componValorFinal = Campo<BrabevexNum>("ValorFinal", "Valor Final", false, "BrabevexNumber", "v,15,2");
			componValorFinal.Enabled = false;
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelColetaPrecoFornecedor", "3012", "Serviços", "PelsaZa.SGE.Entidade.ColetaPrecoServico", servico);
		}

		/// <summary>Valor final = quantidade x preço, menos os descontos.</summary>
		protected override void Validado(BrabevexField campo)
		{
			// Recalculated on every field validation. Example: quantity 4 at price 12.5 gives
			// gross 50.
			decimal bruto = Utilidades.ObterValorCampoDecimal(componQuantidade) * Utilidades.ObterValorCampoDecimal(componPrecoUnitario);
			// With absolute discount 3 and a percent value of 0.1: 50 − 3 − 5 = 42. No tax is
			// added afterwards.
			decimal liquido = bruto - Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto) - bruto * Utilidades.ObterValorCampoDecimal(componDescontoPercentual);
			// The result is rounded to 2 places with Math.Round's default banker's rounding before
			// it is written into the disabled field.
			componValorFinal.Validate(Math.Round(liquido, 2), true);
		}
	}
}
