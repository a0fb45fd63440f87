namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
    public partial class FrmOrdemServicoManutencao
    {
        private void ConfigureComponentHandler()
        {
            this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
            this.componFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componSituacaoOS = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            this.componPrioridade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDataProgramada = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componDataPrevista = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componDataEncerramento = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componSetorSolicitante = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componSolicitacao = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componPlano = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componTipoManutencaoOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componProgramacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componApontamentoControleOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componSetorExecutante = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componPrazoEntregaData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componPrazoEntregaHora = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPararAplicacaoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componPararAplicacaoHora = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componFuncionarAplicacaoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componFuncionarAplicacaoHora = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componTempoParadaPrevisto = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componAplicacaoParouData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componAplicacaoParouHora = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componMotorista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componAplicacaoFuncionouData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componAplicacaoFuncionouHora = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componTempoParadaEfetivo = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componLeituraPontoControleParada = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componPontoControleLidoParada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componMotivoAtrasoOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDgGridMaoObraAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgGridMaoObraOrdemServico = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgGridMaoObraFuncionarioMaoObra = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgGridMaoObraHorasTrabalhadas = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgGridMaoObra = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componDgItensAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgItensOrdemServicoItem = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgItensItemPlanoExecutado = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgItensParte = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgItensItemExecutado = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
            this.componDgItensFuncionarioExecutante = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgItens = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componObservacao = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componMotivoCancelamentoOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componNaturezaAvariaOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCausaAvariaOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDgConsumoAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgConsumoOrdemServico = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgConsumoParteComponente = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgConsumoQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgConsumoMaterial = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgConsumo = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componNotaFiscalOsTerceiros = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCredorOS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componValorTotalServicoTerceiro = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componValorTotalMaterialTerceiro = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componObsServicoTerceiro = new Brabevex.Client.Component.Atomics.BrabevexText();

            // componAutoId
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;

            // componFiltroEmpresa
            this.componFiltroEmpresa.Name = "FiltroEmpresa";
            this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
            this.componFiltroEmpresa.Container = this.componBrabevexFrm;
            this.componFiltroEmpresa.Required = true;
            this.componFiltroEmpresa.Visible = false;
            this.componFiltroEmpresa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoFiltroEmpresa_GetDValue);
            this.componFiltroEmpresa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

            // componNumero
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            this.componNumero.EKControl = this.cpoNumero;
            this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new System.EventHandler(cpoNumero_GotFocus);
            this.componNumero.Required = false;
            this.componNumero.Enabled = false;
            this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");

            // componAplicacao
            this.componAplicacao.Name = "Aplicacao";
            this.componAplicacao.SourceName = "Aplicacao";
            this.componAplicacao.Container = this.componBrabevexFrm;
            this.componAplicacao.LabelControl = this.lblAplicacao;
            this.componAplicacao.EKControl = this.cpoAplicacao;
            this.componAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAplicacao_Validating);
            this.componAplicacao.GotFocusHandler = new System.EventHandler(cpoAplicacao_GotFocus);
            this.componAplicacao.SearchControl = this.btnAplicacao;
            this.componAplicacao.PFControl = this.lblAplicacaoPF;
            this.componAplicacao.Required = true;
            this.componAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componAplicacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "AplicacaoPatrimonial", "", "");
            this.componAplicacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "Aplicação Patrimonial");
            this.componAplicacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial", "", "Aplicação Patrimonial");

            // componSituacaoOS
            this.componSituacaoOS.Name = "SituacaoOS";
            this.componSituacaoOS.SourceName = "SituacaoOS";
            this.componSituacaoOS.Container = this.componBrabevexFrm;
            this.componSituacaoOS.LabelControl = this.lblSituacaoOS;
            this.componSituacaoOS.EKControl = this.cpoSituacaoOS;
            this.componSituacaoOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacaoOS_Validating);
            this.componSituacaoOS.GotFocusHandler = new System.EventHandler(cpoSituacaoOS_GotFocus);
            this.componSituacaoOS.Required = true;
            this.componSituacaoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componSituacaoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "SituacaoOsManutencao", "", "");

            // componPrioridade
            this.componPrioridade.Name = "Prioridade";
            this.componPrioridade.SourceName = "Prioridade";
            this.componPrioridade.Container = this.componBrabevexFrm;
            this.componPrioridade.LabelControl = this.lblPrioridade;
            this.componPrioridade.EKControl = this.cpoPrioridade;
            this.componPrioridade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPrioridade_Validating);
            this.componPrioridade.GotFocusHandler = new System.EventHandler(cpoPrioridade_GotFocus);
            this.componPrioridade.SearchControl = this.btnPrioridade;
            this.componPrioridade.PFControl = this.lblPrioridadePF;
            this.componPrioridade.Required = true;
            this.componPrioridade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");
            this.componPrioridade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "PrioridadeManutencao", "", "");
            this.componPrioridade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPrioridadeManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPrioridadeManutencao", "", "Prioridade");
            this.componPrioridade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPrioridadeManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPrioridadeManutencao", "", "Prioridade");

            // componDataProgramada
            this.componDataProgramada.Name = "DataProgramada";
            this.componDataProgramada.SourceName = "DataProgramada";
            this.componDataProgramada.Container = this.componBrabevexFrm;
            this.componDataProgramada.LabelControl = this.lblDataProgramada;
            this.componDataProgramada.EKControl = this.cpoDataProgramada;
            this.componDataProgramada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataProgramada_Validating);
            this.componDataProgramada.GotFocusHandler = new System.EventHandler(cpoDataProgramada_GotFocus);
            this.componDataProgramada.Required = false;
            this.componDataProgramada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componDataPrevista
            this.componDataPrevista.Name = "DataPrevista";
            this.componDataPrevista.SourceName = "DataPrevista";
            this.componDataPrevista.Container = this.componBrabevexFrm;
            this.componDataPrevista.LabelControl = this.lblDataPrevista;
            this.componDataPrevista.EKControl = this.cpoDataPrevista;
            this.componDataPrevista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPrevista_Validating);
            this.componDataPrevista.GotFocusHandler = new System.EventHandler(cpoDataPrevista_GotFocus);
            this.componDataPrevista.Required = false;
            this.componDataPrevista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componDataEncerramento
            this.componDataEncerramento.Name = "DataEncerramento";
            this.componDataEncerramento.SourceName = "DataEncerramento";
            this.componDataEncerramento.Container = this.componBrabevexFrm;
            this.componDataEncerramento.LabelControl = this.lblDataEncerramento;
            this.componDataEncerramento.EKControl = this.cpoDataEncerramento;
            this.componDataEncerramento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEncerramento_Validating);
            this.componDataEncerramento.GotFocusHandler = new System.EventHandler(cpoDataEncerramento_GotFocus);
            this.componDataEncerramento.Required = false;
            this.componDataEncerramento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componSetorSolicitante
            this.componSetorSolicitante.Name = "SetorSolicitante";
            this.componSetorSolicitante.SourceName = "SetorSolicitante";
            this.componSetorSolicitante.Container = this.componBrabevexFrm;
            this.componSetorSolicitante.LabelControl = this.lblSetorSolicitante;
            this.componSetorSolicitante.EKControl = this.cpoSetorSolicitante;
            this.componSetorSolicitante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSetorSolicitante_Validating);
            this.componSetorSolicitante.GotFocusHandler = new System.EventHandler(cpoSetorSolicitante_GotFocus);
            this.componSetorSolicitante.SearchControl = this.btnSetorSolicitante;
            this.componSetorSolicitante.PFControl = this.lblSetorSolicitantePF;
            this.componSetorSolicitante.Required = true;
            this.componSetorSolicitante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componSetorSolicitante.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componSetorSolicitante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Setor", "", "");
            this.componSetorSolicitante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "SelSetor", "", "Setor Solicitante");
            this.componSetorSolicitante.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "FrmSetor", "", "Setor Solicitante");

            // componSolicitacao
            this.componSolicitacao.Name = "Solicitacao";
            this.componSolicitacao.SourceName = "Solicitacao";
            this.componSolicitacao.Container = this.componBrabevexFrm;
            this.componSolicitacao.LabelControl = this.lblSolicitacao;
            this.componSolicitacao.EKControl = this.cpoSolicitacao;
            this.componSolicitacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSolicitacao_Validating);
            this.componSolicitacao.GotFocusHandler = new System.EventHandler(cpoSolicitacao_GotFocus);
            this.componSolicitacao.Required = false;
            this.componSolicitacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,150", "");

            // componPlano
            this.componPlano.Name = "Plano";
            this.componPlano.SourceName = "Plano";
            this.componPlano.Container = this.componBrabevexFrm;
            this.componPlano.LabelControl = this.lblPlano;
            this.componPlano.EKControl = this.cpoPlano;
            this.componPlano.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPlano_Validating);
            this.componPlano.GotFocusHandler = new System.EventHandler(cpoPlano_GotFocus);
            this.componPlano.SearchControl = this.btnPlano;
            this.componPlano.PFControl = this.lblPlanoPF;
            this.componPlano.Required = false;
            this.componPlano.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componPlano.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
            this.componPlano.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "PlanoManutencao", "", "");
            this.componPlano.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPlanoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPlanoManutencao", "", "Plano de Manutenção");
            this.componPlano.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPlanoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPlanoManutencao", "", "Plano de Manutenção");

            // componTipoManutencaoOS
            this.componTipoManutencaoOS.Name = "TipoManutencaoOS";
            this.componTipoManutencaoOS.SourceName = "TipoManutencaoOS";
            this.componTipoManutencaoOS.Container = this.componBrabevexFrm;
            this.componTipoManutencaoOS.LabelControl = this.lblTipoManutencaoOS;
            this.componTipoManutencaoOS.EKControl = this.cpoTipoManutencaoOS;
            this.componTipoManutencaoOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoManutencaoOS_Validating);
            this.componTipoManutencaoOS.GotFocusHandler = new System.EventHandler(cpoTipoManutencaoOS_GotFocus);
            this.componTipoManutencaoOS.SearchControl = this.btnTipoManutencaoOS;
            this.componTipoManutencaoOS.PFControl = this.lblTipoManutencaoOSPF;
            this.componTipoManutencaoOS.Required = false;
            this.componTipoManutencaoOS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoTipoManutencaoOS_GetDValue);
            this.componTipoManutencaoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componTipoManutencaoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "TipoManutencao", "", "");
            this.componTipoManutencaoOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelTipoManutencao", "", "Tipo de Manutenção");
            this.componTipoManutencaoOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmTipoManutencao", "", "Tipo de Manutenção");

            // componProgramacao
            this.componProgramacao.Name = "Programacao";
            this.componProgramacao.SourceName = "Programacao";
            this.componProgramacao.Container = this.componBrabevexFrm;
            this.componProgramacao.LabelControl = this.lblProgramacao;
            this.componProgramacao.EKControl = this.cpoProgramacao;
            this.componProgramacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProgramacao_Validating);
            this.componProgramacao.GotFocusHandler = new System.EventHandler(cpoProgramacao_GotFocus);
            this.componProgramacao.SearchControl = this.btnProgramacao;
            this.componProgramacao.PFControl = this.lblProgramacaoPF;
            this.componProgramacao.Required = false;
            this.componProgramacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componProgramacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
            this.componProgramacao.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,8", "");
            this.componProgramacao.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componProgramacao.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componProgramacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ProgramacaoManutencao", "", "");
            this.componProgramacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProgramacaoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelProgramacaoManutencao", "", "Programação");
            this.componProgramacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProgramacaoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmProgramacaoManutencao", "", "Programação");

            // componApontamentoControleOS
            this.componApontamentoControleOS.Name = "ApontamentoControleOS";
            this.componApontamentoControleOS.SourceName = "ApontamentoControleOS";
            this.componApontamentoControleOS.Container = this.componBrabevexFrm;
            this.componApontamentoControleOS.LabelControl = this.lblApontamentoControleOS;
            this.componApontamentoControleOS.EKControl = this.cpoApontamentoControleOS;
            this.componApontamentoControleOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoApontamentoControleOS_Validating);
            this.componApontamentoControleOS.GotFocusHandler = new System.EventHandler(cpoApontamentoControleOS_GotFocus);
            this.componApontamentoControleOS.SearchControl = this.btnApontamentoControleOS;
            this.componApontamentoControleOS.PFControl = this.lblApontamentoControleOSPF;
            this.componApontamentoControleOS.Required = false;
            this.componApontamentoControleOS.Enabled = false;
            this.componApontamentoControleOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componApontamentoControleOS.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componApontamentoControleOS.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componApontamentoControleOS.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componApontamentoControleOS.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componApontamentoControleOS.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componApontamentoControleOS.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
            this.componApontamentoControleOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ApontamentoDeControle", "", "");
            this.componApontamentoControleOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmApontamentoDeControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelApontamentoDeControle", "", "Apontamento de Controle");
            this.componApontamentoControleOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmApontamentoDeControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmApontamentoDeControle", "", "Apontamento de Controle");

            // componSetorExecutante
            this.componSetorExecutante.Name = "SetorExecutante";
            this.componSetorExecutante.SourceName = "SetorExecutante";
            this.componSetorExecutante.Container = this.componBrabevexFrm;
            this.componSetorExecutante.LabelControl = this.lblSetorExecutante;
            this.componSetorExecutante.EKControl = this.cpoSetorExecutante;
            this.componSetorExecutante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSetorExecutante_Validating);
            this.componSetorExecutante.GotFocusHandler = new System.EventHandler(cpoSetorExecutante_GotFocus);
            this.componSetorExecutante.SearchControl = this.btnSetorExecutante;
            this.componSetorExecutante.PFControl = this.lblSetorExecutantePF;
            this.componSetorExecutante.Required = false;
            this.componSetorExecutante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componSetorExecutante.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componSetorExecutante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Setor", "", "");
            this.componSetorExecutante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "SelSetor", "", "Setor Executante");
            this.componSetorExecutante.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "FrmSetor", "", "Setor Executante");

            // componPrazoEntregaData
            this.componPrazoEntregaData.Name = "PrazoEntregaData";
            this.componPrazoEntregaData.SourceName = "PrazoEntregaData";
            this.componPrazoEntregaData.Container = this.componBrabevexFrm;
            this.componPrazoEntregaData.LabelControl = this.lblPrazoEntregaData;
            this.componPrazoEntregaData.EKControl = this.cpoPrazoEntregaData;
            this.componPrazoEntregaData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPrazoEntregaData_Validating);
            this.componPrazoEntregaData.GotFocusHandler = new System.EventHandler(cpoPrazoEntregaData_GotFocus);
            this.componPrazoEntregaData.Required = false;
            this.componPrazoEntregaData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componPrazoEntregaHora
            this.componPrazoEntregaHora.Name = "PrazoEntregaHora";
            this.componPrazoEntregaHora.SourceName = "PrazoEntregaHora";
            this.componPrazoEntregaHora.Container = this.componBrabevexFrm;
            this.componPrazoEntregaHora.LabelControl = this.lblPrazoEntregaHora;
            this.componPrazoEntregaHora.EKControl = this.cpoPrazoEntregaHora;
            this.componPrazoEntregaHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPrazoEntregaHora_Validating);
            this.componPrazoEntregaHora.GotFocusHandler = new System.EventHandler(cpoPrazoEntregaHora_GotFocus);
            this.componPrazoEntregaHora.Required = false;
            this.componPrazoEntregaHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componPararAplicacaoData
            this.componPararAplicacaoData.Name = "PararAplicacaoData";
            this.componPararAplicacaoData.SourceName = "PararAplicacaoData";
            this.componPararAplicacaoData.Container = this.componBrabevexFrm;
            this.componPararAplicacaoData.LabelControl = this.lblPararAplicacaoData;
            this.componPararAplicacaoData.EKControl = this.cpoPararAplicacaoData;
            this.componPararAplicacaoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPararAplicacaoData_Validating);
            this.componPararAplicacaoData.GotFocusHandler = new System.EventHandler(cpoPararAplicacaoData_GotFocus);
            this.componPararAplicacaoData.Required = false;
            this.componPararAplicacaoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componPararAplicacaoHora
            this.componPararAplicacaoHora.Name = "PararAplicacaoHora";
            this.componPararAplicacaoHora.SourceName = "PararAplicacaoHora";
            this.componPararAplicacaoHora.Container = this.componBrabevexFrm;
            this.componPararAplicacaoHora.LabelControl = this.lblPararAplicacaoHora;
            this.componPararAplicacaoHora.EKControl = this.cpoPararAplicacaoHora;
            this.componPararAplicacaoHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPararAplicacaoHora_Validating);
            this.componPararAplicacaoHora.GotFocusHandler = new System.EventHandler(cpoPararAplicacaoHora_GotFocus);
            this.componPararAplicacaoHora.Required = false;
            this.componPararAplicacaoHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componFuncionarAplicacaoData
            this.componFuncionarAplicacaoData.Name = "FuncionarAplicacaoData";
            this.componFuncionarAplicacaoData.SourceName = "FuncionarAplicacaoData";
            this.componFuncionarAplicacaoData.Container = this.componBrabevexFrm;
            this.componFuncionarAplicacaoData.LabelControl = this.lblFuncionarAplicacaoData;
            this.componFuncionarAplicacaoData.EKControl = this.cpoFuncionarAplicacaoData;
            this.componFuncionarAplicacaoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFuncionarAplicacaoData_Validating);
            this.componFuncionarAplicacaoData.GotFocusHandler = new System.EventHandler(cpoFuncionarAplicacaoData_GotFocus);
            this.componFuncionarAplicacaoData.Required = false;
            this.componFuncionarAplicacaoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componFuncionarAplicacaoHora
            this.componFuncionarAplicacaoHora.Name = "FuncionarAplicacaoHora";
            this.componFuncionarAplicacaoHora.SourceName = "FuncionarAplicacaoHora";
            this.componFuncionarAplicacaoHora.Container = this.componBrabevexFrm;
            this.componFuncionarAplicacaoHora.LabelControl = this.lblFuncionarAplicacaoHora;
            this.componFuncionarAplicacaoHora.EKControl = this.cpoFuncionarAplicacaoHora;
            this.componFuncionarAplicacaoHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFuncionarAplicacaoHora_Validating);
            this.componFuncionarAplicacaoHora.GotFocusHandler = new System.EventHandler(cpoFuncionarAplicacaoHora_GotFocus);
            this.componFuncionarAplicacaoHora.Required = false;
            this.componFuncionarAplicacaoHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componTempoParadaPrevisto
            this.componTempoParadaPrevisto.Name = "TempoParadaPrevisto";
            this.componTempoParadaPrevisto.SourceName = "TempoParadaPrevisto";
            this.componTempoParadaPrevisto.Container = this.componBrabevexFrm;
            this.componTempoParadaPrevisto.LabelControl = this.lblTempoParadaPrevisto;
            this.componTempoParadaPrevisto.EKControl = this.cpoTempoParadaPrevisto;
            this.componTempoParadaPrevisto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTempoParadaPrevisto_Validating);
            this.componTempoParadaPrevisto.GotFocusHandler = new System.EventHandler(cpoTempoParadaPrevisto_GotFocus);
            this.componTempoParadaPrevisto.Required = false;
            this.componTempoParadaPrevisto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componAplicacaoParouData
            this.componAplicacaoParouData.Name = "AplicacaoParouData";
            this.componAplicacaoParouData.SourceName = "AplicacaoParouData";
            this.componAplicacaoParouData.Container = this.componBrabevexFrm;
            this.componAplicacaoParouData.LabelControl = this.lblAplicacaoParouData;
            this.componAplicacaoParouData.EKControl = this.cpoAplicacaoParouData;
            this.componAplicacaoParouData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAplicacaoParouData_Validating);
            this.componAplicacaoParouData.GotFocusHandler = new System.EventHandler(cpoAplicacaoParouData_GotFocus);
            this.componAplicacaoParouData.Required = false;
            this.componAplicacaoParouData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componAplicacaoParouHora
            this.componAplicacaoParouHora.Name = "AplicacaoParouHora";
            this.componAplicacaoParouHora.SourceName = "AplicacaoParouHora";
            this.componAplicacaoParouHora.Container = this.componBrabevexFrm;
            this.componAplicacaoParouHora.LabelControl = this.lblAplicacaoParouHora;
            this.componAplicacaoParouHora.EKControl = this.cpoAplicacaoParouHora;
            this.componAplicacaoParouHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAplicacaoParouHora_Validating);
            this.componAplicacaoParouHora.GotFocusHandler = new System.EventHandler(cpoAplicacaoParouHora_GotFocus);
            this.componAplicacaoParouHora.Required = false;
            this.componAplicacaoParouHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componMotorista
            this.componMotorista.Name = "Motorista";
            this.componMotorista.SourceName = "Motorista";
            this.componMotorista.Container = this.componBrabevexFrm;
            this.componMotorista.LabelControl = this.lblMotorista;
            this.componMotorista.EKControl = this.cpoMotorista;
            this.componMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotorista_Validating);
            this.componMotorista.GotFocusHandler = new System.EventHandler(cpoMotorista_GotFocus);
            this.componMotorista.SearchControl = this.btnMotorista;
            this.componMotorista.PFControl = this.lblMotoristaPF;
            this.componMotorista.Required = false;
            this.componMotorista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componMotorista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
            this.componMotorista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "Motorista");
            this.componMotorista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "Motorista");

            // componAplicacaoFuncionouData
            this.componAplicacaoFuncionouData.Name = "AplicacaoFuncionouData";
            this.componAplicacaoFuncionouData.SourceName = "AplicacaoFuncionouData";
            this.componAplicacaoFuncionouData.Container = this.componBrabevexFrm;
            this.componAplicacaoFuncionouData.LabelControl = this.lblAplicacaoFuncionouData;
            this.componAplicacaoFuncionouData.EKControl = this.cpoAplicacaoFuncionouData;
            this.componAplicacaoFuncionouData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAplicacaoFuncionouData_Validating);
            this.componAplicacaoFuncionouData.GotFocusHandler = new System.EventHandler(cpoAplicacaoFuncionouData_GotFocus);
            this.componAplicacaoFuncionouData.Required = false;
            this.componAplicacaoFuncionouData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // componAplicacaoFuncionouHora
            this.componAplicacaoFuncionouHora.Name = "AplicacaoFuncionouHora";
            this.componAplicacaoFuncionouHora.SourceName = "AplicacaoFuncionouHora";
            this.componAplicacaoFuncionouHora.Container = this.componBrabevexFrm;
            this.componAplicacaoFuncionouHora.LabelControl = this.lblAplicacaoFuncionouHora;
            this.componAplicacaoFuncionouHora.EKControl = this.cpoAplicacaoFuncionouHora;
            this.componAplicacaoFuncionouHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAplicacaoFuncionouHora_Validating);
            this.componAplicacaoFuncionouHora.GotFocusHandler = new System.EventHandler(cpoAplicacaoFuncionouHora_GotFocus);
            this.componAplicacaoFuncionouHora.Required = false;
            this.componAplicacaoFuncionouHora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componTempoParadaEfetivo
            this.componTempoParadaEfetivo.Name = "TempoParadaEfetivo";
            this.componTempoParadaEfetivo.SourceName = "TempoParadaEfetivo";
            this.componTempoParadaEfetivo.Container = this.componBrabevexFrm;
            this.componTempoParadaEfetivo.LabelControl = this.lblTempoParadaEfetivo;
            this.componTempoParadaEfetivo.EKControl = this.cpoTempoParadaEfetivo;
            this.componTempoParadaEfetivo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTempoParadaEfetivo_Validating);
            this.componTempoParadaEfetivo.GotFocusHandler = new System.EventHandler(cpoTempoParadaEfetivo_GotFocus);
            this.componTempoParadaEfetivo.Required = false;
            this.componTempoParadaEfetivo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componLeituraPontoControleParada
            this.componLeituraPontoControleParada.Name = "LeituraPontoControleParada";
            this.componLeituraPontoControleParada.SourceName = "LeituraPontoControleParada";
            this.componLeituraPontoControleParada.Container = this.componBrabevexFrm;
            this.componLeituraPontoControleParada.LabelControl = this.lblLeituraPontoControleParada;
            this.componLeituraPontoControleParada.EKControl = this.cpoLeituraPontoControleParada;
            this.componLeituraPontoControleParada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoLeituraPontoControleParada_Validating);
            this.componLeituraPontoControleParada.GotFocusHandler = new System.EventHandler(cpoLeituraPontoControleParada_GotFocus);
            this.componLeituraPontoControleParada.Required = false;
            this.componLeituraPontoControleParada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");

            // componPontoControleLidoParada
            this.componPontoControleLidoParada.Name = "PontoControleLidoParada";
            this.componPontoControleLidoParada.SourceName = "PontoControleLidoParada";
            this.componPontoControleLidoParada.Container = this.componBrabevexFrm;
            this.componPontoControleLidoParada.LabelControl = this.lblPontoControleLidoParada;
            this.componPontoControleLidoParada.EKControl = this.cpoPontoControleLidoParada;
            this.componPontoControleLidoParada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPontoControleLidoParada_Validating);
            this.componPontoControleLidoParada.GotFocusHandler = new System.EventHandler(cpoPontoControleLidoParada_GotFocus);
            this.componPontoControleLidoParada.SearchControl = this.btnPontoControleLidoParada;
            this.componPontoControleLidoParada.PFControl = this.lblPontoControleLidoParadaPF;
            this.componPontoControleLidoParada.Required = false;
            this.componPontoControleLidoParada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componPontoControleLidoParada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "PontoControle", "", "");
            this.componPontoControleLidoParada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControle", "", "Ponto de Controle Lido na Parada");
            this.componPontoControleLidoParada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPontoControle", "", "Ponto de Controle Lido na Parada");

            // componMotivoAtrasoOS
            this.componMotivoAtrasoOS.Name = "MotivoAtrasoOS";
            this.componMotivoAtrasoOS.SourceName = "MotivoAtrasoOS";
            this.componMotivoAtrasoOS.Container = this.componBrabevexFrm;
            this.componMotivoAtrasoOS.LabelControl = this.lblMotivoAtrasoOS;
            this.componMotivoAtrasoOS.EKControl = this.cpoMotivoAtrasoOS;
            this.componMotivoAtrasoOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotivoAtrasoOS_Validating);
            this.componMotivoAtrasoOS.GotFocusHandler = new System.EventHandler(cpoMotivoAtrasoOS_GotFocus);
            this.componMotivoAtrasoOS.SearchControl = this.btnMotivoAtrasoOS;
            this.componMotivoAtrasoOS.PFControl = this.lblMotivoAtrasoOSPF;
            this.componMotivoAtrasoOS.Required = false;
            this.componMotivoAtrasoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componMotivoAtrasoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "MotivoAtraso", "", "");
            this.componMotivoAtrasoOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoAtraso", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelMotivoAtraso", "", "Motivo de Atraso");
            this.componMotivoAtrasoOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoAtraso", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmMotivoAtraso", "", "Motivo de Atraso");

            // componDgGridMaoObraAutoId
            this.componDgGridMaoObraAutoId.Name = "AutoId";
            this.componDgGridMaoObraAutoId.SourceName = "AutoId";
            this.componDgGridMaoObraAutoId.Container = this.componDgGridMaoObra;
            this.componDgGridMaoObraAutoId.Label = "AutoId";
            this.componDgGridMaoObraAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
            this.componDgGridMaoObraAutoId.DataLength = 9;
            this.componDgGridMaoObraAutoId.PfLength = 0;
            this.componDgGridMaoObraAutoId.PfType = 0;
            this.componDgGridMaoObraAutoId.Required = true;
            this.componDgGridMaoObraAutoId.Visible = false;

            // componDgGridMaoObraOrdemServico
            this.componDgGridMaoObraOrdemServico.Name = "OrdemServico";
            this.componDgGridMaoObraOrdemServico.SourceName = "OrdemServico";
            this.componDgGridMaoObraOrdemServico.Container = this.componDgGridMaoObra;
            this.componDgGridMaoObraOrdemServico.Label = "Ordem Serviço";
            this.componDgGridMaoObraOrdemServico.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgGridMaoObraOrdemServico.DataLength = 9;
            this.componDgGridMaoObraOrdemServico.PfLength = 13;
            this.componDgGridMaoObraOrdemServico.PfType = 0;
            this.componDgGridMaoObraOrdemServico.Required = true;
            this.componDgGridMaoObraOrdemServico.Visible = false;
            this.componDgGridMaoObraOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgGridMaoObraOrdemServico.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
            this.componDgGridMaoObraOrdemServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "OrdemServicoManutencao", "", "");

            // componDgGridMaoObraFuncionarioMaoObra
            this.componDgGridMaoObraFuncionarioMaoObra.Name = "FuncionarioMaoObra";
            this.componDgGridMaoObraFuncionarioMaoObra.SourceName = "FuncionarioMaoObra";
            this.componDgGridMaoObraFuncionarioMaoObra.Container = this.componDgGridMaoObra;
            this.componDgGridMaoObraFuncionarioMaoObra.Label = "Funcionário";
            this.componDgGridMaoObraFuncionarioMaoObra.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgGridMaoObraFuncionarioMaoObra.DataLength = 9;
            this.componDgGridMaoObraFuncionarioMaoObra.PfLength = 100;
            this.componDgGridMaoObraFuncionarioMaoObra.PfType = 0;
            this.componDgGridMaoObraFuncionarioMaoObra.Required = true;
            this.componDgGridMaoObraFuncionarioMaoObra.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgGridMaoObraFuncionarioMaoObra.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componDgGridMaoObraFuncionarioMaoObra.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Funcionario", "", "");

            // componDgGridMaoObraHorasTrabalhadas
            this.componDgGridMaoObraHorasTrabalhadas.Name = "HorasTrabalhadas";
            this.componDgGridMaoObraHorasTrabalhadas.SourceName = "HorasTrabalhadas";
            this.componDgGridMaoObraHorasTrabalhadas.Container = this.componDgGridMaoObra;
            this.componDgGridMaoObraHorasTrabalhadas.Label = "Horas Trabalhadas";
            this.componDgGridMaoObraHorasTrabalhadas.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgGridMaoObraHorasTrabalhadas.DataLength = 8;
            this.componDgGridMaoObraHorasTrabalhadas.PfLength = 17;
            this.componDgGridMaoObraHorasTrabalhadas.PfType = 0;
            this.componDgGridMaoObraHorasTrabalhadas.Required = true;
            this.componDgGridMaoObraHorasTrabalhadas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // componDgGridMaoObra
            this.componDgGridMaoObra.Name = "GridMaoObra";
            this.componDgGridMaoObra.ObjectName = "GridMaoObra";
            this.componDgGridMaoObra.SourceName = "GridMaoObra";
            this.componDgGridMaoObra.Container = this.componBrabevexFrm;
            this.componDgGridMaoObra.LabelControl = this.lblGridMaoObra;
            this.componDgGridMaoObra.GridControl = this.dgGridMaoObra;
            this.componDgGridMaoObra.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EDITABLE_CHILD_GRID;
            this.componDgGridMaoObra.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaoObraUtilizada", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmMaoObraUtilizada", "", "Mão-de-Obra");
            this.componDgGridMaoObra.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("OrdemServico", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, (string)null);
            this.componDgGridMaoObra.NewHandler = new System.EventHandler(dgGridMaoObra_New_Click);
            this.componDgGridMaoObra.EditHandler = new System.EventHandler(dgGridMaoObra_Edit_Click);
            this.componDgGridMaoObra.DeleteHandler = new System.EventHandler(dgGridMaoObra_Delete_Click);
            this.componDgGridMaoObra.ExpandHandler = new System.EventHandler(dgGridMaoObra_Expand_Click);
            this.componDgGridMaoObra.UndoHandler = new System.EventHandler(dgGridMaoObra_Undo_Click);
            this.componDgGridMaoObra.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(dgGridMaoObra_MountColumns);
            this.componDgGridMaoObra.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(dgGridMaoObra_Fill);
            this.componDgGridMaoObra.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgGridMaoObra_MountRow);
            this.btnMarcarTodosComoExecutado.Click += new System.EventHandler(btnMarcarTodosComoExecutado_Click);

            // componDgItensAutoId
            this.componDgItensAutoId.Name = "AutoId";
            this.componDgItensAutoId.SourceName = "AutoId";
            this.componDgItensAutoId.Container = this.componDgItens;
            this.componDgItensAutoId.Label = "AutoId";
            this.componDgItensAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
            this.componDgItensAutoId.DataLength = 9;
            this.componDgItensAutoId.PfLength = 0;
            this.componDgItensAutoId.PfType = 0;
            this.componDgItensAutoId.Required = true;
            this.componDgItensAutoId.Visible = false;

            // componDgItensOrdemServicoItem
            this.componDgItensOrdemServicoItem.Name = "OrdemServicoItem";
            this.componDgItensOrdemServicoItem.SourceName = "OrdemServicoItem";
            this.componDgItensOrdemServicoItem.Container = this.componDgItens;
            this.componDgItensOrdemServicoItem.Label = "Ordem Serviço";
            this.componDgItensOrdemServicoItem.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgItensOrdemServicoItem.DataLength = 9;
            this.componDgItensOrdemServicoItem.PfLength = 13;
            this.componDgItensOrdemServicoItem.PfType = 0;
            this.componDgItensOrdemServicoItem.Required = true;
            this.componDgItensOrdemServicoItem.Visible = false;
            this.componDgItensOrdemServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgItensOrdemServicoItem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
            this.componDgItensOrdemServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "OrdemServicoManutencao", "", "");

            // componDgItensItemPlanoExecutado
            this.componDgItensItemPlanoExecutado.Name = "ItemPlanoExecutado";
            this.componDgItensItemPlanoExecutado.SourceName = "ItemPlanoExecutado";
            this.componDgItensItemPlanoExecutado.Container = this.componDgItens;
            this.componDgItensItemPlanoExecutado.Label = "Item Executado";
            this.componDgItensItemPlanoExecutado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgItensItemPlanoExecutado.DataLength = 9;
            this.componDgItensItemPlanoExecutado.PfLength = 90;
            this.componDgItensItemPlanoExecutado.PfType = 0;
            this.componDgItensItemPlanoExecutado.Required = false;
            this.componDgItensItemPlanoExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgItensItemPlanoExecutado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
            this.componDgItensItemPlanoExecutado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componDgItensItemPlanoExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ItemPlanoManutencao", "", "");

            // componDgItensParte
            this.componDgItensParte.Name = "Parte";
            this.componDgItensParte.SourceName = "Parte";
            this.componDgItensParte.Container = this.componDgItens;
            this.componDgItensParte.Label = "Parte Componente";
            this.componDgItensParte.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgItensParte.DataLength = 9;
            this.componDgItensParte.PfLength = 16;
            this.componDgItensParte.PfType = 0;
            this.componDgItensParte.Required = false;
            this.componDgItensParte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componDgItensParte.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componDgItensParte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ParteComponente", "", "");

            // componDgItensItemExecutado
            this.componDgItensItemExecutado.Name = "ItemExecutado";
            this.componDgItensItemExecutado.SourceName = "ItemExecutado";
            this.componDgItensItemExecutado.Container = this.componDgItens;
            this.componDgItensItemExecutado.Label = "Executado";
            this.componDgItensItemExecutado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgItensItemExecutado.DataLength = 1;
            this.componDgItensItemExecutado.PfLength = 9;
            this.componDgItensItemExecutado.PfType = 0;
            this.componDgItensItemExecutado.Required = true;
            this.componDgItensItemExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
            this.componDgItensItemExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "");

            // componDgItensFuncionarioExecutante
            this.componDgItensFuncionarioExecutante.Name = "FuncionarioExecutante";
            this.componDgItensFuncionarioExecutante.SourceName = "FuncionarioExecutante";
            this.componDgItensFuncionarioExecutante.Container = this.componDgItens;
            this.componDgItensFuncionarioExecutante.Label = "Funcionário Executante";
            this.componDgItensFuncionarioExecutante.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgItensFuncionarioExecutante.DataLength = 9;
            this.componDgItensFuncionarioExecutante.PfLength = 100;
            this.componDgItensFuncionarioExecutante.PfType = 0;
            this.componDgItensFuncionarioExecutante.Required = false;
            this.componDgItensFuncionarioExecutante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgItensFuncionarioExecutante.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componDgItensFuncionarioExecutante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Funcionario", "", "");

            // componDgItens
            this.componDgItens.Name = "Itens";
            this.componDgItens.ObjectName = "Itens";
            this.componDgItens.SourceName = "Itens";
            this.componDgItens.Container = this.componBrabevexFrm;
            this.componDgItens.LabelControl = this.lblItens;
            this.componDgItens.GridControl = this.dgItens;
            this.componDgItens.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EDITABLE_CHILD_GRID;
            this.componDgItens.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemExecutadoPlano", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmItemExecutadoPlano", "", "Itens");
            this.componDgItens.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("OrdemServicoItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, (string)null);
            this.componDgItens.NewHandler = new System.EventHandler(dgItens_New_Click);
            this.componDgItens.EditHandler = new System.EventHandler(dgItens_Edit_Click);
            this.componDgItens.DeleteHandler = new System.EventHandler(dgItens_Delete_Click);
            this.componDgItens.ExpandHandler = new System.EventHandler(dgItens_Expand_Click);
            this.componDgItens.UndoHandler = new System.EventHandler(dgItens_Undo_Click);
            this.componDgItens.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(dgItens_MountColumns);
            this.componDgItens.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(dgItens_Fill);
            this.componDgItens.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgItens_MountRow);

            // componObservacao
            this.componObservacao.Name = "Observacao";
            this.componObservacao.SourceName = "Observacao";
            this.componObservacao.Container = this.componBrabevexFrm;
            this.componObservacao.LabelControl = this.lblObservacao;
            this.componObservacao.EKControl = this.cpoObservacao;
            this.componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacao_Validating);
            this.componObservacao.GotFocusHandler = new System.EventHandler(cpoObservacao_GotFocus);
            this.componObservacao.Required = false;
            this.componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

            // componMotivoCancelamentoOS
            this.componMotivoCancelamentoOS.Name = "MotivoCancelamentoOS";
            this.componMotivoCancelamentoOS.SourceName = "MotivoCancelamentoOS";
            this.componMotivoCancelamentoOS.Container = this.componBrabevexFrm;
            this.componMotivoCancelamentoOS.LabelControl = this.lblMotivoCancelamentoOS;
            this.componMotivoCancelamentoOS.EKControl = this.cpoMotivoCancelamentoOS;
            this.componMotivoCancelamentoOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotivoCancelamentoOS_Validating);
            this.componMotivoCancelamentoOS.GotFocusHandler = new System.EventHandler(cpoMotivoCancelamentoOS_GotFocus);
            this.componMotivoCancelamentoOS.SearchControl = this.btnMotivoCancelamentoOS;
            this.componMotivoCancelamentoOS.PFControl = this.lblMotivoCancelamentoOSPF;
            this.componMotivoCancelamentoOS.Required = false;
            this.componMotivoCancelamentoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componMotivoCancelamentoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "MotivoCancelamento", "", "");
            this.componMotivoCancelamentoOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoCancelamento", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelMotivoCancelamento", "", "Motivo de Cancelamento");
            this.componMotivoCancelamentoOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoCancelamento", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmMotivoCancelamento", "", "Motivo de Cancelamento");

            // componNaturezaAvariaOS
            this.componNaturezaAvariaOS.Name = "NaturezaAvariaOS";
            this.componNaturezaAvariaOS.SourceName = "NaturezaAvariaOS";
            this.componNaturezaAvariaOS.Container = this.componBrabevexFrm;
            this.componNaturezaAvariaOS.LabelControl = this.lblNaturezaAvariaOS;
            this.componNaturezaAvariaOS.EKControl = this.cpoNaturezaAvariaOS;
            this.componNaturezaAvariaOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNaturezaAvariaOS_Validating);
            this.componNaturezaAvariaOS.GotFocusHandler = new System.EventHandler(cpoNaturezaAvariaOS_GotFocus);
            this.componNaturezaAvariaOS.SearchControl = this.btnNaturezaAvariaOS;
            this.componNaturezaAvariaOS.PFControl = this.lblNaturezaAvariaOSPF;
            this.componNaturezaAvariaOS.Required = false;
            this.componNaturezaAvariaOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componNaturezaAvariaOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "NaturezaAvaria", "", "");
            this.componNaturezaAvariaOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNaturezaAvaria", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelNaturezaAvaria", "", "Natureza da Avaria");
            this.componNaturezaAvariaOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNaturezaAvaria", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmNaturezaAvaria", "", "Natureza da Avaria");

            // componCausaAvariaOS
            this.componCausaAvariaOS.Name = "CausaAvariaOS";
            this.componCausaAvariaOS.SourceName = "CausaAvariaOS";
            this.componCausaAvariaOS.Container = this.componBrabevexFrm;
            this.componCausaAvariaOS.LabelControl = this.lblCausaAvariaOS;
            this.componCausaAvariaOS.EKControl = this.cpoCausaAvariaOS;
            this.componCausaAvariaOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCausaAvariaOS_Validating);
            this.componCausaAvariaOS.GotFocusHandler = new System.EventHandler(cpoCausaAvariaOS_GotFocus);
            this.componCausaAvariaOS.SearchControl = this.btnCausaAvariaOS;
            this.componCausaAvariaOS.PFControl = this.lblCausaAvariaOSPF;
            this.componCausaAvariaOS.Required = false;
            this.componCausaAvariaOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componCausaAvariaOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "CausaAvaria", "", "");
            this.componCausaAvariaOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCausaAvaria", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelCausaAvaria", "", "Causa da Avaria");
            this.componCausaAvariaOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCausaAvaria", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmCausaAvaria", "", "Causa da Avaria");

            // componDgConsumoAutoId
            this.componDgConsumoAutoId.Name = "AutoId";
            this.componDgConsumoAutoId.SourceName = "AutoId";
            this.componDgConsumoAutoId.Container = this.componDgConsumo;
            this.componDgConsumoAutoId.Label = "AutoId";
            this.componDgConsumoAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
            this.componDgConsumoAutoId.DataLength = 9;
            this.componDgConsumoAutoId.PfLength = 0;
            this.componDgConsumoAutoId.PfType = 0;
            this.componDgConsumoAutoId.Required = true;
            this.componDgConsumoAutoId.Visible = false;

            // componDgConsumoOrdemServico
            this.componDgConsumoOrdemServico.Name = "OrdemServico";
            this.componDgConsumoOrdemServico.SourceName = "OrdemServico";
            this.componDgConsumoOrdemServico.Container = this.componDgConsumo;
            this.componDgConsumoOrdemServico.Label = "Ordem de Serviço";
            this.componDgConsumoOrdemServico.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgConsumoOrdemServico.DataLength = 9;
            this.componDgConsumoOrdemServico.PfLength = 16;
            this.componDgConsumoOrdemServico.PfType = 0;
            this.componDgConsumoOrdemServico.Required = true;
            this.componDgConsumoOrdemServico.Visible = false;
            this.componDgConsumoOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgConsumoOrdemServico.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
            this.componDgConsumoOrdemServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "OrdemServicoManutencao", "", "");

            // componDgConsumoParteComponente
            this.componDgConsumoParteComponente.Name = "ParteComponente";
            this.componDgConsumoParteComponente.SourceName = "ParteComponente";
            this.componDgConsumoParteComponente.Container = this.componDgConsumo;
            this.componDgConsumoParteComponente.Label = "Parte Componente";
            this.componDgConsumoParteComponente.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgConsumoParteComponente.DataLength = 9;
            this.componDgConsumoParteComponente.PfLength = 16;
            this.componDgConsumoParteComponente.PfType = 0;
            this.componDgConsumoParteComponente.Required = true;
            this.componDgConsumoParteComponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componDgConsumoParteComponente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            this.componDgConsumoParteComponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ParteComponente", "", "");

            // componDgConsumoQuantidade
            this.componDgConsumoQuantidade.Name = "Quantidade";
            this.componDgConsumoQuantidade.SourceName = "Quantidade";
            this.componDgConsumoQuantidade.Container = this.componDgConsumo;
            this.componDgConsumoQuantidade.Label = "Quantidade";
            this.componDgConsumoQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
            this.componDgConsumoQuantidade.DataLength = 15;
            this.componDgConsumoQuantidade.PfLength = 16;
            this.componDgConsumoQuantidade.PfType = 0;
            this.componDgConsumoQuantidade.Required = true;
            this.componDgConsumoQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

            // componDgConsumoMaterial
            this.componDgConsumoMaterial.Name = "Material";
            this.componDgConsumoMaterial.SourceName = "Material";
            this.componDgConsumoMaterial.Container = this.componDgConsumo;
            this.componDgConsumoMaterial.Label = "Material";
            this.componDgConsumoMaterial.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
            this.componDgConsumoMaterial.DataLength = 9;
            this.componDgConsumoMaterial.PfLength = 64;
            this.componDgConsumoMaterial.PfType = 0;
            this.componDgConsumoMaterial.Required = false;
            this.componDgConsumoMaterial.Enabled = false;
            this.componDgConsumoMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
            this.componDgConsumoMaterial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");

            // componDgConsumo
            this.componDgConsumo.Name = "Consumo";
            this.componDgConsumo.ObjectName = "Consumo";
            this.componDgConsumo.SourceName = "Consumo";
            this.componDgConsumo.Container = this.componBrabevexFrm;
            this.componDgConsumo.LabelControl = this.lblConsumo;
            this.componDgConsumo.GridControl = this.dgConsumo;
            this.componDgConsumo.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EDITABLE_CHILD_GRID;
            this.componDgConsumo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConsumoOrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmConsumoOrdemServicoManutencao", "", "Consumo");
            this.componDgConsumo.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("OrdemServico", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJECT, (string)null);
            this.componDgConsumo.NewHandler = new System.EventHandler(dgConsumo_New_Click);
            this.componDgConsumo.EditHandler = new System.EventHandler(dgConsumo_Edit_Click);
            this.componDgConsumo.DeleteHandler = new System.EventHandler(dgConsumo_Delete_Click);
            this.componDgConsumo.ExpandHandler = new System.EventHandler(dgConsumo_Expand_Click);
            this.componDgConsumo.UndoHandler = new System.EventHandler(dgConsumo_Undo_Click);
            this.componDgConsumo.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(dgConsumo_MountColumns);
            this.componDgConsumo.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(dgConsumo_Fill);
            this.componDgConsumo.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgConsumo_MountRow);

            // componNotaFiscalOsTerceiros
            this.componNotaFiscalOsTerceiros.Name = "NotaFiscalOsTerceiros";
            this.componNotaFiscalOsTerceiros.SourceName = "NotaFiscalOsTerceiros";
            this.componNotaFiscalOsTerceiros.Container = this.componBrabevexFrm;
            this.componNotaFiscalOsTerceiros.LabelControl = this.lblNotaFiscalOsTerceiros;
            this.componNotaFiscalOsTerceiros.EKControl = this.cpoNotaFiscalOsTerceiros;
            this.componNotaFiscalOsTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNotaFiscalOsTerceiros_Validating);
            this.componNotaFiscalOsTerceiros.GotFocusHandler = new System.EventHandler(cpoNotaFiscalOsTerceiros_GotFocus);
            this.componNotaFiscalOsTerceiros.SearchControl = this.btnNotaFiscalOsTerceiros;
            this.componNotaFiscalOsTerceiros.PFControl = this.lblNotaFiscalOsTerceirosPF;
            this.componNotaFiscalOsTerceiros.Required = false;
            this.componNotaFiscalOsTerceiros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componNotaFiscalOsTerceiros.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componNotaFiscalOsTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            this.componNotaFiscalOsTerceiros.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "Nota Fiscal de Terceiros");
            this.componNotaFiscalOsTerceiros.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "Nota Fiscal de Terceiros");

            // componCredorOS
            this.componCredorOS.Name = "CredorOS";
            this.componCredorOS.SourceName = "CredorOS";
            this.componCredorOS.Container = this.componBrabevexFrm;
            this.componCredorOS.LabelControl = this.lblCredorOS;
            this.componCredorOS.EKControl = this.cpoCredorOS;
            this.componCredorOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCredorOS_Validating);
            this.componCredorOS.GotFocusHandler = new System.EventHandler(cpoCredorOS_GotFocus);
            this.componCredorOS.SearchControl = this.btnCredorOS;
            this.componCredorOS.PFControl = this.lblCredorOSPF;
            this.componCredorOS.Required = false;
            this.componCredorOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCredorOS.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componCredorOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            this.componCredorOS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor");
            this.componCredorOS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "Credor");

            // componValorTotalServicoTerceiro
            this.componValorTotalServicoTerceiro.Name = "ValorTotalServicoTerceiro";
            this.componValorTotalServicoTerceiro.SourceName = "ValorTotalServicoTerceiro";
            this.componValorTotalServicoTerceiro.Container = this.componBrabevexFrm;
            this.componValorTotalServicoTerceiro.LabelControl = this.lblValorTotalServicoTerceiro;
            this.componValorTotalServicoTerceiro.EKControl = this.cpoValorTotalServicoTerceiro;
            this.componValorTotalServicoTerceiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorTotalServicoTerceiro_Validating);
            this.componValorTotalServicoTerceiro.GotFocusHandler = new System.EventHandler(cpoValorTotalServicoTerceiro_GotFocus);
            this.componValorTotalServicoTerceiro.Required = false;
            this.componValorTotalServicoTerceiro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

            // componValorTotalMaterialTerceiro
            this.componValorTotalMaterialTerceiro.Name = "ValorTotalMaterialTerceiro";
            this.componValorTotalMaterialTerceiro.SourceName = "ValorTotalMaterialTerceiro";
            this.componValorTotalMaterialTerceiro.Container = this.componBrabevexFrm;
            this.componValorTotalMaterialTerceiro.LabelControl = this.lblValorTotalMaterialTerceiro;
            this.componValorTotalMaterialTerceiro.EKControl = this.cpoValorTotalMaterialTerceiro;
            this.componValorTotalMaterialTerceiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorTotalMaterialTerceiro_Validating);
            this.componValorTotalMaterialTerceiro.GotFocusHandler = new System.EventHandler(cpoValorTotalMaterialTerceiro_GotFocus);
            this.componValorTotalMaterialTerceiro.Required = false;
            this.componValorTotalMaterialTerceiro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

            // componObsServicoTerceiro
            this.componObsServicoTerceiro.Name = "ObsServicoTerceiro";
            this.componObsServicoTerceiro.SourceName = "ObsServicoTerceiro";
            this.componObsServicoTerceiro.Container = this.componBrabevexFrm;
            this.componObsServicoTerceiro.LabelControl = this.lblObsServicoTerceiro;
            this.componObsServicoTerceiro.EKControl = this.cpoObsServicoTerceiro;
            this.componObsServicoTerceiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObsServicoTerceiro_Validating);
            this.componObsServicoTerceiro.GotFocusHandler = new System.EventHandler(cpoObsServicoTerceiro_GotFocus);
            this.componObsServicoTerceiro.Required = false;
            this.componObsServicoTerceiro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

            this.componBrabevexFrm.Form = this;

            int keyIndex = 0;

            this.componBrabevexFrm.DescLineCompons[keyIndex] = this.componNumero;
            this.componBrabevexFrm.PKCompons[keyIndex] = this.componAutoId;

            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelOrdemServicoManutencao", "", "");
            this.componBrabevexFrm.SetComplInfo("3379", FORM_VERSION, "OrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao", false);

            this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);

            this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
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
        }
    }
}
