#pragma warning disable 1591

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    using System;
    

    public partial class FrmSaidaProdutoAcabadoBitrem : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        private void ConfigureComponentHandler()
        {
            this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
            this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componPlacaCavalo = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componTipoConjuntoVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componMotorista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componTransportador = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componValorFrete = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componCliente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCodigoFrete = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componNFSaida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componPesoNota = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componDiferenca = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componDataSaida = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componHoraSaida = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componBalanceiroSaida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componPesoBruto1 = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPesoBruto2 = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPesoBruto = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPesoSaidaAutomatico = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componTara1 = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componTara2 = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componTara = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPesoLiquido = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componLote = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componProduto = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componObservacaoSaida = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componAlarmado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componObservacaoAlarme = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componDgGridAlarmeAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgGridAlarmeTicketPA = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgGridAlarmeDataHora = new Brabevex.Client.Component.Atomics.BrabevexDateTimeColumn();
            this.componDgGridAlarmeMotivo = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
            this.componDgGridAlarmeValorMedido = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgGridAlarmeValorEsperado = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgGridAlarmeVariacao = new Brabevex.Client.Component.Atomics.BrabevexPercentColumn();
            this.componDgGridAlarmeTolerancia = new Brabevex.Client.Component.Atomics.BrabevexPercentColumn();
            this.componDgGridAlarme = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            // 
            // componAutoId
            // 
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;
            // 
            // componNumero
            // 
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componNumero)).EKControl = this.cpoNumero;
            this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
            this.componNumero.Required = true;
            this.componNumero.Enabled = false;
            this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            // 
            // componVeiculo
            // 
            this.componVeiculo.Name = "Veiculo";
            this.componVeiculo.SourceName = "Veiculo";
            this.componVeiculo.Container = this.componBrabevexFrm;
            this.componVeiculo.LabelControl = this.lblVeiculo;
            this.componVeiculo.EKControl = this.cpoVeiculo;
            this.componVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVeiculo_Validating);
            this.componVeiculo.GotFocusHandler = new System.EventHandler(this.cpoVeiculo_GotFocus);
            this.componVeiculo.SearchControl = this.btnVeiculo;
            this.componVeiculo.PFControl = this.lblVeiculoPF;
            this.componVeiculo.Required = true;
            this.componVeiculo.Enabled = false;
            this.componVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
            this.componVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
            this.componVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
            // 
            // componPlacaCavalo
            // 
            this.componPlacaCavalo.Name = "PlacaCavalo";
            this.componPlacaCavalo.SourceName = "PlacaCavalo";
            this.componPlacaCavalo.Container = this.componBrabevexFrm;
            this.componPlacaCavalo.LabelControl = this.lblPlacaCavalo;
            this.componPlacaCavalo.EKControl = this.cpoPlacaCavalo;
            this.componPlacaCavalo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlacaCavalo_Validating);
            this.componPlacaCavalo.GotFocusHandler = new System.EventHandler(this.cpoPlacaCavalo_GotFocus);
            this.componPlacaCavalo.Required = false;
            this.componPlacaCavalo.Enabled = false;
            this.componPlacaCavalo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            // 
            // componTipoConjuntoVeiculo
            // 
            this.componTipoConjuntoVeiculo.Name = "TipoConjuntoVeiculo";
            this.componTipoConjuntoVeiculo.SourceName = "TipoConjuntoVeiculo";
            this.componTipoConjuntoVeiculo.Container = this.componBrabevexFrm;
            this.componTipoConjuntoVeiculo.LabelControl = this.lblTipoConjuntoVeiculo;
            this.componTipoConjuntoVeiculo.EKControl = this.cpoTipoConjuntoVeiculo;
            this.componTipoConjuntoVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoConjuntoVeiculo_Validating);
            this.componTipoConjuntoVeiculo.GotFocusHandler = new System.EventHandler(this.cpoTipoConjuntoVeiculo_GotFocus);
            this.componTipoConjuntoVeiculo.SearchControl = this.btnTipoConjuntoVeiculo;
            this.componTipoConjuntoVeiculo.PFControl = this.lblTipoConjuntoVeiculoPF;
            this.componTipoConjuntoVeiculo.Required = false;
            this.componTipoConjuntoVeiculo.Enabled = false;
            this.componTipoConjuntoVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componTipoConjuntoVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConjuntoVeiculo", "", "");
            this.componTipoConjuntoVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
            this.componTipoConjuntoVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
            // 
            // componMotorista
            // 
            this.componMotorista.Name = "Motorista";
            this.componMotorista.SourceName = "Motorista";
            this.componMotorista.Container = this.componBrabevexFrm;
            this.componMotorista.LabelControl = this.lblMotorista;
            this.componMotorista.EKControl = this.cpoMotorista;
            this.componMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotorista_Validating);
            this.componMotorista.GotFocusHandler = new System.EventHandler(this.cpoMotorista_GotFocus);
            this.componMotorista.SearchControl = this.btnMotorista;
            this.componMotorista.PFControl = this.lblMotoristaPF;
            this.componMotorista.Required = false;
            this.componMotorista.Enabled = false;
            this.componMotorista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componMotorista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
            this.componMotorista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
            this.componMotorista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
            // 
            // componTransportador
            // 
            this.componTransportador.Name = "Transportador";
            this.componTransportador.SourceName = "Transportador";
            this.componTransportador.Container = this.componBrabevexFrm;
            this.componTransportador.LabelControl = this.lblTransportador;
            this.componTransportador.EKControl = this.cpoTransportador;
            this.componTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportador_Validating);
            this.componTransportador.GotFocusHandler = new System.EventHandler(this.cpoTransportador_GotFocus);
            this.componTransportador.SearchControl = this.btnTransportador;
            this.componTransportador.PFControl = this.lblTransportadorPF;
            this.componTransportador.Required = true;
            this.componTransportador.Enabled = false;
            this.componTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componTransportador.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componTransportador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            this.componTransportador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
            this.componTransportador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
            // 
            // componValorFrete
            // 
            this.componValorFrete.Name = "ValorFrete";
            this.componValorFrete.SourceName = "ValorFrete";
            this.componValorFrete.Container = this.componBrabevexFrm;
            this.componValorFrete.Required = false;
            this.componValorFrete.Visible = false;
            // 
            // componCliente
            // 
            this.componCliente.Name = "Cliente";
            this.componCliente.SourceName = "Cliente";
            this.componCliente.Container = this.componBrabevexFrm;
            this.componCliente.LabelControl = this.lblCliente;
            this.componCliente.EKControl = this.cpoCliente;
            this.componCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCliente_Validating);
            this.componCliente.GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
            this.componCliente.SearchControl = this.btnCliente;
            this.componCliente.PFControl = this.lblClientePF;
            this.componCliente.Required = true;
            this.componCliente.Enabled = false;
            this.componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
            this.componCliente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
            // 
            // componCodigoFrete
            // 
            this.componCodigoFrete.Name = "CodigoFrete";
            this.componCodigoFrete.SourceName = "CodigoFrete";
            this.componCodigoFrete.Container = this.componBrabevexFrm;
            this.componCodigoFrete.LabelControl = this.lblCodigoFrete;
            this.componCodigoFrete.EKControl = this.cpoCodigoFrete;
            this.componCodigoFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoFrete_Validating);
            this.componCodigoFrete.GotFocusHandler = new System.EventHandler(this.cpoCodigoFrete_GotFocus);
            this.componCodigoFrete.SearchControl = this.btnCodigoFrete;
            this.componCodigoFrete.PFControl = this.lblCodigoFretePF;
            this.componCodigoFrete.Required = false;
            this.componCodigoFrete.Enabled = false;
            this.componCodigoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componCodigoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TabelaFrete", "", "");
            this.componCodigoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "", "frm:2137", "Código do Frete");
            this.componCodigoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "", "frm:2137", "Código do Frete");
            // 
            // componNFSaida
            // 
            this.componNFSaida.Name = "NFSaida";
            this.componNFSaida.SourceName = "NFSaida";
            this.componNFSaida.Container = this.componBrabevexFrm;
            this.componNFSaida.Required = false;
            this.componNFSaida.Visible = false;
            this.componNFSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
            // 
            // componPesoNota
            // 
            this.componPesoNota.Name = "PesoNota";
            this.componPesoNota.SourceName = "PesoNota";
            this.componPesoNota.Container = this.componBrabevexFrm;
            this.componPesoNota.LabelControl = this.lblPesoNota;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componPesoNota)).EKControl = this.cpoPesoNota;
            this.componPesoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoNota_Validating);
            this.componPesoNota.GotFocusHandler = new System.EventHandler(this.cpoPesoNota_GotFocus);
            this.componPesoNota.Required = false;
            this.componPesoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componDiferenca
            // 
            this.componDiferenca.Name = "Diferenca";
            this.componDiferenca.SourceName = "Diferenca";
            this.componDiferenca.Container = this.componBrabevexFrm;
            this.componDiferenca.LabelControl = this.lblDiferenca;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componDiferenca)).EKControl = this.cpoDiferenca;
            this.componDiferenca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDiferenca_Validating);
            this.componDiferenca.GotFocusHandler = new System.EventHandler(this.cpoDiferenca_GotFocus);
            this.componDiferenca.Required = false;
            this.componDiferenca.Enabled = false;
            this.componDiferenca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componDataSaida
            // 
            this.componDataSaida.Name = "DataSaida";
            this.componDataSaida.SourceName = "DataSaida";
            this.componDataSaida.Container = this.componBrabevexFrm;
            this.componDataSaida.LabelControl = this.lblDataSaida;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componDataSaida)).EKControl = this.cpoDataSaida;
            this.componDataSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaida_Validating);
            this.componDataSaida.GotFocusHandler = new System.EventHandler(this.cpoDataSaida_GotFocus);
            this.componDataSaida.Required = true;
            this.componDataSaida.Enabled = false;
            this.componDataSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componHoraSaida
            // 
            this.componHoraSaida.Name = "HoraSaida";
            this.componHoraSaida.SourceName = "HoraSaida";
            this.componHoraSaida.Container = this.componBrabevexFrm;
            this.componHoraSaida.LabelControl = this.lblHoraSaida;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componHoraSaida)).EKControl = this.cpoHoraSaida;
            this.componHoraSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaida_Validating);
            this.componHoraSaida.GotFocusHandler = new System.EventHandler(this.cpoHoraSaida_GotFocus);
            this.componHoraSaida.Required = true;
            this.componHoraSaida.Enabled = false;
            this.componHoraSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
            // 
            // componBalanceiroSaida
            // 
            this.componBalanceiroSaida.Name = "BalanceiroSaida";
            this.componBalanceiroSaida.SourceName = "BalanceiroSaida";
            this.componBalanceiroSaida.Container = this.componBrabevexFrm;
            this.componBalanceiroSaida.LabelControl = this.lblBalanceiroSaida;
            this.componBalanceiroSaida.EKControl = this.cpoBalanceiroSaida;
            this.componBalanceiroSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBalanceiroSaida_Validating);
            this.componBalanceiroSaida.GotFocusHandler = new System.EventHandler(this.cpoBalanceiroSaida_GotFocus);
            this.componBalanceiroSaida.SearchControl = this.btnBalanceiroSaida;
            this.componBalanceiroSaida.PFControl = this.lblBalanceiroSaidaPF;
            this.componBalanceiroSaida.Required = true;
            this.componBalanceiroSaida.Enabled = false;
            this.componBalanceiroSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
            this.componBalanceiroSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            this.componBalanceiroSaida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Saída");
            this.componBalanceiroSaida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Saída");
            // 
            // componPesoBruto1
            // 
            this.componPesoBruto1.Name = "PesoBruto1";
            this.componPesoBruto1.SourceName = "PesoBruto1";
            this.componPesoBruto1.Container = this.componBrabevexFrm;
            this.componPesoBruto1.LabelControl = this.lblPesoBruto1;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componPesoBruto1)).EKControl = this.cpoPesoBruto1;
            this.componPesoBruto1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto1_Validating);
            this.componPesoBruto1.GotFocusHandler = new System.EventHandler(this.cpoPesoBruto1_GotFocus);
            this.componPesoBruto1.Required = false;
            this.componPesoBruto1.Enabled = false;
            this.componPesoBruto1.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componPesoBruto2
            // 
            this.componPesoBruto2.Name = "PesoBruto2";
            this.componPesoBruto2.SourceName = "PesoBruto2";
            this.componPesoBruto2.Container = this.componBrabevexFrm;
            this.componPesoBruto2.LabelControl = this.lblPesoBruto2;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componPesoBruto2)).EKControl = this.cpoPesoBruto2;
            this.componPesoBruto2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto2_Validating);
            this.componPesoBruto2.GotFocusHandler = new System.EventHandler(this.cpoPesoBruto2_GotFocus);
            this.componPesoBruto2.Required = false;
            this.componPesoBruto2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componPesoBruto
            // 
            this.componPesoBruto.Name = "PesoBruto";
            this.componPesoBruto.SourceName = "PesoBruto";
            this.componPesoBruto.Container = this.componBrabevexFrm;
            this.componPesoBruto.LabelControl = this.lblPesoBruto;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componPesoBruto)).EKControl = this.cpoPesoBruto;
            this.componPesoBruto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto_Validating);
            this.componPesoBruto.GotFocusHandler = new System.EventHandler(this.cpoPesoBruto_GotFocus);
            this.componPesoBruto.Required = true;
            this.componPesoBruto.Enabled = false;
            this.componPesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            this.btnPararLeitura.Click += new System.EventHandler(this.btnPararLeitura_Click);
            // 
            // componPesoSaidaAutomatico
            // 
            this.componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
            this.componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
            this.componPesoSaidaAutomatico.Container = this.componBrabevexFrm;
            this.componPesoSaidaAutomatico.EKControl = this.cpoPesoSaidaAutomatico;
            this.componPesoSaidaAutomatico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoSaidaAutomatico_Validating);
            this.componPesoSaidaAutomatico.GotFocusHandler = new System.EventHandler(this.cpoPesoSaidaAutomatico_GotFocus);
            this.componPesoSaidaAutomatico.Required = false;
            this.componPesoSaidaAutomatico.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoPesoSaidaAutomatico_GetDValue);
            // 
            // componTara1
            // 
            this.componTara1.Name = "Tara1";
            this.componTara1.SourceName = "Tara1";
            this.componTara1.Container = this.componBrabevexFrm;
            this.componTara1.LabelControl = this.lblTara1;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componTara1)).EKControl = this.cpoTara1;
            this.componTara1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara1_Validating);
            this.componTara1.GotFocusHandler = new System.EventHandler(this.cpoTara1_GotFocus);
            this.componTara1.Required = false;
            this.componTara1.Enabled = false;
            this.componTara1.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componTara2
            // 
            this.componTara2.Name = "Tara2";
            this.componTara2.SourceName = "Tara2";
            this.componTara2.Container = this.componBrabevexFrm;
            this.componTara2.LabelControl = this.lblTara2;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componTara2)).EKControl = this.cpoTara2;
            this.componTara2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara2_Validating);
            this.componTara2.GotFocusHandler = new System.EventHandler(this.cpoTara2_GotFocus);
            this.componTara2.Required = false;
            this.componTara2.Enabled = false;
            this.componTara2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componTara
            // 
            this.componTara.Name = "Tara";
            this.componTara.SourceName = "Tara";
            this.componTara.Container = this.componBrabevexFrm;
            this.componTara.LabelControl = this.lblTara;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componTara)).EKControl = this.cpoTara;
            this.componTara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara_Validating);
            this.componTara.GotFocusHandler = new System.EventHandler(this.cpoTara_GotFocus);
            this.componTara.Required = false;
            this.componTara.Enabled = false;
            this.componTara.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componPesoLiquido
            // 
            this.componPesoLiquido.Name = "PesoLiquido";
            this.componPesoLiquido.SourceName = "PesoLiquido";
            this.componPesoLiquido.Container = this.componBrabevexFrm;
            this.componPesoLiquido.LabelControl = this.lblPesoLiquido;
            ((Brabevex.Client.Component.Atomics.BrabevexText)(this.componPesoLiquido)).EKControl = this.cpoPesoLiquido;
            this.componPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoLiquido_Validating);
            this.componPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);
            this.componPesoLiquido.Required = true;
            this.componPesoLiquido.Enabled = false;
            this.componPesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componLote
            // 
            this.componLote.Name = "Lote";
            this.componLote.SourceName = "Lote";
            this.componLote.Container = this.componBrabevexFrm;
            this.componLote.LabelControl = this.lblLote;
            this.componLote.EKControl = this.cpoLote;
            this.componLote.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLote_Validating);
            this.componLote.GotFocusHandler = new System.EventHandler(this.cpoLote_GotFocus);
            this.componLote.SearchControl = this.btnLote;
            this.componLote.PFControl = this.lblLotePF;
            this.componLote.Required = true;
            this.componLote.Enabled = false;
            this.componLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            this.componLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
            this.componLote.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote");
            this.componLote.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote");
            // 
            // componProduto
            // 
            this.componProduto.Name = "Produto";
            this.componProduto.SourceName = "Produto";
            this.componProduto.Container = this.componBrabevexFrm;
            this.componProduto.LabelControl = this.lblProduto;
            this.componProduto.EKControl = this.cpoProduto;
            this.componProduto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProduto_Validating);
            this.componProduto.GotFocusHandler = new System.EventHandler(this.cpoProduto_GotFocus);
            this.componProduto.SearchControl = this.btnProduto;
            this.componProduto.PFControl = this.lblProdutoPF;
            this.componProduto.Required = true;
            this.componProduto.Enabled = false;
            this.componProduto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
            this.componProduto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
            this.componProduto.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
            this.componProduto.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
            // 
            // componObservacaoSaida
            // 
            this.componObservacaoSaida.Name = "ObservacaoSaida";
            this.componObservacaoSaida.SourceName = "ObservacaoSaida";
            this.componObservacaoSaida.Container = this.componBrabevexFrm;
            this.componObservacaoSaida.LabelControl = this.lblObservacaoSaida;
            this.componObservacaoSaida.EKControl = this.cpoObservacaoSaida;
            this.componObservacaoSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoSaida_Validating);
            this.componObservacaoSaida.GotFocusHandler = new System.EventHandler(this.cpoObservacaoSaida_GotFocus);
            this.componObservacaoSaida.Required = false;
            this.componObservacaoSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            // 
            // componAlarmado
            // 
            this.componAlarmado.Name = "Alarmado";
            this.componAlarmado.SourceName = "Alarmado";
            this.componAlarmado.Container = this.componBrabevexFrm;
            this.componAlarmado.EKControl = this.cpoAlarmado;
            this.componAlarmado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlarmado_Validating);
            this.componAlarmado.GotFocusHandler = new System.EventHandler(this.cpoAlarmado_GotFocus);
            this.componAlarmado.Required = true;
            this.componAlarmado.Enabled = false;
            // 
            // componObservacaoAlarme
            // 
            this.componObservacaoAlarme.Name = "ObservacaoAlarme";
            this.componObservacaoAlarme.SourceName = "ObservacaoAlarme";
            this.componObservacaoAlarme.Container = this.componBrabevexFrm;
            this.componObservacaoAlarme.LabelControl = this.lblObservacaoAlarme;
            this.componObservacaoAlarme.EKControl = this.cpoObservacaoAlarme;
            this.componObservacaoAlarme.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoAlarme_Validating);
            this.componObservacaoAlarme.GotFocusHandler = new System.EventHandler(this.cpoObservacaoAlarme_GotFocus);
            this.componObservacaoAlarme.Required = false;
            this.componObservacaoAlarme.Enabled = false;
            this.componObservacaoAlarme.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            // 
            // componDgGridAlarmeAutoId
            // 
            this.componDgGridAlarmeAutoId.Name = "AutoId";
            this.componDgGridAlarmeAutoId.SourceName = "AutoId";
            this.componDgGridAlarmeAutoId.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeAutoId.Label = "AutoId";
            this.componDgGridAlarmeAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgGridAlarmeAutoId.DataLength = 9;
            this.componDgGridAlarmeAutoId.PfLength = 0;
            this.componDgGridAlarmeAutoId.PfType = 0;
            this.componDgGridAlarmeAutoId.Required = true;
            this.componDgGridAlarmeAutoId.Enabled = false;
            this.componDgGridAlarmeAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            // 
            // componDgGridAlarmeTicketPA
            // 
            this.componDgGridAlarmeTicketPA.Name = "TicketPA";
            this.componDgGridAlarmeTicketPA.SourceName = "TicketPA";
            this.componDgGridAlarmeTicketPA.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeTicketPA.Label = "Ticket Alarmado PA";
            this.componDgGridAlarmeTicketPA.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
            this.componDgGridAlarmeTicketPA.DataLength = 9;
            this.componDgGridAlarmeTicketPA.PfLength = 18;
            this.componDgGridAlarmeTicketPA.PfType = 0;
            this.componDgGridAlarmeTicketPA.Required = false;
            this.componDgGridAlarmeTicketPA.Visible = false;
            this.componDgGridAlarmeTicketPA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
            // 
            // componDgGridAlarmeDataHora
            // 
            this.componDgGridAlarmeDataHora.Name = "DataHora";
            this.componDgGridAlarmeDataHora.SourceName = "DataHora";
            this.componDgGridAlarmeDataHora.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeDataHora.Label = "Data e Hora";
            this.componDgGridAlarmeDataHora.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
            this.componDgGridAlarmeDataHora.DataLength = 20;
            this.componDgGridAlarmeDataHora.PfLength = 19;
            this.componDgGridAlarmeDataHora.PfType = 0;
            this.componDgGridAlarmeDataHora.Required = true;
            this.componDgGridAlarmeDataHora.Enabled = false;
            this.componDgGridAlarmeDataHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");
            // 
            // componDgGridAlarmeMotivo
            // 
            this.componDgGridAlarmeMotivo.Name = "Motivo";
            this.componDgGridAlarmeMotivo.SourceName = "Motivo";
            this.componDgGridAlarmeMotivo.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeMotivo.Label = "Motivo ";
            this.componDgGridAlarmeMotivo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
            this.componDgGridAlarmeMotivo.DataLength = 1;
            this.componDgGridAlarmeMotivo.PfLength = 27;
            this.componDgGridAlarmeMotivo.PfType = 0;
            this.componDgGridAlarmeMotivo.Required = true;
            this.componDgGridAlarmeMotivo.Enabled = false;
            this.componDgGridAlarmeMotivo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
            this.componDgGridAlarmeMotivo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MotivoAlarme", "", "");
            // 
            // componDgGridAlarmeValorMedido
            // 
            this.componDgGridAlarmeValorMedido.Name = "ValorMedido";
            this.componDgGridAlarmeValorMedido.SourceName = "ValorMedido";
            this.componDgGridAlarmeValorMedido.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeValorMedido.Label = "Valor Medido (kg)";
            this.componDgGridAlarmeValorMedido.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgGridAlarmeValorMedido.DataLength = 7;
            this.componDgGridAlarmeValorMedido.PfLength = 17;
            this.componDgGridAlarmeValorMedido.PfType = 0;
            this.componDgGridAlarmeValorMedido.Required = true;
            this.componDgGridAlarmeValorMedido.Enabled = false;
            this.componDgGridAlarmeValorMedido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
            // 
            // componDgGridAlarmeValorEsperado
            // 
            this.componDgGridAlarmeValorEsperado.Name = "ValorEsperado";
            this.componDgGridAlarmeValorEsperado.SourceName = "ValorEsperado";
            this.componDgGridAlarmeValorEsperado.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeValorEsperado.Label = "Valor Esperado (kg)";
            this.componDgGridAlarmeValorEsperado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgGridAlarmeValorEsperado.DataLength = 10;
            this.componDgGridAlarmeValorEsperado.PfLength = 19;
            this.componDgGridAlarmeValorEsperado.PfType = 0;
            this.componDgGridAlarmeValorEsperado.Required = true;
            this.componDgGridAlarmeValorEsperado.Enabled = false;
            this.componDgGridAlarmeValorEsperado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
            // 
            // componDgGridAlarmeVariacao
            // 
            this.componDgGridAlarmeVariacao.Name = "Variacao";
            this.componDgGridAlarmeVariacao.SourceName = "Variacao";
            this.componDgGridAlarmeVariacao.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeVariacao.Label = "Variação";
            this.componDgGridAlarmeVariacao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgGridAlarmeVariacao.DataLength = 10;
            this.componDgGridAlarmeVariacao.PfLength = 9;
            this.componDgGridAlarmeVariacao.PfType = 0;
            this.componDgGridAlarmeVariacao.Required = true;
            this.componDgGridAlarmeVariacao.Enabled = false;
            this.componDgGridAlarmeVariacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            // 
            // componDgGridAlarmeTolerancia
            // 
            this.componDgGridAlarmeTolerancia.Name = "Tolerancia";
            this.componDgGridAlarmeTolerancia.SourceName = "Tolerancia";
            this.componDgGridAlarmeTolerancia.Container = this.componDgGridAlarme;
            this.componDgGridAlarmeTolerancia.Label = "Variação Tolerada";
            this.componDgGridAlarmeTolerancia.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgGridAlarmeTolerancia.DataLength = 10;
            this.componDgGridAlarmeTolerancia.PfLength = 17;
            this.componDgGridAlarmeTolerancia.PfType = 0;
            this.componDgGridAlarmeTolerancia.Required = true;
            this.componDgGridAlarmeTolerancia.Enabled = false;
            this.componDgGridAlarmeTolerancia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            // 
            // componDgGridAlarme
            // 
            this.componDgGridAlarme.Name = "GridAlarme";
            this.componDgGridAlarme.ObjectName = "GridAlarme";
            this.componDgGridAlarme.SourceName = "GridAlarme";
            this.componDgGridAlarme.Container = this.componBrabevexFrm;
            this.componDgGridAlarme.LabelControl = this.lblGridAlarme;
            this.componDgGridAlarme.GridControl = this.dgGridAlarme;
            this.componDgGridAlarme.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Associative;
            this.componDgGridAlarme.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlarmePesagemBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAlarmePesagemBalanca", "", "frm:5505", "GridAlarme");
            this.componDgGridAlarme.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("TicketPA", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PRIMARY_KEY, null);
            this.componDgGridAlarme.DisableNew = true;
            this.componDgGridAlarme.DisableEdit = true;
            this.componDgGridAlarme.DisableDelete = true;
            this.componDgGridAlarme.DisableExpand = true;
            this.componDgGridAlarme.DisableSort = true;
            this.componDgGridAlarme.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgGridAlarme_MountColumns);
            this.componDgGridAlarme.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgGridAlarme_Fill);
            this.componDgGridAlarme.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgGridAlarme_MountRow);
            // 
            // componBrabevexFrm
            // 
            this.componBrabevexFrm.Form = this;
            ((System.Collections.Hashtable)(this.componBrabevexFrm.DescLineCompons))[0] = this.componNumero;
            ((System.Collections.Hashtable)(this.componBrabevexFrm.PKCompons))[0] = this.componAutoId;
            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:5522", "");
            this.componBrabevexFrm.SetComplInfo("5522", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);
            ((System.Collections.ArrayList)(((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).WithNextList)).Add(this.cpoTabs);
            ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
            this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
            this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
            this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
            this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
            this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(1);
            this.brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("ActEmitirTicket", new Brabevex.Reflection.BrabevexProviderInfo("", "RptTicketProdutoAcabado", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketProdutoAcabado", "4", "frm:2124", "Emitir Ticket"));
            this.brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Numero", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PRIMARY_KEY, "");
            this.brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnActEmitirTicket.Image", new System.Globalization.CultureInfo("en-US"))));
            this.componBrabevexFrm.Actions[0] = this.brabevexAction;
        }
    }
}
#pragma warning restore 1591
