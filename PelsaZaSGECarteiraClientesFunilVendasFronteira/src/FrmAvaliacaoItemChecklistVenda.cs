/*
 * Shows one item row of an evaluation: hidden key and references to the parent evaluation and to
 * the checklist item, a Conforme checkbox and a multi-line Observacao text, each bound to
 * componBrabevexFrm. As in the parent form, the controls are built before
 * ConfigureComponentHandler hands them to components. Only Conforme and Observacao are bound to
 * input controls, and neither is required. Prepare lets the base prepare the form, then copies the
 * item's PFValue into a plain label, so the item is shown as read-only text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Itens" de FrmAvaliacaoChecklistVenda: o item avaliado (não editável), Conforme e Observação; salvo com a avaliação.</summary>
	public class FrmAvaliacaoItemChecklistVenda : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private Label lblItemChecklist, lblItemChecklistPF, lblObservacao;
		private TextBox cpoObservacao;
		private CheckBox cpoConforme;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componAvaliacaoChecklist;
		private BrabevexUserObject componItemChecklist;
		private BrabevexBoolean componConforme;
		private BrabevexText componObservacao;

		public FrmAvaliacaoItemChecklistVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(700, 300) };
			SuspendLayout();
			lblItemChecklist = new Label { Name = "lblItemChecklist", Text = "Item", Location = new Point(10, 10), Size = new Size(300, 17) };
			lblItemChecklistPF = new Label { Name = "lblItemChecklistPF", Location = new Point(10, 29), Size = new Size(600, 17) };
			cpoConforme = new CheckBox { Name = "cpoConforme", Text = "Conforme", Location = new Point(10, 60), Size = new Size(200, 21), TabIndex = 2 };
			lblObservacao = new Label { Name = "lblObservacao", Text = "Observação", Location = new Point(10, 90), Size = new Size(300, 17) };
			cpoObservacao = new TextBox { Name = "cpoObservacao", Location = new Point(10, 107), Size = new Size(600, 80), Multiline = true, TabIndex = 3 };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblItemChecklist, lblItemChecklistPF, cpoConforme, lblObservacao, cpoObservacao });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmAvaliacaoItemChecklistVenda";
			Text = "Avaliação do Item";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// The parent reference is hidden and has no control; it holds the AutoNum key of the
			// AvaliacaoChecklistVenda entity.
			componAvaliacaoChecklist = new BrabevexUserObject();
			componAvaliacaoChecklist.Name = "AvaliacaoChecklist";
			componAvaliacaoChecklist.SourceName = "AvaliacaoChecklist";
			componAvaliacaoChecklist.Container = componBrabevexFrm;
			componAvaliacaoChecklist.Required = false;
			componAvaliacaoChecklist.Visible = false;
			componAvaliacaoChecklist.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componAvaliacaoChecklist.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
			// The item reference also has no input control; its PFValue reaches the screen only
			// through Prepare.
			componItemChecklist = new BrabevexUserObject();
			componItemChecklist.Name = "ItemChecklist";
			componItemChecklist.SourceName = "ItemChecklist";
			componItemChecklist.Container = componBrabevexFrm;
			componItemChecklist.Required = false;
			componItemChecklist.Visible = false;
			componItemChecklist.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componItemChecklist.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.CarteiraClientes.Entidade", "ItemChecklistVenda", "", "");
			componConforme = new BrabevexBoolean();
			componConforme.Name = "Conforme";
			componConforme.SourceName = "Conforme";
			componConforme.Container = componBrabevexFrm;
			componConforme.EKControl = cpoConforme;
			componConforme.Required = false;
			// The checkbox passes its Checked state, not its Text; any exception cancels the event
			// and keeps focus there.
			componConforme.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componConforme.Validate(cpoConforme.Checked); } catch { e.Cancel = true; }
			};
			componObservacao = new BrabevexText();
			componObservacao.Name = "Observacao";
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = componBrabevexFrm;
			componObservacao.LabelControl = lblObservacao;
			componObservacao.EKControl = cpoObservacao;
			componObservacao.Required = false;
			// The same BrabevexString provider and format string as the parent grid's Observacao
			// column.
			componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1000", "");
			// Only the text field gets a GotFocus handler; the checkbox has none.
			componObservacao.GotFocusHandler = new EventHandler(componObservacao.GotFocus);
			componObservacao.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componObservacao.Validate(cpoObservacao.Text); } catch { e.Cancel = true; }
			};
			componBrabevexFrm.Form = this;
			// The description line is the item reference, not a text field, so the record is
			// identified by its item.
			componBrabevexFrm.DescLineCompons[0] = componItemChecklist;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Search uses the same selection and form code as the parent form, but with an empty
			// form name.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "");
			componBrabevexFrm.SetComplInfo("5272", FORM_VERSION, "Avaliação do Item", "PelsaZa.SGE.CarteiraClientes.Entidade.AvaliacaoItemChecklistVenda", false);
			SetFormHandlers();
		}

		/// <summary>The item is not edited here (no search of items): its description is only shown.</summary>
		public override void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
			Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			// The base runs first so the item component has been prepared before its PFValue is
			// read; the label is set only here.
			base.Prepare(activationInfo, container, returnedInfo);
			lblItemChecklistPF.Text = componItemChecklist.PFValue;
		}
	}
}
