/*
 * Common action window for lot screens. The constructor builds the controls, then binds the Lote
 * field to the LoteProducao entity, then wires the fill, close and finish handlers onto the action
 * component. Prepare reads the activation filters before the window shows. The finish path calls
 * AntesDeExecutar, then ExecutePre, Execute and ExecutePos, and routes a successful answer that
 * has tables to Listar. Subclasses pass the code, title and finish label, add their controls to
 * cpoBrabevexRoot, and may override Prepare and AntesDeExecutar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>
	/// The plain shape of FrmLoteProducao's actions: the lot the screen hands over (filter Lote) fills and locks the lot field, the
	/// action's finish runs its server twin and lists the answer's first table.
	/// </summary>
	public abstract class ActLote : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Subclasses add their own controls to this panel, and Campo_Validating looks controls up
		/// inside it by name.
		/// </summary>
		protected Panel cpoBrabevexRoot;
		protected ListView dgResultado;
		private Label lblLote, lblLotePF;
		private TextBox cpoLote;
		private Button btnLote;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		/// <summary>
		/// The lot field sent with the action. It starts required, and a subclass may clear
		/// Required in its own Prepare.
		/// </summary>
		protected BrabevexUserObject componLote;
		protected BrabevexActionForm componBrabevexFrm;
		private System.Resources.ResourceManager resources;
		/// <summary>
		/// The finish label is kept so Prepare can set it again after the component is prepared.
		/// </summary>
		private string concluir;

		protected ActLote(BrabevexThreadContext thread, string codigo, string titulo, string concluir) : base(thread)
		{
			// Resources are looked up for the concrete subclass type, not for ActLote.
			resources = new System.Resources.ResourceManager(GetType());
			this.concluir = concluir;
			// The action component must exist before componLote, whose Container points at it.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// Controls are built before componLote is wired to them; InitializeComponent also
			// reads the presentation's image list.
			InitializeComponent(titulo, concluir);
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			componLote = new BrabevexUserObject();
			componLote.Name = "Lote";
			componLote.SourceName = "Lote";
			componLote.Container = componBrabevexFrm;
			componLote.LabelControl = lblLote;
			componLote.EKControl = cpoLote;
			componLote.SearchControl = btnLote;
			componLote.PFControl = lblLotePF;
			componLote.Required = true;
			componLote.ValidatingHandler = new CancelEventHandler(Campo_Validating);
			// The lot field gets two client providers, a server provider naming LoteProducao, and
			// a search provider that opens SelLoteProducao.
			componLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLote.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "Lote");

			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// Registers the action code passed by the subclass under the concrete type's full
			// name.
			componBrabevexFrm.SetComplInfo(codigo, "1", "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		public override void Dispose()
		{
			// The component is released once and the field nulled, so a second Dispose skips it.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The component is prepared first; the lot filter below is applied after it.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// A filter row whose Field equals Lote and whose PK is not empty sets that key on the
			// field and passes EK in both text positions. Typing and searching are then disabled
			// so the lot can't change. For example, PK 42 with EK "L-12" calls SetFilter(42,
			// "L-12", "L-12", ""). With no activation info, no BrabevexField table or no matching
			// row, the field stays editable.
			DataSet filtros = activationInfo == null ? null : activationInfo.Filters;
			if (filtros != null && filtros.Tables.Contains("BrabevexField"))
				foreach (DataRow row in filtros.Tables["BrabevexField"].Rows)
					if (Convert.ToString(row["Field"]) == componLote.Name && Convert.ToString(row["PK"]).Length > 0) {
						componLote.SetFilter(row["PK"], Convert.ToString(row["EK"]), Convert.ToString(row["EK"]), "");
						cpoLote.Enabled = btnLote.Enabled = false;
					}
			// The finish label is set again on every Prepare.
			btnBrabevexFinish.Text = concluir;
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>The lot's key (0 when none is typed).</summary>
		protected int IdLote
		{
			// A null or empty key gives 0; otherwise the key is converted, so a PKValue of "17"
			// gives 17.
			get { return componLote.PKValue == null || Convert.ToString(componLote.PKValue).Length == 0 ? 0 : Convert.ToInt32(componLote.PKValue); }
		}

		/// <summary>Shows the table's rows in the list (the column names as headers), with check boxes when they can be chosen.</summary>
		protected void Listar(DataTable tabela, bool marcaveis)
		{
			// BeginUpdate/EndUpdate make the list repaint once. Columns and items are cleared on
			// every call, so a null table leaves an empty list.
			dgResultado.BeginUpdate();
			dgResultado.Columns.Clear();
			dgResultado.Items.Clear();
			dgResultado.CheckBoxes = marcaveis;
			if (tabela != null) {
				foreach (DataColumn coluna in tabela.Columns)
					dgResultado.Columns.Add(coluna.ColumnName, tabela.Columns.Count == 1 ? 600 : 120);
				foreach (DataRow row in tabela.Rows) {
					// The first value becomes the item text and the rest become subitems. DateTime
					// values are shown as short dates and others through Convert.ToString, so a
					// DBNull shows as empty.
					ListViewItem item = new ListViewItem(Convert.ToString(row[0]));
					for (int i = 1; i < tabela.Columns.Count; i++)
						item.SubItems.Add(row[i] is DateTime ? ((DateTime)row[i]).ToShortDateString() : Convert.ToString(row[i]));
					// The source DataRow is kept on the item's Tag so the whole row can be reached
					// from the item.
					item.Tag = row;
					dgResultado.Items.Add(item);
				}
			}
			dgResultado.EndUpdate();
		}

		/// <summary>Sets what the action sends besides the lot, just before it runs.</summary>
		protected virtual void AntesDeExecutar()
		{
		}

		/// <summary>
		/// Finds the field component from the sender itself, or from the control's name minus its
		/// first three letters: control cpoLote maps to component Lote. When the sender is the
		/// component, the control is found as "cpo" plus its name. Any exception from Validate
		/// cancels the event, which in Windows Forms keeps focus on the control.
		/// </summary>
		protected void Campo_Validating(object sender, CancelEventArgs e)
		{
			Control campo = sender as Control;
			BrabevexField compon = sender as BrabevexField ?? (campo == null ? null : componBrabevexFrm.Compons[campo.Name.Substring(3)] as BrabevexField);
			if (compon == null)
				return;
			if (campo == null)
				campo = cpoBrabevexRoot.Controls["cpo" + compon.Name];
			try {
				compon.Validate(campo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				// Close follows the component's three-step order, and passes ClosePre's result and
				// its handle flag into Close.
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				// Raises an Unexpected error only when none is pending (Number 0), so an error the
				// framework already raised keeps its code before it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				// Runs before ExecutePre so a subclass can set the extra values the execution
				// sends.
				AntesDeExecutar();
				componBrabevexFrm.ExecutePre();
				bool agendado, sucesso;
				DataSet resultado;
				// Execute reports whether the run was scheduled, whether it succeeded, and any
				// answer DataSet.
				componBrabevexFrm.Execute(out agendado, out sucesso, out resultado);
				// A listed answer is the result shown, in place of the framework's.
				if (sucesso && resultado != null && resultado.Tables.Count > 0)
					Listar(resultado.Tables[0], false);
				else
					componBrabevexFrm.ShowExecutionResult(agendado, sucesso, resultado);
				// Runs whether the answer was listed here or shown by the framework.
				componBrabevexFrm.ExecutePos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				// Fill follows the same pre/run/post order and error path as close and finish.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds the lot row and the result list inside cpoBrabevexRoot at fixed pixel positions.
		/// Only the panel and the two action links are added to the form itself.
		/// </summary>
		private void InitializeComponent(string titulo, string concluir)
		{
			this.cpoBrabevexRoot = new Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new Point(10, 122);
			this.cpoBrabevexRoot.Size = new Size(793, 485);
			this.lblLote = new Label { Name = "lblLote", Text = "Lote" };
			this.lblLote.SetBounds(10, 10, 200, 17);
			this.cpoLote = new TextBox { Name = "cpoLote", TabIndex = 1 };
			this.cpoLote.SetBounds(10, 27, 131, 20);
			this.btnLote = new Button { Name = "btnLote", TabStop = false, ImageList = Thread.Presentation.ImageList, ImageIndex = 12 };
			this.btnLote.SetBounds(143, 26, 24, 21);
			this.lblLotePF = new Label { Name = "lblLotePF", BorderStyle = BorderStyle.Fixed3D, ForeColor = Color.Gray };
			this.lblLotePF.SetBounds(170, 27, 400, 20);
			this.dgResultado = new ListView { Name = "dgResultado", View = View.Details, FullRowSelect = true, GridLines = true, TabIndex = 10 };
			this.dgResultado.SetBounds(10, 100, 765, 375);
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { lblLote, cpoLote, btnLote, lblLotePF, dgResultado });
			this.btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, 20);
			this.btnBrabevexFinish = Acao("btnBrabevexFinish", concluir, 722, 21);
			this.Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = GetType().Name;
			this.Text = titulo;
			this.lblBrabevexFormLabel.Text = titulo;
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Makes one bottom action link at x with the given tab order. Both links share the same y,
		/// size and image.
		/// </summary>
		private LinkLabel Acao(string nome, string texto, int x, int ordem)
		{
			LinkLabel acao = new LinkLabel();
			acao.Name = nome;
			acao.Text = texto;
			acao.Location = new Point(x, 617);
			acao.Size = new Size(80, 30);
			acao.TabIndex = ordem;
			acao.ImageList = Thread.Presentation.ImageList;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			return acao;
		}
	}
}
