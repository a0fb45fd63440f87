/*
 * Action form that collects the parameters for generating the fiscal accounting bookkeeping (ECF)
 * file and saves what the server returns. The constructor builds the controls, then
 * ConfigureComponentHandler binds each one to a framework component held by componBrabevexFrm.
 * Prepare fills two code combos and loads the legal representatives from a server operation. On
 * Processar, the AutoIds of the checked representatives are serialized into the session under a
 * fixed key, Execute runs, and TratarResultado either writes the returned text to a .txt file the
 * user chooses or lists the returned errors. The session entry is removed again whatever the
 * outcome.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using Brabevex;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Collections;

using cz = PelsaZa.OfficeManager.ControleCl;
using gn = PelsaZa.OfficeManager.ControleGn;
using PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Classe de PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal</summary>
	public class ActGerarEscrituracaoContabilFiscal : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Hidden, optional number component bound to BrabevexPKey. It is given no visible control.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Period component with free text entry, a search button and a label beside it for the
		/// description.
		/// </summary>
		private BrabevexUserObject componPeriodo;
		/// <summary>
		/// Custom combo whose items come from MontarComboRegimeApuracaoReceita in Prepare.
		/// </summary>
		private BrabevexAppObject componRegimeApuracaoReceita;
		/// <summary>
		/// Yes/no combo whose items come from the TipoSimNao server provider and whose default
		/// comes from cpoMultinacional_GetDValue.
		/// </summary>
		private BrabevexAppObject componMultinacional;
		private BrabevexAppObject componDeclaracaoRecursosExportacoes;
		private BrabevexAppObject componConsolidacao;
		/// <summary>
		/// Grid component that drives the dgResponsaveisLegais list view through the mount and fill
		/// handlers assigned below.
		/// </summary>
		private BrabevexGrid componDgResponsaveisLegais;
		/// <summary>
		/// Owns the form's lifecycle. It is created in the constructor and released in Dispose().
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPeriodo;
		private System.Windows.Forms.TextBox cpoPeriodo;
		private System.Windows.Forms.Button btnPeriodo;
		private System.Windows.Forms.Label lblPeriodoPF;
		private System.Windows.Forms.Label lblRegimeApuracaoReceita;
		private System.Windows.Forms.ComboBox cpoRegimeApuracaoReceita;
		private System.Windows.Forms.Label lblMultinacional;
		private System.Windows.Forms.ComboBox cpoMultinacional;
		private System.Windows.Forms.Label lblDeclaracaoRecursosExportacoes;
		private System.Windows.Forms.ComboBox cpoDeclaracaoRecursosExportacoes;
		private System.Windows.Forms.Label lblConsolidacao;
		private System.Windows.Forms.ComboBox cpoConsolidacao;
		private System.Windows.Forms.LinkLabel lblResponsaveisLegais;
		private System.Windows.Forms.ListView dgResponsaveisLegais;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		private string FORM_VERSION = "ea5cc069-b115-496e-aa41-710381ca60d0";
		/// <summary>
		/// Exposed through Resources. InitializeComponent creates its own local ResourceManager
		/// instead of using this one.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(ActGerarEscrituracaoContabilFiscal));
		
		/// <summary>Construtor da classe.</summary>
		public ActGerarEscrituracaoContabilFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Created first because ConfigureComponentHandler assigns it as the Container of every
			// component.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			
			InitializeComponent();
			// Runs after InitializeComponent so the size from the presentation settings overrides
			// any size set by the designer code.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after the size is set from the presentation settings.
			thread.Presentation.SetSkin(this);
			
			// Must run after InitializeComponent, because it links the framework components to
			// controls that must already exist.
			ConfigureComponentHandler();
		}
		
		/// <summary>Destrutor da classe.</summary>
		public override void Dispose()
		{
			// The null check and reset let Dispose be called more than once without disposing the
			// action form twice.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			
			base.Dispose();
		}
		
		// Configuração do componente.
		private void ConfigureComponentHandler()
		{
			// The components are created here and not in designer code. Each one is then tied to
			// its WinForms controls, to componBrabevexFrm and to its handlers.
			componBrabevexPKey = new BrabevexNum();
			componPeriodo = new BrabevexUserObject();
			componRegimeApuracaoReceita = new BrabevexAppObject();
			componMultinacional = new BrabevexAppObject();
			componDeclaracaoRecursosExportacoes = new BrabevexAppObject();
			componConsolidacao = new BrabevexAppObject();
			componDgResponsaveisLegais = new BrabevexGrid();
			// Brabevex Number Attributes
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// Every component below gets the same Container. That is how the action form reaches
			// them all when it prepares, fills and executes.
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			// Brabevex User Object Attributes
			componPeriodo.Name = "Periodo";
			componPeriodo.SourceName = "Periodo";
			componPeriodo.Container = componBrabevexFrm;
			componPeriodo.LabelControl = lblPeriodo;
			componPeriodo.EKControl = cpoPeriodo;
			componPeriodo.ValidatingHandler = cpoPeriodo_Validating;
			componPeriodo.GotFocusHandler = cpoPeriodo_GotFocus;
			// SearchControl and PFControl link the search button and the label beside it to this
			// component.
			componPeriodo.SearchControl = btnPeriodo;
			componPeriodo.PFControl = lblPeriodoPF;
			componPeriodo.Required = true;
			componPeriodo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodo.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");
			// The server provider names the PeriodoContabilFiscal entity. The search provider
			// opens SelPeriodoContabilFiscal so the user can pick a period.
			componPeriodo.ServerProvider = new BrabevexProviderInfo("", "e-Contabilidade", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade", "PeriodoContabilFiscal", "", "");
			componPeriodo.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoContabilFiscal", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira", "SelPeriodoContabilFiscal", "", "frm:4910", "Período de Apuração");
			// Brabevex App Object Attributes
			componRegimeApuracaoReceita.Name = "RegimeApuracaoReceita";
			componRegimeApuracaoReceita.SourceName = "RegimeApuracaoReceita";
			componRegimeApuracaoReceita.Container = componBrabevexFrm;
			componRegimeApuracaoReceita.LabelControl = lblRegimeApuracaoReceita;
			componRegimeApuracaoReceita.EKControl = cpoRegimeApuracaoReceita;
			componRegimeApuracaoReceita.ValidatingHandler = cpoRegimeApuracaoReceita_Validating;
			componRegimeApuracaoReceita.GotFocusHandler = cpoRegimeApuracaoReceita_GotFocus;
			componRegimeApuracaoReceita.Required = true;
			// Custom is set and no providers are given, so the combo stays empty until Prepare
			// fills it.
			componRegimeApuracaoReceita.Custom = true;
			// Brabevex App Object Attributes
			componMultinacional.Name = "Multinacional";
			componMultinacional.SourceName = "Multinacional";
			componMultinacional.Container = componBrabevexFrm;
			componMultinacional.LabelControl = lblMultinacional;
			componMultinacional.EKControl = cpoMultinacional;
			componMultinacional.ValidatingHandler = cpoMultinacional_Validating;
			componMultinacional.GotFocusHandler = cpoMultinacional_GotFocus;
			componMultinacional.Required = true;
			// This is the only combo with a default-value handler. DeclaracaoRecursosExportacoes
			// has the same provider but no default.
			componMultinacional.DValueHandler = cpoMultinacional_GetDValue;
			componMultinacional.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componMultinacional.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.ZALRETIA.Enumeracoes", "TipoSimNao", "", "");
			// Brabevex App Object Attributes
			componDeclaracaoRecursosExportacoes.Name = "DeclaracaoRecursosExportacoes";
			componDeclaracaoRecursosExportacoes.SourceName = "DeclaracaoRecursosExportacoes";
			componDeclaracaoRecursosExportacoes.Container = componBrabevexFrm;
			componDeclaracaoRecursosExportacoes.LabelControl = lblDeclaracaoRecursosExportacoes;
			componDeclaracaoRecursosExportacoes.EKControl = cpoDeclaracaoRecursosExportacoes;
			componDeclaracaoRecursosExportacoes.ValidatingHandler = cpoDeclaracaoRecursosExportacoes_Validating;
			componDeclaracaoRecursosExportacoes.GotFocusHandler = cpoDeclaracaoRecursosExportacoes_GotFocus;
			componDeclaracaoRecursosExportacoes.Required = true;
			componDeclaracaoRecursosExportacoes.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componDeclaracaoRecursosExportacoes.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.ZALRETIA.Enumeracoes", "TipoSimNao", "", "");
			// Brabevex App Object Attributes
			componConsolidacao.Name = "Consolidacao";
			componConsolidacao.SourceName = "Consolidacao";
			componConsolidacao.Container = componBrabevexFrm;
			componConsolidacao.LabelControl = lblConsolidacao;
			componConsolidacao.EKControl = cpoConsolidacao;
			componConsolidacao.ValidatingHandler = cpoConsolidacao_Validating;
			componConsolidacao.GotFocusHandler = cpoConsolidacao_GotFocus;
			componConsolidacao.Required = true;
			// Custom like the revenue regime combo. Its items come from MontarComboConsolidacao.
			componConsolidacao.Custom = true;
			// Brabevex Grid Attributes
			componDgResponsaveisLegais.Name = "ResponsaveisLegais";
			componDgResponsaveisLegais.ObjectName = "ResponsaveisLegais";
			componDgResponsaveisLegais.Container = componBrabevexFrm;
			componDgResponsaveisLegais.LabelControl = lblResponsaveisLegais;
			componDgResponsaveisLegais.GridControl = dgResponsaveisLegais;
			componDgResponsaveisLegais.GridType = BrabevexGrid.GRID_TYPE.ALWAYS_MODIFIED;
			// Rows can only be checked or unchecked; the user cannot add new entries or expand
			// existing ones.
			componDgResponsaveisLegais.DisableNew = true;
			componDgResponsaveisLegais.DisableExpand = true;
			// Each of these three callbacks wraps the framework's Pre, main and Pos phase for
			// building columns, filling rows and building one row.
			componDgResponsaveisLegais.MountColumnsHandler = dgResponsaveisLegais_MountColumns;
			componDgResponsaveisLegais.FillHandler = dgResponsaveisLegais_Fill;
			componDgResponsaveisLegais.MountRowHandler = dgResponsaveisLegais_MountRow;
			// Brabevex Action Form Attributes
			// Form Complement Info
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			componBrabevexFrm.SchType = SchType.ActSchDt;
			// Registers the form with the framework under its number, FORM_VERSION and its full
			// type name.
			componBrabevexFrm.SetComplInfo("4912", FORM_VERSION, "BrabevexObject", "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira.ActGerarEscrituracaoContabilFiscal", false);
			componBrabevexFrm.FillHandler = brabevexObject_Fill;
			// The framework's close and finish actions are routed to the two handlers below.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}
		
		/// <summary>Prepara Form.</summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The framework form must be prepared before the combos and grid are built, because
			// they validate and fill through components attached to it.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			
			try
			{
				// Both combos get their items and a default before the grid is built.
				MontarComboRegimeApuracaoReceita();
				MontarComboConsolidacao();
				MontarGridResponsavelLegal();
				// The grid columns must exist before rows are loaded into it, so this call has to
				// stay after MontarGridResponsavelLegal.
				PreencherGridResponsavelLegal();
			}
			catch (Exception objErr)
			{
				// The generic error 36 is raised only when nothing more specific was raised
				// earlier. This keeps the first, more precise error for display.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message);
				
				// Cleared so ShowException displays the error even if it was already marked as
				// shown during componBrabevexFrm.Prepare.
				Thread.Exception.WasShowed = false;
				Thread.Presentation.ShowException();
			}
		}
		
		
		/// <summary>Refresh Objects Brabevex (s) .</summary>
		public virtual void RefreshObjects()
		{
			// Delegates the whole refresh to the action form component.
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Gives outside callers access to the action form component that drives this form.
		/// </summary>
		public BrabevexActionForm FormCompon { get { return componBrabevexFrm; } }
		
		/// <summary>Thread.</summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread { get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; } }
		/// <summary>Resources.</summary>
		public ResourceManager Resources { get { return this.resources; } }
		
		// Criação dos eventos handlers.
		public void btnPeriodo_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		
		/// <summary>
		/// Closing runs in three framework phases. ClosePre produces returnValue and
		/// hasReturnedValue, and Close consumes them.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			DialogResult returnValue;
			bool hasReturnedValue;
			
			try
			{
				// Close Pre
				componBrabevexFrm.ClosePre(out returnValue, out hasReturnedValue);
				
				// Close Int
				componBrabevexFrm.Close(returnValue, hasReturnedValue);
				
				// Close Pos
				componBrabevexFrm.ClosePos();
			}
			catch (Exception objErr)
			{
				// A specific error already raised is kept. Otherwise the exception is wrapped as
				// an unexpected BrabevexCl error together with the exception object, and then
				// shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
		
		}
		
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so the finally block can dispose it.
			DataSet resultado = null;
			try
			{
				// Execute Pre
				componBrabevexFrm.ExecutePre();
				
				// Prepara os responsáveis legais selecionados
				DisponibilizarResponsaveisSelecionados();
				
				// Execute
				bool bExecuteSuccedded, bHadValue;
				// When Execute reports failure, the error is already held by Thread.Exception, so
				// it is only shown. ExecutePos runs on both paths.
				componBrabevexFrm.Execute(out bHadValue, out bExecuteSuccedded, out resultado);
				
				// A successful result goes to TratarResultado, which may ask for a path and write
				// a file before ExecutePos runs.
				if (bExecuteSuccedded)
				{
					TratarResultado(resultado);
				}
				else
				{
					Thread.Presentation.ShowException();
				}
				
				// Execute Pos
				componBrabevexFrm.ExecutePos();
			}
			catch (Exception objErr)
			{
				// Same error handling as in btnBrabevexClose_Click. This also covers exceptions
				// rethrown by SalvarArquivoRemessa, which arrive with their own message already
				// raised.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
			finally
			{
				// The DataSet is disposed only after TratarResultado has copied the file text into
				// a string and the file has been written.
				if (resultado != null)
				{
					resultado.Dispose();
					resultado = null;
				}
				// Runs in finally so the session entry is cleared even when Execute fails or
				// throws.
				IndisponibilizarResponsaveisSelecionados();
			}
		
		}
		
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		
		public void cpoConsolidacao_GotFocus(object sender, EventArgs e)
		{
			// Focus handling is left to the component, as in every other GotFocus handler here.
			componConsolidacao.GotFocus(sender, e);
		}
		
		public void cpoConsolidacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validate receives the visible text. Any exception is swallowed and cancels the
				// Validating event, so focus stays on the combo until the value is accepted.
				componConsolidacao.Validate(cpoConsolidacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDeclaracaoRecursosExportacoes_GotFocus(object sender, EventArgs e)
		{
			componDeclaracaoRecursosExportacoes.GotFocus(sender, e);
		}
		
		public void cpoDeclaracaoRecursosExportacoes_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same validation pattern as cpoConsolidacao_Validating.
				componDeclaracaoRecursosExportacoes.Validate(cpoDeclaracaoRecursosExportacoes.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		private object cpoMultinacional_GetDValue()
		{
			// Default value for the required multinational flag. The combo opens as "N" unless the
			// user changes it.
			return "N";
		}
		
		public void cpoMultinacional_GotFocus(object sender, EventArgs e)
		{
			componMultinacional.GotFocus(sender, e);
		}
		
		public void cpoMultinacional_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same validation pattern as cpoConsolidacao_Validating.
				componMultinacional.Validate(cpoMultinacional.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPeriodo_GotFocus(object sender, EventArgs e)
		{
			componPeriodo.GotFocus(sender, e);
		}
		
		public void cpoPeriodo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The typed text goes to the period component. A failure cancels the event, as it
				// does for the combos.
				componPeriodo.Validate(cpoPeriodo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoRegimeApuracaoReceita_GotFocus(object sender, EventArgs e)
		{
			componRegimeApuracaoReceita.GotFocus(sender, e);
		}
		
		public void cpoRegimeApuracaoReceita_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same validation pattern as cpoConsolidacao_Validating.
				componRegimeApuracaoReceita.Validate(cpoRegimeApuracaoReceita.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// FillPre produces appColor, which Fill uses. hasModifiedRows passes through by reference
		/// back to the framework.
		/// </summary>
		public void dgResponsaveisLegais_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				// Fill Begin and Itens
				System.Drawing.Color appColor;
				// The three phases must run in this order. An error in any of them skips the rest
				// and shows the error.
				componDgResponsaveisLegais.FillPre(refreshing, out appColor);
				componDgResponsaveisLegais.Fill(refreshing, appColor, ref hasModifiedRows);
				componDgResponsaveisLegais.FillPos(refreshing);
			}
			catch (Exception objErr)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgResponsaveisLegais_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgResponsaveisLegais.MountColumnsPre();
				// hasAppCols passes through by reference back to the framework's caller.
				componDgResponsaveisLegais.MountColumns(ref hasAppCols);
				componDgResponsaveisLegais.MountColumnsPos();
			}
			catch (Exception objErr)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
		}
		
		public ListViewItem dgResponsaveisLegais_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem objListItem = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE tmpType;
				BrabevexHashTable tmpInfo;
				// MountRowPre produces the event type and extra info that MountRow needs to build
				// the item.
				componDgResponsaveisLegais.MountRowPre(objRow, out tmpType, out tmpInfo, ref modified);
				objListItem = componDgResponsaveisLegais.MountRow(objRow, tmpType, tmpInfo, rowIndex);
				componDgResponsaveisLegais.MountRowPos(objListItem);
			}
			catch (Exception objErr)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
			// Null when any phase threw, after the error has been shown.
			return objListItem;
		}
		
		/// <summary>
		/// Registered as the action form's FillHandler. It runs the main object's fill in its three
		/// phases.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Fill Main Object Begin Processing
				componBrabevexFrm.FillObjectPre(refreshing);
				// Fill Main Object
				componBrabevexFrm.FillObject(refreshing);
				// Fill Main Object End Processing
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception objErr)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objErr.Message, objErr);
				
				Thread.Presentation.ShowException();
			}
		}
		
		#region Auxiliares
		
		/// <summary> Recuperar os dados dos resposáveis legais. </summary>
		private string ObterDadosResponsaveisLegais()
		{
			// No arguments are needed; the empty table only satisfies MountParametersSet.
			var param = new Brabevex.Collections.BrabevexHashTable(1);
			// The form component is cast to BrabevexClientObject to reach its thread's
			// RMDataBroker, which builds the parameter set and later extracts the returned value.
			var parameters = ((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(param);
			// The operation name is matched literally on the server side, suffix included.
			var result = componBrabevexFrm.ProcessOperation("ObterDadosResponsaveisLegais2927", parameters);
			// The returned value is XML text that PreencherGridResponsavelLegal converts into a
			// DataSet and reads from its first table.
			var rawData = Convert.ToString(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(result));
			// Both parameter holders are disposed only after the returned value has been converted
			// to a string.
			param.Dispose();
			param = null;
			parameters.Dispose();
			parameters = null;
			return rawData;
		}
		
		/// <summary> Monta o combo do regime apuração de receita. </summary>
		private void MontarComboRegimeApuracaoReceita()
		{
			// valores and textos are parallel by index: the code is what gets submitted and the
			// text is what is shown. Because the combo has Sorted = true, the on-screen order is
			// alphabetical by text, not the order of these arrays.
			var valores = new object[] { "1", "2", "N" };
            var textos = new object[] { "Regime de Caixa", "Regime de Competência", "Não Se Aplica" };
			// The component is passed by reference. The helper loads the code and text pairs into
			// its combo.
			cz.Utilidades.MontarDropDownList(ref this.componRegimeApuracaoReceita, valores, textos);
			// The default is chosen by its display text, so this string must match one entry in
			// textos exactly. Otherwise the combo starts with no valid selection on a required
			// field.
			componRegimeApuracaoReceita.Validate("Não Se Aplica");
		}
		
		/// <summary> Monta o combo do Consolidação Resultado Abrangente. </summary>
		private void MontarComboConsolidacao()
		{
			// "C" and "CFH" are the codes sent for current company only and for current company
			// plus subsidiaries.
			var valores = new object[] { "C", "CFH" };
            var textos = new object[] { "Apenas Empresa Corrente", "Empresa Corrente e Filhas" };
			cz.Utilidades.MontarDropDownList(ref componConsolidacao, valores, textos);
			// Same rule as the revenue regime combo: the default is chosen by its display text, so
			// this literal must equal an entry in textos.
			componConsolidacao.Validate("Apenas Empresa Corrente");
		}
		
		/// <summary> Monta o grid deresponsável legal. </summary>
		private void MontarGridResponsavelLegal()
		{
			//Configura os dados da Grid
			this.dgResponsaveisLegais.Clear();
            // The first narrow, untitled column sits where the check box of each row appears once
            // CheckBoxes is turned on below.
            this.dgResponsaveisLegais.Columns.Add("", 20, HorizontalAlignment.Left);
            // Name, CPF and role follow the check-box column. The widths are in pixels.
            this.dgResponsaveisLegais.Columns.Add("Nome", 100, HorizontalAlignment.Left);
            this.dgResponsaveisLegais.Columns.Add("CPF", 100, HorizontalAlignment.Left);
            this.dgResponsaveisLegais.Columns.Add("Cargo", 100, HorizontalAlignment.Left);
			// Turning on CheckBoxes is what fills CheckedItems, which
			// DisponibilizarResponsaveisSelecionados reads when Processar runs.
			this.dgResponsaveisLegais.CheckBoxes = true;
		}

		/// <summary>Realizar o tratamento do resultado.</summary>
		private void TratarResultado(DataSet resultado)
		{
            // Assumes the result holds at least one table and, when it succeeds, at least one row.
            // The presence of an "Arquivo" column is the only thing that separates a generated
            // file from an error list. Without it, the whole table is treated as error messages.
            var dados = resultado.Tables[0];
            var contemCampoArquivo = dados.Columns.Contains("Arquivo");
            if (contemCampoArquivo)
            {                
                // Only the first row is read. MesAno is used only to build the suggested file
                // name.
                var arquivo = dados.Rows[0]["Arquivo"].ToString();
                var mesAno = dados.Rows[0]["MesAno"].ToString();
                var caminhoArquivo = this.SolicitarCaminhoArquivoAoUsuario(mesAno);

                // An empty path means the dialog was cancelled.
                if(!string.IsNullOrEmpty(caminhoArquivo))
                {
                    this.SalvarArquivoRemessa(arquivo, caminhoArquivo);
                }
                else
                {
                    // Nothing is written, but the finish handler still goes on to run ExecutePos.
                    MessageBox.Show(this, "O arquivo não foi salvo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Without an Arquivo column, every row of the table is shown as an error message.
                this.ExibirLogErros(dados);
            }
		}
		
		/// <summary>Solicidar ao usuário o caminho do  arquivo.</summary>
		private string SolicitarCaminhoArquivoAoUsuario(string mesAno)
		{
			// The using block disposes the dialog on both return paths.
			using (var diag = new SaveFileDialog())
			{
            // Only .TXT files are listed, and the same text serves as the filter's label and its
            // pattern.
            diag.Filter = "*.TXT|*.TXT";
			// The suggested name is built from the session's current company and the returned
			// MesAno. With EmpresaCorrente 7 and MesAno "AB", the name is "ECF_7_AB.txt". The
			// session CustomValue must be a Hashtable, or the cast throws.
			var nomeArquivo = string.Format("ECF_{0}_{1}.txt", ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"], mesAno);
           
			diag.FileName = nomeArquivo;

			// A cancelled dialog yields an empty string, which the caller reports as "O arquivo
			// não foi salvo." instead of writing anything.
			if (DialogResult.OK != diag.ShowDialog(this))
				return string.Empty;

			// The full path the user chose, which may point to an existing file.
			return diag.FileName;
			}
		}
		
		/// <summary>Salvar o arquivo de remessa.</summary>
		private void SalvarArquivoRemessa(string conteudo, string caminho)
		{
			try
			{
				// append is false, so an existing file at the chosen path is overwritten.
				// Encoding.Default writes in the machine's ANSI code page, not UTF-8.
				using (var arquivo = new System.IO.StreamWriter(caminho, false, System.Text.Encoding.Default))
				{
					// The whole content is written in one call. Leaving the using block flushes
					// and closes the file.
					arquivo.Write(conteudo);
				}
			}
			catch (UnauthorizedAccessException)
			{
				// The specific message is raised before rethrowing. Thread.Exception.Number is
				// then nonzero, so the outer catch in btnBrabevexFinish_LinkClicked shows this
				// message instead of replacing it with the generic error 36.
				Thread.Exception.Raise("OfficeManager", 6, "O sistema não tem permissão para gravar o arquivo.");
				// A bare throw keeps the original exception and its stack for the outer catch.
				throw;
			}
			catch (System.Security.SecurityException)
			{
				// A SecurityException gets the same message and rethrow as an access denial.
				Thread.Exception.Raise("OfficeManager", 6, "O sistema não tem permissão para gravar o arquivo.");
				throw;
			}
		}

		/// <summary>Exibir os logs de erros.</summary>
		private void ExibirLogErros(DataTable log)
		{
			// Each row of the returned table becomes one message in the error dialog, which is
			// shown modally over this form.
			using (var itensConsistir = new cz.ListaMensagens2(this.Text, "Erros durante a geração do arquivo de remessa:"))
			{
				itensConsistir.DefinirMensagens(log);
				// The dialog blocks until the user closes it. The using block then disposes it.
				itensConsistir.ShowDialog(this);
			}
		}
		
		/// <summary>Preencher a grade de dados com os responsáveis legais. </summary>
		private void PreencherGridResponsavelLegal()
		{
			// Reads only the first table of the converted data. An empty result with no table
			// throws, and the catch in Prepare shows the error.
			var dados = gn.UtilidadesGn.XMLParaDataSet(ObterDadosResponsaveisLegais());
			// The helper receives the list view and the rows of the first table. AssociarDados
			// runs before AlternarCorLinhas.
			var data = new cz.ManipuladorListView(dgResponsaveisLegais, dados.Tables[0].Rows);
			data.AssociarDados();
			data.AlternarCorLinhas();
		}
		
		/// <summary>Disponibilizar na sessão os responsáveis legais selecionados. </summary>
		private void DisponibilizarResponsaveisSelecionados()
		{
			// When nothing is checked, an empty table is still serialized and stored, so the
			// session key is always present while Execute runs.
			var selecao = new BrabevexHashTable();

			// Only checked rows are collected. Their order follows CheckedItems.
			foreach (ListViewItem item in dgResponsaveisLegais.CheckedItems)
			{
				// Assumes every item's Tag is the DataRow it was built from and that the row has
				// an "AutoId" column. A missing Tag or column throws here, and the outer catch in
				// btnBrabevexFinish_LinkClicked reports it.
				DataRow row = (DataRow)item.Tag;
				// Only each row's AutoId is stored, not the rest of the row.
				selecao.Add(row["AutoId"]);
			}

			((Hashtable)Thread.Session.CustomValue)["ResponsaveiLegais"] = gn.UtilidadesGn.Serializar(selecao);
		}
		
		/// <summary>Remover da sessão os responsáveis legais selecionados. </summary>
		private void IndisponibilizarResponsaveisSelecionados()
		{
			// This runs from the finally block, so the key may be absent, for example when
			// ExecutePre threw before the selection was stored. The check makes that case
			// harmless.
			if (((Hashtable)Thread.Session.CustomValue).ContainsKey("ResponsaveiLegais"))
				((Hashtable)Thread.Session.CustomValue).Remove("ResponsaveiLegais");
		}
		
		#endregion
		
		#region Component Designer generated code
		
		// Override dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only when disposing is true. The action form
			// component is released separately by Dispose().
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(ActGerarEscrituracaoContabilFiscal));
			
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPeriodo = new System.Windows.Forms.Label();
			this.cpoPeriodo = new System.Windows.Forms.TextBox();
			this.btnPeriodo = new System.Windows.Forms.Button();
			this.lblPeriodoPF = new System.Windows.Forms.Label();
			this.lblRegimeApuracaoReceita = new System.Windows.Forms.Label();
			this.cpoRegimeApuracaoReceita = new System.Windows.Forms.ComboBox();
			this.lblMultinacional = new System.Windows.Forms.Label();
			this.cpoMultinacional = new System.Windows.Forms.ComboBox();
			this.lblDeclaracaoRecursosExportacoes = new System.Windows.Forms.Label();
			this.cpoDeclaracaoRecursosExportacoes = new System.Windows.Forms.ComboBox();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.lblResponsaveisLegais = new System.Windows.Forms.LinkLabel();
			this.dgResponsaveisLegais = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 371);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblPeriodo
			// 
			lblPeriodo.Name = "lblPeriodo";
			lblPeriodo.Text = "Período de Apuração";
			lblPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPeriodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			lblPeriodo.Location = new System.Drawing.Point(10, 10);
			lblPeriodo.Size = new System.Drawing.Size(221, 17);
			lblPeriodo.TabIndex = 2;
			lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblPeriodo.TabStop = false;
			// 
			// cpoPeriodo
			// 
			cpoPeriodo.Name = "cpoPeriodo";
			cpoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cpoPeriodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cpoPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			cpoPeriodo.Location = new System.Drawing.Point(238, 10);
			cpoPeriodo.Size = new System.Drawing.Size(199, 21);
			cpoPeriodo.TabIndex = 3;
			cpoPeriodo.MaxLength = 27;
			cpoPeriodo.Multiline = false;
			cpoPeriodo.WordWrap = false;
			cpoPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoPeriodo, "Período de Apuração");
			cpoPeriodo.TabStop = true;
			// 
			// btnPeriodo
			// 
			btnPeriodo.Name = "btnPeriodo";
			btnPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			btnPeriodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			btnPeriodo.Location = new System.Drawing.Point(437, 10);
			btnPeriodo.Size = new System.Drawing.Size(21, 21);
			btnPeriodo.TabIndex = 4;
			btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnPeriodo.ImageList = this.Thread.Presentation.ImageList;
			btnPeriodo.ImageIndex = 12;
			btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnPeriodo.BackColor = System.Drawing.Color.Transparent;
			btnPeriodo.TabStop = false;
			btnPeriodo.Tag = "Periodo";
			// 
			// lblPeriodoPF
			// 
			lblPeriodoPF.Name = "lblPeriodoPF";
			lblPeriodoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPeriodoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblPeriodoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			lblPeriodoPF.Location = new System.Drawing.Point(458, 10);
			lblPeriodoPF.Size = new System.Drawing.Size(151, 21);
			lblPeriodoPF.TabIndex = 5;
			lblPeriodoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblPeriodoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblPeriodoPF.TabStop = false;
			// 
			// lblRegimeApuracaoReceita
			// 
			lblRegimeApuracaoReceita.Name = "lblRegimeApuracaoReceita";
			lblRegimeApuracaoReceita.Text = "Regime Receita";
			lblRegimeApuracaoReceita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblRegimeApuracaoReceita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblRegimeApuracaoReceita.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			lblRegimeApuracaoReceita.Location = new System.Drawing.Point(10, 36);
			lblRegimeApuracaoReceita.Size = new System.Drawing.Size(221, 17);
			lblRegimeApuracaoReceita.TabIndex = 6;
			lblRegimeApuracaoReceita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblRegimeApuracaoReceita.TabStop = false;
			// 
			// cpoRegimeApuracaoReceita
			// 
			cpoRegimeApuracaoReceita.Name = "cpoRegimeApuracaoReceita";
			cpoRegimeApuracaoReceita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cpoRegimeApuracaoReceita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cpoRegimeApuracaoReceita.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			cpoRegimeApuracaoReceita.Location = new System.Drawing.Point(238, 36);
			cpoRegimeApuracaoReceita.Size = new System.Drawing.Size(220, 21);
			cpoRegimeApuracaoReceita.TabIndex = 7;
			cpoRegimeApuracaoReceita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cpoRegimeApuracaoReceita.DropDownWidth = 121;
			cpoRegimeApuracaoReceita.MaxDropDownItems = 10;
			cpoRegimeApuracaoReceita.Sorted = true;
			brabevexTip.SetToolTip(this.cpoRegimeApuracaoReceita, "Regime Receita");
			cpoRegimeApuracaoReceita.TabStop = true;
			// 
			// lblMultinacional
			// 
			lblMultinacional.Name = "lblMultinacional";
			lblMultinacional.Text = "Multinacional";
			lblMultinacional.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblMultinacional.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblMultinacional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			lblMultinacional.Location = new System.Drawing.Point(10, 62);
			lblMultinacional.Size = new System.Drawing.Size(221, 17);
			lblMultinacional.TabIndex = 8;
			lblMultinacional.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblMultinacional.TabStop = false;
			// 
			// cpoMultinacional
			// 
			cpoMultinacional.Name = "cpoMultinacional";
			cpoMultinacional.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cpoMultinacional.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cpoMultinacional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			cpoMultinacional.Location = new System.Drawing.Point(238, 62);
			cpoMultinacional.Size = new System.Drawing.Size(48, 21);
			cpoMultinacional.TabIndex = 9;
			cpoMultinacional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cpoMultinacional.DropDownWidth = 121;
			cpoMultinacional.MaxDropDownItems = 10;
			cpoMultinacional.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMultinacional, "Indica se a pessoa jurídica é entidade integrante de grupo multinacional, nos termos da Instrução Normativa RFB nº 1.681/2016.");
			cpoMultinacional.TabStop = true;
			// 
			// lblDeclaracaoRecursosExportacoes
			// 
			lblDeclaracaoRecursosExportacoes.Name = "lblDeclaracaoRecursosExportacoes";
			lblDeclaracaoRecursosExportacoes.Text = "Declaração de Recursos de Exportações";
			lblDeclaracaoRecursosExportacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblDeclaracaoRecursosExportacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblDeclaracaoRecursosExportacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			lblDeclaracaoRecursosExportacoes.Location = new System.Drawing.Point(10, 88);
			lblDeclaracaoRecursosExportacoes.Size = new System.Drawing.Size(221, 17);
			lblDeclaracaoRecursosExportacoes.TabIndex = 10;
			lblDeclaracaoRecursosExportacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblDeclaracaoRecursosExportacoes.TabStop = false;
			// 
			// cpoDeclaracaoRecursosExportacoes
			// 
			cpoDeclaracaoRecursosExportacoes.Name = "cpoDeclaracaoRecursosExportacoes";
			cpoDeclaracaoRecursosExportacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cpoDeclaracaoRecursosExportacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cpoDeclaracaoRecursosExportacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			cpoDeclaracaoRecursosExportacoes.Location = new System.Drawing.Point(238, 88);
			cpoDeclaracaoRecursosExportacoes.Size = new System.Drawing.Size(48, 21);
			cpoDeclaracaoRecursosExportacoes.TabIndex = 11;
			cpoDeclaracaoRecursosExportacoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cpoDeclaracaoRecursosExportacoes.DropDownWidth = 121;
			cpoDeclaracaoRecursosExportacoes.MaxDropDownItems = 10;
			cpoDeclaracaoRecursosExportacoes.Sorted = true;
			brabevexTip.SetToolTip(this.cpoDeclaracaoRecursosExportacoes, "Declaração de Recursos de Exportações");
			cpoDeclaracaoRecursosExportacoes.TabStop = true;
			// 
			// lblConsolidacao
			// 
			lblConsolidacao.Name = "lblConsolidacao";
			lblConsolidacao.Text = "Consolidação";
			lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			lblConsolidacao.Location = new System.Drawing.Point(10, 114);
			lblConsolidacao.Size = new System.Drawing.Size(221, 17);
			lblConsolidacao.TabIndex = 12;
			lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblConsolidacao.TabStop = false;
			// 
			// cpoConsolidacao
			// 
			cpoConsolidacao.Name = "cpoConsolidacao";
			cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			cpoConsolidacao.Location = new System.Drawing.Point(238, 114);
			cpoConsolidacao.Size = new System.Drawing.Size(220, 21);
			cpoConsolidacao.TabIndex = 13;
			cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cpoConsolidacao.DropDownWidth = 121;
			cpoConsolidacao.MaxDropDownItems = 10;
			cpoConsolidacao.Sorted = true;
			brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
			cpoConsolidacao.TabStop = true;
			// 
			// lblResponsaveisLegais
			// 
			lblResponsaveisLegais.Name = "lblResponsaveisLegais";
			lblResponsaveisLegais.Text = "Responsáveis Legais";
			lblResponsaveisLegais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblResponsaveisLegais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			lblResponsaveisLegais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			lblResponsaveisLegais.Location = new System.Drawing.Point(10, 140);
			lblResponsaveisLegais.Size = new System.Drawing.Size(144, 17);
			lblResponsaveisLegais.TabIndex = 14;
			lblResponsaveisLegais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblResponsaveisLegais.UseMnemonic = true;
			lblResponsaveisLegais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblResponsaveisLegais.TabStop = true;
			// 
			// dgResponsaveisLegais
			// 
			dgResponsaveisLegais.Name = "dgResponsaveisLegais";
			dgResponsaveisLegais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dgResponsaveisLegais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			dgResponsaveisLegais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			dgResponsaveisLegais.Location = new System.Drawing.Point(10, 157);
			dgResponsaveisLegais.Size = new System.Drawing.Size(773, 194);
			dgResponsaveisLegais.TabIndex = 15;
			dgResponsaveisLegais.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblPeriodo, cpoPeriodo, btnPeriodo, lblPeriodoPF, lblRegimeApuracaoReceita, cpoRegimeApuracaoReceita, lblMultinacional, cpoMultinacional, lblDeclaracaoRecursosExportacoes, cpoDeclaracaoRecursosExportacoes, lblConsolidacao, cpoConsolidacao, lblResponsaveisLegais, dgResponsaveisLegais });
			// 
			// btnBrabevexClearCtrls
			// 
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = " &Limpar";
			btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 502);
			btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			btnBrabevexClearCtrls.TabIndex = 16;
			btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnBrabevexClearCtrls.UseMnemonic = true;
			btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			btnBrabevexClearCtrls.ImageIndex = 6;
			btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexFinish
			// 
			btnBrabevexFinish.Name = "btnBrabevexFinish";
			btnBrabevexFinish.Text = "Processar";
			btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			btnBrabevexFinish.Location = new System.Drawing.Point(712, 502);
			btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			btnBrabevexFinish.TabIndex = 17;
			btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnBrabevexFinish.UseMnemonic = true;
			btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			btnBrabevexFinish.ImageIndex = 6;
			btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			btnBrabevexFinish.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = "ActGerarEscrituracaoContabilFiscal";
			this.Text = "Escrituração Contábil Fiscal";
			this.lblBrabevexFormLabel.Text = "Escrituração Contábil Fiscal";
			this.brabevexTip.SetToolTip(this, "Gera o arquivo de declaração da Escrituração Contábil Fiscal (ECF)");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		
		#region IFrmBrabevex implementation
		
		/// <summary>
		/// Explicit implementations that forward to the base form, so the framework reaches this
		/// form's standard controls through IFrmBrabevex.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
		Label IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; } }
		Panel IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; } }
		Label IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; } }
		Button IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; } }
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; } }
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; } }
		#endregion
		#region IFrmBrabevexNet implementation
		/// <summary>
		/// Each IFrmBrabevexNet member forwards to the same-named Form method or property, or to
		/// the base form's control.
		/// </summary>
		void IFrmBrabevexNet.Hide() { this.Hide(); }
		void IFrmBrabevexNet.Show() { this.Show(); }
		DialogResult IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
		void IFrmBrabevexNet.Close() { this.Close(); }
		void IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
		void IFrmBrabevexNet.ResumeLayout(bool performLayout) { this.ResumeLayout(performLayout); }
		FormStartPosition IFrmBrabevexNet.StartPosition { get { return this.StartPosition; } set { this.StartPosition = value; } }
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get { return this.FormBorderStyle; } set { this.FormBorderStyle = value; } }
		Point IFrmBrabevexNet.Location { get { return this.Location; } set { this.Location = value; } }
		Form IFrmBrabevexNet.MdiParent { get { return this.MdiParent; } set { this.MdiParent = value; } }
		DialogResult IFrmBrabevexNet.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; } }
		Panel IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; } }
		Button IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; } }
		Button IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; } }
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; } }
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; } }
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; } }
		Control.ControlCollection IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
		Size IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; } }
		#endregion
	}
}
