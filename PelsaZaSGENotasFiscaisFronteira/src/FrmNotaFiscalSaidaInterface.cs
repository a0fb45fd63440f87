/*
 * Handles user events on the outbound-invoice form's components. Leave-index handlers react when a
 * field is exited, running controller checks or queuing server calls. Link-click handlers sort a
 * grid by passing the grid and its row entity name to one shared controller method. Button
 * handlers open choosers, often after setting the chooser's load method name and prepending a
 * filter parameter taken from the selected company. The company chooser's value is the common
 * filter source, flagNovaNota changes how the payment-method chooser closes, and btnGerarPLC
 * relies on ctrlContabil having been created by InitializeView.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	
	using Brabevex.Collections;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;


	public partial class FrmNotaFiscalSaida
	{
		#region Eventos de componentes foco

		//StartMark EventsComponentsFocus

		//EndMark

		#endregion

		#region Eventos de componentes KeyEvent

		//StartMark EventsComponentsKeyEvent

		//EndMark
		#endregion


		#region Eventos de componentes IdNameChanged

		//StartMark EventsComponentsIdNameChanged

		//EndMark
		#endregion

		#region Eventos de componentes Obtain Index

		//StartMark EventsComponentsObtainIndex

		//EndMark
		#endregion

		#region Eventos de componentes Leave Index

		//StartMark EventsComponentsLeaveIndex

		private void componEmpresaNota_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex
            #endregion
		}

		/// <summary>
		/// Client confirmation and business-area filtering run only when a company is selected and
		/// its matrix type equals the given value. Otherwise leaving the field has no effect.
		/// </summary>
		private void componClienteNota_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex

            // Explicit cast: a value of another type throws InvalidCastException, while null
            // passes through to the check below.
            ManagerOMS.OMS.CadastroEmpresaGn.Fronteira.IFrmEmpresa _iFrmEmpresa = ( ManagerOMS.OMS.CadastroEmpresaGn.Fronteira.IFrmEmpresa )this.componEmpresaNota.GetValue();

            if( _iFrmEmpresa != null )
            {
                // Exact, case-sensitive comparison of the company's matrix type.
                if( _iFrmEmpresa.TipoMatriz == "Calratec" )
                {
                    // The client is confirmed before the area filter is reloaded, so the filter is
                    // built for the confirmed client.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.ConfirmarCliente( this );
                    CarregarAreaNegocioDeFiltro();
                }
            }
            #endregion
		}

		private void componCondicaoPagamentoNota_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex

            // All payment-condition exit logic is in the controller, which receives the whole
            // form.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaCondPagto_LeaveIndex( this );

            #endregion
		}

		private void componMeioPagamentoNota_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex
            // Only when a payment method is actually chosen does it copy the text and open the
            // payment-condition chooser. Focus always moves to the condition field, even with no
            // method chosen.
            if( this.componMeioPagamentoNota.GetId() != null && this.componMeioPagamentoNota.GetId() != string.Empty )
            {
                this.cpoMeioPagamentoNota.Text = this.componMeioPagamentoNota.Text;
                // CloseSideClass is set before the side-class click, so the chooser opened by that
                // click closes after its selection.
                this.componCondicaoPagamentoNota.CloseSideClass = true;
                this.componCondicaoPagamentoNota.ButtonSideClassClick();
            }
            this.cpoCondicaoPagamentoNota.Focus();
            #endregion
		}

		private void componNatureza_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex
            // Leaving the nature field runs the management check against the form.
            GerencialSCController.VerificaLogerenciaNFS( this );

            #endregion
		}
		private void componBrabevexAction_LeaveIndex( object obj )
		{
            #region Regras e pontos de extensão do Brabevex

            // Applies only while the form is visible and the workflow step is the
            // service-availability command. The init method id is set before the local method is
            // queued.
            if( this.Visible && this.flowLayout.FlowLayoutCommand == "CP_DISPONIBILIZAR_SERVICO" )
            {
                componBrabevexFrm.ActionSide.CollectInitMethod.MethodID = 100103;

                // Declared VOID, so the queued call returns no value to this handler.
                AMTMethod metodo = new AMTMethod( ControllerSC.Controller.ServicoOSList.RetornaTipoDataCP, Primitives.TypePrimitive.VOID );
                // Parameter order is adapter, form id name, workflow step code. It must match the
                // signature of RetornaTipoDataCP.
                metodo.Add( new AMTParameter( "this", Primitives.TypePrimitive.TADAPTER ) );
                // Both workflow values are converted with ToString, which throws
                // NullReferenceException if either is a null reference.
                metodo.Add( new AMTParameter( this.componBrabevexFrm.FlowLayout.FormIdName.ToString(), Primitives.TypePrimitive.STRING ) );
                metodo.Add( new AMTParameter( this.componBrabevexFrm.FlowLayout.ManagementCodeWorkflowStep.ToString(), Primitives.TypePrimitive.STRING ) );

                // Queued on the action side's local methods rather than CollectCustomMethods.
                // Nothing clears that list here, so each qualifying exit adds another entry.
                this.componBrabevexFrm.ActionSide.LocalCustomMethods.Add( metodo );
                
            }

            #endregion
		}

		//EndMark
		#endregion

		#region Eventos de componentes Click

		//StartMark EventsComponentsClick

		private void lblProdutos_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Sorting is delegated with the grid and its entity name. The name must match the
            // grid's entity, as in the other link handlers below.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgProdutos, "SGE:IO.NFSaidaProduto" );
            #endregion
		}

		private void lblServicos_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgServicos, "SGE:IO.NFSaidaServico" );
            #endregion
		}

		private void lblImpostos_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgImpostos, "SGE:IO.NFSaidaImpostoRetido" );
            #endregion
		}

		private void grpFrete_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            #endregion
		}

		private void
			lblDetalhesRetirada_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            // Toggles the pickup group between enabled and disabled on each click.
            if( this.cpoGrupoRetirada.Enabled )
                this.cpoGrupoRetirada.Enabled = false;
            else
                this.cpoGrupoRetirada.Enabled = true;
            #endregion
		}

		private void lblPreLancamentosContabeis_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgPreLancamentosContabeis, "SGE:IO.NFSaidaPreLancamentoContabil" );
            #endregion
		}

		private void lblNFSReferenciadas_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgNFSReferenciadas, "SGE:IO.NotaFiscalReferenciada" );
            #endregion
		}

		private void lblNFEReferenciadas_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgNFEReferenciadas, "SGE:IO.NotaFiscalEntradaReferenciada" );
            #endregion
		}

		private void lblPontosPassagem_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgPontosPassagem, "SGE:IO.CTe_Trecho" );
            #endregion
		}

		private void lblVeiculos_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgVeiculos, "SGE:IO.CTe_Veiculos" );
            #endregion
		}

		private void lblDocumentosOriginarios_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgDocumentosOriginarios, "SGE:IO.CTe_Duplicata" );
            #endregion
		}

		private void lblSegurosCarga_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgSegurosCarga, "SGE:IO.CTe_Seguro" );
            #endregion
		}

		private void lblCreditosDebitosComplementares_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgCreditosDebitosComplementares, "SGE:IO.CNFSaida" );
            #endregion
		}

		private void lblProcessosReferenciados_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgProcessosReferenciados, "SGE:IO.NFSaidaProcessoReferenciado" );
            #endregion
		}

		private void lblDocumentosArrecadacaoReferenciados_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.OrdenarDg( componDgDocumentosArrecadacaoReferenciados, "SGE:IO.NFSaidaDocumentoArrecadacaoReferenciado" );
            #endregion
		}

		private void btnGerarPLC_Click( object sender, EventArgs e )
		{
            // Calls the accounting controller directly, so it needs ctrlContabil from
            // InitializeView. It skips the cancelled and document-model checks that the Action
            // cases apply.
            this.ctrlContabil.gerarPLC();
		}

		//EndMark

		#endregion

		#region Eventos de componentes Button Click

		//StartMark EventsComponentsButtonClick

		private void btnTipoOperacaoNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // The only chooser button here that checks its component for null before opening it.
            if( this.componTipoOperacaoNota != null )
            {
                this.componTipoOperacaoNota.ButtonSideClassClick();
            }
            #endregion
		}

		private void btnModeloDocumento_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Plain chooser buttons like this one open the side-class chooser with whatever load
            // method is already configured on the component.
            this.componModeloDocumento.ButtonSideClassClick();
            #endregion
		}

		private void btnNotaMae_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componNotaMae.ButtonSideClassClick();
            #endregion
		}

		private void btnEmpresaDestino_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Does not open componEmpresaDestino itself; the controller's warehouse-destination
            // routine handles the click with the form.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.AlmoxarifadoDestinoNota( this );
            #endregion
		}

		private void btnAlmoxarifadoDestino_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componAlmoxarifadoDestino.ButtonSideClassClick();
            #endregion
		}

		private void btnNotaFiscalEntradaNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            // The profile text comes from the parameter dataset singleton and is compared exactly,
            // so a different casing or spacing falls into the unfiltered branch.
            string userControlText = PelsaZa.SGE.NotasFiscais.DefinicoesGn.ParametroNotasFiscaisDataset.GetInstance.GetAcessoUserControlGn().UserControlText;

            // Only these two access profiles get the chooser filtered through the stand-alone
            // invoice method; every other profile opens it unfiltered.
            if( ( userControlText == "Administrador" ) || ( userControlText == "Emissão NF" ) )
            {
                this.componNotaFiscalEntradaNota.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "NotaFiscalAvulsa";
                // Add_PosInicio inserts at the front, so this argument comes before any parameters
                // already queued on the method.
                this.componNotaFiscalEntradaNota.CustomMethodSideClass.Add_PosInicio( new AMTParameter( "String", Primitives.TypePrimitive.STRING ) );
                this.componNotaFiscalEntradaNota.ButtonSideClassClick();
            }
            else
                this.componNotaFiscalEntradaNota.ButtonSideClassClick();

            #endregion
		}

		private void btnFornecedorNFE_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            string userControlText = PelsaZa.SGE.NotasFiscais.DefinicoesGn.ParametroNotasFiscaisDataset.GetInstance.GetAcessoUserControlGn().UserControlText;

            // Same profile rule as the entry-invoice button, switching the supplier chooser to its
            // stand-alone invoice load method.
            if( ( userControlText == "Administrador" ) || ( userControlText == "Emissão NF" ) )
            {
                this.componFornecedorNFE.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "FornecedorNotaFiscalAvulsa";
                this.componFornecedorNFE.CustomMethodSideClass.Add_PosInicio( new AMTParameter( "String", Primitives.TypePrimitive.STRING ) );
                this.componFornecedorNFE.ButtonSideClassClick();
            }
            else
                this.componFornecedorNFE.ButtonSideClassClick();

            #endregion
		}

		private void btnClienteNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            // The client list is filtered by company only when a company is chosen; otherwise it
            // opens with its previous load method.
            if( this.componEmpresaNota.GetValue() != null )
            {
                this.componClienteNota.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "ClienteNota";
                // The company id is prepended on each click. Unlike the carrier dialog handler,
                // the existing parameters are not cleared first.
                this.componClienteNota.CustomMethodSideClass.Add_PosInicio( ( ( ManagerOMS.OMS.CadastroEmpresaGn.Fronteira.IFrmEmpresa )this.componEmpresaNota.GetValue() ).GetId() );
            }

            this.componClienteNota.ButtonSideClassClick();

            #endregion
		}

		private void btnFornecedor_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            if( this.componEmpresaNota.GetValue() != null )
            {
                this.componFornecedor.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "FornecedorNota";
                // Same company filter as the client button, using the supplier load method.
                this.componFornecedor.CustomMethodSideClass.Add_PosInicio( ( ( ManagerOMS.OMS.CadastroEmpresaGn.Fronteira.IFrmEmpresa )this.componEmpresaNota.GetValue() ).GetId() );
            }

            this.componFornecedor.ButtonSideClassClick();

            #endregion
		}

		private void btnNatureza_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Unlike the client and supplier buttons, this sets the load method on every click,
            // with no condition.
            this.componNatureza.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "NaturezaPorTransacaoPorAcesso";
            // Natures are filtered by the selected operation type. An empty operation type is
            // passed through as is.
            this.componNatureza.CustomMethodSideClass.Add_PosInicio( this.componTipoOperacaoNota.GetValue() );
            this.componNatureza.ButtonSideClassClick();
            #endregion
		}

		private void btnAgenteComercialNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componAgenteComercialNota.ButtonSideClassClick();
            #endregion
		}

		private void btnCfopNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex

            // Add_PosInicio prepends, so after both calls the order is the action code first, then
            // the entity name.
            AMTMethod method = new AMTMethod( FormsGnController.TitleWithLast );
            method.Add_PosInicio( "SGE:IO.NFSaida" );
            method.Add_PosInicio( "NF_SAIDA_ARQUIVO_CFOP" );
            // A fresh method object replaces the chooser's load method on each click, so
            // parameters from earlier clicks do not carry over.
            this.componCfopNota.CustomMethodSideClass.LocalCustomMethodOnLoad = method;
            this.componCfopNota.ButtonSideClassClick();

            #endregion
		}

		private void btnCondicaoPagamentoNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componCondicaoPagamentoNota.ButtonSideClassClick();
            #endregion
		}

		private void btnMeioPagamentoNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Payment methods are listed per company using GetId of the company chooser, read
            // without a null check.
            this.componMeioPagamentoNota.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "FormaPagtoPorAcessoEmpresa";
            this.componMeioPagamentoNota.CustomMethodSideClass.Add_PosInicio( this.componEmpresaNota.GetId() );

            // On an existing invoice the current payment method is added as an extra close
            // condition, so it remains selectable.
            if( this.flagNovaNota == false )
            {
                // The condition matches MeioPagamentoGn by Codigo with the INC operator against
                // the current value.
                this.componMeioPagamentoNota.CloseConditionClass.AddCondition( new CloseArgCondition( "ManagerOMS.OMS.FinanceiroGn", "MeioPagamentoGn", "Codigo", CloseArgCondition.INC, this.componMeioPagamentoNota.GetValue() ) );
            }

            this.componMeioPagamentoNota.ButtonSideClassClick();
            #endregion
		}

		private void btnTransportadorNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // The carrier filter by origin city is applied before the chooser opens.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.FiltrarTransportadoraCidadeOrigemNota( this );
            this.componTransportadorNota.ButtonSideClassClick();
            #endregion
		}

		/// <summary>
		/// Runs when the carrier dialog opens. Parameters are cleared first so repeated openings do
		/// not accumulate them. The final order is carrier id, "this", company id.
		/// </summary>
		private void componTransportadorNota_OpenDialogSideClass( object obj )
		{
            #region Regras e pontos de extensão do Brabevex
            // The controller decides which company record the carrier filter uses. If it returns
            // null, the GetId call below throws NullReferenceException.
            IFrmEmpresa _iFrmEmpresa = ControllerSGE.ControleCl.NotaFiscalSaidaController.LocalizarTransportadora( this );
            this.componTransportadorNota.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "TransportadoraPorDescricaoPorAcesso";
            this.componTransportadorNota.CustomMethodSideClass.LocalCustomMethodOnLoad.Parameters.Clear();
            // The list was just cleared, so this prepend places the carrier id first and the two
            // appends below follow it.
            this.componTransportadorNota.CustomMethodSideClass.Add_PosInicio( ( ( ManagerOMS.OMS.CadastroEmpresaGn.Fronteira.IFrmEmpresa )_iFrmEmpresa ).GetId() );
            this.componTransportadorNota.CustomMethodSideClass.LocalCustomMethodOnLoad.Add_Parameter( "this" );
            // This company id comes from the company chooser, not from the carrier record.
            this.componTransportadorNota.CustomMethodSideClass.LocalCustomMethodOnLoad.Add_Parameter( this.componEmpresaNota.GetId() );
            #endregion
		}

		private void btnMunicipioPlaca_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componMunicipioPlaca.ButtonSideClassClick();
            #endregion
		}

		private void btnMotoristaTransporte_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componMotoristaTransporte.ButtonSideClassClick();
            #endregion
		}

		private void btnTipoEquipamentoTransporte_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componTipoEquipamentoTransporte.ButtonSideClassClick();
            #endregion
		}

		private void btnEnderecoEntrega_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // These address choosers are filtered by the selected company's id, read from the
            // company chooser value.
            IFrmEmpresa _iFrmEmpresa = ( IFrmEmpresa )this.componEmpresaNota.GetValue();

            // With no company, the chooser opens with its previously configured load method and
            // parameters.
            if( _iFrmEmpresa != null )
            {
                this.componEnderecoEntrega.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "EnderecoAdicionalInscricaoPorEmpresa";
                this.componEnderecoEntrega.CustomMethodSideClass.Add_PosInicio( _iFrmEmpresa.GetId() );
            }

            this.componEnderecoEntrega.ButtonSideClassClick();
            #endregion
		}

		private void btnObservacaoGeralNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Both observation buttons call this same controller method, so they behave
            // identically.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.VariaveisObservacoes( this );
            #endregion
		}

		private void btnObservacao2_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            ControllerSGE.ControleCl.NotaFiscalSaidaController.VariaveisObservacoes( this );
            #endregion
		}

		private void btnEmpreiteiro_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Contractors are listed per selected company.
            if( this.componEmpresaNota.GetValue() != null )
            {
                this.componEmpreiteiro.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "EmpreiteirosPorAcesso";
                this.componEmpreiteiro.CustomMethodSideClass.Add_PosInicio( ( ( IFrmEmpresa )this.componEmpresaNota.GetValue() ).GetId() );
            }
            this.componEmpreiteiro.ButtonSideClassClick();
            #endregion
		}

		private void btnColeta_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // The pickup and delivery address buttons repeat the delivery-address rule: filter by
            // company id only when a company is chosen.
            IFrmEmpresa _iFrmEmpresa = ( IFrmEmpresa )this.componEmpresaNota.GetValue();

            if( _iFrmEmpresa != null )
            {
                this.componColeta.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "EnderecoAdicionalInscricaoPorEmpresa";
                this.componColeta.CustomMethodSideClass.Add_PosInicio( _iFrmEmpresa.GetId() );
            }

            this.componColeta.ButtonSideClassClick();
            #endregion
		}

		private void btnEntrega_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            IFrmEmpresa _iFrmEmpresa = ( IFrmEmpresa )this.componEmpresaNota.GetValue();

            if( _iFrmEmpresa != null )
            {
                this.componEntrega.CustomMethodSideClass.LocalCustomMethodOnLoad.MethodName = "EnderecoAdicionalInscricaoPorEmpresa";
                this.componEntrega.CustomMethodSideClass.Add_PosInicio( _iFrmEmpresa.GetId() );
            }

            this.componEntrega.ButtonSideClassClick();
            #endregion
		}

		private void btnLocalEntrega_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // This chooser opens unfiltered, unlike the pickup and delivery addresses.
            this.componLocalEntrega.ButtonSideClassClick();
            #endregion
		}

		private void btnMunicipioOrigemCalculoFrete_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componMunicipioOrigemCalculoFrete.ButtonSideClassClick();
            #endregion
		}

		private void btnMunicipioDestinoCalculoFrete_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componMunicipioDestinoCalculoFrete.ButtonSideClassClick();
            #endregion
		}

		/// <summary>
		/// Second handler that opens the same componTipoEquipamentoTransporte chooser as
		/// btnTipoEquipamentoTransporte_Click.
		/// </summary>
		private void btnTipoEquipamentoTransporte_Click_1( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componTipoEquipamentoTransporte.ButtonSideClassClick();
            #endregion
		}

		private void btnMunicipioPrestacaoServico_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componMunicipioPrestacaoServico.ButtonSideClassClick();
            #endregion
		}

		private void btnProdutoPredominanteTransporte_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componProdutoPredominanteTransporte.ButtonSideClassClick();
            #endregion
		}

		private void btnGerarPLAR_Click( object sender, EventArgs e )
		{
            // Result allocation is generated by the controller from the whole form, with no
            // cancelled check here.
            ControllerSGE.ControleCl.NotaFiscalSaidaController.GerarApuracao( this );
		}

		private void btnRomaneio_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componRomaneio.ButtonSideClassClick();
            #endregion
		}

		private void btnRegimeEspecial_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componRegimeEspecial.ButtonSideClassClick();
            #endregion
		}

		private void btnAreaNegocioNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Business areas are filtered before the chooser opens, so it shows only the filtered
            // set.
            ControllerSGE.ControleCl.ControleNotaFiscalConfianca.NotaFiscalSaidaFiltrarAreaNegocio( this );
            this.componAreaNegocioNota.ButtonSideClassClick();
            #endregion
		}
		
		#endregion

		#region Eventos de componentes Drill Button Click

		//StartMark EventsComponentsDrillButtonClick

		private void btnEmbarqueUF_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            // Both export buttons call ButtonDrillClassClick instead of ButtonSideClassClick.
            this.componEmbarqueUF.ButtonDrillClassClick();
            #endregion
		}

		private void btnLoteExportacaoNota_Click( object sender, EventArgs e )
		{
            #region Regras e pontos de extensão do Brabevex
            this.componLoteExportacaoNota.ButtonDrillClassClick();
            #endregion
		}

		//EndMark

		#endregion

		#region Eventos de componentes valués

		//StartMark EventsComponentsVal


		//EndMark

		#endregion
	}
}
