/*
 * Builds a search window over the change history of charcoal tickets, filtered by the changed
 * ticket and by the change text, with the matches listed in a grid. The constructor creates the
 * BrabevexSearchForm component first, then the WinForms controls, and then binds each control to a
 * Brabevex field or column in ConfigureComponentHandler, which needs both to exist. The search
 * form component drives filling, row building and closing through the handlers registered there.
 * Each of these handlers runs Pre, main and Pos steps and routes any exception to Falha. Selecting
 * or expanding a grid row hands it back to the caller through ReturnResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Search of the charcoal tickets' change history (120 FrmHistoricoAlteracaoTicket opens it): by ticket and by the text of the changes.</summary>
	public class SelHistoricoAlteracaoTicket : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Passed to SetComplInfo together with the form code 2922.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelHistoricoAlteracaoTicket));
		/// <summary>
		/// Container for the ticket field, the details field and the grid. Dispose releases it and
		/// sets it to null, so a second Dispose skips it.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;
		/// <summary>
		/// Ticket filter bound to the text box, the lookup button and the label beside it. It has
		/// two client providers and searches through SelTicket.
		/// </summary>
		private BrabevexUserObject componTicketAlterado;
		private BrabevexText componDetalhes;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblTicketAlterado;
		private TextBox cpoTicketAlterado;
		private Button btnTicketAlterado;
		private Label lblTicketAlteradoPF;
		private Label lblDetalhes;
		private TextBox cpoDetalhes;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelHistoricoAlteracaoTicket(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent and ConfigureComponentHandler because every field
			// and column set up there takes it as Container.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			// Overrides the designer size with the size given by the thread's presentation.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// The panel starts at y 112. Inside it, the filter boxes sit at y 25 with the buttons
		/// beside them, and the grid starts at y 66. The ticket lookup button is left out of tab
		/// order.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblTicketAlterado = new Label();
			cpoTicketAlterado = new TextBox();
			lblDetalhes = new Label();
			cpoDetalhes = new TextBox();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			lblTicketAlterado.Name = "lblTicketAlterado";
			lblTicketAlterado.Text = "Ticket";
			lblTicketAlterado.Location = new Point(10, 10);
			lblTicketAlterado.Size = new Size(200, 15);
			cpoTicketAlterado.Name = "cpoTicketAlterado";
			cpoTicketAlterado.Location = new Point(10, 25);
			cpoTicketAlterado.Size = new Size(90, 21);
			cpoTicketAlterado.TabIndex = 2;
			btnTicketAlterado = new Button();
			btnTicketAlterado.Name = "btnTicketAlterado";
			btnTicketAlterado.Location = new Point(102, 25);
			btnTicketAlterado.Size = new Size(21, 21);
			btnTicketAlterado.TabStop = false;
			lblTicketAlteradoPF = new Label();
			lblTicketAlteradoPF.Name = "lblTicketAlteradoPF";
			lblTicketAlteradoPF.Location = new Point(10, 48);
			lblTicketAlteradoPF.Size = new Size(200, 15);
			lblDetalhes.Name = "lblDetalhes";
			lblDetalhes.Text = "Detalhes da alteração";
			lblDetalhes.Location = new Point(220, 10);
			lblDetalhes.Size = new Size(300, 15);
			cpoDetalhes.Name = "cpoDetalhes";
			cpoDetalhes.Location = new Point(220, 25);
			cpoDetalhes.Size = new Size(300, 21);
			cpoDetalhes.TabIndex = 3;
			btnBrabevexRecover.Name = "btnBrabevexRecover";
			btnBrabevexRecover.Text = "Pesquisar";
			btnBrabevexRecover.Location = new Point(530, 24);
			btnBrabevexRecover.Size = new Size(90, 23);
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = "Limpar";
			btnBrabevexClearCtrls.Location = new Point(625, 24);
			btnBrabevexClearCtrls.Size = new Size(90, 23);
			dgBrabevexObjs.Name = "dgBrabevexObjs";
			dgBrabevexObjs.Location = new Point(10, 66);
			dgBrabevexObjs.Size = new Size(770, 450);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblTicketAlterado, cpoTicketAlterado, btnTicketAlterado, lblTicketAlteradoPF, lblDetalhes, cpoDetalhes, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelHistoricoAlteracaoTicket";
			Text = "Histórico de Alterações de Tickets";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componTicketAlterado = new BrabevexUserObject();
			componTicketAlterado.Name = "TicketAlterado";
			componTicketAlterado.SourceName = "TicketAlterado";
			componTicketAlterado.Container = componBrabevexFrm;
			componTicketAlterado.LabelControl = lblTicketAlterado;
			componTicketAlterado.EKControl = cpoTicketAlterado;
			componTicketAlterado.SearchControl = btnTicketAlterado;
			componTicketAlterado.PFControl = lblTicketAlteradoPF;
			componTicketAlterado.Required = false;
			// The first provider is a BrabevexWord with format v,10 and the second a
			// BrabevexNatural with format v,9.
			componTicketAlterado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTicketAlterado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componTicketAlterado.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			componTicketAlterado.SearchProvider = new BrabevexProviderInfo("", "FrmTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "Ticket");
			componTicketAlterado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componTicketAlterado.GotFocusHandler = new EventHandler(cpo_GotFocus);
			// Details is bound as a plain text filter with format v,255 through the local Filtro
			// helper.
			componDetalhes = Filtro("Detalhes", lblDetalhes, cpoDetalhes, "BrabevexString", "v,255");
			// Must be created before the Coluna calls, since Coluna sets each column's Container
			// to this grid. Called any earlier, those columns would get a null container.
			componDgBrabevexObjs = new BrabevexGrid();
			// Hidden column whose value feeds the AutoId "=" integer filter that is set for
			// expanding a row.
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "TicketAlterado", "Ticket", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexDateColumn(), "DataDaAlteracao", "Data", 16, true, "BrabevexDateTime", "");
			Coluna(new BrabevexTextColumn(), "ResponsavelAlteracao", "Responsável", 15, true, "BrabevexString", "v,15");
			Coluna(new BrabevexTextColumn(), "Detalhes", "Detalhes", 60, true, "BrabevexString", "v,255");
			componDgBrabevexObjs.Name = "HistoricosAlteracoesTickets";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			// Expansion is described as opening FrmHistoricoAlteracaoTicket under frm:2922,
			// filtered by the row's AutoId.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmHistoricoAlteracaoTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmHistoricoAlteracaoTicket", "", "frm:2922", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			// Select and expand share one handler, so expanding a row also returns it through
			// ReturnResult.
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			// Binds the search to form code 2922 and the HistoricoAlteracaoTicket entity type.
			componBrabevexFrm.SetComplInfo("2922", FORM_VERSION, "HistoricoAlteracaoTicket", "PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Builds an optional text filter with one primitive client provider. It shares
		/// cpo_Validating and cpo_GotFocus, which send every sender except the ticket box to
		/// componDetalhes.
		/// </summary>
		private BrabevexText Filtro(string nome, Label rotulo, TextBox caixa, string primitivo, string formato)
		{
			BrabevexText c = new BrabevexText();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		/// <summary>
		/// DataLength and PfLength both take tamanho. For example, Detalhes gets 60 for both, while
		/// its provider format is v,255.
		/// </summary>
		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgBrabevexObjs;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.PfType = 0;
			c.Required = false;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexSearchForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// The as cast gives null when the base thread is not a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// There are only two choices: the ticket box goes to componTicketAlterado and any other
		/// sender to componDetalhes, so a third field would need its own branch.
		/// </summary>
		public void cpo_GotFocus(object sender, EventArgs e)
		{
			(sender == cpoTicketAlterado ? (BrabevexField)componTicketAlterado : componDetalhes).GotFocus(sender, e);
		}

		/// <summary>
		/// The sender is cast to TextBox. Any exception from Validate only cancels the event, which
		/// keeps focus in the box with no message shown.
		/// </summary>
		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				(sender == cpoTicketAlterado ? (BrabevexField)componTicketAlterado : componDetalhes).Validate(((TextBox)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool refresh;
				// ClosePre supplies the dialog result and the refresh flag that Close then uses.
				componBrabevexFrm.ClosePre(out result, out refresh);
				componBrabevexFrm.Close(result, refresh);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// An exception in any step skips the steps after it and goes to Falha.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				// FillPre supplies the even-row background colour that Fill needs, so the two
				// calls cannot be swapped.
				componDgBrabevexObjs.FillPre(refreshing, out evenBack);
				componDgBrabevexObjs.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		/// <summary>
		/// Returns null when any step fails, after the error has been shown.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		/// <summary>
		/// An error number already set on the thread is kept. Only when it is 0 is the exception
		/// raised as BrabevexCl Unexpected. The exception is shown in both cases.
		/// </summary>
		private void Falha(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
