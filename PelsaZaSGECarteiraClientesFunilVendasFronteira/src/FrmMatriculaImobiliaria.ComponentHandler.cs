/*
 * Binds each persisted field of a data-entry form to a Brabevex component held by
 * componBrabevexFrm, so the framework reads, validates and shows the record through those
 * components. Field components take references to a label and an edit control. Lookups also take a
 * search button and a description label. Each gets the form's Validating and GotFocus handlers,
 * and providers that name client primitives, a server type and search and expand forms. Three
 * detail grids share the AgendamentosFunil source and differ by name, control and a
 * TipoAgendamento filter literal. The method ends by attaching the form, its key and
 * description-line components, its search provider and its handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
    public partial class FrmMatriculaImobiliaria : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
        #region ConfigureComponentHandler
        /// <summary>
        /// The body is one straight sequence with no branches, loops or early exits: each block
        /// creates a component, names it, places it in a container and then sets controls,
        /// handlers, flags and providers. Every assignment copies the value a form field holds at
        /// that moment. So this must run after controls such as lblProposta, cpoProposta and
        /// btnProposta exist. A field that is still null at that point leaves the component holding
        /// null, not the control created later.
        /// </summary>
        private void ConfigureComponentHandler() {
			/* 
			 * Componente: AutoId
			 */
            componAutoId = new BrabevexAutoNum();
            // Each field component gets the same string for Name and SourceName. Only the grids
            // further down use a SourceName that differs from their Name, so when a field is
            // renamed, both strings here change together.
            componAutoId.Name = "AutoId";
            componAutoId.SourceName = "AutoId";
            // Setting Container to componBrabevexFrm places the field in the form's component set.
            // Grid columns point their Container at their grid instead. This gives a two-level
            // tree with componBrabevexFrm at the root and each grid as a branch.
            componAutoId.Container = componBrabevexFrm;
            componAutoId.Required = true;
            componAutoId.Visible = false;

			/* 
			 * Componente: Proposta
			 */
            componProposta = new BrabevexUserObject();
            componProposta.Name = "Proposta";
            componProposta.SourceName = "Proposta";
            componProposta.Container = componBrabevexFrm;
            componProposta.LabelControl = lblProposta;
            componProposta.EKControl = cpoProposta;
            // Wrapping the handler in CancelEventHandler gives it the (sender, CancelEventArgs)
            // signature, so it can set Cancel to refuse the value. The GotFocus handler on the
            // next line takes plain EventArgs. Every editable field below follows the same pair,
            // each with its own cpo..._Validating and cpo..._GotFocus method of this form.
            componProposta.ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);
            componProposta.GotFocusHandler = new System.EventHandler(cpoProposta_GotFocus);
            componProposta.SearchControl = btnProposta;
            componProposta.PFControl = lblPropostaPF;
            componProposta.Required = false;
            // Proposta is optional and disabled. Many fields below set Enabled to false the same
            // way. Others never touch Enabled in this method and keep whatever value the component
            // starts with; that is the only flag separating InsercaoRelato from SumarioRelato, for
            // example.
            componProposta.Enabled = false;
            // Client providers are indexed slots: Proposta fills slot 0 with BrabevexWord "v,10"
            // and slot 1 with BrabevexNatural "v,9". Among the field lookups, Proposta and
            // Cartorio are the two that combine a Word slot with a Natural slot. The checklist
            // lookups use one BrabevexAutoNum slot and the person lookups use one BrabevexString
            // slot.
            componProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
            componProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9","");
            // ServerProvider names the type the lookup value refers to, here PropostaVendaUnidade
            // from the Entidade namespace under "e-SGE". The next two providers name forms rather
            // than types, which is why they carry a caption as their last argument.
            componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
            // SearchProvider and ExpandProvider share the namespace, the "frm:4429" token and the
            // caption "Contrato". They differ only in the type: SelPropostaVendaUnidade to search
            // and FrmPropostaVendaUnidade to expand. Every lookup in this method keeps this
            // pairing, so edit both lines together when either one changes.
            componProposta.SearchProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
            componProposta.ExpandProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");

			/* 
			 * Componente: DataRegistro
			 */
            componDataRegistro = new BrabevexDate();
            componDataRegistro.Name = "DataRegistro";
            componDataRegistro.SourceName = "DataRegistro";
            componDataRegistro.Container = componBrabevexFrm;
            componDataRegistro.LabelControl = lblDataRegistro;
            componDataRegistro.EKControl = cpoDataRegistro;
            componDataRegistro.ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
            componDataRegistro.GotFocusHandler = new System.EventHandler(cpoDataRegistro_GotFocus);
            componDataRegistro.Required = false;
            componDataRegistro.Enabled = false;
            componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: HoraRegistro
			 */
            componHoraRegistro = new BrabevexNum();
            componHoraRegistro.Name = "HoraRegistro";
            componHoraRegistro.SourceName = "HoraRegistro";
            componHoraRegistro.Container = componBrabevexFrm;
            componHoraRegistro.LabelControl = lblHoraRegistro;
            componHoraRegistro.EKControl = cpoHoraRegistro;
            componHoraRegistro.ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
            componHoraRegistro.GotFocusHandler = new System.EventHandler(cpoHoraRegistro_GotFocus);
            componHoraRegistro.Required = false;
            componHoraRegistro.Enabled = false;
            componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			/* 
			 * Componente: Cartorio
			 */
            componCartorio = new BrabevexUserObject();
            componCartorio.Name = "Cartorio";
            componCartorio.SourceName = "Cartorio";
            componCartorio.Container = componBrabevexFrm;
            componCartorio.LabelControl = lblCartorio;
            componCartorio.EKControl = cpoCartorio;
            componCartorio.ValidatingHandler = new CancelEventHandler(cpoCartorio_Validating);
            componCartorio.GotFocusHandler = new System.EventHandler(cpoCartorio_GotFocus);
            componCartorio.SearchControl = btnCartorio;
            componCartorio.PFControl = lblCartorioPF;
            componCartorio.Required = false;
            componCartorio.Enabled = false;
            componCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
            // Cartorio's Natural slot uses "v,6" where Proposta's uses "v,9", so each lookup keeps
            // its own parameter strings. A block copied to make a new field needs these strings
            // checked against that field's own data.
            componCartorio.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6","");
            componCartorio.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            componCartorio.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cartório");
            componCartorio.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Cartório");

			/* 
			 * Componente: DataSolicitacaoMatricula
			 */
            componDataSolicitacaoMatricula = new BrabevexDate();
            componDataSolicitacaoMatricula.Name = "DataSolicitacaoMatricula";
            componDataSolicitacaoMatricula.SourceName = "DataSolicitacaoMatricula";
            componDataSolicitacaoMatricula.Container = componBrabevexFrm;
            componDataSolicitacaoMatricula.LabelControl = lblDataSolicitacaoMatricula;
            componDataSolicitacaoMatricula.EKControl = cpoDataSolicitacaoMatricula;
            componDataSolicitacaoMatricula.ValidatingHandler = new CancelEventHandler(cpoDataSolicitacaoMatricula_Validating);
            componDataSolicitacaoMatricula.GotFocusHandler = new System.EventHandler(cpoDataSolicitacaoMatricula_GotFocus);
            componDataSolicitacaoMatricula.Required = false;
            componDataSolicitacaoMatricula.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataCertidaoMatricula
			 */
            componDataCertidaoMatricula = new BrabevexDate();
            componDataCertidaoMatricula.Name = "DataCertidaoMatricula";
            componDataCertidaoMatricula.SourceName = "DataCertidaoMatricula";
            componDataCertidaoMatricula.Container = componBrabevexFrm;
            componDataCertidaoMatricula.LabelControl = lblDataCertidaoMatricula;
            componDataCertidaoMatricula.EKControl = cpoDataCertidaoMatricula;
            componDataCertidaoMatricula.ValidatingHandler = new CancelEventHandler(cpoDataCertidaoMatricula_Validating);
            componDataCertidaoMatricula.GotFocusHandler = new System.EventHandler(cpoDataCertidaoMatricula_GotFocus);
            componDataCertidaoMatricula.Required = false;
            componDataCertidaoMatricula.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: SumarioRelato
			 */
            componSumarioRelato = new BrabevexText();
            componSumarioRelato.Name = "SumarioRelato";
            componSumarioRelato.SourceName = "SumarioRelato";
            componSumarioRelato.Container = componBrabevexFrm;
            componSumarioRelato.LabelControl = lblSumarioRelato;
            componSumarioRelato.EKControl = cpoSumarioRelato;
            componSumarioRelato.ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
            componSumarioRelato.GotFocusHandler = new System.EventHandler(cpoSumarioRelato_GotFocus);
            componSumarioRelato.Required = false;
            componSumarioRelato.Enabled = false;
            componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			/* 
			 * Componente: InsercaoRelato
			 */
            componInsercaoRelato = new BrabevexText();
            componInsercaoRelato.Name = "InsercaoRelato";
            componInsercaoRelato.SourceName = "InsercaoRelato";
            componInsercaoRelato.Container = componBrabevexFrm;
            componInsercaoRelato.LabelControl = lblInsercaoRelato;
            componInsercaoRelato.EKControl = cpoInsercaoRelato;
            componInsercaoRelato.ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);
            componInsercaoRelato.GotFocusHandler = new System.EventHandler(cpoInsercaoRelato_GotFocus);
            componInsercaoRelato.Required = false;
            componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			/* 
			 * Componente: CheckListPesquisaSatisfacao
			 */
            componCheckListPesquisaSatisfacao = new BrabevexUserObject();
            componCheckListPesquisaSatisfacao.Name = "CheckListPesquisaSatisfacao";
            componCheckListPesquisaSatisfacao.SourceName = "CheckListPesquisaSatisfacao";
            componCheckListPesquisaSatisfacao.Container = componBrabevexFrm;
            componCheckListPesquisaSatisfacao.LabelControl = lblCheckListPesquisaSatisfacao;
            componCheckListPesquisaSatisfacao.EKControl = cpoCheckListPesquisaSatisfacao;
            componCheckListPesquisaSatisfacao.ValidatingHandler = new CancelEventHandler(cpoCheckListPesquisaSatisfacao_Validating);
            componCheckListPesquisaSatisfacao.GotFocusHandler = new System.EventHandler(cpoCheckListPesquisaSatisfacao_GotFocus);
            componCheckListPesquisaSatisfacao.SearchControl = btnCheckListPesquisaSatisfacao;
            componCheckListPesquisaSatisfacao.PFControl = lblCheckListPesquisaSatisfacaoPF;
            componCheckListPesquisaSatisfacao.Required = false;
            componCheckListPesquisaSatisfacao.Enabled = false;
            // The checklist link is keyed by an auto-number. BrabevexAutoNum is its only client
            // provider, with no second display part.
            componCheckListPesquisaSatisfacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componCheckListPesquisaSatisfacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
            // The caption "Quesitos Avaliados" is the last argument of both the search and the
            // expand provider. All five checklist fields reach the same forms, so the caption is
            // the one provider detail that tells them apart.
            componCheckListPesquisaSatisfacao.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Quesitos Avaliados");
            componCheckListPesquisaSatisfacao.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Quesitos Avaliados");

			/* 
			 * Componente: DataTransferenciaIPTU
			 */
            componDataTransferenciaIPTU = new BrabevexDate();
            componDataTransferenciaIPTU.Name = "DataTransferenciaIPTU";
            componDataTransferenciaIPTU.SourceName = "DataTransferenciaIPTU";
            componDataTransferenciaIPTU.Container = componBrabevexFrm;
            componDataTransferenciaIPTU.LabelControl = lblDataTransferenciaIPTU;
            componDataTransferenciaIPTU.EKControl = cpoDataTransferenciaIPTU;
            componDataTransferenciaIPTU.ValidatingHandler = new CancelEventHandler(cpoDataTransferenciaIPTU_Validating);
            componDataTransferenciaIPTU.GotFocusHandler = new System.EventHandler(cpoDataTransferenciaIPTU_GotFocus);
            componDataTransferenciaIPTU.Required = false;
            componDataTransferenciaIPTU.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataTransferenciaTaxaCondom
			 */
            componDataTransferenciaTaxaCondom = new BrabevexDate();
            componDataTransferenciaTaxaCondom.Name = "DataTransferenciaTaxaCondom";
            componDataTransferenciaTaxaCondom.SourceName = "DataTransferenciaTaxaCondom";
            componDataTransferenciaTaxaCondom.Container = componBrabevexFrm;
            componDataTransferenciaTaxaCondom.LabelControl = lblDataTransferenciaTaxaCondom;
            componDataTransferenciaTaxaCondom.EKControl = cpoDataTransferenciaTaxaCondom;
            componDataTransferenciaTaxaCondom.ValidatingHandler = new CancelEventHandler(cpoDataTransferenciaTaxaCondom_Validating);
            componDataTransferenciaTaxaCondom.GotFocusHandler = new System.EventHandler(cpoDataTransferenciaTaxaCondom_GotFocus);
            componDataTransferenciaTaxaCondom.Required = false;
            componDataTransferenciaTaxaCondom.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: CheckListEntregaCliente
			 */
            componCheckListEntregaCliente = new BrabevexUserObject();
            componCheckListEntregaCliente.Name = "CheckListEntregaCliente";
            componCheckListEntregaCliente.SourceName = "CheckListEntregaCliente";
            componCheckListEntregaCliente.Container = componBrabevexFrm;
            componCheckListEntregaCliente.LabelControl = lblCheckListEntregaCliente;
            componCheckListEntregaCliente.EKControl = cpoCheckListEntregaCliente;
            componCheckListEntregaCliente.ValidatingHandler = new CancelEventHandler(cpoCheckListEntregaCliente_Validating);
            componCheckListEntregaCliente.GotFocusHandler = new System.EventHandler(cpoCheckListEntregaCliente_GotFocus);
            componCheckListEntregaCliente.SearchControl = btnCheckListEntregaCliente;
            componCheckListEntregaCliente.PFControl = lblCheckListEntregaClientePF;
            componCheckListEntregaCliente.Required = false;
            componCheckListEntregaCliente.Enabled = false;
            componCheckListEntregaCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componCheckListEntregaCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
            componCheckListEntregaCliente.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Check-List Entrega Cliente");
            componCheckListEntregaCliente.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Check-List Entrega Cliente");

			/* 
			 * Componente: DataEntregaChaves
			 */
            componDataEntregaChaves = new BrabevexDate();
            componDataEntregaChaves.Name = "DataEntregaChaves";
            componDataEntregaChaves.SourceName = "DataEntregaChaves";
            componDataEntregaChaves.Container = componBrabevexFrm;
            componDataEntregaChaves.LabelControl = lblDataEntregaChaves;
            componDataEntregaChaves.EKControl = cpoDataEntregaChaves;
            componDataEntregaChaves.ValidatingHandler = new CancelEventHandler(cpoDataEntregaChaves_Validating);
            componDataEntregaChaves.GotFocusHandler = new System.EventHandler(cpoDataEntregaChaves_GotFocus);
            componDataEntregaChaves.Required = false;
            componDataEntregaChaves.Enabled = false;
            componDataEntregaChaves.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: AprovadoCliente
			 */
            componAprovadoCliente = new BrabevexBoolean();
            componAprovadoCliente.Name = "AprovadoCliente";
            componAprovadoCliente.SourceName = "AprovadoCliente";
            componAprovadoCliente.Container = componBrabevexFrm;
            componAprovadoCliente.EKControl = cpoAprovadoCliente;
            componAprovadoCliente.ValidatingHandler = new CancelEventHandler(cpoAprovadoCliente_Validating);
            componAprovadoCliente.GotFocusHandler = new System.EventHandler(cpoAprovadoCliente_GotFocus);
            componAprovadoCliente.Required = true;
            componAprovadoCliente.Enabled = false;

			/* 
			 * Componente: ResponsavelEntregaUnidade
			 */
            componResponsavelEntregaUnidade = new BrabevexUserObject();
            componResponsavelEntregaUnidade.Name = "ResponsavelEntregaUnidade";
            componResponsavelEntregaUnidade.SourceName = "ResponsavelEntregaUnidade";
            componResponsavelEntregaUnidade.Container = componBrabevexFrm;
            componResponsavelEntregaUnidade.LabelControl = lblResponsavelEntregaUnidade;
            componResponsavelEntregaUnidade.EKControl = cpoResponsavelEntregaUnidade;
            componResponsavelEntregaUnidade.ValidatingHandler = new CancelEventHandler(cpoResponsavelEntregaUnidade_Validating);
            componResponsavelEntregaUnidade.GotFocusHandler = new System.EventHandler(cpoResponsavelEntregaUnidade_GotFocus);
            componResponsavelEntregaUnidade.SearchControl = btnResponsavelEntregaUnidade;
            componResponsavelEntregaUnidade.PFControl = lblResponsavelEntregaUnidadePF;
            componResponsavelEntregaUnidade.Required = false;
            componResponsavelEntregaUnidade.Enabled = false;
            componResponsavelEntregaUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelEntregaUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelEntregaUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Entrega da Unidade");
            componResponsavelEntregaUnidade.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Entrega da Unidade");

			/* 
			 * Componente: DgAgendamentosVistoriasClientes
			 */
            #region componDgAgendamentosVistoriasClientes
            componDgAgendamentosVistoriasClientes = new BrabevexGrid();
			/* 
			 * Atributo: AutoId
			 */
            componDgAgendamentosVistoriasClientesAutoId = new BrabevexAutoNumColumn();
            // The grid object is created just before this column because each column's Container
            // points at it. The grid's own name, source and controls are assigned only after its
            // last column. The columns are created in this order: hidden AutoId, the date, the
            // time, two confirmation flags, the broker, then hidden FunilVenda and
            // TipoAgendamento.
            componDgAgendamentosVistoriasClientesAutoId.Name = "AutoId";
            componDgAgendamentosVistoriasClientesAutoId.SourceName = "AutoId";
            // Columns set Container to the grid, not to componBrabevexFrm. The grid itself joins
            // the form only when its own Container is set after the last column.
            componDgAgendamentosVistoriasClientesAutoId.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesAutoId.Label = "AutoId";
            // Alignment follows the data type in all three schedule grids: LEFT for AutoId, CENTER
            // for the two confirmation flags and TOPLEFT for every other column.
            componDgAgendamentosVistoriasClientesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // DataLength per column type is the same in every grid here: 9 for AutoId and the
            // object columns, 10 for the date, 8 for the time, 1 for each flag and 2 for
            // TipoAgendamento.
            componDgAgendamentosVistoriasClientesAutoId.DataLength = 9;
            // AutoId is the only column with PfLength 0. Like the form's own key component, it is
            // Required and hidden.
            componDgAgendamentosVistoriasClientesAutoId.PfLength = 0;
            componDgAgendamentosVistoriasClientesAutoId.PfType = 0;
            componDgAgendamentosVistoriasClientesAutoId.Required = true;
            componDgAgendamentosVistoriasClientesAutoId.Visible = false;

			/* 
			 * Atributo: DataAgendamento
			 */
            componDgAgendamentosVistoriasClientesDataAgendamento = new BrabevexDateColumn();
            componDgAgendamentosVistoriasClientesDataAgendamento.Name = "DataAgendamento";
            componDgAgendamentosVistoriasClientesDataAgendamento.SourceName = "DataAgendamento";
            componDgAgendamentosVistoriasClientesDataAgendamento.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesDataAgendamento.Label = "Data do Agendamento";
            componDgAgendamentosVistoriasClientesDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentosVistoriasClientesDataAgendamento.DataLength = 10;
            componDgAgendamentosVistoriasClientesDataAgendamento.PfLength = 19;
            componDgAgendamentosVistoriasClientesDataAgendamento.PfType = 0;
            componDgAgendamentosVistoriasClientesDataAgendamento.Required = true;
            componDgAgendamentosVistoriasClientesDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Atributo: HoraAgendamento
			 */
            componDgAgendamentosVistoriasClientesHoraAgendamento = new BrabevexNumColumn();
            componDgAgendamentosVistoriasClientesHoraAgendamento.Name = "HoraAgendamento";
            componDgAgendamentosVistoriasClientesHoraAgendamento.SourceName = "HoraAgendamento";
            componDgAgendamentosVistoriasClientesHoraAgendamento.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesHoraAgendamento.Label = "Hora de Agendamento";
            componDgAgendamentosVistoriasClientesHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            // The hour column is numeric but uses BrabevexTime, like the header time fields. Its data
            // length is 8.
            componDgAgendamentosVistoriasClientesHoraAgendamento.DataLength = 8;
            // PfLength values match for the same column across all three grids: 19 for the date,
            // the time and FunilVenda, 22 and 17 for the two flags, 50 for Corretor and 23 for
            // TipoAgendamento.
            componDgAgendamentosVistoriasClientesHoraAgendamento.PfLength = 19;
            componDgAgendamentosVistoriasClientesHoraAgendamento.PfType = 0;
            componDgAgendamentosVistoriasClientesHoraAgendamento.Required = true;
            componDgAgendamentosVistoriasClientesHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			/* 
			 * Atributo: AgendamentoConfirmado
			 */
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado = new BrabevexBooleanColumn();
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.Name = "AgendamentoConfirmado";
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.Label = "Agendamento Confirmado";
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.DataLength = 1;
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.PfLength = 22;
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.PfType = 0;
            componDgAgendamentosVistoriasClientesAgendamentoConfirmado.Required = true;

			/* 
			 * Atributo: VisitaConfirmada
			 */
            componDgAgendamentosVistoriasClientesVisitaConfirmada = new BrabevexBooleanColumn();
            componDgAgendamentosVistoriasClientesVisitaConfirmada.Name = "VisitaConfirmada";
            componDgAgendamentosVistoriasClientesVisitaConfirmada.SourceName = "VisitaConfirmada";
            componDgAgendamentosVistoriasClientesVisitaConfirmada.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesVisitaConfirmada.Label = "Visita Confirmada";
            componDgAgendamentosVistoriasClientesVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAgendamentosVistoriasClientesVisitaConfirmada.DataLength = 1;
            componDgAgendamentosVistoriasClientesVisitaConfirmada.PfLength = 17;
            componDgAgendamentosVistoriasClientesVisitaConfirmada.PfType = 0;
            componDgAgendamentosVistoriasClientesVisitaConfirmada.Required = true;

			/* 
			 * Atributo: Corretor
			 */
            componDgAgendamentosVistoriasClientesCorretor = new BrabevexUserObjectColumn();
            componDgAgendamentosVistoriasClientesCorretor.Name = "Corretor";
            componDgAgendamentosVistoriasClientesCorretor.SourceName = "Corretor";
            componDgAgendamentosVistoriasClientesCorretor.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesCorretor.Label = "Corretor";
            componDgAgendamentosVistoriasClientesCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentosVistoriasClientesCorretor.DataLength = 9;
            componDgAgendamentosVistoriasClientesCorretor.PfLength = 50;
            componDgAgendamentosVistoriasClientesCorretor.PfType = 1;
            componDgAgendamentosVistoriasClientesCorretor.Required = false;
            // The broker is shown with two BrabevexWord parts, "v,10" and "v,15".
            componDgAgendamentosVistoriasClientesCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
            componDgAgendamentosVistoriasClientesCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15","");
            // Columns get a ServerProvider but no SearchProvider or ExpandProvider. Unlike the
            // form's lookups, a column has no search or expand form of its own, and the grid below
            // also disables new, edit and delete.
            componDgAgendamentosVistoriasClientesCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			/* 
			 * Atributo: FunilVenda
			 */
            componDgAgendamentosVistoriasClientesFunilVenda = new BrabevexUserObjectColumn();
            componDgAgendamentosVistoriasClientesFunilVenda.Name = "FunilVenda";
            componDgAgendamentosVistoriasClientesFunilVenda.SourceName = "FunilVenda";
            componDgAgendamentosVistoriasClientesFunilVenda.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesFunilVenda.Label = "Funil Venda";
            componDgAgendamentosVistoriasClientesFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentosVistoriasClientesFunilVenda.DataLength = 9;
            componDgAgendamentosVistoriasClientesFunilVenda.PfLength = 19;
            componDgAgendamentosVistoriasClientesFunilVenda.PfType = 0;
            componDgAgendamentosVistoriasClientesFunilVenda.Required = true;
            componDgAgendamentosVistoriasClientesFunilVenda.Visible = false;
            componDgAgendamentosVistoriasClientesFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			/* 
			 * Atributo: TipoAgendamento
			 */
            componDgAgendamentosVistoriasClientesTipoAgendamento = new BrabevexAppObjectColumn();
            componDgAgendamentosVistoriasClientesTipoAgendamento.Name = "TipoAgendamento";
            componDgAgendamentosVistoriasClientesTipoAgendamento.SourceName = "TipoAgendamento";
            componDgAgendamentosVistoriasClientesTipoAgendamento.Container = componDgAgendamentosVistoriasClientes;
            componDgAgendamentosVistoriasClientesTipoAgendamento.Label = "Tipo Agendamento";
            componDgAgendamentosVistoriasClientesTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentosVistoriasClientesTipoAgendamento.DataLength = 2;
            componDgAgendamentosVistoriasClientesTipoAgendamento.PfLength = 23;
            componDgAgendamentosVistoriasClientesTipoAgendamento.PfType = 0;
            componDgAgendamentosVistoriasClientesTipoAgendamento.Required = true;
            componDgAgendamentosVistoriasClientesTipoAgendamento.Visible = false;
            componDgAgendamentosVistoriasClientesTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			// Name and ObjectName give the grid its own identity. SourceName is
			// "AgendamentosFunil" here and in the other two schedule grids, so all three read rows
			// from the same source. What separates them in this method is the TipoAgendamento
			// literal in each grid's expand filter: "VC" here, "MT" for AgendamentoMinuta and "SF"
			// for AssinaturaFormulario.
			componDgAgendamentosVistoriasClientes.Name = "AgendamentosVistoriasClientes";
			componDgAgendamentosVistoriasClientes.ObjectName = "AgendamentosVistoriasClientes";
			componDgAgendamentosVistoriasClientes.SourceName = "AgendamentosFunil";
			componDgAgendamentosVistoriasClientes.Container = componBrabevexFrm;
			componDgAgendamentosVistoriasClientes.LabelControl = lblAgendamentosVistoriasClientes;
			// GridControl links the component to the dgAgendamentosVistoriasClientes control, and
			// LabelControl links it to lblAgendamentosVistoriasClientes. Each schedule grid has
			// its own dg and lbl pair, and GridType is DETAIL for all three.
			componDgAgendamentosVistoriasClientes.GridControl = dgAgendamentosVistoriasClientes;
			componDgAgendamentosVistoriasClientes.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			// Expanding leads to FrmAgendamentoVendaAtendimento with "frm:5147". All three
			// schedule grids share that form and token and differ only in the caption, which is
			// "Agendamentos" here.
			componDgAgendamentosVistoriasClientes.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Agendamentos");
			// Filter 0 matches FunilVenda with the EXPRESSION value type and an empty value
			// string. Filter 1 matches TipoAgendamento with the VALUE type and the literal "VC".
			// The second argument is empty for both here; the other two grids pass "AND" in that
			// position on their TipoAgendamento filter.
			componDgAgendamentosVistoriasClientes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.EXPRESSION);
			componDgAgendamentosVistoriasClientes.ExpandFiltersDef[1] = new BrabevexFilterDef("TipoAgendamento", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE, "VC");
			// All four grid actions are disabled here, DisableExpand included. The other two
			// schedule grids set the first three flags but not DisableExpand, and they register
			// Expand and Undo handlers that this grid does not have.
			componDgAgendamentosVistoriasClientes.DisableNew = true;
			componDgAgendamentosVistoriasClientes.DisableEdit = true;
			componDgAgendamentosVistoriasClientes.DisableDelete = true;
			componDgAgendamentosVistoriasClientes.DisableExpand = true;

            // MountColumns, Fill and MountRow are delegated to methods of this form named with the
            // grid's prefix. Each of the three grids gets its own trio, so altering one grid's
            // columns here does not touch the other grids' mount or fill methods.
            componDgAgendamentosVistoriasClientes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVistoriasClientes_MountColumns);
            componDgAgendamentosVistoriasClientes.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVistoriasClientes_Fill);
            componDgAgendamentosVistoriasClientes.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVistoriasClientes_MountRow);
            #endregion
			/* 
			 * Componente: CheckListLiberacaoUnidade
			 */
            componCheckListLiberacaoUnidade = new BrabevexUserObject();
            componCheckListLiberacaoUnidade.Name = "CheckListLiberacaoUnidade";
            componCheckListLiberacaoUnidade.SourceName = "CheckListLiberacaoUnidade";
            componCheckListLiberacaoUnidade.Container = componBrabevexFrm;
            componCheckListLiberacaoUnidade.LabelControl = lblCheckListLiberacaoUnidade;
            componCheckListLiberacaoUnidade.EKControl = cpoCheckListLiberacaoUnidade;
            componCheckListLiberacaoUnidade.ValidatingHandler = new CancelEventHandler(cpoCheckListLiberacaoUnidade_Validating);
            componCheckListLiberacaoUnidade.GotFocusHandler = new System.EventHandler(cpoCheckListLiberacaoUnidade_GotFocus);
            componCheckListLiberacaoUnidade.SearchControl = btnCheckListLiberacaoUnidade;
            componCheckListLiberacaoUnidade.PFControl = lblCheckListLiberacaoUnidadePF;
            componCheckListLiberacaoUnidade.Required = false;
            componCheckListLiberacaoUnidade.Enabled = false;
            componCheckListLiberacaoUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componCheckListLiberacaoUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
            componCheckListLiberacaoUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Liberação de Unidade");
            componCheckListLiberacaoUnidade.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Liberação de Unidade");

			/* 
			 * Componente: EntregaAutorizada
			 */
            componEntregaAutorizada = new BrabevexBoolean();
            componEntregaAutorizada.Name = "EntregaAutorizada";
            componEntregaAutorizada.SourceName = "EntregaAutorizada";
            componEntregaAutorizada.Container = componBrabevexFrm;
            componEntregaAutorizada.EKControl = cpoEntregaAutorizada;
            componEntregaAutorizada.ValidatingHandler = new CancelEventHandler(cpoEntregaAutorizada_Validating);
            componEntregaAutorizada.GotFocusHandler = new System.EventHandler(cpoEntregaAutorizada_GotFocus);
            componEntregaAutorizada.Required = true;
            componEntregaAutorizada.Enabled = false;

			/* 
			 * Componente: ResponsavelAutorizacaoEntr
			 */
            componResponsavelAutorizacaoEntr = new BrabevexUserObject();
            componResponsavelAutorizacaoEntr.Name = "ResponsavelAutorizacaoEntr";
            componResponsavelAutorizacaoEntr.SourceName = "ResponsavelAutorizacaoEntr";
            componResponsavelAutorizacaoEntr.Container = componBrabevexFrm;
            componResponsavelAutorizacaoEntr.LabelControl = lblResponsavelAutorizacaoEntr;
            componResponsavelAutorizacaoEntr.EKControl = cpoResponsavelAutorizacaoEntr;
            componResponsavelAutorizacaoEntr.ValidatingHandler = new CancelEventHandler(cpoResponsavelAutorizacaoEntr_Validating);
            componResponsavelAutorizacaoEntr.GotFocusHandler = new System.EventHandler(cpoResponsavelAutorizacaoEntr_GotFocus);
            componResponsavelAutorizacaoEntr.SearchControl = btnResponsavelAutorizacaoEntr;
            componResponsavelAutorizacaoEntr.PFControl = lblResponsavelAutorizacaoEntrPF;
            componResponsavelAutorizacaoEntr.Required = false;
            componResponsavelAutorizacaoEntr.Enabled = false;
            componResponsavelAutorizacaoEntr.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelAutorizacaoEntr.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelAutorizacaoEntr.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Autorização de Entrega de Unidade");
            componResponsavelAutorizacaoEntr.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Autorização de Entrega de Unidade");

			/* 
			 * Componente: DataAutorizacaoEntrega
			 */
            componDataAutorizacaoEntrega = new BrabevexDate();
            componDataAutorizacaoEntrega.Name = "DataAutorizacaoEntrega";
            componDataAutorizacaoEntrega.SourceName = "DataAutorizacaoEntrega";
            componDataAutorizacaoEntrega.Container = componBrabevexFrm;
            componDataAutorizacaoEntrega.LabelControl = lblDataAutorizacaoEntrega;
            componDataAutorizacaoEntrega.EKControl = cpoDataAutorizacaoEntrega;
            componDataAutorizacaoEntrega.ValidatingHandler = new CancelEventHandler(cpoDataAutorizacaoEntrega_Validating);
            componDataAutorizacaoEntrega.GotFocusHandler = new System.EventHandler(cpoDataAutorizacaoEntrega_GotFocus);
            componDataAutorizacaoEntrega.Required = false;
            componDataAutorizacaoEntrega.Enabled = false;
            componDataAutorizacaoEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: NumeroContratoBanco
			 */
            componNumeroContratoBanco = new BrabevexText();
            componNumeroContratoBanco.Name = "NumeroContratoBanco";
            componNumeroContratoBanco.SourceName = "NumeroContratoBanco";
            componNumeroContratoBanco.Container = componBrabevexFrm;
            componNumeroContratoBanco.LabelControl = lblNumeroContratoBanco;
            componNumeroContratoBanco.EKControl = cpoNumeroContratoBanco;
            componNumeroContratoBanco.ValidatingHandler = new CancelEventHandler(cpoNumeroContratoBanco_Validating);
            componNumeroContratoBanco.GotFocusHandler = new System.EventHandler(cpoNumeroContratoBanco_GotFocus);
            componNumeroContratoBanco.Required = false;
            componNumeroContratoBanco.Enabled = false;
            componNumeroContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20","");

			/* 
			 * Componente: DataConsultaFinEntrega
			 */
            componDataConsultaFinEntrega = new BrabevexDate();
            componDataConsultaFinEntrega.Name = "DataConsultaFinEntrega";
            componDataConsultaFinEntrega.SourceName = "DataConsultaFinEntrega";
            componDataConsultaFinEntrega.Container = componBrabevexFrm;
            componDataConsultaFinEntrega.LabelControl = lblDataConsultaFinEntrega;
            componDataConsultaFinEntrega.EKControl = cpoDataConsultaFinEntrega;
            componDataConsultaFinEntrega.ValidatingHandler = new CancelEventHandler(cpoDataConsultaFinEntrega_Validating);
            componDataConsultaFinEntrega.GotFocusHandler = new System.EventHandler(cpoDataConsultaFinEntrega_GotFocus);
            componDataConsultaFinEntrega.Required = false;
            componDataConsultaFinEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ResultadoConsultaFinEntrega
			 */
            componResultadoConsultaFinEntrega = new BrabevexAppObject();
            componResultadoConsultaFinEntrega.Name = "ResultadoConsultaFinEntrega";
            componResultadoConsultaFinEntrega.SourceName = "ResultadoConsultaFinEntrega";
            componResultadoConsultaFinEntrega.Container = componBrabevexFrm;
            componResultadoConsultaFinEntrega.LabelControl = lblResultadoConsultaFinEntrega;
            componResultadoConsultaFinEntrega.EKControl = cpoResultadoConsultaFinEntrega;
            componResultadoConsultaFinEntrega.ValidatingHandler = new CancelEventHandler(cpoResultadoConsultaFinEntrega_Validating);
            componResultadoConsultaFinEntrega.GotFocusHandler = new System.EventHandler(cpoResultadoConsultaFinEntrega_GotFocus);
            componResultadoConsultaFinEntrega.Required = false;
            componResultadoConsultaFinEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2","");
            componResultadoConsultaFinEntrega.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseFinanceira", "", "");

			/* 
			 * Componente: ResponsavelConsultaFinEntga
			 */
            componResponsavelConsultaFinEntga = new BrabevexUserObject();
            componResponsavelConsultaFinEntga.Name = "ResponsavelConsultaFinEntga";
            componResponsavelConsultaFinEntga.SourceName = "ResponsavelConsultaFinEntga";
            componResponsavelConsultaFinEntga.Container = componBrabevexFrm;
            componResponsavelConsultaFinEntga.LabelControl = lblResponsavelConsultaFinEntga;
            componResponsavelConsultaFinEntga.EKControl = cpoResponsavelConsultaFinEntga;
            componResponsavelConsultaFinEntga.ValidatingHandler = new CancelEventHandler(cpoResponsavelConsultaFinEntga_Validating);
            componResponsavelConsultaFinEntga.GotFocusHandler = new System.EventHandler(cpoResponsavelConsultaFinEntga_GotFocus);
            componResponsavelConsultaFinEntga.SearchControl = btnResponsavelConsultaFinEntga;
            componResponsavelConsultaFinEntga.PFControl = lblResponsavelConsultaFinEntgaPF;
            componResponsavelConsultaFinEntga.Required = false;
            componResponsavelConsultaFinEntga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelConsultaFinEntga.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelConsultaFinEntga.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Consulta Financeira Entrega");
            componResponsavelConsultaFinEntga.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Consulta Financeira Entrega");

			/* 
			 * Componente: ConfissaoDivida
			 */
            componConfissaoDivida = new BrabevexBoolean();
            componConfissaoDivida.Name = "ConfissaoDivida";
            componConfissaoDivida.SourceName = "ConfissaoDivida";
            componConfissaoDivida.Container = componBrabevexFrm;
            componConfissaoDivida.EKControl = cpoConfissaoDivida;
            componConfissaoDivida.ValidatingHandler = new CancelEventHandler(cpoConfissaoDivida_Validating);
            componConfissaoDivida.GotFocusHandler = new System.EventHandler(cpoConfissaoDivida_GotFocus);
            componConfissaoDivida.Required = true;

			/* 
			 * Componente: ValorLiberadoConfissao
			 */
            componValorLiberadoConfissao = new BrabevexNum();
            componValorLiberadoConfissao.Name = "ValorLiberadoConfissao";
            componValorLiberadoConfissao.SourceName = "ValorLiberadoConfissao";
            componValorLiberadoConfissao.Container = componBrabevexFrm;
            componValorLiberadoConfissao.LabelControl = lblValorLiberadoConfissao;
            componValorLiberadoConfissao.EKControl = cpoValorLiberadoConfissao;
            componValorLiberadoConfissao.ValidatingHandler = new CancelEventHandler(cpoValorLiberadoConfissao_Validating);
            componValorLiberadoConfissao.GotFocusHandler = new System.EventHandler(cpoValorLiberadoConfissao_GotFocus);
            componValorLiberadoConfissao.Required = true;
            // Amounts are numeric components with the BrabevexCurrency provider.
            componValorLiberadoConfissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			/* 
			 * Componente: DataTermoConfissaoDivida
			 */
            componDataTermoConfissaoDivida = new BrabevexDate();
            componDataTermoConfissaoDivida.Name = "DataTermoConfissaoDivida";
            componDataTermoConfissaoDivida.SourceName = "DataTermoConfissaoDivida";
            componDataTermoConfissaoDivida.Container = componBrabevexFrm;
            componDataTermoConfissaoDivida.LabelControl = lblDataTermoConfissaoDivida;
            componDataTermoConfissaoDivida.EKControl = cpoDataTermoConfissaoDivida;
            componDataTermoConfissaoDivida.ValidatingHandler = new CancelEventHandler(cpoDataTermoConfissaoDivida_Validating);
            componDataTermoConfissaoDivida.GotFocusHandler = new System.EventHandler(cpoDataTermoConfissaoDivida_GotFocus);
            componDataTermoConfissaoDivida.Required = false;
            componDataTermoConfissaoDivida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: CheckListComiteClientes
			 */
            componCheckListComiteClientes = new BrabevexUserObject();
            componCheckListComiteClientes.Name = "CheckListComiteClientes";
            componCheckListComiteClientes.SourceName = "CheckListComiteClientes";
            componCheckListComiteClientes.Container = componBrabevexFrm;
            componCheckListComiteClientes.LabelControl = lblCheckListComiteClientes;
            componCheckListComiteClientes.EKControl = cpoCheckListComiteClientes;
            componCheckListComiteClientes.ValidatingHandler = new CancelEventHandler(cpoCheckListComiteClientes_Validating);
            componCheckListComiteClientes.GotFocusHandler = new System.EventHandler(cpoCheckListComiteClientes_GotFocus);
            componCheckListComiteClientes.SearchControl = btnCheckListComiteClientes;
            componCheckListComiteClientes.PFControl = lblCheckListComiteClientesPF;
            componCheckListComiteClientes.Required = false;
            componCheckListComiteClientes.Enabled = false;
            componCheckListComiteClientes.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componCheckListComiteClientes.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
            componCheckListComiteClientes.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Check-List Comitê de Clientes");
            componCheckListComiteClientes.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Check-List Comitê de Clientes");

			/* 
			 * Componente: DataPrevisaoEntregaEmpreendiment
			 */
            componDataPrevisaoEntregaEmpreendiment = new BrabevexDate();
            componDataPrevisaoEntregaEmpreendiment.Name = "DataPrevisaoEntregaEmpreendiment";
            componDataPrevisaoEntregaEmpreendiment.SourceName = "DataPrevisaoEntregaEmpreendiment";
            componDataPrevisaoEntregaEmpreendiment.Container = componBrabevexFrm;
            componDataPrevisaoEntregaEmpreendiment.LabelControl = lblDataPrevisaoEntregaEmpreendiment;
            componDataPrevisaoEntregaEmpreendiment.EKControl = cpoDataPrevisaoEntregaEmpreendiment;
            componDataPrevisaoEntregaEmpreendiment.ValidatingHandler = new CancelEventHandler(cpoDataPrevisaoEntregaEmpreendiment_Validating);
            componDataPrevisaoEntregaEmpreendiment.GotFocusHandler = new System.EventHandler(cpoDataPrevisaoEntregaEmpreendiment_GotFocus);
            componDataPrevisaoEntregaEmpreendiment.Required = false;
            componDataPrevisaoEntregaEmpreendiment.Enabled = false;
            componDataPrevisaoEntregaEmpreendiment.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: CheckListProcessoVenda
			 */
            componCheckListProcessoVenda = new BrabevexUserObject();
            componCheckListProcessoVenda.Name = "CheckListProcessoVenda";
            componCheckListProcessoVenda.SourceName = "CheckListProcessoVenda";
            componCheckListProcessoVenda.Container = componBrabevexFrm;
            componCheckListProcessoVenda.LabelControl = lblCheckListProcessoVenda;
            componCheckListProcessoVenda.EKControl = cpoCheckListProcessoVenda;
            componCheckListProcessoVenda.ValidatingHandler = new CancelEventHandler(cpoCheckListProcessoVenda_Validating);
            componCheckListProcessoVenda.GotFocusHandler = new System.EventHandler(cpoCheckListProcessoVenda_GotFocus);
            componCheckListProcessoVenda.SearchControl = btnCheckListProcessoVenda;
            componCheckListProcessoVenda.PFControl = lblCheckListProcessoVendaPF;
            componCheckListProcessoVenda.Required = false;
            componCheckListProcessoVenda.Enabled = false;
            componCheckListProcessoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            componCheckListProcessoVenda.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda", "", "");
            componCheckListProcessoVenda.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Venda");
            componCheckListProcessoVenda.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Venda");

			/* 
			 * Componente: DataEnvioContratoBanco
			 */
            componDataEnvioContratoBanco = new BrabevexDate();
            componDataEnvioContratoBanco.Name = "DataEnvioContratoBanco";
            componDataEnvioContratoBanco.SourceName = "DataEnvioContratoBanco";
            componDataEnvioContratoBanco.Container = componBrabevexFrm;
            componDataEnvioContratoBanco.LabelControl = lblDataEnvioContratoBanco;
            componDataEnvioContratoBanco.EKControl = cpoDataEnvioContratoBanco;
            componDataEnvioContratoBanco.ValidatingHandler = new CancelEventHandler(cpoDataEnvioContratoBanco_Validating);
            componDataEnvioContratoBanco.GotFocusHandler = new System.EventHandler(cpoDataEnvioContratoBanco_GotFocus);
            componDataEnvioContratoBanco.Required = false;
            componDataEnvioContratoBanco.Enabled = false;
            componDataEnvioContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: NumeroProtocoloBanco
			 */
            componNumeroProtocoloBanco = new BrabevexText();
            componNumeroProtocoloBanco.Name = "NumeroProtocoloBanco";
            componNumeroProtocoloBanco.SourceName = "NumeroProtocoloBanco";
            componNumeroProtocoloBanco.Container = componBrabevexFrm;
            componNumeroProtocoloBanco.LabelControl = lblNumeroProtocoloBanco;
            componNumeroProtocoloBanco.EKControl = cpoNumeroProtocoloBanco;
            componNumeroProtocoloBanco.ValidatingHandler = new CancelEventHandler(cpoNumeroProtocoloBanco_Validating);
            componNumeroProtocoloBanco.GotFocusHandler = new System.EventHandler(cpoNumeroProtocoloBanco_GotFocus);
            componNumeroProtocoloBanco.Required = false;
            componNumeroProtocoloBanco.Enabled = false;
            // NumeroProtocoloBanco uses BrabevexWord "v,32" in slot 0, the same string as
            // NumeroARCliente and NumeroProtocoloCartorio and longer than NumeroContratoBanco's
            // "v,20".
            componNumeroProtocoloBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32","");

			/* 
			 * Componente: DataEnvioContratoCliente
			 */
            componDataEnvioContratoCliente = new BrabevexDate();
            componDataEnvioContratoCliente.Name = "DataEnvioContratoCliente";
            componDataEnvioContratoCliente.SourceName = "DataEnvioContratoCliente";
            componDataEnvioContratoCliente.Container = componBrabevexFrm;
            componDataEnvioContratoCliente.LabelControl = lblDataEnvioContratoCliente;
            componDataEnvioContratoCliente.EKControl = cpoDataEnvioContratoCliente;
            componDataEnvioContratoCliente.ValidatingHandler = new CancelEventHandler(cpoDataEnvioContratoCliente_Validating);
            componDataEnvioContratoCliente.GotFocusHandler = new System.EventHandler(cpoDataEnvioContratoCliente_GotFocus);
            componDataEnvioContratoCliente.Required = false;
            componDataEnvioContratoCliente.Enabled = false;
            componDataEnvioContratoCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: NumeroARCliente
			 */
            componNumeroARCliente = new BrabevexText();
            componNumeroARCliente.Name = "NumeroARCliente";
            componNumeroARCliente.SourceName = "NumeroARCliente";
            componNumeroARCliente.Container = componBrabevexFrm;
            componNumeroARCliente.LabelControl = lblNumeroARCliente;
            componNumeroARCliente.EKControl = cpoNumeroARCliente;
            componNumeroARCliente.ValidatingHandler = new CancelEventHandler(cpoNumeroARCliente_Validating);
            componNumeroARCliente.GotFocusHandler = new System.EventHandler(cpoNumeroARCliente_GotFocus);
            componNumeroARCliente.Required = false;
            componNumeroARCliente.Enabled = false;
            componNumeroARCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32","");

			/* 
			 * Componente: DataRegistroContratoCartor
			 */
            componDataRegistroContratoCartor = new BrabevexDate();
            componDataRegistroContratoCartor.Name = "DataRegistroContratoCartor";
            componDataRegistroContratoCartor.SourceName = "DataRegistroContratoCartor";
            componDataRegistroContratoCartor.Container = componBrabevexFrm;
            componDataRegistroContratoCartor.LabelControl = lblDataRegistroContratoCartor;
            componDataRegistroContratoCartor.EKControl = cpoDataRegistroContratoCartor;
            componDataRegistroContratoCartor.ValidatingHandler = new CancelEventHandler(cpoDataRegistroContratoCartor_Validating);
            componDataRegistroContratoCartor.GotFocusHandler = new System.EventHandler(cpoDataRegistroContratoCartor_GotFocus);
            componDataRegistroContratoCartor.Required = false;
            componDataRegistroContratoCartor.Enabled = false;
            componDataRegistroContratoCartor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ResponsavelRegistroContrato
			 */
            componResponsavelRegistroContrato = new BrabevexUserObject();
            componResponsavelRegistroContrato.Name = "ResponsavelRegistroContrato";
            componResponsavelRegistroContrato.SourceName = "ResponsavelRegistroContrato";
            componResponsavelRegistroContrato.Container = componBrabevexFrm;
            componResponsavelRegistroContrato.LabelControl = lblResponsavelRegistroContrato;
            componResponsavelRegistroContrato.EKControl = cpoResponsavelRegistroContrato;
            componResponsavelRegistroContrato.ValidatingHandler = new CancelEventHandler(cpoResponsavelRegistroContrato_Validating);
            componResponsavelRegistroContrato.GotFocusHandler = new System.EventHandler(cpoResponsavelRegistroContrato_GotFocus);
            componResponsavelRegistroContrato.SearchControl = btnResponsavelRegistroContrato;
            componResponsavelRegistroContrato.PFControl = lblResponsavelRegistroContratoPF;
            componResponsavelRegistroContrato.Required = false;
            componResponsavelRegistroContrato.Enabled = false;
            componResponsavelRegistroContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelRegistroContrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelRegistroContrato.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Registro");
            componResponsavelRegistroContrato.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Registro");

			/* 
			 * Componente: DataAutorizacaoEnvio
			 */
            componDataAutorizacaoEnvio = new BrabevexDate();
            componDataAutorizacaoEnvio.Name = "DataAutorizacaoEnvio";
            componDataAutorizacaoEnvio.SourceName = "DataAutorizacaoEnvio";
            componDataAutorizacaoEnvio.Container = componBrabevexFrm;
            componDataAutorizacaoEnvio.LabelControl = lblDataAutorizacaoEnvio;
            componDataAutorizacaoEnvio.EKControl = cpoDataAutorizacaoEnvio;
            componDataAutorizacaoEnvio.ValidatingHandler = new CancelEventHandler(cpoDataAutorizacaoEnvio_Validating);
            componDataAutorizacaoEnvio.GotFocusHandler = new System.EventHandler(cpoDataAutorizacaoEnvio_GotFocus);
            componDataAutorizacaoEnvio.Required = false;
            componDataAutorizacaoEnvio.Enabled = false;
            componDataAutorizacaoEnvio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataEntradaCartorio
			 */
            componDataEntradaCartorio = new BrabevexDate();
            componDataEntradaCartorio.Name = "DataEntradaCartorio";
            componDataEntradaCartorio.SourceName = "DataEntradaCartorio";
            componDataEntradaCartorio.Container = componBrabevexFrm;
            componDataEntradaCartorio.LabelControl = lblDataEntradaCartorio;
            componDataEntradaCartorio.EKControl = cpoDataEntradaCartorio;
            componDataEntradaCartorio.ValidatingHandler = new CancelEventHandler(cpoDataEntradaCartorio_Validating);
            componDataEntradaCartorio.GotFocusHandler = new System.EventHandler(cpoDataEntradaCartorio_GotFocus);
            componDataEntradaCartorio.Required = false;
            componDataEntradaCartorio.Enabled = false;
            componDataEntradaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataPrevistaEntregaCartorio
			 */
            componDataPrevistaEntregaCartorio = new BrabevexDate();
            componDataPrevistaEntregaCartorio.Name = "DataPrevistaEntregaCartorio";
            componDataPrevistaEntregaCartorio.SourceName = "DataPrevistaEntregaCartorio";
            componDataPrevistaEntregaCartorio.Container = componBrabevexFrm;
            componDataPrevistaEntregaCartorio.LabelControl = lblDataPrevistaEntregaCartorio;
            componDataPrevistaEntregaCartorio.EKControl = cpoDataPrevistaEntregaCartorio;
            componDataPrevistaEntregaCartorio.ValidatingHandler = new CancelEventHandler(cpoDataPrevistaEntregaCartorio_Validating);
            componDataPrevistaEntregaCartorio.GotFocusHandler = new System.EventHandler(cpoDataPrevistaEntregaCartorio_GotFocus);
            componDataPrevistaEntregaCartorio.Required = false;
            componDataPrevistaEntregaCartorio.Enabled = false;
            componDataPrevistaEntregaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: NumeroProtocoloCartorio
			 */
            componNumeroProtocoloCartorio = new BrabevexText();
            componNumeroProtocoloCartorio.Name = "NumeroProtocoloCartorio";
            componNumeroProtocoloCartorio.SourceName = "NumeroProtocoloCartorio";
            componNumeroProtocoloCartorio.Container = componBrabevexFrm;
            componNumeroProtocoloCartorio.LabelControl = lblNumeroProtocoloCartorio;
            componNumeroProtocoloCartorio.EKControl = cpoNumeroProtocoloCartorio;
            componNumeroProtocoloCartorio.ValidatingHandler = new CancelEventHandler(cpoNumeroProtocoloCartorio_Validating);
            componNumeroProtocoloCartorio.GotFocusHandler = new System.EventHandler(cpoNumeroProtocoloCartorio_GotFocus);
            componNumeroProtocoloCartorio.Required = false;
            componNumeroProtocoloCartorio.Enabled = false;
            componNumeroProtocoloCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32","");

			/* 
			 * Componente: DataPagamentoTaxasCartorio
			 */
            componDataPagamentoTaxasCartorio = new BrabevexDate();
            componDataPagamentoTaxasCartorio.Name = "DataPagamentoTaxasCartorio";
            componDataPagamentoTaxasCartorio.SourceName = "DataPagamentoTaxasCartorio";
            componDataPagamentoTaxasCartorio.Container = componBrabevexFrm;
            componDataPagamentoTaxasCartorio.LabelControl = lblDataPagamentoTaxasCartorio;
            componDataPagamentoTaxasCartorio.EKControl = cpoDataPagamentoTaxasCartorio;
            componDataPagamentoTaxasCartorio.ValidatingHandler = new CancelEventHandler(cpoDataPagamentoTaxasCartorio_Validating);
            componDataPagamentoTaxasCartorio.GotFocusHandler = new System.EventHandler(cpoDataPagamentoTaxasCartorio_GotFocus);
            componDataPagamentoTaxasCartorio.Required = false;
            componDataPagamentoTaxasCartorio.Enabled = false;
            componDataPagamentoTaxasCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ValorTaxasCartorio
			 */
            componValorTaxasCartorio = new BrabevexNum();
            componValorTaxasCartorio.Name = "ValorTaxasCartorio";
            componValorTaxasCartorio.SourceName = "ValorTaxasCartorio";
            componValorTaxasCartorio.Container = componBrabevexFrm;
            componValorTaxasCartorio.LabelControl = lblValorTaxasCartorio;
            componValorTaxasCartorio.EKControl = cpoValorTaxasCartorio;
            componValorTaxasCartorio.ValidatingHandler = new CancelEventHandler(cpoValorTaxasCartorio_Validating);
            componValorTaxasCartorio.GotFocusHandler = new System.EventHandler(cpoValorTaxasCartorio_GotFocus);
            componValorTaxasCartorio.Required = true;
            componValorTaxasCartorio.Enabled = false;
            componValorTaxasCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			/* 
			 * Componente: RelatoPendenciaCartorio
			 */
            componRelatoPendenciaCartorio = new BrabevexText();
            componRelatoPendenciaCartorio.Name = "RelatoPendenciaCartorio";
            componRelatoPendenciaCartorio.SourceName = "RelatoPendenciaCartorio";
            componRelatoPendenciaCartorio.Container = componBrabevexFrm;
            componRelatoPendenciaCartorio.LabelControl = lblRelatoPendenciaCartorio;
            componRelatoPendenciaCartorio.EKControl = cpoRelatoPendenciaCartorio;
            componRelatoPendenciaCartorio.ValidatingHandler = new CancelEventHandler(cpoRelatoPendenciaCartorio_Validating);
            componRelatoPendenciaCartorio.GotFocusHandler = new System.EventHandler(cpoRelatoPendenciaCartorio_GotFocus);
            componRelatoPendenciaCartorio.Required = false;
            componRelatoPendenciaCartorio.Enabled = false;
            componRelatoPendenciaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			/* 
			 * Componente: DataSolicitacaoGuiaITBI
			 */
            componDataSolicitacaoGuiaITBI = new BrabevexDate();
            componDataSolicitacaoGuiaITBI.Name = "DataSolicitacaoGuiaITBI";
            componDataSolicitacaoGuiaITBI.SourceName = "DataSolicitacaoGuiaITBI";
            componDataSolicitacaoGuiaITBI.Container = componBrabevexFrm;
            componDataSolicitacaoGuiaITBI.LabelControl = lblDataSolicitacaoGuiaITBI;
            componDataSolicitacaoGuiaITBI.EKControl = cpoDataSolicitacaoGuiaITBI;
            componDataSolicitacaoGuiaITBI.ValidatingHandler = new CancelEventHandler(cpoDataSolicitacaoGuiaITBI_Validating);
            componDataSolicitacaoGuiaITBI.GotFocusHandler = new System.EventHandler(cpoDataSolicitacaoGuiaITBI_GotFocus);
            componDataSolicitacaoGuiaITBI.Required = false;
            componDataSolicitacaoGuiaITBI.Enabled = false;
            componDataSolicitacaoGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataRetornoPrefeitura
			 */
            componDataRetornoPrefeitura = new BrabevexDate();
            componDataRetornoPrefeitura.Name = "DataRetornoPrefeitura";
            componDataRetornoPrefeitura.SourceName = "DataRetornoPrefeitura";
            componDataRetornoPrefeitura.Container = componBrabevexFrm;
            componDataRetornoPrefeitura.LabelControl = lblDataRetornoPrefeitura;
            componDataRetornoPrefeitura.EKControl = cpoDataRetornoPrefeitura;
            componDataRetornoPrefeitura.ValidatingHandler = new CancelEventHandler(cpoDataRetornoPrefeitura_Validating);
            componDataRetornoPrefeitura.GotFocusHandler = new System.EventHandler(cpoDataRetornoPrefeitura_GotFocus);
            componDataRetornoPrefeitura.Required = false;
            componDataRetornoPrefeitura.Enabled = false;
            componDataRetornoPrefeitura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataPagamentoGuiaITBI
			 */
            componDataPagamentoGuiaITBI = new BrabevexDate();
            componDataPagamentoGuiaITBI.Name = "DataPagamentoGuiaITBI";
            componDataPagamentoGuiaITBI.SourceName = "DataPagamentoGuiaITBI";
            componDataPagamentoGuiaITBI.Container = componBrabevexFrm;
            componDataPagamentoGuiaITBI.LabelControl = lblDataPagamentoGuiaITBI;
            componDataPagamentoGuiaITBI.EKControl = cpoDataPagamentoGuiaITBI;
            componDataPagamentoGuiaITBI.ValidatingHandler = new CancelEventHandler(cpoDataPagamentoGuiaITBI_Validating);
            componDataPagamentoGuiaITBI.GotFocusHandler = new System.EventHandler(cpoDataPagamentoGuiaITBI_GotFocus);
            componDataPagamentoGuiaITBI.Required = false;
            componDataPagamentoGuiaITBI.Enabled = false;
            componDataPagamentoGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ValorGuiaITBI
			 */
            componValorGuiaITBI = new BrabevexNum();
            componValorGuiaITBI.Name = "ValorGuiaITBI";
            componValorGuiaITBI.SourceName = "ValorGuiaITBI";
            componValorGuiaITBI.Container = componBrabevexFrm;
            componValorGuiaITBI.LabelControl = lblValorGuiaITBI;
            componValorGuiaITBI.EKControl = cpoValorGuiaITBI;
            componValorGuiaITBI.ValidatingHandler = new CancelEventHandler(cpoValorGuiaITBI_Validating);
            componValorGuiaITBI.GotFocusHandler = new System.EventHandler(cpoValorGuiaITBI_GotFocus);
            componValorGuiaITBI.Required = true;
            componValorGuiaITBI.Enabled = false;
            componValorGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			/* 
			 * Componente: ValorPreCalculoRegistro
			 */
            componValorPreCalculoRegistro = new BrabevexNum();
            componValorPreCalculoRegistro.Name = "ValorPreCalculoRegistro";
            componValorPreCalculoRegistro.SourceName = "ValorPreCalculoRegistro";
            componValorPreCalculoRegistro.Container = componBrabevexFrm;
            componValorPreCalculoRegistro.LabelControl = lblValorPreCalculoRegistro;
            componValorPreCalculoRegistro.EKControl = cpoValorPreCalculoRegistro;
            componValorPreCalculoRegistro.ValidatingHandler = new CancelEventHandler(cpoValorPreCalculoRegistro_Validating);
            componValorPreCalculoRegistro.GotFocusHandler = new System.EventHandler(cpoValorPreCalculoRegistro_GotFocus);
            componValorPreCalculoRegistro.Required = false;
            componValorPreCalculoRegistro.Enabled = false;
            componValorPreCalculoRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			/* 
			 * Componente: DataAssinatura
			 */
            componDataAssinatura = new BrabevexDate();
            componDataAssinatura.Name = "DataAssinatura";
            componDataAssinatura.SourceName = "DataAssinatura";
            componDataAssinatura.Container = componBrabevexFrm;
            componDataAssinatura.LabelControl = lblDataAssinatura;
            componDataAssinatura.EKControl = cpoDataAssinatura;
            componDataAssinatura.ValidatingHandler = new CancelEventHandler(cpoDataAssinatura_Validating);
            componDataAssinatura.GotFocusHandler = new System.EventHandler(cpoDataAssinatura_GotFocus);
            componDataAssinatura.Required = false;
            componDataAssinatura.Enabled = false;
            componDataAssinatura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: RepresentanteAssinatura
			 */
            componRepresentanteAssinatura = new BrabevexUserObject();
            componRepresentanteAssinatura.Name = "RepresentanteAssinatura";
            componRepresentanteAssinatura.SourceName = "RepresentanteAssinatura";
            componRepresentanteAssinatura.Container = componBrabevexFrm;
            componRepresentanteAssinatura.LabelControl = lblRepresentanteAssinatura;
            componRepresentanteAssinatura.EKControl = cpoRepresentanteAssinatura;
            componRepresentanteAssinatura.ValidatingHandler = new CancelEventHandler(cpoRepresentanteAssinatura_Validating);
            componRepresentanteAssinatura.GotFocusHandler = new System.EventHandler(cpoRepresentanteAssinatura_GotFocus);
            componRepresentanteAssinatura.SearchControl = btnRepresentanteAssinatura;
            componRepresentanteAssinatura.PFControl = lblRepresentanteAssinaturaPF;
            componRepresentanteAssinatura.Required = false;
            componRepresentanteAssinatura.Enabled = false;
            componRepresentanteAssinatura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componRepresentanteAssinatura.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componRepresentanteAssinatura.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Representante da Assinatura");
            componRepresentanteAssinatura.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Representante da Assinatura");

			/* 
			 * Componente: DemandaMinima
			 */
            componDemandaMinima = new BrabevexBoolean();
            componDemandaMinima.Name = "DemandaMinima";
            componDemandaMinima.SourceName = "DemandaMinima";
            componDemandaMinima.Container = componBrabevexFrm;
            componDemandaMinima.EKControl = cpoDemandaMinima;
            componDemandaMinima.ValidatingHandler = new CancelEventHandler(cpoDemandaMinima_Validating);
            componDemandaMinima.GotFocusHandler = new System.EventHandler(cpoDemandaMinima_GotFocus);
            componDemandaMinima.Required = true;
            componDemandaMinima.Enabled = false;

			/* 
			 * Componente: DataEmissaoContratoBanco
			 */
            componDataEmissaoContratoBanco = new BrabevexDate();
            componDataEmissaoContratoBanco.Name = "DataEmissaoContratoBanco";
            componDataEmissaoContratoBanco.SourceName = "DataEmissaoContratoBanco";
            componDataEmissaoContratoBanco.Container = componBrabevexFrm;
            componDataEmissaoContratoBanco.LabelControl = lblDataEmissaoContratoBanco;
            componDataEmissaoContratoBanco.EKControl = cpoDataEmissaoContratoBanco;
            componDataEmissaoContratoBanco.ValidatingHandler = new CancelEventHandler(cpoDataEmissaoContratoBanco_Validating);
            componDataEmissaoContratoBanco.GotFocusHandler = new System.EventHandler(cpoDataEmissaoContratoBanco_GotFocus);
            componDataEmissaoContratoBanco.Required = false;
            componDataEmissaoContratoBanco.Enabled = false;
            componDataEmissaoContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DgAgendamentoMinuta
			 */
            #region componDgAgendamentoMinuta
            componDgAgendamentoMinuta = new BrabevexGrid();
			/* 
			 * Atributo: AutoId
			 */
            componDgAgendamentoMinutaAutoId = new BrabevexAutoNumColumn();
            // This grid repeats the visits grid column by column, with the same names, classes,
            // lengths, alignment and providers. Only the field prefix componDgAgendamentoMinuta
            // and the container change. A column change meant for all three schedule grids must be
            // made in each copy.
            componDgAgendamentoMinutaAutoId.Name = "AutoId";
            componDgAgendamentoMinutaAutoId.SourceName = "AutoId";
            componDgAgendamentoMinutaAutoId.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaAutoId.Label = "AutoId";
            componDgAgendamentoMinutaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgAgendamentoMinutaAutoId.DataLength = 9;
            componDgAgendamentoMinutaAutoId.PfLength = 0;
            componDgAgendamentoMinutaAutoId.PfType = 0;
            componDgAgendamentoMinutaAutoId.Required = true;
            componDgAgendamentoMinutaAutoId.Visible = false;

			/* 
			 * Atributo: DataAgendamento
			 */
            componDgAgendamentoMinutaDataAgendamento = new BrabevexDateColumn();
            // The date column is Required and uses the BrabevexDate provider, matching the visits
            // grid.
            componDgAgendamentoMinutaDataAgendamento.Name = "DataAgendamento";
            componDgAgendamentoMinutaDataAgendamento.SourceName = "DataAgendamento";
            componDgAgendamentoMinutaDataAgendamento.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaDataAgendamento.Label = "Data do Agendamento";
            componDgAgendamentoMinutaDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentoMinutaDataAgendamento.DataLength = 10;
            componDgAgendamentoMinutaDataAgendamento.PfLength = 19;
            componDgAgendamentoMinutaDataAgendamento.PfType = 0;
            componDgAgendamentoMinutaDataAgendamento.Required = true;
            componDgAgendamentoMinutaDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Atributo: HoraAgendamento
			 */
            componDgAgendamentoMinutaHoraAgendamento = new BrabevexNumColumn();
            // The time column again pairs BrabevexNumColumn with the BrabevexTime provider and a
            // DataLength of 8.
            componDgAgendamentoMinutaHoraAgendamento.Name = "HoraAgendamento";
            componDgAgendamentoMinutaHoraAgendamento.SourceName = "HoraAgendamento";
            componDgAgendamentoMinutaHoraAgendamento.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaHoraAgendamento.Label = "Hora de Agendamento";
            componDgAgendamentoMinutaHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentoMinutaHoraAgendamento.DataLength = 8;
            componDgAgendamentoMinutaHoraAgendamento.PfLength = 19;
            componDgAgendamentoMinutaHoraAgendamento.PfType = 0;
            componDgAgendamentoMinutaHoraAgendamento.Required = true;
            componDgAgendamentoMinutaHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			/* 
			 * Atributo: AgendamentoConfirmado
			 */
            componDgAgendamentoMinutaAgendamentoConfirmado = new BrabevexBooleanColumn();
            componDgAgendamentoMinutaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
            componDgAgendamentoMinutaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
            componDgAgendamentoMinutaAgendamentoConfirmado.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaAgendamentoConfirmado.Label = "Agendamento Confirmado";
            componDgAgendamentoMinutaAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAgendamentoMinutaAgendamentoConfirmado.DataLength = 1;
            componDgAgendamentoMinutaAgendamentoConfirmado.PfLength = 22;
            componDgAgendamentoMinutaAgendamentoConfirmado.PfType = 0;
            componDgAgendamentoMinutaAgendamentoConfirmado.Required = true;

			/* 
			 * Atributo: VisitaConfirmada
			 */
            componDgAgendamentoMinutaVisitaConfirmada = new BrabevexBooleanColumn();
            componDgAgendamentoMinutaVisitaConfirmada.Name = "VisitaConfirmada";
            componDgAgendamentoMinutaVisitaConfirmada.SourceName = "VisitaConfirmada";
            componDgAgendamentoMinutaVisitaConfirmada.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaVisitaConfirmada.Label = "Visita Confirmada";
            componDgAgendamentoMinutaVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAgendamentoMinutaVisitaConfirmada.DataLength = 1;
            componDgAgendamentoMinutaVisitaConfirmada.PfLength = 17;
            componDgAgendamentoMinutaVisitaConfirmada.PfType = 0;
            componDgAgendamentoMinutaVisitaConfirmada.Required = true;

			/* 
			 * Atributo: Corretor
			 */
            componDgAgendamentoMinutaCorretor = new BrabevexUserObjectColumn();
            // Corretor keeps its two BrabevexWord slots, "v,10" and "v,15", and the
            // AgenteComercial server type, and it stays the one optional column.
            componDgAgendamentoMinutaCorretor.Name = "Corretor";
            componDgAgendamentoMinutaCorretor.SourceName = "Corretor";
            componDgAgendamentoMinutaCorretor.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaCorretor.Label = "Corretor";
            componDgAgendamentoMinutaCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentoMinutaCorretor.DataLength = 9;
            componDgAgendamentoMinutaCorretor.PfLength = 50;
            componDgAgendamentoMinutaCorretor.PfType = 1;
            componDgAgendamentoMinutaCorretor.Required = false;
            componDgAgendamentoMinutaCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
            componDgAgendamentoMinutaCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15","");
            componDgAgendamentoMinutaCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			/* 
			 * Atributo: FunilVenda
			 */
            componDgAgendamentoMinutaFunilVenda = new BrabevexUserObjectColumn();
            // FunilVenda is again hidden, Required and typed as FunilVendaEmpreendimento, so this
            // grid's rows refer to the same record type as the form.
            componDgAgendamentoMinutaFunilVenda.Name = "FunilVenda";
            componDgAgendamentoMinutaFunilVenda.SourceName = "FunilVenda";
            componDgAgendamentoMinutaFunilVenda.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaFunilVenda.Label = "Funil Venda";
            componDgAgendamentoMinutaFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentoMinutaFunilVenda.DataLength = 9;
            componDgAgendamentoMinutaFunilVenda.PfLength = 19;
            componDgAgendamentoMinutaFunilVenda.PfType = 0;
            componDgAgendamentoMinutaFunilVenda.Required = true;
            componDgAgendamentoMinutaFunilVenda.Visible = false;
            componDgAgendamentoMinutaFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			/* 
			 * Atributo: TipoAgendamento
			 */
            componDgAgendamentoMinutaTipoAgendamento = new BrabevexAppObjectColumn();
            // TipoAgendamento is hidden and Required, with the same enumeration server type as in
            // the visits grid.
            componDgAgendamentoMinutaTipoAgendamento.Name = "TipoAgendamento";
            componDgAgendamentoMinutaTipoAgendamento.SourceName = "TipoAgendamento";
            componDgAgendamentoMinutaTipoAgendamento.Container = componDgAgendamentoMinuta;
            componDgAgendamentoMinutaTipoAgendamento.Label = "Tipo Agendamento";
            componDgAgendamentoMinutaTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAgendamentoMinutaTipoAgendamento.DataLength = 2;
            componDgAgendamentoMinutaTipoAgendamento.PfLength = 23;
            componDgAgendamentoMinutaTipoAgendamento.PfType = 0;
            componDgAgendamentoMinutaTipoAgendamento.Required = true;
            componDgAgendamentoMinutaTipoAgendamento.Visible = false;
            componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			// SourceName is the shared "AgendamentosFunil", so this grid reads the same rows
			// source as the other two. Its own Name, ObjectName, label and grid control set it
			// apart.
			componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
			componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
			componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
			componDgAgendamentoMinuta.Container = componBrabevexFrm;
			componDgAgendamentoMinuta.LabelControl = lblAgendamentoMinuta;
			componDgAgendamentoMinuta.GridControl = dgAgendamentoMinuta;
			componDgAgendamentoMinuta.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			// The expand form and token match the other grids; the caption "Minuta" is what
			// differs.
			componDgAgendamentoMinuta.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Minuta");
			// This grid defines three expand filters. Indexes 0 and 1 are both FunilVenda
			// EXPRESSION filters with an empty second argument. Index 2 limits TipoAgendamento to
			// the literal "MT" and passes "AND" as its second argument.
			componDgAgendamentoMinuta.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.EXPRESSION);
			componDgAgendamentoMinuta.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.EXPRESSION);
			componDgAgendamentoMinuta.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.VALUE, "MT");
			// New, edit and delete are disabled, but DisableExpand is never set here. The next
			// lines route this grid's Expand and Undo clicks to its own handlers.
			componDgAgendamentoMinuta.DisableNew = true;
			componDgAgendamentoMinuta.DisableEdit = true;
			componDgAgendamentoMinuta.DisableDelete = true;

			// ExpandHandler and UndoHandler use the plain EventHandler signature, like the
			// form-level toolbar handlers registered at the end of the method. Each is a method of
			// this form named with the dgAgendamentoMinuta prefix.
			componDgAgendamentoMinuta.ExpandHandler = new System.EventHandler(dgAgendamentoMinuta_Expand_Click);
			componDgAgendamentoMinuta.UndoHandler = new System.EventHandler(dgAgendamentoMinuta_Undo_Click);

            // This grid's mount and fill delegates follow the same pattern as the visits grid,
            // bound to the dgAgendamentoMinuta methods.
            componDgAgendamentoMinuta.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentoMinuta_MountColumns);
            componDgAgendamentoMinuta.FillHandler = new BrabevexGridFillHandler(dgAgendamentoMinuta_Fill);
            componDgAgendamentoMinuta.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentoMinuta_MountRow);
            #endregion
			/* 
			 * Componente: DgAssinaturaFormulario
			 */
            #region componDgAssinaturaFormulario
            componDgAssinaturaFormulario = new BrabevexGrid();
			/* 
			 * Atributo: AutoId
			 */
            componDgAssinaturaFormularioAutoId = new BrabevexAutoNumColumn();
            // The third schedule grid is again a column-for-column copy of the first, built under
            // the componDgAssinaturaFormulario prefix.
            componDgAssinaturaFormularioAutoId.Name = "AutoId";
            componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
            componDgAssinaturaFormularioAutoId.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioAutoId.Label = "AutoId";
            componDgAssinaturaFormularioAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgAssinaturaFormularioAutoId.DataLength = 9;
            componDgAssinaturaFormularioAutoId.PfLength = 0;
            componDgAssinaturaFormularioAutoId.PfType = 0;
            componDgAssinaturaFormularioAutoId.Required = true;
            componDgAssinaturaFormularioAutoId.Visible = false;

			/* 
			 * Atributo: DataAgendamento
			 */
            componDgAssinaturaFormularioDataAgendamento = new BrabevexDateColumn();
            // The date, time and flag columns below keep the same lengths, alignment and Required
            // settings as in the other two grids.
            componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
            componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
            componDgAssinaturaFormularioDataAgendamento.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
            componDgAssinaturaFormularioDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
            componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
            componDgAssinaturaFormularioDataAgendamento.PfType = 0;
            componDgAssinaturaFormularioDataAgendamento.Required = true;
            componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Atributo: HoraAgendamento
			 */
            componDgAssinaturaFormularioHoraAgendamento = new BrabevexNumColumn();
            componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
            componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
            componDgAssinaturaFormularioHoraAgendamento.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
            componDgAssinaturaFormularioHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
            componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
            componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
            componDgAssinaturaFormularioHoraAgendamento.Required = true;
            componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			/* 
			 * Atributo: AgendamentoConfirmado
			 */
            componDgAssinaturaFormularioAgendamentoConfirmado = new BrabevexBooleanColumn();
            componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
            componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
            componDgAssinaturaFormularioAgendamentoConfirmado.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
            componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
            componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
            componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
            componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;

			/* 
			 * Atributo: VisitaConfirmada
			 */
            componDgAssinaturaFormularioVisitaConfirmada = new BrabevexBooleanColumn();
            componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
            componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
            componDgAssinaturaFormularioVisitaConfirmada.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
            componDgAssinaturaFormularioVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
            componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
            componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
            componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
            componDgAssinaturaFormularioVisitaConfirmada.Required = true;

			/* 
			 * Atributo: Corretor
			 */
            componDgAssinaturaFormularioCorretor = new BrabevexUserObjectColumn();
            // Corretor is optional, with PfType 1 and PfLength 50, as in the other copies.
            componDgAssinaturaFormularioCorretor.Name = "Corretor";
            componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
            componDgAssinaturaFormularioCorretor.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioCorretor.Label = "Corretor";
            componDgAssinaturaFormularioCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAssinaturaFormularioCorretor.DataLength = 9;
            componDgAssinaturaFormularioCorretor.PfLength = 50;
            componDgAssinaturaFormularioCorretor.PfType = 1;
            componDgAssinaturaFormularioCorretor.Required = false;
            componDgAssinaturaFormularioCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
            componDgAssinaturaFormularioCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15","");
            componDgAssinaturaFormularioCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			/* 
			 * Atributo: FunilVenda
			 */
            componDgAssinaturaFormularioFunilVenda = new BrabevexUserObjectColumn();
            // The hidden FunilVenda column again uses FunilVendaEmpreendimento as its server type.
            componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
            componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
            componDgAssinaturaFormularioFunilVenda.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
            componDgAssinaturaFormularioFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAssinaturaFormularioFunilVenda.DataLength = 9;
            componDgAssinaturaFormularioFunilVenda.PfLength = 19;
            componDgAssinaturaFormularioFunilVenda.PfType = 0;
            componDgAssinaturaFormularioFunilVenda.Required = true;
            componDgAssinaturaFormularioFunilVenda.Visible = false;
            componDgAssinaturaFormularioFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			/* 
			 * Atributo: TipoAgendamento
			 */
            componDgAssinaturaFormularioTipoAgendamento = new BrabevexAppObjectColumn();
            // The hidden TipoAgendamento column is the field this grid's "SF" filter compares.
            componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
            componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
            componDgAssinaturaFormularioTipoAgendamento.Container = componDgAssinaturaFormulario;
            componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
            componDgAssinaturaFormularioTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.TOPLEFT;
            componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
            componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
            componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
            componDgAssinaturaFormularioTipoAgendamento.Required = true;
            componDgAssinaturaFormularioTipoAgendamento.Visible = false;
            componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			// Name and ObjectName are "AssinaturaFormulario", while SourceName stays
			// "AgendamentosFunil", so this grid shares its source with the other two schedule
			// grids.
			componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
			componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
			componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
			componDgAssinaturaFormulario.Container = componBrabevexFrm;
			componDgAssinaturaFormulario.LabelControl = lblAssinaturaFormulario;
			componDgAssinaturaFormulario.GridControl = dgAssinaturaFormulario;
			componDgAssinaturaFormulario.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			// The caption "Assinaturas Formulários" is the only difference from the other grids'
			// expand providers.
			componDgAssinaturaFormulario.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
			// The filters follow the AgendamentoMinuta layout: two FunilVenda EXPRESSION entries,
			// then TipoAgendamento with "AND" and the literal "SF" at index 2.
			componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.EXPRESSION);
			componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.EXPRESSION);
			componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.VALUE, "SF");
			// As with AgendamentoMinuta, new, edit and delete are disabled and DisableExpand is
			// not set.
			componDgAssinaturaFormulario.DisableNew = true;
			componDgAssinaturaFormulario.DisableEdit = true;
			componDgAssinaturaFormulario.DisableDelete = true;

			// Expand and Undo clicks go to this grid's own dgAssinaturaFormulario handlers on this
			// form.
			componDgAssinaturaFormulario.ExpandHandler = new System.EventHandler(dgAssinaturaFormulario_Expand_Click);
			componDgAssinaturaFormulario.UndoHandler = new System.EventHandler(dgAssinaturaFormulario_Undo_Click);

            // This grid gets its own MountColumns, Fill and MountRow trio, separate from the other
            // two grids.
            componDgAssinaturaFormulario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAssinaturaFormulario_MountColumns);
            componDgAssinaturaFormulario.FillHandler = new BrabevexGridFillHandler(dgAssinaturaFormulario_Fill);
            componDgAssinaturaFormulario.MountRowHandler = new BrabevexGridMountRowHandler(dgAssinaturaFormulario_MountRow);
            #endregion
			/* 
			 * Componente: ResponsavelLiberacaoAlcada
			 */
            componResponsavelLiberacaoAlcada = new BrabevexUserObject();
            componResponsavelLiberacaoAlcada.Name = "ResponsavelLiberacaoAlcada";
            componResponsavelLiberacaoAlcada.SourceName = "ResponsavelLiberacaoAlcada";
            componResponsavelLiberacaoAlcada.Container = componBrabevexFrm;
            componResponsavelLiberacaoAlcada.LabelControl = lblResponsavelLiberacaoAlcada;
            componResponsavelLiberacaoAlcada.EKControl = cpoResponsavelLiberacaoAlcada;
            componResponsavelLiberacaoAlcada.ValidatingHandler = new CancelEventHandler(cpoResponsavelLiberacaoAlcada_Validating);
            componResponsavelLiberacaoAlcada.GotFocusHandler = new System.EventHandler(cpoResponsavelLiberacaoAlcada_GotFocus);
            componResponsavelLiberacaoAlcada.SearchControl = btnResponsavelLiberacaoAlcada;
            componResponsavelLiberacaoAlcada.PFControl = lblResponsavelLiberacaoAlcadaPF;
            componResponsavelLiberacaoAlcada.Required = false;
            componResponsavelLiberacaoAlcada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelLiberacaoAlcada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelLiberacaoAlcada.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
            componResponsavelLiberacaoAlcada.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Liberação Alçada");

			/* 
			 * Componente: PassivelRenegociacao
			 */
            componPassivelRenegociacao = new BrabevexAppObject();
            componPassivelRenegociacao.Name = "PassivelRenegociacao";
            componPassivelRenegociacao.SourceName = "PassivelRenegociacao";
            componPassivelRenegociacao.Container = componBrabevexFrm;
            componPassivelRenegociacao.LabelControl = lblPassivelRenegociacao;
            componPassivelRenegociacao.EKControl = cpoPassivelRenegociacao;
            componPassivelRenegociacao.ValidatingHandler = new CancelEventHandler(cpoPassivelRenegociacao_Validating);
            componPassivelRenegociacao.GotFocusHandler = new System.EventHandler(cpoPassivelRenegociacao_GotFocus);
            componPassivelRenegociacao.Required = false;
            componPassivelRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1","");
            componPassivelRenegociacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");

			/* 
			 * Componente: DataRenegociacao
			 */
            componDataRenegociacao = new BrabevexDate();
            componDataRenegociacao.Name = "DataRenegociacao";
            componDataRenegociacao.SourceName = "DataRenegociacao";
            componDataRenegociacao.Container = componBrabevexFrm;
            componDataRenegociacao.LabelControl = lblDataRenegociacao;
            componDataRenegociacao.EKControl = cpoDataRenegociacao;
            componDataRenegociacao.ValidatingHandler = new CancelEventHandler(cpoDataRenegociacao_Validating);
            componDataRenegociacao.GotFocusHandler = new System.EventHandler(cpoDataRenegociacao_GotFocus);
            componDataRenegociacao.Required = false;
            componDataRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ResponsavelRenegociacao
			 */
            componResponsavelRenegociacao = new BrabevexUserObject();
            componResponsavelRenegociacao.Name = "ResponsavelRenegociacao";
            componResponsavelRenegociacao.SourceName = "ResponsavelRenegociacao";
            componResponsavelRenegociacao.Container = componBrabevexFrm;
            componResponsavelRenegociacao.LabelControl = lblResponsavelRenegociacao;
            componResponsavelRenegociacao.EKControl = cpoResponsavelRenegociacao;
            componResponsavelRenegociacao.ValidatingHandler = new CancelEventHandler(cpoResponsavelRenegociacao_Validating);
            componResponsavelRenegociacao.GotFocusHandler = new System.EventHandler(cpoResponsavelRenegociacao_GotFocus);
            componResponsavelRenegociacao.SearchControl = btnResponsavelRenegociacao;
            componResponsavelRenegociacao.PFControl = lblResponsavelRenegociacaoPF;
            componResponsavelRenegociacao.Required = false;
            componResponsavelRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelRenegociacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelRenegociacao.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Renegociação");
            componResponsavelRenegociacao.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Renegociação");

			/* 
			 * Componente: ContratoAditivado
			 */
            componContratoAditivado = new BrabevexBoolean();
            componContratoAditivado.Name = "ContratoAditivado";
            componContratoAditivado.SourceName = "ContratoAditivado";
            componContratoAditivado.Container = componBrabevexFrm;
            componContratoAditivado.EKControl = cpoContratoAditivado;
            componContratoAditivado.ValidatingHandler = new CancelEventHandler(cpoContratoAditivado_Validating);
            componContratoAditivado.GotFocusHandler = new System.EventHandler(cpoContratoAditivado_GotFocus);
            componContratoAditivado.Required = true;

			/* 
			 * Componente: Distratar
			 */
            componDistratar = new BrabevexBoolean();
            componDistratar.Name = "Distratar";
            componDistratar.SourceName = "Distratar";
            componDistratar.Container = componBrabevexFrm;
            componDistratar.EKControl = cpoDistratar;
            componDistratar.ValidatingHandler = new CancelEventHandler(cpoDistratar_Validating);
            componDistratar.GotFocusHandler = new System.EventHandler(cpoDistratar_GotFocus);
            componDistratar.Required = true;

			/* 
			 * Componente: EncaminharNovaAnalise
			 */
            componEncaminharNovaAnalise = new BrabevexBoolean();
            componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
            componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
            componEncaminharNovaAnalise.Container = componBrabevexFrm;
            componEncaminharNovaAnalise.EKControl = cpoEncaminharNovaAnalise;
            componEncaminharNovaAnalise.ValidatingHandler = new CancelEventHandler(cpoEncaminharNovaAnalise_Validating);
            componEncaminharNovaAnalise.GotFocusHandler = new System.EventHandler(cpoEncaminharNovaAnalise_GotFocus);
            componEncaminharNovaAnalise.Required = true;

			/* 
			 * Componente: DataEnvioCEHOP
			 */
            componDataEnvioCEHOP = new BrabevexDate();
            componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
            componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
            componDataEnvioCEHOP.Container = componBrabevexFrm;
            componDataEnvioCEHOP.LabelControl = lblDataEnvioCEHOP;
            componDataEnvioCEHOP.EKControl = cpoDataEnvioCEHOP;
            componDataEnvioCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataEnvioCEHOP_Validating);
            componDataEnvioCEHOP.GotFocusHandler = new System.EventHandler(cpoDataEnvioCEHOP_GotFocus);
            componDataEnvioCEHOP.Required = false;
            componDataEnvioCEHOP.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataLiberacaoCEHOP
			 */
            componDataLiberacaoCEHOP = new BrabevexDate();
            componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
            componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
            componDataLiberacaoCEHOP.Container = componBrabevexFrm;
            componDataLiberacaoCEHOP.LabelControl = lblDataLiberacaoCEHOP;
            componDataLiberacaoCEHOP.EKControl = cpoDataLiberacaoCEHOP;
            componDataLiberacaoCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataLiberacaoCEHOP_Validating);
            componDataLiberacaoCEHOP.GotFocusHandler = new System.EventHandler(cpoDataLiberacaoCEHOP_GotFocus);
            componDataLiberacaoCEHOP.Required = false;
            componDataLiberacaoCEHOP.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataRegistroPortalCEF
			 */
            componDataRegistroPortalCEF = new BrabevexDate();
            componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
            componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
            componDataRegistroPortalCEF.Container = componBrabevexFrm;
            componDataRegistroPortalCEF.LabelControl = lblDataRegistroPortalCEF;
            componDataRegistroPortalCEF.EKControl = cpoDataRegistroPortalCEF;
            componDataRegistroPortalCEF.ValidatingHandler = new CancelEventHandler(cpoDataRegistroPortalCEF_Validating);
            componDataRegistroPortalCEF.GotFocusHandler = new System.EventHandler(cpoDataRegistroPortalCEF_GotFocus);
            componDataRegistroPortalCEF.Required = false;
            componDataRegistroPortalCEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataAnaliseDefinitiva
			 */
            componDataAnaliseDefinitiva = new BrabevexDate();
            componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
            componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
            componDataAnaliseDefinitiva.Container = componBrabevexFrm;
            componDataAnaliseDefinitiva.LabelControl = lblDataAnaliseDefinitiva;
            componDataAnaliseDefinitiva.EKControl = cpoDataAnaliseDefinitiva;
            componDataAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoDataAnaliseDefinitiva_Validating);
            componDataAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoDataAnaliseDefinitiva_GotFocus);
            componDataAnaliseDefinitiva.Required = false;
            componDataAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ResultadoAnaliseDefinitiva
			 */
            componResultadoAnaliseDefinitiva = new BrabevexAppObject();
            componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
            componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
            componResultadoAnaliseDefinitiva.Container = componBrabevexFrm;
            componResultadoAnaliseDefinitiva.LabelControl = lblResultadoAnaliseDefinitiva;
            componResultadoAnaliseDefinitiva.EKControl = cpoResultadoAnaliseDefinitiva;
            componResultadoAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResultadoAnaliseDefinitiva_Validating);
            componResultadoAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoResultadoAnaliseDefinitiva_GotFocus);
            componResultadoAnaliseDefinitiva.Required = false;
            componResultadoAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2","");
            componResultadoAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");

			/* 
			 * Componente: ResponsavelAnaliseDefinitiva
			 */
            componResponsavelAnaliseDefinitiva = new BrabevexUserObject();
            componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
            componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
            componResponsavelAnaliseDefinitiva.Container = componBrabevexFrm;
            componResponsavelAnaliseDefinitiva.LabelControl = lblResponsavelAnaliseDefinitiva;
            componResponsavelAnaliseDefinitiva.EKControl = cpoResponsavelAnaliseDefinitiva;
            componResponsavelAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnaliseDefinitiva_Validating);
            componResponsavelAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoResponsavelAnaliseDefinitiva_GotFocus);
            componResponsavelAnaliseDefinitiva.SearchControl = btnResponsavelAnaliseDefinitiva;
            componResponsavelAnaliseDefinitiva.PFControl = lblResponsavelAnaliseDefinitivaPF;
            componResponsavelAnaliseDefinitiva.Required = false;
            componResponsavelAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelAnaliseDefinitiva.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
            componResponsavelAnaliseDefinitiva.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");

			/* 
			 * Componente: DataAssinaturaFormulario
			 */
            componDataAssinaturaFormulario = new BrabevexDate();
            componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
            componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
            componDataAssinaturaFormulario.Container = componBrabevexFrm;
            componDataAssinaturaFormulario.LabelControl = lblDataAssinaturaFormulario;
            componDataAssinaturaFormulario.EKControl = cpoDataAssinaturaFormulario;
            componDataAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoDataAssinaturaFormulario_Validating);
            componDataAssinaturaFormulario.GotFocusHandler = new System.EventHandler(cpoDataAssinaturaFormulario_GotFocus);
            componDataAssinaturaFormulario.Required = false;
            componDataAssinaturaFormulario.Enabled = false;
            componDataAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: HoraAssinaturaFormulario
			 */
            componHoraAssinaturaFormulario = new BrabevexNum();
            componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
            componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
            componHoraAssinaturaFormulario.Container = componBrabevexFrm;
            componHoraAssinaturaFormulario.LabelControl = lblHoraAssinaturaFormulario;
            componHoraAssinaturaFormulario.EKControl = cpoHoraAssinaturaFormulario;
            componHoraAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoHoraAssinaturaFormulario_Validating);
            componHoraAssinaturaFormulario.GotFocusHandler = new System.EventHandler(cpoHoraAssinaturaFormulario_GotFocus);
            componHoraAssinaturaFormulario.Required = false;
            componHoraAssinaturaFormulario.Enabled = false;
            componHoraAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			/* 
			 * Componente: UtilizaFGTS
			 */
            componUtilizaFGTS = new BrabevexBoolean();
            componUtilizaFGTS.Name = "UtilizaFGTS";
            componUtilizaFGTS.SourceName = "UtilizaFGTS";
            componUtilizaFGTS.Container = componBrabevexFrm;
            componUtilizaFGTS.EKControl = cpoUtilizaFGTS;
            componUtilizaFGTS.ValidatingHandler = new CancelEventHandler(cpoUtilizaFGTS_Validating);
            componUtilizaFGTS.GotFocusHandler = new System.EventHandler(cpoUtilizaFGTS_GotFocus);
            componUtilizaFGTS.Required = true;
            componUtilizaFGTS.Enabled = false;

			/* 
			 * Componente: DocumentacaoDisponivelFGTS
			 */
            componDocumentacaoDisponivelFGTS = new BrabevexBoolean();
            componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
            componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
            componDocumentacaoDisponivelFGTS.Container = componBrabevexFrm;
            componDocumentacaoDisponivelFGTS.EKControl = cpoDocumentacaoDisponivelFGTS;
            componDocumentacaoDisponivelFGTS.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoDisponivelFGTS_Validating);
            componDocumentacaoDisponivelFGTS.GotFocusHandler = new System.EventHandler(cpoDocumentacaoDisponivelFGTS_GotFocus);
            componDocumentacaoDisponivelFGTS.Required = true;
            componDocumentacaoDisponivelFGTS.Enabled = false;

			/* 
			 * Componente: DataDebitoFGTS
			 */
            componDataDebitoFGTS = new BrabevexDate();
            componDataDebitoFGTS.Name = "DataDebitoFGTS";
            componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
            componDataDebitoFGTS.Container = componBrabevexFrm;
            componDataDebitoFGTS.LabelControl = lblDataDebitoFGTS;
            componDataDebitoFGTS.EKControl = cpoDataDebitoFGTS;
            componDataDebitoFGTS.ValidatingHandler = new CancelEventHandler(cpoDataDebitoFGTS_Validating);
            componDataDebitoFGTS.GotFocusHandler = new System.EventHandler(cpoDataDebitoFGTS_GotFocus);
            componDataDebitoFGTS.Required = false;
            componDataDebitoFGTS.Enabled = false;
            componDataDebitoFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DataRessarcimentosFGTS
			 */
            componDataRessarcimentosFGTS = new BrabevexDate();
            componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
            componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
            componDataRessarcimentosFGTS.Container = componBrabevexFrm;
            componDataRessarcimentosFGTS.LabelControl = lblDataRessarcimentosFGTS;
            componDataRessarcimentosFGTS.EKControl = cpoDataRessarcimentosFGTS;
            componDataRessarcimentosFGTS.ValidatingHandler = new CancelEventHandler(cpoDataRessarcimentosFGTS_Validating);
            componDataRessarcimentosFGTS.GotFocusHandler = new System.EventHandler(cpoDataRessarcimentosFGTS_GotFocus);
            componDataRessarcimentosFGTS.Required = false;
            componDataRessarcimentosFGTS.Enabled = false;
            componDataRessarcimentosFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: ResponsavelConferencia
			 */
            componResponsavelConferencia = new BrabevexUserObject();
            componResponsavelConferencia.Name = "ResponsavelConferencia";
            componResponsavelConferencia.SourceName = "ResponsavelConferencia";
            componResponsavelConferencia.Container = componBrabevexFrm;
            componResponsavelConferencia.LabelControl = lblResponsavelConferencia;
            componResponsavelConferencia.EKControl = cpoResponsavelConferencia;
            componResponsavelConferencia.ValidatingHandler = new CancelEventHandler(cpoResponsavelConferencia_Validating);
            componResponsavelConferencia.GotFocusHandler = new System.EventHandler(cpoResponsavelConferencia_GotFocus);
            componResponsavelConferencia.SearchControl = btnResponsavelConferencia;
            componResponsavelConferencia.PFControl = lblResponsavelConferenciaPF;
            componResponsavelConferencia.Required = false;
            componResponsavelConferencia.Enabled = false;
            componResponsavelConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15","");
            componResponsavelConferencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            componResponsavelConferencia.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
            componResponsavelConferencia.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");

			/* 
			 * Componente: DataConferencia
			 */
            componDataConferencia = new BrabevexDate();
            componDataConferencia.Name = "DataConferencia";
            componDataConferencia.SourceName = "DataConferencia";
            componDataConferencia.Container = componBrabevexFrm;
            componDataConferencia.LabelControl = lblDataConferencia;
            componDataConferencia.EKControl = cpoDataConferencia;
            componDataConferencia.ValidatingHandler = new CancelEventHandler(cpoDataConferencia_Validating);
            componDataConferencia.GotFocusHandler = new System.EventHandler(cpoDataConferencia_GotFocus);
            componDataConferencia.Required = false;
            componDataConferencia.Enabled = false;
            componDataConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			/* 
			 * Componente: DocumentacaoConferida
			 */
            componDocumentacaoConferida = new BrabevexText();
            componDocumentacaoConferida.Name = "DocumentacaoConferida";
            componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
            componDocumentacaoConferida.Container = componBrabevexFrm;
            componDocumentacaoConferida.LabelControl = lblDocumentacaoConferida;
            componDocumentacaoConferida.EKControl = cpoDocumentacaoConferida;
            componDocumentacaoConferida.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoConferida_Validating);
            componDocumentacaoConferida.GotFocusHandler = new System.EventHandler(cpoDocumentacaoConferida_GotFocus);
            componDocumentacaoConferida.Required = false;
            componDocumentacaoConferida.Enabled = false;
            componDocumentacaoConferida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            // This assignment comes after every component has been created and given
            // componBrabevexFrm as its container. The form is attached only once the whole component
            // tree exists.
            componBrabevexFrm.Form = this;
			((System.Collections.Hashtable)componBrabevexFrm.DescLineCompons)[0] = componProposta;
			((System.Collections.Hashtable)componBrabevexFrm.PKCompons)[0] = componAutoId;
			// The form-level SearchProvider leaves its first two arguments empty, unlike the field
			// providers. It names SelPesquisaPosVenda with "frm:5297" and an empty caption.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5297", "");
			// SetComplInfo receives "5297", which matches the number in the search token just
			// above. It also receives FORM_VERSION, the short type name FunilVendaEmpreendimento
			// and that type's fully qualified name. The same type is the server type of each
			// schedule grid's hidden FunilVenda column. Keep "5297" and "frm:5297" in step if
			// either one changes.
			componBrabevexFrm.SetComplInfo("5297", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			((System.Collections.ArrayList)componBrabevexFrm.WithNextList).Add(cpoTabsDados);

            // New, Undo, Edit, Delete, Save, Search and AdSearch each go to a btnBrabevex..._Click
            // method of this form, all with the plain EventHandler signature.
            componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
            componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
            componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
            componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
            componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
            componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);

			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex delegate types
			// rather than EventHandler. The form-level FillHandler is separate from the three
			// grids' FillHandler delegates set earlier.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// Close is the last handler registered, and it uses the plain EventHandler signature
			// like the toolbar actions.
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
        }
        #endregion
    }
}
