/*
 * Data-entry form for a finished-product ticket covering a truck's entry and tare weighing. The
 * constructor builds the entry-form component and controls, and ConfigureComponentHandler binds a
 * framework component to each field and routes the toolbar to handlers here. Most of those
 * handlers run the entry form's Pre, main and Pos steps, and new, edit, save and undo also start
 * or stop the scale reading. Field handlers cascade: a vehicle fills driver, carrier, plate and
 * set type, and a lot fills the product. Client, product, carrier, lot or freight code changes
 * re-suggest or check the freight code through named server operations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Globalization;

using Brabevex;
using Brabevex.Net;
using Brabevex.Exceptions;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using BrabevexSessionContext = Brabevex.Client.Context.BrabevexSessionContext;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.SGE.Siderurgia.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Implements the data-entry interfaces explicitly at the end of the class. Each member
	/// forwards to the inherited form or to a base control, so callers holding the interface see
	/// the same window, buttons and panels the base class built.
	/// </summary>
	public class FrmEntradaTicketPA : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		/// <summary>
		/// Order matters. The entry form must exist before ConfigureComponentHandler uses it as
		/// container. The controls from InitializeComponent must exist before they are bound to
		/// components. The presentation size and skin are applied after the controls exist, and
		/// override the designer size.
		/// </summary>
		public FrmEntradaTicketPA(BrabevexThreadContext thread) : base(thread)
		{
			// Reads the Thread property, which casts what the base constructor stored. C# runs the
			// base constructor before this body, so the context is already set when the entry form
			// receives it.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// InitializeComponent reads Thread.Presentation.ImageList for the search buttons, so
			// it also depends on the base constructor having stored the context.
			this.InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the entry form first, then calls Dispose(true), which reaches the
		/// protected override that disposes components. Setting the field to null makes a second
		/// call skip the entry form.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}

		/// <summary>
		/// Binds each data field to its label, text box, search button and description label.
		/// Fields with Enabled set to false here are filled only by code: number, liquid ticket
		/// number, invoice, weigher, Tara2, Tara and product.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Each field pairs a component created here with designer controls. A component's Name
			// and SourceName always carry the same text, and its ClientProviders slots are filled
			// from index 0 upward.
			this.componAutoId = new BrabevexAutoNum();
			this.componNumero = new BrabevexNum();
			this.componNumeroTicketGusa = new BrabevexNum();
			this.componVeiculo = new BrabevexUserObject();
			this.componPlacaCavalo = new BrabevexText();
			this.componTipoConjuntoVeiculo = new BrabevexUserObject();
			this.componMotorista = new BrabevexUserObject();
			this.componTransportador = new BrabevexUserObject();
			this.componCliente = new BrabevexUserObject();
			this.componNFSaida = new BrabevexUserObject();
			this.componDataEntrada = new BrabevexDate();
			this.componHoraEntrada = new BrabevexNum();
			this.componBalanceiroEntrada = new BrabevexUserObject();
			this.componTara1 = new BrabevexNum();
			this.componTara2 = new BrabevexNum();
			this.componTara = new BrabevexNum();
			this.componPesoEntradaAutomatico = new BrabevexBoolean();
			this.componGusaLingotado = new BrabevexBoolean();
			this.componLote = new BrabevexUserObject();
			this.componProduto = new BrabevexUserObject();
			this.componCodigoFrete = new BrabevexUserObject();
			this.componValorFrete = new BrabevexNum();
			this.componObservacaoEntrada = new BrabevexText();
			this.componEmpresaTicket = new BrabevexUserObject();
				
			// AutoId gets no controls and stays hidden. It is configured so it can be registered
			// as the primary-key component near the end of this method.
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
				
			this.componNumero.Name = "Numero";
			this.componNumero.SourceName = "Numero";
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			// Validating and GotFocus handlers are stored on the component rather than attached to
			// the text box here. The lot's stored handler is later invoked directly through
			// componLote.ValidatingHandler.
			this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
			this.componNumero.Required = false;
			this.componNumero.Enabled = false;
			this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
				
			this.componNumeroTicketGusa.Name = "NumeroTicketGusa";
			this.componNumeroTicketGusa.SourceName = "NumeroTicketGusa";
			this.componNumeroTicketGusa.Container = this.componBrabevexFrm;
			this.componNumeroTicketGusa.LabelControl = this.lblNumeroTicketGusa;
			this.componNumeroTicketGusa.EKControl = this.cpoNumeroTicketGusa;
			this.componNumeroTicketGusa.ValidatingHandler = new CancelEventHandler(this.cpoNumeroTicketGusa_Validating);
			this.componNumeroTicketGusa.GotFocusHandler = new EventHandler(this.cpoNumeroTicketGusa_GotFocus);
			this.componNumeroTicketGusa.Required = false;
			this.componNumeroTicketGusa.Enabled = false;
			this.componNumeroTicketGusa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
				
			this.componVeiculo.Name = "Veiculo";
			this.componVeiculo.SourceName = "Veiculo";
			this.componVeiculo.Container = this.componBrabevexFrm;
			this.componVeiculo.LabelControl = this.lblVeiculo;
			this.componVeiculo.EKControl = this.cpoVeiculo;
			this.componVeiculo.ValidatingHandler = new CancelEventHandler(this.cpoVeiculo_Validating);
			this.componVeiculo.GotFocusHandler = new EventHandler(this.cpoVeiculo_GotFocus);
			// Lookup fields add a search button, a PFControl label, a ServerProvider naming the
			// entity class, and Search and Expand providers naming classes of other forms.
			this.componVeiculo.SearchControl = this.btnVeiculo;
			this.componVeiculo.PFControl = this.lblVeiculoPF;
			// The vehicle is required, and through ValidarVeiculo it is the field whose change
			// fills driver, carrier, plate and set type.
			this.componVeiculo.Required = true;
			this.componVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			this.componVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			this.componVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
				
			this.componPlacaCavalo.Name = "PlacaCavalo";
			this.componPlacaCavalo.SourceName = "PlacaCavalo";
			this.componPlacaCavalo.Container = this.componBrabevexFrm;
			this.componPlacaCavalo.LabelControl = this.lblPlacaCavalo;
			this.componPlacaCavalo.EKControl = this.cpoPlacaCavalo;
			this.componPlacaCavalo.ValidatingHandler = new CancelEventHandler(this.cpoPlacaCavalo_Validating);
			this.componPlacaCavalo.GotFocusHandler = new EventHandler(this.cpoPlacaCavalo_GotFocus);
			this.componPlacaCavalo.Required = false;
			this.componPlacaCavalo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
				
			this.componTipoConjuntoVeiculo.Name = "TipoConjuntoVeiculo";
			this.componTipoConjuntoVeiculo.SourceName = "TipoConjuntoVeiculo";
			this.componTipoConjuntoVeiculo.Container = this.componBrabevexFrm;
			this.componTipoConjuntoVeiculo.LabelControl = this.lblTipoConjuntoVeiculo;
			this.componTipoConjuntoVeiculo.EKControl = this.cpoTipoConjuntoVeiculo;
			this.componTipoConjuntoVeiculo.ValidatingHandler = new CancelEventHandler(this.cpoTipoConjuntoVeiculo_Validating);
			this.componTipoConjuntoVeiculo.GotFocusHandler = new EventHandler(this.cpoTipoConjuntoVeiculo_GotFocus);
			this.componTipoConjuntoVeiculo.SearchControl = this.btnTipoConjuntoVeiculo;
			this.componTipoConjuntoVeiculo.PFControl = this.lblTipoConjuntoVeiculoPF;
			this.componTipoConjuntoVeiculo.Required = false;
			this.componTipoConjuntoVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componTipoConjuntoVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConjuntoVeiculo", "", "");
			this.componTipoConjuntoVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
			this.componTipoConjuntoVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
				
			this.componMotorista.Name = "Motorista";
			this.componMotorista.SourceName = "Motorista";
			this.componMotorista.Container = this.componBrabevexFrm;
			this.componMotorista.LabelControl = this.lblMotorista;
			this.componMotorista.EKControl = this.cpoMotorista;
			this.componMotorista.ValidatingHandler = new CancelEventHandler(this.cpoMotorista_Validating);
			this.componMotorista.GotFocusHandler = new EventHandler(this.cpoMotorista_GotFocus);
			this.componMotorista.SearchControl = this.btnMotorista;
			this.componMotorista.PFControl = this.lblMotoristaPF;
			this.componMotorista.Required = false;
			this.componMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			this.componMotorista.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			this.componMotorista.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
				
			this.componTransportador.Name = "Transportador";
			this.componTransportador.SourceName = "Transportador";
			this.componTransportador.Container = this.componBrabevexFrm;
			this.componTransportador.LabelControl = this.lblTransportador;
			this.componTransportador.EKControl = this.cpoTransportador;
			this.componTransportador.ValidatingHandler = new CancelEventHandler(this.cpoTransportador_Validating);
			this.componTransportador.GotFocusHandler = new EventHandler(this.cpoTransportador_GotFocus);
			this.componTransportador.SearchControl = this.btnTransportador;
			this.componTransportador.PFControl = this.lblTransportadorPF;
			this.componTransportador.Required = false;
			// Carrier, client, invoice and lot fill more than one ClientProviders slot, always at
			// consecutive indexes starting from 0.
			this.componTransportador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTransportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componTransportador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componTransportador.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componTransportador.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
				
			this.componCliente.Name = "Cliente";
			this.componCliente.SourceName = "Cliente";
			this.componCliente.Container = this.componBrabevexFrm;
			this.componCliente.LabelControl = this.lblCliente;
			this.componCliente.EKControl = this.cpoCliente;
			this.componCliente.ValidatingHandler = new CancelEventHandler(this.cpoCliente_Validating);
			this.componCliente.GotFocusHandler = new EventHandler(this.cpoCliente_GotFocus);
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = this.lblClientePF;
			this.componCliente.Required = false;
			this.componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			this.componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			this.componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			this.componCliente.ExpandProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
				
			this.componNFSaida.Name = "NFSaida";
			this.componNFSaida.SourceName = "NFSaida";
			this.componNFSaida.Container = this.componBrabevexFrm;
			this.componNFSaida.LabelControl = this.lblNFSaida;
			this.componNFSaida.EKControl = this.cpoNFSaida;
			this.componNFSaida.ValidatingHandler = new CancelEventHandler(this.cpoNFSaida_Validating);
			this.componNFSaida.GotFocusHandler = new EventHandler(this.cpoNFSaida_GotFocus);
			this.componNFSaida.SearchControl = this.btnNFSaida;
			this.componNFSaida.PFControl = this.lblNFSaidaPF;
			this.componNFSaida.Required = false;
			this.componNFSaida.Enabled = false;
			this.componNFSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSaida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFSaida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSaida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFSaida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFSaida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNFSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNFSaida.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída");
			this.componNFSaida.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída");
				
			this.componDataEntrada.Name = "DataEntrada";
			this.componDataEntrada.SourceName = "DataEntrada";
			this.componDataEntrada.Container = this.componBrabevexFrm;
			this.componDataEntrada.LabelControl = this.lblDataEntrada;
			this.componDataEntrada.EKControl = this.cpoDataEntrada;
			this.componDataEntrada.ValidatingHandler = new CancelEventHandler(this.cpoDataEntrada_Validating);
			this.componDataEntrada.GotFocusHandler = new EventHandler(this.cpoDataEntrada_GotFocus);
			this.componDataEntrada.Required = true;
			// Date, hour, weigher, automatic flag and company get their defaults from the
			// GetDValue handlers below.
			this.componDataEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataEntrada_GetDValue);
			this.componDataEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
				
			this.componHoraEntrada.Name = "HoraEntrada";
			this.componHoraEntrada.SourceName = "HoraEntrada";
			this.componHoraEntrada.Container = this.componBrabevexFrm;
			this.componHoraEntrada.LabelControl = this.lblHoraEntrada;
			this.componHoraEntrada.EKControl = this.cpoHoraEntrada;
			this.componHoraEntrada.ValidatingHandler = new CancelEventHandler(this.cpoHoraEntrada_Validating);
			this.componHoraEntrada.GotFocusHandler = new EventHandler(this.cpoHoraEntrada_GotFocus);
			this.componHoraEntrada.Required = true;
			this.componHoraEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoHoraEntrada_GetDValue);
			this.componHoraEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
				
			this.componBalanceiroEntrada.Name = "BalanceiroEntrada";
			this.componBalanceiroEntrada.SourceName = "BalanceiroEntrada";
			this.componBalanceiroEntrada.Container = this.componBrabevexFrm;
			this.componBalanceiroEntrada.LabelControl = this.lblBalanceiroEntrada;
			this.componBalanceiroEntrada.EKControl = this.cpoBalanceiroEntrada;
			this.componBalanceiroEntrada.ValidatingHandler = new CancelEventHandler(this.cpoBalanceiroEntrada_Validating);
			this.componBalanceiroEntrada.GotFocusHandler = new EventHandler(this.cpoBalanceiroEntrada_GotFocus);
			this.componBalanceiroEntrada.SearchControl = this.btnBalanceiroEntrada;
			this.componBalanceiroEntrada.PFControl = this.lblBalanceiroEntradaPF;
			this.componBalanceiroEntrada.Required = true;
			// Required yet disabled, so on a new ticket its value comes from the default handler,
			// which returns the session's user id.
			this.componBalanceiroEntrada.Enabled = false;
			this.componBalanceiroEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoBalanceiroEntrada_GetDValue);
			this.componBalanceiroEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componBalanceiroEntrada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componBalanceiroEntrada.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Entrada");
			this.componBalanceiroEntrada.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Entrada");
				
			this.componTara1.Name = "Tara1";
			this.componTara1.SourceName = "Tara1";
			this.componTara1.Container = this.componBrabevexFrm;
			this.componTara1.LabelControl = this.lblTara1;
			this.componTara1.EKControl = this.cpoTara1;
			this.componTara1.ValidatingHandler = new CancelEventHandler(this.cpoTara1_Validating);
			this.componTara1.GotFocusHandler = new EventHandler(this.cpoTara1_GotFocus);
			this.componTara1.Required = false;
			// Tara1 stays editable. ValidarTara copies its text into Tara, and this same component
			// is handed to the scale controller when that controller is created.
			this.componTara1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
				
			this.componTara2.Name = "Tara2";
			this.componTara2.SourceName = "Tara2";
			this.componTara2.Container = this.componBrabevexFrm;
			this.componTara2.LabelControl = this.lblTara2;
			this.componTara2.EKControl = this.cpoTara2;
			this.componTara2.ValidatingHandler = new CancelEventHandler(this.cpoTara2_Validating);
			this.componTara2.GotFocusHandler = new EventHandler(this.cpoTara2_GotFocus);
			this.componTara2.Required = false;
			this.componTara2.Enabled = false;
			this.componTara2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
				
			this.componTara.Name = "Tara";
			this.componTara.SourceName = "Tara";
			this.componTara.Container = this.componBrabevexFrm;
			this.componTara.LabelControl = this.lblTara;
			this.componTara.EKControl = this.cpoTara;
			this.componTara.ValidatingHandler = new CancelEventHandler(this.cpoTara_Validating);
			this.componTara.GotFocusHandler = new EventHandler(this.cpoTara_GotFocus);
			this.componTara.Required = true;
			// Tara is required but disabled. In this form its only writers are ValidarTara and
			// CalcularTaraTotal.
			this.componTara.Enabled = false;
			this.componTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// The button's own handler is empty; the scale controller also receives this button.
			this.btnPararLeitura.Click += new EventHandler(this.btnPararLeitura_Click);
				
			// Checkbox fields get no LabelControl; each CheckBox shows its own Text as its
			// caption.
			this.componPesoEntradaAutomatico.Name = "PesoEntradaAutomatico";
			this.componPesoEntradaAutomatico.SourceName = "PesoEntradaAutomatico";
			this.componPesoEntradaAutomatico.Container = this.componBrabevexFrm;
			this.componPesoEntradaAutomatico.EKControl = this.cpoPesoEntradaAutomatico;
			this.componPesoEntradaAutomatico.ValidatingHandler = new CancelEventHandler(this.cpoPesoEntradaAutomatico_Validating);
			this.componPesoEntradaAutomatico.GotFocusHandler = new EventHandler(this.cpoPesoEntradaAutomatico_GotFocus);
			this.componPesoEntradaAutomatico.Required = false;
			// The default is returned as the string "true", not as a bool.
			this.componPesoEntradaAutomatico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPesoEntradaAutomatico_GetDValue);
				
			this.componGusaLingotado.Name = "GusaLingotado";
			this.componGusaLingotado.SourceName = "GusaLingotado";
			this.componGusaLingotado.Container = this.componBrabevexFrm;
			this.componGusaLingotado.EKControl = this.cpoGusaLingotado;
			this.componGusaLingotado.ValidatingHandler = new CancelEventHandler(this.cpoGusaLingotado_Validating);
			this.componGusaLingotado.GotFocusHandler = new EventHandler(this.cpoGusaLingotado_GotFocus);
			// Required, with no default handler. The CheckBox starts unchecked from the designer,
			// and its CheckedChanged handler is subscribed in Prepare, not here.
			this.componGusaLingotado.Required = true;
				
			this.componLote.Name = "Lote";
			this.componLote.SourceName = "Lote";
			this.componLote.Container = this.componBrabevexFrm;
			this.componLote.LabelControl = this.lblLote;
			this.componLote.EKControl = this.cpoLote;
			this.componLote.ValidatingHandler = new CancelEventHandler(this.cpoLote_Validating);
			this.componLote.GotFocusHandler = new EventHandler(this.cpoLote_GotFocus);
			this.componLote.SearchControl = this.btnLote;
			this.componLote.PFControl = this.lblLotePF;
			this.componLote.Required = false;
			this.componLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			this.componLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			this.componLote.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote");
			this.componLote.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote");
				
			this.componProduto.Name = "Produto";
			this.componProduto.SourceName = "Produto";
			this.componProduto.Container = this.componBrabevexFrm;
			this.componProduto.LabelControl = this.lblProduto;
			this.componProduto.EKControl = this.cpoProduto;
			this.componProduto.ValidatingHandler = new CancelEventHandler(this.cpoProduto_Validating);
			this.componProduto.GotFocusHandler = new EventHandler(this.cpoProduto_GotFocus);
			this.componProduto.SearchControl = this.btnProduto;
			this.componProduto.PFControl = this.lblProdutoPF;
			this.componProduto.Required = false;
			this.componProduto.Enabled = false;
			this.componProduto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componProduto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componProduto.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			this.componProduto.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
				
			this.componCodigoFrete.Name = "CodigoFrete";
			this.componCodigoFrete.SourceName = "CodigoFrete";
			this.componCodigoFrete.Container = this.componBrabevexFrm;
			this.componCodigoFrete.LabelControl = this.lblCodigoFrete;
			this.componCodigoFrete.EKControl = this.cpoCodigoFrete;
			this.componCodigoFrete.ValidatingHandler = new CancelEventHandler(this.cpoCodigoFrete_Validating);
			this.componCodigoFrete.GotFocusHandler = new EventHandler(this.cpoCodigoFrete_GotFocus);
			this.componCodigoFrete.SearchControl = this.btnCodigoFrete;
			this.componCodigoFrete.PFControl = this.lblCodigoFretePF;
			// Optional at entry, yet ValidarRetornarCodigoFrete may overwrite it when called from
			// the client, product, carrier, lot, freight code and save handlers.
			this.componCodigoFrete.Required = false;
			this.componCodigoFrete.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componCodigoFrete.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TabelaFrete", "", "");
			this.componCodigoFrete.SearchProvider = new BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "", "frm:2137", "Código do Frete");
			this.componCodigoFrete.ExpandProvider = new BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "", "frm:2137", "Código do Frete");
				
			this.componValorFrete.Name = "ValorFrete";
			this.componValorFrete.SourceName = "ValorFrete";
			this.componValorFrete.Container = this.componBrabevexFrm;
			this.componValorFrete.LabelControl = this.lblValorFrete;
			this.componValorFrete.EKControl = this.cpoValorFrete;
			this.componValorFrete.ValidatingHandler = new CancelEventHandler(this.cpoValorFrete_Validating);
			this.componValorFrete.GotFocusHandler = new EventHandler(this.cpoValorFrete_GotFocus);
			this.componValorFrete.Required = false;
			this.componValorFrete.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
				
			this.componObservacaoEntrada.Name = "ObservacaoEntrada";
			this.componObservacaoEntrada.SourceName = "ObservacaoEntrada";
			this.componObservacaoEntrada.Container = this.componBrabevexFrm;
			this.componObservacaoEntrada.LabelControl = this.lblObservacaoEntrada;
			this.componObservacaoEntrada.EKControl = this.cpoObservacaoEntrada;
			this.componObservacaoEntrada.ValidatingHandler = new CancelEventHandler(this.cpoObservacaoEntrada_Validating);
			this.componObservacaoEntrada.GotFocusHandler = new EventHandler(this.cpoObservacaoEntrada_GotFocus);
			this.componObservacaoEntrada.Required = false;
			this.componObservacaoEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
				
			this.componEmpresaTicket.Name = "EmpresaTicket";
			this.componEmpresaTicket.SourceName = "EmpresaTicket";
			this.componEmpresaTicket.Container = this.componBrabevexFrm;
			// Required, hidden and without controls. On a new ticket its value comes from the
			// default handler, which reads the session's EmpresaCorrente entry.
			this.componEmpresaTicket.Required = true;
			this.componEmpresaTicket.Visible = false;
			this.componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaTicket_GetDValue);
			this.componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
				
			// The vehicle describes the record in the description line, and AutoId is its primary
			// key.
			this.componBrabevexFrm.Form = this;
			((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[0] = this.componVeiculo;
			((BrabevexDataForm)this.componBrabevexFrm).PKCompons[0] = this.componAutoId;
			// The form id 2119 and FORM_VERSION identify this form to the framework.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2119", "");
			((BrabevexForm)this.componBrabevexFrm).SetComplInfo("2119", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);
			((BrabevexForm)this.componBrabevexFrm).WithNextList.Add(this.cpoTabs);
			((BrabevexForm)this.componBrabevexFrm).NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			// Edit, Delete, Save, Search and AdSearch are set on the entry form directly, and the
			// other handlers through casts to BrabevexForm or BrabevexDataForm. Every one points
			// at a method of this class.
			this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			((BrabevexForm)this.componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			((BrabevexForm)this.componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			((BrabevexForm)this.componBrabevexFrm).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)this.componBrabevexFrm).CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			((BrabevexForm)this.componBrabevexFrm).Actions = new BrabevexActionCollection(1);
			// Prints the ticket report filtered by Numero equal to the current record's key.
			this.brabevexAction = new BrabevexAction("EmitirTicketPA", new BrabevexProviderInfo("", "RptTicketProdutoAcabado", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketProdutoAcabado", "4", "frm:2124", "Emitir Ticket"));
			this.brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Numero", "", "=", BrabevexFilterDef.VALUE_TYPE.AtomPK, "");
			// resources is assigned by a field initializer, which runs before any constructor
			// body, so it is ready here. The image is read with the en-US culture.
			this.brabevexAction.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnEmitirTicketPA.Image", new CultureInfo("en-US"))));
			((BrabevexForm)this.componBrabevexFrm).Actions[0] = this.brabevexAction;
		}

		/// <summary>
		/// The entry form's Prepare runs before any field is enabled or disabled below.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			// Only when the scale admin setting is configured are date and hour made editable, and
			// then only for the scale admin. The component and the text box are both switched so
			// the two stay consistent. Reading CtrlBalanca here creates the scale controller and
			// loads its configuration from the server.
			if (this.CtrlBalanca.ConfigAdministradorBalancaConfigurado)
			{
				((BrabevexEditableComponent)this.componDataEntrada).Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				((BrabevexEditableComponent)this.componHoraEntrada).Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoDataEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
			}
			((BrabevexEditableComponent)this.componTransportador).Enabled = VerificaTransportadorxVeiculo();
			// Each call to Prepare adds one more CheckedChanged subscription for this same
			// handler.
			this.cpoGusaLingotado.CheckedChanged += new EventHandler(this.cpoGusaLingotado_CheckedChanged);
		}

		/// <summary>
		/// Forwards to the entry form's RefreshObjects and adds nothing specific to this form.
		/// </summary>
		public virtual void RefreshObjects()
		{ 
			((BrabevexForm)this.componBrabevexFrm).RefreshObjects();
		}


		/// <summary>
		/// Exposes the entry form. ValidarRetornarCodigoFrete passes it to PreencherCampoFormulario
		/// to fill the freight code by field name.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with the richer context type. The as cast yields null, not an
		/// exception, if the base holds another type, and the error handlers here dereference the
		/// result.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				return (base.Thread as BrabevexThreadContext);
			}
		}

		/// <summary>
		/// Hides the base Resources with this form's own ResourceManager, which is created for the
		/// FrmEntradaTicketPA type.
		/// </summary>
		public new ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		public void btnBalanceiroEntrada_Click(object sender, EventArgs e)
		{
		}

		public void btnCliente_Click(object sender, EventArgs e)
		{
		}

		public void btnCodigoFrete_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Empty. Ticket printing is the EmitirTicketPA entry in the entry form's Actions
		/// collection, set up in ConfigureComponentHandler.
		/// </summary>
		public void btnEmitirTicketPA_Click(object sender, EventArgs e)
		{
		}

		public void btnLote_Click(object sender, EventArgs e)
		{
		}

		public void btnMotorista_Click(object sender, EventArgs e)
		{
		}

		public void btnNFSaida_Click(object sender, EventArgs e)
		{
		}

		public void btnPararLeitura_Click(object sender, EventArgs e)
		{
		}

		public void btnProduto_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// The same button has two roles. The first press prepares the advanced filter. A
				// press while filtering is already active runs it and recovers the matching
				// records.
				if (((BrabevexForm)this.componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.Adsearching)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception ex)
			{
				// BrabevexCl 36 wraps unexpected errors only when no specific message was raised
				// earlier in the same action.
				if (Thread.Exception.Number == 0)
				{
					// The original exception is passed along with its message here, while the
					// field Validating handlers further down raise the same code without it.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// Shows whatever Thread.Exception holds at this point: either the specific message
				// raised earlier in the action or the generic one just raised.
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				// ClosePre fills both out values, Close then receives them unchanged, and ClosePos
				// runs last. The three calls depend on staying in this order.
				DialogResult dialogResult;
				bool flag;
				((BrabevexForm)this.componBrabevexFrm).ClosePre(out dialogResult, out flag);
				((BrabevexForm)this.componBrabevexFrm).Close(dialogResult, flag);
				((BrabevexForm)this.componBrabevexFrm).ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Delete leaves the scale controller alone, unlike the new, edit, save and undo
				// handlers.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
				// Editing or creating a ticket re-allows automatic weighing and restarts the scale
				// reading. This runs only after the framework step succeeded.
				if (this.CtrlBalanca != null)
				{
					// PermitirPesoAutomatico runs before ReiniciarLeituraBalanca, the same order
					// the new handler uses.
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				((BrabevexDataForm)this.componBrabevexFrm).CreateNewObjectPre();
				((BrabevexDataForm)this.componBrabevexFrm).CreateNewObject();
				((BrabevexDataForm)this.componBrabevexFrm).CreateNewObjectPos();
				// A new ticket starts with a fresh scale reading. Any error in the create steps
				// skips it.
				if (this.CtrlBalanca != null)
				{
					// Same two controller calls, in the same order, as after a successful edit.
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE brabevexObject_EVENT_TYPE;
				// SaveObjectPre fills the event type and it is passed unchanged to SaveObjectPos.
				// The local CancelEventArgs exists only to collect ValidarTara's verdict.
				CancelEventArgs cancelEventArgs = new CancelEventArgs();
				// This check runs before anything reaches the server. Passing false means a failed
				// tare on save never clears the automatic-weight flag; only the Tara1 field
				// handler does that. A cancelled check returns before the freight code or the
				// save.
				this.ValidarTara(cancelEventArgs, false);
				if (cancelEventArgs.Cancel)
				{
					return;
				}
				// The freight code is recomputed just before saving so it matches the final
				// client, product and carrier.
				this.ValidarRetornarCodigoFrete();
				// If ValidarRetornarCodigoFrete throws for an invalid code, message 30 is already
				// pending and Number is nonzero. The catch below then shows it without adding the
				// generic message, and nothing reaches the server.
				this.componBrabevexFrm.SaveObjectPre(out brabevexObject_EVENT_TYPE);
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(brabevexObject_EVENT_TYPE);
				// The scale reading stops only after a successful save. If any save step throws,
				// the reading keeps running and the record stays in edit.
				if (this.CtrlBalanca != null)
				{
					this.CtrlBalanca.PararLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// A single framework call under the shared error handling; searching does not
				// touch the scale controller.
				this.componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				// UndoObjectEvent receives the event type by ref and may replace it.
				// UndoObjectEventPos gets whatever value the variable holds afterwards.
				TELOSOBJECT_EVENT_TYPE brabevexObject_EVENT_TYPE;
				((BrabevexDataForm)this.componBrabevexFrm).UndoObjectEventPre(out brabevexObject_EVENT_TYPE);
				((BrabevexDataForm)this.componBrabevexFrm).UndoObjectEvent(ref brabevexObject_EVENT_TYPE);
				((BrabevexDataForm)this.componBrabevexFrm).UndoObjectEventPos(brabevexObject_EVENT_TYPE);
				// Undo stops the scale reading so no weight arrives in a record no longer being
				// edited.
				if (this.CtrlBalanca != null)
				{
					this.CtrlBalanca.PararLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnTipoConjuntoVeiculo_Click(object sender, EventArgs e)
		{
		}

		public void btnTransportador_Click(object sender, EventArgs e)
		{
		}

		public void btnVeiculo_Click(object sender, EventArgs e)
		{
		}

		private object cpoBalanceiroEntrada_GetDValue()
		{
			// The weigher defaults to the logged-in user.
			return ((BrabevexSessionContext)Thread.Session).UserId;
		}

		public void cpoBalanceiroEntrada_GotFocus(object sender, EventArgs e)
		{
			// Each GotFocus handler forwards to its own component. The lot handler is the only one
			// that also rewrites its text.
			this.componBalanceiroEntrada.GotFocus(sender, e);
		}

		public void cpoBalanceiroEntrada_Validating(object sender, CancelEventArgs e)
		{
			// Message 9 is raised for any failure, whatever the cause.
			try
			{
				// Like the date, hour, driver and invoice handlers, this raises its own message,
				// shows it and cancels, but it does not clear the field, so the typed text stays
				// for correction.
				this.componBalanceiroEntrada.Validate(this.cpoBalanceiroEntrada.Text);
			}
			catch
			{
				Thread.Exception.Raise("TicketPACl", 9, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoCliente_GotFocus(object sender, EventArgs e)
		{
			this.componCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// Pattern shared by client, freight code, lot, product and carrier. The exception state is
		/// cleared first, so that a Number of 0 later means no field message was raised. The inner
		/// catch raises the field's own message and rethrows. The outer catch adds the generic
		/// BrabevexCl 36 only when nothing more specific exists. It then clears the field and cancels.
		/// </summary>
		public void cpoCliente_Validating(object sender, CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componCliente.Validate(this.cpoCliente.Text);
				}
				catch
				{
					Thread.Exception.Raise("TicketPACl", 4, "");
					throw;
				}
				// Freight is recomputed only when the client really changed. Tabbing through an
				// unchanged field costs no server call.
				if (this.componCliente.ValueChanged)
				{
					this.ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					// Unlike the toolbar handlers, only the exception's message is passed to Raise
					// here, not the exception object.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componCliente);
				e.Cancel = true;
			}
		}

		public void cpoCodigoFrete_GotFocus(object sender, EventArgs e)
		{
			this.componCodigoFrete.GotFocus(sender, e);
		}

		public void cpoCodigoFrete_Validating(object sender, CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componCodigoFrete.Validate(this.cpoCodigoFrete.Text);
				}
				catch
				{
					Thread.Exception.Raise("TicketPACl", 30, "");
					throw;
				}
				// Example: the user types code 15 while client, product and carrier are unchanged
				// since the last suggestion. The server is then asked whether 15 fits them, and
				// message 30 is raised if not. Had the carrier changed, 15 would instead be
				// replaced by a new suggestion.
				if (this.componCodigoFrete.ValueChanged)
				{
					this.ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componCodigoFrete);
				e.Cancel = true;
			}
		}

		private object cpoDataEntrada_GetDValue()
		{
			// Local date only. Time of day is kept in HoraEntrada.
			object todayDate = System.DateTime.Today;
			return todayDate;
		}

		public void cpoDataEntrada_GotFocus(object sender, EventArgs e)
		{
			this.componDataEntrada.GotFocus(sender, e);
		}

		public void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componDataEntrada.Validate(this.cpoDataEntrada.Text);
			}
			catch
			{
				Thread.Exception.Raise("TicketPACl", 7, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		private object cpoEmpresaTicket_GetDValue()
		{
			// The ticket's company defaults to the session's EmpresaCorrente entry. A Hashtable
			// returns null for a missing key.
			return ((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"];
		}

		public void cpoGusaLingotado_GotFocus(object sender, EventArgs e)
		{
			this.componGusaLingotado.GotFocus(sender, e);
		}

		public void cpoGusaLingotado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// A boolean field is validated from Checked, not from text.
				this.componGusaLingotado.Validate(this.cpoGusaLingotado.Checked);
			}
			catch
			{
				// A failure here only cancels; no message is raised or shown.
				e.Cancel = true;
			}
		}

		private object cpoHoraEntrada_GetDValue()
		{
			// Current local time in the short format of the current culture.
			object todayTime = System.DateTime.Now.ToShortTimeString();
			return todayTime;
		}

		public void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
		{
			this.componHoraEntrada.GotFocus(sender, e);
		}

		public void cpoHoraEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componHoraEntrada.Validate(this.cpoHoraEntrada.Text);
			}
			catch
			{
				Thread.Exception.Raise("TicketPACl", 22, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoLote_GotFocus(object sender, EventArgs e)
		{
			this.componLote.GotFocus(sender, e);
			// Removes the company prefix added on validation so the user sees and edits only the
			// lot's own code.
			this.cpoLote.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave(((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString(), this.cpoLote.Text);
		}

		/// <summary>
		/// Lot codes are keyed by company. The typed code gets the EmpresaCorrente prefix unless
		/// CaractereReservado returns true for the text. GotFocus strips the prefix again so the
		/// user edits the bare code. The session must hold EmpresaCorrente; a missing entry makes
		/// the ToString call throw, and the inner catch reports that as message 29.
		/// </summary>
		public void cpoLote_Validating(object sender, CancelEventArgs e)
		{
			// Cleared first, as in the client handler, so the catch can tell whether message 29 or
			// a freight message 30 is already pending.
			Thread.Exception.Clear();
			try
			{
				try
				{
					// CaractereReservado is checked on the typed text before anything else. When
					// it returns true, the text is validated exactly as typed, with no prefix.
					if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(this.cpoLote.Text))
					{
						this.cpoLote.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.MontarChave(((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString(), this.cpoLote.Text);
					}
					// Validate receives the prefixed text, not what the user typed.
					this.componLote.Validate(this.cpoLote.Text);
				}
				catch
				{
					Thread.Exception.Raise("TicketPACl", 29, "");
					throw;
				}
				// Product and freight follow only a real change of lot, so re-validating the same
				// lot makes no server call.
				if (this.componLote.ValueChanged)
				{
					// An empty lot skips the product lookup but still recomputes freight.
					if (!this.cpoLote.Text.Equals(""))
					{
						// The product field is disabled, so a lot is the only way the product gets
						// a value here. The server returns the product for the lot's id, and that
						// product is validated into the field.
						this.componProduto.Validate(this.ConsistirLotexMaterial(System.Convert.ToInt32(this.componLote.PKValue)));
					}
					// Freight is recomputed after the product has been set, so the new product id
					// is already in its field when the trio is compared.
					this.ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componLote);
				e.Cancel = true;
			}
		}

		public void cpoMotorista_GotFocus(object sender, EventArgs e)
		{
			this.componMotorista.GotFocus(sender, e);
		}

		public void cpoMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componMotorista.Validate(this.cpoMotorista.Text);
			}
			catch
			{
				Thread.Exception.Raise("TicketPACl", 3, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNFSaida_GotFocus(object sender, EventArgs e)
		{
			this.componNFSaida.GotFocus(sender, e);
		}

		public void cpoNFSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componNFSaida.Validate(this.cpoNFSaida.Text);
			}
			catch
			{
				Thread.Exception.Raise("TicketPACl", 19, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			this.componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componNumero.Validate(this.cpoNumero.Text);
			}
			catch
			{
				// No message here: the component's failure only keeps focus in the field.
				e.Cancel = true;
			}
		}

		public void cpoNumeroTicketGusa_GotFocus(object sender, EventArgs e)
		{
			this.componNumeroTicketGusa.GotFocus(sender, e);
		}

		public void cpoNumeroTicketGusa_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// This field is disabled, and cpoGusaLingotado_CheckedChanged shows it when the
				// box is checked and hides it when unchecked. A failure here just cancels.
				this.componNumeroTicketGusa.Validate(this.cpoNumeroTicketGusa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoEntrada_GotFocus(object sender, EventArgs e)
		{
			this.componObservacaoEntrada.GotFocus(sender, e);
		}

		public void cpoObservacaoEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componObservacaoEntrada.Validate(this.cpoObservacaoEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object cpoPesoEntradaAutomatico_GetDValue()
		{
			// New tickets start marked as automatic weighing.
			return "true";
		}

		public void cpoPesoEntradaAutomatico_GotFocus(object sender, EventArgs e)
		{
			this.componPesoEntradaAutomatico.GotFocus(sender, e);
		}

		public void cpoPesoEntradaAutomatico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validated from Checked, as the liquid pig iron checkbox is.
				this.componPesoEntradaAutomatico.Validate(this.cpoPesoEntradaAutomatico.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPlacaCavalo_GotFocus(object sender, EventArgs e)
		{
			this.componPlacaCavalo.GotFocus(sender, e);
		}

		public void cpoPlacaCavalo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The plate text is also overwritten by ValidarVeiculo when the chosen vehicle
				// supplies one.
				this.componPlacaCavalo.Validate(this.cpoPlacaCavalo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProduto_GotFocus(object sender, EventArgs e)
		{
			this.componProduto.GotFocus(sender, e);
		}

		public void cpoProduto_Validating(object sender, CancelEventArgs e)
		{
			// Clearing first means a Number of 0 later tells the catch that neither message 18 nor
			// a freight message was raised in this pass.
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componProduto.Validate(this.cpoProduto.Text);
				}
				catch
				{
					Thread.Exception.Raise("TicketPACl", 18, "");
					throw;
				}
				if (this.componProduto.ValueChanged)
				{
					this.ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componProduto);
				e.Cancel = true;
			}
		}

		public void cpoTara_GotFocus(object sender, EventArgs e)
		{
			this.componTara.GotFocus(sender, e);
		}

		public void cpoTara_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Tara is disabled, so this validates whatever ValidarTara and CalcularTaraTotal
				// already wrote.
				this.componTara.Validate(this.cpoTara.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTara1_GotFocus(object sender, EventArgs e)
		{
			this.componTara1.GotFocus(sender, e);
		}

		public void cpoTara1_Validating(object sender, CancelEventArgs e)
		{
			// The automatic checkbox state is passed along so a failed automatic reading is marked
			// as not automatic.
			this.ValidarTara(e, this.cpoPesoEntradaAutomatico.Checked);
		}

		public void cpoTara2_GotFocus(object sender, EventArgs e)
		{
			this.componTara2.GotFocus(sender, e);
		}

		public void cpoTara2_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validating Tara2 does not recompute Tara. The sum is refreshed only when
				// ValidarTara runs, which happens from the Tara1 handler or from save.
				this.componTara2.Validate(this.cpoTara2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoConjuntoVeiculo_GotFocus(object sender, EventArgs e)
		{
			this.componTipoConjuntoVeiculo.GotFocus(sender, e);
		}

		public void cpoTipoConjuntoVeiculo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componTipoConjuntoVeiculo.Validate(this.cpoTipoConjuntoVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTransportador_GotFocus(object sender, EventArgs e)
		{
			this.componTransportador.GotFocus(sender, e);
		}

		public void cpoTransportador_Validating(object sender, CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					this.componTransportador.Validate(this.cpoTransportador.Text);
				}
				catch
				{
					Thread.Exception.Raise("TicketPACl", 5, "");
					throw;
				}
				if (this.componTransportador.ValueChanged)
				{
					// A banned carrier is rejected with message 32 after the value is already
					// validated. The outer catch then clears the field.
					if (!this.cpoTransportador.Text.Equals("") && this.VerificarCredorBanido(System.Convert.ToInt32(this.componTransportador.PKValue)))
					{
						Thread.Exception.Raise("TicketPACl", 32, "");
						// The exception carries the full description raised just above, and Number
						// is no longer 0, so message 36 is not added on top.
						throw new Exception(Thread.Exception.FullDescription);
					}
					// Freight is computed only after the ban check passes, so a banned carrier
					// never reaches the freight lookup.
					this.ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componTransportador);
				e.Cancel = true;
			}
		}

		public void cpoValorFrete_GotFocus(object sender, EventArgs e)
		{
			this.componValorFrete.GotFocus(sender, e);
		}

		public void cpoValorFrete_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componValorFrete.Validate(this.cpoValorFrete.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoVeiculo_GotFocus(object sender, EventArgs e)
		{
			this.componVeiculo.GotFocus(sender, e);
		}

		public void cpoVeiculo_Validating(object sender, CancelEventArgs e)
		{
			// All vehicle logic, including restoring the previous value on failure, lives in
			// ValidarVeiculo.
			this.ValidarVeiculo(e);
		}

		/// <summary>
		/// The description line is rebuilt from the current component values.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = ((BrabevexDataForm)this.componBrabevexFrm).GetDescLine();
				((BrabevexDataForm)this.componBrabevexFrm).SetDescLine(descLine);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The pre, main and post steps run in order; a failure in one skips the rest and shows the
		/// error.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				((BrabevexForm)this.componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)this.componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)this.componBrabevexFrm).FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the entry form's LeaveExpansionHandler; the body is empty, so leaving an
		/// expansion does nothing extra here.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}

		/// <summary>
		/// Registered as UpdateTreeHandler and likewise empty.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// Server-call pattern used by all helpers below. Parameters go into a BrabevexHashTable and
		/// are mounted as a DataSet. The named server operation runs, and its single returned value
		/// is converted. Convert.ToString of null gives an empty string, and Convert.ToBoolean of
		/// null gives false.
		/// </summary>
		private string ConsistirLotexMaterial(int idLote)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			// "idLote" is the parameter name this server operation reads.
			pAtributos["idLote"] = idLote;
			// MountParametersSet turns the table into the request DataSet, and ProcessOperation
			// runs the named operation with it and returns the answer set.
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("ConsistirLotexMaterial931", dataSet);
			// The caller gets the product key as text, ready to validate into the product field.
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Takes no parameters. The returned string is what DadosConfig passes to LoadString, so it
		/// has to be in a form LoadString reads.
		/// </summary>
		private string ObterDadosConfiguracaoCarvao()
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterDadosConfiguracaoCarvao747", dataSet);
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Returns all of the vehicle's data as one string, which ValidarVeiculo loads into a
		/// BrabevexHashTable and reads by key.
		/// </summary>
		private string ObterInfoVeiculo(int idVeiculo)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			pAtributos["idVeiculo"] = idVeiculo;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterInfoVeiculo883", dataSet);
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// ColumnChanged sets the lot text box straight to this result when the liquid pig iron box
		/// is checked. A null answer becomes an empty string, which leaves the box empty.
		/// </summary>
		public string RecuperarLoteGusaLiquido()
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("RecuperarLoteGusaLiquido1920", dataSet);
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// The parameter names must match those the server operation reads; the order in which they
		/// are added does not matter.
		/// </summary>
		private string RetornaCodigoFrete(int idProduto, int idCliente, int idTransportador)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(3);
			// Called as RetornaCodigoFrete(product, client, carrier). A field that reads as 0 is
			// sent as 0.
			pAtributos["idTransportador"] = idTransportador;
			pAtributos["idProduto"] = idProduto;
			pAtributos["idCliente"] = idCliente;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("RetornaCodigoFrete2426", dataSet);
			// ValidarRetornarCodigoFrete writes this text into the freight code field as it is, an
			// empty string included.
			string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Sends a carrier id and a vehicle id and returns the server's yes or no. A null answer
		/// reads as false.
		/// </summary>
		public bool TransportadorxVeiculo(int idTransp, int idVeiculo)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(2);
			pAtributos["idTransp"] = idTransp;
			pAtributos["idVeiculo"] = idVeiculo;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("TransportadorxVeiculo1870", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Asks the server, with no parameters, for a yes or no about the scale administrator
		/// setting. A null answer reads as false.
		/// </summary>
		public bool VeirificaConfigAdministradorBalanca()
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VeirificaConfigAdministradorBalanca2415", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Returns the server's verdict for the code against this client, product and carrier.
		/// </summary>
		public bool VerificaCodigoFreteValido(int idFrete, int idCliente, int idProduto, int idTransportador)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(4);
			pAtributos["idTransportador"] = idTransportador;
			pAtributos["idProduto"] = idProduto;
			pAtributos["idCliente"] = idCliente;
			pAtributos["idFrete"] = idFrete;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificaCodigoFreteValido1867", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// True means the creditor may not be used as carrier.
		/// </summary>
		public bool VerificarCredorBanido(int idcredor)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			// The carrier handler calls this only after the carrier changed and is not empty,
			// passing the carrier's PKValue.
			pAtributos["idcredor"] = idcredor;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificarCredorBanido2294", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Sends one lot id and returns the server's yes or no; a null answer reads as false.
		/// </summary>
		private bool VerificarLoteAberto(int idLote)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			pAtributos["idLote"] = idLote;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificarLoteAberto1384", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Sends the date as a DateTime under "data"; a null answer reads as false.
		/// </summary>
		private bool VerificarPossibilidadeExpedicao(System.DateTime data)
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			pAtributos["data"] = data;
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificarPossibilidadeExpedicao1588", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Takes no parameters: the answer is a global setting, not tied to a particular carrier or
		/// vehicle.
		/// </summary>
		public bool VerificaTransportadorxVeiculo()
		{
			BrabevexHashTable pAtributos = new BrabevexHashTable(1);
			DataSet dataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pAtributos);
			// Prepare calls this, and so does ValidarVeiculo each time a vehicle brings its own
			// carrier, so each of those cases costs one server call.
			DataSet dataSet2 = ((BrabevexForm)this.componBrabevexFrm).ProcessOperation("VerificaTransportadorxVeiculo1869", dataSet);
			bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSet2));
			pAtributos.Dispose();
			pAtributos = null;
			dataSet.Dispose();
			dataSet = null;
			return result;
		}

		/// <summary>
		/// Loaded from the server on first use and never reloaded. A configuration change only
		/// takes effect in a newly opened form.
		/// </summary>
		private BrabevexHashTable DadosConfig
		{
			get
			{
				if (this._dadosConfig == null)
				{
					// LoadString fills the new table from the configuration string returned by the
					// server.
					_dadosConfig = new BrabevexHashTable();
					_dadosConfig.LoadString(this.ObterDadosConfiguracaoCarvao());
				}
				return this._dadosConfig;
			}
		}

		/// <summary>
		/// Created on first use and kept for the life of the form. The controller receives Tara1,
		/// the stop button and the automatic flag, so this must not be read before
		/// ConfigureComponentHandler has built those components. Otherwise nulls would be captured
		/// and cached.
		/// </summary>
		private ControladorBalanca CtrlBalanca
		{
			get
			{
				if (this._ctrlBalanca == null)
				{
					// DadosConfig is read as an argument here, so building the controller also
					// triggers the first configuration fetch if it has not happened yet.
					_ctrlBalanca = new ControladorBalanca(Thread, this, DadosConfig, componTara1, btnPararLeitura, componPesoEntradaAutomatico);
				}
				return this._ctrlBalanca;
			}
		}

		/// <summary>
		/// True when client, product or carrier differs from the values used for the last
		/// suggestion. Each is compared as the integer read from its field.
		/// </summary>
		private bool SugerirFrete()
		{
			// Example: with 12, 5 and 40 recorded and the same three ids in the fields, every
			// comparison matches and the result is false. Before any suggestion, with 0, 0 and 0
			// recorded and all three fields empty, the result is also false.
			return ((this.ultimoCliente != PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componCliente)) || ((this.ultimoProduto != PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componProduto)) || (!(this.ultimoTransportador == PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTransportador)))));
		}

		/// <summary>
		/// Takes Tara1 from its text box and writes the same text into Tara. CalcularTaraTotal then
		/// replaces Tara with Tara1 + Tara2. When automatico is true, any failure also sets the
		/// automatic-weight flag to false. Every failure shows message 6 and cancels, which keeps
		/// focus on the field.
		/// </summary>
		private void ValidarTara(CancelEventArgs e, bool automatico)
		{
			try
			{
				// Example: Tara1 text 14200 with Tara2 empty first copies 14200 into Tara, then
				// the sum 14200 + 0 is written back to both. With Tara1 at 0 and Tara2 empty, Tara
				// keeps the copied 0 because the sum is not positive.
				this.componTara1.Validate(this.cpoTara1.Text);
				this.componTara.Validate(this.cpoTara1.Text);
				this.CalcularTaraTotal();
			}
			catch
			{
				if (automatico)
				{
					// On a failed automatic reading, the flag component is set to false before the
					// message appears.
					this.componPesoEntradaAutomatico.Validate(false);
				}
				Thread.Exception.Raise("TicketPACl", 6, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Tara is always the sum of the two partial tares. Example: Tara1 14200 and Tara2 3100
		/// give Tara 17300. When the sum is 0 (both empty or zero), the fields are left as they
		/// are.
		/// </summary>
		private void CalcularTaraTotal()
		{
			int num = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTara1);
			int num2 = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTara2);
			// The text boxes allow 7 characters, so each value is at most 9999999 and the sum at
			// most 19999998, well inside an int.
			int num3 = num + num2;
			if (num3 > 0)
			{
				this.componTara1.Validate(num);
				this.componTara.Validate(num3);
			}
		}

		/// <summary>
		/// Checked: the liquid pig iron ticket number is shown and the lot comes from the server.
		/// Unchecked: the number is hidden and the lot is cleared. Either way, the lot validation
		/// then runs so that product and freight follow the new lot.
		/// </summary>
		private void cpoGusaLingotado_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cpoGusaLingotado.Checked)
			{
				this.componNumeroTicketGusa.Visible = true;
				// The lot text is only written into the box here. The lot handler run below
				// validates it, adds the company prefix unless CaractereReservado says otherwise,
				// and fills product and freight if the lot changed.
				this.cpoLote.Text = this.RecuperarLoteGusaLiquido();
			}
			else
			{
				this.componNumeroTicketGusa.Visible = false;
				// The lot handler below gets a fresh CancelEventArgs whose Cancel is never read. A
				// failure therefore shows its message and clears the lot, but holds focus nowhere.
				this.componLote.Validate("");
			}
			// This calls the lot Validating handler directly with a null sender and fresh args
			// rather than waiting for focus to leave the field.
			this.componLote.ValidatingHandler(null, new CancelEventArgs());
		}

		/// <summary>
		/// The EK value held before the edit is kept so any failure can restore it.
		/// </summary>
		private void ValidarVeiculo(CancelEventArgs e)
		{
			object eKValue = ((BrabevexEditableComponent)this.componVeiculo).EKValue;
			try
			{
				try
				{
					// Validation comes before the empty check, so the component takes the empty
					// value before the carrier controls are re-enabled.
					this.componVeiculo.Validate(this.cpoVeiculo.Text);
					// With no vehicle, the carrier becomes editable again, because no vehicle
					// carrier can apply.
					if (this.cpoVeiculo.Text.Equals(""))
					{
						((BrabevexEditableComponent)this.componTransportador).Enabled = true;
						// With an empty vehicle, the carrier component, text box and button are
						// all re-enabled, even if an earlier vehicle had locked them.
						this.cpoTransportador.Enabled = true;
						this.btnTransportador.Enabled = true;
					}
				}
				catch
				{
					// Message 2 receives the typed vehicle text.
					Thread.Exception.Raise("TicketPACl", 2, this.cpoVeiculo.Text);
					throw;
				}
				// Vehicle details are loaded only when the value actually changed and is not
				// empty. Re-validating the same vehicle leaves driver, carrier, plate and set type
				// as they are.
				if (this.componVeiculo.ValueChanged && (!this.cpoVeiculo.Text.Equals("")))
				{
					// The vehicle id is read as an integer from the component just validated.
					// ObterInfoVeiculo returns one string holding all of that vehicle's details.
					int idVeiculo = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componVeiculo);
					string pValues = ObterInfoVeiculo(idVeiculo);
					BrabevexHashTable brabevexHashTable = new BrabevexHashTable();
					brabevexHashTable.LoadString(pValues);
					string empty = "";
					string empty2 = "";
					bool flag = false;
					// A key that is absent from the returned map leaves its default in place: not
					// banned, and no driver or carrier.
					if (brabevexHashTable.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"))
					{
						// The key is matched exactly, prefix included, and Convert.ToBoolean reads
						// the stored value.
						flag = System.Convert.ToBoolean(brabevexHashTable["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"]);
					}
					if (flag)
					{
						// Message 13 is raised with the vehicle's EK value. The plain exception
						// that follows only jumps to the outer catch, which shows this message.
						Thread.Exception.Raise("TicketPACl", 13, ((BrabevexEditableComponent)this.componVeiculo).EKValue);
						throw new System.Exception();
					}
					if (brabevexHashTable.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo"))
					{
						empty = System.Convert.ToString(brabevexHashTable["PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo"]);
					}
					if (brabevexHashTable.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"))
					{
						System.Convert.ToString(brabevexHashTable["PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"]);
					}
					if (brabevexHashTable.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista"))
					{
						empty2 = System.Convert.ToString(brabevexHashTable["PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista"]);
					}
					// An empty driver in the returned data leaves the current driver in place.
					if (!empty.Equals(""))
					{
						this.componMotorista.Validate(empty);
					}
					// When the vehicle brings its own carrier, that carrier is filled in. It is
					// then locked when the server setting returns true.
					if (!empty2.Equals(""))
					{
						this.componTransportador.Validate(empty2);
						// Example: the vehicle brings carrier 40. If the server setting is true,
						// carrier 40 is filled and the component, text box and button are
						// disabled. If it is false, 40 is still filled but stays editable.
						bool flag2 = VerificaTransportadorxVeiculo();
						((BrabevexEditableComponent)this.componTransportador).Enabled = !flag2;
						// The component, the text box and the search button are switched together,
						// so the carrier cannot still be set through search while the field is
						// disabled.
						this.cpoTransportador.Enabled = !flag2;
						this.btnTransportador.Enabled = !flag2;
					}
					else
					{
						((BrabevexEditableComponent)this.componTransportador).Enabled = true;
						// A vehicle without its own carrier also re-enables all three, lifting any
						// lock an earlier vehicle set.
						this.cpoTransportador.Enabled = true;
						this.btnTransportador.Enabled = true;
					}
					// Plate and set type are overwritten only when the vehicle supplies a
					// non-empty value. Otherwise whatever the user typed is kept.
					string pValue = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerString(brabevexHashTable, "PlacaCavalo");
					if (!string.IsNullOrEmpty(pValue))
					{
						this.componPlacaCavalo.Validate(pValue);
					}
					string pValue2 = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerString(brabevexHashTable, "EkTipoConjunto");
					if (!string.IsNullOrEmpty(pValue2))
					{
						this.componTipoConjuntoVeiculo.Validate(pValue2);
					}
				}
			}
			catch
			{
				// Restores the pre-edit vehicle value and cancels, so a banned or unknown vehicle
				// never stays in the field.
				Thread.Presentation.ShowException();
				this.componVeiculo.Validate(eKValue);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Rule: client, carrier, lot and product must all have a non-empty EK value before a
		/// freight lookup is allowed.
		/// </summary>
		private bool PodeValidarRetornarCodigoFrete()
		{
			bool result = false;
			// Example: client 10, carrier 40 and a lot filled but an empty product gives false;
			// all four non-empty gives true.
			if ((!((BrabevexEditableComponent)this.componCliente).EKValue.Equals(string.Empty)) && (!((BrabevexEditableComponent)this.componTransportador).EKValue.Equals(string.Empty)) && (!((BrabevexEditableComponent)this.componLote).EKValue.Equals(string.Empty)) && (!((BrabevexEditableComponent)this.componProduto).EKValue.Equals(string.Empty)))
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Keeps the freight code in step with client, product and carrier. A new code is asked
		/// from the server when the field is empty (reads as 0) or when any of the three ids
		/// differs from the trio used for the last suggestion. Such a suggestion overwrites a code
		/// the user typed. Otherwise a positive code is checked against the server. Example: the
		/// last suggestion used client 12, product 5 and carrier 40, and the user changes the
		/// carrier to 41. A new code is then suggested even though one is already filled in. A
		/// negative code with an unchanged trio takes neither branch.
		/// </summary>
		private void ValidarRetornarCodigoFrete()
		{
			int num = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componCliente);
			int num2 = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componProduto);
			int num3 = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTransportador);
			int num4 = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componCodigoFrete);
			// The ultimo* fields start at 0. So the first call with any nonzero id always counts
			// as changed and suggests a code.
			if ((num4 == 0) || SugerirFrete())
			{
				// Arguments follow RetornaCodigoFrete's order, product then client then carrier,
				// not the order in which the ids were read.
				string empty = RetornaCodigoFrete(num2, num, num3);
				// "CodigoFrete" is the same text as componCodigoFrete's Name.
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(this.FormCompon, "CodigoFrete", empty);
				// The trio is recorded only after a suggestion. Checking a typed code leaves the
				// reference trio untouched.
				this.ultimoCliente = num;
				this.ultimoProduto = num2;
				this.ultimoTransportador = num3;
			}
			else if (num4 > 0)
			{
				// Arguments follow VerificaCodigoFreteValido's order: code, client, product,
				// carrier.
				if (!VerificaCodigoFreteValido(num4, num, num2, num3))
				{
					Thread.Exception.Raise("TicketPACl", 30, "");
					// The thrown exception carries the message text. Because Number is already
					// set, the callers' catch blocks show message 30 without adding the generic
					// one.
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
		}

		/// <summary> 
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs from the public Dispose through Dispose(true); it frees the designer
			// components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Dispose runs whether or not disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls the components bind to. A root panel holds the header fields, a tab
		/// control whose single Pesagem tab holds the weighing, lot, product, freight and
		/// observation fields, and a thin group box. Each search button's Tag equals its
		/// component's Name, and TabIndex values follow creation order. MaxLength limits typed
		/// length, for example 7 for each tare and 0 for the observation, which TextBox treats as
		/// no fixed limit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new Panel();
			this.lblNumero = new Label();
			this.cpoNumero = new TextBox();
			this.lblNumeroTicketGusa = new Label();
			this.cpoNumeroTicketGusa = new TextBox();
			this.lblVeiculo = new Label();
			this.cpoVeiculo = new TextBox();
			this.btnVeiculo = new Button();
			this.lblVeiculoPF = new Label();
			this.lblPlacaCavalo = new Label();
			this.cpoPlacaCavalo = new TextBox();
			this.lblTipoConjuntoVeiculo = new Label();
			this.cpoTipoConjuntoVeiculo = new TextBox();
			this.btnTipoConjuntoVeiculo = new Button();
			this.lblTipoConjuntoVeiculoPF = new Label();
			this.lblMotorista = new Label();
			this.cpoMotorista = new TextBox();
			this.btnMotorista = new Button();
			this.lblMotoristaPF = new Label();
			this.lblTransportador = new Label();
			this.cpoTransportador = new TextBox();
			this.btnTransportador = new Button();
			this.lblTransportadorPF = new Label();
			this.lblCliente = new Label();
			this.cpoCliente = new TextBox();
			this.btnCliente = new Button();
			this.lblClientePF = new Label();
			this.lblNFSaida = new Label();
			this.cpoNFSaida = new TextBox();
			this.btnNFSaida = new Button();
			this.lblNFSaidaPF = new Label();
			this.cpoTabs = new TabControl();
			this.cpoTabPesagem = new TabPage();
			this.lblDataEntrada = new Label();
			this.cpoDataEntrada = new TextBox();
			this.lblHoraEntrada = new Label();
			this.cpoHoraEntrada = new TextBox();
			this.lblBalanceiroEntrada = new Label();
			this.cpoBalanceiroEntrada = new TextBox();
			this.btnBalanceiroEntrada = new Button();
			this.lblBalanceiroEntradaPF = new Label();
			this.lblTara1 = new Label();
			this.cpoTara1 = new TextBox();
			this.lblTara2 = new Label();
			this.cpoTara2 = new TextBox();
			this.lblTara = new Label();
			this.cpoTara = new TextBox();
			this.btnPararLeitura = new Button();
			this.cpoPesoEntradaAutomatico = new CheckBox();
			this.cpoGusaLingotado = new CheckBox();
			this.lblLote = new Label();
			this.cpoLote = new TextBox();
			this.btnLote = new Button();
			this.lblLotePF = new Label();
			this.lblProduto = new Label();
			this.cpoProduto = new TextBox();
			this.btnProduto = new Button();
			this.lblProdutoPF = new Label();
			this.lblCodigoFrete = new Label();
			this.cpoCodigoFrete = new TextBox();
			this.btnCodigoFrete = new Button();
			this.lblCodigoFretePF = new Label();
			this.lblValorFrete = new Label();
			this.cpoValorFrete = new TextBox();
			this.lblObservacaoEntrada = new Label();
			this.cpoObservacaoEntrada = new TextBox();
			this.cpoGroupBoxPesagem = new GroupBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new Point(10, 112);
			this.cpoBrabevexRoot.Size = new Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNumero.Location = new Point(10, 10);
			this.lblNumero.Size = new Size(57, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new Point(10, 27);
			this.cpoNumero.Size = new Size(117, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
			this.cpoNumero.TabStop = true;
			// 
			// lblNumeroTicketGusa
			// 
			this.lblNumeroTicketGusa.Name = "lblNumeroTicketGusa";
			this.lblNumeroTicketGusa.Text = "Nro Ticket Gusa Liquido";
			this.lblNumeroTicketGusa.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroTicketGusa.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroTicketGusa.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroTicketGusa.Location = new Point(134, 10);
			this.lblNumeroTicketGusa.Size = new Size(142, 17);
			this.lblNumeroTicketGusa.TabIndex = 4;
			this.lblNumeroTicketGusa.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNumeroTicketGusa.TabStop = false;
			// 
			// cpoNumeroTicketGusa
			// 
			this.cpoNumeroTicketGusa.Name = "cpoNumeroTicketGusa";
			this.cpoNumeroTicketGusa.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroTicketGusa.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroTicketGusa.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroTicketGusa.Location = new Point(134, 27);
			this.cpoNumeroTicketGusa.Size = new Size(76, 21);
			this.cpoNumeroTicketGusa.TabIndex = 5;
			this.cpoNumeroTicketGusa.MaxLength = 9;
			this.cpoNumeroTicketGusa.Multiline = false;
			this.cpoNumeroTicketGusa.WordWrap = false;
			this.cpoNumeroTicketGusa.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumeroTicketGusa, "Nro Ticket Gusa Liquido");
			this.cpoNumeroTicketGusa.TabStop = true;
			// 
			// lblVeiculo
			// 
			this.lblVeiculo.Name = "lblVeiculo";
			this.lblVeiculo.Text = "Veículo";
			this.lblVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculo.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblVeiculo.Location = new Point(10, 53);
			this.lblVeiculo.Size = new Size(55, 17);
			this.lblVeiculo.TabIndex = 6;
			this.lblVeiculo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVeiculo.TabStop = false;
			// 
			// cpoVeiculo
			// 
			this.cpoVeiculo.Name = "cpoVeiculo";
			this.cpoVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoVeiculo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoVeiculo.Location = new Point(10, 70);
			this.cpoVeiculo.Size = new Size(117, 21);
			this.cpoVeiculo.TabIndex = 7;
			this.cpoVeiculo.MaxLength = 10;
			this.cpoVeiculo.Multiline = false;
			this.cpoVeiculo.WordWrap = false;
			this.cpoVeiculo.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
			this.cpoVeiculo.TabStop = true;
			// 
			// btnVeiculo
			// 
			this.btnVeiculo.Name = "btnVeiculo";
			this.btnVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnVeiculo.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.Location = new Point(127, 70);
			this.btnVeiculo.Size = new Size(21, 21);
			this.btnVeiculo.TabIndex = 8;
			this.btnVeiculo.FlatStyle = FlatStyle.Standard;
			this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculo.ImageIndex = 12;
			this.btnVeiculo.BackColor = Color.Transparent;
			this.btnVeiculo.TabStop = false;
			this.btnVeiculo.Tag = "Veiculo";
			// 
			// lblVeiculoPF
			// 
			this.lblVeiculoPF.Name = "lblVeiculoPF";
			this.lblVeiculoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblVeiculoPF.Location = new Point(148, 70);
			this.lblVeiculoPF.Size = new Size(289, 21);
			this.lblVeiculoPF.TabIndex = 9;
			this.lblVeiculoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVeiculoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblVeiculoPF.TabStop = false;
			// 
			// lblPlacaCavalo
			// 
			this.lblPlacaCavalo.Name = "lblPlacaCavalo";
			this.lblPlacaCavalo.Text = "Placa do Cavalo";
			this.lblPlacaCavalo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPlacaCavalo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPlacaCavalo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblPlacaCavalo.Location = new Point(444, 53);
			this.lblPlacaCavalo.Size = new Size(96, 17);
			this.lblPlacaCavalo.TabIndex = 10;
			this.lblPlacaCavalo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPlacaCavalo.TabStop = false;
			// 
			// cpoPlacaCavalo
			// 
			this.cpoPlacaCavalo.Name = "cpoPlacaCavalo";
			this.cpoPlacaCavalo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoPlacaCavalo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoPlacaCavalo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoPlacaCavalo.Location = new Point(444, 70);
			this.cpoPlacaCavalo.Size = new Size(83, 21);
			this.cpoPlacaCavalo.TabIndex = 11;
			this.cpoPlacaCavalo.MaxLength = 10;
			this.cpoPlacaCavalo.Multiline = false;
			this.cpoPlacaCavalo.WordWrap = false;
			this.cpoPlacaCavalo.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPlacaCavalo, "Placa do Cavalo.");
			this.cpoPlacaCavalo.TabStop = true;
			// 
			// lblTipoConjuntoVeiculo
			// 
			this.lblTipoConjuntoVeiculo.Name = "lblTipoConjuntoVeiculo";
			this.lblTipoConjuntoVeiculo.Text = "Tipo Veículo";
			this.lblTipoConjuntoVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoConjuntoVeiculo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTipoConjuntoVeiculo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTipoConjuntoVeiculo.Location = new Point(547, 53);
			this.lblTipoConjuntoVeiculo.Size = new Size(81, 17);
			this.lblTipoConjuntoVeiculo.TabIndex = 12;
			this.lblTipoConjuntoVeiculo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTipoConjuntoVeiculo.TabStop = false;
			// 
			// cpoTipoConjuntoVeiculo
			// 
			this.cpoTipoConjuntoVeiculo.Name = "cpoTipoConjuntoVeiculo";
			this.cpoTipoConjuntoVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoConjuntoVeiculo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoConjuntoVeiculo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoConjuntoVeiculo.Location = new Point(547, 70);
			this.cpoTipoConjuntoVeiculo.Size = new Size(83, 21);
			this.cpoTipoConjuntoVeiculo.TabIndex = 13;
			this.cpoTipoConjuntoVeiculo.MaxLength = 10;
			this.cpoTipoConjuntoVeiculo.Multiline = false;
			this.cpoTipoConjuntoVeiculo.WordWrap = false;
			this.cpoTipoConjuntoVeiculo.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoConjuntoVeiculo, "Tipo conjunto do veículo.");
			this.cpoTipoConjuntoVeiculo.TabStop = true;
			// 
			// btnTipoConjuntoVeiculo
			// 
			this.btnTipoConjuntoVeiculo.Name = "btnTipoConjuntoVeiculo";
			this.btnTipoConjuntoVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnTipoConjuntoVeiculo.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTipoConjuntoVeiculo.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTipoConjuntoVeiculo.Location = new Point(630, 70);
			this.btnTipoConjuntoVeiculo.Size = new Size(21, 21);
			this.btnTipoConjuntoVeiculo.TabIndex = 14;
			this.btnTipoConjuntoVeiculo.FlatStyle = FlatStyle.Standard;
			this.btnTipoConjuntoVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnTipoConjuntoVeiculo.ImageIndex = 12;
			this.btnTipoConjuntoVeiculo.BackColor = Color.Transparent;
			this.btnTipoConjuntoVeiculo.TabStop = false;
			this.btnTipoConjuntoVeiculo.Tag = "TipoConjuntoVeiculo";
			// 
			// lblTipoConjuntoVeiculoPF
			// 
			this.lblTipoConjuntoVeiculoPF.Name = "lblTipoConjuntoVeiculoPF";
			this.lblTipoConjuntoVeiculoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoConjuntoVeiculoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTipoConjuntoVeiculoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblTipoConjuntoVeiculoPF.Location = new Point(651, 70);
			this.lblTipoConjuntoVeiculoPF.Size = new Size(132, 21);
			this.lblTipoConjuntoVeiculoPF.TabIndex = 15;
			this.lblTipoConjuntoVeiculoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTipoConjuntoVeiculoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblTipoConjuntoVeiculoPF.TabStop = false;
			// 
			// lblMotorista
			// 
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Text = "Motorista";
			this.lblMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblMotorista.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotorista.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblMotorista.Location = new Point(10, 96);
			this.lblMotorista.Size = new Size(67, 17);
			this.lblMotorista.TabIndex = 16;
			this.lblMotorista.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotorista.TabStop = false;
			// 
			// cpoMotorista
			// 
			this.cpoMotorista.Name = "cpoMotorista";
			this.cpoMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoMotorista.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMotorista.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMotorista.Location = new Point(10, 113);
			this.cpoMotorista.Size = new Size(117, 21);
			this.cpoMotorista.TabIndex = 17;
			this.cpoMotorista.MaxLength = 9;
			this.cpoMotorista.Multiline = false;
			this.cpoMotorista.WordWrap = false;
			this.cpoMotorista.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoMotorista, "Motorista");
			this.cpoMotorista.TabStop = true;
			// 
			// btnMotorista
			// 
			this.btnMotorista.Name = "btnMotorista";
			this.btnMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnMotorista.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.Location = new Point(127, 113);
			this.btnMotorista.Size = new Size(21, 21);
			this.btnMotorista.TabIndex = 18;
			this.btnMotorista.FlatStyle = FlatStyle.Standard;
			this.btnMotorista.ImageList = Thread.Presentation.ImageList;
			this.btnMotorista.ImageIndex = 12;
			this.btnMotorista.BackColor = Color.Transparent;
			this.btnMotorista.TabStop = false;
			this.btnMotorista.Tag = "Motorista";
			// 
			// lblMotoristaPF
			// 
			this.lblMotoristaPF.Name = "lblMotoristaPF";
			this.lblMotoristaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblMotoristaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblMotoristaPF.Location = new Point(148, 113);
			this.lblMotoristaPF.Size = new Size(289, 21);
			this.lblMotoristaPF.TabIndex = 19;
			this.lblMotoristaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotoristaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblMotoristaPF.TabStop = false;
			// 
			// lblTransportador
			// 
			this.lblTransportador.Name = "lblTransportador";
			this.lblTransportador.Text = "Transportador";
			this.lblTransportador.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportador.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTransportador.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTransportador.Location = new Point(444, 96);
			this.lblTransportador.Size = new Size(90, 17);
			this.lblTransportador.TabIndex = 20;
			this.lblTransportador.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTransportador.TabStop = false;
			// 
			// cpoTransportador
			// 
			this.cpoTransportador.Name = "cpoTransportador";
			this.cpoTransportador.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTransportador.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTransportador.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTransportador.Location = new Point(444, 113);
			this.cpoTransportador.Size = new Size(83, 21);
			this.cpoTransportador.TabIndex = 21;
			this.cpoTransportador.MaxLength = 17;
			this.cpoTransportador.Multiline = false;
			this.cpoTransportador.WordWrap = false;
			this.cpoTransportador.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTransportador, "Transportador");
			this.cpoTransportador.TabStop = true;
			// 
			// btnTransportador
			// 
			this.btnTransportador.Name = "btnTransportador";
			this.btnTransportador.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnTransportador.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.Location = new Point(527, 113);
			this.btnTransportador.Size = new Size(21, 21);
			this.btnTransportador.TabIndex = 22;
			this.btnTransportador.FlatStyle = FlatStyle.Standard;
			this.btnTransportador.ImageList = Thread.Presentation.ImageList;
			this.btnTransportador.ImageIndex = 12;
			this.btnTransportador.BackColor = Color.Transparent;
			this.btnTransportador.TabStop = false;
			this.btnTransportador.Tag = "Transportador";
			// 
			// lblTransportadorPF
			// 
			this.lblTransportadorPF.Name = "lblTransportadorPF";
			this.lblTransportadorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportadorPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTransportadorPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblTransportadorPF.Location = new Point(548, 113);
			this.lblTransportadorPF.Size = new Size(235, 21);
			this.lblTransportadorPF.TabIndex = 23;
			this.lblTransportadorPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTransportadorPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblTransportadorPF.TabStop = false;
			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCliente.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCliente.Location = new Point(10, 139);
			this.lblCliente.Size = new Size(53, 17);
			this.lblCliente.TabIndex = 24;
			this.lblCliente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;
			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoCliente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCliente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCliente.Location = new Point(10, 156);
			this.cpoCliente.Size = new Size(117, 21);
			this.cpoCliente.TabIndex = 25;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnCliente.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.Location = new Point(127, 156);
			this.btnCliente.Size = new Size(21, 21);
			this.btnCliente.TabIndex = 26;
			this.btnCliente.FlatStyle = FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.BackColor = Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblClientePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblClientePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblClientePF.Location = new Point(148, 156);
			this.lblClientePF.Size = new Size(289, 21);
			this.lblClientePF.TabIndex = 27;
			this.lblClientePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;
			// 
			// lblNFSaida
			// 
			this.lblNFSaida.Name = "lblNFSaida";
			this.lblNFSaida.Text = "Nota Fiscal de Saída";
			this.lblNFSaida.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNFSaida.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaida.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNFSaida.Location = new Point(444, 139);
			this.lblNFSaida.Size = new Size(123, 17);
			this.lblNFSaida.TabIndex = 28;
			this.lblNFSaida.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNFSaida.TabStop = false;
			// 
			// cpoNFSaida
			// 
			this.cpoNFSaida.Name = "cpoNFSaida";
			this.cpoNFSaida.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoNFSaida.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNFSaida.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNFSaida.Location = new Point(444, 156);
			this.cpoNFSaida.Size = new Size(83, 21);
			this.cpoNFSaida.TabIndex = 29;
			this.cpoNFSaida.MaxLength = 64;
			this.cpoNFSaida.Multiline = false;
			this.cpoNFSaida.WordWrap = false;
			this.cpoNFSaida.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNFSaida, "Nota Fiscal de Saída");
			this.cpoNFSaida.TabStop = true;
			// 
			// btnNFSaida
			// 
			this.btnNFSaida.Name = "btnNFSaida";
			this.btnNFSaida.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnNFSaida.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnNFSaida.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnNFSaida.Location = new Point(527, 156);
			this.btnNFSaida.Size = new Size(21, 21);
			this.btnNFSaida.TabIndex = 30;
			this.btnNFSaida.FlatStyle = FlatStyle.Standard;
			this.btnNFSaida.ImageList = Thread.Presentation.ImageList;
			this.btnNFSaida.ImageIndex = 12;
			this.btnNFSaida.BackColor = Color.Transparent;
			this.btnNFSaida.TabStop = false;
			this.btnNFSaida.Tag = "NFSaida";
			// 
			// lblNFSaidaPF
			// 
			this.lblNFSaidaPF.Name = "lblNFSaidaPF";
			this.lblNFSaidaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNFSaidaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaidaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblNFSaidaPF.Location = new Point(548, 156);
			this.lblNFSaidaPF.Size = new Size(235, 21);
			this.lblNFSaidaPF.TabIndex = 31;
			this.lblNFSaidaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNFSaidaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblNFSaidaPF.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabs.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Location = new Point(10, 182);
			this.cpoTabs.Size = new Size(773, 336);
			this.cpoTabs.TabIndex = 32;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTabPesagem
			// 
			this.cpoTabPesagem.Name = "cpoTabPesagem";
			this.cpoTabPesagem.Text = "Pesagem";
			this.cpoTabPesagem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabPesagem.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPesagem.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPesagem.Location = new Point(0, 0);
			this.cpoTabPesagem.Size = new Size(765, 307);
			this.cpoTabPesagem.TabIndex = 33;
			this.cpoTabPesagem.TabStop = true;
			this.cpoTabPesagem.Tag = "";
			// 
			// lblDataEntrada
			// 
			this.lblDataEntrada.Name = "lblDataEntrada";
			this.lblDataEntrada.Text = "Data de Entrada";
			this.lblDataEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDataEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblDataEntrada.Location = new Point(10, 28);
			this.lblDataEntrada.Size = new Size(99, 17);
			this.lblDataEntrada.TabIndex = 34;
			this.lblDataEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataEntrada.TabStop = false;
			// 
			// cpoDataEntrada
			// 
			this.cpoDataEntrada.Name = "cpoDataEntrada";
			this.cpoDataEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEntrada.Location = new Point(10, 45);
			this.cpoDataEntrada.Size = new Size(110, 21);
			this.cpoDataEntrada.TabIndex = 35;
			this.cpoDataEntrada.MaxLength = 10;
			this.cpoDataEntrada.Multiline = false;
			this.cpoDataEntrada.WordWrap = false;
			this.cpoDataEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEntrada, "Data de entrada do veículo");
			this.cpoDataEntrada.TabStop = true;
			// 
			// lblHoraEntrada
			// 
			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.Text = "Hora de Entrada";
			this.lblHoraEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblHoraEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblHoraEntrada.Location = new Point(127, 28);
			this.lblHoraEntrada.Size = new Size(100, 17);
			this.lblHoraEntrada.TabIndex = 36;
			this.lblHoraEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblHoraEntrada.TabStop = false;
			// 
			// cpoHoraEntrada
			// 
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraEntrada.Location = new Point(127, 45);
			this.cpoHoraEntrada.Size = new Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 37;
			this.cpoHoraEntrada.MaxLength = 8;
			this.cpoHoraEntrada.Multiline = false;
			this.cpoHoraEntrada.WordWrap = false;
			this.cpoHoraEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de entrada");
			this.cpoHoraEntrada.TabStop = true;
			// 
			// lblBalanceiroEntrada
			// 
			this.lblBalanceiroEntrada.Name = "lblBalanceiroEntrada";
			this.lblBalanceiroEntrada.Text = "Balanceiro da Entrada";
			this.lblBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblBalanceiroEntrada.Location = new Point(244, 28);
			this.lblBalanceiroEntrada.Size = new Size(130, 17);
			this.lblBalanceiroEntrada.TabIndex = 38;
			this.lblBalanceiroEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntrada.TabStop = false;
			// 
			// cpoBalanceiroEntrada
			// 
			this.cpoBalanceiroEntrada.Name = "cpoBalanceiroEntrada";
			this.cpoBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoBalanceiroEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoBalanceiroEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoBalanceiroEntrada.Location = new Point(244, 45);
			this.cpoBalanceiroEntrada.Size = new Size(117, 21);
			this.cpoBalanceiroEntrada.TabIndex = 39;
			this.cpoBalanceiroEntrada.MaxLength = 15;
			this.cpoBalanceiroEntrada.Multiline = false;
			this.cpoBalanceiroEntrada.WordWrap = false;
			this.cpoBalanceiroEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoBalanceiroEntrada, "Balanceiro da Entrada");
			this.cpoBalanceiroEntrada.TabStop = true;
			// 
			// btnBalanceiroEntrada
			// 
			this.btnBalanceiroEntrada.Name = "btnBalanceiroEntrada";
			this.btnBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnBalanceiroEntrada.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnBalanceiroEntrada.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnBalanceiroEntrada.Location = new Point(361, 45);
			this.btnBalanceiroEntrada.Size = new Size(21, 21);
			this.btnBalanceiroEntrada.TabIndex = 40;
			this.btnBalanceiroEntrada.FlatStyle = FlatStyle.Standard;
			this.btnBalanceiroEntrada.ImageList = Thread.Presentation.ImageList;
			this.btnBalanceiroEntrada.ImageIndex = 12;
			this.btnBalanceiroEntrada.BackColor = Color.Transparent;
			this.btnBalanceiroEntrada.TabStop = false;
			this.btnBalanceiroEntrada.Tag = "BalanceiroEntrada";
			// 
			// lblBalanceiroEntradaPF
			// 
			this.lblBalanceiroEntradaPF.Name = "lblBalanceiroEntradaPF";
			this.lblBalanceiroEntradaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntradaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroEntradaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblBalanceiroEntradaPF.Location = new Point(382, 45);
			this.lblBalanceiroEntradaPF.Size = new Size(255, 21);
			this.lblBalanceiroEntradaPF.TabIndex = 41;
			this.lblBalanceiroEntradaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntradaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblBalanceiroEntradaPF.TabStop = false;
			// 
			// lblTara1
			// 
			this.lblTara1.Name = "lblTara1";
			this.lblTara1.Text = "Tara 1";
			this.lblTara1.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTara1.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTara1.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTara1.Location = new Point(10, 71);
			this.lblTara1.Size = new Size(49, 17);
			this.lblTara1.TabIndex = 42;
			this.lblTara1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTara1.TabStop = false;
			// 
			// cpoTara1
			// 
			this.cpoTara1.Name = "cpoTara1";
			this.cpoTara1.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara1.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTara1.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTara1.Location = new Point(10, 88);
			this.cpoTara1.Size = new Size(110, 21);
			this.cpoTara1.TabIndex = 43;
			this.cpoTara1.MaxLength = 7;
			this.cpoTara1.Multiline = false;
			this.cpoTara1.WordWrap = false;
			this.cpoTara1.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara1, "Primeira pesagem tara.");
			this.cpoTara1.TabStop = true;
			// 
			// lblTara2
			// 
			this.lblTara2.Name = "lblTara2";
			this.lblTara2.Text = "Tara 2";
			this.lblTara2.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTara2.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTara2.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTara2.Location = new Point(127, 71);
			this.lblTara2.Size = new Size(51, 17);
			this.lblTara2.TabIndex = 44;
			this.lblTara2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTara2.TabStop = false;
			// 
			// cpoTara2
			// 
			this.cpoTara2.Name = "cpoTara2";
			this.cpoTara2.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara2.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTara2.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTara2.Location = new Point(127, 88);
			this.cpoTara2.Size = new Size(110, 21);
			this.cpoTara2.TabIndex = 45;
			this.cpoTara2.MaxLength = 7;
			this.cpoTara2.Multiline = false;
			this.cpoTara2.WordWrap = false;
			this.cpoTara2.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara2, "Segunda pesgem tara.");
			this.cpoTara2.TabStop = true;
			// 
			// lblTara
			// 
			this.lblTara.Name = "lblTara";
			this.lblTara.Text = "Tara";
			this.lblTara.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTara.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTara.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblTara.Location = new Point(244, 71);
			this.lblTara.Size = new Size(41, 17);
			this.lblTara.TabIndex = 46;
			this.lblTara.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTara.TabStop = false;
			// 
			// cpoTara
			// 
			this.cpoTara.Name = "cpoTara";
			this.cpoTara.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoTara.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTara.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTara.Location = new Point(244, 88);
			this.cpoTara.Size = new Size(110, 21);
			this.cpoTara.TabIndex = 47;
			this.cpoTara.MaxLength = 7;
			this.cpoTara.Multiline = false;
			this.cpoTara.WordWrap = false;
			this.cpoTara.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTara, "Tara total, a soma da tara1 e tara2.");
			this.cpoTara.TabStop = true;
			// 
			// btnPararLeitura
			// 
			this.btnPararLeitura.Name = "btnPararLeitura";
			this.btnPararLeitura.Text = "Validar Leitura";
			this.btnPararLeitura.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnPararLeitura.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.btnPararLeitura.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.btnPararLeitura.Location = new Point(364, 71);
			this.btnPararLeitura.Size = new Size(110, 30);
			this.btnPararLeitura.TabIndex = 48;
			this.btnPararLeitura.FlatStyle = FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnPararLeitura, "Validar Leitura");
			this.btnPararLeitura.TabStop = true;
			// 
			// cpoPesoEntradaAutomatico
			// 
			this.cpoPesoEntradaAutomatico.Name = "cpoPesoEntradaAutomatico";
			this.cpoPesoEntradaAutomatico.Text = "Peso Entrada Automático";
			this.cpoPesoEntradaAutomatico.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoEntradaAutomatico.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoPesoEntradaAutomatico.Location = new Point(10, 119);
			this.cpoPesoEntradaAutomatico.Size = new Size(172, 21);
			this.cpoPesoEntradaAutomatico.TabIndex = 49;
			this.cpoPesoEntradaAutomatico.Checked = false;
			this.cpoPesoEntradaAutomatico.FlatStyle = FlatStyle.Popup;
			this.cpoPesoEntradaAutomatico.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPesoEntradaAutomatico.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoPesoEntradaAutomatico, "Indica se o peso da entrada foi automático");
			this.cpoPesoEntradaAutomatico.TabStop = true;
			// 
			// cpoGusaLingotado
			// 
			this.cpoGusaLingotado.Name = "cpoGusaLingotado";
			this.cpoGusaLingotado.Text = "Gusa Líquido";
			this.cpoGusaLingotado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoGusaLingotado.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoGusaLingotado.Location = new Point(636, 119);
			this.cpoGusaLingotado.Size = new Size(111, 21);
			this.cpoGusaLingotado.TabIndex = 50;
			this.cpoGusaLingotado.Checked = false;
			this.cpoGusaLingotado.FlatStyle = FlatStyle.Popup;
			this.cpoGusaLingotado.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoGusaLingotado.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoGusaLingotado, "Gusa Líquido / Sim ou não");
			this.cpoGusaLingotado.TabStop = true;
			// 
			// lblLote
			// 
			this.lblLote.Name = "lblLote";
			this.lblLote.Text = "Lote";
			this.lblLote.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLote.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLote.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblLote.Location = new Point(10, 145);
			this.lblLote.Size = new Size(39, 17);
			this.lblLote.TabIndex = 51;
			this.lblLote.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLote.TabStop = false;
			// 
			// cpoLote
			// 
			this.cpoLote.Name = "cpoLote";
			this.cpoLote.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoLote.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoLote.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoLote.Location = new Point(10, 162);
			this.cpoLote.Size = new Size(110, 21);
			this.cpoLote.TabIndex = 52;
			this.cpoLote.MaxLength = 17;
			this.cpoLote.Multiline = false;
			this.cpoLote.WordWrap = false;
			this.cpoLote.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLote, "Lote");
			this.cpoLote.TabStop = true;
			// 
			// btnLote
			// 
			this.btnLote.Name = "btnLote";
			this.btnLote.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnLote.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnLote.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnLote.Location = new Point(120, 162);
			this.btnLote.Size = new Size(21, 21);
			this.btnLote.TabIndex = 53;
			this.btnLote.FlatStyle = FlatStyle.Standard;
			this.btnLote.ImageList = Thread.Presentation.ImageList;
			this.btnLote.ImageIndex = 12;
			this.btnLote.BackColor = Color.Transparent;
			this.btnLote.TabStop = false;
			this.btnLote.Tag = "Lote";
			// 
			// lblLotePF
			// 
			this.lblLotePF.Name = "lblLotePF";
			this.lblLotePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLotePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLotePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblLotePF.Location = new Point(141, 162);
			this.lblLotePF.Size = new Size(289, 21);
			this.lblLotePF.TabIndex = 54;
			this.lblLotePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLotePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblLotePF.TabStop = false;
			// 
			// lblProduto
			// 
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Text = "Produto";
			this.lblProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblProduto.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProduto.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblProduto.Location = new Point(437, 145);
			this.lblProduto.Size = new Size(56, 17);
			this.lblProduto.TabIndex = 55;
			this.lblProduto.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProduto.TabStop = false;
			// 
			// cpoProduto
			// 
			this.cpoProduto.Name = "cpoProduto";
			this.cpoProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoProduto.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoProduto.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoProduto.Location = new Point(437, 162);
			this.cpoProduto.Size = new Size(110, 21);
			this.cpoProduto.TabIndex = 56;
			this.cpoProduto.MaxLength = 8;
			this.cpoProduto.Multiline = false;
			this.cpoProduto.WordWrap = false;
			this.cpoProduto.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProduto, "Produto");
			this.cpoProduto.TabStop = true;
			// 
			// btnProduto
			// 
			this.btnProduto.Name = "btnProduto";
			this.btnProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnProduto.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.Location = new Point(547, 162);
			this.btnProduto.Size = new Size(21, 21);
			this.btnProduto.TabIndex = 57;
			this.btnProduto.FlatStyle = FlatStyle.Standard;
			this.btnProduto.ImageList = Thread.Presentation.ImageList;
			this.btnProduto.ImageIndex = 12;
			this.btnProduto.BackColor = Color.Transparent;
			this.btnProduto.TabStop = false;
			this.btnProduto.Tag = "Produto";
			// 
			// lblProdutoPF
			// 
			this.lblProdutoPF.Name = "lblProdutoPF";
			this.lblProdutoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblProdutoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProdutoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblProdutoPF.Location = new Point(568, 162);
			this.lblProdutoPF.Size = new Size(187, 21);
			this.lblProdutoPF.TabIndex = 58;
			this.lblProdutoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProdutoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblProdutoPF.TabStop = false;
			// 
			// lblCodigoFrete
			// 
			this.lblCodigoFrete.Name = "lblCodigoFrete";
			this.lblCodigoFrete.Text = "Código do Frete";
			this.lblCodigoFrete.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCodigoFrete.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFrete.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCodigoFrete.Location = new Point(10, 188);
			this.lblCodigoFrete.Size = new Size(97, 17);
			this.lblCodigoFrete.TabIndex = 59;
			this.lblCodigoFrete.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCodigoFrete.TabStop = false;
			// 
			// cpoCodigoFrete
			// 
			this.cpoCodigoFrete.Name = "cpoCodigoFrete";
			this.cpoCodigoFrete.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoCodigoFrete.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigoFrete.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigoFrete.Location = new Point(10, 205);
			this.cpoCodigoFrete.Size = new Size(110, 21);
			this.cpoCodigoFrete.TabIndex = 60;
			this.cpoCodigoFrete.MaxLength = 5;
			this.cpoCodigoFrete.Multiline = false;
			this.cpoCodigoFrete.WordWrap = false;
			this.cpoCodigoFrete.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigoFrete, "Código do Frete");
			this.cpoCodigoFrete.TabStop = true;
			// 
			// btnCodigoFrete
			// 
			this.btnCodigoFrete.Name = "btnCodigoFrete";
			this.btnCodigoFrete.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnCodigoFrete.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFrete.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFrete.Location = new Point(120, 205);
			this.btnCodigoFrete.Size = new Size(21, 21);
			this.btnCodigoFrete.TabIndex = 61;
			this.btnCodigoFrete.FlatStyle = FlatStyle.Standard;
			this.btnCodigoFrete.ImageList = Thread.Presentation.ImageList;
			this.btnCodigoFrete.ImageIndex = 12;
			this.btnCodigoFrete.BackColor = Color.Transparent;
			this.btnCodigoFrete.TabStop = false;
			this.btnCodigoFrete.Tag = "CodigoFrete";
			// 
			// lblCodigoFretePF
			// 
			this.lblCodigoFretePF.Name = "lblCodigoFretePF";
			this.lblCodigoFretePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCodigoFretePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFretePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblCodigoFretePF.Location = new Point(141, 205);
			this.lblCodigoFretePF.Size = new Size(289, 21);
			this.lblCodigoFretePF.TabIndex = 62;
			this.lblCodigoFretePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCodigoFretePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCodigoFretePF.TabStop = false;
			// 
			// lblValorFrete
			// 
			this.lblValorFrete.Name = "lblValorFrete";
			this.lblValorFrete.Text = "Valor do Frete";
			this.lblValorFrete.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblValorFrete.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorFrete.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblValorFrete.Location = new Point(437, 188);
			this.lblValorFrete.Size = new Size(89, 17);
			this.lblValorFrete.TabIndex = 63;
			this.lblValorFrete.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorFrete.TabStop = false;
			// 
			// cpoValorFrete
			// 
			this.cpoValorFrete.Name = "cpoValorFrete";
			this.cpoValorFrete.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoValorFrete.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorFrete.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorFrete.Location = new Point(437, 205);
			this.cpoValorFrete.Size = new Size(110, 21);
			this.cpoValorFrete.TabIndex = 64;
			this.cpoValorFrete.MaxLength = 13;
			this.cpoValorFrete.Multiline = false;
			this.cpoValorFrete.WordWrap = false;
			this.cpoValorFrete.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorFrete, "Valor do Frete");
			this.cpoValorFrete.TabStop = true;
			// 
			// lblObservacaoEntrada
			// 
			this.lblObservacaoEntrada.Name = "lblObservacaoEntrada";
			this.lblObservacaoEntrada.Text = "Observação da Entrada";
			this.lblObservacaoEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblObservacaoEntrada.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblObservacaoEntrada.Location = new Point(10, 231);
			this.lblObservacaoEntrada.Size = new Size(136, 17);
			this.lblObservacaoEntrada.TabIndex = 65;
			this.lblObservacaoEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblObservacaoEntrada.TabStop = false;
			// 
			// cpoObservacaoEntrada
			// 
			this.cpoObservacaoEntrada.Name = "cpoObservacaoEntrada";
			this.cpoObservacaoEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacaoEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacaoEntrada.Location = new Point(10, 248);
			this.cpoObservacaoEntrada.Size = new Size(745, 35);
			this.cpoObservacaoEntrada.TabIndex = 66;
			this.cpoObservacaoEntrada.MaxLength = 0;
			this.cpoObservacaoEntrada.Multiline = true;
			this.cpoObservacaoEntrada.ScrollBars = ScrollBars.Vertical;
			this.cpoObservacaoEntrada.WordWrap = true;
			this.cpoObservacaoEntrada.AcceptsReturn = true;
			this.cpoObservacaoEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoEntrada, "Observação da Entrada");
			this.cpoObservacaoEntrada.TabStop = true;
			this.cpoTabPesagem.Controls.AddRange(new Control[] {
				this.lblDataEntrada,
				this.cpoDataEntrada,
				this.lblHoraEntrada,
				this.cpoHoraEntrada,
				this.lblBalanceiroEntrada,
				this.cpoBalanceiroEntrada,
				this.btnBalanceiroEntrada,
				this.lblBalanceiroEntradaPF,
				this.lblTara1,
				this.cpoTara1,
				this.lblTara2,
				this.cpoTara2,
				this.lblTara,
				this.cpoTara,
				this.btnPararLeitura,
				this.cpoPesoEntradaAutomatico,
				this.cpoGusaLingotado,
				this.lblLote,
				this.cpoLote,
				this.btnLote,
				this.lblLotePF,
				this.lblProduto,
				this.cpoProduto,
				this.btnProduto,
				this.lblProdutoPF,
				this.lblCodigoFrete,
				this.cpoCodigoFrete,
				this.btnCodigoFrete,
				this.lblCodigoFretePF,
				this.lblValorFrete,
				this.cpoValorFrete,
				this.lblObservacaoEntrada,
				this.cpoObservacaoEntrada});
			this.cpoTabs.Controls.AddRange(new Control[] {
				this.cpoTabPesagem});
			// 
			// cpoGroupBoxPesagem
			// 
			this.cpoGroupBoxPesagem.Name = "cpoGroupBoxPesagem";
			this.cpoGroupBoxPesagem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoGroupBoxPesagem.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoGroupBoxPesagem.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupBoxPesagem.Location = new Point(10, 523);
			this.cpoGroupBoxPesagem.Size = new Size(773, 5);
			this.cpoGroupBoxPesagem.TabIndex = 67;
			this.cpoGroupBoxPesagem.FlatStyle = FlatStyle.System;
			this.cpoGroupBoxPesagem.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblNumeroTicketGusa,
				this.cpoNumeroTicketGusa,
				this.lblVeiculo,
				this.cpoVeiculo,
				this.btnVeiculo,
				this.lblVeiculoPF,
				this.lblPlacaCavalo,
				this.cpoPlacaCavalo,
				this.lblTipoConjuntoVeiculo,
				this.cpoTipoConjuntoVeiculo,
				this.btnTipoConjuntoVeiculo,
				this.lblTipoConjuntoVeiculoPF,
				this.lblMotorista,
				this.cpoMotorista,
				this.btnMotorista,
				this.lblMotoristaPF,
				this.lblTransportador,
				this.cpoTransportador,
				this.btnTransportador,
				this.lblTransportadorPF,
				this.lblCliente,
				this.cpoCliente,
				this.btnCliente,
				this.lblClientePF,
				this.lblNFSaida,
				this.cpoNFSaida,
				this.btnNFSaida,
				this.lblNFSaidaPF,
				this.cpoTabs,
				this.cpoGroupBoxPesagem});
			this.Controls.AddRange(new Control[] {
				this.cpoBrabevexRoot});
			// 
			// FrmEntradaTicketPA
			// 
			this.Name = "FrmEntradaTicketPA";
			this.Text = "Entrada do Caminhão e Pesagem ";
			this.lblBrabevexFormLabel.Text = "Entrada do Caminhão e Pesagem ";
			this.brabevexTip.SetToolTip(this, "Tickets de produtos acabados");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Explicit interface members forward to the Form's own members so the framework can drive
		/// the window through IFrmBrabevexNet.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		/// <summary>
		/// Shows the form modally and returns only after it closes, with the result it was closed
		/// with.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		/// <summary>
		/// SuspendLayout and ResumeLayout are used in pairs; ResumeLayout with true also performs
		/// the layout that was held back.
		/// </summary>
		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		/// <summary>
		/// WinForms applies StartPosition when the form is first shown, so it has to be set before
		/// that.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return this.StartPosition;
			}
			set
			{
				this.StartPosition = value;
			}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return this.FormBorderStyle;
			}
			set
			{
				this.FormBorderStyle = value;
			}
		}

		Point IFrmBrabevexNet.Location
		{
			get
			{
				return this.Location;
			}
			set
			{
				this.Location = value;
			}
		}

		/// <summary>
		/// Setting MdiParent makes this form an MDI child of the given form, which must be an MDI
		/// container.
		/// </summary>
		Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return this.MdiParent;
			}
			set
			{
				this.MdiParent = value;
			}
		}

		/// <summary>
		/// For a form shown with ShowDialog, setting DialogResult to any value other than None
		/// closes it.
		/// </summary>
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return this.DialogResult;
			}
			set
			{
				this.DialogResult = value;
			}
		}

		/// <summary>
		/// These panel, button, label and tooltip properties have only getters and return the base
		/// form's own controls.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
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

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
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
				return base.FormControls;
			}
		}

		/// <summary>
		/// The constructor sets Size from the presentation settings; setting it through this
		/// interface replaces that size.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}

		/// <summary>
		/// Data-entry interface members for the search, advanced search, delete, save and edit
		/// buttons, all read from the base form.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get
			{
				return base.BrabevexSearchCtrl;
			}
		}

		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return base.BrabevexAdSearchCtrl;
			}
		}

		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return base.BrabevexDeleteCtrl;
			}
		}

		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return base.BrabevexSaveCtrl;
			}
		}

		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return base.BrabevexEditCtrl;
			}
		}

		/// <summary>
		/// Data interface members for the new, undo and navigation buttons, read from the base form
		/// like the others.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get
			{
				return base.BrabevexNewCtrl;
			}
		}

		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return base.BrabevexUndoCtrl;
			}
		}

		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return base.BrabevexLastCtrl;
			}
		}

		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return base.BrabevexPreviousCtrl;
			}
		}

		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return base.BrabevexNextCtrl;
			}
		}

		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return base.BrabevexFirstCtrl;
			}
		}

		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return base.BrabevexNavLabelCtrl;
			}
		}

		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return base.BrabevexNavCtrl;
			}
		}

		/// <summary>
		/// Form name and header controls of the base interface, read from the base form.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}

		/// <summary>
		/// The accept and cancel controls are the only properties here whose setters assign to base
		/// members.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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

		/// <summary>
		/// Message package name. Every form-specific Raise call in this class passes the same text
		/// as a literal.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "TicketPACl";
		/// <summary>
		/// The single form action, which prints the ticket report filtered by the current key. It
		/// is stored at Actions index 0.
		/// </summary>
		private BrabevexAction brabevexAction;

		/// <summary>
		/// Hidden primary-key component, registered in PKCompons.
		/// </summary>
		private BrabevexAutoNum componAutoId;

		private BrabevexNum componNumero;

		private BrabevexNum componNumeroTicketGusa;

		/// <summary>
		/// The description-line component. Its validation drives the filling of driver, carrier,
		/// plate and set type.
		/// </summary>
		private BrabevexUserObject componVeiculo;

		private BrabevexText componPlacaCavalo;

		private BrabevexUserObject componTipoConjuntoVeiculo;

		private BrabevexUserObject componMotorista;

		/// <summary>
		/// Its Enabled state changes in Prepare and ValidarVeiculo, and its PKValue is sent to the
		/// ban check.
		/// </summary>
		private BrabevexUserObject componTransportador;

		private BrabevexUserObject componCliente;

		private BrabevexUserObject componNFSaida;

		private BrabevexDate componDataEntrada;

		private BrabevexNum componHoraEntrada;

		private BrabevexUserObject componBalanceiroEntrada;

		/// <summary>
		/// Shared with the scale controller, which receives this component when it is created.
		/// </summary>
		private BrabevexNum componTara1;

		private BrabevexNum componTara2;

		/// <summary>
		/// Set to Tara1 plus Tara2 whenever their sum is positive.
		/// </summary>
		private BrabevexNum componTara;

		/// <summary>
		/// Also shared with the scale controller. ValidarTara sets it to false when an automatic
		/// reading fails validation.
		/// </summary>
		private BrabevexBoolean componPesoEntradaAutomatico;

		private BrabevexBoolean componGusaLingotado;

		/// <summary>
		/// Its PKValue is sent to ConsistirLotexMaterial to find the product.
		/// </summary>
		private BrabevexUserObject componLote;

		private BrabevexUserObject componProduto;

		/// <summary>
		/// Written by name through PreencherCampoFormulario as well as by the user.
		/// </summary>
		private BrabevexUserObject componCodigoFrete;

		private BrabevexNum componValorFrete;

		private BrabevexText componObservacaoEntrada;

		private BrabevexUserObject componEmpresaTicket;

		/// <summary>
		/// Created in the constructor and set to null by the public Dispose. Every server helper
		/// reaches the server through it.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;


		/// <summary>
		/// Passed to SetComplInfo together with the form id.
		/// </summary>
		private string FORM_VERSION = "bc672a66-0f40-4310-9664-46244eb09c03";

		/// <summary>
		/// Client, product and carrier ids used for the last freight suggestion. All are 0 until
		/// the first one.
		/// </summary>
		private int ultimoCliente;

		/// <summary>
		/// Along with ultimoCliente, recorded only when a freight code is suggested.
		/// </summary>
		private int ultimoProduto;

		/// <summary>
		/// Last of the trio that SugerirFrete compares.
		/// </summary>
		private int ultimoTransportador;

		/// <summary>
		/// Backing field for DadosConfig; null until the first read.
		/// </summary>
		private BrabevexHashTable _dadosConfig;

		/// <summary>
		/// Backing field for CtrlBalanca; null until the first read, then kept for the life of the
		/// form.
		/// </summary>
		private ControladorBalanca _ctrlBalanca;

		/// <summary>
		/// Initialized before the constructor body runs, which ConfigureComponentHandler relies on
		/// when it loads the action image.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmEntradaTicketPA));

		/// <summary>
		/// Designer container, created first in InitializeComponent and disposed by Dispose(bool).
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Holds the header fields, the tab control and the group box, and is the only control
		/// added directly to the form.
		/// </summary>
		private Panel cpoBrabevexRoot;

		private Label lblNumero;

		private TextBox cpoNumero;

		private Label lblNumeroTicketGusa;

		private TextBox cpoNumeroTicketGusa;

		private Label lblVeiculo;

		/// <summary>
		/// Its text is what ValidarVeiculo validates and tests for empty.
		/// </summary>
		private TextBox cpoVeiculo;

		private Button btnVeiculo;

		private Label lblVeiculoPF;

		private Label lblPlacaCavalo;

		private TextBox cpoPlacaCavalo;

		private Label lblTipoConjuntoVeiculo;

		private TextBox cpoTipoConjuntoVeiculo;

		private Button btnTipoConjuntoVeiculo;

		private Label lblTipoConjuntoVeiculoPF;

		private Label lblMotorista;

		private TextBox cpoMotorista;

		private Button btnMotorista;

		private Label lblMotoristaPF;

		private Label lblTransportador;

		/// <summary>
		/// ValidarVeiculo enables and disables it together with componTransportador and
		/// btnTransportador.
		/// </summary>
		private TextBox cpoTransportador;

		private Button btnTransportador;

		private Label lblTransportadorPF;

		private Label lblCliente;

		private TextBox cpoCliente;

		private Button btnCliente;

		private Label lblClientePF;

		private Label lblNFSaida;

		private TextBox cpoNFSaida;

		private Button btnNFSaida;

		private Label lblNFSaidaPF;

		/// <summary>
		/// Listed in the entry form's WithNextList.
		/// </summary>
		private TabControl cpoTabs;

		/// <summary>
		/// The only tab page in cpoTabs.
		/// </summary>
		private TabPage cpoTabPesagem;

		private Label lblDataEntrada;

		/// <summary>
		/// Prepare enables or disables it together with its component, following the scale
		/// administrator setting.
		/// </summary>
		private TextBox cpoDataEntrada;

		private Label lblHoraEntrada;

		private TextBox cpoHoraEntrada;

		private Label lblBalanceiroEntrada;

		private TextBox cpoBalanceiroEntrada;

		private Button btnBalanceiroEntrada;

		private Label lblBalanceiroEntradaPF;

		private Label lblTara1;

		/// <summary>
		/// ValidarTara copies this text into both Tara1 and Tara.
		/// </summary>
		private TextBox cpoTara1;

		private Label lblTara2;

		private TextBox cpoTara2;

		private Label lblTara;

		private TextBox cpoTara;

		private Button btnPararLeitura;

		/// <summary>
		/// Its Checked value tells cpoTara1_Validating whether a failed tare counts as an automatic
		/// reading.
		/// </summary>
		private CheckBox cpoPesoEntradaAutomatico;

		/// <summary>
		/// Its CheckedChanged handler, subscribed in Prepare, switches where the lot comes from.
		/// </summary>
		private CheckBox cpoGusaLingotado;

		private Label lblLote;

		/// <summary>
		/// Holds the prefixed lot key after validation and the bare code while focused.
		/// </summary>
		private TextBox cpoLote;

		private Button btnLote;

		private Label lblLotePF;

		private Label lblProduto;

		private TextBox cpoProduto;

		private Button btnProduto;

		private Label lblProdutoPF;

		private Label lblCodigoFrete;

		private TextBox cpoCodigoFrete;

		private Button btnCodigoFrete;

		private Label lblCodigoFretePF;

		private Label lblValorFrete;

		private TextBox cpoValorFrete;

		private Label lblObservacaoEntrada;

		private TextBox cpoObservacaoEntrada;

		/// <summary>
		/// Sits at the bottom of the root panel, 5 pixels tall and as wide as the tab control.
		/// </summary>
		private GroupBox cpoGroupBoxPesagem;
	}
}
