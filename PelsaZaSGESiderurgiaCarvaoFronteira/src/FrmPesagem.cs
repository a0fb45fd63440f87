/*
 * Builds the weighing detail form entirely in code. The constructor makes a scrolling root panel,
 * then ConfigureComponentHandler creates the framework components, using Campo to lay each visible
 * one out on the next row of that panel. The row counter linha is shared state that Campo
 * advances, so row position and tab order follow call order. Every field made by Campo is
 * validated through Campo_Validating, which finds the component from the sender and cancels on
 * rejection. Peso is the only visible field; AutoId and the ticket link are hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>A weighing of a charcoal ticket's unloading (frm:1760): the detail form of the weighings grids (FrmValeDescarga, FrmTicket), saved with the ticket.</summary>
	public class FrmPesagem : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		/// <summary>
		/// Counts the rows Campo has already placed. It starts at zero and only increases.
		/// </summary>
		private int linha;

		public FrmPesagem(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Campo adds controls to this panel, so it must exist before ConfigureComponentHandler
			// runs.
			cpoBrabevexRoot = new Panel();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.SetBounds(10, 112, 793, 528);
			cpoBrabevexRoot.AutoScroll = true;
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPesagem";
			Text = lblBrabevexFormLabel.Text = "Pesagem da Descarga";
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>A field of the form: its label and box (a list for a list field, a check box for a flag) on the next line.</summary>
		private T Campo<T>(string nome, string rotulo, bool obrigatorio) where T : BrabevexField, new()
		{
			T compon = new T();
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = componBrabevexFrm;
			compon.Required = obrigatorio;
			Control caixa = compon is BrabevexBoolean ? new CheckBox { Text = rotulo } : compon is BrabevexAppObject ? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } : new TextBox();
			caixa.Name = "cpo" + nome;
			// Row n is placed at 10 + 26n, so the first field sits at y 10 and the second at 36.
			// Its label sits 3 pixels lower, at 13 + 26n. Check boxes are wider because they carry
			// their own text and get no separate label.
			caixa.SetBounds(180, 10 + 26 * linha, compon is BrabevexBoolean ? 300 : 200, 20);
			caixa.TabIndex = linha + 1;
			cpoBrabevexRoot.Controls.Add(caixa);
			if (!(compon is BrabevexBoolean)) {
				Label etiqueta = new Label { Name = "lbl" + nome, Text = rotulo };
				etiqueta.SetBounds(10, 13 + 26 * linha, 165, 18);
				cpoBrabevexRoot.Controls.Add(etiqueta);
				compon.LabelControl = etiqueta;
			}
			// Walks from T up through its base types and sets the first EKControl property it
			// finds. DeclaredOnly limits each lookup to one type, so the most derived declaration
			// wins. If no type declares it, the box stays unbound.
			for (Type tipo = typeof(T); tipo != null; tipo = tipo.BaseType) {
				System.Reflection.PropertyInfo ek = tipo.GetProperty("EKControl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
				if (ek != null) {
					ek.SetValue(compon, caixa, null);
					break;
				}
			}
			compon.ValidatingHandler = new CancelEventHandler(Campo_Validating);
			linha++;
			return compon;
		}

		private void Campo_Validating(object sender, CancelEventArgs e)
		{
			Control caixa = sender as Control;
			// The sender may be the component or its control. For a control, the "cpo" prefix is
			// stripped to get the component name, so "cpoPeso" gives "Peso".
			BrabevexField compon = sender as BrabevexField ?? (caixa == null ? null : componBrabevexFrm.Compons[caixa.Name.Substring(3)] as BrabevexField);
			if (compon == null)
				return;
			if (caixa == null)
				caixa = cpoBrabevexRoot.Controls["cpo" + compon.Name];
			try {
				// Check boxes are validated by their Checked state and other boxes by their text.
				// Any exception cancels the event without a message.
				compon.Validate(caixa is CheckBox ? ((CheckBox)caixa).Checked : caixa.Text);
			} catch {
				e.Cancel = true;
			}
		}

		private void ConfigureComponentHandler()
		{
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject vale = new BrabevexUserObject { Name = "ValePesagem", SourceName = "ValePesagem", Container = componBrabevexFrm, Required = true, Visible = false };
			vale.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			BrabevexNum peso = Campo<BrabevexNum>("Peso", "Peso", true);
			peso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,2", "");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = peso;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:1749", "");
			componBrabevexFrm.SetComplInfo("1760", FORM_VERSION, "Pesagem", "PelsaZa.SGE.Siderurgia.Entidade.Pesagem", false);
			SetFormHandlers();
		}
	}
}
