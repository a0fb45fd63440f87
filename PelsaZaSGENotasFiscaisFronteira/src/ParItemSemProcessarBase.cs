/*
 * Builds a parameter form around a BrabevexParameterForm component and a PainelCampos field panel,
 * both created in the constructor. A derived screen adds fields through the panel with Objeto or
 * Numero and then calls Concluir. Concluir binds the component to this form, puts the description
 * field and the hidden key field in slot 0 of their tables, and points the component's new, undo,
 * refresh, fill and close handlers back at this class. Each of those handler methods runs the
 * component's Pre, main and Pos steps inside Executar. Executar reports any exception through the
 * thread's presentation instead of letting it escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Base das telas de linha que alteram os dados fiscais de um item de nota sem reprocessá-la (002/003): o painel de campos, um campo por
	/// linha (Objeto/Numero), o roteamento de Validating/GotFocus e os botões. A tela derivada monta seus campos e chama Concluir.
	/// </summary>
	public abstract class ParItemSemProcessarBase : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Keyed by GetType(), so it reads the resources of the concrete derived screen rather than
		/// those of this base class.
		/// </summary>
		private readonly ResourceManager resources;
		protected BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private readonly PainelCampos painel;

		protected ParItemSemProcessarBase(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo, string dica) : base(thread)
		{
			resources = new ResourceManager(GetType());
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			SuspendLayout();
			// The panel takes the form component, so componBrabevexFrm has to be created before
			// this line.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = GetType().Name;
			Text = titulo;
			lblBrabevexFormName.Text = titulo;
			brabevexTip.SetToolTip(this, dica);
			ShowInTaskbar = false;
			ResumeLayout(false);
			// Size and skin come from the thread's presentation settings and are applied after
			// layout has resumed.
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Hidden, optional numeric fields attached to the form component. Concluir registers
			// BrabevexPKey as the primary-key field.
			componBrabevexPKey = new BrabevexNum { Name = "BrabevexPKey", SourceName = "BrabevexPKey", Container = componBrabevexFrm, Required = false, Visible = false };
			componBrabevexParent = new BrabevexNum { Name = "BrabevexParent", SourceName = "BrabevexParent", Container = componBrabevexFrm, Required = false, Visible = false };
		}

		/// <summary>Ends the setup once the fields are built: <paramref name="descricao"/> heads the description line.</summary>
		protected void Concluir(BrabevexField descricao, string codigo, string versao)
		{
			// Both casts require the tables to be Hashtables. Slot 0 of each is overwritten, so a
			// second call replaces the fields registered before.
			componBrabevexFrm.Form = this;
			((System.Collections.Hashtable)componBrabevexFrm.DescLineCompons)[0] = descricao;
			((System.Collections.Hashtable)componBrabevexFrm.PKCompons)[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo(codigo, versao, "BrabevexObject", GetType().FullName, false);
			// These handlers send framework-triggered actions through the public methods below, so
			// those actions share Executar's error handling.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		protected BrabevexUserObject Objeto(int linha, string nome, string rotulo, int tamanho, bool obrigatorio, bool habilitado)
		{
			return painel.Objeto(linha, nome, rotulo, tamanho, obrigatorio, habilitado);
		}

		/// <summary>A lookup field with its type (tipo, complemento), its entity and its search (tela/busca in namespace ns, titled by its label).</summary>
		protected BrabevexUserObject Objeto(int linha, string nome, string rotulo, int tamanho, bool obrigatorio, bool habilitado, string tipo, string complemento,
			string entidade, string tela, string ns, string busca)
		{
			// Only client provider slot 0 is set. Example, the CFOp field of the service screen:
			// type BrabevexWord with "v,5", entity CFOp, and search SelCFOp in
			// PelsaZa.SGE.NotasFiscais.Fronteira titled "CFOp".
			BrabevexUserObject campo = Objeto(linha, nome, rotulo, tamanho, obrigatorio, habilitado);
			campo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", tipo, complemento, "");
			campo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
			campo.SearchProvider = new BrabevexProviderInfo("", tela, ns, busca, "", rotulo);
			return campo;
		}

		protected BrabevexNum Numero(int linha, string nome, string rotulo)
		{
			return painel.Numero(linha, nome, rotulo);
		}

		/// <summary>
		/// Public so that fields can be bound to it; the panel does the actual focus and validation
		/// handling.
		/// </summary>
		public void cpo_GotFocus(object sender, EventArgs e)
		{
			painel.GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, CancelEventArgs e)
		{
			painel.Validating(sender, e);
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

		/// <summary>
		/// Hides the base property with the typed context; the `as` cast yields null if the base
		/// thread is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		private void Executar(Action acao)
		{
			try
			{
				acao();
			}
			catch (Exception exception)
			{
				// A Number of 0 means no error is recorded yet, so the exception becomes an
				// Unexpected error with itself as inner; an error already recorded is kept. Either
				// way it is shown and not rethrown, so the handler returns normally.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			Executar(() => {
				DialogResult dialogResult;
				bool confirmClose;
				// ClosePre's two outputs feed Close. An exception in any step skips the steps
				// after it.
				componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
				componBrabevexFrm.Close(dialogResult, confirmClose);
				componBrabevexFrm.ClosePos();
			});
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			Executar(() => { componBrabevexFrm.CreateNewObjectPre(); componBrabevexFrm.CreateNewObject(); componBrabevexFrm.CreateNewObjectPos(); });
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			Executar(() => {
				TELOSOBJECT_EVENT_TYPE eventType;
				// eventType flows from the Pre step, through the main step by ref (where it may
				// change), to the Pos step.
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			});
		}

		public void brabevexDescLine_Refresh()
		{
			Executar(() => componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine()));
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			// The same refreshing flag goes to all three fill steps.
			Executar(() => { componBrabevexFrm.FillObjectPre(refreshing); componBrabevexFrm.FillObject(refreshing); componBrabevexFrm.FillObjectPos(refreshing); });
		}

		public override void Dispose()
		{
			// Setting the field to null makes a repeated Dispose skip the component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}
	}
}
