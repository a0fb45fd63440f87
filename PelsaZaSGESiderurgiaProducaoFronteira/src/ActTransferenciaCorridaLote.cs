/*
 * Shows a window where the user picks a lot, optionally bounds a date range, fetches a list of
 * heats with their balances from the server, checks some of them and processes the transfer of the
 * checked quantities. The constructor builds the action form wrapper, lays out the controls and
 * binds each control to a framework component, and Prepare then turns on check boxes and attaches
 * the total and select-all handlers. Fetching reloads the lot balance, calls a server operation
 * that returns XML, and feeds each row into the grid through its parameter form before refreshing
 * the list. Each check change recomputes valortotal, the running total that Process compares with
 * the balance before the checked rows are packed as XML into the session's CustomValue and the
 * action runs. Errors go through Thread.Exception and are shown by Thread.Presentation.
 */
#region Using Directives

using System;
using System.IO;
using System.Data;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using PelsaZa.OfficeManager.ControleCl;

#endregion

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	#region Class Definition
	/// <summary>
	/// Action form built on FrmBrabevexAction; the interface members at the end of the class
	/// forward to the base form so the framework can drive the window through IFrmBrabevex and
	/// IFrmBrabevexNet.
	/// </summary>
	public class ActTransferenciaCorridaLote: Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region Private Attributes			

        // Nome da Mensagem do Pacotee
        private const string PACOTE_MENSAGENS_ERRO = "ActTransferirLote";

        // Literal para exibição dos itens marcados no LinkLavel
        private const string PREFIXO_TOTAL="Total das Corridas Selecionadas: ";
        
        // Controls
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Controls created in InitializeComponent; those with a matching compon field are bound to
		/// it in ConfigureComponentHandler, which routes their validation and focus events to the
		/// component.
		/// </summary>
		private System.Windows.Forms.Label lblLoteCorridaLote;
		private System.Windows.Forms.TextBox cpoLoteCorridaLote;
		private System.Windows.Forms.Button btnLoteCorridaLote;
		private System.Windows.Forms.Label lblLoteCorridaLotePF;
		private System.Windows.Forms.Label lblSaldoLote;
		private System.Windows.Forms.TextBox cpoSaldoLote;
		/// <summary>
		/// A plain label above the date boxes, despite its prefix; no handler is attached to it.
		/// </summary>
		private System.Windows.Forms.Label btnInformacao;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Button btnRecuperarCorridas;
		private System.Windows.Forms.LinkLabel lblListaCorridas;
		/// <summary>
		/// ListView that shows the grid rows; its check boxes are switched on in Prepare, and the
		/// checked items decide what Process sends.
		/// </summary>
		private System.Windows.Forms.ListView dgListaCorridas;
		private System.Windows.Forms.CheckBox cpoSelecionarTudo;
		/// <summary>
		/// A label, not a button, whose text shows valortotal after PREFIXO_TOTAL, followed by "
		/// (TON)".
		/// </summary>
		private System.Windows.Forms.Label btnQuantidadeTotal;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		
		// Brabevex Components
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// The chosen lot; its PKValue is converted to Int32 and sent as idLote when heats are
		/// fetched.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLoteCorridaLote;
		/// <summary>
		/// Lot balance written by btnRecuperarCorridas_Click; Process refuses to run when
		/// valortotal is greater than its PKValue.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componSaldoLote;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
		/// <summary>
		/// Grid columns; their Name values are the keys used on the grid's parameter form when
		/// fields are read and written.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgListaCorridasBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgListaCorridasCorridaLote;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgListaCorridasSaldoALancar;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgListaCorridasQtdRetirar;
		/// <summary>
		/// Grid component wrapping dgListaCorridas; rows enter it through its expand parameter form
		/// rather than being typed into the list.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgListaCorridas;
		/// <summary>
		/// Action form wrapper, created first in the constructor; it is the Container of every
		/// atomic component and of the grid, and runs the fill, close and execute steps.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
		
		// Controle de Produção
		private string FORM_VERSION = "46792b50-1fdd-48e5-ad6e-c045498ed302";
		
		// Container
		private System.ComponentModel.Container components = null;
		
		// Resources Manager
		private System.Resources.ResourceManager resources = new ResourceManager(typeof(ActTransferenciaCorridaLote));
		
		// Atributos para Totalização de Quantidades a Retirar na Faixa de Seleção
		private decimal valortotal= 0;

        #endregion

		#region Load/Unload Methods

		// Inicializa objetos
        public ActTransferenciaCorridaLote(BrabevexThreadContext thread): base(thread)
        {
			// Representa a Action RecuperarCorridas
            componBrabevexFrm = new BrabevexActionForm( Thread );

			// InitializeComponent reads this.Thread.Presentation.ImageList, so it relies on the
			// base constructor having stored the thread; componBrabevexFrm must already exist
			// because ConfigureComponentHandler assigns it as Container.
			InitializeComponent();
			// The window size comes from the presentation settings and replaces the layout size,
			// then the skin is applied to the whole form.
			this.Size = new System.Drawing.Size( thread.Presentation.FormWidth, thread.Presentation.FormHeight );
			thread.Presentation.SetSkin( this );
			ConfigureComponentHandler();

			// Traz para frente e reposiciona os botoes Clear e Process
			btnBrabevexClearCtrls.BringToFront();
			btnBrabevexFinish.BringToFront();
			// These points move both links from y 658, set in InitializeComponent, to y 608,
			// keeping their x positions of 722 and 622.
			btnBrabevexFinish.Location = new System.Drawing.Point(722,608);
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(622,608);
		}	
		
		// Dispose do Formulário
        public override void Dispose( )
		{
            // Caso exista o componBrabevexFrm, é desalocado
            if (this.componBrabevexFrm != null)
            {
                // componBrabevexFrm is cleared after disposal so that a second call to Dispose skips
                // it.
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm= null;
            }

            // Desaloca os componentes da classe
            if(components != null)
            {
                // components is assigned in InitializeComponent, so it is null only if that call
                // never ran; base.Dispose runs last, after both owned objects are released.
                components.Dispose();
            }

            // Passa para o pai
			base.Dispose();

		}

        #endregion
        
        #region Configure Method

		/// <summary>
		/// Creates one framework component per bound control and one column per grid field, points
		/// each at its label, edit box and handlers, and sets Container so the action form or the
		/// grid holds it. Runs once from the constructor after InitializeComponent, since it reads
		/// the control fields.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Configuring TELOSPKEY control
			this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Hidden key field with no control attached; it is registered on the action form under
			// the name BrabevexPKey.
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			
			// Configuring LoteCorridaLote control
			this.componLoteCorridaLote = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componLoteCorridaLote.Name = "LoteCorridaLote";
			this.componLoteCorridaLote.SourceName = "LoteCorridaLote";
			this.componLoteCorridaLote.Container = this.componBrabevexFrm;
			this.componLoteCorridaLote.LabelControl= this.lblLoteCorridaLote;
			this.componLoteCorridaLote.EKControl = this.cpoLoteCorridaLote;
			// Validation and focus go through this form's handlers, which forward to the
			// component; a failing Validate cancels the Validating event.
			this.componLoteCorridaLote.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoteCorridaLote_Validating);
			this.componLoteCorridaLote.GotFocusHandler = new System.EventHandler(this.cpoLoteCorridaLote_GotFocus);
			this.componLoteCorridaLote.SearchControl = this.btnLoteCorridaLote;
			this.componLoteCorridaLote.PFControl = this.lblLoteCorridaLotePF;
			this.componLoteCorridaLote.Required = true;
			// The client provider format strings are passed to the framework as given, one
			// provider per index.
			this.componLoteCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componLoteCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,6","");
			this.componLoteCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LoteProducao","","");
			// The search button opens the SelLoteProducao selector named here; ServerProvider
			// names the LoteProducao entity on the server side.
			this.componLoteCorridaLote.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmLoteProducao","PelsaZa.SGE.Siderurgia.Producao.Fronteira","SelLoteProducao","","Lote");
			
			// Configuring SaldoLote control
			this.componSaldoLote = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componSaldoLote.Name = "SaldoLote";
			this.componSaldoLote.SourceName = "SaldoLote";
			this.componSaldoLote.Container = this.componBrabevexFrm;
			this.componSaldoLote.LabelControl= this.lblSaldoLote;
			this.componSaldoLote.EKControl = this.cpoSaldoLote;
			this.componSaldoLote.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSaldoLote_Validating);
			this.componSaldoLote.GotFocusHandler = new System.EventHandler(this.cpoSaldoLote_GotFocus);
			this.componSaldoLote.Required = true;
			// Disabled so the balance can't be typed; btnRecuperarCorridas_Click fills it through
			// Validate with the value from LeSaldoDoLote.
			this.componSaldoLote.Enabled = false;
			this.componSaldoLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,15,4","");
			
			// Configuring DataInicial control
			this.componDataInicial = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl= this.lblDataInicial;
			this.componDataInicial.EKControl = this.cpoDataInicial;
			this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			// Both dates are optional; btnRecuperarCorridas_Click sends an empty box to the server
			// as DateTime.MinValue.
			this.componDataInicial.Required = false;
			this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			
			// Configuring DataFinal control
			this.componDataFinal = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl= this.lblDataFinal;
			this.componDataFinal.EKControl = this.cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = false;
			this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			
			// Fetching heats is a plain button click rather than a framework component, so it is
			// wired directly to the control.
			this.btnRecuperarCorridas.Click += new System.EventHandler(this.btnRecuperarCorridas_Click);
			
			// Creating ListaCorridas grid
			this.componDgListaCorridas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			
			// Configuring TELOSPKEY control
			this.componDgListaCorridasBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgListaCorridasBrabevexPKey.Name = "BrabevexPKey";
			this.componDgListaCorridasBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgListaCorridasBrabevexPKey.Container = this.componDgListaCorridas;
			this.componDgListaCorridasBrabevexPKey.Label = "BrabevexPKey";
			this.componDgListaCorridasBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgListaCorridasBrabevexPKey.DataLength = 9;
			this.componDgListaCorridasBrabevexPKey.PfLength = 0;
			this.componDgListaCorridasBrabevexPKey.PfType = 0;
			this.componDgListaCorridasBrabevexPKey.Required = false;
			this.componDgListaCorridasBrabevexPKey.Visible = false;
			
			// Configuring CorridaLote control
			this.componDgListaCorridasCorridaLote = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgListaCorridasCorridaLote.Name = "CorridaLote";
			this.componDgListaCorridasCorridaLote.SourceName = "CorridaLote";
			this.componDgListaCorridasCorridaLote.Container = this.componDgListaCorridas;
			this.componDgListaCorridasCorridaLote.Label = "Corrida";
			this.componDgListaCorridasCorridaLote.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgListaCorridasCorridaLote.DataLength = 9;
			this.componDgListaCorridasCorridaLote.PfLength = 15;
			this.componDgListaCorridasCorridaLote.PfType = 0;
			this.componDgListaCorridasCorridaLote.Required = false;
			// Read-only in the list; in this class its value is set by InsereCorridasRecuperadas
			// through the grid's parameter form.
			this.componDgListaCorridasCorridaLote.Enabled = false;
			this.componDgListaCorridasCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componDgListaCorridasCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			this.componDgListaCorridasCorridaLote.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componDgListaCorridasCorridaLote.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			this.componDgListaCorridasCorridaLote.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			this.componDgListaCorridasCorridaLote.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			// Six client providers for the parts of a heat value, followed by the server entity
			// type Corrida.
			this.componDgListaCorridasCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Corrida","","");
			
			// Configuring SaldoALancar control
			this.componDgListaCorridasSaldoALancar = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgListaCorridasSaldoALancar.Name = "SaldoALancar";
			this.componDgListaCorridasSaldoALancar.SourceName = "SaldoALancar";
			this.componDgListaCorridasSaldoALancar.Container = this.componDgListaCorridas;
			this.componDgListaCorridasSaldoALancar.Label = "Saldo a Lançar";
			this.componDgListaCorridasSaldoALancar.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgListaCorridasSaldoALancar.DataLength = 10;
			this.componDgListaCorridasSaldoALancar.PfLength = 14;
			this.componDgListaCorridasSaldoALancar.PfType = 0;
			this.componDgListaCorridasSaldoALancar.Required = false;
			// Disabled: each heat's balance is copied from the server result and not edited.
			this.componDgListaCorridasSaldoALancar.Enabled = false;
			this.componDgListaCorridasSaldoALancar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,10,3","");
			
			// Configuring QtdRetirar control
			this.componDgListaCorridasQtdRetirar = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgListaCorridasQtdRetirar.Name = "QtdRetirar";
			this.componDgListaCorridasQtdRetirar.SourceName = "QtdRetirar";
			this.componDgListaCorridasQtdRetirar.Container = this.componDgListaCorridas;
			this.componDgListaCorridasQtdRetirar.Label = "Quantidade a Retirar";
			this.componDgListaCorridasQtdRetirar.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgListaCorridasQtdRetirar.DataLength = 8;
			this.componDgListaCorridasQtdRetirar.PfLength = 20;
			this.componDgListaCorridasQtdRetirar.PfType = 0;
			this.componDgListaCorridasQtdRetirar.Required = false;
			// Left enabled, unlike CorridaLote and SaldoALancar; it starts equal to the heat's
			// balance, and its value is what TransfereDadosGridEntidade sends for each checked
			// heat.
			this.componDgListaCorridasQtdRetirar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,8,3","");

			// Configuring ListaCorridas grid
			this.componDgListaCorridas.Name = "ListaCorridas";
			this.componDgListaCorridas.ObjectName = "ListaCorridas";
			this.componDgListaCorridas.Container = this.componBrabevexFrm;
			this.componDgListaCorridas.LabelControl = this.lblListaCorridas;
			this.componDgListaCorridas.GridControl = this.dgListaCorridas;
			// Multi-select list with DisableNew, so the user can't add rows;
			// InsereCorridasRecuperadas adds them through the parameter form that ExpandProvider
			// names.
			this.componDgListaCorridas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LIST_MULTISELECT;
			this.componDgListaCorridas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","ParCorridasDisponiveis","PelsaZa.SGE.Siderurgia.Producao.Fronteira","ParCorridasDisponiveis","","Lista de Corridas da Faixa");
			this.componDgListaCorridas.DisableNew = true;
			this.componDgListaCorridas.ExpandHandler = new System.EventHandler(this.dgListaCorridas_Expand_Click);
			this.componDgListaCorridas.UndoHandler = new System.EventHandler(this.dgListaCorridas_Undo_Click);
			// With sorting off the list keeps the order rows were added in, which
			// TransfereDadosGridEntidade depends on when it walks list items and form records side
			// by side.
			this.componDgListaCorridas.DisableSort = true;
			// These callbacks are invoked by the grid; each one in this class wraps the grid's
			// Pre, main and Pos steps in that order.
			this.componDgListaCorridas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgListaCorridas_MountColumns);
			this.componDgListaCorridas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgListaCorridas_Fill);
			this.componDgListaCorridas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgListaCorridas_MountRow);
			
			// Configuring the ActionForm
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.SCH_TYPE.ADD;
			// SetComplInfo receives the form code, FORM_VERSION and the full class name; the
			// values are passed as given.
			this.componBrabevexFrm.SetComplInfo("2159", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActTransferenciaCorridaLote", false);
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// The action form receives both the Process link and its handler, so
			// btnBrabevexFinish_LinkClicked runs through it.
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}
		
		/// <summary>
		/// Called after construction with the activation data. The action form is prepared first;
		/// then the list gets check boxes, the select-all and item-check handlers are attached, and
		/// the total label is reset.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Prepares the action form
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Checkboxes na Listagem da Faixa
			this.dgListaCorridas.CheckBoxes = true;
			
			// Marca Todos os Itens
			cpoSelecionarTudo.Click += new EventHandler(cpoSelecionarTudo_Click);
			
			// Soma o Total a Retirar pelo Check de todos os Itens na Faixa Selecionada
			dgListaCorridas.ItemCheck += new ItemCheckEventHandler(dgListaCorridas_ItemCheck);
			
			// Replaces the designer text with the format the ItemCheck handler writes, giving
			// "Total das Corridas Selecionadas: 0 (TON)".
			this.btnQuantidadeTotal.Text = PREFIXO_TOTAL +"0" +" (TON)";
		}
		
		public virtual void RefreshObjects()
		{
			// Refreshing is left entirely to the action form, which holds every bound component.
			this.componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#region Properties	

		#region Get

        // Retorna o Control do Formulário
       public BrabevexActionForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		// Thread
		public new BrabevexThreadContext Thread
		{
			get
			{
				// Hides the base Thread with the typed context; the as cast gives null when the
				// base value is a different context type.
				return base.Thread as BrabevexThreadContext;
			}			
		}
		
		// Recupera um objeto do formulário pelo o nome
		public ResourceManager Resources
		{
			get
			{
				// Returns the class-level manager built for this type; InitializeComponent creates
				// its own local one.
				return this.resources;
			}
		}
		#endregion

		#endregion

		#region Visual Class

        #region InitializeComponent

		/// <summary>
		/// Designer-style layout: creates each control, sets colours, fonts, sizes and positions,
		/// adds the inner controls to cpoBrabevexRoot and then the panel plus the Clear and Process
		/// links to the form. It reads this.Thread, brabevexTip and lblBrabevexFormName from the
		/// base form, so it must run after the base constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActTransferenciaCorridaLote));
			
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblLoteCorridaLote = new System.Windows.Forms.Label();
			this.cpoLoteCorridaLote = new System.Windows.Forms.TextBox();
			this.btnLoteCorridaLote = new System.Windows.Forms.Button();
			this.lblLoteCorridaLotePF = new System.Windows.Forms.Label();
			this.lblSaldoLote = new System.Windows.Forms.Label();
			this.cpoSaldoLote = new System.Windows.Forms.TextBox();
			this.btnInformacao = new System.Windows.Forms.Label();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.btnRecuperarCorridas = new System.Windows.Forms.Button();
			this.lblListaCorridas = new System.Windows.Forms.LinkLabel();
			this.dgListaCorridas = new System.Windows.Forms.ListView();
			this.cpoSelecionarTudo = new System.Windows.Forms.CheckBox();
			this.btnQuantidadeTotal = new System.Windows.Forms.Label();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 526);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			// 
			// lblLoteCorridaLote
			// 
			this.lblLoteCorridaLote.AutoSize = false;
			this.lblLoteCorridaLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteCorridaLote.Location = new System.Drawing.Point(10, 12);
			this.lblLoteCorridaLote.Name = "lblLoteCorridaLote";
			this.lblLoteCorridaLote.Size = new System.Drawing.Size(220, 17);
			this.lblLoteCorridaLote.TabIndex = 2;
			this.lblLoteCorridaLote.TabStop = false;
			this.lblLoteCorridaLote.Text = "Lote";
			this.lblLoteCorridaLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoLoteCorridaLote
			// 
			this.cpoLoteCorridaLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoteCorridaLote.Location = new System.Drawing.Point(240, 12);
			this.cpoLoteCorridaLote.MaxLength = 17;
			this.cpoLoteCorridaLote.Multiline = false;
			this.cpoLoteCorridaLote.Name = "cpoLoteCorridaLote";
			this.cpoLoteCorridaLote.Size = new System.Drawing.Size(131, 17);
			this.cpoLoteCorridaLote.TabIndex = 3;
			this.cpoLoteCorridaLote.TabStop = true;
			this.cpoLoteCorridaLote.Text = "";
			this.cpoLoteCorridaLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoLoteCorridaLote.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoLoteCorridaLote, "Lote");
			// 
			// btnLoteCorridaLote
			// 
			this.btnLoteCorridaLote.BackColor = System.Drawing.Color.Transparent;
			this.btnLoteCorridaLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteCorridaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoteCorridaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteCorridaLote.ImageIndex = 12;
			this.btnLoteCorridaLote.ImageList = this.Thread.Presentation.ImageList;
			this.btnLoteCorridaLote.Location = new System.Drawing.Point(381, 12);
			this.btnLoteCorridaLote.Name = "btnLoteCorridaLote";
			this.btnLoteCorridaLote.Size = new System.Drawing.Size(22, 22);
			this.btnLoteCorridaLote.TabIndex = 4;
			this.btnLoteCorridaLote.TabStop = false;
			this.btnLoteCorridaLote.Tag = "LoteCorridaLote";
			this.btnLoteCorridaLote.Text = "";
			// 
			// lblLoteCorridaLotePF
			// 
			this.lblLoteCorridaLotePF.AutoSize = false;
			this.lblLoteCorridaLotePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteCorridaLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLoteCorridaLotePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblLoteCorridaLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteCorridaLotePF.Location = new System.Drawing.Point(413, 12);
			this.lblLoteCorridaLotePF.Name = "lblLoteCorridaLotePF";
			this.lblLoteCorridaLotePF.Size = new System.Drawing.Size(350, 21);
			this.lblLoteCorridaLotePF.TabIndex = 5;
			this.lblLoteCorridaLotePF.TabStop = false;
			this.lblLoteCorridaLotePF.Text = "";
			this.lblLoteCorridaLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSaldoLote
			// 
			this.lblSaldoLote.AutoSize = false;
			this.lblSaldoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSaldoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblSaldoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSaldoLote.Location = new System.Drawing.Point(10, 39);
			this.lblSaldoLote.Name = "lblSaldoLote";
			this.lblSaldoLote.Size = new System.Drawing.Size(220, 17);
			this.lblSaldoLote.TabIndex = 6;
			this.lblSaldoLote.TabStop = false;
			this.lblSaldoLote.Text = "Saldo do Lote Sem Classificação";
			this.lblSaldoLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSaldoLote
			// 
			this.cpoSaldoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSaldoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSaldoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSaldoLote.Location = new System.Drawing.Point(240, 39);
			this.cpoSaldoLote.MaxLength = 16;
			this.cpoSaldoLote.Multiline = false;
			this.cpoSaldoLote.Name = "cpoSaldoLote";
			this.cpoSaldoLote.Size = new System.Drawing.Size(124, 17);
			this.cpoSaldoLote.TabIndex = 7;
			this.cpoSaldoLote.TabStop = true;
			this.cpoSaldoLote.Text = "";
			this.cpoSaldoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoSaldoLote.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoSaldoLote, "Saldo do Lote Sem Classificação");
			// 
			// btnInformacao
			// 
			this.btnInformacao.AutoSize = false;
			this.btnInformacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnInformacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.btnInformacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnInformacao.Location = new System.Drawing.Point(10, 66);
			this.btnInformacao.Name = "btnInformacao";
			this.btnInformacao.Size = new System.Drawing.Size(309, 17);
			this.btnInformacao.TabIndex = 8;
			this.btnInformacao.TabStop = false;
			this.btnInformacao.Text = "Recuperar somente Corridas no Período Abaixo:";
			this.btnInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.AutoSize = false;
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 93);
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Size = new System.Drawing.Size(220, 17);
			this.lblDataInicial.TabIndex = 9;
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(240, 93);
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 10;
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.Text = "";
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataInicial.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.AutoSize = false;
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(360, 93);
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.TabIndex = 11;
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(446, 93);
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 12;
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.Text = "";
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataFinal.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			// 
			// btnRecuperarCorridas
			// 
			this.btnRecuperarCorridas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnRecuperarCorridas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRecuperarCorridas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecuperarCorridas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecuperarCorridas.Location = new System.Drawing.Point(635, 93);
			this.btnRecuperarCorridas.Name = "btnRecuperarCorridas";
			this.btnRecuperarCorridas.Size = new System.Drawing.Size(124, 30);
			this.btnRecuperarCorridas.TabIndex = 13;
			this.btnRecuperarCorridas.TabStop = true;
			this.btnRecuperarCorridas.Text = "Recuperar Corridas";
			this.brabevexTip.SetToolTip(this.btnRecuperarCorridas, "Recuperar Corridas");
			// 
			// lblListaCorridas
			// 
			this.lblListaCorridas.AutoSize = false;
			this.lblListaCorridas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblListaCorridas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblListaCorridas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaCorridas.Location = new System.Drawing.Point(10, 133);
			this.lblListaCorridas.Name = "lblListaCorridas";
			this.lblListaCorridas.Size = new System.Drawing.Size(186, 17);
			this.lblListaCorridas.TabIndex = 14;
			this.lblListaCorridas.TabStop = true;
			this.lblListaCorridas.Text = "Lista de Corridas da Faixa";
			this.lblListaCorridas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblListaCorridas.UseMnemonic = true;
			this.lblListaCorridas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgListaCorridas
			// 
			this.dgListaCorridas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgListaCorridas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgListaCorridas.Location = new System.Drawing.Point(10, 150);
			this.dgListaCorridas.Name = "dgListaCorridas";
			this.dgListaCorridas.Size = new System.Drawing.Size(773, 323);
			this.dgListaCorridas.TabIndex = 15;
			this.dgListaCorridas.TabStop = false;
			// 
			// cpoSelecionarTudo
			// 
			this.cpoSelecionarTudo.Appearance = System.Windows.Forms.Appearance.Normal;
			this.cpoSelecionarTudo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoSelecionarTudo.Checked = false;
			this.cpoSelecionarTudo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSelecionarTudo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSelecionarTudo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSelecionarTudo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoSelecionarTudo.Location = new System.Drawing.Point(10, 493);
			this.cpoSelecionarTudo.Name = "cpoSelecionarTudo";
			this.cpoSelecionarTudo.Size = new System.Drawing.Size(117, 17);
			this.cpoSelecionarTudo.TabIndex = 16;
			this.cpoSelecionarTudo.TabStop = true;
			this.cpoSelecionarTudo.Text = "Marcar Todas";
			this.cpoSelecionarTudo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoSelecionarTudo, "Marcar Todas");
			// 
			// btnQuantidadeTotal
			// 
			this.btnQuantidadeTotal.AutoSize = false;
			this.btnQuantidadeTotal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnQuantidadeTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnQuantidadeTotal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.btnQuantidadeTotal.Location = new System.Drawing.Point(137, 493);
			this.btnQuantidadeTotal.Name = "btnQuantidadeTotal";
			this.btnQuantidadeTotal.Size = new System.Drawing.Size(337, 17);
			this.btnQuantidadeTotal.TabIndex = 17;
			this.btnQuantidadeTotal.TabStop = false;
			this.btnQuantidadeTotal.Text = "Total  das Corridas Selecionadas:  0        (TON)";
			this.btnQuantidadeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblLoteCorridaLote, this.cpoLoteCorridaLote, this.btnLoteCorridaLote, this.lblLoteCorridaLotePF, this.lblSaldoLote, this.cpoSaldoLote, this.btnInformacao, this.lblDataInicial, this.cpoDataInicial, this.lblDataFinal, this.cpoDataFinal, this.btnRecuperarCorridas, this.lblListaCorridas, this.dgListaCorridas, this.cpoSelecionarTudo, this.btnQuantidadeTotal });
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 658);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 18;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 658);
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 19;
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.Text = "Process  ";
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish });
			this.Name = "ActTransferenciaCorridaLote";
			this.Text = "Transferir Corrida para o Lote";
			this.lblBrabevexFormName.Text = "Transferir Corrida para o Lote";
			this.brabevexTip.SetToolTip(this, "Transfere a Corrida para o Lote");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
		
		#region Event Handlers

		public void btnLoteCorridaLote_Click(object sender, System.EventArgs e)
		{
		}
								
		/// <summary>
		/// Refetches the heat list for the chosen lot and the optional date range, replacing
		/// whatever the grid held before.
		/// </summary>
		public void btnRecuperarCorridas_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The lot balance is reloaded before the list is refilled, so the limit checked at
				// Process matches what the screen shows. Lot 0 is read by the server as the current
				// company's unclassified lot, the one the heats leave, not the lot typed.
				this.componSaldoLote.Validate(LeSaldoDoLote(0));
			
				//Limpa o grid para receber novo retorno da faixa
				componDgListaCorridas.Clear();

                // Each date is sent as DateTime.MinValue when its box is empty and as the
                // component's PKValue otherwise, so either bound may stay open; with only Data
                // Inicial filled, the server gets that date and MinValue as the end.
                DateTime dataInicial;
                DateTime dataFinal;
                
                // Checa se as datas estão preenchidas para não retorna-las vazias para o obj
				if(this.cpoDataInicial.Text.Equals(""))
				{
					dataInicial = DateTime.MinValue;
				}
				else 
				{
					dataInicial = Convert.ToDateTime(this.componDataInicial.PKValue);
				}

				if(this.cpoDataFinal.Text.Equals(""))
				{
					dataFinal = DateTime.MinValue;
				}
				else 
				{
					dataFinal = Convert.ToDateTime(this.componDataFinal.PKValue);
				}
				
				// The lot PKValue goes as Int32; the server answers with XML text, or with empty
				// text when it has no heats to list.
				string s=RecuperarCorridas(Convert.ToInt32(componLoteCorridaLote.PKValue),dataInicial,dataFinal);

                if (s == "")
                {
                    // No rows to add: the message is shown and the grid stays cleared.
                    MessageBox.Show("Não Há Corridas para o Lote", "Produção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
					// Adds each returned heat to the grid, then refreshes the list from the grid.
					InsereCorridasRecuperadas(s);
                }

				// Zera a totalização de Corridas a Retirar em um novo preenchimento
				valortotal = 0;
				// The list was rebuilt, so the total shown is set back to 0 to match valortotal.
				this.btnQuantidadeTotal.Text = PREFIXO_TOTAL + valortotal.ToString() + " (TON)";
                    
			}
			catch (System.Exception exception)
			{
				//Exceção do Framework
				if (this.Thread.Exception.Number == 0)
				{
					// Number 0 means no framework error is pending, so the raw exception is
					// wrapped as Unexpected before the presentation shows it; an error raised
					// earlier is shown as it is. The other handlers below follow the same pattern.
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Three-step close: ClosePre works out the dialog result and whether data was committed,
		/// and Close and ClosePos consume those values.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult formResult;
			bool hasCommited;
			try
			{
				// Fecha o formulário
				this.componBrabevexFrm.ClosePre(out formResult, out hasCommited);
				// Close must get exactly the values ClosePre produced, and ClosePos runs after it.
				this.componBrabevexFrm.Close(formResult, hasCommited);
				this.componBrabevexFrm.ClosePos();
			}
			catch(System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
				
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Process: stops when the checked total exceeds the lot balance; otherwise packs the
		/// checked rows into the session, runs the action through the action form and closes the
		/// window.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Data.DataSet data = null;
			bool showResult = true;
			bool hasCommited;
			bool formResult;

			try
			{ 
				// Worked case: checked rows of 12.5 and 8 give valortotal 20.5; with a balance of
				// 18, message 1 of the ActTransferirLote package is shown and the form stays open.
				// Equal values pass, since only a strictly greater total is refused.
				if (valortotal > Convert.ToDecimal(componSaldoLote.PKValue))
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO,1,"");					
					Thread.Presentation.ShowException();				
				}
				else
				{
					// Produz a String das Corridas Disponíveis que foram selecionadas na faixa para Serem Transferidas ao Lote
					// Guarda no customvalue
					this.TransfereDadosGridEntidade();
					
					// Prepara a fazer a acao
					this.componBrabevexFrm.ExecutePre();
					// Execute fills the result flag, the commit flag and a DataSet, which
					// ShowExecutionResult displays before ExecutePos runs the closing steps.
					this.componBrabevexFrm.Execute(out formResult, out hasCommited, out data);

					if (showResult == true)
					{
						this.componBrabevexFrm.ShowExecutionResult(formResult, hasCommited, data);
					}

					// Executa as operações pos-execucao
					this.componBrabevexFrm.ExecutePos();
					
					// The window closes only after a completed execution; a refused total or any
					// exception leaves it open.
					this.Close();
				}
			}
			catch(System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// data is the DataSet from Execute; it is released whether execution succeeded or
				// threw.
				if (data != null)
				{
					data.Dispose();
					data= null;
				}
			}
		}
		
		public void btnBrabevexHelp_Click (object sender, System.EventArgs e)
		{
		}

		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
		{
			// Focus is forwarded to the bound component, as in the other GotFocus handlers below.
			this.componDataFinal.GotFocus(sender, e);
		}

		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from the component's Validate sets e.Cancel, which keeps focus in
				// the box until the text is accepted; each Validating handler here works the same
				// way.
				this.componDataFinal.Validate(this.cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataInicial.GotFocus(sender, e);
		}

		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataInicial.Validate(this.cpoDataInicial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLoteCorridaLote_GotFocus(object sender, System.EventArgs e)
		{
			this.componLoteCorridaLote.GotFocus(sender, e);
		}

		public void cpoLoteCorridaLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The typed lot is checked through its component; the resulting PKValue is what
				// btnRecuperarCorridas_Click sends as idLote.
				this.componLoteCorridaLote.Validate(this.cpoLoteCorridaLote.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSaldoLote_GotFocus(object sender, System.EventArgs e)
		{
			this.componSaldoLote.GotFocus(sender, e);
		}

		public void cpoSaldoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSaldoLote.Validate(this.cpoSaldoLote.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Grid fill callback: FillPre yields a Color value named hasSelectedRows that Fill
		/// receives, then FillPos finishes. InsereCorridasRecuperadas calls this through
		/// FillHandler with refreshing set to true.
		/// </summary>
		public void dgListaCorridas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color hasSelectedRows = default(Color);

			try
			{
				this.componDgListaCorridas.FillPre(refreshing, out hasSelectedRows);
				this.componDgListaCorridas.Fill(refreshing, hasSelectedRows, ref hasModifiedRows);
				this.componDgListaCorridas.FillPos(refreshing);
			}
			catch (System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}

		}

		public void dgListaCorridas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// Column setup in three steps; hasAppCols is passed by reference so the grid can
				// report it back to its caller.
				this.componDgListaCorridas.MountColumnsPre();
				this.componDgListaCorridas.MountColumns(ref hasAppCols);
				this.componDgListaCorridas.MountColumnsPos();
			}
			catch (System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Builds one list row from a data row: MountRowPre gives the record event type and
		/// arguments, MountRow makes the item from them, and MountRowPos adjusts it.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgListaCorridas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem item = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE recordEventType = default(Brabevex.Event.TELOSOBJECT_EVENT_TYPE);
			Brabevex.Collections.BrabevexHashTable recordEventArgs = default(Brabevex.Collections.BrabevexHashTable);

			try
			{
				this.componDgListaCorridas.MountRowPre(objRow, out recordEventType, out recordEventArgs, ref modified);
				item = this.componDgListaCorridas.MountRow(objRow, recordEventType, recordEventArgs, rowIndex);
				this.componDgListaCorridas.MountRowPos(item);
			}
			catch (System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}

			// After an exception item is still null, so the caller gets null for that row.
			return item;
		}
		
		//Hook do Expand
		public void dgListaCorridas_Expand_Click(object sender, System.EventArgs e)
		{
			// Wait cursor during the expand; the finally block restores the default cursor even
			// when the expand fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// expandindo a faixa
			try
			{	
				// Guarda os Checkbox marcados antes do Expand sobrescrever os dados
				ListView.CheckedIndexCollection itensAnteriores= dgListaCorridas.CheckedIndices;
				// CheckedIndices follows the list's current state, so its values are copied into a
				// plain array before the expand rebuilds the rows; with rows 0 and 3 checked, the
				// array holds {0, 3}.
				int[] indexChecadosAnteriores= new int[dgListaCorridas.CheckedItems.Count];
				
				// Copia para um vetor de ints os itens já checados anteriormente, para que depois
				// dos dados da faixa recuperados eles sejam transferidos a Listview novamente
				for(int i=0;i< itensAnteriores.Count;i++)
				{
					indexChecadosAnteriores[i]=itensAnteriores[i];
				}

				// Expande a Faixa
				this.componDgListaCorridas.ExpandObjectPre();
				// The grid's expand runs as Pre, main and Pos steps, in that order.
				this.componDgListaCorridas.ExpandObject();
				this.componDgListaCorridas.ExpandObjectPos();

				// Percorre o array passado à faixa e o primeiro a ser recebido pela Listview
				// e passa o Check aos itens que estavam marcados antes do Expand
				for(int i=0;i< indexChecadosAnteriores.Length;i++)
				{
					// The saved positions are checked again on the rebuilt list, which assumes
					// each row keeps its position; each change of check state raises ItemCheck, so
					// valortotal is recomputed.
					dgListaCorridas.Items[indexChecadosAnteriores[i]].Checked=true;
				}
			
			}
			catch (System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
			
		//Hook do undo expand
		public void dgListaCorridas_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Desfaz na faixa
				this.componDgListaCorridas.UndoObjectEventPre();
				// The count of rows undone is handed to UndoObjectEventPos.
				int numOfUndonRows = this.componDgListaCorridas.UndoObjectEvent();
				this.componDgListaCorridas.UndoObjectEventPos(numOfUndonRows);
			}
			catch (System.Exception exception)
			{
				// Criando exceção não tratada no AM
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}
									
				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}
		}
			
		/// <summary>
		/// Action-form fill callback with the same Pre, main and Pos order as the grid callbacks.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception exception)
			{
				// Exceção não tratada
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exception.Message, exception );
				}

				// Tratamento no BrabevexForm
				this.Thread.Presentation.ShowException();
			}
		}

        #endregion

        #region Classs Methods

		/// <summary>
		/// Reads a lot balance: idLote goes into a one-entry table, the data broker turns it into a
		/// parameter DataSet, the named server operation runs, and its returned value is converted
		/// to decimal. The inputs are disposed afterwards, and the result set only when one was
		/// returned.
		/// </summary>
		private decimal LeSaldoDoLote(int idLote)
		{
			BrabevexHashTable Importacoes= new BrabevexHashTable(1);
			Importacoes["idLote"]= idLote;
			DataSet parameterSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(Importacoes);
			
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation("LeSaldoDoLote1237", parameterSet);
			
			// Convert.ToDecimal gives 0 when the returned value is null.
			decimal trueVar = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedSet));
			
			Importacoes.Dispose();
			Importacoes= null;
			parameterSet.Dispose();
			parameterSet=null;
			if (returnedSet != null) returnedSet.Dispose();
			return trueVar;
		}

		/// <summary>
		/// Same call pattern as LeSaldoDoLote with three parameters; the returned value is XML text
		/// for InsereCorridasRecuperadas, and Convert.ToString turns a null value into empty text,
		/// which the caller treats as no heats.
		/// </summary>
		private string RecuperarCorridas(int idLote, DateTime dataInicial, DateTime dataFinal)
		{
			BrabevexHashTable componValues= new BrabevexHashTable(3);
			componValues["idLote"]= idLote;
			// DateTime.MinValue in either date marks a box left empty.
			componValues["dataInicial"]= dataInicial;
			componValues["dataFinal"]= dataFinal;

			DataSet parameterSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(componValues);
			
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation("RecuperarCorridas885", parameterSet);
			
			string trueVar = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedSet));
			
			componValues.Dispose();
			componValues= null;
			parameterSet.Dispose();
			parameterSet=null;
			if (returnedSet != null) returnedSet.Dispose();
			
			return trueVar;
		
		}
		
		/// <summary>
		/// Loads the returned XML with its inline schema and adds each row of the first table to
		/// the grid by opening a new record on the grid's parameter form, setting its fields and
		/// closing it; a final fill then copies the records into the list.
		/// </summary>
		private void InsereCorridasRecuperadas(string XmlCorridas)
		{
			DataSet trueVar = new DataSet();

			// ReadSchema takes column types from the schema in the text; DTD processing is
			// prohibited and no resolver is given, so the reader reads nothing beyond the string.
			trueVar.ReadXml(XmlReader.Create(new StringReader(XmlCorridas), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }),XmlReadMode.ReadSchema);

			// Acessa o Form do Grid
			BrabevexParameterForm frmDataGrid= this.componDgListaCorridas.GetExpandParameterForm().FormCompon;

			// Each row needs Corrida and Saldo columns, and a missing one makes the indexer throw
			// into the caller's catch. Saldo fills both SaldoALancar and QtdRetirar, so a heat
			// with Saldo 7.250 starts with 7.250 to remove.
			for(int i=0; i< trueVar.Tables[0].Rows.Count;i++)
			{
				// Cria uma nova linha no grid
				frmDataGrid.NewHandler.Invoke(null,null);
				
				// Passa dados
				((BrabevexField) frmDataGrid.Compons["CorridaLote"]).SetValueHandler(trueVar.Tables[0].Rows[i]["Corrida"].ToString());
				((BrabevexField) frmDataGrid.Compons["SaldoALancar"]).SetValueHandler(trueVar.Tables[0].Rows[i]["Saldo"].ToString());
				((BrabevexField) frmDataGrid.Compons["QtdRetirar"]).SetValueHandler(trueVar.Tables[0].Rows[i]["Saldo"].ToString());
					
				// Fecha a Linha no Formulário do Grid	
				frmDataGrid.CloseHandler.Invoke(null,null);
			}

			// hasModifiedRows starts true and the fill runs with refreshing true; this call is how
			// the new records reach dgListaCorridas.
			bool hasModifiedRows = true;

			// Dados são passados da listview auxiliar (FormGrid) para o client
			this.componDgListaCorridas.FillHandler.Invoke(true, ref hasModifiedRows);
					
		}
		
		
		// transferindo dos dados da Faixa de Seleção para o PrepareComToEnt
		private void TransfereDadosGridEntidade()
		{
			// Builds a CorridasPossiveis table with one row per checked list item, writes it as
			// XML with schema, and stores it in the session's CustomValue under a fixed key,
			// removing any earlier entry first. Throws when nothing is checked.
			DataRow dataRow;
			DataSet xmlDataSet = new DataSet();
			DataTable CorridasPossiveis= new DataTable("CorridasPossiveis");

			// Cria as colunas do DataTable
			CorridasPossiveis.Columns.Add( "Corrida", System.Type.GetType("System.String") );
			CorridasPossiveis.Columns.Add( "QtdRetirar", System.Type.GetType("System.Decimal") );
			// Corrida is the primary key, so two checked rows with the same heat make Rows.Add
			// throw a ConstraintException.
			CorridasPossiveis.PrimaryKey= new DataColumn[]{CorridasPossiveis.Columns["Corrida"]};
			
			// Guarda Indeces dos Itens na Faixa que estão com o Checkbox Marcado
			ListView.CheckedIndexCollection itensAnteriores= dgListaCorridas.CheckedIndices;
			// The checked positions are copied out of the live CheckedIndices before the loop
			// below sets Checked.
			int[] indexChecados= new int[dgListaCorridas.CheckedItems.Count];
			
			// Os checados ficam gravas no vetor para uso posterior (por tras do do custumvalue)
			for(int i=0;i< itensAnteriores.Count;i++)
			{
				indexChecados[i]=itensAnteriores[i];
			}
			
			// Referência ao Formulário do Grid
			BrabevexParameterForm frmDataGrid = componDgListaCorridas.GetExpandParameterForm().FormCompon;
			
			// Forçando o Check na Listview do Grid. Itens checados ficam checados, e itens não marcados continuam assim.
			for(int i=0; i < indexChecados.Length;i++)
			{
				// These items are already checked, so setting Checked again leaves each state as
				// it was.
				dgListaCorridas.Items[indexChecados[i]].Checked = true;
			}
			
			// Percorre todos os itens do Grid para verificar os marcados
			frmDataGrid.MoveFirstHandler.Invoke(null,null);
			// List items and parameter-form records are walked side by side: MoveFirst before the
			// loop and MoveNext after each item, so item i is read from record i; with items 0 and
			// 2 checked, fields are read while the form is on records 0 and 2.
			for(int i=0; i < dgListaCorridas.Items.Count; i++)
			{
				if (dgListaCorridas.Items[i].Checked)
				{
					// Passa os itens Checados da Faixa ao DataTable
					dataRow = CorridasPossiveis.NewRow();
					// The heat is converted to Int32 and stored in a string column, so it is
					// written as its digits; QtdRetirar is the possibly edited quantity, not the
					// balance.
					dataRow["Corrida"] = Convert.ToInt32(((BrabevexField) frmDataGrid.Compons["CorridaLote"]).PKValue);
					dataRow["QtdRetirar"] = Convert.ToDecimal(((BrabevexField) frmDataGrid.Compons["QtdRetirar"]).PKValue);
					CorridasPossiveis.Rows.Add(dataRow);   
				}
				frmDataGrid.MoveNextHandler.Invoke(null,null);
			}
			
			// Passa Infos de DataTable para DataSet
			xmlDataSet.Tables.Add(CorridasPossiveis);
			StringBuilder dadosXml = new StringBuilder();
			xmlDataSet.WriteXml(new StringWriter(dadosXml),XmlWriteMode.WriteSchema);
			// The XML is kept only when at least one row was added; with none, s stays empty.
			string s = CorridasPossiveis.Rows.Count > 0 ? dadosXml.ToString():"";
			
			if (s=="")
			{
				Thread.Exception.Raise("ActTransferirCorrida",1);
				// The raised message is thrown as an exception and reaches the catch of
				// btnBrabevexFinish_LinkClicked, which shows it and skips the execution.
				throw new System.Exception(this.Thread.Exception.FullDescription);
			}
			
			// Se tiver um valor antigo no Values, exclui para dar lugar ao novo
			if ( ((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue.ContainsKey("Corridas que irão para o Lote") )
			{
				((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue.Remove("Corridas que irão para o Lote"); 
			}
			
			// Guarda Valores Para Uso no Fillmodel
			((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue.Add("Corridas que irão para o Lote",s);
		}

		// Marca todos os itens da Faixa para Transferir
		private void cpoSelecionarTudo_Click(object sender,EventArgs e)
		{
			// MarcarTudo receives the new state of the select-all box: true to mark, false to
			// clear.
			ManipuladorListView marcarLv= new ManipuladorListView(dgListaCorridas);

			if(cpoSelecionarTudo.Checked)
			{
				marcarLv.MarcarTudo(true);
			}
			else
			{
				marcarLv.MarcarTudo(false);
			}
			
		}

		// Quando o Checkbox de qualquer item da Faixa de Seleção é alterado
		private void dgListaCorridas_ItemCheck(object sender,ItemCheckEventArgs e)
		{
			// ItemCheck fires before the item's Checked changes, so the changed item is counted
			// from e.NewValue and every other item from Checked; the total is rebuilt from zero on
			// each event.
			int nUmeroItens= dgListaCorridas.Items.Count;
			
			// Reseta o valor total
			valortotal = 0;

			// With items holding 5.5 and 3 both checked, the total is 8.5; unchecking the 3 makes
			// its NewValue Unchecked, so the rebuilt total is 5.5.
			for(int i=0; i<nUmeroItens;i++)
			{
				// Se o Index do item que sofreu a alteração no Check e o qual o laço está
				if(i == e.Index)
				{
					// checando para mais  soma
					if(e.NewValue.ToString().Equals("Checked"))
					{
						// Sub-item 4's text is parsed by Convert.ToDecimal with the current
						// culture.
						valortotal += Convert.ToDecimal(dgListaCorridas.Items[e.Index].SubItems[4].Text);
					}
				}
				// Verifica qual itens na listview está checado, caso não cheque nada, nem soma nada.
				else if (dgListaCorridas.Items[i].Checked)
				{
					// Soma a quantidade total que está checada para retirada (valortotal)
					valortotal += Convert.ToDecimal(dgListaCorridas.Items[i].SubItems[4].Text);
				}
			}

			// Totalizador
			this.btnQuantidadeTotal.Text= PREFIXO_TOTAL + valortotal.ToString() + " (TON)";
			
		}
		#endregion

        #region IFrmBrabevexAction Members

		/// <summary>
		/// Explicit IFrmBrabevex members: each returns the matching base form member, and the
		/// accept and cancel controls also set it.
		/// </summary>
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

		#region IFrmBrabevexNet

		/// <summary>
		/// Explicit IFrmBrabevexNet members forward each call and property to the base form, so the
		/// framework can drive the window through the interface.
		/// </summary>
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

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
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

		/// <summary>
		/// Forwards to the same base Size that the constructor sets from the presentation settings.
		/// </summary>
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

	}
	#endregion
}
