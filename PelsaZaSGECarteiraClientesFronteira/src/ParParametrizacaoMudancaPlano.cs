/*
 * Builds the parameter dialog for one series of a new payment plan. The base constructor receives
 * the lookup for the GrupoRecebimentoPadrao entity and its search form. The body then sizes Raiz,
 * disables Campo and calls Valor seven times. Valor creates each label and text box, places them
 * by row, and binds a Brabevex component to them with its primitive and its validation. Only four
 * of the seven values can be edited.
 */
using System;
using System.Windows.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// One series of the new plan (a row of 028 ActMudancaPlanoCarteira's "Parametrização" grid): the new model's group and the simulated
	/// dates, instalments and values; the user may change the updated value, the instalments and the dates. Its rows live in the grid that opened it.
	/// </summary>
	public class ParParametrizacaoMudancaPlano : ParObjetoGrade
	{
		public ParParametrizacaoMudancaPlano(BrabevexThreadContext thread) : base(thread, "5473", "GrupoPadrao", "Novo Grupo de Recebimento", 60,
			Entidade("GrupoRecebimentoPadrao"), new BrabevexProviderInfo("", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira",
			"SelGrupoRecebimentoPadrao", "", "frm:4395", "Novo Grupo de Recebimento"), "BrabevexWord", "v,10")
		{
			Text = "Parametrização";
			// The seven rows are spaced 45 pixels apart, so row 7 puts its box at 27 + 7 × 45 =
			// 342 and ends at 363, inside the 380-pixel height.
			Raiz.Size = new System.Drawing.Size(700, 380);
			Campo.Enabled = false;
			// Only ValorAtualizadoSerie, QuantidadeParcelas and the two dates pass editavel as
			// true; the other three values are display-only.
			Valor(new BrabevexNum(), "ValorAtualizadoSerie", "Valor Atualizado", 1, "BrabevexCurrency", true);
			Valor(new BrabevexNum(), "ValorPrincipalSerie", "Valor Principal", 2, "BrabevexCurrency", false);
			Valor(new BrabevexNum(), "QuantidadeParcelas", "Quantidade de Parcelas", 3, "BrabevexNatural", true);
			Valor(new BrabevexDate(), "DataPrimeiroVencimento", "Data de Primeiro Vencimento", 4, "BrabevexDate", true);
			Valor(new BrabevexDate(), "DataInicioReajuste", "Data de Início de Reajuste", 5, "BrabevexDate", true);
			Valor(new BrabevexNum(), "ValorAtualizadoParcelas", "Valor Atualizado das Parcelas", 6, "BrabevexCurrency", false);
			Valor(new BrabevexNum(), "ValorPrincipalParcelas", "Valor Principal das Parcelas", 7, "BrabevexCurrency", false);
		}

		private void Valor(BrabevexText c, string nome, string rotulo, int linha, string primitivo, bool editavel)
		{
			// For linha 4 the label sits at y = 10 + 180 = 190 and the box at y = 207, with
			// TabIndex 6.
			Label l = new Label { Text = rotulo, Location = new System.Drawing.Point(10, 10 + linha * 45), Size = new System.Drawing.Size(250, 17) };
			TextBox caixa = new TextBox { Location = new System.Drawing.Point(10, 27 + linha * 45), Size = new System.Drawing.Size(120, 21), TabIndex = 2 + linha };
			Raiz.Controls.AddRange(new Control[] { l, caixa });
			c.Name = nome;
			c.SourceName = nome;
			c.Container = FormCompon;
			c.LabelControl = l;
			c.EKControl = caixa;
			c.Required = false;
			c.Enabled = editavel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, "", "");
			c.GotFocusHandler = new EventHandler(c.GotFocus);
			// If Validate throws, the Validating event is cancelled, so focus stays in the box;
			// the exception itself is discarded without a message.
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
		}
	}
}
