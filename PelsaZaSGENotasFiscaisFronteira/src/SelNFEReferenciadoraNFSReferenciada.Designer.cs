using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using Brabevex.Primitive;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using Brabevex.Event;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public class SelNFEReferenciadoraNFSReferenciada : Brabevex.Client.Presentation.Forms.FrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region attributes
		
		private string FORM_VERSION                              = "1c4e1bef-d6dd-4f54-983c-c9e6bf402759";
		
		private System.Resources.ResourceManager resources      = new System.Resources.ResourceManager( typeof( SelNFEReferenciadoraNFSReferenciada ) );	
		

		#region visibles
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEReferenciadora;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSReferenciada;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsNFEReferenciadora;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsNFSReferenciada;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoId;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNFEReferenciadora;
		private System.Windows.Forms.TextBox cpoNFEReferenciadora;
		private System.Windows.Forms.Button btnNFEReferenciadora;
		private System.Windows.Forms.Label lblNFEReferenciadoraPF;
		private System.Windows.Forms.Label lblNFSReferenciada;
		private System.Windows.Forms.TextBox cpoNFSReferenciada;
		private System.Windows.Forms.Button btnNFSReferenciada;
		private System.Windows.Forms.Label lblNFSReferenciadaPF;
		private System.Windows.Forms.Label lblAutoId;
		private System.Windows.Forms.TextBox cpoAutoId;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;
		#endregion
			

		#region generic
		/// <summary>
		///Necessary designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;
		
		#endregion

		#endregion
		
		#region constructors / destructor
		/// <summary>
		///Default constructor
		///</summary>
		public SelNFEReferenciadoraNFSReferenciada( Brabevex.Client.Context.BrabevexThreadContext thread )
			                               :base( (object)thread )
		{
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm( Thread );
			
			this.InitializeComponent();
			// New Size
			this.Size = new System.Drawing.Size( thread.Presentation.FormWidth, thread.Presentation.FormHeight );
			thread.Presentation.SetSkin( this );

			ConfigureComponentHandler();
		}
		
		/// <summary>
		///Defalt destructor
		///</summary>			
		public override void Dispose() 
		{
			if( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			this.Dispose(true);
		} 
			
		#endregion

		#region automatic code
		/// <summary>
		///Method from where components are accessed
		///</summary>
		private void ConfigureComponentHandler()
		{
			//
			//ConfigureComponentHandler
			//
			// BrabevexNFEReferenciadora
			// 
			componNFEReferenciadora = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEReferenciadora.Name = "NFEReferenciadora";
			componNFEReferenciadora.SourceName = "NFEReferenciadora";
			componNFEReferenciadora.Container = componBrabevexFrm;
			componNFEReferenciadora.LabelControl = lblNFEReferenciadora;
			componNFEReferenciadora.EKControl = cpoNFEReferenciadora;
			componNFEReferenciadora.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoNFEReferenciadora_Validating );
			componNFEReferenciadora.GotFocusHandler = new System.EventHandler( this.cpoNFEReferenciadora_GotFocus );
			componNFEReferenciadora.SearchControl = btnNFEReferenciadora;
			componNFEReferenciadora.PFControl = lblNFEReferenciadoraPF;
			componNFEReferenciadora.Required = false; 
			componNFEReferenciadora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componNFEReferenciadora.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componNFEReferenciadora.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "" );
			componNFEReferenciadora.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "" );
			componNFEReferenciadora.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "" );
			componNFEReferenciadora.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "" );
			componNFEReferenciadora.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			componNFEReferenciadora.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "" );
			componNFEReferenciadora.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal de Entrada Referenciadora" );
			// 
			// BrabevexNFSReferenciada
			// 
			componNFSReferenciada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFSReferenciada.Name = "NFSReferenciada";
			componNFSReferenciada.SourceName = "NFSReferenciada";
			componNFSReferenciada.Container = componBrabevexFrm;
			componNFSReferenciada.LabelControl = lblNFSReferenciada;
			componNFSReferenciada.EKControl = cpoNFSReferenciada;
			componNFSReferenciada.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoNFSReferenciada_Validating );
			componNFSReferenciada.GotFocusHandler = new System.EventHandler( this.cpoNFSReferenciada_GotFocus );
			componNFSReferenciada.SearchControl = btnNFSReferenciada;
			componNFSReferenciada.PFControl = lblNFSReferenciadaPF;
			componNFSReferenciada.Required = false; 
			componNFSReferenciada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componNFSReferenciada.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "" );
			componNFSReferenciada.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componNFSReferenciada.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "" );
			componNFSReferenciada.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "" );
			componNFSReferenciada.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			componNFSReferenciada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "" );
			componNFSReferenciada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída Referenciada" );
			// 
			// BrabevexAutoId
			// 
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.LabelControl = lblAutoId;
			componAutoId.EKControl = cpoAutoId;
			componAutoId.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoAutoId_Validating );
			componAutoId.GotFocusHandler = new System.EventHandler( this.cpoAutoId_GotFocus );
			componAutoId.Required = false; 
			componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "" );
			//
			//ConfigureComponentHandler
			//
			componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// 
			// BrabevexDgBrabevexObjsNFEReferenciadora
			// 
			componDgBrabevexObjsNFEReferenciadora = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEReferenciadora.Name = "NFEReferenciadora";
			componDgBrabevexObjsNFEReferenciadora.SourceName = "NFEReferenciadora";
			componDgBrabevexObjsNFEReferenciadora.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEReferenciadora.Label = "Nota Fiscal de Entrada Referenciadora";
			componDgBrabevexObjsNFEReferenciadora.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsNFEReferenciadora.DataLength = 9;
			componDgBrabevexObjsNFEReferenciadora.PfLength = 255;
			componDgBrabevexObjsNFEReferenciadora.PfType = 0;
			componDgBrabevexObjsNFEReferenciadora.Required = false; 
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "" );
			componDgBrabevexObjsNFEReferenciadora.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			componDgBrabevexObjsNFEReferenciadora.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "" );
			// 
			// BrabevexDgBrabevexObjsNFSReferenciada
			// 
			componDgBrabevexObjsNFSReferenciada = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgBrabevexObjsNFSReferenciada.Name = "NFSReferenciada";
			componDgBrabevexObjsNFSReferenciada.SourceName = "NFSReferenciada";
			componDgBrabevexObjsNFSReferenciada.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFSReferenciada.Label = "Nota Fiscal de Saída Referenciada";
			componDgBrabevexObjsNFSReferenciada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsNFSReferenciada.DataLength = 9;
			componDgBrabevexObjsNFSReferenciada.PfLength = 33;
			componDgBrabevexObjsNFSReferenciada.PfType = 0;
			componDgBrabevexObjsNFSReferenciada.Required = false; 
			componDgBrabevexObjsNFSReferenciada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgBrabevexObjsNFSReferenciada.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "" );
			componDgBrabevexObjsNFSReferenciada.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgBrabevexObjsNFSReferenciada.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "" );
			componDgBrabevexObjsNFSReferenciada.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "" );
			componDgBrabevexObjsNFSReferenciada.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			componDgBrabevexObjsNFSReferenciada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "" );
			// 
			// BrabevexDgBrabevexObjsAutoId
			// 
			componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "Identificador Automático";
			componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 24;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false; 
			componDgBrabevexObjsAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "" );
			// 
			// BrabevexDgBrabevexObjs
			//
			componDgBrabevexObjs.Name = "NFEReferenciadoraNFSReferenciada";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.FLAT;
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmNFEReferenciadoraNFSReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFEReferenciadoraNFSReferenciada", "", "frm:4149", " " );
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef( "AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.ESTIMATED, null );
			// 
			// BrabevexGrid handlers
			// 
			componDgBrabevexObjs.NewHandler = new System.EventHandler( this.dgBrabevexObjs_New_Click );
			componDgBrabevexObjs.EditHandler = new System.EventHandler( this.dgBrabevexObjs_Edit_Click );
			componDgBrabevexObjs.DeleteHandler = new System.EventHandler( this.dgBrabevexObjs_Delete_Click );
			componDgBrabevexObjs.ExpandHandler = new System.EventHandler( this.dgBrabevexObjs_Expand_Click );
			componDgBrabevexObjs.SelectHandler = new System.EventHandler( this.dgBrabevexObjs_Select_Click );
			            
			componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler( this.dgBrabevexObjs_MountColumns );
			componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler( this.dgBrabevexObjs_Fill );
			componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler( this.dgBrabevexObjs_MountRow );
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;
			componBrabevexFrm.SetComplInfo( "4150", FORM_VERSION, "NFEReferenciadoraNFSReferenciada", "PelsaZa.SGE.Entidade.NFEReferenciadoraNFSReferenciada", false );
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler( this.brabevexObject_Fill );
			componBrabevexFrm.CloseHandler = new System.EventHandler( this.btnBrabevexClose_Click );
		}
		
		#endregion
		#region getts / setts
		/// <summary>
		/// public function accessible class attributes 
		/// (BRABEVEX support)
		/// </summary>
		public virtual void Prepare( Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo )
		{
			componBrabevexFrm.Prepare( activationInfo, container, returnedInfo  );
		}
		
		/// <summary>
		/// Brabevex call for refreshing whole all screens
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Get a link for the remote architeture.
		/// </summary>
		/// <returns></returns>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
		/// <summary>
		/// Get the thread environment.
		/// </summary>
		/// <returns></returns>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{				
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		/// <summary>
		/// Get system resources.
		/// </summary>
		/// <returns></returns>
		public ResourceManager Resources			
		{
			get
			{
				return resources;
			}
		}
		#endregion			
			
		#region event handlers

		#region "btnNFEReferenciadora_Click" Handler
		/// <summary>
		/// Handler for the "NFEReferenciadora" Click.
		/// COMPONENT: BrabevexNFEReferenciadora
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnNFEReferenciadora_Click( Object sender, System.EventArgs e )
		{		
		}
		#endregion
		#region "btnNFSReferenciada_Click" Handler
		/// <summary>
		/// Handler for the "NFSReferenciada" Click.
		/// COMPONENT: BrabevexNFSReferenciada
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnNFSReferenciada_Click( Object sender, System.EventArgs e )
		{		
		}
		#endregion
		#region "btnBrabevexClearCtrls_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexClearCtrls" Click.
		/// (BRABEVEX SEARCH SUPPORT)
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnBrabevexClearCtrls_Click( Object sender, System.EventArgs e )
		{		
		}
		#endregion
		#region "btnBrabevexClose_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexClose" Click.
		/// (BRABEVEX SEARCH SUPPORT)
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnBrabevexClose_Click( Object sender, System.EventArgs e )
		{
			try
			{
				// validate data from fields and objects
				DialogResult dlgResult;
				bool hasData;
				componBrabevexFrm.ClosePre( out dlgResult, out hasData );
					
				// Handler			
				componBrabevexFrm.Close( dlgResult, hasData );
				
				// ...complementary handler
				componBrabevexFrm.ClosePos();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "btnBrabevexHelp_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexHelp" Click.
		/// (BRABEVEX SEARCH SUPPORT)
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnBrabevexHelp_Click( Object sender, System.EventArgs e )
		{		
		}
		#endregion
		#region "btnBrabevexRecover_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexRecover" Click.
		/// (BRABEVEX SEARCH SUPPORT)
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void btnBrabevexRecover_Click( Object sender, System.EventArgs e )
		{		
		}
		#endregion
		#region "cpoAutoId_GotFocus" Handler
		/// <summary>
		/// Handler for the "AutoId" GotFocus.
		/// COMPONENT: BrabevexAutoId
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoAutoId_GotFocus( Object sender, System.EventArgs e )
		{
			componAutoId.GotFocus( sender, e );
		}
		#endregion
		#region "cpoAutoId_Validating" Handler
		/// <summary>
		/// Handler for the "AutoId" Validating.
		/// COMPONENT: BrabevexAutoId
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoAutoId_Validating( Object sender, System.ComponentModel.CancelEventArgs e )
		{		
			// Validate Component data (mandatory, dataType, and others)
			try
			{
				componAutoId.Validate( cpoAutoId.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion	
		#region "cpoNFEReferenciadora_GotFocus" Handler
		/// <summary>
		/// Handler for the "NFEReferenciadora" GotFocus.
		/// COMPONENT: BrabevexNFEReferenciadora
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoNFEReferenciadora_GotFocus( Object sender, System.EventArgs e )
		{
			componNFEReferenciadora.GotFocus( sender, e );
		}
		#endregion
		#region "cpoNFEReferenciadora_Validating" Handler
		/// <summary>
		/// Handler for the "NFEReferenciadora" Validating.
		/// COMPONENT: BrabevexNFEReferenciadora
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoNFEReferenciadora_Validating( Object sender, System.ComponentModel.CancelEventArgs e )
		{		
			// Validate Component data (mandatory, dataType, and others)
			try
			{
				componNFEReferenciadora.Validate( cpoNFEReferenciadora.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion	
		#region "cpoNFSReferenciada_GotFocus" Handler
		/// <summary>
		/// Handler for the "NFSReferenciada" GotFocus.
		/// COMPONENT: BrabevexNFSReferenciada
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoNFSReferenciada_GotFocus( Object sender, System.EventArgs e )
		{
			componNFSReferenciada.GotFocus( sender, e );
		}
		#endregion
		#region "cpoNFSReferenciada_Validating" Handler
		/// <summary>
		/// Handler for the "NFSReferenciada" Validating.
		/// COMPONENT: BrabevexNFSReferenciada
		/// </summary>
		/// <param name='sender'>The object that raised the event.</param>
		/// <param name='e'>The parameters of the raised event.</param>
		public void cpoNFSReferenciada_Validating( Object sender, System.ComponentModel.CancelEventArgs e )
		{		
			// Validate Component data (mandatory, dataType, and others)
			try
			{
				componNFSReferenciada.Validate( cpoNFSReferenciada.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion	
		#region "dgBrabevexObjs_Fill" delegate Handler
		/// <summary>
		/// Method to Fill the rows of the component dgBrabevexObjs.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		public void dgBrabevexObjs_Fill( bool refreshing, ref bool hasModifiedRows )
		{
			try
			{
				// setting the color
				System.Drawing.Color rowColor;
				componDgBrabevexObjs.FillPre( refreshing, out rowColor );
				
				// Handler
				componDgBrabevexObjs.Fill( refreshing, rowColor, ref hasModifiedRows );
				
				// ...complementary Handler
				componDgBrabevexObjs.FillPos( refreshing );
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "dgBrabevexObjs_MountColumns" Handler
		/// <summary>
		/// Method to Mount Columns in the component dgBrabevexObjs.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		public void dgBrabevexObjs_MountColumns( ref bool hasAppCols )
		{
			try
			{
				// pre-settings
				componDgBrabevexObjs.MountColumnsPre();
				
				// Handler
				componDgBrabevexObjs.MountColumns( ref hasAppCols );
				
				// ...complementary Handler
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "dgBrabevexObjs_MountRow" delegate Handler
		/// <summary>
		/// Method to Mount Rows in the component dgBrabevexObjs.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="objRow">The data row.</param>
		/// <param name="rowIndex">Index of the row.</param>
		/// <returns></returns>
		public ListViewItem dgBrabevexObjs_MountRow( DataRow objRow, int rowIndex, ref bool modified )
		{
			ListViewItem result = null;			
			try
			{
				// pre-settings
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE status;
				Brabevex.Collections.BrabevexHashTable dataRowSourceSystems;				
				componDgBrabevexObjs.MountRowPre( objRow, out status, out dataRowSourceSystems, ref modified );


				// Handler
				result = componDgBrabevexObjs.MountRow( objRow, status, dataRowSourceSystems, rowIndex );
				
				// ...complementary Handler
				componDgBrabevexObjs.MountRowPos( result );

			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
			return result;
		}
		#endregion	

		#region "dgBrabevexObjs_Delete_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexObjsDelete" Click.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The parameters of the raised event.</param>
		public void dgBrabevexObjs_Delete_Click( object sender, System.EventArgs e )
		{
			try
			{
				// pre-settings
				componDgBrabevexObjs.DeleteObjectPre();
					
				// Handler
				int selectedRow = componDgBrabevexObjs.DeleteObject();
					
				// ...complementary Handler
				componDgBrabevexObjs.DeleteObjectPos( selectedRow );
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "dgBrabevexObjs_Edit_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexObjsEdit" Click.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The parameters of the raised event.</param>
		public void dgBrabevexObjs_Edit_Click( object sender, System.EventArgs e )
		{
			try
			{
				// pre-settings
				componDgBrabevexObjs.EditObjectPre();
					
                // test if its result expantion....
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
                {
					componDgBrabevexObjs.ReturnResult( TELOSOBJECT_EVENT_TYPE.EDIT );
                }
                else
				{
					// Handler
					componDgBrabevexObjs.EditObject();
				}
					
				// ...complementary Handler
				componDgBrabevexObjs.EditObjectPos();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "dgBrabevexObjs_Expand_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexObjsExpand" Click.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The parameters of the raised event.</param>
		public void dgBrabevexObjs_Expand_Click( object sender, System.EventArgs e )
		{
			Cursor.Current = Cursors.WaitCursor;
			
			try
			{
				// pre-settings
				componDgBrabevexObjs.ExpandObjectPre();
					
                // test if its result expantion....
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
                {
					componDgBrabevexObjs.ReturnResult();
                }
                else
				{
					// Handler
					componDgBrabevexObjs.ExpandObject();
				}
					
				// ...complementary Handler
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion				
		#region "dgBrabevexObjs_New_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexObjsNew" Click.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The parameters of the raised event.</param>
		public void dgBrabevexObjs_New_Click( object sender, System.EventArgs e )
		{
			try
			{
				// pre-settings
				componDgBrabevexObjs.CreateNewObjectPre();
					
                // test if its result expantion....
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
                {
					componDgBrabevexObjs.ReturnResult( TELOSOBJECT_EVENT_TYPE.NEW );
                }
                else
				{
					// Handler
					componDgBrabevexObjs.CreateNewObject();
				}
					
				// ...complementary Handler
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "dgBrabevexObjs_Select_Click" Handler
		/// <summary>
		/// Handler for the "BrabevexObjsSelect" Click.
		/// (BRABEVEX GRID SUPPORT)
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The parameters of the raised event.</param>
		public void dgBrabevexObjs_Select_Click( object sender, System.EventArgs e )
		{
			try
			{
				componDgBrabevexObjs.ReturnResult();
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "brabevexObject_Fill" delegate Handler
		/// <summary>
		/// Fill data in all components.
		/// (BRABEVEX FORM SUPPORT)
		/// </summary>		
		public void brabevexObject_Fill( bool refreshing )
		{
			try
			{
				// Pre-settings
				componBrabevexFrm.FillObjectPre( refreshing );
				
				// Fill citizen objects
				componBrabevexFrm.FillObject( refreshing );
				
				// ...complementary handler
				componBrabevexFrm.FillObjectPos( refreshing );
			}
			catch( Exception ex )
			{
				if( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message, ex );
				}
				//show user the exception message
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion
		
		#region "Dispose"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be discarded; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion 
				
		#region "Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		/// COMPONENT: BrabevexForm
		/// class: SelNFEReferenciadoraNFSReferenciada, extends: FrmBrabevexSearch
		private void InitializeComponent() 
		{
			// 
			// Po Modifier:
			// 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof( SelNFEReferenciadoraNFSReferenciada) );

			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNFEReferenciadora = new System.Windows.Forms.Label();
			this.cpoNFEReferenciadora = new System.Windows.Forms.TextBox();
			this.btnNFEReferenciadora = new System.Windows.Forms.Button();
			this.lblNFEReferenciadoraPF = new System.Windows.Forms.Label();
			this.lblNFSReferenciada = new System.Windows.Forms.Label();
			this.cpoNFSReferenciada = new System.Windows.Forms.TextBox();
			this.btnNFSReferenciada = new System.Windows.Forms.Button();
			this.lblNFSReferenciadaPF = new System.Windows.Forms.Label();
			this.lblAutoId = new System.Windows.Forms.Label();
			this.cpoAutoId = new System.Windows.Forms.TextBox();

			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			// 
			// Po Properties:
			// 
						
			this.SuspendLayout();		
			// 
			// cpoBrabevexRoot
			//			
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb( 255, 245, 245, 245 );
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb( 255, 70, 130, 180 );
			this.cpoBrabevexRoot.Location = new System.Drawing.Point( 10, 130 );
			this.cpoBrabevexRoot.Size = new System.Drawing.Size( 793, 103 );
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false; 
			// 
			// lblNFEReferenciadora
			//			
			this.lblNFEReferenciadora.Name = "lblNFEReferenciadora";
			this.lblNFEReferenciadora.Text = "Nota Fiscal de Entrada Referenciadora";
			this.lblNFEReferenciadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFEReferenciadora.BackColor = System.Drawing.Color.FromArgb( 0, 255, 255, 255 );
			this.lblNFEReferenciadora.ForeColor = System.Drawing.Color.FromArgb( 255, 70, 130, 180 );
			this.lblNFEReferenciadora.Location = new System.Drawing.Point( 10, 10 );
			this.lblNFEReferenciadora.Size = new System.Drawing.Size( 217, 17 );
			this.lblNFEReferenciadora.TabIndex = 2;
			this.lblNFEReferenciadora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFEReferenciadora.TabStop = false; 
			// 
			// cpoNFEReferenciadora
			//			
			this.cpoNFEReferenciadora.Name = "cpoNFEReferenciadora";
			this.cpoNFEReferenciadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNFEReferenciadora.BackColor = System.Drawing.Color.FromArgb( 255, 255, 255, 255 );
			this.cpoNFEReferenciadora.ForeColor = System.Drawing.Color.FromArgb( 255, 0, 0, 0 );
			this.cpoNFEReferenciadora.Location = new System.Drawing.Point( 234, 10 );
			this.cpoNFEReferenciadora.Size = new System.Drawing.Size( 289, 21 );
			this.cpoNFEReferenciadora.TabIndex = 3;
			this.cpoNFEReferenciadora.MaxLength = 71;
			this.cpoNFEReferenciadora.Multiline = false;
			this.cpoNFEReferenciadora.WordWrap = false; 
			this.cpoNFEReferenciadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
			this.brabevexTip.SetToolTip( this.cpoNFEReferenciadora, "Nota fiscal de entrada referenciadora." );
			this.cpoNFEReferenciadora.TabStop = true; 
			// 
			// btnNFEReferenciadora
			//						
			this.btnNFEReferenciadora.Name = "btnNFEReferenciadora";			
			this.btnNFEReferenciadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNFEReferenciadora.BackColor = System.Drawing.Color.FromArgb( 0, 0, 0, 0 );
			this.btnNFEReferenciadora.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0, 0 );
			this.btnNFEReferenciadora.Location = new System.Drawing.Point( 523, 10 );
			this.btnNFEReferenciadora.Size = new System.Drawing.Size( 21, 21 );
			this.btnNFEReferenciadora.TabIndex = 4;
			this.btnNFEReferenciadora.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFEReferenciadora.ImageList = Thread.Presentation.ImageList;
			this.btnNFEReferenciadora.ImageIndex = 12;
			this.btnNFEReferenciadora.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFEReferenciadora.BackColor = System.Drawing.Color.Transparent;
			this.btnNFEReferenciadora.TabStop = false;
			this.btnNFEReferenciadora.Tag = "NFEReferenciadora"; 
			// 
			// lblNFEReferenciadoraPF
			//			
			this.lblNFEReferenciadoraPF.Name = "lblNFEReferenciadoraPF";
			this.lblNFEReferenciadoraPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFEReferenciadoraPF.BackColor = System.Drawing.Color.FromArgb( 0, 255, 255, 255 );
			this.lblNFEReferenciadoraPF.ForeColor = System.Drawing.Color.FromArgb( 255, 128, 128, 128 );
			this.lblNFEReferenciadoraPF.Location = new System.Drawing.Point( 544, 10 );
			this.lblNFEReferenciadoraPF.Size = new System.Drawing.Size( 239, 21 );
			this.lblNFEReferenciadoraPF.TabIndex = 5;
			this.lblNFEReferenciadoraPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFEReferenciadoraPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNFEReferenciadoraPF.TabStop = false; 
			// 
			// lblNFSReferenciada
			//			
			this.lblNFSReferenciada.Name = "lblNFSReferenciada";
			this.lblNFSReferenciada.Text = "Nota Fiscal de Saída Referenciada";
			this.lblNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSReferenciada.BackColor = System.Drawing.Color.FromArgb( 0, 255, 255, 255 );
			this.lblNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb( 255, 70, 130, 180 );
			this.lblNFSReferenciada.Location = new System.Drawing.Point( 10, 36 );
			this.lblNFSReferenciada.Size = new System.Drawing.Size( 217, 17 );
			this.lblNFSReferenciada.TabIndex = 6;
			this.lblNFSReferenciada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSReferenciada.TabStop = false; 
			// 
			// cpoNFSReferenciada
			//			
			this.cpoNFSReferenciada.Name = "cpoNFSReferenciada";
			this.cpoNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNFSReferenciada.BackColor = System.Drawing.Color.FromArgb( 255, 255, 255, 255 );
			this.cpoNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb( 255, 0, 0, 0 );
			this.cpoNFSReferenciada.Location = new System.Drawing.Point( 234, 36 );
			this.cpoNFSReferenciada.Size = new System.Drawing.Size( 289, 21 );
			this.cpoNFSReferenciada.TabIndex = 7;
			this.cpoNFSReferenciada.MaxLength = 64;
			this.cpoNFSReferenciada.Multiline = false;
			this.cpoNFSReferenciada.WordWrap = false; 
			this.cpoNFSReferenciada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
			this.brabevexTip.SetToolTip( this.cpoNFSReferenciada, "Nota fiscal de saída referenciada pela nota fiscal de entrada." );
			this.cpoNFSReferenciada.TabStop = true; 
			// 
			// btnNFSReferenciada
			//						
			this.btnNFSReferenciada.Name = "btnNFSReferenciada";			
			this.btnNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNFSReferenciada.BackColor = System.Drawing.Color.FromArgb( 0, 0, 0, 0 );
			this.btnNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0, 0 );
			this.btnNFSReferenciada.Location = new System.Drawing.Point( 523, 36 );
			this.btnNFSReferenciada.Size = new System.Drawing.Size( 21, 21 );
			this.btnNFSReferenciada.TabIndex = 8;
			this.btnNFSReferenciada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSReferenciada.ImageList = Thread.Presentation.ImageList;
			this.btnNFSReferenciada.ImageIndex = 12;
			this.btnNFSReferenciada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSReferenciada.BackColor = System.Drawing.Color.Transparent;
			this.btnNFSReferenciada.TabStop = false;
			this.btnNFSReferenciada.Tag = "NFSReferenciada"; 
			// 
			// lblNFSReferenciadaPF
			//			
			this.lblNFSReferenciadaPF.Name = "lblNFSReferenciadaPF";
			this.lblNFSReferenciadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSReferenciadaPF.BackColor = System.Drawing.Color.FromArgb( 0, 255, 255, 255 );
			this.lblNFSReferenciadaPF.ForeColor = System.Drawing.Color.FromArgb( 255, 128, 128, 128 );
			this.lblNFSReferenciadaPF.Location = new System.Drawing.Point( 544, 36 );
			this.lblNFSReferenciadaPF.Size = new System.Drawing.Size( 76, 21 );
			this.lblNFSReferenciadaPF.TabIndex = 9;
			this.lblNFSReferenciadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSReferenciadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNFSReferenciadaPF.TabStop = false; 
			// 
			// lblAutoId
			//			
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.Text = "Identificador Automático";
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb( 0, 255, 255, 255 );
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb( 255, 70, 130, 180 );
			this.lblAutoId.Location = new System.Drawing.Point( 10, 62 );
			this.lblAutoId.Size = new System.Drawing.Size( 217, 17 );
			this.lblAutoId.TabIndex = 10;
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoId.TabStop = false; 
			// 
			// cpoAutoId
			//			
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb( 255, 255, 255, 255 );
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb( 255, 0, 0, 0 );
			this.cpoAutoId.Location = new System.Drawing.Point( 234, 62 );
			this.cpoAutoId.Size = new System.Drawing.Size( 76, 21 );
			this.cpoAutoId.TabIndex = 11;
			this.cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false; 
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			this.brabevexTip.SetToolTip( this.cpoAutoId, "Identificador Automático" );
			this.cpoAutoId.TabStop = true; 
			// 
			// cpoBrabevexRoot's controls
			// 			
						
			this.cpoBrabevexRoot.Controls.AddRange( new System.Windows.Forms.Control[] {
																																							this.lblNFEReferenciadora,
																																							this.cpoNFEReferenciadora,
																																							this.btnNFEReferenciadora,
																																							this.lblNFEReferenciadoraPF,
																																							this.lblNFSReferenciada,
																																							this.cpoNFSReferenciada,
																																							this.btnNFSReferenciada,
																																							this.lblNFSReferenciadaPF,
																																							this.lblAutoId,
																																							this.cpoAutoId} );
			// 
			// btnBrabevexClearCtrls
			//						
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb( 255, 245, 245, 245 );
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb( 255, 65, 105, 225 );
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point( 615, 238 );
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size( 83, 30 );
			this.btnBrabevexClearCtrls.TabIndex = 12;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip( this.btnBrabevexClearCtrls, "Limpa as restrições informadas" );
			this.btnBrabevexClearCtrls.TabStop = false; 
			// 
			// btnBrabevexRecover
			//									
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb( 255, 245, 245, 245 );
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb( 255, 65, 105, 225 );
			this.btnBrabevexRecover.Location = new System.Drawing.Point( 712, 238 );
			this.btnBrabevexRecover.Size = new System.Drawing.Size( 89, 30 );
			this.btnBrabevexRecover.TabIndex = 13;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip( this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas" );
			this.btnBrabevexRecover.TabStop = true; 
			//
			// dgBrabevexObjs
			//
			this.dgBrabevexObjs.Name = "dgBrabevexObjs"; 
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb( 255, 245, 245, 245 );
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb( 255, 0, 0, 255 );
			this.dgBrabevexObjs.Location = new System.Drawing.Point( 10, 273 );
			this.dgBrabevexObjs.Size = new System.Drawing.Size( 793, 283 );
			this.dgBrabevexObjs.TabIndex = 14;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// Forms first configuration
			// 
			this.Controls.AddRange( new System.Windows.Forms.Control[] {
																																									this.cpoBrabevexRoot,																																									
																																									this.btnBrabevexClearCtrls,
																																									this.btnBrabevexRecover,
																																									this.dgBrabevexObjs} );
																																									
			// 
			// SelNFEReferenciadoraNFSReferenciada
			// 
			this.Name = "SelNFEReferenciadoraNFSReferenciada";
			this.Text = "Selecionar Nota Fiscal de Saída Referenciada por NFE";
			this.lblBrabevexFormLabel.Text = "Selecionar Nota Fiscal de Saída Referenciada por NFE";
			this.brabevexTip.SetToolTip( this, "Relação entra NFE e NFS, onde a NFE referencia uma NFS." );
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;

			this.ResumeLayout           ( false );
		}
		#endregion
		
		#region "IFrmBrabevexSearch implementation"
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl 
		{
			get 
			{
				return base.BrabevexSelLblCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl 
		{
			get 
			{
				return base.BrabevexConstrLblCtrl;
			}
		}
		#endregion

		#region "IFrmBrabevex implementation"
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName 
		{
			get 
			{
				return base.BrabevexFormName;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl 
		{
			get 
			{
				return base.BrabevexFormLabelCtrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl 
		{
			get 
			{
				return base.BrabevexActionsCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl 
		{
			get 
			{
				return base.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl 
		{
			get 
			{
				return base.BrabevexStateCtrl;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl 
		{
			get 
			{
				return base.BrabevexAcceptCtrl;
			}
			set 
			{
				base.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl 
		{
			get 
			{
				return base.BrabevexCancelCtrl;
			}
			set 
			{
				base.BrabevexCancelCtrl = value;
			}
		}		
		#endregion
		
		#region "IFrmBrabevexNet implementation"
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() 
		{
			base.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() 
		{
			base.Show();
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() 
		{
			return base.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() 
		{
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() 
		{
			base.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout( bool performLayout) 
		{
			base.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition 
		{
			get 
			{
				return base.StartPosition;
			}
			set 
			{
				base.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle 
		{
			get 
			{
				return base.FormBorderStyle;
			}
			set 
			{
				base.FormBorderStyle = value;
			}
		}

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location 
		{
			get 
			{
				return base.Location;
			}
			set 
			{
				base.Location = value;
			}
		}

		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent 
		{
			get 
			{
				return base.MdiParent;
			}
			set 
			{
				base.MdiParent = value;
			}
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult 
		{
			get 
			{
				return base.DialogResult;
			}
			set 
			{
				base.DialogResult = value;
			}
		}
				
		#region "components - IFrmBrabevexNet"
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl 
		{
			get 
			{
				return base.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl 
		{
			get 
			{
				return base.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl 
		{
			get 
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl 
		{
			get 
			{
				return base.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl 
		{
			get 
			{
				return base.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl 
		{
			get 
			{
				return base.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl 
		{
			get 
			{
				return base.BrabevexTipCtrl;
			}
		}
		 
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl 
		{
			get 
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}
		 
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl 
		{
			get 
			{
				return base.BrabevexFooterSignCtrl;
			}
		}

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls 
		{
			get 
			{
				return base.FormControls;
			}
		}

		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size 
		{
			get 
			{
				return base.Size;
			}
			set 
			{
				base.Size = value;
			}
		}
		#endregion
		#endregion
	}
}
