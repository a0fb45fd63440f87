/*
 * Builds the entry form for one additional cost of a ticket, on a scrolling panel. The constructor
 * applies the skin, then ConfigureComponentHandler creates the hidden key and ticket fields and
 * eleven visible rows through Campo, with Lista and Numero attaching providers. Last it registers
 * the description line, search and entity. Campo links each box to its field by reflection, and
 * Campo_Validating accepts either the field or its box as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// An additional cost of a charcoal ticket (frm:1881): the detail form of FrmTicket's costs grid ("CustosFaturamento", saved with the
	/// ticket; the grid gives the ticket). FrmTicket recomputes quantity, value and total of each row from its incidence (ControleCustoAdicional).
	/// </summary>
	public class FrmComposicaoCustoCarvao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private int linha;

		public FrmComposicaoCustoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			cpoBrabevexRoot = new Panel();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.SetBounds(10, 112, 793, 528);
			// No later pass refits the rows, so the panel scrolls if they outgrow it.
			cpoBrabevexRoot.AutoScroll = true;
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmComposicaoCustoCarvao";
			Text = lblBrabevexFormLabel.Text = "Custo Adicional do Ticket";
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
			// Boxes here are 200 px wide (300 for a check box) and are never shifted, so each
			// label must fit its 165 px.
			caixa.SetBounds(180, 10 + 26 * linha, compon is BrabevexBoolean ? 300 : 200, 20);
			caixa.TabIndex = linha + 1;
			cpoBrabevexRoot.Controls.Add(caixa);
			if (!(compon is BrabevexBoolean)) {
				Label etiqueta = new Label { Name = "lbl" + nome, Text = rotulo };
				etiqueta.SetBounds(10, 13 + 26 * linha, 165, 18);
				cpoBrabevexRoot.Controls.Add(etiqueta);
				compon.LabelControl = etiqueta;
			}
			// Walks from T up through its base types and sets the first EKControl declared on one
			// of them, so a redeclaration on a subclass wins over the base one. DeclaredOnly
			// limits each lookup to a single type. If no type declares it, the box stays unlinked.
			for (Type tipo = typeof(T); tipo != null; tipo = tipo.BaseType) {
				System.Reflection.PropertyInfo ek = tipo.GetProperty("EKControl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
				if (ek != null) {
					ek.SetValue(compon, caixa, null);
					break;
				}
			}
			// The handler is attached directly, so it must cope with whichever sender the field
			// passes.
			compon.ValidatingHandler = new CancelEventHandler(Campo_Validating);
			linha++;
			return compon;
		}

		private void Campo_Validating(object sender, CancelEventArgs e)
		{
			Control caixa = sender as Control;
			// A field sender is used as is, and its box is looked up as "cpo" + name. A control
			// sender is mapped back to its field by dropping the "cpo" prefix. Any other sender is
			// ignored.
			BrabevexField compon = sender as BrabevexField ?? (caixa == null ? null : componBrabevexFrm.Compons[caixa.Name.Substring(3)] as BrabevexField);
			if (compon == null)
				return;
			if (caixa == null)
				caixa = cpoBrabevexRoot.Controls["cpo" + compon.Name];
			try {
				// A check box is validated by its checked state, other boxes by their text; any
				// exception cancels the event.
				compon.Validate(caixa is CheckBox ? ((CheckBox)caixa).Checked : caixa.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Binds the list to the named entity class on the e-SGE server, through a string
		/// primitive.
		/// </summary>
		private void Lista(BrabevexAppObject compon, string classe)
		{
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			compon.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", classe, "", "");
		}

		private void Numero(BrabevexNum compon, string formato)
		{
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", formato, "");
		}

		private void ConfigureComponentHandler()
		{
			// Neither hidden field gets a row: AutoId is the primary key, and TicketCusto holds
			// the owning ticket, served by e-Siderurgia.
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject ticket = new BrabevexUserObject { Name = "TicketCusto", SourceName = "TicketCusto", Container = componBrabevexFrm, Required = true, Visible = false };
			ticket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			// Call order sets rows and tab order: Custo is row 0 at y = 10 with tab index 1, and
			// the last flag, DiscriminaNFE, is row 10 at y = 270.
			BrabevexAppObject custo = Campo<BrabevexAppObject>("Custo", "Custo", true);
			Lista(custo, "CustoAdicionalCarvao");
			Lista(Campo<BrabevexAppObject>("Incidencia", "Incidência", true), "IncidenciaValor");
			// Quantity and total are optional while value is required, and each number has its own
			// format.
			Numero(Campo<BrabevexNum>("Quantidade", "Quantidade", false), "v,12,3");
			Numero(Campo<BrabevexNum>("Valor", "Valor", true), "v,12,4");
			Numero(Campo<BrabevexNum>("Total", "Total", false), "v,12,2");
			Lista(Campo<BrabevexAppObject>("PagarDescontar", "Pagar/Descontar", true), "PagamentoDesconto");
			Lista(Campo<BrabevexAppObject>("CredorPagamento", "Credor", true), "CredorCustoCarvao");
			Campo<BrabevexBoolean>("CompoeNFEntrada", "Compõe a nota fiscal de entrada", false);
			Campo<BrabevexBoolean>("CompoeBoletim", "Compõe o boletim", false);
			Campo<BrabevexBoolean>("CompoeCustoCarvao", "Compõe o custo do carvão", false);
			Campo<BrabevexBoolean>("DiscriminaNFE", "Discrimina na nota fiscal", false);

			componBrabevexFrm.Form = this;
			// The cost alone forms the description line.
			componBrabevexFrm.DescLineCompons[0] = custo;
			componBrabevexFrm.PKCompons[0] = autoId;
			// The search goes to the ticket search screen rather than one of this form's own.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:1749", "");
			componBrabevexFrm.SetComplInfo("1881", FORM_VERSION, "ComposicaoCustoCarvao", "PelsaZa.SGE.Siderurgia.Entidade.ComposicaoCustoCarvao", false);
			SetFormHandlers();
		}
	}
}
