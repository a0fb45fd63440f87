/*
 * Sets up the ticket form's data-entry framework in one pass. ConfigureComponentHandler creates a
 * framework component for each record field and each alarm-grid column. It binds each one to its
 * field name, its on-screen controls and its client, server, search and expand providers, then
 * registers the form-level callbacks and the emit-ticket action. The components assigned here are
 * the state the validation methods work on. ValidarTara and CalcularPesoLiquido read and write
 * componTara1, componTara, componPesoBruto and componPesoLiquido, and CtrlBalanca passes
 * componTara1, btnPararLeitura and componPesoSaidaAutomatico to ControladorBalanca. The method
 * must therefore run before those members are used, and before the framework raises the callbacks
 * it registers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.Producao.Fronteira;
using PelsaZa.SGE.Entidade;
using System.ComponentModel;
using PelsaZa.SGE.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaMateriaPrima : FrmBrabevexDataEntry
    {

        /// <summary>
        /// Builds every bound component of the ticket form and wires each to its control, handlers
        /// and providers. The components are all created first because several setups below point
        /// at others, such as the grid columns at componDgGridAlarmes and the description line at
        /// componNumero.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // AutoId is created as an auto-number component, while Numero below is a plain number.
            // AutoId becomes the primary-key component at the end of this method, and
            // CrivoAlarmePesagemTicket reads its integer value as the ticket id it sends to the
            // alarm check.
            componAutoId = new BrabevexAutoNum();
            componNumero = new BrabevexNum();
            // CrivoSugerirTaraVeiculo reads this component's integer value to fetch the vehicle
            // data and suggest its registered tare.
            componVeiculo = new BrabevexUserObject();
            componMotorista = new BrabevexUserObject();
            // ValidarRetornarCodigoFrete reads the supplier from this component, and
            // CrivoSugerirTaraVeiculo moves focus to it after writing a suggested tare.
            componFornecedor = new BrabevexUserObject();
            // The carrier is the third key, with supplier and product, that
            // ValidarRetornarCodigoFrete sends to both the freight-code lookup and the
            // freight-code check.
            componTransportador = new BrabevexUserObject();
            componLoteDestino = new BrabevexUserObject();
            componProduto = new BrabevexUserObject();
            // The freight code drives ValidarRetornarCodigoFrete: 0 triggers a lookup, and a
            // positive value is verified. CrivoObrigatoriedadeFrete can make it mandatory through
            // this component's Name.
            componCodigoFrete = new BrabevexUserObject();
            componValorFrete = new BrabevexNum();
            componNFEntrada = new BrabevexText();
            componPesoLiquidoFornecedor = new BrabevexNum();
            componDataSaida = new BrabevexDate();
            componHoraSaida = new BrabevexNum();
            componBalanceiroSaida = new BrabevexUserObject();
            // Tara1 is the only weight field left enabled. Tara2, Tara, PesoBruto1, PesoBruto2,
            // PesoBruto and PesoLiquido are all disabled, so those values can only be set from
            // code, not typed in.
            componTara1 = new BrabevexNum();
            componTara2 = new BrabevexNum();
            // Tara holds the final tare. CalcularPesoLiquido writes it as the Int32 of Tara1's
            // text, and ValidarTara puts its earlier EKValue back whenever validation or the
            // net-weight calculation fails.
            componTara = new BrabevexNum();
            // The automatic-weight flag is set back to false through Validate(false) whenever an
            // automatic calculation fails or CrivoSugerirTaraVeiculo fills in a registered tare.
            componPesoSaidaAutomatico = new BrabevexBoolean();
            componPesoBruto1 = new BrabevexNum();
            // EhPesagenDuasEtapas treats any PesoBruto2 value above 0 as a two-step weighing. That
            // suppresses CrivoAlarmePesagemTicket, so a value of 1 is already enough to skip the
            // alarm check.
            componPesoBruto2 = new BrabevexNum();
            // The combined gross weight is what ValidarTara and CalcularPesoLiquido compare and
            // subtract. They read its PKValue but test for emptiness on cpoPesoBruto.Text, so both
            // must describe the same field.
            componPesoBruto = new BrabevexNum();
            // The net weight is written through Validate only in manual mode. In automatic mode
            // CalcularPesoLiquido sets cpoPesoLiquido.Text directly instead.
            componPesoLiquido = new BrabevexNum();
            componObservacaoSaida = new BrabevexText();
            componAlarmado = new BrabevexBoolean();
            componDgGridAlarmesAutoId = new BrabevexAutoNumColumn();
            componDgGridAlarmesTicketMP = new BrabevexUserObjectColumn();
            componDgGridAlarmesDataHora = new BrabevexDateTimeColumn();
            componDgGridAlarmesMotivo = new BrabevexAppObjectColumn();
            componDgGridAlarmesValorMedido = new BrabevexNumColumn();
            componDgGridAlarmesValorEsperado = new BrabevexNumColumn();
            componDgGridAlarmesVariacao = new BrabevexPercentColumn();
            componDgGridAlarmesTolerancia = new BrabevexPercentColumn();
            // The grid is created before any column is configured, because each column's Container
            // is set to this instance below.
            componDgGridAlarmes = new BrabevexGrid();
            componObservacaoAlarme = new BrabevexText();
            //
            // componAutoId
            //
            componAutoId.Name = "AutoId";
            componAutoId.SourceName = "AutoId";
            // Form fields take componBrabevexFrm as their Container, while the alarm columns
            // further down take componDgGridAlarmes. That choice decides whether a component
            // belongs to the record or to a grid row.
            componAutoId.Container = componBrabevexFrm;
            componAutoId.Required = true;
            // The key is hidden, but because it is Required the record still needs an AutoId
            // value. That value has to come from the framework or from code, since nothing can be
            // typed in.
            componAutoId.Visible = false;
            
            //
            // componNumero
            //
            componNumero.Name = "Numero";
            componNumero.SourceName = "Numero";
            componNumero.Container = componBrabevexFrm;
            componNumero.LabelControl = lblNumero;
            // EKControl is the edit box bound to the component. The validation methods read some
            // of these boxes' Text directly, so swapping a control here changes which value they
            // test.
            componNumero.EKControl = cpoNumero;
            // Validating handlers receive a CancelEventArgs. ValidarTara takes the same type and
            // sets Cancel to true on each failure path, after putting the previous tare back.
            componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
            componNumero.GotFocusHandler = new System.EventHandler(cpoNumero_GotFocus);
            componNumero.Required = true;
            // Numero is required but disabled, so its value must come from code and never from
            // typing.
            componNumero.Enabled = false;
            // Slot 0 of ClientProviders holds the field's client format. Only Fornecedor,
            // Transportador and LoteDestino also fill slot 1.
            componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            //
            // componVeiculo
            //
            componVeiculo.Name = "Veiculo";
            componVeiculo.SourceName = "Veiculo";
            componVeiculo.Container = componBrabevexFrm;
            componVeiculo.LabelControl = lblVeiculo;
            componVeiculo.EKControl = cpoVeiculo;
            componVeiculo.ValidatingHandler = new CancelEventHandler(cpoVeiculo_Validating);
            componVeiculo.GotFocusHandler = new System.EventHandler(cpoVeiculo_GotFocus);
            componVeiculo.SearchControl = btnVeiculo;
            componVeiculo.PFControl = lblVeiculoPF;
            componVeiculo.Required = true;
            // Veiculo and BalanceiroSaida are required yet disabled, so both are expected to be
            // filled from code, for example from the existing record, before a save.
            componVeiculo.Enabled = false;
            componVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            // ServerProvider names the entity that a typed key is resolved against. For Veiculo
            // this is in the e-SGE assembly, and the freight, alarm and ticket entities use
            // e-Siderurgia.
            componVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
            // In each lookup here, the search and expand providers share the same form code and
            // caption and differ only in the class name: the Sel-prefixed class for searching and
            // the Frm-prefixed class for expanding.
            componVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
            componVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
            //
            // componMotorista
            //
            componMotorista.Name = "Motorista";
            componMotorista.SourceName = "Motorista";
            componMotorista.Container = componBrabevexFrm;
            componMotorista.LabelControl = lblMotorista;
            componMotorista.EKControl = cpoMotorista;
            componMotorista.ValidatingHandler = new CancelEventHandler(cpoMotorista_Validating);
            componMotorista.GotFocusHandler = new System.EventHandler(cpoMotorista_GotFocus);
            componMotorista.SearchControl = btnMotorista;
            componMotorista.PFControl = lblMotoristaPF;
            componMotorista.Required = false;
            // Motorista is keyed by an auto number on the client instead of a length-limited
            // string, which sets it apart from the other lookups on this form.
            componMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
            componMotorista.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
            componMotorista.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
            //
            // componFornecedor
            //
            componFornecedor.Name = "Fornecedor";
            componFornecedor.SourceName = "Fornecedor";
            componFornecedor.Container = componBrabevexFrm;
            componFornecedor.LabelControl = lblFornecedor;
            componFornecedor.EKControl = cpoFornecedor;
            componFornecedor.ValidatingHandler = new CancelEventHandler(cpoFornecedor_Validating);
            componFornecedor.GotFocusHandler = new System.EventHandler(cpoFornecedor_GotFocus);
            componFornecedor.SearchControl = btnFornecedor;
            componFornecedor.PFControl = lblFornecedorPF;
            componFornecedor.Required = true;
            // Fornecedor accepts two client formats, slot 0 a word of up to 10 and slot 1 a
            // natural of up to 6, and both are resolved against Credor. Transportador below is set
            // up the same way and is also a Credor, using the same search form but with a
            // different caption.
            componFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componFornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            componFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
            componFornecedor.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");
            //
            // componTransportador
            //
            componTransportador.Name = "Transportador";
            componTransportador.SourceName = "Transportador";
            componTransportador.Container = componBrabevexFrm;
            componTransportador.LabelControl = lblTransportador;
            componTransportador.EKControl = cpoTransportador;
            componTransportador.ValidatingHandler = new CancelEventHandler(cpoTransportador_Validating);
            componTransportador.GotFocusHandler = new System.EventHandler(cpoTransportador_GotFocus);
            componTransportador.SearchControl = btnTransportador;
            componTransportador.PFControl = lblTransportadorPF;
            // Transportador is required, so the carrier id that ValidarRetornarCodigoFrete passes
            // to the freight lookup is expected to be filled in before a save.
            componTransportador.Required = true;            
            componTransportador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componTransportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componTransportador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            componTransportador.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
            componTransportador.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
            //
            // componLoteDestino
            //
            componLoteDestino.Name = "LoteDestino";
            componLoteDestino.SourceName = "LoteDestino";
            componLoteDestino.Container = componBrabevexFrm;
            componLoteDestino.LabelControl = lblLoteDestino;
            componLoteDestino.EKControl = cpoLoteDestino;
            componLoteDestino.ValidatingHandler = new CancelEventHandler(cpoLoteDestino_Validating);
            componLoteDestino.GotFocusHandler = new System.EventHandler(cpoLoteDestino_GotFocus);
            componLoteDestino.SearchControl = btnLoteDestino;
            componLoteDestino.PFControl = lblLoteDestinoPF;
            componLoteDestino.Required = false;
            // LoteDestino also has two client formats, but both are words, one of up to 10 and one
            // of up to 6.
            componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            // The batch's search and expand forms live in the Producao.Fronteira namespace, which
            // the matching using directive at the top of the file brings in.
            componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
            componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de destino");
            componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de destino");
            //
            // componProduto
            //
            componProduto.Name = "Produto";
            componProduto.SourceName = "Produto";
            componProduto.Container = componBrabevexFrm;
            componProduto.LabelControl = lblProduto;
            componProduto.EKControl = cpoProduto;
            componProduto.ValidatingHandler = new CancelEventHandler(cpoProduto_Validating);
            componProduto.GotFocusHandler = new System.EventHandler(cpoProduto_GotFocus);
            componProduto.SearchControl = btnProduto;
            componProduto.PFControl = lblProdutoPF;
            componProduto.Required = false;
            // Produto is disabled and not required, so it is only shown and may stay empty.
            componProduto.Enabled = false;
            // Although Produto cannot be edited, ValidarRetornarCodigoFrete still reads its
            // integer value for the freight lookup and check. An empty product reaches the server
            // in the same call as the supplier and carrier.
            componProduto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
            // The product resolves against Material, and FornecedorXMaterial checks a material id
            // together with a supplier id.
            componProduto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
            componProduto.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
            componProduto.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
            //
            // componCodigoFrete
            //
            componCodigoFrete.Name = "CodigoFrete";
            componCodigoFrete.SourceName = "CodigoFrete";
            componCodigoFrete.Container = componBrabevexFrm;
            componCodigoFrete.LabelControl = lblCodigoFrete;
            componCodigoFrete.EKControl = cpoCodigoFrete;
            componCodigoFrete.ValidatingHandler = new CancelEventHandler(cpoCodigoFrete_Validating);
            componCodigoFrete.GotFocusHandler = new System.EventHandler(cpoCodigoFrete_GotFocus);
            componCodigoFrete.SearchControl = btnCodigoFrete;
            componCodigoFrete.PFControl = lblCodigoFretePF;
            componCodigoFrete.Required = false;
            componCodigoFrete.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            // Freight codes resolve against TabelaFrete. RetornaCodigoFrete and
            // VerificaCodigoFreteValido query the same supplier, product and carrier combination
            // on the server.
            componCodigoFrete.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TabelaFrete", "", "");
            componCodigoFrete.SearchProvider = new BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "", "frm:2137", "Código do Frete");
            componCodigoFrete.ExpandProvider = new BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "", "frm:2137", "Código do Frete");
            //
            // componValorFrete
            //
            componValorFrete.Name = "ValorFrete";
            componValorFrete.SourceName = "ValorFrete";
            componValorFrete.Container = componBrabevexFrm;
            // ValorFrete is bound to the record but hidden and has no control, so its value is
            // only read or written from code.
            componValorFrete.Required = false;
            // ValorFrete has neither a label nor an edit control, and Visible is false, so the
            // value is only carried on the record.
            componValorFrete.Visible = false;
            //
            // componNFEntrada
            //
            componNFEntrada.Name = "NFEntrada";
            componNFEntrada.SourceName = "NFEntrada";
            componNFEntrada.Container = componBrabevexFrm;
            componNFEntrada.LabelControl = lblNFEntrada;
            componNFEntrada.EKControl = cpoNFEntrada;
            componNFEntrada.ValidatingHandler = new CancelEventHandler(cpoNFEntrada_Validating);
            componNFEntrada.GotFocusHandler = new System.EventHandler(cpoNFEntrada_GotFocus);
            componNFEntrada.Required = false;
            componNFEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
            //
            // componPesoLiquidoFornecedor
            //
            componPesoLiquidoFornecedor.Name = "PesoLiquidoFornecedor";
            componPesoLiquidoFornecedor.SourceName = "PesoLiquidoFornecedor";
            componPesoLiquidoFornecedor.Container = componBrabevexFrm;
            componPesoLiquidoFornecedor.LabelControl = lblPesoLiquidoFornecedor;
            componPesoLiquidoFornecedor.EKControl = cpoPesoLiquidoFornecedor;
            componPesoLiquidoFornecedor.ValidatingHandler = new CancelEventHandler(cpoPesoLiquidoFornecedor_Validating);
            componPesoLiquidoFornecedor.GotFocusHandler = new System.EventHandler(cpoPesoLiquidoFornecedor_GotFocus);
            componPesoLiquidoFornecedor.Required = false;
            componPesoLiquidoFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componDataSaida
            //
            componDataSaida.Name = "DataSaida";
            componDataSaida.SourceName = "DataSaida";
            componDataSaida.Container = componBrabevexFrm;
            componDataSaida.LabelControl = lblDataSaida;
            componDataSaida.EKControl = cpoDataSaida;
            componDataSaida.ValidatingHandler = new CancelEventHandler(cpoDataSaida_Validating);
            componDataSaida.GotFocusHandler = new System.EventHandler(cpoDataSaida_GotFocus);
            componDataSaida.Required = true;
            componDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            //
            // componHoraSaida
            //
            componHoraSaida.Name = "HoraSaida";
            // HoraSaida is created as a number component but is given the BrabevexTime client
            // format below.
            componHoraSaida.SourceName = "HoraSaida";
            componHoraSaida.Container = componBrabevexFrm;
            componHoraSaida.LabelControl = lblHoraSaida;
            componHoraSaida.EKControl = cpoHoraSaida;
            componHoraSaida.ValidatingHandler = new CancelEventHandler(cpoHoraSaida_Validating);
            componHoraSaida.GotFocusHandler = new System.EventHandler(cpoHoraSaida_GotFocus);
            componHoraSaida.Required = true;
            componHoraSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
            //
            // componBalanceiroSaida
            //
            componBalanceiroSaida.Name = "BalanceiroSaida";
            componBalanceiroSaida.SourceName = "BalanceiroSaida";
            componBalanceiroSaida.Container = componBrabevexFrm;
            componBalanceiroSaida.LabelControl = lblBalanceiroSaida;
            componBalanceiroSaida.EKControl = cpoBalanceiroSaida;
            componBalanceiroSaida.ValidatingHandler = new CancelEventHandler(cpoBalanceiroSaida_Validating);
            componBalanceiroSaida.GotFocusHandler = new System.EventHandler(cpoBalanceiroSaida_GotFocus);
            componBalanceiroSaida.SearchControl = btnBalanceiroSaida;
            componBalanceiroSaida.PFControl = lblBalanceiroSaidaPF;
            componBalanceiroSaida.Required = true;
            componBalanceiroSaida.Enabled = false;
            componBalanceiroSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
            componBalanceiroSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componBalanceiroSaida.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Saída");
            componBalanceiroSaida.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Saída");
            //
            // componTara1
            //
            componTara1.Name = "Tara1";
            componTara1.SourceName = "Tara1";
            componTara1.Container = componBrabevexFrm;
            componTara1.LabelControl = lblTara1;
            // The tare comparison uses cpoTara1.Text, not the component value. With gross 42000,
            // typing 15000 passes and gives a net weight of 27000, while typing 42000 raises
            // message 10 and cancels in manual mode.
            componTara1.EKControl = cpoTara1;
            componTara1.ValidatingHandler = new CancelEventHandler(cpoTara1_Validating);
            componTara1.GotFocusHandler = new System.EventHandler(cpoTara1_GotFocus);
            // Required is false here, but ConfigurarObrigatoriedadeCampos redefines Tara1 as
            // mandatory. This setting therefore only holds until that method runs.
            componTara1.Required = false;
            // The weight fields use a natural format of up to 7 digits, so the largest value they
            // accept is 9999999.
            componTara1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componTara2
            //
            componTara2.Name = "Tara2";
            componTara2.SourceName = "Tara2";
            componTara2.Container = componBrabevexFrm;
            componTara2.LabelControl = lblTara2;
            componTara2.EKControl = cpoTara2;
            componTara2.ValidatingHandler = new CancelEventHandler(cpoTara2_Validating);
            componTara2.GotFocusHandler = new System.EventHandler(cpoTara2_GotFocus);
            componTara2.Required = false;
            componTara2.Enabled = false;
            componTara2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componTara
            //
            componTara.Name = "Tara";
            componTara.SourceName = "Tara";
            componTara.Container = componBrabevexFrm;
            componTara.LabelControl = lblTara;
            // ValidarTara's "Tara inválida" message quotes cpoTara.Text, the final tare box, not
            // the Tara1 box where the value was typed.
            componTara.EKControl = cpoTara;
            componTara.ValidatingHandler = new CancelEventHandler(cpoTara_Validating);
            componTara.GotFocusHandler = new System.EventHandler(cpoTara_GotFocus);
            // The final Tara is required even though it is disabled, so it must be filled from
            // code before a save can pass validation.
            componTara.Required = true;
            componTara.Enabled = false;
            componTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // btnPararLeitura
            //
            btnPararLeitura.Click += new System.EventHandler(this.btnPararLeitura_Click);
            //
            // componPesoSaidaAutomatico
            //
            componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
            componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
            componPesoSaidaAutomatico.Container = componBrabevexFrm;
            // The flag has an edit control but no LabelControl line, so any caption must come from
            // the control itself.
            componPesoSaidaAutomatico.EKControl = cpoPesoSaidaAutomatico;
            componPesoSaidaAutomatico.ValidatingHandler = new CancelEventHandler(cpoPesoSaidaAutomatico_Validating);
            componPesoSaidaAutomatico.GotFocusHandler = new System.EventHandler(cpoPesoSaidaAutomatico_GotFocus);
            componPesoSaidaAutomatico.Required = false;
            // The automatic-weight flag gets its default value from
            // cpoPesoSaidaAutomatico_GetDValue instead of a fixed value. It has no label control,
            // unlike most of the fields here.
            componPesoSaidaAutomatico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPesoSaidaAutomatico_GetDValue);
            //
            // componPesoBruto1
            //
            componPesoBruto1.Name = "PesoBruto1";
            componPesoBruto1.SourceName = "PesoBruto1";
            componPesoBruto1.Container = componBrabevexFrm;
            componPesoBruto1.LabelControl = lblPesoBruto1;
            componPesoBruto1.EKControl = cpoPesoBruto1;
            componPesoBruto1.ValidatingHandler = new CancelEventHandler(cpoPesoBruto1_Validating);
            componPesoBruto1.GotFocusHandler = new System.EventHandler(cpoPesoBruto1_GotFocus);
            // PesoBruto1 is required while PesoBruto2 and the combined PesoBruto are not, so a
            // ticket can be saved with one gross reading but not with none.
            componPesoBruto1.Required = true;
            componPesoBruto1.Enabled = false;
            componPesoBruto1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componPesoBruto2
            //
            componPesoBruto2.Name = "PesoBruto2";
            componPesoBruto2.SourceName = "PesoBruto2";
            componPesoBruto2.Container = componBrabevexFrm;
            componPesoBruto2.LabelControl = lblPesoBruto2;
            componPesoBruto2.EKControl = cpoPesoBruto2;
            componPesoBruto2.ValidatingHandler = new CancelEventHandler(cpoPesoBruto2_Validating);
            componPesoBruto2.GotFocusHandler = new System.EventHandler(cpoPesoBruto2_GotFocus);
            componPesoBruto2.Required = false;
            componPesoBruto2.Enabled = false;
            componPesoBruto2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componPesoBruto
            //
            componPesoBruto.Name = "PesoBruto";
            componPesoBruto.SourceName = "PesoBruto";
            componPesoBruto.Container = componBrabevexFrm;
            componPesoBruto.LabelControl = lblPesoBruto;
            // cpoPesoBruto's text decides whether ValidarTara and CalcularPesoLiquido do anything
            // at all. An empty box skips the tare comparison and the net-weight calculation
            // entirely.
            componPesoBruto.EKControl = cpoPesoBruto;
            componPesoBruto.ValidatingHandler = new CancelEventHandler(cpoPesoBruto_Validating);
            componPesoBruto.GotFocusHandler = new System.EventHandler(cpoPesoBruto_GotFocus);
            componPesoBruto.Required = false;
            componPesoBruto.Enabled = false;
            componPesoBruto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componPesoLiquido
            //
            componPesoLiquido.Name = "PesoLiquido";
            componPesoLiquido.SourceName = "PesoLiquido";
            componPesoLiquido.Container = componBrabevexFrm;
            componPesoLiquido.LabelControl = lblPesoLiquido;
            // In automatic mode the net weight reaches the screen only through this control's
            // Text. Binding a different control here would leave the automatic result invisible.
            componPesoLiquido.EKControl = cpoPesoLiquido;
            componPesoLiquido.ValidatingHandler = new CancelEventHandler(cpoPesoLiquido_Validating);
            componPesoLiquido.GotFocusHandler = new System.EventHandler(cpoPesoLiquido_GotFocus);
            // PesoLiquido is required and disabled, so it must be worked out from code before
            // saving, for example gross 45000 minus tare 15000 gives 30000.
            componPesoLiquido.Required = true;
            componPesoLiquido.Enabled = false;
            componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componObservacaoSaida
            //
            componObservacaoSaida.Name = "ObservacaoSaida";
            componObservacaoSaida.SourceName = "ObservacaoSaida";
            componObservacaoSaida.Container = componBrabevexFrm;
            componObservacaoSaida.LabelControl = lblObservacaoSaida;
            componObservacaoSaida.EKControl = cpoObservacaoSaida;
            componObservacaoSaida.ValidatingHandler = new CancelEventHandler(cpoObservacaoSaida_Validating);
            componObservacaoSaida.GotFocusHandler = new System.EventHandler(cpoObservacaoSaida_GotFocus);
            componObservacaoSaida.Required = false;
            componObservacaoSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            //
            // componAlarmado
            //
            componAlarmado.Name = "Alarmado";
            componAlarmado.SourceName = "Alarmado";
            componAlarmado.Container = componBrabevexFrm;
            componAlarmado.EKControl = cpoAlarmado;
            componAlarmado.ValidatingHandler = new CancelEventHandler(cpoAlarmado_Validating);
            componAlarmado.GotFocusHandler = new System.EventHandler(cpoAlarmado_GotFocus);
            // Alarmado is required but disabled and has no label, so it is a flag set from code
            // that a saved ticket always carries.
            componAlarmado.Required = true;
            componAlarmado.Enabled = false;
            //
            // componDgGridAlarmesAutoId
            //
            componDgGridAlarmesAutoId.Name = "AutoId";
            componDgGridAlarmesAutoId.SourceName = "AutoId";
            // Grid columns belong to componDgGridAlarmes and not to the form, so they describe the
            // fields of each alarm row rather than the ticket.
            componDgGridAlarmesAutoId.Container = componDgGridAlarmes;
            componDgGridAlarmesAutoId.Label = "AutoId";
            componDgGridAlarmesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // Grid columns set display widths explicitly through DataLength and PfLength. PfType
            // is 0 for every column in this grid.
            componDgGridAlarmesAutoId.DataLength = 9;
            componDgGridAlarmesAutoId.PfLength = 0;
            componDgGridAlarmesAutoId.PfType = 0;
            componDgGridAlarmesAutoId.Required = true;
            componDgGridAlarmesAutoId.Enabled = false;
            componDgGridAlarmesAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            //
            // componDgGridAlarmesTicketMP
            //
            componDgGridAlarmesTicketMP.Name = "TicketMP";
            componDgGridAlarmesTicketMP.SourceName = "TicketMP";
            // The column name TicketMP matches the field named in the grid's ExpandFiltersDef,
            // which ties an expanded alarm list to a ticket.
            componDgGridAlarmesTicketMP.Container = componDgGridAlarmes;
            componDgGridAlarmesTicketMP.Label = "Ticket Alarmado MP";
            componDgGridAlarmesTicketMP.DataAlign = BrabevexEditableComponent.DATA_ALIGN.MIDDLE;
            componDgGridAlarmesTicketMP.DataLength = 9;
            componDgGridAlarmesTicketMP.PfLength = 18;
            componDgGridAlarmesTicketMP.PfType = 0;
            componDgGridAlarmesTicketMP.Required = false;
            // The TicketMP column links each alarm row back to its ticket; it is hidden because
            // every row in this grid belongs to the ticket being shown.
            componDgGridAlarmesTicketMP.Visible = false;
            // The alarm row's ticket resolves against the same TicketMP entity that SetComplInfo
            // names for this form's own record.
            componDgGridAlarmesTicketMP.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketMP", "", "");
            //
            // componDgGridAlarmesDataHora
            //
            componDgGridAlarmesDataHora.Name = "DataHora";
            componDgGridAlarmesDataHora.SourceName = "DataHora";
            componDgGridAlarmesDataHora.Container = componDgGridAlarmes;
            componDgGridAlarmesDataHora.Label = "Data e Hora";
            componDgGridAlarmesDataHora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.MIDDLE;
            componDgGridAlarmesDataHora.DataLength = 20;
            componDgGridAlarmesDataHora.PfLength = 19;
            componDgGridAlarmesDataHora.PfType = 0;
            componDgGridAlarmesDataHora.Required = true;
            componDgGridAlarmesDataHora.Enabled = false;
            // The timestamp uses a combined date-time format, while the ticket itself splits its
            // exit moment into DataSaida and HoraSaida.
            componDgGridAlarmesDataHora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");
            //
            // componDgGridAlarmesMotivo
            //
            componDgGridAlarmesMotivo.Name = "Motivo";
            componDgGridAlarmesMotivo.SourceName = "Motivo";
            componDgGridAlarmesMotivo.Container = componDgGridAlarmes;
            componDgGridAlarmesMotivo.Label = "Motivo ";
            componDgGridAlarmesMotivo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.MIDDLE;
            // The Motivo column data is a single character, matching its client format of v,1, and
            // it is resolved through MotivoAlarme for display with a width of 27.
            componDgGridAlarmesMotivo.DataLength = 1;
            componDgGridAlarmesMotivo.PfLength = 27;
            componDgGridAlarmesMotivo.PfType = 0;
            componDgGridAlarmesMotivo.Required = true;
            componDgGridAlarmesMotivo.Enabled = false;
            componDgGridAlarmesMotivo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
            componDgGridAlarmesMotivo.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MotivoAlarme", "", "");
            //
            // componDgGridAlarmesValorMedido
            //
            componDgGridAlarmesValorMedido.Name = "ValorMedido";
            componDgGridAlarmesValorMedido.SourceName = "ValorMedido";
            componDgGridAlarmesValorMedido.Container = componDgGridAlarmes;
            componDgGridAlarmesValorMedido.Label = "Valor Medido (kg)";
            componDgGridAlarmesValorMedido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgGridAlarmesValorMedido.DataLength = 7;
            componDgGridAlarmesValorMedido.PfLength = 17;
            componDgGridAlarmesValorMedido.PfType = 0;
            componDgGridAlarmesValorMedido.Required = true;
            componDgGridAlarmesValorMedido.Enabled = false;
            componDgGridAlarmesValorMedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            //
            // componDgGridAlarmesValorEsperado
            //
            componDgGridAlarmesValorEsperado.Name = "ValorEsperado";
            componDgGridAlarmesValorEsperado.SourceName = "ValorEsperado";
            componDgGridAlarmesValorEsperado.Container = componDgGridAlarmes;
            componDgGridAlarmesValorEsperado.Label = "Valor Esperado (kg)";
            componDgGridAlarmesValorEsperado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgGridAlarmesValorEsperado.DataLength = 10;
            componDgGridAlarmesValorEsperado.PfLength = 19;
            componDgGridAlarmesValorEsperado.PfType = 0;
            componDgGridAlarmesValorEsperado.Required = true;
            componDgGridAlarmesValorEsperado.Enabled = false;
            // ValorEsperado uses a number format of v,10,3, while ValorMedido is a natural of up
            // to 7 digits. This means the expected weight can carry three decimal places but the
            // measured one cannot.
            componDgGridAlarmesValorEsperado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
            //
            // componDgGridAlarmesVariacao
            //
            componDgGridAlarmesVariacao.Name = "Variacao";
            componDgGridAlarmesVariacao.SourceName = "Variacao";
            componDgGridAlarmesVariacao.Container = componDgGridAlarmes;
            componDgGridAlarmesVariacao.Label = "Variação";
            componDgGridAlarmesVariacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgGridAlarmesVariacao.DataLength = 10;
            componDgGridAlarmesVariacao.PfLength = 9;
            componDgGridAlarmesVariacao.PfType = 0;
            componDgGridAlarmesVariacao.Required = true;
            componDgGridAlarmesVariacao.Enabled = false;
            // Variacao and Tolerancia are both percent columns, so a row can be compared directly,
            // for example a variation of 2.5% against a tolerance of 2%.
            componDgGridAlarmesVariacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            //
            // componDgGridAlarmesTolerancia
            //
            componDgGridAlarmesTolerancia.Name = "Tolerancia";
            componDgGridAlarmesTolerancia.SourceName = "Tolerancia";
            componDgGridAlarmesTolerancia.Container = componDgGridAlarmes;
            componDgGridAlarmesTolerancia.Label = "Variação Tolerada";
            componDgGridAlarmesTolerancia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgGridAlarmesTolerancia.DataLength = 10;
            componDgGridAlarmesTolerancia.PfLength = 17;
            componDgGridAlarmesTolerancia.PfType = 0;
            componDgGridAlarmesTolerancia.Required = true;
            componDgGridAlarmesTolerancia.Enabled = false;
            componDgGridAlarmesTolerancia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            //
            // componDgGridAlarmes
            //
            componDgGridAlarmes.Name = "GridAlarmes";
            // Only the grid sets ObjectName in addition to Name and SourceName, and all three use
            // the same text.
            componDgGridAlarmes.ObjectName = "GridAlarmes";
            componDgGridAlarmes.SourceName = "GridAlarmes";
            componDgGridAlarmes.Container = componBrabevexFrm;
            componDgGridAlarmes.LabelControl = lblGridAlarmes;
            componDgGridAlarmes.GridControl = dgGridAlarmes;
            // A view-type grid shows rows without editing them, which agrees with every column
            // above being disabled.
            componDgGridAlarmes.GridType = BrabevexGrid.GRID_TYPE.VIEW;
            componDgGridAlarmes.ExpandProvider = new BrabevexProviderInfo("", "FrmAlarmePesagemBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAlarmePesagemBalanca", "", "frm:5505", "Alarmes");
            // Expanding the alarm grid opens the alarm form filtered by TicketMP equal to a value
            // taken from outside the grid, so it lists only the alarms of the ticket on screen.
            componDgGridAlarmes.ExpandFiltersDef[0] = new BrabevexFilterDef("TicketMP", "", "=", BrabevexFilterDef.VALUE_TYPE.OUTER, null);
            // The grid is of the view type and new, edit, delete, expand and sort are all
            // disabled, so alarm rows are read-only here and can only be filled through
            // dgGridAlarmes_Fill.
            componDgGridAlarmes.DisableNew = true;
            componDgGridAlarmes.DisableEdit = true;
            componDgGridAlarmes.DisableDelete = true;
            componDgGridAlarmes.DisableExpand = true;
            componDgGridAlarmes.DisableSort = true;
            // The mount-columns, fill and mount-row handlers are the only path by which rows get
            // into this view grid.
            componDgGridAlarmes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridAlarmes_MountColumns);
            componDgGridAlarmes.FillHandler = new BrabevexGridFillHandler(dgGridAlarmes_Fill);
            // dgGridAlarmes_MountRow calls back into this grid with MountRowPre, MountRow and
            // MountRowPos in that order. A row whose build throws shows the error and comes back
            // as null.
            componDgGridAlarmes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridAlarmes_MountRow);            
            //
            // componObservacaoAlarme
            //
            componObservacaoAlarme.Name = "ObservacaoAlarme";
            componObservacaoAlarme.SourceName = "ObservacaoAlarme";
            componObservacaoAlarme.Container = componBrabevexFrm;
            componObservacaoAlarme.LabelControl = lblObservacaoAlarme;
            // This field is bound to the record, yet CrivoAlarmePesagemTicket sends the
            // observation typed in ControleMensagemAlarmePesagem instead of this field's value.
            componObservacaoAlarme.EKControl = cpoObservacaoAlarme;
            componObservacaoAlarme.ValidatingHandler = new CancelEventHandler(cpoObservacaoAlarme_Validating);
            componObservacaoAlarme.GotFocusHandler = new System.EventHandler(cpoObservacaoAlarme_GotFocus);
            componObservacaoAlarme.Required = false;
            componObservacaoAlarme.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            //
            // componBrabevexFrm
            //
            componBrabevexFrm.Form = this;
            // Numero is shown in the description line, and dgGridAlarmes' filter together with the
            // report filter build on this record's identity.
            componBrabevexFrm.DescLineCompons[0] = componNumero;
            // AutoId is the primary key of the record, so it is required yet hidden; Numero is
            // only the number shown in the description line, and it is also the value the ticket
            // action filters on.
            componBrabevexFrm.PKCompons[0] = componAutoId;
            // The form code 2107 is used by both the search provider and SetComplInfo, and they
            // must agree; FORM_VERSION is passed along with it.
            componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2107", "");
            // The entity class named here, TicketMP, is the same entity that the alarm grid's
            // TicketMP column resolves against.
            componBrabevexFrm.SetComplInfo("2107", FORM_VERSION, "TicketMP", "PelsaZa.SGE.Siderurgia.Entidade.TicketMP", false);
            // cpoTabs is added to WithNextList, so the tab control takes part together with the
            // form in the framework's next-record handling.
            componBrabevexFrm.WithNextList.Add(cpoTabs);
            // The toolbar callbacks are plain event handlers on this form. The framework reaches
            // them only through these assignments.
            componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
            componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
            componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
            componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
            componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
            componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            // UpdateTree and LeaveExpansion are wired to methods with empty bodies, so those
            // framework events do nothing on this form.
            componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
            componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
            // Refreshing the description line shows any exception through Thread.Presentation and
            // does not rethrow it. It raises a generic error only when no other is pending.
            componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
            // brabevexObject_Fill runs FillObjectPre, FillObject and FillObjectPos. An exception
            // in any step is shown rather than rethrown, so the framework's fill call returns
            // normally.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            // Actions
            componBrabevexFrm.Actions = new BrabevexActionCollection(1);
            // The action runs the RptTicketMateriaPrima report class from the Relatorios namespace
            // and keeps the reference in brabevexAction so its filters and image can be set before
            // it is registered.
            brabevexAction = new BrabevexAction("ActEmitirTicket", new BrabevexProviderInfo("", "RptTicketMateriaPrima", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketMateriaPrima", "4", "frm:2115", "ActEmitirTicket"));
            // The emit-ticket report is filtered by Numero, not by AutoId, so it depends on Numero
            // telling tickets apart.
            brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Numero", "", "=", BrabevexFilterDef.VALUE_TYPE.OUTER, "");
            // The button image is read from the resources under the en-US culture, so the same
            // image is used whatever the UI culture is.
            brabevexAction.Image = ((Image)(resources.GetObject("btnActEmitirTicket.Image", new System.Globalization.CultureInfo("en-US"))));
            // The action only takes effect once it is stored in the form's collection, after its
            // filter and image are set.
            componBrabevexFrm.Actions[0] = brabevexAction;
        }
    }
}
