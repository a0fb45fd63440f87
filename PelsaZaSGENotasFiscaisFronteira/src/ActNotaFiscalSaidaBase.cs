/*
 * Shared frame for the output-invoice actions. The constructor builds the form, its two link
 * buttons and the invoice lookup at panel position 0. Each subclass adds its fields at later
 * positions and then calls Concluir, which wires the buttons and the close handler into the
 * BrabevexActionForm. Prepare records the opening form as Chamador and copies its invoice into the
 * field. The finish click runs ExecutePre, CompleteObject and then the subclass's Processar,
 * sending any exception to Mostrar. Operacao and Resultado form the path to the server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Base of the actions an output invoice's save opens (receivables, NF-e file, print): the invoice field (filled from the calling
	/// invoice screen, or typed), a field panel the action adds to, and Processar, which checks the required fields and runs Processar().
	/// </summary>
	public abstract class ActNotaFiscalSaidaBase : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private readonly ResourceManager resources;
		protected BrabevexActionForm componBrabevexFrm;
		protected readonly PainelCampos painel;
		protected BrabevexUserObject componNotaFiscalSaida;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;

		protected ActNotaFiscalSaidaBase(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo) : base(thread)
		{
			// GetType() gives the runtime subclass, so resources are looked up for the concrete
			// action.
			resources = new ResourceManager(GetType());
			componBrabevexFrm = new BrabevexActionForm(Thread);
			SuspendLayout();
			// Created in the base constructor so that subclass constructors can add fields to it.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			btnBrabevexClearCtrls = new LinkLabel { Name = "btnBrabevexClearCtrls", Text = " &Limpar", Location = new Point(620, 605), Size = new Size(76, 30), TabStop = false };
			btnBrabevexFinish = new LinkLabel { Name = "btnBrabevexFinish", Text = "Processar", Location = new Point(710, 605), Size = new Size(83, 30) };
			Controls.Add(btnBrabevexClearCtrls);
			Controls.Add(btnBrabevexFinish);
			Name = GetType().Name;
			Text = titulo;
			lblBrabevexFormName.Text = titulo;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Position 0 and required, so every action asks for the invoice first.
			componNotaFiscalSaida = painel.Objeto(0, "NotaFiscalSaida", "Nota Fiscal de Saída", 10, true, true);
			componNotaFiscalSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNotaFiscalSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componNotaFiscalSaida.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "Nota Fiscal de Saída");
		}

		/// <summary>Ends the setup once the action's own fields are built.</summary>
		protected void Concluir(string codigo, string versao)
		{
			// Until this runs, the buttons and the close and finish handlers are not connected, so
			// every subclass constructor must end with this call.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = BrabevexSchForm.SEARCH_TYPE.FIXED;
			componBrabevexFrm.SetComplInfo(codigo, versao, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		/// <summary>The invoice screen that opened the action (null when opened alone).</summary>
		protected BrabevexForm Chamador { get; private set; }

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Null when the container is not a BrabevexForm, that is, when the action is opened
			// alone.
			Chamador = container as BrabevexForm;
			if (Chamador != null && Chamador.Compons.ContainsKey("AutoId"))
				MostrarNotaChamador();
		}

		/// <summary>Shows the caller's invoice (its key and number) in the invoice field.</summary>
		protected void MostrarNotaChamador()
		{
			int id = Utilidades.ObterValorCampoInteiro(Chamador, "AutoId");
			// A caller with no saved key (zero or less) leaves the field as it is.
			if (id <= 0)
				return;
			componNotaFiscalSaida.Fill(id, Convert.ToString(((BrabevexEditableComponent)Chamador.Compons["Numero"]).EKValue), "", "");
			componNotaFiscalSaida.Required = false; // its key is known (the server refuses none)
		}

		/// <summary>The invoice's key (AutoId).</summary>
		protected int NotaFiscal
		{
			get { return Utilidades.ObterValorCampoInteiro(componNotaFiscalSaida); }
		}

		/// <summary>Runs the action on the values typed (the required ones checked first).</summary>
		protected abstract void Processar();

		protected DataSet Operacao(string nome, BrabevexHashTable parametros)
		{
			// The hashtable is turned into the broker's parameter set before the named server
			// operation runs.
			return componBrabevexFrm.ProcessOperation(nome, Thread.RMDataBroker.MountParametersSet(parametros));
		}

		protected object Resultado(DataSet retorno)
		{
			// Extracts the single returned value from the operation's DataSet.
			return Thread.RMDataBroker.GetReturnedValue(retorno);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base property with a typed view; the "as" cast gives null if the base thread
		/// is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			painel.GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, CancelEventArgs e)
		{
			painel.Validating(sender, e);
		}

		private void Mostrar(Exception exception)
		{
			// Adds a generic error only when none is pending, so a message raised earlier with its
			// own number is the one shown.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
			Thread.Presentation.ShowException();
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// CompleteObject(true) comes before Processar, so a failure there means Processar
				// never runs.
				componBrabevexFrm.ExecutePre();
				componBrabevexFrm.CompleteObject(true);
				Processar();
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
			finally
			{
				// Restores the cursor whether Processar succeeded or failed.
				Cursor.Current = Cursors.Default;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool executed;
				// ClosePre's result and flag are passed to Close.
				componBrabevexFrm.ClosePre(out result, out executed);
				componBrabevexFrm.Close(result, executed);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Set to null so that a second Dispose call skips it.
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}
	}
}
