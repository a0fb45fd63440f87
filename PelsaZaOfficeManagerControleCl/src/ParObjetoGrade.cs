/*
 * Base for parameter screens with one required lookup field. The constructor builds a label, text
 * box, search button and description label in a panel. It wraps them in a BrabevexUserObject with
 * two hidden numeric keys and registers the components and this form's handlers with a
 * BrabevexParameterForm. The framework then drives the screen through Prepare, RefreshObjects and
 * those handlers. Each handler forwards to the parameter form's Pre, main and Pos steps, and
 * reports failures through the thread instead of throwing.
 */
using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>
	/// Parameter screen of one lookup field whose rows live in the report grid that opened it (the grid's ExpandProvider): the field
	/// (named as the grid's column the report reads back) is typed or picked in its search; closing hands the rows back.
	/// </summary>
	public abstract class ParObjetoGrade : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources;
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componCampo;
		private Panel cpoBrabevexRoot;
		private TextBox cpoCampo;

		/// <summary>campo: the field's (and grid column's) name; largura: its box's width; tipos: the field's primitive and format, in pairs.</summary>
		protected ParObjetoGrade(BrabevexThreadContext thread, string frmId, string campo, string rotulo, int largura, BrabevexProviderInfo entidade,
			BrabevexProviderInfo busca, params string[] tipos) : base(thread)
		{
			// Resources are looked up by the concrete subclass's type, so each derived screen
			// reads its own resources.
			resources = new System.Resources.ResourceManager(GetType());
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			// The controls are named lbl, cpo and btn plus campo, and lbl plus campo plus PF.
			// Utilidades' ObterRotuloAssociadoAoCampo and its siblings use this same naming to
			// find a field's label, button and description.
			Label lbl = new Label { Name = "lbl" + campo, Text = rotulo, Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(200, 17) };
			cpoCampo = new TextBox { Name = "cpo" + campo, Location = new System.Drawing.Point(10, 27), Size = new System.Drawing.Size(largura, 21), TabIndex = 2 };
			// The button and description sit right of the box. For largura 100 the box spans x
			// 10–110, the button is at x 112 and the description at x 140.
			Button btn = new Button { Name = "btn" + campo, Location = new System.Drawing.Point(12 + largura, 27), Size = new System.Drawing.Size(21, 21), Text = "...", TabStop = false };
			Label pf = new Label { Name = "lbl" + campo + "PF", Location = new System.Drawing.Point(40 + largura, 29), Size = new System.Drawing.Size(400, 17) };
			SuspendLayout();
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new System.Drawing.Point(10, 112), Size = new System.Drawing.Size(700, 200) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lbl, cpoCampo, btn, pf });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = rotulo;
			ResumeLayout(false);
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			// Only BrabevexPKey's reference is kept; Oculto has already set BrabevexParent's
			// Container to the parameter form.
			componBrabevexPKey = Oculto("BrabevexPKey");
			Oculto("BrabevexParent");
			componCampo = new BrabevexUserObject();
			componCampo.Name = campo;
			componCampo.SourceName = campo;
			componCampo.Container = componBrabevexFrm;
			componCampo.LabelControl = lbl;
			componCampo.EKControl = cpoCampo;
			componCampo.SearchControl = btn;
			componCampo.PFControl = pf;
			componCampo.Required = true;
			// tipos is read in pairs into consecutive client-provider slots. Five entries fill
			// slots 0 and 1 and ignore the odd last entry.
			for (int i = 0; i + 1 < tipos.Length; i += 2)
				componCampo.ClientProviders[i / 2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", tipos[i], tipos[i + 1], "");
			componCampo.ServerProvider = entidade;
			componCampo.SearchProvider = busca;
			// The handlers are handed to the component; nothing here subscribes them on cpoCampo
			// directly.
			componCampo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCampo_Validating);
			componCampo.GotFocusHandler = new EventHandler(cpoCampo_GotFocus);
			componBrabevexFrm.Form = this;
			// The field goes into the description-line slot and the hidden key into the
			// primary-key slot, both at index 0.
			componBrabevexFrm.DescLineCompons[0] = componCampo;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>The screen's field.</summary>
		protected BrabevexUserObject Campo
		{
			get { return componCampo; }
		}

		/// <summary>The panel that holds the screen's fields.</summary>
		protected Panel Raiz
		{
			get { return cpoBrabevexRoot; }
		}

		/// <summary>The entity provider of PelsaZa.SGE.Entidade's class.</summary>
		protected static BrabevexProviderInfo Entidade(string classe)
		{
			return new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", classe, "", "");
		}

		/// <summary>
		/// Builds an optional, invisible number component whose name and source are both nome,
		/// owned by the parameter form.
		/// </summary>
		private BrabevexNum Oculto(string nome)
		{
			BrabevexNum c = new BrabevexNum();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.Required = false;
			c.Visible = false;
			return c;
		}

		/// <summary>
		/// Nulling the parameter form makes a repeated Dispose skip it.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexParameterForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// Hides the base Thread with the same object cast by "as", so it is null if the base holds
		/// another type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Each handler below runs the parameter form's steps in Pre, main, Pos order; an exception
		/// stops the remaining steps and goes to Falha.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				// UndoObjectEventPre chooses the event, UndoObjectEvent gets it by reference and
				// can change it, and the result goes to UndoObjectEventPos.
				TELOSOBJECT_EVENT_TYPE undoEvent;
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool save;
				// ClosePre supplies the dialog result and the save flag that Close then uses.
				componBrabevexFrm.ClosePre(out result, out save);
				componBrabevexFrm.Close(result, save);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void cpoCampo_GotFocus(object sender, EventArgs e)
		{
			componCampo.GotFocus(sender, e);
		}

		public void cpoCampo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate is swallowed and only sets e.Cancel; unlike Falha,
				// no message is raised.
				componCampo.Validate(cpoCampo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void Falha(Exception ex)
		{
			// A generic Unexpected error is raised only when no exception number is pending, so a
			// specific message already raised is kept. The pending message is shown either way.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
