/*
 * The base report window builds its root panel and four action links, lets the subclass lay out
 * its fields through Campos, then connects componBrabevexFrm to the form, those links and the fill
 * and close handlers. The order matters: the component must exist before Campos places fields on
 * it, and the size and skin are applied only after the fields are in place. Prepare hands the
 * activation to the component first, and only then applies the opener's filters and the optional
 * fill-in row. Fill and close each run the component's pre, main and post steps in turn. An error
 * with no code yet becomes a BrabevexCl Unexpected, and every error is then shown on screen.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	/// <summary>
	/// The plain reports of FrmDocumentoBancos written from their callers: the fields a subclass lays out (Campos), set from the
	/// opener's filters or its "ParametosPreenchimentoAutomatico" row; Visualizar/Imprimir/Salvar run the server twin (&lt;class&gt;Sv)
	/// through the report path.
	/// </summary>
	public abstract class RptBancos : FrmBrabevexReport, IFrmBrabevexReport
	{
		private const string PREENCHIMENTO = "PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico";
		protected Panel cpoBrabevexRoot;
		protected LinkLabel btnBrabevexClearCtrls, btnBrabevexVisualize, btnBrabevexPrint, btnBrabevexRptSave;
		protected BrabevexReportForm componBrabevexFrm;
		private readonly System.Resources.ResourceManager resources;

		protected RptBancos(BrabevexThreadContext thread, string codigo, string titulo) : base(thread)
		{
			// The ResourceManager is keyed on the runtime type, so each subclass reads its own
			// resources, which Resources exposes.
			resources = new System.Resources.ResourceManager(GetType());
			// This is created before Campos runs at the end of the field setup, because the
			// subclasses place their fields on it.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			cpoBrabevexRoot = TelaBancos.Raiz(this);
			ImageList imagens = thread.Presentation.ImageList;
			btnBrabevexClearCtrls = TelaBancos.Acao(this, "btnBrabevexClearCtrls", " &Limpar", 412, imagens);
			btnBrabevexVisualize = TelaBancos.Acao(this, "btnBrabevexVisualize", "Visualizar", 512, imagens);
			btnBrabevexPrint = TelaBancos.Acao(this, "btnBrabevexPrint", "Imprimir", 612, imagens);
			btnBrabevexRptSave = TelaBancos.Acao(this, "btnBrabevexRptSave", "Salvar", 712, imagens);
			Name = GetType().Name;
			Text = titulo;
			lblBrabevexFormLabel.Text = titulo;
			ShowInTaskbar = false;
			// This is a virtual call from the base constructor, so it runs before any subclass
			// constructor body. The shown subclasses only assign their component field here.
			Campos();
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			componBrabevexFrm.SchType = 1;
			// codigo is the subclass's screen code, such as "4030" for RptComprovanteOperacao,
			// sent along with the runtime type's GUID and full name.
			componBrabevexFrm.SetComplInfo(codigo, GetType().GUID.ToString(), "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>Lays out the report's fields (TelaBancos) on componBrabevexFrm and cpoBrabevexRoot.</summary>
		protected abstract void Campos();

		public override void Dispose()
		{
			// The null check plus setting the field to null means a second Dispose skips the
			// component.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The filters and the fill-in row are applied after the component's own Prepare, so
			// they land on the fields it has prepared.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			TelaBancos.AplicarFiltros(componBrabevexFrm, activationInfo == null ? null : activationInfo.Filters);
			// The as cast yields null for any custom value that is not a Hashtable, which skips
			// the fill-in.
			Hashtable valores = activationInfo == null ? null : activationInfo.CustomValue as Hashtable;
			if (valores != null && valores.ContainsKey(PREENCHIMENTO)) {
				// The value is XML turned into a DataSet. Only the first row of the first table is
				// used, and an empty result fills nothing.
				DataSet linha = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(Convert.ToString(valores[PREENCHIMENTO]));
				if (linha.Tables.Count > 0 && linha.Tables[0].Rows.Count > 0)
					PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario(componBrabevexFrm, linha.Tables[0].Rows[0], true, false);
			}
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexReportForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			// The as cast gives null when the base thread is not a BrabevexThreadContext.
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				// ClosePre decides the result and whether to handle the close; both values go to
				// Close, and ClosePos runs afterwards.
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				// A number of 0 means no error has been raised yet, so only then is the exception
				// wrapped. An error already raised keeps its own code.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				// All three fill steps receive the same refreshing flag.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
