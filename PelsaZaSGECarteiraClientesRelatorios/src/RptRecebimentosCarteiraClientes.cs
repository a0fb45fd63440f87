/*
 * Builds a report filter form for customer portfolio receipts: a view choice, a date-base choice,
 * a date range, an optional client, a reconciled-only flag, and two lists of bank document types
 * and cash accounts. The constructor creates the report form component first, then the WinForms
 * controls, then calls ConfigureComponentHandler, which binds each control to a framework
 * component and hangs that component on the form component or on one of the two grids. Prepare
 * hands activation to the form component and only then fills the two combo boxes. Every grid and
 * close handler runs a Pre, main and Pos call on its component inside one try block, raises a
 * generic error only when none is pending, and shows it instead of rethrowing. The explicit
 * interface members at the end forward to the base form or to the WinForms form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Exceptions;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>
	/// The class is both the WinForms window and the object the framework drives through its
	/// interfaces; the report form component reaches it through IFrmBrabevexReport, which is set in
	/// ConfigureComponentHandler.
	/// </summary>
	public class RptRecebimentosCarteiraClientes : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Designer container created in InitializeComponent and released by Dispose(bool) when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Panel that holds every filter field and the tab control; the four action link labels are
		/// added to the form itself, outside this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblVisao;
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.Label lblDataBase;
		private System.Windows.Forms.ComboBox cpoDataBase;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.CheckBox cpoSomenteConciliados;
		/// <summary>
		/// Tab control holding the document type and cash account pages; it is the single entry
		/// added to the form component's jump list.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabTiposDocumentos;
		private System.Windows.Forms.LinkLabel lblTiposDocumentosBancarios;
		private System.Windows.Forms.ListView dgTiposDocumentosBancarios;
		private System.Windows.Forms.TabPage cpoTabContasCaixas;
		private System.Windows.Forms.Label lblInclusaoExclusaoContasCaixas;
		private System.Windows.Forms.ComboBox cpoInclusaoExclusaoContasCaixas;
		private System.Windows.Forms.LinkLabel lblContasCaixas;
		private System.Windows.Forms.ListView dgContasCaixas;
		/// <summary>
		/// The four link labels at the bottom of the window are handed to the form component as its
		/// clear, visualize, print and save controls.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		/// <summary>
		/// Hidden key component attached to the form component with no WinForms control behind it,
		/// so it carries a value but shows nothing.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componVisao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componDataBase;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCliente;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componSomenteConciliados;
		/// <summary>
		/// Hidden key column of the document type grid; it takes the grid, not the form, as its
		/// Container.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgTiposDocumentosBancariosBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgTiposDocumentosBancariosTipoDocumento;
		/// <summary>
		/// Grid component for the document type list; its two column components take it as
		/// Container and its handlers are the dgTiposDocumentosBancarios_* methods below.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgTiposDocumentosBancarios;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componInclusaoExclusaoContasCaixas;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgContasCaixasBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgContasCaixasContaCaixa;
		/// <summary>
		/// Grid component for the cash account list, set up the same way as the document type grid
		/// but with its own columns and parameter form.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgContasCaixas;
		/// <summary>
		/// Form component that owns the top-level field components and both grids; it is created in
		/// the constructor, exposed by FormCompon and set to null by Dispose.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Version identifier handed to the form component through SetComplInfo; nothing else in
		/// this class reads it.
		/// </summary>
		private string FORM_VERSION = "47dbcc25-1f4b-4c1d-92e9-e2a7861a0e38";
		/// <summary>
		/// Backs the Resources property. InitializeComponent declares a local variable with the
		/// same name, so the resource manager it creates does not replace this field.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRecebimentosCarteiraClientes));
		/// <summary>
		/// The form component is built before InitializeComponent and ConfigureComponentHandler
		/// because every component configured later takes it as Container;
		/// ConfigureComponentHandler runs last because it links components to controls that
		/// InitializeComponent creates.
		/// </summary>
		public RptRecebimentosCarteiraClientes(BrabevexThreadContext thread) : base(thread)
			
		{
			// Create the form logic component
			componBrabevexFrm = new BrabevexReportForm((BrabevexThreadContext)thread);
			// Required for Windows Form Designer support
			InitializeComponent();
			// The designer size is overridden by the presentation-wide form size, so layout
			// coordinates set in InitializeComponent assume at least that area.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Set Skin
			thread.Presentation.SetSkin(this);
			// Configure components
			ConfigureComponentHandler();	
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// Dispose can be reached more than once; nulling the field after disposal keeps a
			// second call from disposing the form component again.
			if (componBrabevexFrm !=null) 
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm=null;
			}
			
			// Passes true so the overridden Dispose(bool) below also releases the designer
			// components container.
			Dispose( true );
		}

		// Component definitions	

		private void ConfigureComponentHandler()
		{		
			// Create the components
			componBrabevexPKey = new BrabevexNum(  );
			// All components are created first and configured afterwards, because the grid column
			// components take their grid as Container and the grid must already exist.
			componVisao = new BrabevexAppObject(  );
			componDataBase = new BrabevexAppObject(  );
			componDataInicial = new BrabevexDate(  );
			componDataFinal = new BrabevexDate(  );
			componCliente = new BrabevexUserObject(  );
			componSomenteConciliados = new BrabevexBoolean(  );
			componDgTiposDocumentosBancariosBrabevexPKey = new BrabevexNumColumn( );
			componDgTiposDocumentosBancariosTipoDocumento = new BrabevexUserObjectColumn( );
			componDgTiposDocumentosBancarios = new BrabevexGrid(  );
			componInclusaoExclusaoContasCaixas = new BrabevexAppObject(  );
			componDgContasCaixasBrabevexPKey = new BrabevexNumColumn( );
			componDgContasCaixasContaCaixa = new BrabevexUserObjectColumn( );
			componDgContasCaixas = new BrabevexGrid(  );
		
			// BrabevexPKey component
			componBrabevexPKey.Name = "BrabevexPKey";
			// SourceName must match the field name the form component uses to read and write
			// values; renaming one without the other breaks the binding.
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// Attaching to the form component is what makes this value part of the report
			// parameters the form component collects.
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			// A hidden component is kept by the form component without any label or entry control.
			componBrabevexPKey.Visible = false;
			
			// Visao component
			componVisao.Name = "Visao";
			componVisao.SourceName = "Visao";
			componVisao.Container = componBrabevexFrm;
			// The label control lets the component show the field caption; the entry control is
			// the combo it reads and writes.
			componVisao.LabelControl = lblVisao;
			componVisao.EKControl = cpoVisao;
			// Validating and GotFocus are routed through the component so its own validation and
			// focus logic run, not only the WinForms control events.
			componVisao.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoVisao_Validating);
			componVisao.GotFocusHandler = new System.EventHandler(cpoVisao_GotFocus);			
			// Required plus Custom means the value comes from the combo filled by MontarComboVisao
			// rather than from a server provider.
			componVisao.Required = true;
			componVisao.Custom = true;
			
			// DataBase component
			componDataBase.Name = "DataBase";
			componDataBase.SourceName = "DataBase";
			componDataBase.Container = componBrabevexFrm;
			componDataBase.LabelControl = lblDataBase;
			componDataBase.EKControl = cpoDataBase;
			componDataBase.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoDataBase_Validating);
			componDataBase.GotFocusHandler = new System.EventHandler(cpoDataBase_GotFocus);			
			// Like Visao, DataBase is required and custom, and its items come from
			// MontarComboDataBase during Prepare.
			componDataBase.Required = true;
			componDataBase.Custom = true;
			
			// DataInicial component
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = lblDataInicial;
			componDataInicial.EKControl = cpoDataInicial;
			componDataInicial.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);			
			// Both ends of the date range are marked required, unlike the client field.
			componDataInicial.Required = true;
			// Declares the text box content as a date primitive so the component parses and checks
			// what is typed.
			componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// DataFinal component
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);			
			componDataFinal.Required = true;
			// Same date primitive as DataInicial, so both ends of the range are parsed alike.
			componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Cliente component
			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;
			componCliente.LabelControl = lblCliente;
			componCliente.EKControl = cpoCliente;
			componCliente.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new System.EventHandler(cpoCliente_GotFocus);			
			// The search button is handed to the component, which pairs it with the SearchProvider
			// set further down.
			componCliente.SearchControl = btnCliente;
			// Bordered label to the right of the client key; the component receives it as its PF
			// control, and the designer leaves its text empty.
			componCliente.PFControl = lblClientePF;
			// Optional, so leaving the client empty reports on the whole portfolio rather than
			// failing validation.
			componCliente.Required = false;
			// Index 0 and 1 describe the two parts the client key is entered in; the search
			// provider below opens the client selection form for the button.
			componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			// Server-side entity the typed client key is resolved against; the grid columns follow
			// the same pattern.
			componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// The last argument "Cliente" is the same string as btnCliente.Tag set in
			// InitializeComponent.
			componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

			// SomenteConciliados component
			componSomenteConciliados.Name = "SomenteConciliados";
			componSomenteConciliados.SourceName = "SomenteConciliados";
			componSomenteConciliados.Container = componBrabevexFrm;
			// No LabelControl is set because the check box shows its own caption text.
			componSomenteConciliados.EKControl = cpoSomenteConciliados;
			componSomenteConciliados.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoSomenteConciliados_Validating);
			componSomenteConciliados.GotFocusHandler = new System.EventHandler(cpoSomenteConciliados_GotFocus);			
			// Required with a default value handler, so the check box always carries a value even
			// if never touched; the default is "false".
			componSomenteConciliados.Required = true;
			// The default value comes from cpoSomenteConciliados_GetDValue, which returns the
			// string "false", not a bool.
			componSomenteConciliados.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSomenteConciliados_GetDValue);
			
			// BrabevexPKey component
			componDgTiposDocumentosBancariosBrabevexPKey.Name = "BrabevexPKey";
			componDgTiposDocumentosBancariosBrabevexPKey.SourceName = "BrabevexPKey";
			// Column components take the grid, not the form, as Container, so the grid holds them
			// when it mounts its columns.
			componDgTiposDocumentosBancariosBrabevexPKey.Container = componDgTiposDocumentosBancarios;
			// Label becomes the column caption; for this hidden key column it is only the field
			// name.
			componDgTiposDocumentosBancariosBrabevexPKey.Label = "BrabevexPKey";
			componDgTiposDocumentosBancariosBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
			// Hidden key column of the grid; DataLength 9 with PfLength 0 keeps it out of the
			// visible description.
			componDgTiposDocumentosBancariosBrabevexPKey.DataLength = 9;
			componDgTiposDocumentosBancariosBrabevexPKey.PfLength = 0;
			componDgTiposDocumentosBancariosBrabevexPKey.PfType = 0;
			componDgTiposDocumentosBancariosBrabevexPKey.Required = false;
			componDgTiposDocumentosBancariosBrabevexPKey.Visible = false;
			
			// TipoDocumento component
			componDgTiposDocumentosBancariosTipoDocumento.Name = "TipoDocumento";
			componDgTiposDocumentosBancariosTipoDocumento.SourceName = "TipoDocumento";
			componDgTiposDocumentosBancariosTipoDocumento.Container = componDgTiposDocumentosBancarios;
			// Column caption shown in the grid header.
			componDgTiposDocumentosBancariosTipoDocumento.Label = "Tipo de Documento";
			componDgTiposDocumentosBancariosTipoDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
			componDgTiposDocumentosBancariosTipoDocumento.DataLength = 9;
			// PfLength 25 is the width kept for the document type description shown next to the
			// code.
			componDgTiposDocumentosBancariosTipoDocumento.PfLength = 25;
			componDgTiposDocumentosBancariosTipoDocumento.PfType = 0;
			// Rows without a document type are allowed, in contrast with the cash account column
			// further down, which is required.
			componDgTiposDocumentosBancariosTipoDocumento.Required = false;
			// Client provider describing how a typed document type code is parsed before the
			// server provider checks it.
			componDgTiposDocumentosBancariosTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			// Server-side entity the document type code is resolved against.
			componDgTiposDocumentosBancariosTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
			
			// TiposDocumentosBancarios component
			componDgTiposDocumentosBancarios.Name = "TiposDocumentosBancarios";
			// Grids are bound through ObjectName, where field components use SourceName.
			componDgTiposDocumentosBancarios.ObjectName = "TiposDocumentosBancarios";
			componDgTiposDocumentosBancarios.Container = componBrabevexFrm;
			componDgTiposDocumentosBancarios.LabelControl = lblTiposDocumentosBancarios;
			// The grid draws into this ListView; each row is a ListViewItem returned by
			// dgTiposDocumentosBancarios_MountRow.
			componDgTiposDocumentosBancarios.GridControl = dgTiposDocumentosBancarios;
			// START_END grid type is shared with the cash accounts grid so both lists behave the
			// same way when filled and expanded.
			componDgTiposDocumentosBancarios.GridType = BrabevexGrid.GRID_TYPE.START_END;
			// Expanding the grid opens the document-type parameter form to pick which types to
			// list.
			componDgTiposDocumentosBancarios.ExpandProvider = new BrabevexProviderInfo( "", "ParTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ParTipoDocumentoBancario", "", "frm:2708", "Tipos de Documentos"); 
			// Each grid handler below wraps the Pre, main and Pos steps of the grid component;
			// they must run in that order.
			componDgTiposDocumentosBancarios.NewHandler = new System.EventHandler(dgTiposDocumentosBancarios_New_Click);
			componDgTiposDocumentosBancarios.ExpandHandler = new System.EventHandler(dgTiposDocumentosBancarios_Expand_Click);
			componDgTiposDocumentosBancarios.UndoHandler = new System.EventHandler(dgTiposDocumentosBancarios_Undo_Click);
			componDgTiposDocumentosBancarios.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgTiposDocumentosBancarios_MountColumns);
			componDgTiposDocumentosBancarios.FillHandler = new BrabevexGridFillHandler(dgTiposDocumentosBancarios_Fill);
			componDgTiposDocumentosBancarios.MountRowHandler = new BrabevexGridMountRowHandler(dgTiposDocumentosBancarios_MountRow);
			
			// InclusaoExclusaoContasCaixas component
			componInclusaoExclusaoContasCaixas.Name = "InclusaoExclusaoContasCaixas";
			componInclusaoExclusaoContasCaixas.SourceName = "InclusaoExclusaoContasCaixas";
			// Attached to the form component, not to the cash account grid, although its combo
			// sits on the cash accounts tab.
			componInclusaoExclusaoContasCaixas.Container = componBrabevexFrm;
			componInclusaoExclusaoContasCaixas.LabelControl = lblInclusaoExclusaoContasCaixas;
			// The entry control is a drop-down list combo; unlike Visao and DataBase it has no
			// Custom flag and no Montar method here, and its content is described by the client
			// and server providers below.
			componInclusaoExclusaoContasCaixas.EKControl = cpoInclusaoExclusaoContasCaixas;
			componInclusaoExclusaoContasCaixas.ValidatingHandler  =  new System.ComponentModel.CancelEventHandler(cpoInclusaoExclusaoContasCaixas_Validating);
			componInclusaoExclusaoContasCaixas.GotFocusHandler = new System.EventHandler(cpoInclusaoExclusaoContasCaixas_GotFocus);			
			// Optional, so the cash account grid can be left as a plain list with no include or
			// exclude choice.
			componInclusaoExclusaoContasCaixas.Required = false;
			// Fixed one-character string, the stored form of the include/exclude choice.
			componInclusaoExclusaoContasCaixas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// Server-side entity for the include/exclude choice, taken from a different provider
			// module than the other fields.
			componInclusaoExclusaoContasCaixas.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
	
			// BrabevexPKey component
			componDgContasCaixasBrabevexPKey.Name = "BrabevexPKey";
			componDgContasCaixasBrabevexPKey.SourceName = "BrabevexPKey";
			// Hidden key column of the cash account grid, configured like the document type key
			// column.
			componDgContasCaixasBrabevexPKey.Container = componDgContasCaixas;
			componDgContasCaixasBrabevexPKey.Label = "BrabevexPKey";
			componDgContasCaixasBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
			componDgContasCaixasBrabevexPKey.DataLength = 9;
			componDgContasCaixasBrabevexPKey.PfLength = 0;
			componDgContasCaixasBrabevexPKey.PfType = 0;
			componDgContasCaixasBrabevexPKey.Required = false;
			componDgContasCaixasBrabevexPKey.Visible = false;
			
			// ContaCaixa component
			componDgContasCaixasContaCaixa.Name = "ContaCaixa";
			componDgContasCaixasContaCaixa.SourceName = "ContaCaixa";
			componDgContasCaixasContaCaixa.Container = componDgContasCaixas;
			componDgContasCaixasContaCaixa.Label = "Conta/Caixa";
			componDgContasCaixasContaCaixa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
			componDgContasCaixasContaCaixa.DataLength = 9;
			// A wider description width than the document type column: 64 against 25.
			componDgContasCaixasContaCaixa.PfLength = 64;
			componDgContasCaixasContaCaixa.PfType = 0;
			// Unlike the document type column, a cash account row cannot be left without its
			// account.
			componDgContasCaixasContaCaixa.Required = true;
			// As with the client field, the account key is described in two parts, at index 0 and
			// index 1.
			componDgContasCaixasContaCaixa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgContasCaixasContaCaixa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgContasCaixasContaCaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
			
			// ContasCaixas component
			componDgContasCaixas.Name = "ContasCaixas";
			componDgContasCaixas.ObjectName = "ContasCaixas";
			// Attached to the form component, like the document type grid.
			componDgContasCaixas.Container = componBrabevexFrm;
			componDgContasCaixas.LabelControl = lblContasCaixas;
			componDgContasCaixas.GridControl = dgContasCaixas;
			componDgContasCaixas.GridType = BrabevexGrid.GRID_TYPE.START_END;
			// Expanding opens the cash account parameter form with the caption "Contas/Caixas".
			componDgContasCaixas.ExpandProvider = new BrabevexProviderInfo( "", "ParContaCaixa", "PelsaZa.SGE.Fronteira", "ParContaCaixa", "", "frm:3346", "Contas/Caixas"); 
			// These six handlers mirror those of the document type grid and call the same steps on
			// componDgContasCaixas.
			componDgContasCaixas.NewHandler = new System.EventHandler(dgContasCaixas_New_Click);
			componDgContasCaixas.ExpandHandler = new System.EventHandler(dgContasCaixas_Expand_Click);
			componDgContasCaixas.UndoHandler = new System.EventHandler(dgContasCaixas_Undo_Click);
			componDgContasCaixas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgContasCaixas_MountColumns);
			componDgContasCaixas.FillHandler = new BrabevexGridFillHandler(dgContasCaixas_Fill);
			componDgContasCaixas.MountRowHandler = new BrabevexGridMountRowHandler(dgContasCaixas_MountRow);
			
			// Link components to the form component
			componBrabevexFrm.Form=(IFrmBrabevexReport)this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			// Set operation mode
			componBrabevexFrm.SchType  = BrabevexSchForm.SCH_TYPE.SCH_TYPE_DEFAULT;
			// Set compon's notebook with form attribute 
			componBrabevexFrm.SetComplInfo("5614", FORM_VERSION, "BrabevexObject",  "PelsaZa.SGE.CarteiraClientes.Relatorios.RptRecebimentosCarteiraClientes", false );
			// Jump List
			componBrabevexFrm.WithNextList.Add ( cpoTabs );
			
			// Form links
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// Closing is routed through btnBrabevexClose_Click so the close steps of the form
			// component run.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
		
		/// <summary>
		/// Form activation preparation method
		/// </summary>
		/// <param name="activationInfo">Information about the form activation</param>
		/// <param name="container">Form to be used as dialog box owner</param>
		/// <param name="returnedInfo">Information to be returned to the client on form closing</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) 
		{
			// The combos are filled after the form component is prepared, so their defaults are
			// set on prepared components and are not cleared by Prepare.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Must run on every Prepare because the combo contents are not set by the designer.
			MontarComboVisao();
			// Fills the date base combo with its three keys and selects DATA_CONCILIACAO.
			MontarComboDataBase();
		}

		/// <summary>
		/// Form's refresh objects method
		/// </summary>
		public virtual void RefreshObjects() 
		{
			// Refresh is delegated entirely; the combos are rebuilt only in Prepare, not here.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Expose the form component
		/// </summary>
		public BrabevexReportForm FormCompon 
		{
			get 
			{
				// Returns null once Dispose has run, because Dispose clears the field.
				return(componBrabevexFrm);
			}
		}
		/// <summary>
		/// Expose the threadContext
		/// </summary>
		public new BrabevexThreadContext Thread 
		{
			get 
			{
				// Returns null if the base thread is not a BrabevexThreadContext.
				return(base.Thread as BrabevexThreadContext);
			}
		}
		/// <summary>
		/// Resource manager
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{
			get 
			{
				// Returns the same instance on every call, the one created by the field
				// initializer for this type's resources.
				return resources;
			}
		}
//	BLOCK USER DEFINED UI EVENT HANDLERS - BEGIN
        public void btnCliente_Click(object sender, EventArgs e) {

        }
//	BLOCK USER DEFINED UI EVENT HANDLERS - END

		// Generated event handlers

        /// <summary>
        /// BrabevexFillHandler
        /// </summary>
		public void brabevexObject_Fill (bool refreshing)
		{
			try
			{
				// Runs the fill steps in fixed order; a failure in any step skips the rest.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exception)
			{
				// Raises a generic error only when none is pending, so an error already raised by
				// the framework is shown unchanged.
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					// The raised error carries the exception message and the exception itself,
					// under the fixed source "BrabevexCl" and ErrorCode.Unexpected.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Errors are shown rather than rethrown, so a failing fill leaves the form open.
				Thread.Presentation.ShowException();
			}
		}
      
        /// <summary>
        /// dgTiposDocumentosBancarios
        /// </summary>
		public void dgTiposDocumentosBancarios_Fill (bool refreshing, ref Boolean hasModifiedRows)
		{
			try
			{
				// rowColor comes out of FillPre and goes into Fill, so FillPre must run first.
				System.Drawing.Color rowColor;
				// Call the grid fill-pre activity
				componDgTiposDocumentosBancarios.FillPre(refreshing, out rowColor);
				// Call the grid fill activity
				componDgTiposDocumentosBancarios.Fill (refreshing, rowColor, ref hasModifiedRows);		
				// Call the grid fill-pos activity
				componDgTiposDocumentosBancarios.FillPos(refreshing);
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

        /// <summary>
        /// dgTiposDocumentosBancarios_MountColumns
        /// </summary>
		public void dgTiposDocumentosBancarios_MountColumns(  ref Boolean hasAppCols )
		{
			try
			{
				// Call the grid mount columns pre activity
				componDgTiposDocumentosBancarios.MountColumnsPre();
				// Call the grid mount columns activity
				componDgTiposDocumentosBancarios.MountColumns(ref hasAppCols);
				// Call the grid mount columns pos activity
				componDgTiposDocumentosBancarios.MountColumnsPos();
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

        /// <summary>
        /// dgTiposDocumentosBancarios_MountRow
        /// </summary>
		public ListViewItem dgTiposDocumentosBancarios_MountRow(  System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified )
		{
			// Stays null if mounting fails, so the caller receives null for that row.
			ListViewItem item = null;
		    
			try
		    {
				// MountRowPre decides the event type and extra values that MountRow then uses, so
				// the two calls cannot be swapped.
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable sceValues;
				// Call the grid mount row pre activity
				componDgTiposDocumentosBancarios.MountRowPre(objRow, out eventType, out sceValues, ref modified);
				// Call the grid mount row activity
				item=componDgTiposDocumentosBancarios.MountRow (objRow, eventType, sceValues, rowIndex);
				// Call the grid mount row pos activity
				componDgTiposDocumentosBancarios.MountRowPos( item );

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			
			return item;	
		}

        /// <summary>
        /// BrabevexExpandHandler
        /// </summary>
		public  void dgTiposDocumentosBancarios_Expand_Click (Object sender, EventArgs e)
		{
			// The wait cursor is reset in finally so it is restored even when expansion fails.
			Cursor.Current = Cursors.WaitCursor;

			try
			{

				componDgTiposDocumentosBancarios.ExpandObjectPre();
				componDgTiposDocumentosBancarios.ExpandObject();
				componDgTiposDocumentosBancarios.ExpandObjectPos();

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally 
			{
				// Runs after success, after a caught error, and also if ShowException itself
				// throws, so the cursor is reset in each case.
				Cursor.Current=Cursors.Default;
			}
		}

        /// <summary>
        /// BrabevexNewHandler
        /// </summary>
		public  void dgTiposDocumentosBancarios_New_Click (Object sender, EventArgs e)
		{
			try
			{

				// New rows follow the same Pre, main, Pos order; this method reaches the grid
				// through NewHandler set in ConfigureComponentHandler.
				componDgTiposDocumentosBancarios.CreateNewObjectPre();
				componDgTiposDocumentosBancarios.CreateNewObject();
				componDgTiposDocumentosBancarios.CreateNewObjectPos();

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
 
        /// <summary>
        /// BrabevexUndoHandler
        /// </summary>
		public  void dgTiposDocumentosBancarios_Undo_Click (Object sender, EventArgs e)
		{
			try
			{
				// UndoObjectEvent returns a plain Int32, unlike the enum event type used when
				// mounting rows.
				Int32 eventType;
				
				// Call the grid undo pre activity
				componDgTiposDocumentosBancarios.UndoObjectEventPre();
				// The event type returned by the undo is passed to the Pos step so it knows which
				// undo happened.
				eventType=componDgTiposDocumentosBancarios.UndoObjectEvent();
				// Call the grid undo pos activity
				componDgTiposDocumentosBancarios.UndoObjectEventPos(eventType);
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
      
        /// <summary>
        /// dgContasCaixas_Fill
        /// </summary>
		public void dgContasCaixas_Fill (bool refreshing, ref Boolean hasModifiedRows)
		{
			// Same fill sequence as dgTiposDocumentosBancarios_Fill, run on the cash account grid.
			try
			{
				System.Drawing.Color rowColor;
				// Call the grid fill-pre activity
				componDgContasCaixas.FillPre(refreshing, out rowColor);
				// Call the grid fill activity
				componDgContasCaixas.Fill (refreshing, rowColor, ref hasModifiedRows);		
				// Call the grid fill-pos activity
				componDgContasCaixas.FillPos(refreshing);
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

        /// <summary>
        /// dgContasCaixas_MountColumns
        /// </summary>
		public void dgContasCaixas_MountColumns(  ref Boolean hasAppCols )
		{
			// Same column steps as the document type grid; hasAppCols passes through by reference.
			try
			{
				// Call the grid mount columns pre activity
				componDgContasCaixas.MountColumnsPre();
				// Call the grid mount columns activity
				componDgContasCaixas.MountColumns(ref hasAppCols);
				// Call the grid mount columns pos activity
				componDgContasCaixas.MountColumnsPos();
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

        /// <summary>
        /// dgContasCaixas_MountRow
        /// </summary>
		public ListViewItem dgContasCaixas_MountRow(  System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified )
		{
			// As in the document type grid, null is returned when mounting fails before MountRow
			// returns.
			ListViewItem item = null;
		    
			try
		    {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable sceValues;
				// Call the grid mount row pre activity
				componDgContasCaixas.MountRowPre(objRow, out eventType, out sceValues, ref modified);
				// Call the grid mount row activity
				item=componDgContasCaixas.MountRow (objRow, eventType, sceValues, rowIndex);
				// Call the grid mount row pos activity
				componDgContasCaixas.MountRowPos( item );

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			
			return item;	
		}

        /// <summary>
        /// BrabevexExpandHandler
        /// </summary>
		public  void dgContasCaixas_Expand_Click (Object sender, EventArgs e)
		{
			// The wait cursor is set before the try and reset in finally, as for the document type
			// grid.
			Cursor.Current = Cursors.WaitCursor;

			try
			{

				componDgContasCaixas.ExpandObjectPre();
				componDgContasCaixas.ExpandObject();
				componDgContasCaixas.ExpandObjectPos();

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current=Cursors.Default;
			}
		}

        /// <summary>
        /// BrabevexNewHandler
        /// </summary>
		public  void dgContasCaixas_New_Click (Object sender, EventArgs e)
		{
			try
			{

				// Adds a new cash account row through the grid component's three creation steps.
				componDgContasCaixas.CreateNewObjectPre();
				componDgContasCaixas.CreateNewObject();
				componDgContasCaixas.CreateNewObjectPos();

			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
 
        /// <summary>
        /// BrabevexUndoHandler
        /// </summary>
		public  void dgContasCaixas_Undo_Click (Object sender, EventArgs e)
		{
			try
			{
				Int32 eventType;
				
				// Call the grid undo pre activity
				componDgContasCaixas.UndoObjectEventPre();
				// The value returned by the undo goes straight to UndoObjectEventPos.
				eventType=componDgContasCaixas.UndoObjectEvent();
				// Call the grid undo pos activity
				componDgContasCaixas.UndoObjectEventPos(eventType);
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
      
        /// <summary>
        /// BrabevexCloseHandler
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
			// The try covers all three close steps; an error in any of them skips the ones after
			// it and is shown instead of reaching the caller of CloseHandler.
			try
			{

 				// ClosePre decides the dialog result and whether to mark the form dirty; Close
 				// needs both.
 				DialogResult dialogResult;
 				Boolean setDirtyFlag;
				// Call the form close pre activity
				componBrabevexFrm.ClosePre(out dialogResult, out setDirtyFlag);
		
				// Call the form close activity
				componBrabevexFrm.Close(dialogResult, setDirtyFlag);

				// Call the form close pos activity
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exception)
			{
				if((Thread as BrabevexThreadContext).Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
        }

		// BRABEVEX  Event handler methods

        /// <summary>
        /// cpoSomenteConciliados_GetDValue
        /// </summary>
		private object  cpoSomenteConciliados_GetDValue ()
		{
			
			String returnValue;

			// Returned as a string; the component converts it to the check box value, so the box
			// starts unchecked.
			returnValue = "false";
			
			// Returned as object through the GetDValueHandler delegate; nothing else in this class
			// reads this value.
			return  returnValue;
			
		}
    
        /// <summary>
        /// cpoVisao_Validating
        /// </summary>
		public  void cpoVisao_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// Any validation exception cancels the event, which keeps focus on the field until
				// the value is valid.
				componVisao.Validate(cpoVisao.Text);

			}
			catch
			{
				// A bare catch takes every exception and only cancels; unlike the grid handlers it
				// neither raises nor shows an error here.
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoVisao_GotFocus
        /// </summary>
		public  void cpoVisao_GotFocus (Object sender, EventArgs e)
		{
			// Forwards the control's focus event to the component with the original sender and
			// arguments.
			componVisao.GotFocus (sender, e);
		}
    
        /// <summary>
        /// cpoDataBase_Validating
        /// </summary>
		public  void cpoDataBase_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// Validates the displayed text of the drop-down list, the same way as Visao.
				componDataBase.Validate(cpoDataBase.Text);

			}
			catch
			{
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoDataBase_GotFocus
        /// </summary>
		public  void cpoDataBase_GotFocus (Object sender, EventArgs e)
		{
			componDataBase.GotFocus (sender, e);
		}
    
        /// <summary>
        /// cpoDataInicial_Validating
        /// </summary>
		public  void cpoDataInicial_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// The raw text box content, up to its MaxLength of 10 characters, is what the date
				// primitive is asked to check.
				componDataInicial.Validate(cpoDataInicial.Text);

			}
			catch
			{
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoDataInicial_GotFocus
        /// </summary>
		public  void cpoDataInicial_GotFocus (Object sender, EventArgs e)
		{
			componDataInicial.GotFocus (sender, e);
		}
    
        /// <summary>
        /// cpoDataFinal_Validating
        /// </summary>
		public  void cpoDataFinal_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// Same check as for DataInicial, run on the end date; nothing here compares the
				// two dates with each other.
				componDataFinal.Validate(cpoDataFinal.Text);

			}
			catch
			{
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoDataFinal_GotFocus
        /// </summary>
		public  void cpoDataFinal_GotFocus (Object sender, EventArgs e)
		{
			componDataFinal.GotFocus (sender, e);
		}
    
        /// <summary>
        /// cpoCliente_Validating
        /// </summary>
		public  void cpoCliente_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// The text box allows up to 17 characters, and its whole text is passed in one
				// piece although the component describes the key in two parts.
				componCliente.Validate(cpoCliente.Text);

			}
			catch
			{
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoCliente_GotFocus
        /// </summary>
		public  void cpoCliente_GotFocus (Object sender, EventArgs e)
		{
			componCliente.GotFocus (sender, e);
		}
    
        /// <summary>
        /// cpoSomenteConciliados_Validating
        /// </summary>
		public  void cpoSomenteConciliados_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// The check box is validated by its Checked state, not its text.
				componSomenteConciliados.Validate(cpoSomenteConciliados.Checked);

			}
			catch
			{
				// A failure keeps focus on the check box, exactly as for the text fields.
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoSomenteConciliados_GotFocus
        /// </summary>
		public  void cpoSomenteConciliados_GotFocus (Object sender, EventArgs e)
		{
			componSomenteConciliados.GotFocus (sender, e);
		}
    
        /// <summary>
        /// btnBrabevexHelp_Click
        /// </summary>
		public  void btnBrabevexHelp_Click (Object sender, EventArgs e)
		{
		}
    
        /// <summary>
        /// cpoInclusaoExclusaoContasCaixas_Validating
        /// </summary>
		public  void cpoInclusaoExclusaoContasCaixas_Validating (Object sender, CancelEventArgs e)
		{
			try
			{

				// Validates the include/exclude combo text against the providers set in
				// ConfigureComponentHandler.
				componInclusaoExclusaoContasCaixas.Validate(cpoInclusaoExclusaoContasCaixas.Text);

			}
			catch
			{
				e.Cancel =  true;
			}
		}
    
        /// <summary>
        /// cpoInclusaoExclusaoContasCaixas_GotFocus
        /// </summary>
		public  void cpoInclusaoExclusaoContasCaixas_GotFocus (Object sender, EventArgs e)
		{
			// Forwards focus to the include/exclude component like the other fields.
			componInclusaoExclusaoContasCaixas.GotFocus (sender, e);
		}
    
        /// <summary>
        /// btnBrabevexClearCtrls_LinkClicked
        /// </summary>
		public  void btnBrabevexClearCtrls_LinkClicked (Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            
		}
    
        /// <summary>
        /// btnBrabevexVisualize_LinkClicked
        /// </summary>
		public  void btnBrabevexVisualize_LinkClicked (Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            
		}
    
        /// <summary>
        /// btnBrabevexPrint_LinkClicked
        /// </summary>
		public  void btnBrabevexPrint_LinkClicked (Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            
		}
    
        /// <summary>
        /// btnBrabevexRptSave_LinkClicked
        /// </summary>
		public  void btnBrabevexRptSave_LinkClicked (Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            
		}

		// User defined handler methods

		private void MontarComboVisao()
		{

			// SortedDictionary orders the entries by key, and the combo is sorted as well, so
			// insertion order does not set display order.
			SortedDictionary<string, string> comboItems = new SortedDictionary<string, string>(); 
			
			// SortedDictionary.Add throws ArgumentException on a repeated key, so each view code
			// can be added only once.
			comboItems.Add ("CC", "Por Conta Caixa");
			// Enumeration gives "CC" first and "DR" second, whatever order the Add calls are in.
			comboItems.Add ("DR", "Desdobramento do Recebimento");			

			// "CC" is the default view; it must be one of the keys added above.
			Utilidades.MontarDropDownList(ref componVisao, comboItems, "CC");
		}

		/// <summary>
		/// The keys are the values passed on as the date to filter by; the texts are only for
		/// display.
		/// </summary>
		private void MontarComboDataBase()
		{
			
			// Built anew on every Prepare, so each activation starts from the same three entries.
			SortedDictionary<string, string> comboItems = new SortedDictionary<string, string>(); 
			
			// Keys enumerate as DATA_CONCILIACAO, DATA_CONTRATO_CONCILIACAO, DATA_RECEBIMENTO,
			// because "CONC" sorts before "CONT" and both before "RECE".
			comboItems.Add ("DATA_CONCILIACAO", "Data de Conciliação");		
			comboItems.Add ("DATA_CONTRATO_CONCILIACAO", "Data de Contrato/Conciliação");
			comboItems.Add ("DATA_RECEBIMENTO", "Data de Recebimento");		

			// "DATA_CONCILIACAO" is the default date base and must match one of the keys added
			// above.
			Utilidades.MontarDropDownList(ref componDataBase, comboItems, "DATA_CONCILIACAO");
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				// components is null if disposal happens before InitializeComponent assigned it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form's own cleanup runs whatever the value of disposing.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRecebimentosCarteiraClientes));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.lblDataBase = new System.Windows.Forms.Label();
			this.cpoDataBase = new System.Windows.Forms.ComboBox();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.cpoSomenteConciliados = new System.Windows.Forms.CheckBox();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabTiposDocumentos = new System.Windows.Forms.TabPage();
			this.lblTiposDocumentosBancarios = new System.Windows.Forms.LinkLabel();
			this.dgTiposDocumentosBancarios = new System.Windows.Forms.ListView();
			this.cpoTabContasCaixas = new System.Windows.Forms.TabPage();
			this.lblInclusaoExclusaoContasCaixas = new System.Windows.Forms.Label();
			this.cpoInclusaoExclusaoContasCaixas = new System.Windows.Forms.ComboBox();
			this.lblContasCaixas = new System.Windows.Forms.LinkLabel();
			this.dgContasCaixas = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 497);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// lblVisao
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.Text = "Visão";
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Location = new System.Drawing.Point(10, 10);
			this.lblVisao.Size = new System.Drawing.Size(79, 17);
			this.lblVisao.TabIndex = 2;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVisao.TabStop = false;
			// cpoVisao
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(96, 10);
			this.cpoVisao.Size = new System.Drawing.Size(220, 21);
			this.cpoVisao.TabIndex = 3;
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			this.brabevexTip.SetToolTip( this.cpoVisao, "Visão");
			this.cpoVisao.TabStop = true;
			// lblDataBase
			this.lblDataBase.Name = "lblDataBase";
			this.lblDataBase.Text = "Data Base";
			this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataBase.Location = new System.Drawing.Point(10, 36);
			this.lblDataBase.Size = new System.Drawing.Size(79, 17);
			this.lblDataBase.TabIndex = 4;
			this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataBase.TabStop = false;
			// cpoDataBase
			this.cpoDataBase.Name = "cpoDataBase";
			this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBase.Location = new System.Drawing.Point(96, 36);
			this.cpoDataBase.Size = new System.Drawing.Size(220, 21);
			this.cpoDataBase.TabIndex = 5;
			this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBase.DropDownWidth = 121;
			this.cpoDataBase.MaxDropDownItems = 10;
			this.cpoDataBase.Sorted = true;
			this.brabevexTip.SetToolTip( this.cpoDataBase, "Data Base");
			this.cpoDataBase.TabStop = true;
			// lblDataInicial
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 62);
			this.lblDataInicial.Size = new System.Drawing.Size(79, 17);
			this.lblDataInicial.TabIndex = 6;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// cpoDataInicial
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(96, 62);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 7;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// lblDataFinal
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 88);
			this.lblDataFinal.Size = new System.Drawing.Size(79, 17);
			this.lblDataFinal.TabIndex = 8;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// cpoDataFinal
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(96, 88);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 9;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// lblCliente
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCliente.Location = new System.Drawing.Point(10, 114);
			this.lblCliente.Size = new System.Drawing.Size(79, 17);
			this.lblCliente.TabIndex = 10;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;
			// cpoCliente
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(96, 114);
			this.cpoCliente.Size = new System.Drawing.Size(131, 21);
			this.cpoCliente.TabIndex = 11;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			// btnCliente
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.Location = new System.Drawing.Point(227, 114);
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";

			// lblClientePF
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClientePF.Location = new System.Drawing.Point(248, 114);
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 13;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;
			// cpoSomenteConciliados
			this.cpoSomenteConciliados.Name = "cpoSomenteConciliados";
			this.cpoSomenteConciliados.Text = "Somente Conciliados";
			this.cpoSomenteConciliados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSomenteConciliados.Text = "Somente Conciliados";
			this.cpoSomenteConciliados.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoSomenteConciliados.Location = new System.Drawing.Point(10, 145);
			this.cpoSomenteConciliados.Size = new System.Drawing.Size(151, 21);
			this.cpoSomenteConciliados.TabIndex = 14;
			this.cpoSomenteConciliados.Checked = false;
			this.cpoSomenteConciliados.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSomenteConciliados.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSomenteConciliados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip( this.cpoSomenteConciliados, "Somente Conciliados");
			this.cpoSomenteConciliados.TabStop = true;
			// cpoTabs
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 171);
			this.cpoTabs.Size = new System.Drawing.Size(773, 306);
			this.cpoTabs.TabIndex = 15;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// cpoTabTiposDocumentos
			this.cpoTabTiposDocumentos.Name = "cpoTabTiposDocumentos";
			this.cpoTabTiposDocumentos.Text = "Tipos de Documentos";
			this.cpoTabTiposDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabTiposDocumentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabTiposDocumentos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabTiposDocumentos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabTiposDocumentos.Size = new System.Drawing.Size(765, 277);
			this.cpoTabTiposDocumentos.TabIndex = 16;
			this.cpoTabTiposDocumentos.TabStop = true;
			this.cpoTabTiposDocumentos.Tag = "";
			// lblTiposDocumentosBancarios
			this.lblTiposDocumentosBancarios.Name = "lblTiposDocumentosBancarios";
			this.lblTiposDocumentosBancarios.Text = "Tipos de Documentos";
			this.lblTiposDocumentosBancarios.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTiposDocumentosBancarios.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTiposDocumentosBancarios.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTiposDocumentosBancarios.Location = new System.Drawing.Point(10, 10);
			this.lblTiposDocumentosBancarios.Size = new System.Drawing.Size(144, 17);
			this.lblTiposDocumentosBancarios.TabIndex = 17;
			this.lblTiposDocumentosBancarios.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblTiposDocumentosBancarios.UseMnemonic = true;
			this.lblTiposDocumentosBancarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			((System.Windows.Forms.Label)(this.lblTiposDocumentosBancarios)).TabStop = true;
			// dgTiposDocumentosBancarios
			this.dgTiposDocumentosBancarios.Name = "dgTiposDocumentosBancarios";
			this.dgTiposDocumentosBancarios.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgTiposDocumentosBancarios.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgTiposDocumentosBancarios.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgTiposDocumentosBancarios.Location = new System.Drawing.Point(10, 27);
			this.dgTiposDocumentosBancarios.Size = new System.Drawing.Size(745, 240);
			this.dgTiposDocumentosBancarios.TabIndex = 18;
			this.dgTiposDocumentosBancarios.TabStop = false;
			this.cpoTabTiposDocumentos.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblTiposDocumentosBancarios, this.dgTiposDocumentosBancarios});
			// cpoTabContasCaixas
			this.cpoTabContasCaixas.Name = "cpoTabContasCaixas";
			this.cpoTabContasCaixas.Text = "Contas/Caixas";
			this.cpoTabContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabContasCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabContasCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabContasCaixas.Location = new System.Drawing.Point(0, 0);
			this.cpoTabContasCaixas.Size = new System.Drawing.Size(765, 277);
			this.cpoTabContasCaixas.TabIndex = 20;
			this.cpoTabContasCaixas.TabStop = true;
			this.cpoTabContasCaixas.Tag = "";
			// lblInclusaoExclusaoContasCaixas
			this.lblInclusaoExclusaoContasCaixas.Name = "lblInclusaoExclusaoContasCaixas";
			this.lblInclusaoExclusaoContasCaixas.Text = "Incluir/Excluir";
			this.lblInclusaoExclusaoContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInclusaoExclusaoContasCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInclusaoExclusaoContasCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblInclusaoExclusaoContasCaixas.Location = new System.Drawing.Point(10, 10);
			this.lblInclusaoExclusaoContasCaixas.Size = new System.Drawing.Size(97, 17);
			this.lblInclusaoExclusaoContasCaixas.TabIndex = 21;
			this.lblInclusaoExclusaoContasCaixas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInclusaoExclusaoContasCaixas.TabStop = false;
			// cpoInclusaoExclusaoContasCaixas
			this.cpoInclusaoExclusaoContasCaixas.Name = "cpoInclusaoExclusaoContasCaixas";
			this.cpoInclusaoExclusaoContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInclusaoExclusaoContasCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoInclusaoExclusaoContasCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoInclusaoExclusaoContasCaixas.Location = new System.Drawing.Point(114, 10);
			this.cpoInclusaoExclusaoContasCaixas.Size = new System.Drawing.Size(76, 21);
			this.cpoInclusaoExclusaoContasCaixas.TabIndex = 22;
			this.cpoInclusaoExclusaoContasCaixas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoInclusaoExclusaoContasCaixas.DropDownWidth = 121;
			this.cpoInclusaoExclusaoContasCaixas.MaxDropDownItems = 10;
			this.cpoInclusaoExclusaoContasCaixas.Sorted = true;
			this.brabevexTip.SetToolTip( this.cpoInclusaoExclusaoContasCaixas, "Incluir/Excluir");
			this.cpoInclusaoExclusaoContasCaixas.TabStop = true;
			// lblContasCaixas
			this.lblContasCaixas.Name = "lblContasCaixas";
			this.lblContasCaixas.Text = "Contas/Caixas";
			this.lblContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContasCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContasCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContasCaixas.Location = new System.Drawing.Point(10, 36);
			this.lblContasCaixas.Size = new System.Drawing.Size(103, 17);
			this.lblContasCaixas.TabIndex = 23;
			this.lblContasCaixas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblContasCaixas.UseMnemonic = true;
			this.lblContasCaixas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			((System.Windows.Forms.Label)(this.lblContasCaixas)).TabStop = true;
			// dgContasCaixas
			this.dgContasCaixas.Name = "dgContasCaixas";
			this.dgContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgContasCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgContasCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgContasCaixas.Location = new System.Drawing.Point(10, 53);
			this.dgContasCaixas.Size = new System.Drawing.Size(745, 214);
			this.dgContasCaixas.TabIndex = 24;
			this.dgContasCaixas.TabStop = false;
			this.cpoTabContasCaixas.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblInclusaoExclusaoContasCaixas, this.cpoInclusaoExclusaoContasCaixas, this.lblContasCaixas, this.dgContasCaixas});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoTabTiposDocumentos, this.cpoTabContasCaixas});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblVisao, this.cpoVisao, this.lblDataBase, this.cpoDataBase, this.lblDataInicial, this.cpoDataInicial, this.lblDataFinal, this.cpoDataFinal, this.lblCliente, this.cpoCliente, this.btnCliente, this.lblClientePF, this.cpoSomenteConciliados, this.cpoTabs});
			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 628);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 26;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip( this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			((System.Windows.Forms.Label)(this.btnBrabevexClearCtrls)).TabStop = false;
			// btnBrabevexVisualize
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 628);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 27;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip( this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			((System.Windows.Forms.Label)(this.btnBrabevexVisualize)).TabStop = true;
			// btnBrabevexPrint
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 628);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 28;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip( this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			((System.Windows.Forms.Label)(this.btnBrabevexPrint)).TabStop = true;
			// btnBrabevexRptSave
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 628);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 29;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip( this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			((System.Windows.Forms.Label)(this.btnBrabevexRptSave)).TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexVisualize, this.btnBrabevexPrint, this.btnBrabevexRptSave});
			// RptRecebimentosCarteiraClientes
			this.Name = "RptRecebimentosCarteiraClientes";
			this.Text = "Recebimentos da Carteira de Clientes";
			this.lblBrabevexFormLabel.Text = "Recebimentos da Carteira de Clientes";
			this.brabevexTip.SetToolTip( this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Explicit IFrmBrabevex members forward to the base form so the framework reaches the shared
		/// form controls through the interface.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get 
			{ 
				// Reads the value held by the base form; this class never sets it.
				return base.BrabevexFormName;
			}
		} 
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get 
			{ 
				return base.BrabevexFormLabelCtrl;
			}
		} 
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get 
			{ 
				return base.BrabevexActionsCtrl;
			}
		}
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl 
		{
			get 
			{ 
				return base.BrabevexDescLineCtrl;
			}
		}		
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get 
			{ 
				return base.BrabevexStateCtrl;
			}
		} 
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			// Getter and setter pass straight through, so a value set through the interface is the
			// one the base form holds.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		} 
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			// Same pass-through for the cancel control.
			get	{ return base.BrabevexCancelCtrl; }
			set	{ base.BrabevexCancelCtrl = value;	}
		} 
		
		/// <summary>
		/// Explicit IFrmBrabevexNet members forward to the WinForms form so the framework can drive
		/// the window without depending on the concrete form type.
		/// </summary>
		void IFrmBrabevexNet.Hide ()
		{
			// Inside the explicit implementation, this.Hide() resolves to the public Control.Hide,
			// because explicit members are reachable only through the interface, so the call does
			// not recurse.
			this.Hide();
		}
		
		void IFrmBrabevexNet.Show ()
		{
			// Same resolution as Hide: the form's own Show runs.
			this.Show();
		}
		
		DialogResult IFrmBrabevexNet.ShowDialog ()
		{
			// Form.ShowDialog shows the window modally and returns the dialog result once it
			// closes.
			return this.ShowDialog();
		}
		
		void IFrmBrabevexNet.Close ()
		{
			// Calls Form.Close directly, without the ClosePre, Close and ClosePos steps that
			// btnBrabevexClose_Click runs on the form component.
			this.Close();
		}
		
		void IFrmBrabevexNet.SuspendLayout ()
		{
			// WinForms counts nested suspends, so each call here needs a matching ResumeLayout.
			this.SuspendLayout();
		}
		
		void IFrmBrabevexNet.ResumeLayout (Boolean performLayout)
		{
			// performLayout is passed through; false defers layout until the next layout pass.
			this.ResumeLayout(performLayout);
		}

		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			// Setting Location through the interface moves the window at once.
			set { this.Location = value; }
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			// Setting MdiParent through the interface makes the window a child of the given MDI
			// form.
			get	{ return this.MdiParent; }
			set	{ this.MdiParent = value; }
		}

		DialogResult IFrmBrabevexNet.DialogResult
		{
			// Setting DialogResult on a form shown with ShowDialog closes it with that result.
			get	{ return this.DialogResult; }
			set	{ this.DialogResult = value; }
		}

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl 
		{
			get 
			{
				// The tool panels, footer parts and close and help buttons are read from the base
				// form; none of them has a setter here.
				return base.BrabevexTools1Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl 
		{
			get 
			{
				return base.BrabevexTools2Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl 
		{
			get 
			{
				return base.BrabevexTools3Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexFooterCtrl	 
		{
			get 
			{
				return base.BrabevexFooterCtrl;
			}
		}
		
		Button IFrmBrabevexNet.BrabevexCloseCtrl	 
		{
			get 
			{
				return base.BrabevexCloseCtrl;
			}
		}
		
		Button IFrmBrabevexNet.BrabevexHelpCtrl	
		{
			get 
			{
				return base.BrabevexHelpCtrl;
			}
		}
		
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl  
		{
			get 
			{
				return base.BrabevexTipCtrl;
			}
		}
		
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl	 
		{
			get 
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl	 
		{
			get 
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		
		Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get 
            {
            	// Returns whatever collection the base form exposes as FormControls.
            	return base.FormControls;
            }
        }

        /// <summary>
        /// Setting the size through the interface overrides the presentation size set in the
        /// constructor.
        /// </summary>
        System.Drawing.Size IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }
	}
}
