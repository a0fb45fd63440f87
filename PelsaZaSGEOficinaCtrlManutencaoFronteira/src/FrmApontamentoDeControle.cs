/*
 * Holds the data-entry window for a control reading: the value read at a control point, its date
 * and time, and the refuelling and lubrication details tied to it. The constructor builds the form
 * component, the controls and then the bindings, in that order. The framework drives the record
 * life cycle (new, edit, save, delete, undo, search, close) through handlers that call the form
 * component in Pre, action and Pos steps. Validating handlers check each field and, for the
 * control point, tickets and attendant, query the server through the Dominio helpers. The
 * refuelling and point-change check boxes lock each other, and the lubrication rows can block
 * unchecking refuelling. After a save, the user may confirm work-order generation for the
 * schedules the server lists.
 */
using System.Resources;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BrabevexException = Brabevex.BrabevexException;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	public partial class FrmApontamentoDeControle : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region Construtor + Dispose
		/// <summary>
		/// componBrabevexFrm is created before InitializeComponent and ConfigureComponentHandler,
		/// because every field configured there takes it as its Container.
		/// </summary>
		public FrmApontamentoDeControle(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread)
		{
			// Thread here is the property defined below, which reads the base form's context as
			// BrabevexThreadContext. It already holds a value because base(thread) has run before
			// this body starts.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);

			// This must come before ConfigureComponentHandler, which binds components to the
			// controls created here. In the reverse order, EKControl, LabelControl and GridControl
			// would be set to null.
			InitializeComponent();

			// The form size comes from the thread's presentation settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after InitializeComponent, so every control it may style already
			// exists and is already placed inside the form's control tree when SetSkin receives
			// the form.
			thread.Presentation.SetSkin(this);

			// ConfigureComponentHandler creates new component objects each time it runs and binds
			// them to the controls, so it is called exactly once, here, as the last step of
			// construction.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes the form component once. Setting it to null makes a repeated call skip it.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// This runs the Dispose(bool) override near the end of the class. That override
			// releases the designer container and then hands disposal to the base form.
			Dispose(true);
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// FormCompon returns the same form component that the Utilidades mode checks receive. It
		/// is also where cpoAplicacao_Validating writes its activation custom value.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		/// <summary>
		/// The cast uses the as operator, so a base context of another type gives null here instead
		/// of throwing at this point.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// This returns the manager created in the partial class's field initializer.
		/// InitializeComponent declares a local variable with the same name, which hides this field
		/// only inside that method.
		/// </summary>
		public ResourceManager Resources
		{
			get { return this.resources; }
		}
		#endregion

		#region ConfigureComponentHandler
			/// <summary>
			/// Each field component receives a name, the form component as Container, its label and
			/// edit controls, its Validating and GotFocus handlers, a SourceName and its Required
			/// flag. Lookup fields also receive client, server, search and expand providers. The
			/// grid columns go into the grid component. The form component receives its
			/// description-line component, its primary key, its record handlers and one menu
			/// action. The provider argument strings are passed through unchanged.
			/// </summary>
			private void ConfigureComponentHandler()
			{
				#region Handlers dos componentes
				// All components are created before any is configured, because the grid columns
				// name the grid component as their Container, and every field names the form
				// component.
				this.componAutoId = new BrabevexAutoNum();
				this.componAplicacao = new BrabevexUserObject();
				this.componPontoControleApontamento = new BrabevexUserObject();
				this.componData = new BrabevexDate();
				this.componHora = new BrabevexNum();
				this.componValor = new BrabevexNum();
				this.componValorReferenciaHistorico = new BrabevexNum();
				this.componValorRealizado = new BrabevexNum();
				this.componValorUltimaLeitura = new BrabevexNum();
				this.componAbastecimento = new BrabevexBoolean();
				this.componTrocaPontoControle = new BrabevexBoolean();
				this.componProximaManutUtilizarValorAcumu = new BrabevexBoolean();
				this.componFrentista = new BrabevexUserObject();
				this.componMotoristaResponsavel = new BrabevexUserObject();
				this.componBicoApontamento = new BrabevexUserObject();
				this.componAcumuladoBombaLancado = new BrabevexNum();
				this.componTicketAbastecimento = new BrabevexNum();
				this.componLeituraAutomatica = new BrabevexBoolean();
				this.componTicketLubrificacao = new BrabevexNum();
				this.componDgLubrificacoesAutoId = new BrabevexAutoNumColumn();
				this.componDgLubrificacoesApontamento = new BrabevexUserObjectColumn();
				this.componDgLubrificacoesLubrificanteUtilizado = new BrabevexUserObjectColumn();
				this.componDgLubrificacoesQuantidade = new BrabevexNumColumn();
				this.componDgLubrificacoes = new BrabevexGrid();
				this.componObservacao = new BrabevexText();
				#endregion
				
				#region componAutoId
				((BrabevexField)this.componAutoId).Name              = "AutoId";
				((BrabevexField)this.componAutoId).Container         = this.componBrabevexFrm;
				
				((BrabevexEditableComponent)this.componAutoId).SourceName        = "AutoId";
				((BrabevexEditableComponent)this.componAutoId).Required          = true;
				((BrabevexEditableComponent)this.componAutoId).Visible           = false;
				

				#endregion
				#region componAplicacao
				((BrabevexField)this.componAplicacao).Name              = "Aplicacao";
				((BrabevexField)this.componAplicacao).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componAplicacao).LabelControl      = lblAplicacao;
				// EKControl is the text box the component is bound to. The Validating handler
				// assigned next passes that same box's Text to the component's Validate method.
				this.componAplicacao.EKControl                       = cpoAplicacao;
				((BrabevexField)this.componAplicacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAplicacao_Validating);
				((BrabevexField)this.componAplicacao).GotFocusHandler   = new System.EventHandler(this.cpoAplicacao_GotFocus);
				// SearchControl is the small button and PFControl the bordered label placed to the
				// right of the text box in InitializeComponent. The same trio of text box, button
				// and label is used for every lookup field on this form.
				this.componAplicacao.SearchControl                   = btnAplicacao;
				this.componAplicacao.PFControl                       = lblAplicacaoPF;
				
				((BrabevexEditableComponent)this.componAplicacao).SourceName        = "Aplicacao";
				((BrabevexEditableComponent)this.componAplicacao).Required          = true;
				((BrabevexEditableComponent)this.componAplicacao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componAplicacao).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				// Three providers follow: server, search and expand. The search and expand
				// providers share the form class, namespace, identifier string and caption, and
				// differ only in the type name. The same pattern repeats for each lookup field
				// below.
				this.componAplicacao.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");
				this.componAplicacao.SearchProvider   = new BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "frm:3338", "Aplicação");
				this.componAplicacao.ExpandProvider   = new BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial", "", "frm:3338", "Aplicação");

				#endregion
				#region componPontoControleApontamento
				((BrabevexField)this.componPontoControleApontamento).Name              = "PontoControleApontamento";
				((BrabevexField)this.componPontoControleApontamento).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componPontoControleApontamento).LabelControl      = lblPontoControleApontamento;
				// This component is also the only entry of DescLineCompons, which is set in the
				// form component section further down. Its value therefore feeds the form's
				// description line.
				this.componPontoControleApontamento.EKControl                       = cpoPontoControleApontamento;
				((BrabevexField)this.componPontoControleApontamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPontoControleApontamento_Validating);
				((BrabevexField)this.componPontoControleApontamento).GotFocusHandler   = new System.EventHandler(this.cpoPontoControleApontamento_GotFocus);
				this.componPontoControleApontamento.SearchControl                   = btnPontoControleApontamento;
				this.componPontoControleApontamento.PFControl                       = lblPontoControleApontamentoPF;
				
				((BrabevexEditableComponent)this.componPontoControleApontamento).SourceName        = "PontoControleApontamento";
				((BrabevexEditableComponent)this.componPontoControleApontamento).Required          = true;
				((BrabevexEditableComponent)this.componPontoControleApontamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componPontoControleApontamento).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				((BrabevexEditableComponent)this.componPontoControleApontamento).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
				// This field lists three client providers where Aplicacao lists two. The third one
				// uses the alphanumeric primitive with its own argument string.
				this.componPontoControleApontamento.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PontoControleAplicacao", "", "");
				this.componPontoControleApontamento.SearchProvider   = new BrabevexProviderInfo("", "FrmPontoControleAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControleAplicacao", "", "frm:3351", "Ponto  Controle");
				this.componPontoControleApontamento.ExpandProvider   = new BrabevexProviderInfo("", "FrmPontoControleAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPontoControleAplicacao", "", "frm:3351", "Ponto  Controle");

				#endregion
				#region componData
				((BrabevexField)this.componData).Name              = "Data";
				((BrabevexField)this.componData).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componData).LabelControl      = lblData;
				// Data has a single BrabevexDate client provider and no server provider. It is a
				// plain value field, with no lookup button or description label.
				this.componData.EKControl                       = cpoData;
				((BrabevexField)this.componData).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoData_Validating);
				((BrabevexField)this.componData).GotFocusHandler   = new System.EventHandler(this.cpoData_GotFocus);

				((BrabevexEditableComponent)this.componData).SourceName         = "Data";
				((BrabevexEditableComponent)this.componData).Required           = true;
				((BrabevexEditableComponent)this.componData).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
				
				#endregion
				#region componHora
				((BrabevexField)this.componHora).Name              = "Hora";
				((BrabevexField)this.componHora).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componHora).LabelControl      = lblHora;
				// Hora is a BrabevexNum component but its client provider is BrabevexTime. Its
				// text box in InitializeComponent accepts at most 8 characters.
				this.componHora.EKControl                       = cpoHora;
				((BrabevexField)this.componHora).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHora_Validating);
				((BrabevexField)this.componHora).GotFocusHandler   = new System.EventHandler(this.cpoHora_GotFocus);

				((BrabevexEditableComponent)this.componHora).SourceName         = "Hora";
				((BrabevexEditableComponent)this.componHora).Required           = true;
				((BrabevexEditableComponent)this.componHora).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
				
				#endregion
				#region componValor
				((BrabevexField)this.componValor).Name              = "Valor";
				((BrabevexField)this.componValor).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componValor).LabelControl      = lblValor;
				// Valor is required and uses BrabevexNumber with the same argument string as the
				// other numeric reading fields. Its right-aligned text box accepts 17 characters.
				this.componValor.EKControl                       = cpoValor;
				((BrabevexField)this.componValor).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
				((BrabevexField)this.componValor).GotFocusHandler   = new System.EventHandler(this.cpoValor_GotFocus);

				((BrabevexEditableComponent)this.componValor).SourceName         = "Valor";
				((BrabevexEditableComponent)this.componValor).Required           = true;
				((BrabevexEditableComponent)this.componValor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");
				
				#endregion
				#region componValorReferenciaHistorico
				((BrabevexField)this.componValorReferenciaHistorico).Name              = "ValorReferenciaHistorico";
				((BrabevexField)this.componValorReferenciaHistorico).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componValorReferenciaHistorico).LabelControl      = lblValorReferenciaHistorico;
				// Unlike Valor, this field is neither required nor enabled. The user sees it but
				// does not edit it, and its content is written by PreencherValoresReferencia.
				this.componValorReferenciaHistorico.EKControl                       = cpoValorReferenciaHistorico;
				((BrabevexField)this.componValorReferenciaHistorico).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorReferenciaHistorico_Validating);
				((BrabevexField)this.componValorReferenciaHistorico).GotFocusHandler   = new System.EventHandler(this.cpoValorReferenciaHistorico_GotFocus);

				((BrabevexEditableComponent)this.componValorReferenciaHistorico).SourceName         = "ValorReferenciaHistorico";
				((BrabevexEditableComponent)this.componValorReferenciaHistorico).Required           = false;
				((BrabevexEditableComponent)this.componValorReferenciaHistorico).Enabled            = false;
				((BrabevexEditableComponent)this.componValorReferenciaHistorico).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");
				
				#endregion
				#region componValorRealizado
				((BrabevexField)this.componValorRealizado).Name              = "ValorRealizado";
				((BrabevexField)this.componValorRealizado).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componValorRealizado).LabelControl      = lblValorRealizado;
				// ValorRealizado is optional and stays enabled. Apart from its own Validating
				// handler, nothing in this class writes to it.
				this.componValorRealizado.EKControl                       = cpoValorRealizado;
				((BrabevexField)this.componValorRealizado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRealizado_Validating);
				((BrabevexField)this.componValorRealizado).GotFocusHandler   = new System.EventHandler(this.cpoValorRealizado_GotFocus);

				((BrabevexEditableComponent)this.componValorRealizado).SourceName         = "ValorRealizado";
				((BrabevexEditableComponent)this.componValorRealizado).Required           = false;
				((BrabevexEditableComponent)this.componValorRealizado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");
				
				#endregion
				#region componValorUltimaLeitura
				((BrabevexField)this.componValorUltimaLeitura).Name              = "ValorUltimaLeitura";
				((BrabevexField)this.componValorUltimaLeitura).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componValorUltimaLeitura).LabelControl      = lblValorUltimaLeitura;
				// This is the second disabled numeric field. It is always cleared and refilled
				// together with ValorReferenciaHistorico when the control point changes.
				this.componValorUltimaLeitura.EKControl                       = cpoValorUltimaLeitura;
				((BrabevexField)this.componValorUltimaLeitura).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUltimaLeitura_Validating);
				((BrabevexField)this.componValorUltimaLeitura).GotFocusHandler   = new System.EventHandler(this.cpoValorUltimaLeitura_GotFocus);

				((BrabevexEditableComponent)this.componValorUltimaLeitura).SourceName         = "ValorUltimaLeitura";
				((BrabevexEditableComponent)this.componValorUltimaLeitura).Required           = false;
				((BrabevexEditableComponent)this.componValorUltimaLeitura).Enabled            = false;
				((BrabevexEditableComponent)this.componValorUltimaLeitura).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");
				
				#endregion
				#region componAbastecimento
				((BrabevexField)this.componAbastecimento).Name              = "Abastecimento";
				((BrabevexField)this.componAbastecimento).Container         = this.componBrabevexFrm;
				// Abastecimento has no LabelControl because the check box carries its own caption.
				// The same is true of the other three check-box components in this method.
				this.componAbastecimento.EKControl                       = cpoAbastecimento;
				((BrabevexField)this.componAbastecimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAbastecimento_Validating);
				((BrabevexField)this.componAbastecimento).GotFocusHandler   = new System.EventHandler(this.cpoAbastecimento_GotFocus);

				((BrabevexEditableComponent)this.componAbastecimento).SourceName        = "Abastecimento";
				((BrabevexEditableComponent)this.componAbastecimento).Required          = true;
				// The default is supplied through a delegate rather than a constant, so the
				// component gets it by calling cpoAbastecimento_GetDValue.
				this.componAbastecimento.DValueHandler                               = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAbastecimento_GetDValue);
				
				#endregion
				#region componTrocaPontoControle
				((BrabevexField)this.componTrocaPontoControle).Name              = "TrocaPontoControle";
				((BrabevexField)this.componTrocaPontoControle).Container         = this.componBrabevexFrm;
				// TrocaPontoControle is required but, unlike the other three check boxes, gets no
				// DValueHandler here. Its starting value is therefore not supplied by this class.
				this.componTrocaPontoControle.EKControl                       = cpoTrocaPontoControle;
				((BrabevexField)this.componTrocaPontoControle).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTrocaPontoControle_Validating);
				((BrabevexField)this.componTrocaPontoControle).GotFocusHandler   = new System.EventHandler(this.cpoTrocaPontoControle_GotFocus);

				((BrabevexEditableComponent)this.componTrocaPontoControle).SourceName        = "TrocaPontoControle";
				((BrabevexEditableComponent)this.componTrocaPontoControle).Required          = true;
				
				#endregion
				#region componProximaManutUtilizarValorAcumu
				((BrabevexField)this.componProximaManutUtilizarValorAcumu).Name              = "ProximaManutUtilizarValorAcumu";
				((BrabevexField)this.componProximaManutUtilizarValorAcumu).Container         = this.componBrabevexFrm;
				this.componProximaManutUtilizarValorAcumu.EKControl                       = cpoProximaManutUtilizarValorAcumu;
				((BrabevexField)this.componProximaManutUtilizarValorAcumu).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProximaManutUtilizarValorAcumu_Validating);
				((BrabevexField)this.componProximaManutUtilizarValorAcumu).GotFocusHandler   = new System.EventHandler(this.cpoProximaManutUtilizarValorAcumu_GotFocus);

				((BrabevexEditableComponent)this.componProximaManutUtilizarValorAcumu).SourceName        = "ProximaManutUtilizarValorAcumu";
				((BrabevexEditableComponent)this.componProximaManutUtilizarValorAcumu).Required          = true;
				this.componProximaManutUtilizarValorAcumu.DValueHandler               = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoProximaManutUtilizarValorAcumu_GetDValue);
				
				#endregion
				#region componFrentista
				((BrabevexField)this.componFrentista).Name              = "Frentista";
				((BrabevexField)this.componFrentista).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componFrentista).LabelControl      = lblFrentista;
				// Frentista is optional. Its Validating handler adds a server check through
				// RecuperarFrentista once something has been typed.
				this.componFrentista.EKControl                       = cpoFrentista;
				((BrabevexField)this.componFrentista).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFrentista_Validating);
				((BrabevexField)this.componFrentista).GotFocusHandler   = new System.EventHandler(this.cpoFrentista_GotFocus);
				this.componFrentista.SearchControl                   = btnFrentista;
				this.componFrentista.PFControl                       = lblFrentistaPF;
				
				((BrabevexEditableComponent)this.componFrentista).SourceName        = "Frentista";
				((BrabevexEditableComponent)this.componFrentista).Required          = false;
				((BrabevexEditableComponent)this.componFrentista).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componFrentista).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,9", "");
				// The search and expand providers for this field come from a different namespace
				// than those for the control point and the application.
				this.componFrentista.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Funcionario", "", "");
				this.componFrentista.SearchProvider   = new BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "SelFuncionario", "", "frm:3373", "Frentista");
				this.componFrentista.ExpandProvider   = new BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "FrmFuncionario", "", "frm:3373", "Frentista");

				#endregion
				#region componMotoristaResponsavel
				((BrabevexField)this.componMotoristaResponsavel).Name              = "MotoristaResponsavel";
				((BrabevexField)this.componMotoristaResponsavel).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componMotoristaResponsavel).LabelControl      = lblMotoristaResponsavel;
				// MotoristaResponsavel uses a single BrabevexAutoNum client provider instead of
				// the word-and-string pairs used above. Its text box is right-aligned and limited
				// to 9 characters.
				this.componMotoristaResponsavel.EKControl                       = cpoMotoristaResponsavel;
				((BrabevexField)this.componMotoristaResponsavel).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaResponsavel_Validating);
				((BrabevexField)this.componMotoristaResponsavel).GotFocusHandler   = new System.EventHandler(this.cpoMotoristaResponsavel_GotFocus);
				this.componMotoristaResponsavel.SearchControl                   = btnMotoristaResponsavel;
				this.componMotoristaResponsavel.PFControl                       = lblMotoristaResponsavelPF;
				
				((BrabevexEditableComponent)this.componMotoristaResponsavel).SourceName        = "MotoristaResponsavel";
				((BrabevexEditableComponent)this.componMotoristaResponsavel).Required          = false;
				((BrabevexEditableComponent)this.componMotoristaResponsavel).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
				this.componMotoristaResponsavel.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
				this.componMotoristaResponsavel.SearchProvider   = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
				this.componMotoristaResponsavel.ExpandProvider   = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");

				#endregion
				#region componBicoApontamento
				((BrabevexField)this.componBicoApontamento).Name              = "BicoApontamento";
				((BrabevexField)this.componBicoApontamento).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componBicoApontamento).LabelControl      = lblBicoApontamento;
				// BicoApontamento and AcumuladoBombaLancado are the two fields that
				// TratarHabilitacaoCamposAbastecimento clears when refuelling is unchecked.
				this.componBicoApontamento.EKControl                       = cpoBicoApontamento;
				((BrabevexField)this.componBicoApontamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBicoApontamento_Validating);
				((BrabevexField)this.componBicoApontamento).GotFocusHandler   = new System.EventHandler(this.cpoBicoApontamento_GotFocus);
				this.componBicoApontamento.SearchControl                   = btnBicoApontamento;
				this.componBicoApontamento.PFControl                       = lblBicoApontamentoPF;
				
				((BrabevexEditableComponent)this.componBicoApontamento).SourceName        = "BicoApontamento";
				((BrabevexEditableComponent)this.componBicoApontamento).Required          = false;
				((BrabevexEditableComponent)this.componBicoApontamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componBicoApontamento).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				((BrabevexEditableComponent)this.componBicoApontamento).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
				this.componBicoApontamento.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Bico", "", "");
				this.componBicoApontamento.SearchProvider   = new BrabevexProviderInfo("", "FrmBico", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelBico", "", "frm:3868", "Bico da Bomba de Abastecimento");
				this.componBicoApontamento.ExpandProvider   = new BrabevexProviderInfo("", "FrmBico", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmBico", "", "frm:3868", "Bico da Bomba de Abastecimento");

				#endregion
				#region componAcumuladoBombaLancado
				((BrabevexField)this.componAcumuladoBombaLancado).Name              = "AcumuladoBombaLancado";
				((BrabevexField)this.componAcumuladoBombaLancado).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componAcumuladoBombaLancado).LabelControl      = lblAcumuladoBombaLancado;
				// This field sits on the refuelling page of cpoTabsAbastecimento. That whole tab
				// control is disabled whenever the refuelling flag is off.
				this.componAcumuladoBombaLancado.EKControl                       = cpoAcumuladoBombaLancado;
				((BrabevexField)this.componAcumuladoBombaLancado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAcumuladoBombaLancado_Validating);
				((BrabevexField)this.componAcumuladoBombaLancado).GotFocusHandler   = new System.EventHandler(this.cpoAcumuladoBombaLancado_GotFocus);

				((BrabevexEditableComponent)this.componAcumuladoBombaLancado).SourceName         = "AcumuladoBombaLancado";
				((BrabevexEditableComponent)this.componAcumuladoBombaLancado).Required           = false;
				((BrabevexEditableComponent)this.componAcumuladoBombaLancado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");
				
				#endregion
				#region componTicketAbastecimento
				((BrabevexField)this.componTicketAbastecimento).Name              = "TicketAbastecimento";
				((BrabevexField)this.componTicketAbastecimento).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componTicketAbastecimento).LabelControl      = lblTicketAbastecimento;
				// TicketAbastecimento uses the BrabevexNatural primitive. Its handler asks the
				// server whether the ticket is already in use through
				// VerificarSeTicketAbastecimentoJaFoiUsado.
				this.componTicketAbastecimento.EKControl                       = cpoTicketAbastecimento;
				((BrabevexField)this.componTicketAbastecimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicketAbastecimento_Validating);
				((BrabevexField)this.componTicketAbastecimento).GotFocusHandler   = new System.EventHandler(this.cpoTicketAbastecimento_GotFocus);

				((BrabevexEditableComponent)this.componTicketAbastecimento).SourceName         = "TicketAbastecimento";
				((BrabevexEditableComponent)this.componTicketAbastecimento).Required           = false;
				((BrabevexEditableComponent)this.componTicketAbastecimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
				
				#endregion
				#region componLeituraAutomatica
				((BrabevexField)this.componLeituraAutomatica).Name              = "LeituraAutomatica";
				((BrabevexField)this.componLeituraAutomatica).Container         = this.componBrabevexFrm;
				this.componLeituraAutomatica.EKControl                       = cpoLeituraAutomatica;
				((BrabevexField)this.componLeituraAutomatica).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLeituraAutomatica_Validating);
				((BrabevexField)this.componLeituraAutomatica).GotFocusHandler   = new System.EventHandler(this.cpoLeituraAutomatica_GotFocus);

				((BrabevexEditableComponent)this.componLeituraAutomatica).SourceName        = "LeituraAutomatica";
				((BrabevexEditableComponent)this.componLeituraAutomatica).Required          = true;
				((BrabevexEditableComponent)this.componLeituraAutomatica).Enabled           = false;
				this.componLeituraAutomatica.DValueHandler               = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoLeituraAutomatica_GetDValue);
				
				#endregion
				#region componTicketLubrificacao
				((BrabevexField)this.componTicketLubrificacao).Name              = "TicketLubrificacao";
				((BrabevexField)this.componTicketLubrificacao).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componTicketLubrificacao).LabelControl      = lblTicketLubrificacao;
				// TicketLubrificacao sits on the lubrication page next to the grid. It has its own
				// reuse check through a separate server operation.
				this.componTicketLubrificacao.EKControl                       = cpoTicketLubrificacao;
				((BrabevexField)this.componTicketLubrificacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicketLubrificacao_Validating);
				((BrabevexField)this.componTicketLubrificacao).GotFocusHandler   = new System.EventHandler(this.cpoTicketLubrificacao_GotFocus);

				((BrabevexEditableComponent)this.componTicketLubrificacao).SourceName         = "TicketLubrificacao";
				((BrabevexEditableComponent)this.componTicketLubrificacao).Required           = false;
				((BrabevexEditableComponent)this.componTicketLubrificacao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
				
				#endregion
				#region componDgLubrificacoesAutoId
				((BrabevexColumn)this.componDgLubrificacoesAutoId).Name         = "AutoId";
				((BrabevexColumn)this.componDgLubrificacoesAutoId).Container    = this.componDgLubrificacoes;
				((BrabevexColumn)this.componDgLubrificacoesAutoId).Label        = "AutoId";
				((BrabevexColumn)this.componDgLubrificacoesAutoId).DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
				((BrabevexColumn)this.componDgLubrificacoesAutoId).DataLength   = 9;
				((BrabevexColumn)this.componDgLubrificacoesAutoId).PfLength     = 0;
				((BrabevexColumn)this.componDgLubrificacoesAutoId).PfType       = 0;
				
				((BrabevexEditableComponent)this.componDgLubrificacoesAutoId).SourceName        = "AutoId";
				((BrabevexEditableComponent)this.componDgLubrificacoesAutoId).Required          = true;
				((BrabevexEditableComponent)this.componDgLubrificacoesAutoId).Visible           = false;
				

				#endregion
				#region componDgLubrificacoesApontamento
				((BrabevexColumn)this.componDgLubrificacoesApontamento).Name         = "Apontamento";
				((BrabevexColumn)this.componDgLubrificacoesApontamento).Container    = this.componDgLubrificacoes;
				((BrabevexColumn)this.componDgLubrificacoesApontamento).Label        = "Apontamento de Controle";
				((BrabevexColumn)this.componDgLubrificacoesApontamento).DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
				((BrabevexColumn)this.componDgLubrificacoesApontamento).DataLength   = 9;
				((BrabevexColumn)this.componDgLubrificacoesApontamento).PfLength     = 23;
				((BrabevexColumn)this.componDgLubrificacoesApontamento).PfType       = 0;
				
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).SourceName        = "Apontamento";
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).Required          = true;
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).Visible           = false;
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesApontamento).ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
				// The hidden Apontamento column resolves against the same entity type this form
				// edits, the one named in SetComplInfo below. It lists seven client providers and
				// has no search or expand provider.
				this.componDgLubrificacoesApontamento.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ApontamentoDeControle", "", "");

				#endregion
				#region componDgLubrificacoesLubrificanteUtilizado
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).Name         = "LubrificanteUtilizado";
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).Container    = this.componDgLubrificacoes;
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).Label        = "Lubrificante";
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).DataLength   = 9;
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).PfLength     = 21;
				((BrabevexColumn)this.componDgLubrificacoesLubrificanteUtilizado).PfType       = 0;
				
				((BrabevexEditableComponent)this.componDgLubrificacoesLubrificanteUtilizado).SourceName        = "LubrificanteUtilizado";
				((BrabevexEditableComponent)this.componDgLubrificacoesLubrificanteUtilizado).Required          = true;
				((BrabevexEditableComponent)this.componDgLubrificacoesLubrificanteUtilizado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				((BrabevexEditableComponent)this.componDgLubrificacoesLubrificanteUtilizado).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
				// The lubricant column has a server provider but no search or expand provider of
				// its own. Expansion is configured on the grid component instead.
				this.componDgLubrificacoesLubrificanteUtilizado.ServerProvider   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Lubrificante", "", "");

				#endregion
				#region componDgLubrificacoesQuantidade
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).Name         = "Quantidade";
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).Container    = this.componDgLubrificacoes;
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).Label        = "Quantidade";
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).DataLength   = 15;
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).PfLength     = 16;
				((BrabevexColumn)this.componDgLubrificacoesQuantidade).PfType       = 0;
				
				((BrabevexEditableComponent)this.componDgLubrificacoesQuantidade).SourceName        = "Quantidade";
				((BrabevexEditableComponent)this.componDgLubrificacoesQuantidade).Required          = true;
				((BrabevexEditableComponent)this.componDgLubrificacoesQuantidade).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

				#endregion
				#region componDgLubrificacoes
				// Name, ObjectName and SourceName are all "Lubrificacoes". The four column
				// components configured above name this grid as their Container.
				this.componDgLubrificacoes.Name         = "Lubrificacoes";
				this.componDgLubrificacoes.ObjectName   = "Lubrificacoes";
				this.componDgLubrificacoes.Container    = this.componBrabevexFrm;
				this.componDgLubrificacoes.LabelControl = this.lblLubrificacoes;
				// GridControl is the ListView dgLubrificacoes.
				// TratarHabilitacaoCamposAbastecimento reads its Items.Count before it looks at
				// the grid component's row objects.
				this.componDgLubrificacoes.GridControl  = this.dgLubrificacoes;

				this.componDgLubrificacoes.GridType     = BrabevexGrid.GRID_TYPE.NFIXED;

				this.componDgLubrificacoes.SourceName   = "Lubrificacoes";
				

				// Expansion opens a separate lubrication form with its own identifier string. The
				// filter definition added next restricts what that form opens on.
				this.componDgLubrificacoes.ExpandProvider = new BrabevexProviderInfo("", "FrmServicoLubrificacaoApontado", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmServicoLubrificacaoApontado", "", "frm:3580", "Lubrificações");
				// The expanded lubrication form is filtered on Apontamento equal to the parent
				// record, so it opens on this record's lubrications only.
				this.componDgLubrificacoes.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Apontamento", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PARENT, null);

				// The five button handlers and the three rendering handlers all point to the
				// dgLubrificacoes methods below. Each of those methods calls the grid component in
				// a Pre, action, Pos sequence.
				this.componDgLubrificacoes.NewHandler = new System.EventHandler(this.dgLubrificacoes_New_Click);
				this.componDgLubrificacoes.EditHandler = new System.EventHandler(this.dgLubrificacoes_Edit_Click);
				this.componDgLubrificacoes.DeleteHandler = new System.EventHandler(this.dgLubrificacoes_Delete_Click);
				this.componDgLubrificacoes.ExpandHandler = new System.EventHandler(this.dgLubrificacoes_Expand_Click);
				this.componDgLubrificacoes.UndoHandler = new System.EventHandler(this.dgLubrificacoes_Undo_Click);
				// From their delegate types, MountColumns reports through a ref flag, Fill reports
				// modified rows through a ref flag, and MountRow turns one DataRow into a
				// ListViewItem.
				this.componDgLubrificacoes.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgLubrificacoes_MountColumns);
				this.componDgLubrificacoes.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgLubrificacoes_Fill);
				this.componDgLubrificacoes.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgLubrificacoes_MountRow);

				#endregion
				#region componObservacao
				((BrabevexField)this.componObservacao).Name              = "Observacao";
				((BrabevexField)this.componObservacao).Container         = this.componBrabevexFrm;
				((BrabevexField)this.componObservacao).LabelControl      = lblObservacao;
				this.componObservacao.EKControl                       = cpoObservacao;
				((BrabevexField)this.componObservacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao_Validating);
				((BrabevexField)this.componObservacao).GotFocusHandler   = new System.EventHandler(this.cpoObservacao_GotFocus);

				((BrabevexEditableComponent)this.componObservacao).SourceName         = "Observacao";
				((BrabevexEditableComponent)this.componObservacao).Required           = false;
				((BrabevexEditableComponent)this.componObservacao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
				
				#endregion
				#region componBrabevexFrm
				// Form links the component back to this window. The lines that follow declare the
				// description-line component, make AutoId the only primary-key component, and
				// attach every record handler of this class.
				this.componBrabevexFrm.Form = this;

				((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[0] = this.componPontoControleApontamento;

				((BrabevexDataForm)this.componBrabevexFrm).PKCompons[0] = componAutoId;

				// Componente search
				((BrabevexEntryForm)this.componBrabevexFrm).SearchProvider   = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelApontamentoDeControle", "", "frm:3353", "");
				// Complementa identificação do componente
				((BrabevexForm)this.componBrabevexFrm).SetComplInfo("3353", FORM_VERSION, "ApontamentoDeControle", "PelsaZa.SGE.Entidade.ApontamentoDeControle", false);
				// Vetores de navegação
				((BrabevexForm)this.componBrabevexFrm).WithNextList.Add(this.cpoTabs);
				
				((BrabevexForm)this.componBrabevexFrm).NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
				((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
				((BrabevexEntryForm)this.componBrabevexFrm).EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
				((BrabevexEntryForm)this.componBrabevexFrm).DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
				((BrabevexEntryForm)this.componBrabevexFrm).SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
				((BrabevexEntryForm)this.componBrabevexFrm).SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
				((BrabevexEntryForm)this.componBrabevexFrm).AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
				((BrabevexForm)this.componBrabevexFrm).UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
				((BrabevexForm)this.componBrabevexFrm).LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
				((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
				((BrabevexForm)this.componBrabevexFrm).FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
				((BrabevexForm)this.componBrabevexFrm).CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
				#endregion

				#region Ações do Menu
				((BrabevexForm)this.componBrabevexFrm).Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(1);
	
				// EmiteApontamento
				this.brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("EmiteApontamento", new Brabevex.Reflection.BrabevexProviderInfo("", "RptTicketCombustivel", "PelsaZa.SGE.Oficina.CtrlManutencao.Relatorio", "RptTicketCombustivel", "4", "frm:3979", "Emitir Ticket Combustivel"));
				// The ticket action receives the same parent filter, so it acts on the current
				// record.
				this.brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Apontamento", "AND", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PARENT, "");

				// The image resource is read with the en-US culture regardless of the UI culture.
				this.brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnEmiteApontamento.Image", new System.Globalization.CultureInfo("en-US"))));
				// The action collection was created with capacity 1, and this single action is
				// stored at index 0 on the next line.
				this.brabevexAction.Refresh = true;
				((BrabevexForm)this.componBrabevexFrm).Actions[0] = this.brabevexAction;
				#endregion
			}
		#endregion

		#region Prepare
		/// <summary>
		/// Activation data goes to the form component first. The Closed handler is attached only
		/// after that call returns, so if Prepare on the component throws, the handler is not
		/// attached.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			
			#region Ligações de eventos do formulário
			this.Closed += new System.EventHandler(this.FrmApontamentoDeControle_Closed);
			#endregion
		}
		#endregion

		#region RefreshObjects
		/// <summary>
		/// This forwards to the form component and does no work of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)this.componBrabevexFrm).RefreshObjects();
		}
		#endregion

		#region Handlers que chamam o componente
		public void btnAplicacao_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBicoApontamento_Click(object sender, System.EventArgs e)
		{
		}
		public void btnEmiteApontamento_Click(object sender, System.EventArgs e)
		{
		}
		public void btnFrentista_Click(object sender, System.EventArgs e)
		{
		}
		public void btnMotoristaResponsavel_Click(object sender, System.EventArgs e)
		{
		}
		public void btnPontoControleApontamento_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexAdSearch_Click (object sender, System.EventArgs e)
		{
			// Every framework handler from here on wraps its calls in try/catch and does not let
			// an exception leave the handler. The user learns of failures only through
			// ShowException.
			try
			{
				// When a row is already selected in the advanced search, the chosen objects are
				// loaded; otherwise the filter step is prepared.
				if (this.componBrabevexFrm.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.SELECTED)
					this.componBrabevexFrm.AdRecoverObjects();
				else
					this.componBrabevexFrm.AdPrepareFiltering();
			}
			catch (Exception ex)
			{
				// The error is wrapped only when no Brabevex error was raised yet, so a specific
				// message raised deeper is kept. Every handler below follows the same pattern.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);
					
				// ShowException displays whatever the thread's exception state holds. This is why
				// Raise has to run before it, both here and in every handler below.
				Thread.Presentation.ShowException();
		
			}
		}
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{		
				DialogResult actionResultCode;
				bool         doBackgroundSearch;
			
				// ClosePre decides the dialog result and whether a background search follows. Both
				// are passed unchanged to Close.
				this.componBrabevexFrm.ClosePre(out actionResultCode, out doBackgroundSearch);
				this.componBrabevexFrm.Close(actionResultCode, doBackgroundSearch);
				// ClosePos runs only when ClosePre and Close both returned without throwing.
				// Otherwise the catch takes over and the remaining step is skipped.
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// If DeleteObjectPre throws, neither the deletion nor DeleteObjectPos runs, and
				// the error is shown instead.
				this.componBrabevexFrm.DeleteObjectPre();
				
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Pre, action and Pos run in order. An exception in any step skips the rest,
				// including the two enabling helpers after them.
				this.componBrabevexFrm.EditObjectPre();
				
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();

				// This is reapplied after entering edit mode, because both helpers act only in
				// edit or create mode. The loaded record decides which of the two checkboxes is
				// locked.
				ControlarHabilitacaoAbastecimento();
				// Each helper reads only the other box's value. For a record loaded with
				// Abastecimento true and TrocaPontoControle false, the first call enables
				// Abastecimento and the second disables TrocaPontoControle.
				ControlarHabilitacaoTrocaPontoControle();

			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The flag is true only while a new record is being created. While it is set,
				// TratarHabilitacaoCamposAbastecimento skips the lubrication-row check, so
				// enabling logic reached during creation cannot refuse with the "delete the
				// lubrications" error. The finally block resets it even when creation fails.
				flagTratamentoAbastecimento = true;

				this.componBrabevexFrm.CreateNewObjectPre();
				
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();

				// This runs after the new object exists, so both checkboxes take their enabled
				// state from its default values. Abastecimento defaults to false, so
				// TrocaPontoControle is left enabled.
				ControlarHabilitacaoAbastecimento();
				ControlarHabilitacaoTrocaPontoControle();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
			finally
			{
				flagTratamentoAbastecimento = false;
			}
		}
		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Saving and offering work orders are two separate stages. The record is stored first by
		/// the Pre, OnServer and Pos steps. Only then are the maintenance schedules checked, inside
		/// their own try, so a failure there is reported without undoing the save.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;

				// SaveObjectPre reports an event type, which is passed unchanged to SaveObjectPos
				// after the server step.
				this.componBrabevexFrm.SaveObjectPre(out eventType);
				
				// If the server save throws, control goes to the outer catch. The schedule check
				// and the work-order offer below never run in that case.
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(eventType);

				try
				{
					// TratamentoProgramacoes returns No when the server lists no schedules or the
					// user declines, so work orders are generated only after an explicit Yes.
					DialogResult result = TratamentoProgramacoes();

					if (result == DialogResult.Yes)
					{
						// AutoId is read after the save steps, so the operation receives the id of
						// the record just stored.
						if (!GerarOsApontamento(Utilidades.ObterValorCampoInteiro(componAutoId)))
							throw new Exception("Não foi possível gerar as ordens de serviço.");

						// The confirmation appears only when GerarOsApontamento returned true. A
						// false answer has already become the exception thrown above.
						MessageBox.Show(this, "Ordens de serviço geradas!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception ex)
				{
					// The error is wrapped only when nothing was raised yet. FullDescription on
					// the next line then carries either the specific message or the wrapped one.
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

					// This is raised on top of the first error so the user learns that the control
					// reading itself was saved, even though checking the schedules or generating
					// work orders failed.
					Thread.Exception.Raise("OfficeManager", 3, "Não foi possível verificar as programações e gerar eventuais ordens de serviços, mas o apontamento de controle foi salvo normalmente." + Environment.NewLine + Environment.NewLine + Thread.Exception.FullDescription);

					Thread.Presentation.ShowException();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
			finally
			{
				// The form version string doubles as a session key. It is removed after every save
				// attempt, successful or not, so no value stored under it outlives the save.
				if (Thread.Session.CustomValue.ContainsKey(FORM_VERSION))
					Thread.Session.CustomValue.Remove(FORM_VERSION);
			}
		}
		/// <summary>
		/// The search is a single call to the form component, with no Pre or Pos step.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.SearchObject();

			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;

				// UndoObjectEventPre yields the event type. UndoObjectEvent may change it through
				// ref, and the possibly changed value is what UndoObjectEventPos receives.
				this.componBrabevexFrm.UndoObjectEventPre(out eventType);
				
				this.componBrabevexFrm.UndoObjectEvent(ref eventType);
				this.componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		#endregion

		#region Handlers do Fronteira
		/// <summary>
		/// New records start with refuelling unchecked. Together with the enabling helpers, this
		/// leaves TrocaPontoControle enabled.
		/// </summary>
		object cpoAbastecimento_GetDValue()
		{
			return false;
		}
		
		/// <summary>
		/// Every GotFocus handler in this region forwards to the matching component's GotFocus with
		/// the same sender and arguments.
		/// </summary>
		public void cpoAbastecimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componAbastecimento.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validates the refuelling checkbox. If the value changed, its dependent fields are
		/// updated. When that update refuses, the old value is put back and leaving the field is
		/// cancelled.
		/// </summary>
		public void cpoAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The previous value is kept so it can be restored if the dependent enabling step
				// refuses the change.
				object oldValue = componAbastecimento.EKValue;
				
				// Check boxes pass their Checked value as a bool, while the text fields in this
				// region pass their Text.
				this.componAbastecimento.Validate(cpoAbastecimento.Checked);

				// Example: a record with one lubrication row not marked DELETED. The user unchecks
				// the box, so Validate(false) marks a change, TratarHabilitacaoCamposAbastecimento
				// throws, the message is shown, Validate restores true, and the field keeps focus.
				if (this.componAbastecimento.ValueChanged)
				{
					try
					{
						// This can throw when the box is unchecked while lubrication rows remain.
						// The inner catch shows the message, restores the old value and rethrows,
						// so the outer catch cancels leaving the field.
						TratarHabilitacaoCamposAbastecimento(Utilidades.ObterValorCampoBoolean(componAbastecimento));
					}
					catch (Exception ex)
					{
						// This Raise passes no inner exception, unlike the framework handlers
						// above, so only the message text is kept.
						if (Thread.Exception.Number == 0)
							Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message);
						// The message is shown at this point because the outer catch only sets
						// Cancel and displays nothing.
						Thread.Presentation.ShowException();
						// The old value is restored before rethrowing, so the component holds its
						// previous value after the cancel.
						componAbastecimento.Validate(oldValue);
						throw;
					}
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoAcumuladoBombaLancado_GotFocus(object sender, System.EventArgs e)
		{
			this.componAcumuladoBombaLancado.GotFocus(sender, e);
		}
		
		public void cpoAcumuladoBombaLancado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Text fields without extra rules only call Validate. Any exception from it,
				// whatever its message, cancels leaving the field.
				this.componAcumuladoBombaLancado.Validate(cpoAcumuladoBombaLancado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoAplicacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componAplicacao.GotFocus(sender, e);
		}
		
		public void cpoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// After a successful validation, the chosen value is copied into the activation
				// custom values under "ApontamentoControle_Aplicacao". If Validate throws, the
				// entry keeps its previous value.
				this.componAplicacao.Validate(cpoAplicacao.Text);

				((BrabevexHashTable)((BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["ApontamentoControle_Aplicacao"] = componAplicacao.EKValue;
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoBicoApontamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componBicoApontamento.GotFocus(sender, e);
		}
		
		public void cpoBicoApontamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componBicoApontamento.Validate(cpoBicoApontamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoData_GotFocus(object sender, System.EventArgs e)
		{
			this.componData.GotFocus(sender, e);
		}
		
		public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componData.Validate(cpoData.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoFrentista_GotFocus(object sender, System.EventArgs e)
		{
			this.componFrentista.GotFocus(sender, e);
		}
		
		public void cpoFrentista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate resolves the typed text into the component's value. In the check below,
				// Convert.ToInt32 turns a null PKValue into 0.
				this.componFrentista.Validate(cpoFrentista.Text);
				// The attendant is optional, so the server check runs only when something was
				// typed.
				if (!string.Equals(cpoFrentista.Text, string.Empty))
				{
                    // PKValue is set by the Validate call above, so Validate must run first. A
                    // false answer is reported with the no-responsible-user message and cancels
                    // leaving the field.
                    if (!RecuperarFrentista(Convert.ToInt32(componFrentista.PKValue)))
                    {
						// The bare catch below only sets Cancel, so this handler does not display
						// the message itself. The text stays in the thread's exception state.
						Thread.Exception.Raise("OfficeManager", 6, "Este Funcionário não possui Usuário Responsável cadastrado favor cadastrar.");
						throw new Exception(Thread.Exception.FullDescription);
					}
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoHora_GotFocus(object sender, System.EventArgs e)
		{
			this.componHora.GotFocus(sender, e);
		}
		
		public void cpoHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componHora.Validate(cpoHora.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Defaults to false. The component is also disabled in the configuration, so this form
		/// never lets the user change it.
		/// </summary>
		object cpoLeituraAutomatica_GetDValue()
		{
			return false;
		}
		
		public void cpoLeituraAutomatica_GotFocus(object sender, System.EventArgs e)
		{
			this.componLeituraAutomatica.GotFocus(sender, e);
		}
		
		public void cpoLeituraAutomatica_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componLeituraAutomatica.Validate(cpoLeituraAutomatica.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoMotoristaResponsavel_GotFocus(object sender, System.EventArgs e)
		{
			this.componMotoristaResponsavel.GotFocus(sender, e);
		}
		
		public void cpoMotoristaResponsavel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMotoristaResponsavel.Validate(cpoMotoristaResponsavel.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoObservacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacao.GotFocus(sender, e);
		}
		
		public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacao.Validate(cpoObservacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPontoControleApontamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componPontoControleApontamento.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validates the control point and reloads its reference values. On any failure the field
		/// is emptied and focus stays here.
		/// </summary>
		public void cpoPontoControleApontamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The exception state is cleared first, so the Number check below sees only errors
			// raised during this validation.
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componPontoControleApontamento.Validate(cpoPontoControleApontamento.Text);
				}
				catch
				{
					// This replaces any framework message with one that names the typed text, then
					// rethrows so the outer catch shows it.
					Thread.Exception.Raise("OfficeManager", 1, string.Concat("Ponto de controle inválido: ", cpoPontoControleApontamento.Text));				
					throw;
				}

				// Reference values are fetched only when the point changed, which spares a server
				// call when focus merely passes through.
				if (this.componPontoControleApontamento.ValueChanged)
				{
					// PreencherValoresReferencia reads the point's id from the component that was
					// just validated, so it must run after Validate.
					PreencherValoresReferencia();
				}
			}
			catch(Exception ex)
			{
				// Because the state was cleared at the start, a Validate failure arrives here with
				// Number 1 already set. Only errors from the reference lookup get wrapped as
				// unexpected.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message);
					
				Thread.Presentation.ShowException();

				// The field is emptied on every failure, so an invalid point is never left in the
				// form.
				Utilidades.LimparComponente(componPontoControleApontamento);
				e.Cancel = true;
			}
		}
		/// <summary>
		/// New records start with this option checked.
		/// </summary>
		object cpoProximaManutUtilizarValorAcumu_GetDValue()
		{
			return true;
		}
		
		public void cpoProximaManutUtilizarValorAcumu_GotFocus(object sender, System.EventArgs e)
		{
			this.componProximaManutUtilizarValorAcumu.GotFocus(sender, e);
		}
		
		public void cpoProximaManutUtilizarValorAcumu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componProximaManutUtilizarValorAcumu.Validate(cpoProximaManutUtilizarValorAcumu.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoTicketAbastecimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componTicketAbastecimento.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validates the fuel ticket and warns if the server reports it as already used. The
		/// pattern is the same as for the control point: clear, validate, then check.
		/// </summary>
		public void cpoTicketAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componTicketAbastecimento.Validate(cpoTicketAbastecimento.Text);
				}
				catch
				{
					// This raises the same Number 1 as for the control point, with the prefix
					// "Ticket: " followed by the typed text.
					Thread.Exception.Raise("OfficeManager", 1, string.Concat("Ticket: ", cpoTicketAbastecimento.Text));				
					throw;
				}

				if (this.componTicketAbastecimento.ValueChanged)
				{
					// In create mode there is no stored id yet, so 0 is sent. In edit mode the
					// record's own id goes to the server check together with the ticket.
					int idApontamento = Utilidades.ModoCriacao(FormCompon) ? 0 : Utilidades.ObterValorCampoInteiro(componAutoId);
					// Example: editing record 42 with ticket 1001 sends ticket 1001 and id 42.
					// Creating a new record with the same ticket sends 1001 and 0.
					bool temTicketCadastrado = VerificarSeTicketAbastecimentoJaFoiUsado(Utilidades.ObterValorCampoInteiro(componTicketAbastecimento), idApontamento);
					// A reused ticket only produces a warning. The value is kept and validation
					// passes.
					if (temTicketCadastrado)
					{
						MessageBox.Show(this, "Atenção, esse ticket já foi usado em outro apontamento de controle.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message);
					
				Thread.Presentation.ShowException();

				// On any failure the ticket is cleared and focus stays in the field.
				Utilidades.LimparComponente(componTicketAbastecimento);
				e.Cancel = true;
			}
		}
		
		public void cpoTicketLubrificacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componTicketLubrificacao.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validates the lubrication ticket under the same rules as the fuel ticket, using a
		/// separate server check for lubrication tickets.
		/// </summary>
		public void cpoTicketLubrificacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componTicketLubrificacao.Validate(cpoTicketLubrificacao.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, string.Concat("Ticket: ", cpoTicketLubrificacao.Text));				
					throw;
				}

				if (this.componTicketLubrificacao.ValueChanged)
				{
					// The id is chosen as for the fuel ticket: 0 while creating, the record's own
					// id while editing.
					int idApontamento = Utilidades.ModoCriacao(FormCompon) ? 0 : Utilidades.ObterValorCampoInteiro(componAutoId);
					// Only the server operation differs from the fuel-ticket flow. A true answer
					// produces the same warning text.
					bool temTicketCadastrado = VerificarSeTicketLubrificacaoJaFoiUsado(Utilidades.ObterValorCampoInteiro(componTicketLubrificacao), idApontamento);
					if (temTicketCadastrado)
					{
						MessageBox.Show(this, "Atenção, esse ticket já foi usado em outro apontamento de controle.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message);
					
				Thread.Presentation.ShowException();

				Utilidades.LimparComponente(componTicketLubrificacao);
				e.Cancel = true;
			}
		}
		
		public void cpoTrocaPontoControle_GotFocus(object sender, System.EventArgs e)
		{
			this.componTrocaPontoControle.GotFocus(sender, e);
		}
		
		public void cpoTrocaPontoControle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTrocaPontoControle.Validate(cpoTrocaPontoControle.Checked);

				// Only a real change re-evaluates the refuelling checkbox, so tabbing through
				// without toggling does nothing more.
				if (this.componTrocaPontoControle.ValueChanged)
				    ControlarHabilitacaoAbastecimento();
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			this.componValor.GotFocus(sender, e);
		}
		
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValor.Validate(cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorRealizado_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRealizado.GotFocus(sender, e);
		}
		
		public void cpoValorRealizado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorRealizado.Validate(cpoValorRealizado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorReferenciaHistorico_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorReferenciaHistorico.GotFocus(sender, e);
		}
		
		public void cpoValorReferenciaHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorReferenciaHistorico.Validate(cpoValorReferenciaHistorico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorUltimaLeitura_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorUltimaLeitura.GotFocus(sender, e);
		}
		
		public void cpoValorUltimaLeitura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorUltimaLeitura.Validate(cpoValorUltimaLeitura.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void dgLubrificacoes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color backColor;

				// FillPre supplies the background color that Fill uses. hasModifiedRows is passed
				// by reference from the grid's caller into Fill, so Fill's update reaches that
				// caller.
				this.componDgLubrificacoes.FillPre(refreshing, out backColor);
				
				this.componDgLubrificacoes.Fill(refreshing, backColor, ref hasModifiedRows);
				this.componDgLubrificacoes.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void dgLubrificacoes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgLubrificacoes.MountColumnsPre();
				
				// hasAppCols is passed by reference, so a value set by MountColumns reaches the
				// grid's caller unchanged.
				this.componDgLubrificacoes.MountColumns(ref hasAppCols);
				this.componDgLubrificacoes.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public System.Windows.Forms.ListViewItem dgLubrificacoes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// This stays null when mounting fails; the error is shown and null is returned to the
			// grid.
			ListViewItem listItem = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				
				// MountRowPre supplies the event type and the custom values that MountRow needs,
				// and it may update modified by reference.
				this.componDgLubrificacoes.MountRowPre(objRow, out eventType, out customValue, ref modified);

				listItem = this.componDgLubrificacoes.MountRow(objRow, eventType, customValue, rowIndex);

				// MountRowPos receives the item that MountRow just built. If MountRow throws, this
				// call is skipped.
				this.componDgLubrificacoes.MountRowPos(listItem);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
			return listItem;
		}
		public void dgLubrificacoes_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgLubrificacoes.DeleteObjectPre();
				
				// The integer returned by DeleteObject is handed unchanged to DeleteObjectPos.
				int result = this.componDgLubrificacoes.DeleteObject();

				this.componDgLubrificacoes.DeleteObjectPos(result);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void dgLubrificacoes_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgLubrificacoes.EditObjectPre();
				
				this.componDgLubrificacoes.EditObject();
				this.componDgLubrificacoes.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void dgLubrificacoes_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in the finally block, including when expansion fails.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			try
			{
				this.componDgLubrificacoes.ExpandObjectPre();
				
				this.componDgLubrificacoes.ExpandObject();
				this.componDgLubrificacoes.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
			finally
			{
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		public void dgLubrificacoes_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgLubrificacoes.CreateNewObjectPre();
				
				this.componDgLubrificacoes.CreateNewObject();
				this.componDgLubrificacoes.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void dgLubrificacoes_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgLubrificacoes.UndoObjectEventPre();
				
				// The integer result of UndoObjectEvent is passed straight to UndoObjectEventPos.
				int eventType = this.componDgLubrificacoes.UndoObjectEvent();
				this.componDgLubrificacoes.UndoObjectEventPos(eventType);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// DescLineCompons on the form component holds only the control point component,
				// set in ConfigureComponentHandler.
				string descLine = this.componBrabevexFrm.GetDescLine();

				this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// In any mode other than create or edit, only these three steps run. The
				// refuelling tab and check-box states are then left as they were.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);

				// Refuelling dependencies are applied only in create or edit mode. During New,
				// flagTratamentoAbastecimento is set, so a fill reached there does not run the
				// lubrication check.
				if (Utilidades.ModoCriacao(this.FormCompon) ||  Utilidades.ModoEdicao(this.FormCompon))
				    TratarHabilitacaoCamposAbastecimento(Utilidades.ObterValorCampoBoolean(this.componAbastecimento));
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexException.THREADEX.E_UNEXPECTED, ex.Message, ex);

				Thread.Presentation.ShowException();

			}
		}
		public void brabevexObject_LeaveExpansion()
		{
		}
		public void brabevexObject_UpdateTree()
		{
		}
		#endregion
		#region Dominio
		/// <summary>
		/// Every helper in this region calls a server operation the same way. Named parameters go
		/// into a BrabevexHashTable and are turned into a parameter DataSet. The named operation then
		/// runs through the form component, and the single returned value is converted. Parameter
		/// key names are sent exactly as written.
		/// </summary>
		private bool GerarOsApontamento(int idApontamento)
		{
			// The hash table only carries the named parameters to MountParametersSet. Its capacity
			// matches the single key added.
			BrabevexHashTable myParameters = new BrabevexHashTable(1);
			myParameters["idApontamento"] = idApontamento;

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			// The operation name is sent as a literal string, numeric suffix included. If
			// ProcessOperation throws, the Dispose lines below are skipped and the exception
			// reaches the save handler's inner catch.
			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("GerarOsApontamento1914", parametersSet);

			// Convert.ToBoolean turns a null returned value into false.
			bool result = Convert.ToBoolean(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			// Only the parameter objects are disposed here. returningSet is not disposed in this
			// method.
			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}

		/// <summary>
		/// Obtém o xml das programações que devem ter ordem de serviços geradas uma vez que o 
		/// mesmo ponto de controle de uma aplicação patrimonial foi preenchido a partir do 
		/// apontamento de controle.
		/// Obs: Quando um apontamento de controle é gravado é necessário saber se tem programações
		/// para o mesmo ponto de controle. Nesse caso será disparado uma programação 
		/// independente.
		/// Além disso quando uma programação é finalizada é necessário fazer a mesma coisa.
		/// Obs²: Caso tenha uma programação com previsão muito antiga, pegar todas as 
		/// ordens de serviço que não fossem geradas a partir daquela.
		/// </summary>
		/// <returns>Xml no formato string.</returns>
		private string ObterProgramacoesParaGerarOS(int idApontamento)
		{
			BrabevexHashTable myParameters = new BrabevexHashTable(1);
			myParameters["idApontamento"] = idApontamento;

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			// This has the same shape as GerarOsApontamento. Only the operation name and the
			// conversion of the returned value differ.
			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterProgramacoesParaGerarOS2003", parametersSet);

			// Convert.ToString turns a null returned value into an empty string, which
			// TratamentoProgramacoes treats as "no schedules".
			string result = Convert.ToString(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}
		/// <summary>
		/// This sends the control-point id and returns the server's answer as a string.
		/// ObterValoresReferencia then loads that string into a BrabevexHashTable.
		/// </summary>
		private string ObterValorReferencia(int idPontoCtrlApp)
		{
			BrabevexHashTable myParameters = new BrabevexHashTable(1);
			myParameters["idPontoCtrlApp"] = idPontoCtrlApp;

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterValorReferencia1885", parametersSet);

			// Convert.ToString turns a null answer into an empty string here.
			string result = Convert.ToString(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}
		/// <summary>
		/// Sends the employee key to the server. cpoFrentista_Validating treats a false answer as
		/// an employee with no responsible user.
		/// </summary>
		public bool RecuperarFrentista(int funcindicado)
		{
				BrabevexHashTable myParameters = new BrabevexHashTable(1);
				myParameters["funcindicado"] = funcindicado;

				DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

				// The answer is converted with Convert.ToBoolean, so a null reply counts as false,
				// the same as a negative answer.
				DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("RecuperarFrentista2289", parametersSet);

				bool result = Convert.ToBoolean(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

				myParameters.Dispose();
				myParameters = null;
				parametersSet.Dispose();
				parametersSet = null;

				return result;
		}
		/// <summary>
		/// This sends a parameter set built from a table that receives no key, even though the
		/// table is created with capacity 1.
		/// </summary>
		public string RecuperarFrentistaLogado()
		{
			BrabevexHashTable myParameters = new BrabevexHashTable(1);

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("RecuperarFrentistaLogado2347", parametersSet);

			string result = Convert.ToString(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}
		/// <summary>
		/// The reply is converted with Convert.ToString, so a null answer becomes an empty string
		/// before Verificausuarios splits it on semicolons.
		/// </summary>
		public string UsuariosAutPermitidos()
		{
			BrabevexHashTable myParameters = new BrabevexHashTable(1);

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("UsuariosAutPermitidos2167", parametersSet);

			string result = Convert.ToString(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}
		/// <summary>
		/// Returns true when the server reports the fuel ticket as already used. idApontamento is 0
		/// for a record not yet saved.
		/// </summary>
		private bool VerificarSeTicketAbastecimentoJaFoiUsado(int ticket, int idApontamento)
		{
			// Both keys, ticket and idApontamento, are sent in a single parameter set.
			BrabevexHashTable myParameters = new BrabevexHashTable(2);
			myParameters["ticket"] = ticket;
			myParameters["idApontamento"] = idApontamento;

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificarSeTicketAbastecimentoJaFoiUsado2050", parametersSet);

			// A null reply becomes false, which cpoTicketAbastecimento_Validating treats the same
			// as an unused ticket: no warning is shown.
			bool result = Convert.ToBoolean(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}
		/// <summary>
		/// Same as the fuel-ticket check, but for lubrication tickets, through their own server
		/// operation.
		/// </summary>
		private bool VerificarSeTicketLubrificacaoJaFoiUsado(int ticket, int idApontamento)
		{
			BrabevexHashTable myParameters = new BrabevexHashTable(2);
			myParameters["ticket"] = ticket;
			myParameters["idApontamento"] = idApontamento;

			DataSet parametersSet = ((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(myParameters);

			DataSet returningSet = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificarSeTicketLubrificacaoJaFoiUsado2051", parametersSet);

			bool result = Convert.ToBoolean(((BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returningSet));

			myParameters.Dispose();
			myParameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return result;
		}

		/// <summary>
		/// Lists the schedules the server reports for the saved reading and asks whether to create
		/// work orders. It returns No without asking when the answer is null or empty, or when its
		/// first table has no rows.
		/// </summary>
		private DialogResult TratamentoProgramacoes()
		{
			// No is the starting value, so every path that does not reach the message box returns
			// No.
			DialogResult result = DialogResult.No;

			// AutoId is read after the save steps have run, so a new record is looked up by the id
			// it received when stored.
			int idApontamento = Utilidades.ObterValorCampoInteiro(componAutoId);
			string xmlProgramacoes = ObterProgramacoesParaGerarOS(idApontamento);
			// Only null and empty strings are filtered out here. Any exception from XMLParaDataSet
			// or from reading Tables[0] propagates to the inner catch in btnBrabevexSave_Click.
			if (xmlProgramacoes != null && xmlProgramacoes != string.Empty)
			{
				// The XML must yield at least one table, and each row of that table needs at least
				// four columns for the message below.
				DataSet programacoes = UtilidadesGn.XMLParaDataSet(xmlProgramacoes);
				if (programacoes.Tables[0].Rows.Count > 0)
				{
					string titulo = "Programações para gerar ordens de serviços";
					StringBuilder mensagem = new StringBuilder();
					mensagem.Append("As seguintes programações de manutenção indicam que devem ser geradas ordens de serviços de manutenção para essa aplicação patrimonial:").Append(Environment.NewLine).Append(Environment.NewLine);
					foreach (DataRow dr in programacoes.Tables[0].Rows)
					{
						// Format index 0 is the line break, so each row becomes one line: its
						// first three columns separated by spaces, then the fourth in parentheses.
						// For example, row values A, B, C, D give "A B C (D)".
						mensagem.AppendFormat("{1} {2} {3} ({4}){0}", Environment.NewLine, dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString());
					}
					// Each row line already ends with a line break, so this extra one leaves a
					// blank line before the question.
					mensagem.Append(Environment.NewLine).Append("Gerar as ordens de serviço?");
					// YesNo buttons limit the returned value to Yes or No.
					result = MessageBox.Show(this, mensagem.ToString(), titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				}
			}

			return result;
		}

		/// <summary>
		/// Applies the refuelling flag to the fields that depend on it. Unchecking is refused while
		/// the lubrication grid still holds a row that is not marked DELETED; rows marked DELETED
		/// do not count. When unchecking goes through, the nozzle and fuel-volume fields are
		/// cleared, since they belong only to a refuelling. On refusal it throws, and each caller
		/// decides how to restore the previous state.
		/// </summary>
		private void TratarHabilitacaoCamposAbastecimento(bool abastecimento)
		{
            if (!abastecimento)
            {
            	// Both conditions must hold for the check to run: no new-record creation is in
            	// progress, and the grid shows at least one row.
            	if (!flagTratamentoAbastecimento)
            	if (dgLubrificacoes.Items.Count > 0)
				{
					// The variable starts false and becomes true at the first row whose Event is
					// not DELETED. With rows DELETED and DELETED, it stays false and unchecking
					// proceeds. With rows DELETED and SELECTED, it turns true at the second row
					// and the uncheck is refused.
					bool jaEstavaBackup = false;
					// A single row that is not marked DELETED is enough to refuse, so the loop
					// stops at the first one.
					foreach (BrabevexDataObject objeto in componDgLubrificacoes.Objects)
					{
						if (objeto.Event != TELOSOBJECT_EVENT_TYPE.DELETED)
						{
							jaEstavaBackup = true;
							break;
						}
					}
					
					if (jaEstavaBackup)
					{
						// This is raised before throwing so the caller's ShowException displays
						// this message instead of a generic one.
						Thread.Exception.Raise("OfficeManager", 6, "Para desmarcar o abastecimento, você tem que excluir as lubrificações.");
						throw new Exception(Thread.Exception.FullDescription);
					}
				}
				// These fields are cleared only after the lubrication check has passed, so a
				// refused uncheck leaves them untouched.
				componBicoApontamento.Validate(string.Empty);
				// These two clears also run while flagTratamentoAbastecimento is set, because the
				// flag skips only the row check.
				componAcumuladoBombaLancado.Validate(string.Empty);
            }

            // The whole tab control is toggled, so the lubrication tab is disabled together with
            // the refuelling tab whenever the flag is off.
            cpoTabsAbastecimento.Enabled = abastecimento;

			// Refuelling and point-control change lock each other, so the other checkbox is
			// re-evaluated after every change here.
			ControlarHabilitacaoTrocaPontoControle();
		}

		/// <summary>
		/// Locks the refuelling checkbox while TrocaPontoControle is checked. It acts only in edit
		/// or create mode and leaves the enabled state alone in any other mode. It sets both the
		/// Brabevex component and the checkbox control so the two stay in step.
		/// </summary>
		private void ControlarHabilitacaoAbastecimento()
		 {
			if (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon))
			{
				bool trocaPontoControle = Utilidades.ObterValorCampoBoolean(componTrocaPontoControle);
				// Example: in edit mode with TrocaPontoControle true, both the component and the
				// check box get Enabled false. Refuelling cannot be checked until the other box is
				// cleared.
				componAbastecimento.Enabled = !trocaPontoControle;
				cpoAbastecimento.Enabled = !trocaPontoControle;
			}
		}

		/// <summary>
		/// This mirrors ControlarHabilitacaoAbastecimento: a checked refuelling flag locks the
		/// point-control change checkbox, again only in edit or create mode.
		/// </summary>
		private void ControlarHabilitacaoTrocaPontoControle()
		{
			if (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon))
			{
				// Example: in create mode with Abastecimento true, TrocaPontoControle and its
				// check box are both disabled.
				bool abastecimento = Utilidades.ObterValorCampoBoolean(componAbastecimento);
				componTrocaPontoControle.Enabled = !abastecimento;
				cpoTrocaPontoControle.Enabled = !abastecimento;
			}
		}

		private void FrmApontamentoDeControle_Closed(object sender, System.EventArgs e)
		{
		}

		private void cpoLeituraAutomatica_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Asks the server for the reference value and last reading of the selected control point.
		/// It returns false only when no point id above zero is selected; in that case no call is
		/// made and both outputs stay 0. A key missing from the answer leaves its output at 0. For
		/// example, an answer holding only UltimaLeitura 1250 gives valorReferencia 0,
		/// ultimaLeitura 1250 and a return of true.
		/// </summary>
		private bool ObterValoresReferencia(out decimal valorReferencia, out decimal ultimaLeitura)
		{
			valorReferencia = 0;
			ultimaLeitura = 0;

			bool pegouLeitura = false;
			int idPontoCtrlApp = Utilidades.ObterValorCampoInteiro(componPontoControleApontamento);
			if (idPontoCtrlApp > 0)
			{
				// The answer arrives as a string and is loaded into a BrabevexHashTable, then read by
				// key.
				string xmlResultado = ObterValorReferencia(idPontoCtrlApp);

				BrabevexHashTable resposta = new BrabevexHashTable();
				resposta.LoadString(xmlResultado);

				if (resposta.ContainsKey("ValorReferencia"))
				{
					// When the stored value is text, Convert.ToDecimal parses it with the current
					// culture, so its decimal separator must match that culture.
					valorReferencia = Convert.ToDecimal(resposta["ValorReferencia"]);
				}
				if (resposta.ContainsKey("UltimaLeitura"))
				{
					ultimaLeitura = Convert.ToDecimal(resposta["UltimaLeitura"]);
				}

				// True is returned once the server was called, even when neither key was present
				// in the answer.
				pegouLeitura = true;
			}

			return pegouLeitura;
		}

		/// <summary>
		/// Both display fields are cleared first, so a point without an id, or an exception during
		/// the lookup, never leaves the previous point's values on screen. These fields are
		/// disabled in the configuration and are filled only here.
		/// </summary>
		private void PreencherValoresReferencia()
		{
			componValorReferenciaHistorico.Validate(string.Empty);
			componValorUltimaLeitura.Validate(string.Empty);
			decimal valorDeReferencia, ultimaLeitura;
			bool pegouLeitura = ObterValoresReferencia(out valorDeReferencia, out ultimaLeitura);
			if (pegouLeitura)
			{
				// Here Validate receives decimal values, where the Validating handlers pass
				// control text.
				componValorReferenciaHistorico.Validate(valorDeReferencia);
				componValorUltimaLeitura.Validate(ultimaLeitura);					
			}
		}

		public void Verificausuarios()
		{
			string usuariosPermitidos = UsuariosAutPermitidos();
			string[] usuarios = usuariosPermitidos.Split(new char[] { ';' });

			for (int indice = 0; indice < usuarios.Length; indice++)
			{
				if (usuarios[indice].ToString() == Thread.Session.UserName)
					return;
			}
		}

		/// <summary>
		/// Somente para garantir o dispose dos objetos
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container when disposing. Base disposal runs afterwards in
			// every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmApontamentoDeControle));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabApontamento = new System.Windows.Forms.TabPage();
			this.lblAplicacao = new System.Windows.Forms.Label();
			this.cpoAplicacao = new System.Windows.Forms.TextBox();
			this.btnAplicacao = new System.Windows.Forms.Button();
			this.lblAplicacaoPF = new System.Windows.Forms.Label();
			this.lblPontoControleApontamento = new System.Windows.Forms.Label();
			this.cpoPontoControleApontamento = new System.Windows.Forms.TextBox();
			this.btnPontoControleApontamento = new System.Windows.Forms.Button();
			this.lblPontoControleApontamentoPF = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.cpoData = new System.Windows.Forms.TextBox();
			this.lblHora = new System.Windows.Forms.Label();
			this.cpoHora = new System.Windows.Forms.TextBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblValorReferenciaHistorico = new System.Windows.Forms.Label();
			this.cpoValorReferenciaHistorico = new System.Windows.Forms.TextBox();
			this.lblValorRealizado = new System.Windows.Forms.Label();
			this.cpoValorRealizado = new System.Windows.Forms.TextBox();
			this.lblValorUltimaLeitura = new System.Windows.Forms.Label();
			this.cpoValorUltimaLeitura = new System.Windows.Forms.TextBox();
			this.cpoAbastecimento = new System.Windows.Forms.CheckBox();
			this.cpoTrocaPontoControle = new System.Windows.Forms.CheckBox();
			this.cpoProximaManutUtilizarValorAcumu = new System.Windows.Forms.CheckBox();
			this.cpoTabsAbastecimento = new System.Windows.Forms.TabControl();
			this.cpoGroupAbastecimento = new System.Windows.Forms.TabPage();
			this.lblFrentista = new System.Windows.Forms.Label();
			this.cpoFrentista = new System.Windows.Forms.TextBox();
			this.btnFrentista = new System.Windows.Forms.Button();
			this.lblFrentistaPF = new System.Windows.Forms.Label();
			this.lblMotoristaResponsavel = new System.Windows.Forms.Label();
			this.cpoMotoristaResponsavel = new System.Windows.Forms.TextBox();
			this.btnMotoristaResponsavel = new System.Windows.Forms.Button();
			this.lblMotoristaResponsavelPF = new System.Windows.Forms.Label();
			this.lblBicoApontamento = new System.Windows.Forms.Label();
			this.cpoBicoApontamento = new System.Windows.Forms.TextBox();
			this.btnBicoApontamento = new System.Windows.Forms.Button();
			this.lblBicoApontamentoPF = new System.Windows.Forms.Label();
			this.lblAcumuladoBombaLancado = new System.Windows.Forms.Label();
			this.cpoAcumuladoBombaLancado = new System.Windows.Forms.TextBox();
			this.lblTicketAbastecimento = new System.Windows.Forms.Label();
			this.cpoTicketAbastecimento = new System.Windows.Forms.TextBox();
			this.cpoLeituraAutomatica = new System.Windows.Forms.CheckBox();
			this.cpoTabLubrificacoes = new System.Windows.Forms.TabPage();
			this.lblTicketLubrificacao = new System.Windows.Forms.Label();
			this.cpoTicketLubrificacao = new System.Windows.Forms.TextBox();
			this.lblLubrificacoes = new System.Windows.Forms.LinkLabel();
			this.dgLubrificacoes = new System.Windows.Forms.ListView();
			this.cpoTabObservacao = new System.Windows.Forms.TabPage();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTabApontamento
			// 
			this.cpoTabApontamento.Name = "cpoTabApontamento";
			this.cpoTabApontamento.Text = "Apontamento";
			this.cpoTabApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabApontamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabApontamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabApontamento.Location = new System.Drawing.Point(0, 0);
			this.cpoTabApontamento.Size = new System.Drawing.Size(765, 479);
			this.cpoTabApontamento.TabIndex = 3;
			this.cpoTabApontamento.TabStop = true;
			this.cpoTabApontamento.Tag = "";
			// 
			// lblAplicacao
			// 
			this.lblAplicacao.Name = "lblAplicacao";
			this.lblAplicacao.Text = "Aplicação";
			this.lblAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblAplicacao.Location = new System.Drawing.Point(10, 10);
			this.lblAplicacao.Size = new System.Drawing.Size(68, 17);
			this.lblAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAplicacao.TabIndex = 4;
			this.lblAplicacao.TabStop = false;
			// 
			// cpoAplicacao
			// 
			this.cpoAplicacao.Name = "cpoAplicacao";
			this.cpoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAplicacao.Location = new System.Drawing.Point(10, 27);
			this.cpoAplicacao.MaxLength = 21;
			this.cpoAplicacao.Multiline = false;
			this.cpoAplicacao.Size = new System.Drawing.Size(158, 21);
			this.cpoAplicacao.WordWrap = false;
			this.cpoAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoAplicacao, "Aplicação Patrimonial");
			this.cpoAplicacao.TabIndex = 5;
			this.cpoAplicacao.TabStop = true;
			// 
			// btnAplicacao
			// 
			this.btnAplicacao.Name = "btnAplicacao";
			this.btnAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAplicacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAplicacao.Location = new System.Drawing.Point(168, 27);
			this.btnAplicacao.Size = new System.Drawing.Size(21, 21);
			this.btnAplicacao.ImageList = Thread.Presentation.ImageList;
			this.btnAplicacao.ImageIndex = 12;
			this.btnAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAplicacao.BackColor = System.Drawing.Color.Transparent;
			this.btnAplicacao.TabIndex = 6;
			this.btnAplicacao.TabStop = false;
			this.btnAplicacao.Tag = "Aplicacao";
			// 
			// lblAplicacaoPF
			// 
			this.lblAplicacaoPF.Name = "lblAplicacaoPF";
			this.lblAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblAplicacaoPF.Location = new System.Drawing.Point(189, 27);
			this.lblAplicacaoPF.Size = new System.Drawing.Size(158, 21);
			this.lblAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAplicacaoPF.TabIndex = 7;
			this.lblAplicacaoPF.TabStop = false;
			// 
			// lblPontoControleApontamento
			// 
			this.lblPontoControleApontamento.Name = "lblPontoControleApontamento";
			this.lblPontoControleApontamento.Text = "Ponto  Controle";
			this.lblPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPontoControleApontamento.Location = new System.Drawing.Point(10, 53);
			this.lblPontoControleApontamento.Size = new System.Drawing.Size(94, 17);
			this.lblPontoControleApontamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPontoControleApontamento.TabIndex = 8;
			this.lblPontoControleApontamento.TabStop = false;
			// 
			// cpoPontoControleApontamento
			// 
			this.cpoPontoControleApontamento.Name = "cpoPontoControleApontamento";
			this.cpoPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPontoControleApontamento.Location = new System.Drawing.Point(10, 70);
			this.cpoPontoControleApontamento.MaxLength = 27;
			this.cpoPontoControleApontamento.Multiline = false;
			this.cpoPontoControleApontamento.Size = new System.Drawing.Size(199, 21);
			this.cpoPontoControleApontamento.WordWrap = false;
			this.cpoPontoControleApontamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoPontoControleApontamento, "Ponto Controle");
			this.cpoPontoControleApontamento.TabIndex = 9;
			this.cpoPontoControleApontamento.TabStop = true;
			// 
			// btnPontoControleApontamento
			// 
			this.btnPontoControleApontamento.Name = "btnPontoControleApontamento";
			this.btnPontoControleApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPontoControleApontamento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPontoControleApontamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPontoControleApontamento.Location = new System.Drawing.Point(209, 70);
			this.btnPontoControleApontamento.Size = new System.Drawing.Size(21, 21);
			this.btnPontoControleApontamento.ImageList = Thread.Presentation.ImageList;
			this.btnPontoControleApontamento.ImageIndex = 12;
			this.btnPontoControleApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPontoControleApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPontoControleApontamento.BackColor = System.Drawing.Color.Transparent;
			this.btnPontoControleApontamento.TabIndex = 10;
			this.btnPontoControleApontamento.TabStop = false;
			this.btnPontoControleApontamento.Tag = "PontoControleApontamento";
			// 
			// lblPontoControleApontamentoPF
			// 
			this.lblPontoControleApontamentoPF.Name = "lblPontoControleApontamentoPF";
			this.lblPontoControleApontamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPontoControleApontamentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPontoControleApontamentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPontoControleApontamentoPF.Location = new System.Drawing.Point(230, 70);
			this.lblPontoControleApontamentoPF.Size = new System.Drawing.Size(200, 21);
			this.lblPontoControleApontamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPontoControleApontamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPontoControleApontamentoPF.TabIndex = 11;
			this.lblPontoControleApontamentoPF.TabStop = false;
			// 
			// lblData
			// 
			this.lblData.Name = "lblData";
			this.lblData.Text = "Data";
			this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblData.Location = new System.Drawing.Point(10, 96);
			this.lblData.Size = new System.Drawing.Size(41, 17);
			this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblData.TabIndex = 12;
			this.lblData.TabStop = false;
			// 
			// cpoData
			// 
			this.cpoData.Name = "cpoData";
			this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoData.Location = new System.Drawing.Point(10, 113);
			this.cpoData.MaxLength = 10;
			this.cpoData.Multiline = false;
			this.cpoData.Size = new System.Drawing.Size(110, 21);
			this.cpoData.WordWrap = false;
			this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoData, "Data");
			this.cpoData.TabIndex = 13;
			this.cpoData.TabStop = true;
			// 
			// lblHora
			// 
			this.lblHora.Name = "lblHora";
			this.lblHora.Text = "Hora";
			this.lblHora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHora.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHora.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblHora.Location = new System.Drawing.Point(127, 96);
			this.lblHora.Size = new System.Drawing.Size(42, 17);
			this.lblHora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHora.TabIndex = 14;
			this.lblHora.TabStop = false;
			// 
			// cpoHora
			// 
			this.cpoHora.Name = "cpoHora";
			this.cpoHora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHora.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHora.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHora.Location = new System.Drawing.Point(127, 113);
			this.cpoHora.MaxLength = 8;
			this.cpoHora.Multiline = false;
			this.cpoHora.Size = new System.Drawing.Size(110, 21);
			this.cpoHora.WordWrap = false;
			this.cpoHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoHora, "Hora");
			this.cpoHora.TabIndex = 15;
			this.cpoHora.TabStop = true;
			// 
			// lblValor
			// 
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor de Leitura";
			this.lblValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValor.Location = new System.Drawing.Point(10, 139);
			this.lblValor.Size = new System.Drawing.Size(99, 17);
			this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValor.TabIndex = 16;
			this.lblValor.TabStop = false;
			// 
			// cpoValor
			// 
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValor.Location = new System.Drawing.Point(10, 156);
			this.cpoValor.MaxLength = 17;
			this.cpoValor.Multiline = false;
			this.cpoValor.Size = new System.Drawing.Size(131, 21);
			this.cpoValor.WordWrap = false;
			this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValor, "Valor lido no ponto de controle.");
			this.cpoValor.TabIndex = 17;
			this.cpoValor.TabStop = true;
			// 
			// lblValorReferenciaHistorico
			// 
			this.lblValorReferenciaHistorico.Name = "lblValorReferenciaHistorico";
			this.lblValorReferenciaHistorico.Text = "Valor de Referência";
			this.lblValorReferenciaHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorReferenciaHistorico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorReferenciaHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorReferenciaHistorico.Location = new System.Drawing.Point(148, 139);
			this.lblValorReferenciaHistorico.Size = new System.Drawing.Size(120, 17);
			this.lblValorReferenciaHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorReferenciaHistorico.TabIndex = 18;
			this.lblValorReferenciaHistorico.TabStop = false;
			// 
			// cpoValorReferenciaHistorico
			// 
			this.cpoValorReferenciaHistorico.Name = "cpoValorReferenciaHistorico";
			this.cpoValorReferenciaHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorReferenciaHistorico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorReferenciaHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorReferenciaHistorico.Location = new System.Drawing.Point(148, 156);
			this.cpoValorReferenciaHistorico.MaxLength = 17;
			this.cpoValorReferenciaHistorico.Multiline = false;
			this.cpoValorReferenciaHistorico.Size = new System.Drawing.Size(131, 21);
			this.cpoValorReferenciaHistorico.WordWrap = false;
			this.cpoValorReferenciaHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorReferenciaHistorico, "Valor de Referência Histórico");
			this.cpoValorReferenciaHistorico.TabIndex = 19;
			this.cpoValorReferenciaHistorico.TabStop = true;
			// 
			// lblValorRealizado
			// 
			this.lblValorRealizado.Name = "lblValorRealizado";
			this.lblValorRealizado.Text = "Valor Realizado";
			this.lblValorRealizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorRealizado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorRealizado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorRealizado.Location = new System.Drawing.Point(286, 139);
			this.lblValorRealizado.Size = new System.Drawing.Size(97, 17);
			this.lblValorRealizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorRealizado.TabIndex = 20;
			this.lblValorRealizado.TabStop = false;
			// 
			// cpoValorRealizado
			// 
			this.cpoValorRealizado.Name = "cpoValorRealizado";
			this.cpoValorRealizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorRealizado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorRealizado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorRealizado.Location = new System.Drawing.Point(286, 156);
			this.cpoValorRealizado.MaxLength = 17;
			this.cpoValorRealizado.Multiline = false;
			this.cpoValorRealizado.Size = new System.Drawing.Size(131, 21);
			this.cpoValorRealizado.WordWrap = false;
			this.cpoValorRealizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorRealizado, "Valor Realizado");
			this.cpoValorRealizado.TabIndex = 21;
			this.cpoValorRealizado.TabStop = true;
			// 
			// lblValorUltimaLeitura
			// 
			this.lblValorUltimaLeitura.Name = "lblValorUltimaLeitura";
			this.lblValorUltimaLeitura.Text = "Última Leitura";
			this.lblValorUltimaLeitura.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorUltimaLeitura.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorUltimaLeitura.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorUltimaLeitura.Location = new System.Drawing.Point(424, 139);
			this.lblValorUltimaLeitura.Size = new System.Drawing.Size(90, 17);
			this.lblValorUltimaLeitura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorUltimaLeitura.TabIndex = 22;
			this.lblValorUltimaLeitura.TabStop = false;
			// 
			// cpoValorUltimaLeitura
			// 
			this.cpoValorUltimaLeitura.Name = "cpoValorUltimaLeitura";
			this.cpoValorUltimaLeitura.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorUltimaLeitura.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorUltimaLeitura.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorUltimaLeitura.Location = new System.Drawing.Point(424, 156);
			this.cpoValorUltimaLeitura.MaxLength = 17;
			this.cpoValorUltimaLeitura.Multiline = false;
			this.cpoValorUltimaLeitura.Size = new System.Drawing.Size(131, 21);
			this.cpoValorUltimaLeitura.WordWrap = false;
			this.cpoValorUltimaLeitura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorUltimaLeitura, "Última Leitura");
			this.cpoValorUltimaLeitura.TabIndex = 23;
			this.cpoValorUltimaLeitura.TabStop = true;
			// 
			// cpoAbastecimento
			// 
			this.cpoAbastecimento.Name = "cpoAbastecimento";
			this.cpoAbastecimento.Text = "Abastecimento";
			this.cpoAbastecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAbastecimento.Text = "Abastecimento";
			this.cpoAbastecimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoAbastecimento.Location = new System.Drawing.Point(10, 187);
			this.cpoAbastecimento.Checked = false;
			this.cpoAbastecimento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAbastecimento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAbastecimento.Size = new System.Drawing.Size(120, 21);
			brabevexTip.SetToolTip(this.cpoAbastecimento, "Abastecimento (Sim/Não)");
			this.cpoAbastecimento.TabIndex = 24;
			this.cpoAbastecimento.TabStop = true;
			// 
			// cpoTrocaPontoControle
			// 
			this.cpoTrocaPontoControle.Name = "cpoTrocaPontoControle";
			this.cpoTrocaPontoControle.Text = "Troca Ponto Controle (S/N)";
			this.cpoTrocaPontoControle.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTrocaPontoControle.Text = "Troca Ponto Controle (S/N)";
			this.cpoTrocaPontoControle.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTrocaPontoControle.Location = new System.Drawing.Point(137, 187);
			this.cpoTrocaPontoControle.Checked = false;
			this.cpoTrocaPontoControle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoTrocaPontoControle.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoTrocaPontoControle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoTrocaPontoControle.Size = new System.Drawing.Size(186, 21);
			brabevexTip.SetToolTip(this.cpoTrocaPontoControle, "Troca Ponto Controle (S/N)");
			this.cpoTrocaPontoControle.TabIndex = 25;
			this.cpoTrocaPontoControle.TabStop = true;
			// 
			// cpoProximaManutUtilizarValorAcumu
			// 
			this.cpoProximaManutUtilizarValorAcumu.Name = "cpoProximaManutUtilizarValorAcumu";
			this.cpoProximaManutUtilizarValorAcumu.Text = "Proxima Man. Utilizar Valor Acumulado";
			this.cpoProximaManutUtilizarValorAcumu.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProximaManutUtilizarValorAcumu.Text = "Proxima Man. Utilizar Valor Acumulado";
			this.cpoProximaManutUtilizarValorAcumu.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoProximaManutUtilizarValorAcumu.Location = new System.Drawing.Point(330, 187);
			this.cpoProximaManutUtilizarValorAcumu.Checked = false;
			this.cpoProximaManutUtilizarValorAcumu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoProximaManutUtilizarValorAcumu.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoProximaManutUtilizarValorAcumu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoProximaManutUtilizarValorAcumu.Size = new System.Drawing.Size(246, 21);
			brabevexTip.SetToolTip(this.cpoProximaManutUtilizarValorAcumu, "Proxima Man. Utilizar Valor Acumulado");
			this.cpoProximaManutUtilizarValorAcumu.TabIndex = 26;
			this.cpoProximaManutUtilizarValorAcumu.TabStop = true;
			// 
			// cpoTabsAbastecimento
			// 
			this.cpoTabsAbastecimento.Name = "cpoTabsAbastecimento";
			this.cpoTabsAbastecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsAbastecimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsAbastecimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsAbastecimento.Location = new System.Drawing.Point(10, 213);
			this.cpoTabsAbastecimento.Size = new System.Drawing.Size(745, 256);
			this.cpoTabsAbastecimento.SelectedIndex = 0;
			this.cpoTabsAbastecimento.TabIndex = 27;
			this.cpoTabsAbastecimento.TabStop = true;
			// 
			// cpoGroupAbastecimento
			// 
			this.cpoGroupAbastecimento.Name = "cpoGroupAbastecimento";
			this.cpoGroupAbastecimento.Text = "Abastecimento";
			this.cpoGroupAbastecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGroupAbastecimento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoGroupAbastecimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupAbastecimento.Location = new System.Drawing.Point(0, 0);
			this.cpoGroupAbastecimento.Size = new System.Drawing.Size(737, 227);
			this.cpoGroupAbastecimento.TabIndex = 28;
			this.cpoGroupAbastecimento.TabStop = true;
			this.cpoGroupAbastecimento.Tag = "";
			// 
			// lblFrentista
			// 
			this.lblFrentista.Name = "lblFrentista";
			this.lblFrentista.Text = "Frentista";
			this.lblFrentista.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrentista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFrentista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblFrentista.Location = new System.Drawing.Point(10, 10);
			this.lblFrentista.Size = new System.Drawing.Size(63, 17);
			this.lblFrentista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFrentista.TabIndex = 29;
			this.lblFrentista.TabStop = false;
			// 
			// cpoFrentista
			// 
			this.cpoFrentista.Name = "cpoFrentista";
			this.cpoFrentista.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFrentista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoFrentista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoFrentista.Location = new System.Drawing.Point(10, 27);
			this.cpoFrentista.MaxLength = 20;
			this.cpoFrentista.Multiline = false;
			this.cpoFrentista.Size = new System.Drawing.Size(151, 21);
			this.cpoFrentista.WordWrap = false;
			this.cpoFrentista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoFrentista, "Frentista");
			this.cpoFrentista.TabIndex = 30;
			this.cpoFrentista.TabStop = true;
			// 
			// btnFrentista
			// 
			this.btnFrentista.Name = "btnFrentista";
			this.btnFrentista.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFrentista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnFrentista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnFrentista.Location = new System.Drawing.Point(161, 27);
			this.btnFrentista.Size = new System.Drawing.Size(21, 21);
			this.btnFrentista.ImageList = Thread.Presentation.ImageList;
			this.btnFrentista.ImageIndex = 12;
			this.btnFrentista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFrentista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFrentista.BackColor = System.Drawing.Color.Transparent;
			this.btnFrentista.TabIndex = 31;
			this.btnFrentista.TabStop = false;
			this.btnFrentista.Tag = "Frentista";
			// 
			// lblFrentistaPF
			// 
			this.lblFrentistaPF.Name = "lblFrentistaPF";
			this.lblFrentistaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrentistaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFrentistaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblFrentistaPF.Location = new System.Drawing.Point(182, 27);
			this.lblFrentistaPF.Size = new System.Drawing.Size(545, 21);
			this.lblFrentistaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFrentistaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFrentistaPF.TabIndex = 32;
			this.lblFrentistaPF.TabStop = false;
			// 
			// lblMotoristaResponsavel
			// 
			this.lblMotoristaResponsavel.Name = "lblMotoristaResponsavel";
			this.lblMotoristaResponsavel.Text = "Motorista";
			this.lblMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMotoristaResponsavel.Location = new System.Drawing.Point(10, 53);
			this.lblMotoristaResponsavel.Size = new System.Drawing.Size(67, 17);
			this.lblMotoristaResponsavel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaResponsavel.TabIndex = 33;
			this.lblMotoristaResponsavel.TabStop = false;
			// 
			// cpoMotoristaResponsavel
			// 
			this.cpoMotoristaResponsavel.Name = "cpoMotoristaResponsavel";
			this.cpoMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotoristaResponsavel.Location = new System.Drawing.Point(10, 70);
			this.cpoMotoristaResponsavel.MaxLength = 9;
			this.cpoMotoristaResponsavel.Multiline = false;
			this.cpoMotoristaResponsavel.Size = new System.Drawing.Size(76, 21);
			this.cpoMotoristaResponsavel.WordWrap = false;
			this.cpoMotoristaResponsavel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoMotoristaResponsavel, "Motorista");
			this.cpoMotoristaResponsavel.TabIndex = 34;
			this.cpoMotoristaResponsavel.TabStop = true;
			// 
			// btnMotoristaResponsavel
			// 
			this.btnMotoristaResponsavel.Name = "btnMotoristaResponsavel";
			this.btnMotoristaResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotoristaResponsavel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotoristaResponsavel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotoristaResponsavel.Location = new System.Drawing.Point(86, 70);
			this.btnMotoristaResponsavel.Size = new System.Drawing.Size(21, 21);
			this.btnMotoristaResponsavel.ImageList = Thread.Presentation.ImageList;
			this.btnMotoristaResponsavel.ImageIndex = 12;
			this.btnMotoristaResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaResponsavel.BackColor = System.Drawing.Color.Transparent;
			this.btnMotoristaResponsavel.TabIndex = 35;
			this.btnMotoristaResponsavel.TabStop = false;
			this.btnMotoristaResponsavel.Tag = "MotoristaResponsavel";
			// 
			// lblMotoristaResponsavelPF
			// 
			this.lblMotoristaResponsavelPF.Name = "lblMotoristaResponsavelPF";
			this.lblMotoristaResponsavelPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaResponsavelPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaResponsavelPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblMotoristaResponsavelPF.Location = new System.Drawing.Point(107, 70);
			this.lblMotoristaResponsavelPF.Size = new System.Drawing.Size(234, 21);
			this.lblMotoristaResponsavelPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaResponsavelPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaResponsavelPF.TabIndex = 36;
			this.lblMotoristaResponsavelPF.TabStop = false;
			// 
			// lblBicoApontamento
			// 
			this.lblBicoApontamento.Name = "lblBicoApontamento";
			this.lblBicoApontamento.Text = "Bico da Bomba de Abastecimento";
			this.lblBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBicoApontamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBicoApontamento.Location = new System.Drawing.Point(10, 96);
			this.lblBicoApontamento.Size = new System.Drawing.Size(184, 17);
			this.lblBicoApontamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBicoApontamento.TabIndex = 37;
			this.lblBicoApontamento.TabStop = false;
			// 
			// cpoBicoApontamento
			// 
			this.cpoBicoApontamento.Name = "cpoBicoApontamento";
			this.cpoBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBicoApontamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBicoApontamento.Location = new System.Drawing.Point(10, 113);
			this.cpoBicoApontamento.MaxLength = 27;
			this.cpoBicoApontamento.Multiline = false;
			this.cpoBicoApontamento.Size = new System.Drawing.Size(199, 21);
			this.cpoBicoApontamento.WordWrap = false;
			this.cpoBicoApontamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoBicoApontamento, "Bico");
			this.cpoBicoApontamento.TabIndex = 38;
			this.cpoBicoApontamento.TabStop = true;
			// 
			// btnBicoApontamento
			// 
			this.btnBicoApontamento.Name = "btnBicoApontamento";
			this.btnBicoApontamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBicoApontamento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBicoApontamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBicoApontamento.Location = new System.Drawing.Point(209, 113);
			this.btnBicoApontamento.Size = new System.Drawing.Size(21, 21);
			this.btnBicoApontamento.ImageList = Thread.Presentation.ImageList;
			this.btnBicoApontamento.ImageIndex = 12;
			this.btnBicoApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBicoApontamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBicoApontamento.BackColor = System.Drawing.Color.Transparent;
			this.btnBicoApontamento.TabIndex = 39;
			this.btnBicoApontamento.TabStop = false;
			this.btnBicoApontamento.Tag = "BicoApontamento";
			// 
			// lblBicoApontamentoPF
			// 
			this.lblBicoApontamentoPF.Name = "lblBicoApontamentoPF";
			this.lblBicoApontamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBicoApontamentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBicoApontamentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblBicoApontamentoPF.Location = new System.Drawing.Point(230, 113);
			this.lblBicoApontamentoPF.Size = new System.Drawing.Size(426, 21);
			this.lblBicoApontamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBicoApontamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBicoApontamentoPF.TabIndex = 40;
			this.lblBicoApontamentoPF.TabStop = false;
			// 
			// lblAcumuladoBombaLancado
			// 
			this.lblAcumuladoBombaLancado.Name = "lblAcumuladoBombaLancado";
			this.lblAcumuladoBombaLancado.Text = "Volume de Combustível";
			this.lblAcumuladoBombaLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAcumuladoBombaLancado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAcumuladoBombaLancado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAcumuladoBombaLancado.Location = new System.Drawing.Point(10, 139);
			this.lblAcumuladoBombaLancado.Size = new System.Drawing.Size(132, 17);
			this.lblAcumuladoBombaLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAcumuladoBombaLancado.TabIndex = 41;
			this.lblAcumuladoBombaLancado.TabStop = false;
			// 
			// cpoAcumuladoBombaLancado
			// 
			this.cpoAcumuladoBombaLancado.Name = "cpoAcumuladoBombaLancado";
			this.cpoAcumuladoBombaLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAcumuladoBombaLancado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAcumuladoBombaLancado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAcumuladoBombaLancado.Location = new System.Drawing.Point(10, 156);
			this.cpoAcumuladoBombaLancado.MaxLength = 17;
			this.cpoAcumuladoBombaLancado.Multiline = false;
			this.cpoAcumuladoBombaLancado.Size = new System.Drawing.Size(131, 21);
			this.cpoAcumuladoBombaLancado.WordWrap = false;
			this.cpoAcumuladoBombaLancado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoAcumuladoBombaLancado, "Volume de combustível consumido no abastecimento.");
			this.cpoAcumuladoBombaLancado.TabIndex = 42;
			this.cpoAcumuladoBombaLancado.TabStop = true;
			// 
			// lblTicketAbastecimento
			// 
			this.lblTicketAbastecimento.Name = "lblTicketAbastecimento";
			this.lblTicketAbastecimento.Text = "Ticket de Abastecimento";
			this.lblTicketAbastecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketAbastecimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTicketAbastecimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTicketAbastecimento.Location = new System.Drawing.Point(149, 139);
			this.lblTicketAbastecimento.Size = new System.Drawing.Size(143, 17);
			this.lblTicketAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicketAbastecimento.TabIndex = 43;
			this.lblTicketAbastecimento.TabStop = false;
			// 
			// cpoTicketAbastecimento
			// 
			this.cpoTicketAbastecimento.Name = "cpoTicketAbastecimento";
			this.cpoTicketAbastecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTicketAbastecimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTicketAbastecimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTicketAbastecimento.Location = new System.Drawing.Point(149, 156);
			this.cpoTicketAbastecimento.MaxLength = 9;
			this.cpoTicketAbastecimento.Multiline = false;
			this.cpoTicketAbastecimento.Size = new System.Drawing.Size(76, 21);
			this.cpoTicketAbastecimento.WordWrap = false;
			this.cpoTicketAbastecimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoTicketAbastecimento, "Número do ticket de abastecimento.");
			this.cpoTicketAbastecimento.TabIndex = 44;
			this.cpoTicketAbastecimento.TabStop = true;
			// 
			// cpoLeituraAutomatica
			// 
			this.cpoLeituraAutomatica.Name = "cpoLeituraAutomatica";
			this.cpoLeituraAutomatica.Text = "Leitura Automática";
			this.cpoLeituraAutomatica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLeituraAutomatica.Text = "Leitura Automática";
			this.cpoLeituraAutomatica.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoLeituraAutomatica.Location = new System.Drawing.Point(10, 187);
			this.cpoLeituraAutomatica.Checked = false;
			this.cpoLeituraAutomatica.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoLeituraAutomatica.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoLeituraAutomatica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoLeituraAutomatica.Size = new System.Drawing.Size(143, 21);
			brabevexTip.SetToolTip(this.cpoLeituraAutomatica, "Leitura Automática");
			this.cpoLeituraAutomatica.TabIndex = 45;
			this.cpoLeituraAutomatica.TabStop = true;
			// 
			// cpoGroupAbastecimento.Controls
			// 
			this.cpoGroupAbastecimento.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblFrentista,
																								this.cpoFrentista,
																								this.btnFrentista,
																								this.lblFrentistaPF,
																								this.lblMotoristaResponsavel,
																								this.cpoMotoristaResponsavel,
																								this.btnMotoristaResponsavel,
																								this.lblMotoristaResponsavelPF,
																								this.lblBicoApontamento,
																								this.cpoBicoApontamento,
																								this.btnBicoApontamento,
																								this.lblBicoApontamentoPF,
																								this.lblAcumuladoBombaLancado,
																								this.cpoAcumuladoBombaLancado,
																								this.lblTicketAbastecimento,
																								this.cpoTicketAbastecimento,
																								this.cpoLeituraAutomatica});
			// 
			// cpoTabLubrificacoes
			// 
			this.cpoTabLubrificacoes.Name = "cpoTabLubrificacoes";
			this.cpoTabLubrificacoes.Text = "Lubrificações";
			this.cpoTabLubrificacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabLubrificacoes.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabLubrificacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabLubrificacoes.Location = new System.Drawing.Point(0, 0);
			this.cpoTabLubrificacoes.Size = new System.Drawing.Size(737, 227);
			this.cpoTabLubrificacoes.TabIndex = 46;
			this.cpoTabLubrificacoes.TabStop = true;
			this.cpoTabLubrificacoes.Tag = "";
			// 
			// lblTicketLubrificacao
			// 
			this.lblTicketLubrificacao.Name = "lblTicketLubrificacao";
			this.lblTicketLubrificacao.Text = "Ticket de Lubrificação";
			this.lblTicketLubrificacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketLubrificacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTicketLubrificacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTicketLubrificacao.Location = new System.Drawing.Point(11, 12);
			this.lblTicketLubrificacao.Size = new System.Drawing.Size(135, 17);
			this.lblTicketLubrificacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicketLubrificacao.TabIndex = 47;
			this.lblTicketLubrificacao.TabStop = false;
			// 
			// cpoTicketLubrificacao
			// 
			this.cpoTicketLubrificacao.Name = "cpoTicketLubrificacao";
			this.cpoTicketLubrificacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTicketLubrificacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTicketLubrificacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTicketLubrificacao.Location = new System.Drawing.Point(11, 29);
			this.cpoTicketLubrificacao.MaxLength = 9;
			this.cpoTicketLubrificacao.Multiline = false;
			this.cpoTicketLubrificacao.Size = new System.Drawing.Size(76, 21);
			this.cpoTicketLubrificacao.WordWrap = false;
			this.cpoTicketLubrificacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoTicketLubrificacao, "Número do ticket de abastecimento.");
			this.cpoTicketLubrificacao.TabIndex = 48;
			this.cpoTicketLubrificacao.TabStop = true;
			// 
			// lblLubrificacoes
			// 
			this.lblLubrificacoes.Name = "lblLubrificacoes";
			this.lblLubrificacoes.Text = "Lubrificações";
			this.lblLubrificacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLubrificacoes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLubrificacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblLubrificacoes.Location = new System.Drawing.Point(11, 55);
			this.lblLubrificacoes.Size = new System.Drawing.Size(103, 17);
			this.lblLubrificacoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblLubrificacoes.UseMnemonic = true;
			this.lblLubrificacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLubrificacoes.TabIndex = 49;
			this.lblLubrificacoes.TabStop = true;
			// 
			// dgLubrificacoes
			// 
			this.dgLubrificacoes.Name = "dgLubrificacoes";
			this.dgLubrificacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgLubrificacoes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgLubrificacoes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgLubrificacoes.Location = new System.Drawing.Point(11, 72);
			this.dgLubrificacoes.Size = new System.Drawing.Size(717, 147);
			this.dgLubrificacoes.TabIndex = 50;
			this.dgLubrificacoes.TabStop = false;
			// 
			// cpoTabLubrificacoes.Controls
			// 
			this.cpoTabLubrificacoes.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.lblTicketLubrificacao,
																							  this.cpoTicketLubrificacao,
																							  this.lblLubrificacoes,
																							  this.dgLubrificacoes});
			// 
			// cpoTabsAbastecimento.Controls
			// 
			this.cpoTabsAbastecimento.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.cpoGroupAbastecimento,
																							   this.cpoTabLubrificacoes});
			// 
			// cpoTabApontamento.Controls
			// 
			this.cpoTabApontamento.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.lblAplicacao,
																							 this.cpoAplicacao,
																							 this.btnAplicacao,
																							 this.lblAplicacaoPF,
																							 this.lblPontoControleApontamento,
																							 this.cpoPontoControleApontamento,
																							 this.btnPontoControleApontamento,
																							 this.lblPontoControleApontamentoPF,
																							 this.lblData,
																							 this.cpoData,
																							 this.lblHora,
																							 this.cpoHora,
																							 this.lblValor,
																							 this.cpoValor,
																							 this.lblValorReferenciaHistorico,
																							 this.cpoValorReferenciaHistorico,
																							 this.lblValorRealizado,
																							 this.cpoValorRealizado,
																							 this.lblValorUltimaLeitura,
																							 this.cpoValorUltimaLeitura,
																							 this.cpoAbastecimento,
																							 this.cpoTrocaPontoControle,
																							 this.cpoProximaManutUtilizarValorAcumu,
																							 this.cpoTabsAbastecimento});
			// 
			// cpoTabObservacao
			// 
			this.cpoTabObservacao.Name = "cpoTabObservacao";
			this.cpoTabObservacao.Text = "Observação";
			this.cpoTabObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabObservacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabObservacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabObservacao.Size = new System.Drawing.Size(765, 479);
			this.cpoTabObservacao.TabIndex = 53;
			this.cpoTabObservacao.TabStop = true;
			this.cpoTabObservacao.Tag = "";
			// 
			// lblObservacao
			// 
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblObservacao.Location = new System.Drawing.Point(10, 10);
			this.lblObservacao.Size = new System.Drawing.Size(78, 17);
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacao.TabIndex = 54;
			this.lblObservacao.TabStop = false;
			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacao.Location = new System.Drawing.Point(10, 27);
			this.cpoObservacao.MaxLength = 0;
			this.cpoObservacao.Multiline = true;
			this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacao.Size = new System.Drawing.Size(745, 433);
			this.cpoObservacao.WordWrap = true;
			this.cpoObservacao.AcceptsReturn = true;
			this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoObservacao, "Observação");
			this.cpoObservacao.TabIndex = 55;
			this.cpoObservacao.TabStop = true;
			// 
			// cpoTabObservacao.Controls
			// 
			this.cpoTabObservacao.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.lblObservacao,
																						   this.cpoObservacao});
			// 
			// cpoTabs.Controls
			// 
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.cpoTabApontamento,
																				  this.cpoTabObservacao});
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.cpoTabs});
			// 
			// FrmApontamentoDeControle.Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot});
			// 
			// FrmApontamentoDeControle
			// 
			this.Name = "FrmApontamentoDeControle";
			this.Text = "Apontamento de Controle";
			this.lblBrabevexFormLabel.Text = "Apontamento de Controle";
			brabevexTip.SetToolTip(this, "Apontamento de Controle");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#endregion
		#region Propriedades da Interface
		/// <summary>
		/// These explicit interface members forward to the base form's controls, so the Brabevex
		/// framework reaches them through its interfaces.
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get { return base.BrabevexSearchCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get { return base.BrabevexAdSearchCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get { return base.BrabevexDeleteCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get { return base.BrabevexSaveCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get { return base.BrabevexEditCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get { return base.BrabevexNewCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get { return base.BrabevexUndoCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get { return base.BrabevexLastCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get { return base.BrabevexPreviousCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get { return base.BrabevexNextCtrl; }
		}
	    
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get { return base.BrabevexFirstCtrl; }
		}
		
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return base.BrabevexNavLabelCtrl; }
		}
		
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return base.BrabevexNavCtrl; }
		}
		
		/// <summary>
		/// This reads the base form's value. The form's own Name is set separately, to
		/// "FrmApontamentoDeControle", in InitializeComponent.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}
		
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }
		}
		
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }
		}
	    
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			// The accept and cancel controls are the only Brabevex control members in this region
			// with a setter. Both write straight through to the base form.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}
		
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
		
		/// <summary>
		/// Inside an explicit implementation, this.Hide() and the similar calls below bind to the
		/// Form's own public members, not to the interface member, so they do not recurse.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()				{	this.Hide(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()				{	this.Show(); }
	
		/// <summary>
		/// The result is the Form's own ShowDialog result, returned unchanged.
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()	{ return this.ShowDialog();	}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()				{	this.Close(); }
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()		{	this.SuspendLayout(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)	{	this.ResumeLayout(a); }

		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			// StartPosition and the Form properties below read and write the Form's own values
			// through their simple names.
			get { return StartPosition; }
			set { StartPosition = value; }
		}
		
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get { return FormBorderStyle; }
			set { FormBorderStyle = value; }
		}
		
		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get { return Location; }
			set { Location = value; }
		}

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}
		
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}
	    
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl; }
		}
		
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}
		
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}
		
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}
		
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}
		
		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}
		
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}
		
		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}
		
		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}
		
		/// <summary>
		/// Size here is the Form property. An explicit interface member cannot be reached by simple
		/// name inside the class, so there is no recursion.
		/// </summary>
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get { return Size; }
			set { Size = value; }
		}
		#endregion
		#region Componentes há sobrescrever
		/// <summary>
		/// Each control declared here is created and placed in InitializeComponent and then handed
		/// to a component in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.Panel         cpoBrabevexRoot;
		private System.Windows.Forms.TabControl        cpoTabs;
		private System.Windows.Forms.TabPage      cpoTabApontamento;
		private System.Windows.Forms.Label         lblAplicacao;
		private System.Windows.Forms.TextBox       cpoAplicacao;
		private System.Windows.Forms.Button        btnAplicacao;
		private System.Windows.Forms.Label         lblAplicacaoPF;
		private System.Windows.Forms.Label         lblPontoControleApontamento;
		private System.Windows.Forms.TextBox       cpoPontoControleApontamento;
		private System.Windows.Forms.Button        btnPontoControleApontamento;
		private System.Windows.Forms.Label         lblPontoControleApontamentoPF;
		private System.Windows.Forms.Label         lblData;
		private System.Windows.Forms.TextBox       cpoData;
		private System.Windows.Forms.Label         lblHora;
		private System.Windows.Forms.TextBox       cpoHora;
		private System.Windows.Forms.Label         lblValor;
		private System.Windows.Forms.TextBox       cpoValor;
		private System.Windows.Forms.Label         lblValorReferenciaHistorico;
		private System.Windows.Forms.TextBox       cpoValorReferenciaHistorico;
		private System.Windows.Forms.Label         lblValorRealizado;
		private System.Windows.Forms.TextBox       cpoValorRealizado;
		private System.Windows.Forms.Label         lblValorUltimaLeitura;
		private System.Windows.Forms.TextBox       cpoValorUltimaLeitura;
		/// <summary>
		/// The check boxes are read through Checked in their Validating handlers. Abastecimento and
		/// TrocaPontoControle also have their Enabled state set by the enabling helpers.
		/// </summary>
		private System.Windows.Forms.CheckBox      cpoAbastecimento;
		private System.Windows.Forms.CheckBox      cpoTrocaPontoControle;
		private System.Windows.Forms.CheckBox      cpoProximaManutUtilizarValorAcumu;
		/// <summary>
		/// This tab control holds both the refuelling page and the lubrication page, which is why
		/// disabling it for refuelling also disables the lubrication page.
		/// </summary>
		private System.Windows.Forms.TabControl    cpoTabsAbastecimento;
		private System.Windows.Forms.TabPage cpoGroupAbastecimento;
		private System.Windows.Forms.Label         lblFrentista;
		private System.Windows.Forms.TextBox       cpoFrentista;
		private System.Windows.Forms.Button        btnFrentista;
		private System.Windows.Forms.Label         lblFrentistaPF;
		private System.Windows.Forms.Label         lblMotoristaResponsavel;
		private System.Windows.Forms.TextBox       cpoMotoristaResponsavel;
		private System.Windows.Forms.Button        btnMotoristaResponsavel;
		private System.Windows.Forms.Label         lblMotoristaResponsavelPF;
		private System.Windows.Forms.Label         lblBicoApontamento;
		private System.Windows.Forms.TextBox       cpoBicoApontamento;
		private System.Windows.Forms.Button        btnBicoApontamento;
		private System.Windows.Forms.Label         lblBicoApontamentoPF;
		private System.Windows.Forms.Label         lblAcumuladoBombaLancado;
		private System.Windows.Forms.TextBox       cpoAcumuladoBombaLancado;
		private System.Windows.Forms.Label         lblTicketAbastecimento;
		private System.Windows.Forms.TextBox       cpoTicketAbastecimento;
		private System.Windows.Forms.CheckBox      cpoLeituraAutomatica;
		private System.Windows.Forms.TabPage   cpoTabLubrificacoes;
		private System.Windows.Forms.Label         lblTicketLubrificacao;
		private System.Windows.Forms.TextBox       cpoTicketLubrificacao;
		private System.Windows.Forms.LinkLabel         lblLubrificacoes;
		/// <summary>
		/// This is a plain ListView that the grid component fills.
		/// TratarHabilitacaoCamposAbastecimento counts its items before it inspects the grid
		/// component's objects.
		/// </summary>
		private System.Windows.Forms.ListView           dgLubrificacoes;
		private System.Windows.Forms.TabPage      cpoTabObservacao;
		private System.Windows.Forms.Label         lblObservacao;
		private System.Windows.Forms.TextBox       cpoObservacao;
		#endregion
	}
}
