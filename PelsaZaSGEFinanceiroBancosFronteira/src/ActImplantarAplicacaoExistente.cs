/*
 * Builds a Brabevex action screen that gathers the data of an existing investment and submits it
 * for processing, together with a grid of redemptions already made. The investment data are its
 * code, origin and destination bank accounts, modality, investment, implantation and maturity
 * dates, amount, yield index and optional yield range. The constructor creates the
 * BrabevexActionForm, builds the WinForms controls in InitializeComponent and then binds each
 * control to a Brabevex component whose Name and SourceName map it onto the object being sent.
 * Per-field Validating handlers delegate to those components, and the two date handlers also
 * reject an investment date later than the implantation date. On Processar, the redemption rows
 * are serialized as XML into the session's custom Hashtable, and then the form component's
 * ExecutePre, Execute and ExecutePos run in sequence, with failures reported through
 * Thread.Exception and Thread.Presentation.ShowException.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Data;
using Brabevex.Context;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using BrabevexCl = Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
/// <summary>
/// Implantar Aplicação Existente
/// </summary>
public class ActImplantarAplicacaoExistente : FrmBrabevexAction, BrabevexCl.Presentation.Forms.IFrmBrabevexAction,
              BrabevexCl.Presentation.Forms.IFrmBrabevex, System.IDisposable, BrabevexCl.Presentation.Forms.IFrmBrabevexNet {
   #region Constructor
      /// <summary>
      /// The steps must run in this order. componBrabevexFrm must exist before
      /// ConfigureComponentHandler assigns it as Container. InitializeComponent must create the
      /// controls that ConfigureComponentHandler links as label, edit and search controls.
      /// </summary>
      public ActImplantarAplicacaoExistente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
      {
         // Compondo o formulario
         componBrabevexFrm   = new BrabevexActionForm(Thread);

         // Necessario para o suporte do Windows Form Designer
         InitializeComponent();

         // Tamanho definido pela aplicação
         this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);

         // Define visual de acordo com a thread context
         thread.Presentation.SetSkin(this);

         // Configura o tratador de eventos do form e de cada componente
         ConfigureComponentHandler();
      }

      /// <summary>
      /// Libera os recursos usados pelo form.
      /// </summary>
      public override void Dispose()
      {
         // The form component is nulled after disposal so a second Dispose call skips it.
         if( componBrabevexFrm != null )
         {
            // The action-form component is created in the constructor and is never added to
            // components, so Dispose(bool) does not reach it and it has to be disposed explicitly
            // here.
            componBrabevexFrm.Dispose();
            componBrabevexFrm = null;
         }
         base.Dispose();
      }

      /// <summary>
      /// Libera os componentes do form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The designer container is disposed only on explicit disposal, not during finalization.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         // Forwarded on every call, including finalization, so the base form can release its own
         // resources whether disposing is true or false.
         base.Dispose(disposing);
      }

      // Codigo gerado pelo Brabevex no evento FORM_ON_CONFIGURE_COMPONENT
      private void ConfigureComponentHandler()
      {

         // Binds each screen field to a Brabevex component. Name and SourceName must match the
         // object's attribute names for the values to be filled and sent.
         this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
         this.componCodigo = new Brabevex.Client.Component.Atomics.BrabevexNum();
         this.componContaBancariaOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
         this.componContaBancaria = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
         this.componModalidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
         this.componDataAplicacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
         this.componDataImplantacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
         this.componValorAplicado = new Brabevex.Client.Component.Atomics.BrabevexNum();
         this.componDataVencimento = new Brabevex.Client.Component.Atomics.BrabevexDate();
         this.componIndiceRedimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
         this.componPercentualIndice = new Brabevex.Client.Component.Atomics.BrabevexPercent();
         this.componFaixaRendimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
         this.componDgResgatesEfetuadosBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
         this.componDgResgatesEfetuadosDataResgate = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
         this.componDgResgatesEfetuadosValorResgate = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
         // The grid must exist before the column sections below assign it as their Container.
         // Creating it after those assignments would leave the columns with a null container.
         this.componDgResgatesEfetuados = new Brabevex.Client.Component.Compounds.BrabevexGrid();
         // 
         // BrabevexPKey
         // 
         this.componBrabevexPKey.Name = "BrabevexPKey";
         this.componBrabevexPKey.SourceName = "BrabevexPKey";
         this.componBrabevexPKey.Container = componBrabevexFrm;
         this.componBrabevexPKey.Required = false;
         // The key has no label or edit control and is not checked for a value, so it goes with
         // the object without being shown or demanded from the user.
         this.componBrabevexPKey.Visible = false;
         // 
         // Codigo
         // 
         this.componCodigo.Name = "Codigo";
         this.componCodigo.SourceName = "Codigo";
         this.componCodigo.Container = componBrabevexFrm;
         this.componCodigo.LabelControl = lblCodigo;
         this.componCodigo.EKControl = cpoCodigo;
         // These delegates point at cpoCodigo_Validating and cpoCodigo_GotFocus below, which
         // forward to this component. Every visible field repeats the same wiring with its own
         // pair of handlers.
         this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
         this.componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
         this.componCodigo.Required = true;
         this.componCodigo.Custom = true;
         // Registers the BrabevexNatural class from Brabevex.Primitive as the field's client-side
         // provider. Its format argument is passed through unchanged.
         this.componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
         // 
         // ContaBancariaOrigem
         // 
         this.componContaBancariaOrigem.Name = "ContaBancariaOrigem";
         this.componContaBancariaOrigem.SourceName = "ContaBancariaOrigem";
         this.componContaBancariaOrigem.Container = componBrabevexFrm;
         this.componContaBancariaOrigem.LabelControl = lblContaBancariaOrigem;
         this.componContaBancariaOrigem.EKControl = cpoContaBancariaOrigem;
         this.componContaBancariaOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaBancariaOrigem_Validating);
         this.componContaBancariaOrigem.GotFocusHandler = new System.EventHandler(this.cpoContaBancariaOrigem_GotFocus);
         // The lookup button and the bordered label beside the text box are handed to the
         // component here. InitializeComponent creates both for this field, and the button's Tag
         // holds the field name.
         this.componContaBancariaOrigem.SearchControl = btnContaBancariaOrigem;
         this.componContaBancariaOrigem.PFControl = lblContaBancariaOrigemPF;
         this.componContaBancariaOrigem.Required = true;
         this.componContaBancariaOrigem.Custom = true;
         this.componContaBancariaOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         // A second client provider goes into index 1. The two bank account fields are the only
         // ones registered with two, BrabevexWord and BrabevexAlphaNum.
         this.componContaBancariaOrigem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
         // Names ContaCaixa in PelsaZa.SGE.Entidade, from the e-SGE assembly, as the server-side
         // type of this field.
         this.componContaBancariaOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
         // The lookup goes to SelContaCaixa in the FrmContaCaixa assembly. The last argument
         // repeats this field's label text.
         this.componContaBancariaOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta Bancária de Origem");
         // 
         // ContaBancaria
         // 
         this.componContaBancaria.Name = "ContaBancaria";
         this.componContaBancaria.SourceName = "ContaBancaria";
         this.componContaBancaria.Container = componBrabevexFrm;
         this.componContaBancaria.LabelControl = lblContaBancaria;
         this.componContaBancaria.EKControl = cpoContaBancaria;
         this.componContaBancaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaBancaria_Validating);
         this.componContaBancaria.GotFocusHandler = new System.EventHandler(this.cpoContaBancaria_GotFocus);
         this.componContaBancaria.SearchControl = btnContaBancaria;
         this.componContaBancaria.PFControl = lblContaBancariaPF;
         this.componContaBancaria.Required = true;
         this.componContaBancaria.Custom = true;
         this.componContaBancaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         this.componContaBancaria.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
         // ContaBancaria uses the same server and search providers as ContaBancariaOrigem. Only
         // the label text passed to the search differs, so both fields look up the same ContaCaixa
         // records.
         this.componContaBancaria.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
         this.componContaBancaria.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta Bancária");
         // 
         // Modalidade
         // 
         this.componModalidade.Name = "Modalidade";
         this.componModalidade.SourceName = "Modalidade";
         this.componModalidade.Container = componBrabevexFrm;
         this.componModalidade.LabelControl = lblModalidade;
         this.componModalidade.EKControl = cpoModalidade;
         this.componModalidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModalidade_Validating);
         this.componModalidade.GotFocusHandler = new System.EventHandler(this.cpoModalidade_GotFocus);
         this.componModalidade.SearchControl = btnModalidade;
         this.componModalidade.PFControl = lblModalidadePF;
         this.componModalidade.Required = true;
         this.componModalidade.Custom = true;
         this.componModalidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,3", "");
         // Unlike the account fields, which use e-SGE, the modality entity comes from the
         // e-Financeiro assembly and the PelsaZa.SGE.Financeiro.Entidade namespace.
         this.componModalidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Financeiro", "PelsaZa.SGE.Financeiro.Entidade", "ModalidadeAplicacao", "", "");
         this.componModalidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModalidadeAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelModalidadeAplicacao", "", "frm:4785", "Modalidade");
         // 
         // DataAplicacao
         // 
         this.componDataAplicacao.Name = "DataAplicacao";
         this.componDataAplicacao.SourceName = "DataAplicacao";
         this.componDataAplicacao.Container = componBrabevexFrm;
         this.componDataAplicacao.LabelControl = lblDataAplicacao;
         this.componDataAplicacao.EKControl = cpoDataAplicacao;
         // Unlike the plain fields, this Validating handler also calls
         // ValidarDatasAplicacaoImplantacao when the value changed, so the date order is enforced
         // as the user leaves the field.
         this.componDataAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAplicacao_Validating);
         this.componDataAplicacao.GotFocusHandler = new System.EventHandler(this.cpoDataAplicacao_GotFocus);
         this.componDataAplicacao.Required = true;
         this.componDataAplicacao.Custom = true;
         this.componDataAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
         // 
         // DataImplantacao
         // 
         this.componDataImplantacao.Name = "DataImplantacao";
         this.componDataImplantacao.SourceName = "DataImplantacao";
         this.componDataImplantacao.Container = componBrabevexFrm;
         this.componDataImplantacao.LabelControl = lblDataImplantacao;
         this.componDataImplantacao.EKControl = cpoDataImplantacao;
         // Its Validating handler shares the date-order check with DataAplicacao, so a change to
         // either date can trigger the warning.
         this.componDataImplantacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataImplantacao_Validating);
         this.componDataImplantacao.GotFocusHandler = new System.EventHandler(this.cpoDataImplantacao_GotFocus);
         // Among the visible fields, this is the only one that does not get Custom = true.
         this.componDataImplantacao.Required = true;
         this.componDataImplantacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
         // 
         // ValorAplicado
         // 
         this.componValorAplicado.Name = "ValorAplicado";
         this.componValorAplicado.SourceName = "ValorAplicado";
         this.componValorAplicado.Container = componBrabevexFrm;
         this.componValorAplicado.LabelControl = lblValorAplicado;
         this.componValorAplicado.EKControl = cpoValorAplicado;
         this.componValorAplicado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAplicado_Validating);
         this.componValorAplicado.GotFocusHandler = new System.EventHandler(this.cpoValorAplicado_GotFocus);
         this.componValorAplicado.Required = true;
         this.componValorAplicado.Custom = true;
         // The applied amount uses the BrabevexCurrency client provider, the same one the grid's
         // ValorResgate column uses.
         this.componValorAplicado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
         // 
         // DataVencimento
         // 
         this.componDataVencimento.Name = "DataVencimento";
         this.componDataVencimento.SourceName = "DataVencimento";
         this.componDataVencimento.Container = componBrabevexFrm;
         this.componDataVencimento.LabelControl = lblDataVencimento;
         this.componDataVencimento.EKControl = cpoDataVencimento;
         this.componDataVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVencimento_Validating);
         this.componDataVencimento.GotFocusHandler = new System.EventHandler(this.cpoDataVencimento_GotFocus);
         this.componDataVencimento.Required = true;
         this.componDataVencimento.Custom = true;
         // The maturity date is checked only by its own component. Nothing in this class compares
         // it with the investment or implantation date.
         this.componDataVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
         // 
         // IndiceRedimento
         // 
         this.componIndiceRedimento.Name = "IndiceRedimento";
         this.componIndiceRedimento.SourceName = "IndiceRedimento";
         this.componIndiceRedimento.Container = componBrabevexFrm;
         this.componIndiceRedimento.LabelControl = lblIndiceRedimento;
         this.componIndiceRedimento.EKControl = cpoIndiceRedimento;
         this.componIndiceRedimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoIndiceRedimento_Validating);
         this.componIndiceRedimento.GotFocusHandler = new System.EventHandler(this.cpoIndiceRedimento_GotFocus);
         this.componIndiceRedimento.SearchControl = btnIndiceRedimento;
         this.componIndiceRedimento.PFControl = lblIndiceRedimentoPF;
         this.componIndiceRedimento.Required = true;
         this.componIndiceRedimento.Custom = true;
         this.componIndiceRedimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
         // The yield index is a Moeda entity from e-OfficeManager, looked up through SelMoeda in
         // PelsaZa.OfficeManager.Fronteira, outside this module's Fronteira namespace.
         this.componIndiceRedimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
         this.componIndiceRedimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Rendimento");
         // 
         // PercentualIndice
         // 
         this.componPercentualIndice.Name = "PercentualIndice";
         this.componPercentualIndice.SourceName = "PercentualIndice";
         this.componPercentualIndice.Container = componBrabevexFrm;
         // PercentualIndice is hidden and optional. It travels with the object but is not edited
         // on this screen.
         this.componPercentualIndice.Required = false;
         this.componPercentualIndice.Visible = false;
         this.componPercentualIndice.Custom = true;
         // 
         // FaixaRendimento
         // 
         this.componFaixaRendimento.Name = "FaixaRendimento";
         this.componFaixaRendimento.SourceName = "FaixaRendimento";
         this.componFaixaRendimento.Container = componBrabevexFrm;
         this.componFaixaRendimento.LabelControl = lblFaixaRendimento;
         this.componFaixaRendimento.EKControl = cpoFaixaRendimento;
         this.componFaixaRendimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFaixaRendimento_Validating);
         this.componFaixaRendimento.GotFocusHandler = new System.EventHandler(this.cpoFaixaRendimento_GotFocus);
         this.componFaixaRendimento.SearchControl = btnFaixaRendimento;
         this.componFaixaRendimento.PFControl = lblFaixaRendimentoPF;
         // FaixaRendimento is the only optional visible field. All the others are Required.
         this.componFaixaRendimento.Required = false;
         this.componFaixaRendimento.Custom = true;
         this.componFaixaRendimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");
         // The yield range is a FaixaPorcentagemAplicacao entity from PelsaZa.SGE.Entidade, looked
         // up through SelFaixaPorcentagemAplicacao.
         this.componFaixaRendimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FaixaPorcentagemAplicacao", "", "");
         this.componFaixaRendimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFaixaPorcentagemAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelFaixaPorcentagemAplicacao", "", "frm:5532", "Faixa de Rendimento");
         // 
         // DgResgatesEfetuadosBrabevexPKey
         // 
         this.componDgResgatesEfetuadosBrabevexPKey.Name = "BrabevexPKey";
         // Columns are matched to each row's fields by Name and SourceName. The key column reuses
         // the name BrabevexPKey of the form-level key, but it belongs to the grid container and
         // not to the form.
         this.componDgResgatesEfetuadosBrabevexPKey.SourceName = "BrabevexPKey";
         // The grid columns use the grid as their container instead of the form, so they are read
         // and written per row.
         this.componDgResgatesEfetuadosBrabevexPKey.Container = componDgResgatesEfetuados;
         this.componDgResgatesEfetuadosBrabevexPKey.Label = "BrabevexPKey";
         this.componDgResgatesEfetuadosBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.NONE;
         this.componDgResgatesEfetuadosBrabevexPKey.DataLength = 9;
         this.componDgResgatesEfetuadosBrabevexPKey.PfLength = 0;
         this.componDgResgatesEfetuadosBrabevexPKey.PfType = 0;
         this.componDgResgatesEfetuadosBrabevexPKey.Required = false;
         // The row key column is hidden and optional, so new rows can be created without one.
         this.componDgResgatesEfetuadosBrabevexPKey.Visible = false;
         // 
         // DgResgatesEfetuadosDataResgate
         // 
         this.componDgResgatesEfetuadosDataResgate.Name = "DataResgate";
         // DisponibilizarResgatesEfetuados reads the grid by the names DataResgate and
         // ValorResgate, so renaming these columns would also require changing the names passed to
         // ObterDadosGrid there.
         this.componDgResgatesEfetuadosDataResgate.SourceName = "DataResgate";
         this.componDgResgatesEfetuadosDataResgate.Container = componDgResgatesEfetuados;
         this.componDgResgatesEfetuadosDataResgate.Label = "Data Resgate";
         this.componDgResgatesEfetuadosDataResgate.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.NONE;
         this.componDgResgatesEfetuadosDataResgate.DataLength = 10;
         this.componDgResgatesEfetuadosDataResgate.PfLength = 14;
         this.componDgResgatesEfetuadosDataResgate.PfType = 0;
         // Both visible columns, the date and the amount, are marked Required. Only the hidden key
         // column is optional.
         this.componDgResgatesEfetuadosDataResgate.Required = true;
         this.componDgResgatesEfetuadosDataResgate.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
         // 
         // DgResgatesEfetuadosValorResgate
         // 
         this.componDgResgatesEfetuadosValorResgate.Name = "ValorResgate";
         this.componDgResgatesEfetuadosValorResgate.SourceName = "ValorResgate";
         this.componDgResgatesEfetuadosValorResgate.Container = componDgResgatesEfetuados;
         this.componDgResgatesEfetuadosValorResgate.Label = "Valor Resgate";
         // Only the amount column is right-aligned. The key and date columns use DATA_ALIGN.NONE.
         this.componDgResgatesEfetuadosValorResgate.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
         this.componDgResgatesEfetuadosValorResgate.DataLength = 12;
         this.componDgResgatesEfetuadosValorResgate.PfLength = 13;
         this.componDgResgatesEfetuadosValorResgate.PfType = 0;
         this.componDgResgatesEfetuadosValorResgate.Required = true;
         this.componDgResgatesEfetuadosValorResgate.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
         // 
         // ResgatesEfetuados
         // 
         this.componDgResgatesEfetuados.Name = "ResgatesEfetuados";
         // ObjectName binds the grid to the ResgatesEfetuados member of the form's object, under
         // which the column SourceName values are read per row.
         this.componDgResgatesEfetuados.ObjectName = "ResgatesEfetuados";
         // The grid itself uses the form as its Container, so it is filled and sent as part of the
         // form's object, and its columns sit one level below.
         this.componDgResgatesEfetuados.Container = componBrabevexFrm;
         this.componDgResgatesEfetuados.LabelControl = lblResgatesEfetuados;
         this.componDgResgatesEfetuados.GridControl = dgResgatesEfetuados;
         // PERSISTENT grid: rows belong to the object being submitted and are included with it.
         this.componDgResgatesEfetuados.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.PERSISTENT;
         // Names the ParResgatesEfetuados screen as the grid's expand provider.
         // dgResgatesEfetuados_Expand_Click reaches it through ExpandObject.
         this.componDgResgatesEfetuados.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParResgatesEfetuados", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ParResgatesEfetuados", "", "frm:5626", "Resgates Efetuados");
         // Each grid event below is routed to a handler in this class that runs the grid's own
         // Pre, main and Pos steps in that order and adds no logic of its own.
         this.componDgResgatesEfetuados.NewHandler = new System.EventHandler(this.dgResgatesEfetuados_New_Click);
         this.componDgResgatesEfetuados.ExpandHandler = new System.EventHandler(this.dgResgatesEfetuados_Expand_Click);
         this.componDgResgatesEfetuados.UndoHandler = new System.EventHandler(this.dgResgatesEfetuados_Undo_Click);
         this.componDgResgatesEfetuados.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgResgatesEfetuados_MountColumns);
         this.componDgResgatesEfetuados.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgResgatesEfetuados_Fill);
         this.componDgResgatesEfetuados.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgResgatesEfetuados_MountRow);
         // 
         // BrabevexFrm
         // 
         this.componBrabevexFrm.Form = this;
         // The Limpar and Processar link labels are handed to the form component. Processar's
         // click reaches btnBrabevexFinish_LinkClicked through the FinishHandler set below.
         this.componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
         this.componBrabevexFrm.FinishControl = btnBrabevexFinish;
         this.componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.SCH_TYPE.COMPLEX;
         // Registers the form under code "5627" with FORM_VERSION as its version identifier.
         this.componBrabevexFrm.SetComplInfo("5627",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Financeiro.Bancos.Fronteira.ActImplantarAplicacaoExistente",false);
         // The form's handlers are set after every field and the grid have been given a Container.
         this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
         this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
         this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
      }

      ///<summary>
      /// Método que efetua as atribuições/associações da instância da ação
      ///</summary>
      ///<param name="activationInfo">Informações de ativação da instância da ação</param>
      ///<param name="container">Instância do objeto responsável pela exibição dessa ação. Este objeto pode ser um formulário ou um componente de formulario que seja um container</param>
      ///<param name="returnedInfo">Informações de retorno</param>
      public virtual void Prepare(BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
      {
         // Passes the activation data straight to the form component. Nothing on this screen reads
         // activationInfo or returnedInfo itself.
         this.componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
      }
      ///<summary>
      /// Atualiza TODOS os objetos deste formulário, discartando qualquer alteração realizada no mesmo
      ///</summary>
      public virtual void RefreshObjects()
      {
         // Only the form component is asked to refresh. The grid is reached through that
         // component, since the form is the grid's Container.
         this.componBrabevexFrm.RefreshObjects();
      }
   #endregion Constructor


   #region Propriedades
   ///<summary>
   ///Componente de formulario
   ///</summary>
   public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
   {
      // Returns null once Dispose has run, because Dispose clears componBrabevexFrm.
      get { return componBrabevexFrm; }
   }

   ///<summary>
   ///Obtem a thread
   ///</summary>
   public new Brabevex.Client.Context.BrabevexThreadContext Thread
   {
      // Returns null if the base thread is not a client BrabevexThreadContext.
      get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
   }

   ///<summary>
   ///Obtem os recursos
   ///</summary>
   public ResourceManager Resources
   {
      get
      {
         // Returns the manager assigned in InitializeComponent, which replaces the one built by
         // the field initializer.
         return resources;
      }
   }
   #endregion Propriedades

   #region Metodos Default

      public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
      }

      public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
      {
      }

      /// <summary>
      /// Runs the form's three-step close sequence. The form component calls it through
      /// CloseHandler.
      /// </summary>
      public void btnBrabevexClose_Click(object sender, System.EventArgs e)
      {
         try
         {
            // Executa o closePre do form
            System.Windows.Forms.DialogResult dialogResult;
            bool closeNow;
            // The steps must run in this order: ClosePre decides the dialog result and whether to
            // close at once, and Close consumes those values.
            componBrabevexFrm.ClosePre(out dialogResult, out closeNow);

            // Executa o close do modo/ação do sistema
            componBrabevexFrm.Close(dialogResult, closeNow);

            // Executa o closePos do form
            componBrabevexFrm.ClosePos();
         }
         catch(Exception ex)
         {
            // Mostra a exceção
            if (Thread.Exception.Number == 0)
            {
               // Raise is skipped when a thread error is already set, so the first and more
               // specific error is the one ShowException displays.
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            // ShowException runs whether the error was raised just above or earlier inside the
            // form component.
            Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Runs the finish sequence: store the redemption rows in the session, then ExecutePre,
      /// Execute, ShowExecutionResult and ExecutePos. Any exception skips the remaining steps and
      /// goes to the catch.
      /// </summary>
      public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         // Dataset que recebe o retorno
         DataSet returnedMessageDataSet = null;

         // Indica se houve exceção
         bool isExceptioned = true;

         // Confirma o evento de click do finish
         try
         {
            // The redemption rows are copied into the session before ExecutePre and Execute,
            // because processing reads them from there and not from the grid. They are stored even
            // if execution later fails, and a later click overwrites them.
            DisponibilizarResgatesEfetuados();

            // Executa o método pré-confirmação
            componBrabevexFrm.ExecutePre();

            // Transfere o objeto
            bool execWasSucessfull, brabevexObjRolledBack;
            // Execute reports failure through execWasSucessfull and not by throwing, so the flag
            // is turned into an exception below.
            componBrabevexFrm.Execute(out brabevexObjRolledBack, out execWasSucessfull, out returnedMessageDataSet);

            // Verifica se houve exceção
            if (!execWasSucessfull)
            {
               // Control reaches the catch from here, so ShowExecutionResult runs only after a
               // successful execution.
               isExceptioned = false;

               // Levanta uma exceção na aplicação (se já não foi levantada)
               throw new Exception(Thread.Exception.MessageCompl);
            }

            // Mostra a mensagem de alerta vinda da execução (caso hajam)
            if(isExceptioned)
            {
               // This call is reached only when Execute reported success, so execWasSucessfull is
               // always true here and brabevexObjRolledBack is the only varying flag.
               componBrabevexFrm.ShowExecutionResult(brabevexObjRolledBack, execWasSucessfull, returnedMessageDataSet);
            }

            // Executa o método pós-confirmação
            componBrabevexFrm.ExecutePos();
         }
         catch(Exception ex)
         {
            // Mostra a exceção
            if (Thread.Exception.Number == 0)
            {
               // As in the other handlers, a failed Execute has usually set Thread.Exception
               // already, so this generic error is raised only when nothing else was recorded.
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            // ShowException runs for both thrown exceptions and the execution failure that is
            // turned into one above, so the user sees a message in either case.
            Thread.Presentation.ShowException();
         }
         finally
         {
            // Libera o recurso de dataset (caso tenha sido alocado)
            if (returnedMessageDataSet != null)
            {
               // The returned DataSet is disposed on every path, including failures.
               returnedMessageDataSet.Dispose();
               returnedMessageDataSet = null;
            }
         }
      }

      /// <summary>
      /// Forwards the focus event unchanged to componCodigo. The other _GotFocus handlers follow
      /// the same one-line pattern for their own component.
      /// </summary>
      public void cpoCodigo_GotFocus(object sender,System.EventArgs e)
      {
         this.componCodigo.GotFocus(sender,e);
      }

      public void cpoCodigo_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // Validate receives the raw text box contents and rejects them only by throwing. The
            // exception object is discarded, and only the cancel takes effect.
            this.componCodigo.Validate(cpoCodigo.Text);
         }
         catch
         {
            // Cancelling validation keeps focus on the field until the component accepts the text.
            e.Cancel = true;
         }
      }

      public void cpoContaBancariaOrigem_GotFocus(object sender,System.EventArgs e)
      {
         this.componContaBancariaOrigem.GotFocus(sender,e);
      }

      public void cpoContaBancariaOrigem_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // Same pattern as cpoCodigo_Validating: the component checks the typed account code,
            // and any exception cancels the event so focus stays in the field.
            this.componContaBancariaOrigem.Validate(cpoContaBancariaOrigem.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void btnContaBancariaOrigem_Click(object sender, System.EventArgs e)
      {
      }

      public void cpoContaBancaria_GotFocus(object sender,System.EventArgs e)
      {
         this.componContaBancaria.GotFocus(sender,e);
      }

      public void cpoContaBancaria_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // The destination account is validated the same way as the origin account, against the
            // same ContaCaixa providers.
            this.componContaBancaria.Validate(cpoContaBancaria.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void btnContaBancaria_Click(object sender, System.EventArgs e)
      {
      }

      public void cpoModalidade_GotFocus(object sender,System.EventArgs e)
      {
         this.componModalidade.GotFocus(sender,e);
      }

      public void cpoModalidade_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // Any exception from the modality component cancels the event, and no message is
            // raised by this handler.
            this.componModalidade.Validate(cpoModalidade.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void btnModalidade_Click(object sender, System.EventArgs e)
      {
      }

      public void cpoDataAplicacao_GotFocus(object sender,System.EventArgs e)
      {
         this.componDataAplicacao.GotFocus(sender,e);
      }

      /// <summary>
      /// Uses two layers. The inner catch tags a parse failure with the invalid-date error, and the
      /// outer catch shows any error, clears the field and keeps focus. For example, if Validate
      /// rejects a text such as 31/02, EXC_VALOR_DATA_INVALIDO is raised with that text and
      /// rethrown, then shown, and the field is emptied.
      /// </summary>
      public void cpoDataAplicacao_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         // The thread error is cleared first so the Number test in the catch reflects only this
         // validation.
         Thread.Exception.Clear();

         try
         {
            try
            {
               this.componDataAplicacao.Validate(cpoDataAplicacao.Text);
            }
            catch
            {
               // Raises the specific invalid-date error before rethrowing. Because Number is then
               // non-zero, the generic form error in the catch does not replace it.
               Thread.Exception.Raise("OfficeManager",(int)OfficeManagerClErr.EXC_VALOR_DATA_INVALIDO, cpoDataAplicacao.Text);
               throw;
            }

            // Valida se o valor foi alterado
            if (this.componDataAplicacao.ValueChanged)
            {
               // The order is rechecked only when this field actually changed. If the check fails,
               // the field is emptied but focus is not held, because no exception is thrown.
               if (!ValidarDatasAplicacaoImplantacao())
               {
                  // Validating the empty string clears the component's value through the same path
                  // used for typed text, so the rejected date is not kept.
                  this.componDataAplicacao.Validate("");
               }
            }
         }
         catch (Exception ex)
         {
            // Resets the shown flag so ShowException displays this error even if an earlier one
            // was already shown.
            Thread.Exception.WasShowed = false;
            if (Thread.Exception.Number == 0)
            {
               // This Raise receives only the message and no inner exception, unlike the button
               // and grid handlers, which also pass ex.
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION, ex.Message);
            }
            Thread.Presentation.ShowException();
            // The invalid text is cleared and the event cancelled, so focus stays on the date
            // field.
            Utilidades.LimparComponente(this.componDataAplicacao);
            e.Cancel = true;
         }
      }

      public void cpoDataImplantacao_GotFocus(object sender,System.EventArgs e)
      {
         this.componDataImplantacao.GotFocus(sender,e);
      }

      /// <summary>
      /// Mirrors cpoDataAplicacao_Validating for the implantation date. Both handlers call the same
      /// order check, which reads both components.
      /// </summary>
      public void cpoDataImplantacao_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         // The thread error is cleared first so the Number test in the catch reflects only this
         // validation.
         Thread.Exception.Clear();

         try
         {
            try
            {
               this.componDataImplantacao.Validate(cpoDataImplantacao.Text);
            }
            catch
            {
               // Raises the specific invalid-date error before rethrowing. Because Number is then
               // non-zero, the generic form error in the catch does not replace it.
               Thread.Exception.Raise("OfficeManager",(int)OfficeManagerClErr.EXC_VALOR_DATA_INVALIDO, cpoDataImplantacao.Text);
               throw;
            }

            // Valida se o valor foi alterado
            if (this.componDataImplantacao.ValueChanged)
            {
               // The order is rechecked only when this field changed. A failure empties the field
               // without holding focus.
               if (!ValidarDatasAplicacaoImplantacao())
               {
                  // Only the implantation field is emptied, even though the conflict involves both
                  // dates. The investment date keeps its value.
                  this.componDataImplantacao.Validate("");
               }
            }
         }
         catch (Exception ex)
         {
            // Resets the shown flag so ShowException displays this error even if one was shown
            // earlier.
            Thread.Exception.WasShowed = false;
            if (Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION, ex.Message);
            }
            Thread.Presentation.ShowException();
            // The invalid text is cleared and the event cancelled, so focus stays on the field.
            Utilidades.LimparComponente(this.componDataImplantacao);
            e.Cancel = true;
         }
      }

      public void cpoValorAplicado_GotFocus(object sender,System.EventArgs e)
      {
         this.componValorAplicado.GotFocus(sender,e);
      }

      public void cpoValorAplicado_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // The amount component alone decides whether the text is accepted. A rejection cancels
            // the event with no message from this handler.
            this.componValorAplicado.Validate(cpoValorAplicado.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void cpoDataVencimento_GotFocus(object sender,System.EventArgs e)
      {
         this.componDataVencimento.GotFocus(sender,e);
      }

      public void cpoDataVencimento_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // The maturity date uses the plain pattern, without the invalid-date message or the
            // order check that the other two date fields get.
            this.componDataVencimento.Validate(cpoDataVencimento.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void cpoIndiceRedimento_GotFocus(object sender,System.EventArgs e)
      {
         this.componIndiceRedimento.GotFocus(sender,e);
      }

      public void cpoIndiceRedimento_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // Validates the typed yield index code against the component. A rejection keeps focus
            // in the field.
            this.componIndiceRedimento.Validate(cpoIndiceRedimento.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void btnIndiceRedimento_Click(object sender, System.EventArgs e)
      {
      }

      public void cpoFaixaRendimento_GotFocus(object sender,System.EventArgs e)
      {
         this.componFaixaRendimento.GotFocus(sender,e);
      }

      public void cpoFaixaRendimento_Validating(object sender,System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            // FaixaRendimento is not Required, so an empty text is judged by the component like
            // any other value. Any exception still cancels the event.
            this.componFaixaRendimento.Validate(cpoFaixaRendimento.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      public void btnFaixaRendimento_Click(object sender, System.EventArgs e)
      {
      }

      /// <summary>
      /// The grid calls this through FillHandler. hasModifiedRows is passed by reference into Fill,
      /// which can change it for the caller.
      /// </summary>
      public void dgResgatesEfetuados_Fill(bool refreshing, ref bool hasModifiedRows)
      {
         try
         {
            System.Drawing.Color previousForeColor;
            // FillPre returns the previous fore color, which Fill needs, so the steps must run in
            // this order.
            componDgResgatesEfetuados.FillPre(refreshing, out previousForeColor);
            // FillPre's out value previousForeColor is fed into Fill. If FillPre throws, Fill and
            // FillPos do not run.
            componDgResgatesEfetuados.Fill(refreshing, previousForeColor, ref hasModifiedRows);
            componDgResgatesEfetuados.FillPos(refreshing);
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if (Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// hasAppCols is passed by reference into MountColumns. A failure in any of the three steps
      /// skips the rest and is shown as a form error.
      /// </summary>
      public void dgResgatesEfetuados_MountColumns(ref bool hasAppCols)
      {
         try
         {
            componDgResgatesEfetuados.MountColumnsPre();
            componDgResgatesEfetuados.MountColumns(ref hasAppCols);
            componDgResgatesEfetuados.MountColumnsPos();
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if(Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Returns null when mounting the row fails, after the error has been shown.
      /// </summary>
      public ListViewItem dgResgatesEfetuados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
      {
         // Stays null if MountRowPre or MountRow throws. If only MountRowPos throws, the item
         // already built by MountRow is still returned.
         ListViewItem newItem = null;

         try
         {
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE objMode;
            Brabevex.Collections.BrabevexHashTable extraTable;
            // MountRowPre sets the row's event mode and an extra-values table, and MountRow then
            // uses both to build the list item for rowIndex.
            componDgResgatesEfetuados.MountRowPre(objRow, out objMode, out extraTable, ref modified);
            newItem = componDgResgatesEfetuados.MountRow(objRow, objMode, extraTable, rowIndex);
            componDgResgatesEfetuados.MountRowPos(newItem);
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if(Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
         return newItem;
      }

      /// <summary>
      /// The wait cursor is set before the try and restored in finally, so it returns to Default
      /// even when expanding fails.
      /// </summary>
      public void dgResgatesEfetuados_Expand_Click(object sender, System.EventArgs e)
      {
         // Efetua as alterações de evento no grid
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            componDgResgatesEfetuados.ExpandObjectPre();
            componDgResgatesEfetuados.ExpandObject();
            componDgResgatesEfetuados.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if(Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
         finally
         {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
         }
      }

      public void dgResgatesEfetuados_New_Click(object sender, System.EventArgs e)
      {
         try
         {
            // Efetua as alterações de evento no grid
            componDgResgatesEfetuados.CreateNewObjectPre();
            // The grid creates the new redemption row between its Pre and Pos steps. This handler
            // only sequences the calls and reports errors.
            componDgResgatesEfetuados.CreateNewObject();
            componDgResgatesEfetuados.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if(Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
      }

      public void dgResgatesEfetuados_Undo_Click(object sender, System.EventArgs e)
      {
         try
         {
            componDgResgatesEfetuados.UndoObjectEventPre();
            // Undo returns the row index to reselect, which UndoObjectEventPos needs.
            int selectedRowIdx = componDgResgatesEfetuados.UndoObjectEvent();
            // If UndoObjectEvent throws, UndoObjectEventPos is not called, so no row is
            // reselected.
            componDgResgatesEfetuados.UndoObjectEventPos(selectedRowIdx);
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if (Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// The form component calls this through FillHandler. refreshing is passed unchanged to all
      /// three object-fill steps.
      /// </summary>
      public void brabevexObject_Fill(bool refreshing)
      {
         try
         {
            componBrabevexFrm.FillObjectPre(refreshing);
            componBrabevexFrm.FillObject(refreshing);
            componBrabevexFrm.FillObjectPos(refreshing);
         }
         catch (Exception ex)
         {
            // Mostra a exceção
            if(Thread.Exception.Number == 0)
            {
               Thread.Exception.Raise("BrabevexCl",(int)BrabevexClErr.FORM_EXCEPTION,ex.Message, ex);
            }
            Thread.Presentation.ShowException();
         }
      }

   #endregion Metodos Default
   #region Metodos Customizados
      /// <summary>
      /// Packs the rows of the redemption grid into a one-table DataSet. It stores that DataSet as
      /// XML in the session's custom Hashtable under "InformacoesResgatesEfetuados". An empty grid
      /// still stores a table with both columns and no rows.
      /// </summary>
      private void DisponibilizarResgatesEfetuados()
      {
         DataTable dataTable = new DataTable();

         // DataTable.Columns.Add(name) creates string-typed columns, so dates and amounts are
         // stored as their client-side values converted to text.
         DataColumn dataResgatecol = dataTable.Columns.Add("DataResgate");
         DataColumn valorResgatecol = dataTable.Columns.Add("ValorResgate");

         // Asks for both columns as client values (CL_VALUE). Each Hashtable entry is cast to
         // ArrayList below, one list per requested name.
         Hashtable dadosGrid = Utilidades.ObterDadosGrid(componDgResgatesEfetuados, new string[] { "DataResgate", "ValorResgate" }, Brabevex.Client.Component.Atomics.EDITABLE_COMPON_VALUE_TYPE.CL_VALUE);
         ArrayList dataResgateArray = (ArrayList)dadosGrid["DataResgate"];
         ArrayList valorResgateArray = (ArrayList)dadosGrid["ValorResgate"];

         // Rows are paired by index, so the date and value lists must have the same length. The
         // loop runs over the date list's count.
         for (int rowCod = 0; rowCod < dataResgateArray.Count; rowCod++)
         {
            DataRow dataRow = dataTable.NewRow();
            // Example: with two grid rows the lists hold [d0, d1] and [v0, v1], which gives table
            // rows (d0, v0) and (d1, v1).
            dataRow[dataResgatecol] = dataResgateArray[rowCod];
            dataRow[valorResgatecol] = valorResgateArray[rowCod];
            dataTable.Rows.Add(dataRow);
         }

         // The table is wrapped in a DataSet because the XML conversion helper takes a DataSet and
         // not a bare table.
         DataSet dataSet = new DataSet();
         dataSet.Tables.Add(dataTable);

         ((Hashtable)this.Thread.Session.CustomValue)["InformacoesResgatesEfetuados"] = UtilidadesGn.DataSetParaXML(dataSet);
      }

      /// <summary>
      /// Returns false and warns the user when the investment date is later than the implantation
      /// date. Equal dates are accepted. For example, investment 10/03 and implantation 05/03 is
      /// rejected, while 10/03 and 10/03 passes.
      /// </summary>
      private bool ValidarDatasAplicacaoImplantacao()
      {
         // Both dates are read from their components, not from the text boxes, so the comparison
         // uses the values the components currently hold.
         DateTime dataAplicacao = Utilidades.ObterValorCampoData(this.componDataAplicacao);
         DateTime dataImplantacao = Utilidades.ObterValorCampoData(this.componDataImplantacao);

         // DateTime.MinValue stands for an empty field, so the order is checked only once both
         // dates are filled in.
         if (dataAplicacao > DateTime.MinValue && dataImplantacao > DateTime.MinValue)
         {
            if (dataAplicacao > dataImplantacao)
            {
               // The message box blocks until it is closed. Afterwards the calling handler empties
               // only the field that was being validated.
               MessageBox.Show("A data de implantação deve ser maior que a data da aplicação", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               return false;
            }
         }

         // Also reached when either date is empty, so a partly filled pair never triggers the
         // warning.
         return true;
      }

   #endregion Metodos Customizados
   #region implementacao da interface Brabevex.Presentation.Forms.IFrmBrabevex
      /// <summary>
      /// The IFrmBrabevex members are explicit implementations that return the base form's values,
      /// so callers reach them only through the interface.
      /// </summary>
      string BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexFormName
      {
         get
         {
            return base.BrabevexFormName;
         }
      }
      System.Windows.Forms.Label BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
      {
         get
         {
            return base.BrabevexFormLabelCtrl;
         }
      }
      System.Windows.Forms.Panel BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
      {
         get
         {
            return base.BrabevexActionsCtrl;
         }
      }
      System.Windows.Forms.Label BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
      {
         get
         {
            return base.BrabevexDescLineCtrl;
         }
      }
      System.Windows.Forms.Button BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
      {
         get
         {
            return base.BrabevexStateCtrl;
         }
      }
      /// <summary>
      /// Both getter and setter go to the base property, so a value set through the interface is
      /// the one the base form uses.
      /// </summary>
      System.Windows.Forms.IButtonControl BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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
      /// <summary>
      /// Same pass-through as the accept control: the interface and the base form share one cancel
      /// control.
      /// </summary>
      System.Windows.Forms.IButtonControl BrabevexCl.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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
   #endregion  implementacao da interface Brabevex.Presentation.Forms.IFrmBrabevex

   #region implementacao da interface Brabevex.Presentation.Forms.IFrmBrabevexNet
      /// <summary>
      /// Each explicit IFrmBrabevexNet member calls the same-named member on this form. Inside an
      /// explicit implementation, this.Hide() binds to the class member and not back to the
      /// interface, so there is no recursion.
      /// </summary>
      void BrabevexCl.Presentation.Forms.IFrmBrabevexNet.Hide()
      {
         this.Hide();
      }

      void BrabevexCl.Presentation.Forms.IFrmBrabevexNet.Show()
      {
         this.Show();
      }

      /// <summary>
      /// Returns whatever result the modal form ends with, including one set through the
      /// DialogResult property below.
      /// </summary>
      System.Windows.Forms.DialogResult BrabevexCl.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
      {
         return this.ShowDialog();
      }

      void BrabevexCl.Presentation.Forms.IFrmBrabevexNet.Close()
      {
         // Calls Form.Close directly. The Brabevex close sequence in btnBrabevexClose_Click is a
         // separate path.
         this.Close();
      }

      void BrabevexCl.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
      {
         this.SuspendLayout();
      }

      void BrabevexCl.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
      {
         // The performLayout flag is passed unchanged, so callers that suspended layout through
         // the interface decide whether a layout pass runs now.
         this.ResumeLayout(performLayout);
      }

      System.Windows.Forms.FormStartPosition BrabevexCl.Presentation.Forms.IFrmBrabevexNet.StartPosition
      {
         get { return this.StartPosition; }
         set { this.StartPosition = value; }
      }

      System.Windows.Forms.FormBorderStyle BrabevexCl.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
      {
         get { return this.FormBorderStyle; }
         set { this.FormBorderStyle = value; }
      }

      System.Drawing.Point BrabevexCl.Presentation.Forms.IFrmBrabevexNet.Location
      {
         get { return this.Location; }
         set { this.Location = value; }
      }

      System.Windows.Forms.Form BrabevexCl.Presentation.Forms.IFrmBrabevexNet.MdiParent
      {
         get { return this.MdiParent; }
         set { this.MdiParent = value; }
      }

      System.Windows.Forms.DialogResult BrabevexCl.Presentation.Forms.IFrmBrabevexNet.DialogResult
      {
         get { return this.DialogResult; }
         set { this.DialogResult = value; }
      }

      System.Windows.Forms.Panel BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
      {
         // The tool panels, footer controls, tooltip and close and help buttons come from the base
         // form. InitializeComponent here creates none of them.
         get { return this.BrabevexTools1Ctrl; }
      }

      System.Windows.Forms.Panel BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
      {
         get { return this.BrabevexTools2Ctrl; }
      }

      System.Windows.Forms.Panel BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
      {
         get { return this.BrabevexTools3Ctrl; }
      }

      System.Windows.Forms.Panel BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
      {
         get { return this.BrabevexFooterCtrl; }
      }

      System.Windows.Forms.Button BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
      {
         get { return this.BrabevexCloseCtrl; }
      }

      System.Windows.Forms.Button BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
      {
         get { return this.BrabevexHelpCtrl; }
      }

      System.Windows.Forms.ToolTip BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
      {
         get { return this.BrabevexTipCtrl; }
      }

      System.Windows.Forms.Label BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
      {
         get { return this.BrabevexFooterMsgCtrl; }
      }

      System.Windows.Forms.PictureBox BrabevexCl.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
      {
         get { return this.BrabevexFooterSignCtrl; }
      }

      System.Windows.Forms.Control.ControlCollection BrabevexCl.Presentation.Forms.IFrmBrabevexNet.FormControls
      {
         // Returns the base form's control collection and not this.Controls, which
         // InitializeComponent fills with the root panel and the two link labels.
         get { return base.FormControls; }
      }

      /// <summary>
      /// The constructor sets the size from the thread's presentation settings, and this property
      /// lets the framework change it later.
      /// </summary>
      System.Drawing.Size BrabevexCl.Presentation.Forms.IFrmBrabevexNet.Size
      {
         get { return this.Size; }
         set { this.Size = value; }
      }
   #endregion implementacao da interface Brabevex.Presentation.Forms.IFrmBrabevexNet

   #region Metodos e atributos gerados pelo ambiente
      #region atributos
         ///<summary>
         ///Recursos
         ///</summary>
         private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActImplantarAplicacaoExistente));

         //Identificador da versão do formulário
         private string FORM_VERSION = "2119dd58-bb0e-428f-94f1-f77c3a33f028";
      #endregion atributos

      #region controles default file ActImplantarAplicacaoExistente.Designer
         /// <summary>
         /// Created in InitializeComponent and disposed in Dispose(bool) only when disposing is
         /// true.
         /// </summary>
         private System.ComponentModel.IContainer components;
         /// <summary>
         /// The root panel holds the four group boxes. Only this panel and the two link labels are
         /// added directly to the form.
         /// </summary>
         private System.Windows.Forms.Panel cpoBrabevexRoot;
         private System.Windows.Forms.GroupBox cpoGrupoBasico;
         private System.Windows.Forms.Label lblCodigo;
         private System.Windows.Forms.TextBox cpoCodigo;
         private System.Windows.Forms.Label lblContaBancariaOrigem;
         private System.Windows.Forms.TextBox cpoContaBancariaOrigem;
         /// <summary>
         /// Lookup button: its Tag holds the field name, and ConfigureComponentHandler hands it to
         /// the matching component as SearchControl.
         /// </summary>
         private System.Windows.Forms.Button btnContaBancariaOrigem;
         /// <summary>
         /// Bordered label beside the lookup button, handed to the component as PFControl.
         /// </summary>
         private System.Windows.Forms.Label lblContaBancariaOrigemPF;
         private System.Windows.Forms.Label lblContaBancaria;
         private System.Windows.Forms.TextBox cpoContaBancaria;
         private System.Windows.Forms.Button btnContaBancaria;
         private System.Windows.Forms.Label lblContaBancariaPF;
         private System.Windows.Forms.Label lblModalidade;
         private System.Windows.Forms.TextBox cpoModalidade;
         private System.Windows.Forms.Button btnModalidade;
         private System.Windows.Forms.Label lblModalidadePF;
         private System.Windows.Forms.GroupBox cpoGrupoInformacoes;
         private System.Windows.Forms.Label lblDataAplicacao;
         private System.Windows.Forms.TextBox cpoDataAplicacao;
         private System.Windows.Forms.Label lblDataImplantacao;
         private System.Windows.Forms.TextBox cpoDataImplantacao;
         private System.Windows.Forms.Label lblValorAplicado;
         private System.Windows.Forms.TextBox cpoValorAplicado;
         private System.Windows.Forms.Label lblDataVencimento;
         private System.Windows.Forms.TextBox cpoDataVencimento;
         private System.Windows.Forms.GroupBox cpoGrupoIndice;
         private System.Windows.Forms.Label lblIndiceRedimento;
         private System.Windows.Forms.TextBox cpoIndiceRedimento;
         private System.Windows.Forms.Button btnIndiceRedimento;
         private System.Windows.Forms.Label lblIndiceRedimentoPF;
         private System.Windows.Forms.Label lblFaixaRendimento;
         private System.Windows.Forms.TextBox cpoFaixaRendimento;
         private System.Windows.Forms.Button btnFaixaRendimento;
         private System.Windows.Forms.Label lblFaixaRendimentoPF;
         private System.Windows.Forms.GroupBox cpoGrupoResgatesEfetuados;
         private System.Windows.Forms.LinkLabel lblResgatesEfetuados;
         /// <summary>
         /// The redemption grid is a plain ListView. BrabevexGrid drives it through GridControl and
         /// the MountColumns, MountRow and Fill handlers.
         /// </summary>
         private System.Windows.Forms.ListView dgResgatesEfetuados;
         /// <summary>
         /// The Limpar link, handed to the form component as ClearControl.
         /// </summary>
         private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
         /// <summary>
         /// The Processar link is the only one of the two link labels with TabStop set to true, and
         /// it is the form's FinishControl.
         /// </summary>
         private System.Windows.Forms.LinkLabel btnBrabevexFinish;
      #endregion controles default file ActImplantarAplicacaoExistente.Designer
      #region componentes default file ActImplantarAplicacaoExistente.Designer
         /// <summary>
         /// These components are created in ConfigureComponentHandler, after InitializeComponent,
         /// so they are still null while InitializeComponent runs.
         /// </summary>
         private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
         private Brabevex.Client.Component.Atomics.BrabevexNum componCodigo;
         private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaBancariaOrigem;
         private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaBancaria;
         private Brabevex.Client.Component.Atomics.BrabevexUserObject componModalidade;
         private Brabevex.Client.Component.Atomics.BrabevexDate componDataAplicacao;
         private Brabevex.Client.Component.Atomics.BrabevexDate componDataImplantacao;
         private Brabevex.Client.Component.Atomics.BrabevexNum componValorAplicado;
         private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimento;
         private Brabevex.Client.Component.Atomics.BrabevexUserObject componIndiceRedimento;
         private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualIndice;
         private Brabevex.Client.Component.Atomics.BrabevexUserObject componFaixaRendimento;
         private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgResgatesEfetuadosBrabevexPKey;
         private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgResgatesEfetuadosDataResgate;
         private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgResgatesEfetuadosValorResgate;
         private Brabevex.Client.Component.Compounds.BrabevexGrid componDgResgatesEfetuados;
         /// <summary>
         /// Created first in the constructor and set to null in Dispose. Every component above uses
         /// it, or the grid, as its Container.
         /// </summary>
         private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
      #endregion componentes default file ActImplantarAplicacaoExistente.Designer
      #region InitializeComponent file ActImplantarAplicacaoExistente.Designer

      ///<summary>
      ///Método gerado pelo brabevex para criar os componentes do formulário
      ///</summary>
      private void InitializeComponent()
      {
         this.resources = new System.Resources.ResourceManager(typeof(ActImplantarAplicacaoExistente));
         this.components = new System.ComponentModel.Container();
         this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
         this.cpoGrupoBasico = new System.Windows.Forms.GroupBox();
         this.lblCodigo = new System.Windows.Forms.Label();
         this.cpoCodigo = new System.Windows.Forms.TextBox();
         this.lblContaBancariaOrigem = new System.Windows.Forms.Label();
         this.cpoContaBancariaOrigem = new System.Windows.Forms.TextBox();
         this.btnContaBancariaOrigem = new System.Windows.Forms.Button();
         this.lblContaBancariaOrigemPF = new System.Windows.Forms.Label();
         this.lblContaBancaria = new System.Windows.Forms.Label();
         this.cpoContaBancaria = new System.Windows.Forms.TextBox();
         this.btnContaBancaria = new System.Windows.Forms.Button();
         this.lblContaBancariaPF = new System.Windows.Forms.Label();
         this.lblModalidade = new System.Windows.Forms.Label();
         this.cpoModalidade = new System.Windows.Forms.TextBox();
         this.btnModalidade = new System.Windows.Forms.Button();
         this.lblModalidadePF = new System.Windows.Forms.Label();
         this.cpoGrupoInformacoes = new System.Windows.Forms.GroupBox();
         this.lblDataAplicacao = new System.Windows.Forms.Label();
         this.cpoDataAplicacao = new System.Windows.Forms.TextBox();
         this.lblDataImplantacao = new System.Windows.Forms.Label();
         this.cpoDataImplantacao = new System.Windows.Forms.TextBox();
         this.lblValorAplicado = new System.Windows.Forms.Label();
         this.cpoValorAplicado = new System.Windows.Forms.TextBox();
         this.lblDataVencimento = new System.Windows.Forms.Label();
         this.cpoDataVencimento = new System.Windows.Forms.TextBox();
         this.cpoGrupoIndice = new System.Windows.Forms.GroupBox();
         this.lblIndiceRedimento = new System.Windows.Forms.Label();
         this.cpoIndiceRedimento = new System.Windows.Forms.TextBox();
         this.btnIndiceRedimento = new System.Windows.Forms.Button();
         this.lblIndiceRedimentoPF = new System.Windows.Forms.Label();
         this.lblFaixaRendimento = new System.Windows.Forms.Label();
         this.cpoFaixaRendimento = new System.Windows.Forms.TextBox();
         this.btnFaixaRendimento = new System.Windows.Forms.Button();
         this.lblFaixaRendimentoPF = new System.Windows.Forms.Label();
         this.cpoGrupoResgatesEfetuados = new System.Windows.Forms.GroupBox();
         this.lblResgatesEfetuados = new System.Windows.Forms.LinkLabel();
         this.dgResgatesEfetuados = new System.Windows.Forms.ListView();
         this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
         this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
         this.SuspendLayout();
         // 
         // cpoBrabevexRoot
         // 
         this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
         this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
         this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 497);
         this.cpoBrabevexRoot.TabIndex = 1;
         this.cpoBrabevexRoot.TabStop = false;
         // 
         // cpoGrupoBasico
         // 
         this.cpoGrupoBasico.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cpoGrupoBasico.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.cpoGrupoBasico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoGrupoBasico.Text = "Básico";
         this.cpoGrupoBasico.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cpoGrupoBasico.Location = new System.Drawing.Point(10, 10);
         this.cpoGrupoBasico.Name = "cpoGrupoBasico";
         this.cpoGrupoBasico.Size = new System.Drawing.Size(773, 129);
         this.cpoGrupoBasico.TabIndex = 2;
         this.cpoGrupoBasico.TabStop = false;
         // 
         // lblCodigo
         // 
         this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblCodigo.Text = "Código";
         this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblCodigo.Location = new System.Drawing.Point(11, 22);
         this.lblCodigo.Name = "lblCodigo";
         this.lblCodigo.Size = new System.Drawing.Size(52, 17);
         this.lblCodigo.TabIndex = 3;
         this.lblCodigo.TabStop = false;
         // 
         // cpoCodigo
         // 
         this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoCodigo, "Código");
         this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.cpoCodigo.WordWrap = false;
         this.cpoCodigo.Multiline = false;
         this.cpoCodigo.MaxLength = 6;
         this.cpoCodigo.Location = new System.Drawing.Point(70, 22);
         this.cpoCodigo.Name = "cpoCodigo";
         this.cpoCodigo.Size = new System.Drawing.Size(55, 21);
         this.cpoCodigo.TabIndex = 4;
         this.cpoCodigo.TabStop = true;
         // 
         // lblContaBancariaOrigem
         // 
         this.lblContaBancariaOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblContaBancariaOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblContaBancariaOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblContaBancariaOrigem.Text = "Conta Bancária de Origem";
         this.lblContaBancariaOrigem.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblContaBancariaOrigem.Location = new System.Drawing.Point(11, 48);
         this.lblContaBancariaOrigem.Name = "lblContaBancariaOrigem";
         this.lblContaBancariaOrigem.Size = new System.Drawing.Size(151, 17);
         this.lblContaBancariaOrigem.TabIndex = 5;
         this.lblContaBancariaOrigem.TabStop = false;
         // 
         // cpoContaBancariaOrigem
         // 
         this.cpoContaBancariaOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoContaBancariaOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoContaBancariaOrigem.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoContaBancariaOrigem, "Conta bancária de origem da aplicação.");
         this.cpoContaBancariaOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoContaBancariaOrigem.WordWrap = false;
         this.cpoContaBancariaOrigem.Multiline = false;
         this.cpoContaBancariaOrigem.MaxLength = 16;
         this.cpoContaBancariaOrigem.Location = new System.Drawing.Point(169, 48);
         this.cpoContaBancariaOrigem.Name = "cpoContaBancariaOrigem";
         this.cpoContaBancariaOrigem.Size = new System.Drawing.Size(124, 21);
         this.cpoContaBancariaOrigem.TabIndex = 6;
         this.cpoContaBancariaOrigem.TabStop = true;
         // 
         // btnContaBancariaOrigem
         // 
         this.btnContaBancariaOrigem.BackColor = System.Drawing.Color.Transparent;
         this.btnContaBancariaOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnContaBancariaOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnContaBancariaOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnContaBancariaOrigem.ImageList = Thread.Presentation.ImageList;
         this.btnContaBancariaOrigem.ImageIndex = 12;
         this.btnContaBancariaOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnContaBancariaOrigem.BackColor = System.Drawing.Color.Transparent;
         this.btnContaBancariaOrigem.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnContaBancariaOrigem.Location = new System.Drawing.Point(293, 48);
         this.btnContaBancariaOrigem.Name = "btnContaBancariaOrigem";
         this.btnContaBancariaOrigem.Size = new System.Drawing.Size(21, 21);
         this.btnContaBancariaOrigem.TabIndex = 7;
         this.btnContaBancariaOrigem.Tag = "ContaBancariaOrigem";
         this.btnContaBancariaOrigem.TabStop = false;
         // 
         // lblContaBancariaOrigemPF
         // 
         this.lblContaBancariaOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblContaBancariaOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblContaBancariaOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblContaBancariaOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblContaBancariaOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblContaBancariaOrigemPF.Location = new System.Drawing.Point(314, 48);
         this.lblContaBancariaOrigemPF.Name = "lblContaBancariaOrigemPF";
         this.lblContaBancariaOrigemPF.Size = new System.Drawing.Size(450, 21);
         this.lblContaBancariaOrigemPF.TabIndex = 8;
         this.lblContaBancariaOrigemPF.TabStop = false;
         // 
         // lblContaBancaria
         // 
         this.lblContaBancaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblContaBancaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblContaBancaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblContaBancaria.Text = "Conta Bancária";
         this.lblContaBancaria.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblContaBancaria.Location = new System.Drawing.Point(11, 74);
         this.lblContaBancaria.Name = "lblContaBancaria";
         this.lblContaBancaria.Size = new System.Drawing.Size(95, 17);
         this.lblContaBancaria.TabIndex = 9;
         this.lblContaBancaria.TabStop = false;
         // 
         // cpoContaBancaria
         // 
         this.cpoContaBancaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoContaBancaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoContaBancaria.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoContaBancaria, "Conta bancária da aplicação financeira");
         this.cpoContaBancaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoContaBancaria.WordWrap = false;
         this.cpoContaBancaria.Multiline = false;
         this.cpoContaBancaria.MaxLength = 16;
         this.cpoContaBancaria.Location = new System.Drawing.Point(113, 74);
         this.cpoContaBancaria.Name = "cpoContaBancaria";
         this.cpoContaBancaria.Size = new System.Drawing.Size(124, 21);
         this.cpoContaBancaria.TabIndex = 10;
         this.cpoContaBancaria.TabStop = true;
         // 
         // btnContaBancaria
         // 
         this.btnContaBancaria.BackColor = System.Drawing.Color.Transparent;
         this.btnContaBancaria.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnContaBancaria.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnContaBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnContaBancaria.ImageList = Thread.Presentation.ImageList;
         this.btnContaBancaria.ImageIndex = 12;
         this.btnContaBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnContaBancaria.BackColor = System.Drawing.Color.Transparent;
         this.btnContaBancaria.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnContaBancaria.Location = new System.Drawing.Point(237, 74);
         this.btnContaBancaria.Name = "btnContaBancaria";
         this.btnContaBancaria.Size = new System.Drawing.Size(21, 21);
         this.btnContaBancaria.TabIndex = 11;
         this.btnContaBancaria.Tag = "ContaBancaria";
         this.btnContaBancaria.TabStop = false;
         // 
         // lblContaBancariaPF
         // 
         this.lblContaBancariaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblContaBancariaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblContaBancariaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblContaBancariaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblContaBancariaPF.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblContaBancariaPF.Location = new System.Drawing.Point(258, 74);
         this.lblContaBancariaPF.Name = "lblContaBancariaPF";
         this.lblContaBancariaPF.Size = new System.Drawing.Size(454, 21);
         this.lblContaBancariaPF.TabIndex = 12;
         this.lblContaBancariaPF.TabStop = false;
         // 
         // lblModalidade
         // 
         this.lblModalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblModalidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblModalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblModalidade.Text = "Modalidade";
         this.lblModalidade.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblModalidade.Location = new System.Drawing.Point(11, 100);
         this.lblModalidade.Name = "lblModalidade";
         this.lblModalidade.Size = new System.Drawing.Size(76, 17);
         this.lblModalidade.TabIndex = 13;
         this.lblModalidade.TabStop = false;
         // 
         // cpoModalidade
         // 
         this.cpoModalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoModalidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoModalidade.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoModalidade, "Modalidade da aplicação financeira");
         this.cpoModalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoModalidade.WordWrap = false;
         this.cpoModalidade.Multiline = false;
         this.cpoModalidade.MaxLength = 3;
         this.cpoModalidade.Location = new System.Drawing.Point(94, 100);
         this.cpoModalidade.Name = "cpoModalidade";
         this.cpoModalidade.Size = new System.Drawing.Size(41, 21);
         this.cpoModalidade.TabIndex = 14;
         this.cpoModalidade.TabStop = true;
         // 
         // btnModalidade
         // 
         this.btnModalidade.BackColor = System.Drawing.Color.Transparent;
         this.btnModalidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnModalidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnModalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnModalidade.ImageList = Thread.Presentation.ImageList;
         this.btnModalidade.ImageIndex = 12;
         this.btnModalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnModalidade.BackColor = System.Drawing.Color.Transparent;
         this.btnModalidade.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnModalidade.Location = new System.Drawing.Point(135, 100);
         this.btnModalidade.Name = "btnModalidade";
         this.btnModalidade.Size = new System.Drawing.Size(21, 21);
         this.btnModalidade.TabIndex = 15;
         this.btnModalidade.Tag = "Modalidade";
         this.btnModalidade.TabStop = false;
         // 
         // lblModalidadePF
         // 
         this.lblModalidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblModalidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblModalidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblModalidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblModalidadePF.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblModalidadePF.Location = new System.Drawing.Point(156, 100);
         this.lblModalidadePF.Name = "lblModalidadePF";
         this.lblModalidadePF.Size = new System.Drawing.Size(289, 21);
         this.lblModalidadePF.TabIndex = 16;
         this.lblModalidadePF.TabStop = false;
         System.Windows.Forms.Control.ControlCollection cpoGrupoBasico__Controls = this.cpoGrupoBasico.Controls;
         System.Windows.Forms.Control[] cpoGrupoBasico__ControlList = new System.Windows.Forms.Control[] {
            this.lblCodigo,
            this.cpoCodigo,
            this.lblContaBancariaOrigem,
            this.cpoContaBancariaOrigem,
            this.btnContaBancariaOrigem,
            this.lblContaBancariaOrigemPF,
            this.lblContaBancaria,
            this.cpoContaBancaria,
            this.btnContaBancaria,
            this.lblContaBancariaPF,
            this.lblModalidade,
            this.cpoModalidade,
            this.btnModalidade,
            this.lblModalidadePF};
         cpoGrupoBasico__Controls.AddRange(cpoGrupoBasico__ControlList);
         // 
         // cpoGrupoInformacoes
         // 
         this.cpoGrupoInformacoes.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cpoGrupoInformacoes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.cpoGrupoInformacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoGrupoInformacoes.Text = "Informações";
         this.cpoGrupoInformacoes.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cpoGrupoInformacoes.Location = new System.Drawing.Point(10, 144);
         this.cpoGrupoInformacoes.Name = "cpoGrupoInformacoes";
         this.cpoGrupoInformacoes.Size = new System.Drawing.Size(773, 77);
         this.cpoGrupoInformacoes.TabIndex = 17;
         this.cpoGrupoInformacoes.TabStop = false;
         // 
         // lblDataAplicacao
         // 
         this.lblDataAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblDataAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblDataAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblDataAplicacao.Text = "Data da Aplicação";
         this.lblDataAplicacao.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDataAplicacao.Location = new System.Drawing.Point(10, 20);
         this.lblDataAplicacao.Name = "lblDataAplicacao";
         this.lblDataAplicacao.Size = new System.Drawing.Size(110, 17);
         this.lblDataAplicacao.TabIndex = 18;
         this.lblDataAplicacao.TabStop = false;
         // 
         // cpoDataAplicacao
         // 
         this.cpoDataAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoDataAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoDataAplicacao.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoDataAplicacao, "Data da realização da aplicação financeira");
         this.cpoDataAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoDataAplicacao.WordWrap = false;
         this.cpoDataAplicacao.Multiline = false;
         this.cpoDataAplicacao.MaxLength = 10;
         this.cpoDataAplicacao.Location = new System.Drawing.Point(127, 20);
         this.cpoDataAplicacao.Name = "cpoDataAplicacao";
         this.cpoDataAplicacao.Size = new System.Drawing.Size(110, 21);
         this.cpoDataAplicacao.TabIndex = 19;
         this.cpoDataAplicacao.TabStop = true;
         // 
         // lblDataImplantacao
         // 
         this.lblDataImplantacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblDataImplantacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblDataImplantacao.Text = "Data Implantação";
         this.lblDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDataImplantacao.Location = new System.Drawing.Point(244, 20);
         this.lblDataImplantacao.Name = "lblDataImplantacao";
         this.lblDataImplantacao.Size = new System.Drawing.Size(107, 17);
         this.lblDataImplantacao.TabIndex = 20;
         this.lblDataImplantacao.TabStop = false;
         // 
         // cpoDataImplantacao
         // 
         this.cpoDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoDataImplantacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoDataImplantacao, "Data Implantação");
         this.cpoDataImplantacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoDataImplantacao.WordWrap = false;
         this.cpoDataImplantacao.Multiline = false;
         this.cpoDataImplantacao.MaxLength = 10;
         this.cpoDataImplantacao.Location = new System.Drawing.Point(358, 20);
         this.cpoDataImplantacao.Name = "cpoDataImplantacao";
         this.cpoDataImplantacao.Size = new System.Drawing.Size(110, 21);
         this.cpoDataImplantacao.TabIndex = 21;
         this.cpoDataImplantacao.TabStop = true;
         // 
         // lblValorAplicado
         // 
         this.lblValorAplicado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblValorAplicado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblValorAplicado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblValorAplicado.Text = "Valor Aplicado";
         this.lblValorAplicado.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblValorAplicado.Location = new System.Drawing.Point(10, 46);
         this.lblValorAplicado.Name = "lblValorAplicado";
         this.lblValorAplicado.Size = new System.Drawing.Size(92, 17);
         this.lblValorAplicado.TabIndex = 22;
         this.lblValorAplicado.TabStop = false;
         // 
         // cpoValorAplicado
         // 
         this.cpoValorAplicado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoValorAplicado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoValorAplicado.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoValorAplicado, "Valor aplicado");
         this.cpoValorAplicado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.cpoValorAplicado.WordWrap = false;
         this.cpoValorAplicado.Multiline = false;
         this.cpoValorAplicado.MaxLength = 13;
         this.cpoValorAplicado.Location = new System.Drawing.Point(109, 46);
         this.cpoValorAplicado.Name = "cpoValorAplicado";
         this.cpoValorAplicado.Size = new System.Drawing.Size(103, 21);
         this.cpoValorAplicado.TabIndex = 23;
         this.cpoValorAplicado.TabStop = true;
         // 
         // lblDataVencimento
         // 
         this.lblDataVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblDataVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblDataVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblDataVencimento.Text = "Data de Vencimento";
         this.lblDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDataVencimento.Location = new System.Drawing.Point(219, 46);
         this.lblDataVencimento.Name = "lblDataVencimento";
         this.lblDataVencimento.Size = new System.Drawing.Size(118, 17);
         this.lblDataVencimento.TabIndex = 24;
         this.lblDataVencimento.TabStop = false;
         // 
         // cpoDataVencimento
         // 
         this.cpoDataVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoDataVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoDataVencimento, "Data de vencimento da aplicação financeira");
         this.cpoDataVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoDataVencimento.WordWrap = false;
         this.cpoDataVencimento.Multiline = false;
         this.cpoDataVencimento.MaxLength = 10;
         this.cpoDataVencimento.Location = new System.Drawing.Point(344, 46);
         this.cpoDataVencimento.Name = "cpoDataVencimento";
         this.cpoDataVencimento.Size = new System.Drawing.Size(110, 21);
         this.cpoDataVencimento.TabIndex = 25;
         this.cpoDataVencimento.TabStop = true;
         System.Windows.Forms.Control.ControlCollection cpoGrupoInformacoes__Controls = this.cpoGrupoInformacoes.Controls;
         System.Windows.Forms.Control[] cpoGrupoInformacoes__ControlList = new System.Windows.Forms.Control[] {
            this.lblDataAplicacao,
            this.cpoDataAplicacao,
            this.lblDataImplantacao,
            this.cpoDataImplantacao,
            this.lblValorAplicado,
            this.cpoValorAplicado,
            this.lblDataVencimento,
            this.cpoDataVencimento};
         cpoGrupoInformacoes__Controls.AddRange(cpoGrupoInformacoes__ControlList);
         // 
         // cpoGrupoIndice
         // 
         this.cpoGrupoIndice.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cpoGrupoIndice.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.cpoGrupoIndice.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoGrupoIndice.Text = "Índice";
         this.cpoGrupoIndice.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cpoGrupoIndice.Location = new System.Drawing.Point(10, 226);
         this.cpoGrupoIndice.Name = "cpoGrupoIndice";
         this.cpoGrupoIndice.Size = new System.Drawing.Size(773, 51);
         this.cpoGrupoIndice.TabIndex = 26;
         this.cpoGrupoIndice.TabStop = false;
         // 
         // lblIndiceRedimento
         // 
         this.lblIndiceRedimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblIndiceRedimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblIndiceRedimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.lblIndiceRedimento.Text = "Índice de Rendimento";
         this.lblIndiceRedimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblIndiceRedimento.Location = new System.Drawing.Point(11, 22);
         this.lblIndiceRedimento.Name = "lblIndiceRedimento";
         this.lblIndiceRedimento.Size = new System.Drawing.Size(128, 17);
         this.lblIndiceRedimento.TabIndex = 27;
         this.lblIndiceRedimento.TabStop = false;
         // 
         // cpoIndiceRedimento
         // 
         this.cpoIndiceRedimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoIndiceRedimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoIndiceRedimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoIndiceRedimento, "Índice de rendimento da aplicação");
         this.cpoIndiceRedimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoIndiceRedimento.WordWrap = false;
         this.cpoIndiceRedimento.Multiline = false;
         this.cpoIndiceRedimento.MaxLength = 7;
         this.cpoIndiceRedimento.Location = new System.Drawing.Point(146, 22);
         this.cpoIndiceRedimento.Name = "cpoIndiceRedimento";
         this.cpoIndiceRedimento.Size = new System.Drawing.Size(62, 21);
         this.cpoIndiceRedimento.TabIndex = 28;
         this.cpoIndiceRedimento.TabStop = true;
         // 
         // btnIndiceRedimento
         // 
         this.btnIndiceRedimento.BackColor = System.Drawing.Color.Transparent;
         this.btnIndiceRedimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnIndiceRedimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnIndiceRedimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnIndiceRedimento.ImageList = Thread.Presentation.ImageList;
         this.btnIndiceRedimento.ImageIndex = 12;
         this.btnIndiceRedimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnIndiceRedimento.BackColor = System.Drawing.Color.Transparent;
         this.btnIndiceRedimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnIndiceRedimento.Location = new System.Drawing.Point(208, 22);
         this.btnIndiceRedimento.Name = "btnIndiceRedimento";
         this.btnIndiceRedimento.Size = new System.Drawing.Size(21, 21);
         this.btnIndiceRedimento.TabIndex = 29;
         this.btnIndiceRedimento.Tag = "IndiceRedimento";
         this.btnIndiceRedimento.TabStop = false;
         // 
         // lblIndiceRedimentoPF
         // 
         this.lblIndiceRedimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblIndiceRedimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblIndiceRedimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblIndiceRedimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblIndiceRedimentoPF.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblIndiceRedimentoPF.Location = new System.Drawing.Point(229, 22);
         this.lblIndiceRedimentoPF.Name = "lblIndiceRedimentoPF";
         this.lblIndiceRedimentoPF.Size = new System.Drawing.Size(117, 21);
         this.lblIndiceRedimentoPF.TabIndex = 30;
         this.lblIndiceRedimentoPF.TabStop = false;
         // 
         // lblFaixaRendimento
         // 
         this.lblFaixaRendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblFaixaRendimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblFaixaRendimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblFaixaRendimento.Text = "Faixa de Rendimento";
         this.lblFaixaRendimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblFaixaRendimento.Location = new System.Drawing.Point(353, 22);
         this.lblFaixaRendimento.Name = "lblFaixaRendimento";
         this.lblFaixaRendimento.Size = new System.Drawing.Size(123, 17);
         this.lblFaixaRendimento.TabIndex = 31;
         this.lblFaixaRendimento.TabStop = false;
         // 
         // cpoFaixaRendimento
         // 
         this.cpoFaixaRendimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
         this.cpoFaixaRendimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
         this.cpoFaixaRendimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.brabevexTip.SetToolTip(this.cpoFaixaRendimento, "Faixa de Rendimento");
         this.cpoFaixaRendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.cpoFaixaRendimento.WordWrap = false;
         this.cpoFaixaRendimento.Multiline = false;
         this.cpoFaixaRendimento.MaxLength = 8;
         this.cpoFaixaRendimento.Location = new System.Drawing.Point(483, 22);
         this.cpoFaixaRendimento.Name = "cpoFaixaRendimento";
         this.cpoFaixaRendimento.Size = new System.Drawing.Size(69, 21);
         this.cpoFaixaRendimento.TabIndex = 32;
         this.cpoFaixaRendimento.TabStop = true;
         // 
         // btnFaixaRendimento
         // 
         this.btnFaixaRendimento.BackColor = System.Drawing.Color.Transparent;
         this.btnFaixaRendimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnFaixaRendimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
         this.btnFaixaRendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnFaixaRendimento.ImageList = Thread.Presentation.ImageList;
         this.btnFaixaRendimento.ImageIndex = 12;
         this.btnFaixaRendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnFaixaRendimento.BackColor = System.Drawing.Color.Transparent;
         this.btnFaixaRendimento.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnFaixaRendimento.Location = new System.Drawing.Point(552, 22);
         this.btnFaixaRendimento.Name = "btnFaixaRendimento";
         this.btnFaixaRendimento.Size = new System.Drawing.Size(21, 21);
         this.btnFaixaRendimento.TabIndex = 33;
         this.btnFaixaRendimento.Tag = "FaixaRendimento";
         this.btnFaixaRendimento.TabStop = false;
         // 
         // lblFaixaRendimentoPF
         // 
         this.lblFaixaRendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblFaixaRendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblFaixaRendimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblFaixaRendimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
         this.lblFaixaRendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblFaixaRendimentoPF.Location = new System.Drawing.Point(573, 22);
         this.lblFaixaRendimentoPF.Name = "lblFaixaRendimentoPF";
         this.lblFaixaRendimentoPF.Size = new System.Drawing.Size(191, 21);
         this.lblFaixaRendimentoPF.TabIndex = 34;
         this.lblFaixaRendimentoPF.TabStop = false;
         System.Windows.Forms.Control.ControlCollection cpoGrupoIndice__Controls = this.cpoGrupoIndice.Controls;
         System.Windows.Forms.Control[] cpoGrupoIndice__ControlList = new System.Windows.Forms.Control[] {
            this.lblIndiceRedimento,
            this.cpoIndiceRedimento,
            this.btnIndiceRedimento,
            this.lblIndiceRedimentoPF,
            this.lblFaixaRendimento,
            this.cpoFaixaRendimento,
            this.btnFaixaRendimento,
            this.lblFaixaRendimentoPF};
         cpoGrupoIndice__Controls.AddRange(cpoGrupoIndice__ControlList);
         // 
         // cpoGrupoResgatesEfetuados
         // 
         this.cpoGrupoResgatesEfetuados.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cpoGrupoResgatesEfetuados.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.cpoGrupoResgatesEfetuados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.cpoGrupoResgatesEfetuados.Text = "Resgates Efetuados";
         this.cpoGrupoResgatesEfetuados.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cpoGrupoResgatesEfetuados.Location = new System.Drawing.Point(10, 282);
         this.cpoGrupoResgatesEfetuados.Name = "cpoGrupoResgatesEfetuados";
         this.cpoGrupoResgatesEfetuados.Size = new System.Drawing.Size(773, 195);
         this.cpoGrupoResgatesEfetuados.TabIndex = 35;
         this.cpoGrupoResgatesEfetuados.TabStop = false;
         // 
         // lblResgatesEfetuados
         // 
         this.lblResgatesEfetuados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.lblResgatesEfetuados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblResgatesEfetuados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.lblResgatesEfetuados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
         this.lblResgatesEfetuados.Text = "Resgates Efetuados";
         this.lblResgatesEfetuados.UseMnemonic = true;
         this.lblResgatesEfetuados.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblResgatesEfetuados.Location = new System.Drawing.Point(11, 22);
         this.lblResgatesEfetuados.Name = "lblResgatesEfetuados";
         this.lblResgatesEfetuados.Size = new System.Drawing.Size(138, 17);
         this.lblResgatesEfetuados.TabIndex = 36;
         this.lblResgatesEfetuados.TabStop = true;
         // 
         // dgResgatesEfetuados
         // 
         this.dgResgatesEfetuados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
         this.dgResgatesEfetuados.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
         this.dgResgatesEfetuados.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgResgatesEfetuados.Location = new System.Drawing.Point(11, 39);
         this.dgResgatesEfetuados.Name = "dgResgatesEfetuados";
         this.dgResgatesEfetuados.Size = new System.Drawing.Size(753, 148);
         this.dgResgatesEfetuados.TabIndex = 37;
         this.dgResgatesEfetuados.TabStop = false;
         System.Windows.Forms.Control.ControlCollection cpoGrupoResgatesEfetuados__Controls = this.cpoGrupoResgatesEfetuados.Controls;
         System.Windows.Forms.Control[] cpoGrupoResgatesEfetuados__ControlList = new System.Windows.Forms.Control[] {
            this.lblResgatesEfetuados,
            this.dgResgatesEfetuados};
         cpoGrupoResgatesEfetuados__Controls.AddRange(cpoGrupoResgatesEfetuados__ControlList);
         System.Windows.Forms.Control.ControlCollection cpoBrabevexRoot__Controls = this.cpoBrabevexRoot.Controls;
         System.Windows.Forms.Control[] cpoBrabevexRoot__ControlList = new System.Windows.Forms.Control[] {
            this.cpoGrupoBasico,
            this.cpoGrupoInformacoes,
            this.cpoGrupoIndice,
            this.cpoGrupoResgatesEfetuados};
         cpoBrabevexRoot__Controls.AddRange(cpoBrabevexRoot__ControlList);
         // 
         // btnBrabevexClearCtrls
         // 
         this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnBrabevexClearCtrls.Text = " &Limpar";
         this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
         this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
         this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
         this.btnBrabevexClearCtrls.ImageIndex = 6;
         this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnBrabevexClearCtrls.UseMnemonic = true;
         this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
         this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 628);
         this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
         this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
         this.btnBrabevexClearCtrls.TabIndex = 40;
         this.btnBrabevexClearCtrls.TabStop = false;
         // 
         // btnBrabevexFinish
         // 
         this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnBrabevexFinish.Text = "Processar";
         this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
         this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
         this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
         this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
         this.btnBrabevexFinish.ImageIndex = 6;
         this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnBrabevexFinish.UseMnemonic = true;
         this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
         this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 628);
         this.btnBrabevexFinish.Name = "btnBrabevexFinish";
         this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
         this.btnBrabevexFinish.TabIndex = 41;
         this.btnBrabevexFinish.TabStop = true;
         // 
         // ActImplantarAplicacaoExistente
         // 
         System.Windows.Forms.Control.ControlCollection ActImplantarAplicacaoExistente__Controls = this.Controls;
         System.Windows.Forms.Control[] ActImplantarAplicacaoExistente__ControlList = new System.Windows.Forms.Control[] {
            this.cpoBrabevexRoot,
            this.btnBrabevexClearCtrls,
            this.btnBrabevexFinish};
         ActImplantarAplicacaoExistente__Controls.AddRange(ActImplantarAplicacaoExistente__ControlList);
         this.Name = "ActImplantarAplicacaoExistente";
         this.Text = "Implantar Aplicação Existente";
         this.lblBrabevexFormLabel.Text = "Implantar Aplicação Existente";
         this.brabevexTip.SetToolTip(this, "");
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);

      }

      #endregion InitializeComponent file ActImplantarAplicacaoExistente.Designer


   #endregion Metodos e atributos gerados pelo ambiente


}
}
