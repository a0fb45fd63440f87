/*
 * Sets up a report form for payments by result centre. Each field object is given a name, a source
 * name, an owning container, its WinForms controls, focus and validation handlers and a required
 * flag, and lookup fields also get client, server and search providers. The document-type grid
 * gets two columns and its mount and fill handlers. The report object is then tied to this form,
 * to its clear, visualize, print and save controls, and to its fill and close handlers. Prepare
 * later works on these configured objects: it passes activation data to componBrabevexFrm, then
 * builds three drop-down lists and validates their starting text.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	public partial class RptPagamentosCentroResultado : FrmBrabevexReport
	{
		/// <summary>
		/// Hidden key field bound to "BrabevexPKey"; it takes no label or edit control, so the user
		/// never sees or types it.
		/// </summary>
		private BrabevexNum          componBrabevexPKey                        = new BrabevexNum();
		/// <summary>
		/// Typed date fields for the period bounds. They are the only required fields the user
		/// types freely; the other required fields are lists, check boxes and a grid column.
		/// </summary>
		private BrabevexDate         componDataInicial                      = new BrabevexDate();
		private BrabevexDate         componDataFinal                        = new BrabevexDate();
		/// <summary>
		/// User objects resolve a typed code against an entity. They take client providers for the
		/// typed text, a server provider for the entity and, where there is a button, a search
		/// provider.
		/// </summary>
		private BrabevexUserObject   componCentroResultado                  = new BrabevexUserObject();
		private BrabevexUserObject   componCredor                           = new BrabevexUserObject();
		/// <summary>
		/// App objects hold a code chosen from a fixed list. Prepare builds the Visao, DataBase and
		/// Compromissos lists from parallel code and text arrays.
		/// </summary>
		private BrabevexAppObject    componCompromissos                     = new BrabevexAppObject();
		private BrabevexAppObject    componDataBase                         = new BrabevexAppObject();
		private BrabevexAppObject    componConsolidacao                     = new BrabevexAppObject();
		private BrabevexAppObject    componVisao                            = new BrabevexAppObject();
		private BrabevexAppObject    componInclusaoExclusaoTiposDocumentos  = new BrabevexAppObject();
		/// <summary>
		/// Entry box for adding a document type. Its Validating handler passes each accepted code
		/// to AdicionarTipoDocumento and then empties the box.
		/// </summary>
		private BrabevexUserObject   componAdcionarTipoDocumento            = new BrabevexUserObject();
		/// <summary>
		/// The grid's two columns, a hidden key and the document type. Both name
		/// componDgTipoDocumento as their Container rather than the form.
		/// </summary>
		private BrabevexNumColumn    componDgTipoDocumentoBrabevexPKey         = new BrabevexNumColumn();
		private BrabevexUserObjectColumn componDgTipoDocumentoTipoDocumento = new BrabevexUserObjectColumn();
		private BrabevexGrid         componDgTipoDocumento                  = new BrabevexGrid();
		/// <summary>
		/// Check-box fields. Their Validating handlers pass the Checked state instead of Text.
		/// </summary>
		private BrabevexBoolean      componMostrarObs                       = new BrabevexBoolean();
		private BrabevexBoolean      componDocumentosEgresso                = new BrabevexBoolean();
		private BrabevexBoolean      componQuebraCentroResultadoCredor      = new BrabevexBoolean();
		/// <summary>
		/// Not created at declaration, so it must be assigned before ConfigureComponentHandler
		/// runs. That method sets members on it and hands it to every field as Container, which
		/// would throw on null.
		/// </summary>
		private BrabevexReportForm   componBrabevexFrm;
		
		#region Install component handlers handlers
		/// <summary>
		/// Binds each Brabevex component to its WinForms label, edit box, search button and handlers.
		/// The constructor calls this after InitializeComponent, because every control referenced
		/// here must already exist.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey.Name            = "BrabevexPKey";
			componBrabevexPKey.SourceName      = "BrabevexPKey";
			componBrabevexPKey.Container       = this.componBrabevexFrm;
			
			componBrabevexPKey.Required        = false;
			componBrabevexPKey.Visible         = false;
			
			componDataInicial.Name          = "DataInicial";
			componDataInicial.SourceName    = "DataInicial";
			componDataInicial.Container     = this.componBrabevexFrm;
			componDataInicial.LabelControl  = this.lblDataInicial;
			componDataInicial.EKControl     = this.cpoDataInicial;
			componDataInicial.ValidatingHandler  = new CancelEventHandler(this.cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler   = new EventHandler(this.cpoDataInicial_GotFocus);

			// Required and Custom are set together on both dates, on the four list fields and on
			// the three check boxes.
			componDataInicial.Required      = true;
			componDataInicial.Custom        = true;
			// Slot 0 of ClientProviders sets the client-side type the typed text is checked
			// against, here a BrabevexDate primitive.
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componDataFinal.Name            = "DataFinal";
			componDataFinal.SourceName      = "DataFinal";
			componDataFinal.Container       = this.componBrabevexFrm;
			componDataFinal.LabelControl    = this.lblDataFinal;
			componDataFinal.EKControl       = this.cpoDataFinal;
			componDataFinal.ValidatingHandler    = new CancelEventHandler(this.cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler     = new EventHandler(this.cpoDataFinal_GotFocus);

			componDataFinal.Required        = true;
			componDataFinal.Custom          = true;
			// Same single BrabevexDate provider as DataInicial, so both bounds are checked the
			// same way.
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componCentroResultado.Name            = "CentroResultado";
			componCentroResultado.SourceName      = "CentroResultado";
			componCentroResultado.Container       = this.componBrabevexFrm;
			componCentroResultado.LabelControl    = this.lblCentroResultado;
			componCentroResultado.EKControl       = this.cpoCentroResultado;
			componCentroResultado.ValidatingHandler    = new CancelEventHandler(this.cpoCentroResultado_Validating);
			componCentroResultado.GotFocusHandler     = new EventHandler(this.cpoCentroResultado_GotFocus);
			// SearchControl wires the lookup button and PFControl the label beside it.
			// CentroResultado, Credor and AdcionarTipoDocumento are the three fields given both.
			componCentroResultado.SearchControl   = this.btnCentroResultado;
			componCentroResultado.PFControl       = this.lblCentroResultadoPF;

			componCentroResultado.Required        = false;
			componCentroResultado.Custom          = true;
			// Centre of result takes two client providers, a BrabevexString ("v,32") and a
			// BrabevexNatural ("V,6"). Each is passed through unchanged, so keep the two slots and
			// their order.
			componCentroResultado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			componCentroResultado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// ServerProvider names the entity the typed code is resolved against. SearchProvider
			// names the selection form opened from the button, and its last argument is display
			// text.
			componCentroResultado.ServerProvider   = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			componCentroResultado.SearchProvider   = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultados");
			
			componCredor.Name                = "Credor";
			componCredor.SourceName          = "Credor";
			componCredor.Container           = this.componBrabevexFrm;
			componCredor.LabelControl       = this.lblCredor;
			componCredor.EKControl           = this.cpoCredor;
			componCredor.ValidatingHandler    = new CancelEventHandler(this.cpoCredor_Validating);
			componCredor.GotFocusHandler     = new EventHandler(this.cpoCredor_GotFocus);
			componCredor.SearchControl       = this.btnCredor;
			componCredor.PFControl           = this.lblCredorPF;

			// Optional and, unlike CentroResultado, not marked Custom. Its two client providers
			// are a BrabevexWord followed by a BrabevexNatural.
			componCredor.Required            = false;
			componCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCredor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componCredor.ServerProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componCredor.SearchProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor");
			
			// Compromissos, DataBase, Consolidacao and Visao follow one pattern: label, edit
			// control and handlers, then required and Custom. None has providers here, because
			// their values come from the lists built in Prepare.
			componCompromissos.Name              = "Compromissos";
			componCompromissos.SourceName        = "Compromissos";
			componCompromissos.Container         = this.componBrabevexFrm;
			componCompromissos.LabelControl     = this.lblCompromissos;
			componCompromissos.EKControl         = this.cpoCompromissos;
			componCompromissos.ValidatingHandler  = new CancelEventHandler(this.cpoCompromissos_Validating);
			componCompromissos.GotFocusHandler   = new EventHandler(this.cpoCompromissos_GotFocus);

			componCompromissos.Required          = true;
			componCompromissos.Custom            = true;
			
			componDataBase.Name                  = "DataBase";
			componDataBase.SourceName            = "DataBase";
			componDataBase.Container             = this.componBrabevexFrm;
			componDataBase.LabelControl         = this.lblDataBase;
			componDataBase.EKControl             = this.cpoDataBase;
			componDataBase.ValidatingHandler      = new CancelEventHandler(this.cpoDataBase_Validating);
			componDataBase.GotFocusHandler       = new EventHandler(this.cpoDataBase_GotFocus);

			componDataBase.Required              = true;
			componDataBase.Custom                = true;
			
			componConsolidacao.Name              = "Consolidacao";
			componConsolidacao.SourceName        = "Consolidacao";
			componConsolidacao.Container         = this.componBrabevexFrm;
			componConsolidacao.LabelControl     = this.lblConsolidacao;
			componConsolidacao.EKControl         = this.cpoConsolidacao;
			componConsolidacao.ValidatingHandler  = new CancelEventHandler(this.cpoConsolidacao_Validating);
			componConsolidacao.GotFocusHandler   = new EventHandler(this.cpoConsolidacao_GotFocus);

			componConsolidacao.Required          = true;
			componConsolidacao.Custom            = true;
			
			componVisao.Name                     = "Visao";
			componVisao.SourceName               = "Visao";
			componVisao.Container                = this.componBrabevexFrm;
			componVisao.LabelControl            = this.lblVisao;
			componVisao.EKControl                = this.cpoVisao;
			componVisao.ValidatingHandler         = new CancelEventHandler(this.cpoVisao_Validating);
			componVisao.GotFocusHandler          = new EventHandler(this.cpoVisao_GotFocus);

			componVisao.Required                 = true;
			componVisao.Custom                   = true;
			
			// Optional single-character BrabevexString field resolved through the InclusaoExclusao
			// entity. It has no search button and no PF label.
			componInclusaoExclusaoTiposDocumentos.Name = "InclusaoExclusaoTiposDocumentos";
			componInclusaoExclusaoTiposDocumentos.SourceName = "InclusaoExclusaoTiposDocumentos";
			componInclusaoExclusaoTiposDocumentos.Container = this.componBrabevexFrm;
			componInclusaoExclusaoTiposDocumentos.LabelControl = this.lblInclusaoExclusaoTiposDocumentos;
			componInclusaoExclusaoTiposDocumentos.EKControl = this.cpoInclusaoExclusaoTiposDocumentos;
			componInclusaoExclusaoTiposDocumentos.ValidatingHandler = new CancelEventHandler(this.cpoInclusaoExclusaoTiposDocumentos_Validating);
			componInclusaoExclusaoTiposDocumentos.GotFocusHandler = new EventHandler(this.cpoInclusaoExclusaoTiposDocumentos_GotFocus);

			componInclusaoExclusaoTiposDocumentos.Required = false;
			componInclusaoExclusaoTiposDocumentos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componInclusaoExclusaoTiposDocumentos.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
			
			componAdcionarTipoDocumento.Name   = "AdcionarTipoDocumento";
			componAdcionarTipoDocumento.SourceName  = "AdcionarTipoDocumento";
			componAdcionarTipoDocumento.Container  = this.componBrabevexFrm;
			componAdcionarTipoDocumento.LabelControl = this.lblAdcionarTipoDocumento;
			componAdcionarTipoDocumento.EKControl = this.cpoAdcionarTipoDocumento;
			componAdcionarTipoDocumento.ValidatingHandler    = new CancelEventHandler(this.cpoAdcionarTipoDocumento_Validating);
			componAdcionarTipoDocumento.GotFocusHandler     = new EventHandler(this.cpoAdcionarTipoDocumento_GotFocus);
			componAdcionarTipoDocumento.SearchControl   = this.btnAdcionarTipoDocumento;
			componAdcionarTipoDocumento.PFControl = this.lblAdcionarTipoDocumentoPF;

			componAdcionarTipoDocumento.Required   = false;
			// Same client and server providers as the grid's TipoDocumento column, so a code
			// accepted here is checked the same way as one held in the grid.
			componAdcionarTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componAdcionarTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			componAdcionarTipoDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Adicionar Tipo de Documento");
			
			// The grid's hidden key column shares the name "BrabevexPKey" with the form's key field;
			// the two are told apart by their Container.
			componDgTipoDocumentoBrabevexPKey.Name = "BrabevexPKey";
			componDgTipoDocumentoBrabevexPKey.SourceName = "BrabevexPKey";
			componDgTipoDocumentoBrabevexPKey.Container	= this.componDgTipoDocumento;
			componDgTipoDocumentoBrabevexPKey.Label  = "BrabevexPKey";
			componDgTipoDocumentoBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			// PfLength 0 and PF_TYPE.NONE give the hidden key column no PF part. The TipoDocumento
			// column instead uses PfLength 30 with ALWAYS.
			componDgTipoDocumentoBrabevexPKey.DataLength = 9;
			componDgTipoDocumentoBrabevexPKey.PfLength   = 0;
			componDgTipoDocumentoBrabevexPKey.PfType     = (int)BrabevexColumn.PF_TYPE.NONE;
			
			componDgTipoDocumentoBrabevexPKey.Required        = false;
			componDgTipoDocumentoBrabevexPKey.Visible         = false;
			
			componDgTipoDocumentoTipoDocumento.Name = "TipoDocumento";
			componDgTipoDocumentoTipoDocumento.SourceName = "TipoDocumento";
			componDgTipoDocumentoTipoDocumento.Container	= this.componDgTipoDocumento;
			componDgTipoDocumentoTipoDocumento.Label  = "Tipo de Documento";
			componDgTipoDocumentoTipoDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgTipoDocumentoTipoDocumento.DataLength = 9;
			componDgTipoDocumentoTipoDocumento.PfLength   = 30;
			componDgTipoDocumentoTipoDocumento.PfType     = (int)BrabevexColumn.PF_TYPE.ALWAYS;
			
			// The only required grid column. The key column stays optional and hidden.
			componDgTipoDocumentoTipoDocumento.Required        = true;
			componDgTipoDocumentoTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgTipoDocumentoTipoDocumento.ServerProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			
			// The grid, its visible column and the AdcionarTipoDocumento server entity all use the
			// name TipoDocumento. Renaming one without the others breaks the match between them.
			componDgTipoDocumento.Name          = "TipoDocumento";
			componDgTipoDocumento.ObjectName    = "TipoDocumento";
			componDgTipoDocumento.Container     = this.componBrabevexFrm;
			componDgTipoDocumento.LabelControl  = this.lblTipoDocumento;
			componDgTipoDocumento.GridControl   = this.dgTipoDocumento;
			// An update grid whose own new-row and expand actions are disabled even though an
			// ExpandProvider is set. Codes reach it through the AdcionarTipoDocumento handler,
			// which calls AdicionarTipoDocumento.
			componDgTipoDocumento.GridType      = BrabevexGrid.GRID_TYPE.UPDATE;
			componDgTipoDocumento.ExpandProvider    = new Brabevex.Reflection.BrabevexProviderInfo("", "ParTipoDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ParTipoDocumento", "", "Tipo de Documento");
			componDgTipoDocumento.DisableNew    = true;
			componDgTipoDocumento.DisableExpand = true;
			
			// The three grid handlers live in the other partial file. Each runs the grid's Pre,
			// main and Pos steps in that order.
			componDgTipoDocumento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgTipoDocumento_MountColumns);
			componDgTipoDocumento.FillHandler = new BrabevexGridFillHandler(this.dgTipoDocumento_Fill);
			componDgTipoDocumento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgTipoDocumento_MountRow);

			// The three check-box fields get no LabelControl, only an EKControl and handlers.
			componMostrarObs.Name				  = "MostrarObs";
			componMostrarObs.SourceName			  = "MostrarObs";
			componMostrarObs.Container			  = this.componBrabevexFrm;
			componMostrarObs.EKControl			  = this.cpoMostrarObs;
			componMostrarObs.ValidatingHandler    = new CancelEventHandler(this.cpoMostrarObs_Validating);
			componMostrarObs.GotFocusHandler	  = new EventHandler(this.cpoMostrarObs_GotFocus);
			componMostrarObs.Required			  = true;
			componMostrarObs.Custom				  = true;
			
			componDocumentosEgresso.Name		  = "DocumentosEgresso";
			componDocumentosEgresso.SourceName	  = "DocumentosEgresso";
			componDocumentosEgresso.Container	  = this.componBrabevexFrm;
			componDocumentosEgresso.EKControl	  = this.cpoDocumentosEgresso;
			componDocumentosEgresso.ValidatingHandler  = new CancelEventHandler(this.cpoDocumentosEgresso_Validating);
			componDocumentosEgresso.GotFocusHandler    = new EventHandler(this.cpoDocumentosEgresso_GotFocus);
			componDocumentosEgresso.Required	  = true;
			componDocumentosEgresso.Custom		  = true;
			
			componQuebraCentroResultadoCredor.Name	   = "QuebraCentroResultadoCredor";
			componQuebraCentroResultadoCredor.SourceName = "QuebraCentroResultadoCredor";
			componQuebraCentroResultadoCredor.Container  = this.componBrabevexFrm;
			componQuebraCentroResultadoCredor.EKControl  = this.cpoQuebraCentroResultadoCredor;
			componQuebraCentroResultadoCredor.ValidatingHandler = new CancelEventHandler(this.cpoQuebraCentroResultadoCredor_Validating);
			componQuebraCentroResultadoCredor.GotFocusHandler	= new EventHandler(this.cpoQuebraCentroResultadoCredor_GotFocus);
			componQuebraCentroResultadoCredor.Required = true;
			componQuebraCentroResultadoCredor.Custom   = true;
			
			// Ties the report object to this form and to its clear, visualize, print and save
			// links, with search type SCH.
			componBrabevexFrm.Form          = this;
			componBrabevexFrm.ClearControl  = this.btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl  = this.btnBrabevexVisualize;
			componBrabevexFrm.PrintControl  = this.btnBrabevexPrint;
			componBrabevexFrm.SaveControl   = this.btnBrabevexRptSave;
			componBrabevexFrm.SchType		 = BrabevexForm.SCH_TYPE.SCH;
			
			// The fifth-from-last argument is this class's full name as a string. It must be
			// edited by hand if the class or namespace is renamed.
			componBrabevexFrm.SetComplInfo("3530", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptPagamentosCentroResultado", false);
			
			// Fill goes to brabevexObject_Fill and Close to btnBrabevexClose_Click, both in the
			// other partial file.
			componBrabevexFrm.FillHandler		= new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler		= new EventHandler(this.btnBrabevexClose_Click);
		}
		#endregion
		
		#region New handler

		/// <summary>
		/// Passes activation, container and returned info to the report object first, then fills
		/// the drop-down lists and validates each one's current text.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Codes and texts pair by index, so A goes with Analítico and S with Sintético. Both
			// arrays must keep the same length and order.
			Utilidades.MontarDropDownList(ref componVisao, new object[] {"A","S"}, new object[] {"Analítico","Sintético"});
			componVisao.Validate(cpoVisao.Text);
			Utilidades.MontarDropDownList(ref componDataBase, new object[] {"R","E","P","PR"}, new object[] {"Data de Recebimento","Data de Emissão", "Data de Pagamento", "Data de Previsão"});
			// DataBase is the only list given a start text. Data de Pagamento is the third text,
			// so it pairs with the code P.
			cpoDataBase.Text = "Data de Pagamento";
			componDataBase.Validate(cpoDataBase.Text);
			Utilidades.MontarDropDownList(ref componCompromissos, new object[] { "PG", "PD", "TD" }, new object[] { "Pago", "Pendente", "Todos" });
			componCompromissos.Validate(cpoCompromissos.Text);
			// The Consolidacao list comes from MontarComboConsolidacao and, unlike the other
			// three, is not validated here.
			this.MontarComboConsolidacao();
		}

		#endregion
	}
}
