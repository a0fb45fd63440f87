using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Security;
using Brabevex.Client;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
  /// <summary>
  ///	 Form Selecionar OrdemServicoManutencao.
  /// </summary>
  public class SelOrdemServicoManutencao: FrmBrabevexSearch, IFrmBrabevexSearch
  {
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblNumero;
    private System.Windows.Forms.TextBox cpoNumero;
    private System.Windows.Forms.Label lblDataProgramadaInicial;
    private System.Windows.Forms.TextBox cpoDataProgramadaInicial;
    private System.Windows.Forms.Label lblDataProgramaFinal;
    private System.Windows.Forms.TextBox cpoDataProgramaFinal;
    private System.Windows.Forms.Label lblAplicacao;
    private System.Windows.Forms.TextBox cpoAplicacao;
    private System.Windows.Forms.Button btnAplicacao;
    private System.Windows.Forms.Label lblAplicacaoPF;
    private System.Windows.Forms.Label lblPlano;
    private System.Windows.Forms.TextBox cpoPlano;
    private System.Windows.Forms.Button btnPlano;
    private System.Windows.Forms.Label lblPlanoPF;
    private System.Windows.Forms.Label lblProgramacao;
    private System.Windows.Forms.TextBox cpoProgramacao;
    private System.Windows.Forms.Button btnProgramacao;
    private System.Windows.Forms.Label lblProgramacaoPF;
    private System.Windows.Forms.Label lblSituacaoOS;
    private System.Windows.Forms.ComboBox cpoSituacaoOS;
    private System.Windows.Forms.Label lblNotaFiscalOsTerceiros;
    private System.Windows.Forms.TextBox cpoNotaFiscalOsTerceiros;
    private System.Windows.Forms.Button btnNotaFiscalOsTerceiros;
    private System.Windows.Forms.Label lblNotaFiscalOsTerceirosPF;
    private System.Windows.Forms.Button btnBrabevexClearCtrls;
    private System.Windows.Forms.Button btnBrabevexRecover;
    private System.Windows.Forms.ListView dgBrabevexObjs;
    private BrabevexNum componAutoId;
    private BrabevexNum componNumero;
    private BrabevexDate componDataProgramadaInicial;
    private BrabevexDate componDataProgramaFinal;
    private BrabevexUserObject componAplicacao;
    private BrabevexUserObject componPlano;
    private BrabevexUserObject componProgramacao;
    private BrabevexUserObject componFiltroEmpresa;
    private BrabevexAppObject componSituacaoOS;
    private BrabevexUserObject componNotaFiscalOsTerceiros;
    private BrabevexNumColumn componDgBrabevexObjsAutoId;
    private BrabevexNumColumn componDgBrabevexObjsNumero;
    private BrabevexDateColumn componDgBrabevexObjsDataProgramada;
    private BrabevexUserObjectColumn componDgBrabevexObjsAplicacao;
    private BrabevexUserObjectColumn componDgBrabevexObjsPlano;
    private BrabevexUserObjectColumn componDgBrabevexObjsProgramacao;
    private BrabevexAppObjectColumn componDgBrabevexObjsSituacaoOS;
    private BrabevexGrid componDgBrabevexObjs;
    private BrabevexSearchForm componBrabevexFrm;

    private string FORM_VERSION;
    private System.ComponentModel.Container components;
    private ResourceManager resources;

    public SelOrdemServicoManutencao(BrabevexThreadContext thread): base(thread)
    {
      FORM_VERSION = "147e5335-f279-43db-9b04-8ace699c417d";
      
      components = null;
      resources = new ResourceManager(typeof(SelOrdemServicoManutencao));
      
      this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
  
      InitializeComponent();
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
  
      ConfigureComponentHandler();
    }
    
    /// <summary>
    ///	  Clean up any resources being used.
    /// </summary>
    public override void Dispose()
    {
      // Finalize the search form component
      if (this.componBrabevexFrm != null)
      {
        this.componBrabevexFrm.Dispose();
        this.componBrabevexFrm = null;
      }

      if(components != null)
      {
        components.Dispose();
      }
      
      base.Dispose();
    }
    
    /// <summary>
    ///	  Configure the components.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      // 
      // componAutoId
      //
      this.componAutoId = new BrabevexNum();
      this.componAutoId.Name = "AutoId";
      this.componAutoId.SourceName = "AutoId";
      this.componAutoId.Container = this.componBrabevexFrm;
      this.componAutoId.Required = false;
      this.componAutoId.Visible = false;
      
      // 
      // componNumero
      //
      this.componNumero = new BrabevexNum();
      this.componNumero.Name = "Numero";
      this.componNumero.SourceName = "Numero";
      this.componNumero.Container = this.componBrabevexFrm;
      this.componNumero.LabelControl = this.lblNumero;
      this.componNumero.EKControl = this.cpoNumero;
      this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
      this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
      this.componNumero.Required = false;
      this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
      
      // 
      // componDataProgramadaInicial
      //
      this.componDataProgramadaInicial = new BrabevexDate();
      this.componDataProgramadaInicial.Name = "DataProgramadaInicial";
      this.componDataProgramadaInicial.SourceName = "DataProgramadaInicial";
      this.componDataProgramadaInicial.Container = this.componBrabevexFrm;
      this.componDataProgramadaInicial.LabelControl = this.lblDataProgramadaInicial;
      this.componDataProgramadaInicial.EKControl = this.cpoDataProgramadaInicial;
      this.componDataProgramadaInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataProgramadaInicial_Validating);
      this.componDataProgramadaInicial.GotFocusHandler = new System.EventHandler(this.cpoDataProgramadaInicial_GotFocus);
      this.componDataProgramadaInicial.Required = false;
      this.componDataProgramadaInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      
      // 
      // componDataProgramaFinal
      //
      this.componDataProgramaFinal = new BrabevexDate();
      this.componDataProgramaFinal.Name = "DataProgramadaFinal";
      this.componDataProgramaFinal.SourceName = "DataProgramadaFinal";
      this.componDataProgramaFinal.Container = this.componBrabevexFrm;
      this.componDataProgramaFinal.LabelControl = this.lblDataProgramaFinal;
      this.componDataProgramaFinal.EKControl = this.cpoDataProgramaFinal;
      this.componDataProgramaFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataProgramaFinal_Validating);
      this.componDataProgramaFinal.GotFocusHandler = new System.EventHandler(this.cpoDataProgramaFinal_GotFocus);
      this.componDataProgramaFinal.Required = false;
      this.componDataProgramaFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      
      // 
      // componAplicacao
      //
      this.componAplicacao = new BrabevexUserObject();
      this.componAplicacao.Name = "Aplicacao";
      this.componAplicacao.SourceName = "Aplicacao";
      this.componAplicacao.Container = this.componBrabevexFrm;
      this.componAplicacao.LabelControl = this.lblAplicacao;
      this.componAplicacao.EKControl = this.cpoAplicacao;
      this.componAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAplicacao_Validating);
      this.componAplicacao.GotFocusHandler = new System.EventHandler(this.cpoAplicacao_GotFocus);
      this.componAplicacao.SearchControl = this.btnAplicacao;
      this.componAplicacao.PFControl = this.lblAplicacaoPF;
      this.componAplicacao.Required = false;
      this.componAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componAplicacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
      this.componAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "AplicacaoPatrimonial", "", "");
      this.componAplicacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "Aplicação Patrimonial");
      
      // 
      // componPlano
      //
      this.componPlano = new BrabevexUserObject();
      this.componPlano.Name = "Plano";
      this.componPlano.SourceName = "Plano";
      this.componPlano.Container = this.componBrabevexFrm;
      this.componPlano.LabelControl = this.lblPlano;
      this.componPlano.EKControl = this.cpoPlano;
      this.componPlano.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlano_Validating);
      this.componPlano.GotFocusHandler = new System.EventHandler(this.cpoPlano_GotFocus);
      this.componPlano.SearchControl = this.btnPlano;
      this.componPlano.PFControl = this.lblPlanoPF;
      this.componPlano.Required = false;
      this.componPlano.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componPlano.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
      this.componPlano.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "PlanoManutencao", "", "");
      this.componPlano.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPlanoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPlanoManutencao", "", "Plano de Manutenção");
      
      // 
      // componProgramacao
      //
      this.componProgramacao = new BrabevexUserObject();
      this.componProgramacao.Name = "Programacao";
      this.componProgramacao.SourceName = "Programacao";
      this.componProgramacao.Container = this.componBrabevexFrm;
      this.componProgramacao.LabelControl = this.lblProgramacao;
      this.componProgramacao.EKControl = this.cpoProgramacao;
      this.componProgramacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProgramacao_Validating);
      this.componProgramacao.GotFocusHandler = new System.EventHandler(this.cpoProgramacao_GotFocus);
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
      
      // 
      // componFiltroEmpresa
      //
      this.componFiltroEmpresa = new BrabevexUserObject();
      this.componFiltroEmpresa.Name = "FiltroEmpresa";
      this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
      this.componFiltroEmpresa.Container = this.componBrabevexFrm;
      this.componFiltroEmpresa.Required = false;
      this.componFiltroEmpresa.Visible = false;
      this.componFiltroEmpresa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoFiltroEmpresa_GetDValue);
      this.componFiltroEmpresa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
      
      // 
      // componSituacaoOS
      //
      this.componSituacaoOS = new BrabevexAppObject();
      this.componSituacaoOS.Name = "SituacaoOS";
      this.componSituacaoOS.SourceName = "SituacaoOS";
      this.componSituacaoOS.Container = this.componBrabevexFrm;
      this.componSituacaoOS.LabelControl = this.lblSituacaoOS;
      this.componSituacaoOS.EKControl = this.cpoSituacaoOS;
      this.componSituacaoOS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoOS_Validating);
      this.componSituacaoOS.GotFocusHandler = new System.EventHandler(this.cpoSituacaoOS_GotFocus);
      this.componSituacaoOS.Required = false;
      this.componSituacaoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
      this.componSituacaoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "SituacaoOsManutencao", "", "");
      
      // 
      // componNotaFiscalOsTerceiros
      //
      this.componNotaFiscalOsTerceiros = new BrabevexUserObject();
      this.componNotaFiscalOsTerceiros.Name = "NotaFiscalOsTerceiros";
      this.componNotaFiscalOsTerceiros.SourceName = "NotaFiscalOsTerceiros";
      this.componNotaFiscalOsTerceiros.Container = this.componBrabevexFrm;
      this.componNotaFiscalOsTerceiros.LabelControl = this.lblNotaFiscalOsTerceiros;
      this.componNotaFiscalOsTerceiros.EKControl = this.cpoNotaFiscalOsTerceiros;
      this.componNotaFiscalOsTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaFiscalOsTerceiros_Validating);
      this.componNotaFiscalOsTerceiros.GotFocusHandler = new System.EventHandler(this.cpoNotaFiscalOsTerceiros_GotFocus);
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
      
      // 
      // componDgBrabevexObjs
      //
      this.componDgBrabevexObjs = new BrabevexGrid();
      
      // 
      // componDgBrabevexObjsAutoId
      //
      this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
      this.componDgBrabevexObjsAutoId.Name = "AutoId";
      this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
      this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsAutoId.Label = "AutoId";
      this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsAutoId.DataLength = 9;
      this.componDgBrabevexObjsAutoId.PfLength = 0;
      this.componDgBrabevexObjsAutoId.PfType = 0;
      this.componDgBrabevexObjsAutoId.Required = false;
      this.componDgBrabevexObjsAutoId.Visible = false;
      
      // 
      // componDgBrabevexObjsNumero
      //
      this.componDgBrabevexObjsNumero = new BrabevexNumColumn();
      this.componDgBrabevexObjsNumero.Name = "Numero";
      this.componDgBrabevexObjsNumero.SourceName = "Numero";
      this.componDgBrabevexObjsNumero.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsNumero.Label = "Número";
      this.componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgBrabevexObjsNumero.DataLength = 9;
      this.componDgBrabevexObjsNumero.PfLength = 9;
      this.componDgBrabevexObjsNumero.PfType = 0;
      this.componDgBrabevexObjsNumero.Required = false;
      this.componDgBrabevexObjsNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
      
      // 
      // componDgBrabevexObjsDataProgramada
      //
      this.componDgBrabevexObjsDataProgramada = new BrabevexDateColumn();
      this.componDgBrabevexObjsDataProgramada.Name = "DataProgramada";
      this.componDgBrabevexObjsDataProgramada.SourceName = "DataProgramada";
      this.componDgBrabevexObjsDataProgramada.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsDataProgramada.Label = "Data Programada";
      this.componDgBrabevexObjsDataProgramada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgBrabevexObjsDataProgramada.DataLength = 10;
      this.componDgBrabevexObjsDataProgramada.PfLength = 15;
      this.componDgBrabevexObjsDataProgramada.PfType = 0;
      this.componDgBrabevexObjsDataProgramada.Required = false;
      this.componDgBrabevexObjsDataProgramada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      
      // 
      // componDgBrabevexObjsAplicacao
      //
      this.componDgBrabevexObjsAplicacao = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsAplicacao.Name = "Aplicacao";
      this.componDgBrabevexObjsAplicacao.SourceName = "Aplicacao";
      this.componDgBrabevexObjsAplicacao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsAplicacao.Label = "Aplicação Patrimonial";
      this.componDgBrabevexObjsAplicacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgBrabevexObjsAplicacao.DataLength = 9;
      this.componDgBrabevexObjsAplicacao.PfLength = 21;
      this.componDgBrabevexObjsAplicacao.PfType = 0;
      this.componDgBrabevexObjsAplicacao.Required = false;
      this.componDgBrabevexObjsAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsAplicacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
      this.componDgBrabevexObjsAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "AplicacaoPatrimonial", "", "");
      
      // 
      // componDgBrabevexObjsPlano
      //
      this.componDgBrabevexObjsPlano = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsPlano.Name = "Plano";
      this.componDgBrabevexObjsPlano.SourceName = "Plano";
      this.componDgBrabevexObjsPlano.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsPlano.Label = "Plano de Manutenção";
      this.componDgBrabevexObjsPlano.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgBrabevexObjsPlano.DataLength = 9;
      this.componDgBrabevexObjsPlano.PfLength = 255;
      this.componDgBrabevexObjsPlano.PfType = 0;
      this.componDgBrabevexObjsPlano.Required = false;
      this.componDgBrabevexObjsPlano.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsPlano.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
      this.componDgBrabevexObjsPlano.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "PlanoManutencao", "", "");
      
      // 
      // componDgBrabevexObjsProgramacao
      //
      this.componDgBrabevexObjsProgramacao = new BrabevexUserObjectColumn();
      this.componDgBrabevexObjsProgramacao.Name = "Programacao";
      this.componDgBrabevexObjsProgramacao.SourceName = "Programacao";
      this.componDgBrabevexObjsProgramacao.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsProgramacao.Label = "Programação";
      this.componDgBrabevexObjsProgramacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgBrabevexObjsProgramacao.DataLength = 9;
      this.componDgBrabevexObjsProgramacao.PfLength = 263;
      this.componDgBrabevexObjsProgramacao.PfType = 0;
      this.componDgBrabevexObjsProgramacao.Required = false;
      this.componDgBrabevexObjsProgramacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsProgramacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
      this.componDgBrabevexObjsProgramacao.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,8", "");
      this.componDgBrabevexObjsProgramacao.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      this.componDgBrabevexObjsProgramacao.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
      this.componDgBrabevexObjsProgramacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "ProgramacaoManutencao", "", "");
      
      // 
      // componDgBrabevexObjsSituacaoOS
      //
      this.componDgBrabevexObjsSituacaoOS = new BrabevexAppObjectColumn();
      this.componDgBrabevexObjsSituacaoOS.Name = "SituacaoOS";
      this.componDgBrabevexObjsSituacaoOS.SourceName = "SituacaoOS";
      this.componDgBrabevexObjsSituacaoOS.Container = this.componDgBrabevexObjs;
      this.componDgBrabevexObjsSituacaoOS.Label = "Situação";
      this.componDgBrabevexObjsSituacaoOS.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgBrabevexObjsSituacaoOS.DataLength = 9;
      this.componDgBrabevexObjsSituacaoOS.PfLength = 22;
      this.componDgBrabevexObjsSituacaoOS.PfType = 0;
      this.componDgBrabevexObjsSituacaoOS.Required = false;
      this.componDgBrabevexObjsSituacaoOS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
      this.componDgBrabevexObjsSituacaoOS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "SituacaoOsManutencao", "", "");
      
      // 
      // dgBrabevexObjs
      //
      this.componDgBrabevexObjs.Name = "OrdemServicoManutencao";
      this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
      this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
      this.componDgBrabevexObjs.LabelControl = null;
      this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
      this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.Linked;
      this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmOrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmOrdemServicoManutencao", "", "");
      this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.BrabevexObject, (string)null);
      this.componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
      this.componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
      this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
      this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
      this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
      this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
      this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
      this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
      
      //
      // componBrabevexFrm
      //
      this.componBrabevexFrm.Form = this;
      this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
      this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
      this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
      this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
      this.componBrabevexFrm.SetComplInfo("3380", FORM_VERSION, "OrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao", false);
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
    }
    
    /// <summary>
    ///	  Prepare this form to use.
    /// </summary>
    /// <param name="activationInfo">Info to activate.</param>
    /// <param name="container">The container form.</param>
    /// <param name="returnedInfo">Returned information.</param>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
    {
      this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    }
    
    /// <summary>
    ///	  Prepare to use the objects.
    /// </summary>
    public virtual void RefreshObjects()
    {
      this.componBrabevexFrm.RefreshObjects();
    }
    
    /// <summary>
    ///	  Gets the component "BrabevexSearchForm".
    /// </summary>
    public BrabevexSearchForm FormCompon
    {
      get { return this.componBrabevexFrm; }
    }
    
    /// <summary>
    ///	  Gets the thread.
    /// </summary>
    public BrabevexThreadContext Thread
    {
      get { return base.Thread as BrabevexThreadContext; }
    }
    
    /// <summary>
    ///	  Gets the resource manager.
    /// </summary>
    public ResourceManager Resources
    {
      get { return resources; }
    }
    
    /// <summary>
    ///	  Initialize the form.
    /// </summary>
    private void InitializeComponent()
    {
      ResourceManager resources = new ResourceManager(typeof(SelOrdemServicoManutencao));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblNumero = new System.Windows.Forms.Label();
      this.cpoNumero = new System.Windows.Forms.TextBox();
      this.lblDataProgramadaInicial = new System.Windows.Forms.Label();
      this.cpoDataProgramadaInicial = new System.Windows.Forms.TextBox();
      this.lblDataProgramaFinal = new System.Windows.Forms.Label();
      this.cpoDataProgramaFinal = new System.Windows.Forms.TextBox();
      this.lblAplicacao = new System.Windows.Forms.Label();
      this.cpoAplicacao = new System.Windows.Forms.TextBox();
      this.btnAplicacao = new System.Windows.Forms.Button();
      this.lblAplicacaoPF = new System.Windows.Forms.Label();
      this.lblPlano = new System.Windows.Forms.Label();
      this.cpoPlano = new System.Windows.Forms.TextBox();
      this.btnPlano = new System.Windows.Forms.Button();
      this.lblPlanoPF = new System.Windows.Forms.Label();
      this.lblProgramacao = new System.Windows.Forms.Label();
      this.cpoProgramacao = new System.Windows.Forms.TextBox();
      this.btnProgramacao = new System.Windows.Forms.Button();
      this.lblProgramacaoPF = new System.Windows.Forms.Label();
      this.lblSituacaoOS = new System.Windows.Forms.Label();
      this.cpoSituacaoOS = new System.Windows.Forms.ComboBox();
      this.lblNotaFiscalOsTerceiros = new System.Windows.Forms.Label();
      this.cpoNotaFiscalOsTerceiros = new System.Windows.Forms.TextBox();
      this.btnNotaFiscalOsTerceiros = new System.Windows.Forms.Button();
      this.lblNotaFiscalOsTerceirosPF = new System.Windows.Forms.Label();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
      this.btnBrabevexRecover = new System.Windows.Forms.Button();
      this.dgBrabevexObjs = new System.Windows.Forms.ListView();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 180);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
      // 
      // lblNumero
      // 
      this.lblNumero.Name = "lblNumero";
      this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNumero.Location = new System.Drawing.Point(10, 12);
      this.lblNumero.Size = new System.Drawing.Size(165, 17);
      this.lblNumero.TabIndex = 2;
      this.lblNumero.Text = "Número";
      this.lblNumero.TabStop = false;
      this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoNumero
      // 
      this.cpoNumero.Name = "cpoNumero";
      this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNumero.Location = new System.Drawing.Point(185, 12);
      this.cpoNumero.Size = new System.Drawing.Size(76, 17);
      this.cpoNumero.TabIndex = 3;
      this.cpoNumero.Text = "";
      this.brabevexTip.SetToolTip(this.cpoNumero, "Número");
      this.cpoNumero.TabStop = true;
      this.cpoNumero.MaxLength = 9;
      this.cpoNumero.Multiline = false;
      this.cpoNumero.WordWrap = false;
      this.cpoNumero.TextAlign = HorizontalAlignment.Right;
      // 
      // lblDataProgramadaInicial
      // 
      this.lblDataProgramadaInicial.Name = "lblDataProgramadaInicial";
      this.lblDataProgramadaInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblDataProgramadaInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblDataProgramadaInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataProgramadaInicial.Location = new System.Drawing.Point(10, 39);
      this.lblDataProgramadaInicial.Size = new System.Drawing.Size(165, 17);
      this.lblDataProgramadaInicial.TabIndex = 4;
      this.lblDataProgramadaInicial.Text = "Data Programada Inicial";
      this.lblDataProgramadaInicial.TabStop = false;
      this.lblDataProgramadaInicial.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataProgramadaInicial
      // 
      this.cpoDataProgramadaInicial.Name = "cpoDataProgramadaInicial";
      this.cpoDataProgramadaInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoDataProgramadaInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoDataProgramadaInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataProgramadaInicial.Location = new System.Drawing.Point(185, 39);
      this.cpoDataProgramadaInicial.Size = new System.Drawing.Size(110, 17);
      this.cpoDataProgramadaInicial.TabIndex = 5;
      this.cpoDataProgramadaInicial.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataProgramadaInicial, "Data Programada Inicial");
      this.cpoDataProgramadaInicial.TabStop = true;
      this.cpoDataProgramadaInicial.MaxLength = 10;
      this.cpoDataProgramadaInicial.Multiline = false;
      this.cpoDataProgramadaInicial.WordWrap = false;
      this.cpoDataProgramadaInicial.TextAlign = HorizontalAlignment.Left;
      // 
      // lblDataProgramaFinal
      // 
      this.lblDataProgramaFinal.Name = "lblDataProgramaFinal";
      this.lblDataProgramaFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblDataProgramaFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblDataProgramaFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataProgramaFinal.Location = new System.Drawing.Point(305, 39);
      this.lblDataProgramaFinal.Size = new System.Drawing.Size(151, 17);
      this.lblDataProgramaFinal.TabIndex = 6;
      this.lblDataProgramaFinal.Text = "Data Programada Final";
      this.lblDataProgramaFinal.TabStop = false;
      this.lblDataProgramaFinal.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataProgramaFinal
      // 
      this.cpoDataProgramaFinal.Name = "cpoDataProgramaFinal";
      this.cpoDataProgramaFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoDataProgramaFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoDataProgramaFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataProgramaFinal.Location = new System.Drawing.Point(466, 39);
      this.cpoDataProgramaFinal.Size = new System.Drawing.Size(110, 17);
      this.cpoDataProgramaFinal.TabIndex = 7;
      this.cpoDataProgramaFinal.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataProgramaFinal, "Data Programada Final");
      this.cpoDataProgramaFinal.TabStop = true;
      this.cpoDataProgramaFinal.MaxLength = 10;
      this.cpoDataProgramaFinal.Multiline = false;
      this.cpoDataProgramaFinal.WordWrap = false;
      this.cpoDataProgramaFinal.TextAlign = HorizontalAlignment.Left;
      // 
      // lblAplicacao
      // 
      this.lblAplicacao.Name = "lblAplicacao";
      this.lblAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblAplicacao.Location = new System.Drawing.Point(10, 66);
      this.lblAplicacao.Size = new System.Drawing.Size(165, 17);
      this.lblAplicacao.TabIndex = 8;
      this.lblAplicacao.Text = "Aplicação Patrimonial";
      this.lblAplicacao.TabStop = false;
      this.lblAplicacao.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoAplicacao
      // 
      this.cpoAplicacao.Name = "cpoAplicacao";
      this.cpoAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoAplicacao.Location = new System.Drawing.Point(185, 66);
      this.cpoAplicacao.Size = new System.Drawing.Size(158, 17);
      this.cpoAplicacao.TabIndex = 9;
      this.cpoAplicacao.Text = "";
      this.brabevexTip.SetToolTip(this.cpoAplicacao, "Aplicação patrimonial.");
      this.cpoAplicacao.TabStop = true;
      this.cpoAplicacao.MaxLength = 21;
      this.cpoAplicacao.Multiline = false;
      this.cpoAplicacao.WordWrap = false;
      this.cpoAplicacao.TextAlign = HorizontalAlignment.Left;
      // 
      // btnAplicacao
      // 
      this.btnAplicacao.Name = "btnAplicacao";
      this.btnAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnAplicacao.Location = new System.Drawing.Point(353, 66);
      this.btnAplicacao.Size = new System.Drawing.Size(22, 22);
      this.btnAplicacao.TabIndex = 10;
      this.btnAplicacao.Text = "";
      this.btnAplicacao.TabStop = false;
      this.btnAplicacao.Tag = "Aplicacao";
      this.btnAplicacao.FlatStyle = FlatStyle.Standard;
      this.btnAplicacao.ImageList = this.Thread.Presentation.ImageList;
      this.btnAplicacao.ImageIndex = 12;
      this.btnAplicacao.FlatStyle = FlatStyle.Standard;
      this.btnAplicacao.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblAplicacaoPF
      // 
      this.lblAplicacaoPF.Name = "lblAplicacaoPF";
      this.lblAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblAplicacaoPF.Location = new System.Drawing.Point(385, 66);
      this.lblAplicacaoPF.Size = new System.Drawing.Size(151, 21);
      this.lblAplicacaoPF.TabIndex = 11;
      this.lblAplicacaoPF.Text = "";
      this.lblAplicacaoPF.TabStop = false;
      this.lblAplicacaoPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblAplicacaoPF.BorderStyle = BorderStyle.Fixed3D;
      // 
      // lblPlano
      // 
      this.lblPlano.Name = "lblPlano";
      this.lblPlano.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblPlano.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblPlano.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPlano.Location = new System.Drawing.Point(10, 93);
      this.lblPlano.Size = new System.Drawing.Size(165, 17);
      this.lblPlano.TabIndex = 12;
      this.lblPlano.Text = "Plano de Manutenção";
      this.lblPlano.TabStop = false;
      this.lblPlano.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoPlano
      // 
      this.cpoPlano.Name = "cpoPlano";
      this.cpoPlano.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoPlano.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoPlano.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoPlano.Location = new System.Drawing.Point(185, 93);
      this.cpoPlano.Size = new System.Drawing.Size(158, 17);
      this.cpoPlano.TabIndex = 13;
      this.cpoPlano.Text = "";
      this.brabevexTip.SetToolTip(this.cpoPlano, "Plano de manutenção.");
      this.cpoPlano.TabStop = true;
      this.cpoPlano.MaxLength = 21;
      this.cpoPlano.Multiline = false;
      this.cpoPlano.WordWrap = false;
      this.cpoPlano.TextAlign = HorizontalAlignment.Left;
      // 
      // btnPlano
      // 
      this.btnPlano.Name = "btnPlano";
      this.btnPlano.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnPlano.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnPlano.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnPlano.Location = new System.Drawing.Point(353, 93);
      this.btnPlano.Size = new System.Drawing.Size(22, 22);
      this.btnPlano.TabIndex = 14;
      this.btnPlano.Text = "";
      this.btnPlano.TabStop = false;
      this.btnPlano.Tag = "Plano";
      this.btnPlano.FlatStyle = FlatStyle.Standard;
      this.btnPlano.ImageList = this.Thread.Presentation.ImageList;
      this.btnPlano.ImageIndex = 12;
      this.btnPlano.FlatStyle = FlatStyle.Standard;
      this.btnPlano.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblPlanoPF
      // 
      this.lblPlanoPF.Name = "lblPlanoPF";
      this.lblPlanoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblPlanoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblPlanoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPlanoPF.Location = new System.Drawing.Point(385, 93);
      this.lblPlanoPF.Size = new System.Drawing.Size(378, 21);
      this.lblPlanoPF.TabIndex = 15;
      this.lblPlanoPF.Text = "";
      this.lblPlanoPF.TabStop = false;
      this.lblPlanoPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblPlanoPF.BorderStyle = BorderStyle.Fixed3D;
      // 
      // lblProgramacao
      // 
      this.lblProgramacao.Name = "lblProgramacao";
      this.lblProgramacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblProgramacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblProgramacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblProgramacao.Location = new System.Drawing.Point(10, 120);
      this.lblProgramacao.Size = new System.Drawing.Size(165, 17);
      this.lblProgramacao.TabIndex = 16;
      this.lblProgramacao.Text = "Programação";
      this.lblProgramacao.TabStop = false;
      this.lblProgramacao.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoProgramacao
      // 
      this.cpoProgramacao.Name = "cpoProgramacao";
      this.cpoProgramacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoProgramacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoProgramacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoProgramacao.Location = new System.Drawing.Point(185, 120);
      this.cpoProgramacao.Size = new System.Drawing.Size(371, 17);
      this.cpoProgramacao.TabIndex = 17;
      this.cpoProgramacao.Text = "";
      this.brabevexTip.SetToolTip(this.cpoProgramacao, "Programação");
      this.cpoProgramacao.TabStop = true;
      this.cpoProgramacao.MaxLength = 52;
      this.cpoProgramacao.Multiline = false;
      this.cpoProgramacao.WordWrap = false;
      this.cpoProgramacao.TextAlign = HorizontalAlignment.Left;
      // 
      // btnProgramacao
      // 
      this.btnProgramacao.Name = "btnProgramacao";
      this.btnProgramacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnProgramacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnProgramacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnProgramacao.Location = new System.Drawing.Point(566, 120);
      this.btnProgramacao.Size = new System.Drawing.Size(22, 22);
      this.btnProgramacao.TabIndex = 18;
      this.btnProgramacao.Text = "";
      this.btnProgramacao.TabStop = false;
      this.btnProgramacao.Tag = "Programacao";
      this.btnProgramacao.FlatStyle = FlatStyle.Standard;
      this.btnProgramacao.ImageList = this.Thread.Presentation.ImageList;
      this.btnProgramacao.ImageIndex = 12;
      this.btnProgramacao.FlatStyle = FlatStyle.Standard;
      this.btnProgramacao.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblProgramacaoPF
      // 
      this.lblProgramacaoPF.Name = "lblProgramacaoPF";
      this.lblProgramacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblProgramacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblProgramacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblProgramacaoPF.Location = new System.Drawing.Point(598, 120);
      this.lblProgramacaoPF.Size = new System.Drawing.Size(165, 21);
      this.lblProgramacaoPF.TabIndex = 19;
      this.lblProgramacaoPF.Text = "";
      this.lblProgramacaoPF.TabStop = false;
      this.lblProgramacaoPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblProgramacaoPF.BorderStyle = BorderStyle.Fixed3D;
      // 
      // lblSituacaoOS
      // 
      this.lblSituacaoOS.Name = "lblSituacaoOS";
      this.lblSituacaoOS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblSituacaoOS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblSituacaoOS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoOS.Location = new System.Drawing.Point(10, 147);
      this.lblSituacaoOS.Size = new System.Drawing.Size(165, 17);
      this.lblSituacaoOS.TabIndex = 20;
      this.lblSituacaoOS.Text = "Situação";
      this.lblSituacaoOS.TabStop = false;
      this.lblSituacaoOS.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoSituacaoOS
      // 
      this.cpoSituacaoOS.Name = "cpoSituacaoOS";
      this.cpoSituacaoOS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoSituacaoOS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoSituacaoOS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoOS.Location = new System.Drawing.Point(185, 147);
      this.cpoSituacaoOS.Size = new System.Drawing.Size(165, 17);
      this.cpoSituacaoOS.TabIndex = 21;
      this.cpoSituacaoOS.Text = "";
      this.brabevexTip.SetToolTip(this.cpoSituacaoOS, "Situação");
      this.cpoSituacaoOS.TabStop = true;
      this.cpoSituacaoOS.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoSituacaoOS.DropDownWidth = 121;
      this.cpoSituacaoOS.MaxDropDownItems = 10;
      this.cpoSituacaoOS.Sorted = true;
      // 
      // lblNotaFiscalOsTerceiros
      // 
      this.lblNotaFiscalOsTerceiros.Name = "lblNotaFiscalOsTerceiros";
      this.lblNotaFiscalOsTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblNotaFiscalOsTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblNotaFiscalOsTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNotaFiscalOsTerceiros.Location = new System.Drawing.Point(360, 147);
      this.lblNotaFiscalOsTerceiros.Size = new System.Drawing.Size(172, 17);
      this.lblNotaFiscalOsTerceiros.TabIndex = 22;
      this.lblNotaFiscalOsTerceiros.Text = "Nota Fiscal de Terceiros";
      this.lblNotaFiscalOsTerceiros.TabStop = false;
      this.lblNotaFiscalOsTerceiros.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoNotaFiscalOsTerceiros
      // 
      this.cpoNotaFiscalOsTerceiros.Name = "cpoNotaFiscalOsTerceiros";
      this.cpoNotaFiscalOsTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoNotaFiscalOsTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoNotaFiscalOsTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNotaFiscalOsTerceiros.Location = new System.Drawing.Point(542, 147);
      this.cpoNotaFiscalOsTerceiros.Size = new System.Drawing.Size(151, 17);
      this.cpoNotaFiscalOsTerceiros.TabIndex = 23;
      this.cpoNotaFiscalOsTerceiros.Text = "";
      this.brabevexTip.SetToolTip(this.cpoNotaFiscalOsTerceiros, "Nota Fiscal Terceiros");
      this.cpoNotaFiscalOsTerceiros.TabStop = true;
      this.cpoNotaFiscalOsTerceiros.MaxLength = 71;
      this.cpoNotaFiscalOsTerceiros.Multiline = false;
      this.cpoNotaFiscalOsTerceiros.WordWrap = false;
      this.cpoNotaFiscalOsTerceiros.TextAlign = HorizontalAlignment.Left;
      // 
      // btnNotaFiscalOsTerceiros
      // 
      this.btnNotaFiscalOsTerceiros.Name = "btnNotaFiscalOsTerceiros";
      this.btnNotaFiscalOsTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnNotaFiscalOsTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.btnNotaFiscalOsTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnNotaFiscalOsTerceiros.Location = new System.Drawing.Point(703, 147);
      this.btnNotaFiscalOsTerceiros.Size = new System.Drawing.Size(22, 22);
      this.btnNotaFiscalOsTerceiros.TabIndex = 24;
      this.btnNotaFiscalOsTerceiros.Text = "";
      this.btnNotaFiscalOsTerceiros.TabStop = false;
      this.btnNotaFiscalOsTerceiros.Tag = "NotaFiscalOsTerceiros";
      this.btnNotaFiscalOsTerceiros.FlatStyle = FlatStyle.Standard;
      this.btnNotaFiscalOsTerceiros.ImageList = this.Thread.Presentation.ImageList;
      this.btnNotaFiscalOsTerceiros.ImageIndex = 12;
      this.btnNotaFiscalOsTerceiros.FlatStyle = FlatStyle.Standard;
      this.btnNotaFiscalOsTerceiros.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblNotaFiscalOsTerceirosPF
      // 
      this.lblNotaFiscalOsTerceirosPF.Name = "lblNotaFiscalOsTerceirosPF";
      this.lblNotaFiscalOsTerceirosPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblNotaFiscalOsTerceirosPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
      this.lblNotaFiscalOsTerceirosPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNotaFiscalOsTerceirosPF.Location = new System.Drawing.Point(735, 147);
      this.lblNotaFiscalOsTerceirosPF.Size = new System.Drawing.Size(28, 21);
      this.lblNotaFiscalOsTerceirosPF.TabIndex = 25;
      this.lblNotaFiscalOsTerceirosPF.Text = "";
      this.lblNotaFiscalOsTerceirosPF.TabStop = false;
      this.lblNotaFiscalOsTerceirosPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblNotaFiscalOsTerceirosPF.BorderStyle = BorderStyle.Fixed3D;
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblNumero,this.cpoNumero,this.lblDataProgramadaInicial,this.cpoDataProgramadaInicial,this.lblDataProgramaFinal,this.cpoDataProgramaFinal,this.lblAplicacao,
          this.cpoAplicacao,this.btnAplicacao,this.lblAplicacaoPF,this.lblPlano,this.cpoPlano,this.btnPlano,this.lblPlanoPF,
          this.lblProgramacao,this.cpoProgramacao,this.btnProgramacao,this.lblProgramacaoPF,this.lblSituacaoOS,this.cpoSituacaoOS,this.lblNotaFiscalOsTerceiros,this.cpoNotaFiscalOsTerceiros,
          this.btnNotaFiscalOsTerceiros,this.lblNotaFiscalOsTerceirosPF});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 334);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexClearCtrls.TabIndex = 26;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 4;
      this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
      // 
      // btnBrabevexRecover
      // 
      this.btnBrabevexRecover.Name = "btnBrabevexRecover";
      this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 334);
      this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
      this.btnBrabevexRecover.TabIndex = 27;
      this.btnBrabevexRecover.Text = " Search  ";
      this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
      this.btnBrabevexRecover.TabStop = true;
      this.btnBrabevexRecover.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
      this.btnBrabevexRecover.ImageIndex = 5;
      this.btnBrabevexRecover.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnBrabevexRecover.TextAlign = ContentAlignment.MiddleRight;
      // 
      // dgBrabevexObjs
      // 
      this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 374);
      this.dgBrabevexObjs.Name = "dgBrabevexObjs";
      this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 220);
      this.dgBrabevexObjs.TabIndex = 28;
      this.dgBrabevexObjs.TabStop = true;
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot,this.btnBrabevexClearCtrls,this.btnBrabevexRecover,this.dgBrabevexObjs });
      this.Name = "SelOrdemServicoManutencao";
      this.Text = "Selecionar Ordem de Serviço de Manutenção";
      this.lblBrabevexFormName.Text = "Selecionar Ordem de Serviço de Manutenção";
      this.brabevexTip.SetToolTip(this, "Ordem Serviço Manutenção");
      this.ShowInTaskbar = false;
      this.AcceptButton = this.btnBrabevexRecover;
      this.ResumeLayout(false);
    }

    #region Events

#region Handlers dos controles

/// <summary>
  ///	 Event btnAplicacao.Click.
  /// </summary>
  public void btnAplicacao_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnNotaFiscalOsTerceiros.Click.
  /// </summary>
  public void btnNotaFiscalOsTerceiros_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnPlano.Click.
  /// </summary>
  public void btnPlano_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnProgramacao.Click.
  /// </summary>
  public void btnProgramacao_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnBrabevexClearCtrls.Click.
  /// </summary>
  public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnBrabevexClose.Click.
  /// </summary>
  public void btnBrabevexClose_Click(object sender, System.EventArgs e)
  {
    DialogResult dialogRes;
    bool cancel;

    try
    {
      this.componBrabevexFrm.ClosePre(out dialogRes, out cancel);
      this.componBrabevexFrm.Close(dialogRes, cancel);
      this.componBrabevexFrm.ClosePos();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event btnBrabevexHelp.Click.
  /// </summary>
  public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event btnBrabevexRecover.Click.
  /// </summary>
  public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
  {
  }

/// <summary>
  ///	 Event cpoAplicacao.GotFocus.
  /// </summary>
  public void cpoAplicacao_GotFocus(object sender, System.EventArgs e)
  {
    this.componAplicacao.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoAplicacao.Validating.
  /// </summary>
  public void cpoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componAplicacao.Validate(this.cpoAplicacao.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoDataProgramadaInicial.GotFocus.
  /// </summary>
  public void cpoDataProgramadaInicial_GotFocus(object sender, System.EventArgs e)
  {
    this.componDataProgramadaInicial.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoDataProgramadaInicial.Validating.
  /// </summary>
  public void cpoDataProgramadaInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componDataProgramadaInicial.Validate(this.cpoDataProgramadaInicial.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoDataProgramaFinal.GotFocus.
  /// </summary>
  public void cpoDataProgramaFinal_GotFocus(object sender, System.EventArgs e)
  {
    this.componDataProgramaFinal.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoDataProgramaFinal.Validating.
  /// </summary>
  public void cpoDataProgramaFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componDataProgramaFinal.Validate(this.cpoDataProgramaFinal.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoFiltroEmpresa.GetDValue.
  /// </summary>
  private object cpoFiltroEmpresa_GetDValue()
  {
    object result;
    result = (string)((Hashtable)((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"];
    
    return result;
  }

/// <summary>
  ///	 Event cpoNotaFiscalOsTerceiros.GotFocus.
  /// </summary>
  public void cpoNotaFiscalOsTerceiros_GotFocus(object sender, System.EventArgs e)
  {
    this.componNotaFiscalOsTerceiros.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoNotaFiscalOsTerceiros.Validating.
  /// </summary>
  public void cpoNotaFiscalOsTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componNotaFiscalOsTerceiros.Validate(this.cpoNotaFiscalOsTerceiros.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoNumero.GotFocus.
  /// </summary>
  public void cpoNumero_GotFocus(object sender, System.EventArgs e)
  {
    this.componNumero.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoNumero.Validating.
  /// </summary>
  public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componNumero.Validate(this.cpoNumero.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoPlano.GotFocus.
  /// </summary>
  public void cpoPlano_GotFocus(object sender, System.EventArgs e)
  {
    this.componPlano.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoPlano.Validating.
  /// </summary>
  public void cpoPlano_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componPlano.Validate(this.cpoPlano.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoProgramacao.GotFocus.
  /// </summary>
  public void cpoProgramacao_GotFocus(object sender, System.EventArgs e)
  {
    this.componProgramacao.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoProgramacao.Validating.
  /// </summary>
  public void cpoProgramacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componProgramacao.Validate(this.cpoProgramacao.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }

/// <summary>
  ///	 Event cpoSituacaoOS.GotFocus.
  /// </summary>
  public void cpoSituacaoOS_GotFocus(object sender, System.EventArgs e)
  {
    this.componSituacaoOS.GotFocus(sender, e);
  }

/// <summary>
  ///	 Event cpoSituacaoOS.Validating.
  /// </summary>
  public void cpoSituacaoOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    try
    {
      this.componSituacaoOS.Validate(this.cpoSituacaoOS.Text);
    }
    catch
    {
      e.Cancel = true;
    }
  }
  
  
#endregion
  
#region Handlers dos componentes

/// <summary>
  ///	 Event dgBrabevexObjs.Fill.
  /// </summary>
  public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    Color rowsColor = Color.FromArgb(245, 245, 245);
    
    try
    {
      this.componDgBrabevexObjs.FillPre(refreshing, out rowsColor);
      this.componDgBrabevexObjs.Fill(refreshing, rowsColor, ref hasModifiedRows);
      this.componDgBrabevexObjs.FillPos(refreshing);
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.MountColumns.
  /// </summary>
  public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
  {
    try
    {
      this.componDgBrabevexObjs.MountColumnsPre();
      this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
      this.componDgBrabevexObjs.MountColumnsPos();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.MountRow.
  /// </summary>
  public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem row = null;
    
    TELOSOBJECT_EVENT_TYPE objProcMod;
    BrabevexHashTable propsColor;
    
    try
    {
      this.componDgBrabevexObjs.MountRowPre(objRow, out objProcMod, out propsColor, ref modified);
      row = this.componDgBrabevexObjs.MountRow(objRow, objProcMod, propsColor, rowIndex);
      this.componDgBrabevexObjs.MountRowPos(row);
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
    
    return row;
  }

/// <summary>
  ///	 Event dgBrabevexObjs.Delete.
  /// </summary>
  public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
  {
    try
    {
      this.componDgBrabevexObjs.DeleteObjectPre();
      int totalDelRows = this.componDgBrabevexObjs.DeleteObject();
      this.componDgBrabevexObjs.DeleteObjectPos(totalDelRows);
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.Edit.
  /// </summary>
  public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
  {
    try
    {
      this.componDgBrabevexObjs.EditObjectPre();
      if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
      {
        this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.MODIFIED);
      }
      else
      {
        this.componDgBrabevexObjs.EditObject();
      }
      this.componDgBrabevexObjs.EditObjectPos();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.Expand.
  /// </summary>
  public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
  {
    Cursor.Current = Cursors.WaitCursor;
    try
    {
      this.componDgBrabevexObjs.ExpandObjectPre();
      if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
      {
        this.componDgBrabevexObjs.ReturnResult();
      }
      else
      {
        this.componDgBrabevexObjs.ExpandObject();
      }
      this.componDgBrabevexObjs.ExpandObjectPos();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.New.
  /// </summary>
  public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
  {
    try
    {
      this.componDgBrabevexObjs.CreateNewObjectPre();
      if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
      {
        this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATED);
      }
      else
      {
        this.componDgBrabevexObjs.CreateNewObject();
      }
      this.componDgBrabevexObjs.CreateNewObjectPos();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event dgBrabevexObjs.Select.
  /// </summary>
  public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
  {
    try
    {
      this.componDgBrabevexObjs.ReturnResult();
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }

/// <summary>
  ///	 Event brabevexObject.Fill.
  /// </summary>
  public void brabevexObject_Fill(bool refreshing)
  {
    try
    {
      this.componBrabevexFrm.FillObjectPre(refreshing);
      this.componBrabevexFrm.FillObject(refreshing);
      this.componBrabevexFrm.FillObjectPos(refreshing);
    }
    catch (Exception E)
    {
      if (this.Thread.Exception.Number == 0)
      {
        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, E.Message, E);
      }
      this.Thread.Presentation.ShowException();
    }
  }
  

#endregion
  
#region Control definitions
  
  /// <summary>
  ///	  Gets the selection label component.
  /// </summary>
  Label IFrmBrabevexSearch.BrabevexSelLblCtrl
  {
    get { return this.BrabevexSelLblCtrl; }
  }
  
  /// <summary>
  ///	  Gets the constraints label component.
  /// </summary>
  Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
  {
    get { return this.BrabevexConstrLblCtrl; }
  }
  
  /// <summary>
  ///	  Gets the form name component.
  /// </summary>
  string IFrmBrabevex.BrabevexFormName
  {
    get { return this.BrabevexFormName; }
  }
  
  /// <summary>
  ///	  Gets or sets the form label component.
  /// </summary>
  Label IFrmBrabevex.BrabevexFormLabelCtrl
  {
    get { return this.BrabevexFormLabelCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the form actions panel component.
  /// </summary>
  Panel IFrmBrabevex.BrabevexActionsCtrl
  {
    get { return this.BrabevexActionsCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the form description line component.
  /// </summary>
  Label IFrmBrabevex.BrabevexDescLineCtrl
  {
    get { return this.BrabevexDescLineCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the form state component.
  /// </summary>
  Button IFrmBrabevex.BrabevexStateCtrl
  {
    get { return this.BrabevexStateCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the accept button component.
  /// </summary>
  IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
  {
    get { return this.BrabevexAcceptCtrl; }
    set { this.BrabevexAcceptCtrl = value; }
  }
  
  /// <summary>
  ///	  Gets or sets the cancel button component.
  /// </summary>
  IButtonControl IFrmBrabevex.BrabevexCancelCtrl
  {
    get { return this.BrabevexCancelCtrl; }
    set { this.BrabevexCancelCtrl = value; }
  }
  
  /// <summary>
  ///	  Hide the form.
  /// </summary>
  void IFrmBrabevexNet.Hide()
  {
    base.Hide();
  }

  /// <summary>
  ///	  Show the form.
  /// </summary>
  void IFrmBrabevexNet.Show()
  {
    base.Show();
  }

  /// <summary>
  ///	  Show the form as a dialog.
  /// </summary>
  DialogResult IFrmBrabevexNet.ShowDialog()
  {
    return base.ShowDialog();
  }
  
  /// <summary>
  ///	  Closes the form.
  /// </summary>
  void IFrmBrabevexNet.Close()
  {
    base.Close();
  }

  /// <summary>
  ///	  Suspend the form painting.
  /// </summary>
  void IFrmBrabevexNet.SuspendLayout()
  {
    base.SuspendLayout();
  }

  /// <summary>
  ///	  Resume the form painting.
  /// </summary>
  /// <param name="performLayout">Perform layout?</param>
  void IFrmBrabevexNet.ResumeLayout(bool performLayout)
  {
    base.ResumeLayout(performLayout);
  }
  
  /// <summary>
  ///	  Gets or sets the start position.
  /// </summary>
  FormStartPosition IFrmBrabevexNet.StartPosition
  {
    get { return this.StartPosition; }
    set { this.StartPosition = value; }
  }
  
  /// <summary>
  ///	  Gets or sets the border style.
  /// </summary>
  FormBorderStyle IFrmBrabevexNet.FormBorderStyle
  {
    get { return this.FormBorderStyle; }
    set { this.FormBorderStyle = value; }
  }

  /// <summary>
  ///	  Gets or sets the location.
  /// </summary>
  Point IFrmBrabevexNet.Location
  {
    get { return this.Location; }
    set { this.Location = value; }
  }
  
  /// <summary>
  ///	  Gets or sets the MDI parent form.
  /// </summary>
  Form IFrmBrabevexNet.MdiParent
  {
    get { return this.MdiParent; }
    set { this.MdiParent = value; }
  }
  
  /// <summary>
  ///	  Gets or sets the dialog result.
  /// </summary>
  DialogResult IFrmBrabevexNet.DialogResult
  {
    get { return this.DialogResult; }
    set { this.DialogResult = value; }
  }
  
  /// <summary>
  ///	  Gets or sets the tools 1 frame.
  /// </summary>
  Panel IFrmBrabevexNet.BrabevexTools1Ctrl
  {
    get { return this.BrabevexTools1Ctrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the tools 2 frame.
  /// </summary>
  Panel IFrmBrabevexNet.BrabevexTools2Ctrl
  {
    get { return this.BrabevexTools2Ctrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the tools 3 frame.
  /// </summary>
  Panel IFrmBrabevexNet.BrabevexTools3Ctrl
  {
    get { return this.BrabevexTools3Ctrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the footer frame.
  /// </summary>
  Panel IFrmBrabevexNet.BrabevexFooterCtrl
  {
    get { return this.BrabevexFooterCtrl; }
  }

  /// <summary>
  ///	  Gets or sets the close button component.
  /// </summary>
  Button IFrmBrabevexNet.BrabevexCloseCtrl
  {
    get { return this.BrabevexCloseCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the help button component.
  /// </summary>
  Button IFrmBrabevexNet.BrabevexHelpCtrl
  {
    get { return this.BrabevexHelpCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the display tooltip component.
  /// </summary>
  ToolTip IFrmBrabevexNet.BrabevexTipCtrl
  {
    get { return this.BrabevexTipCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the footer message component.
  /// </summary>
  Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
  {
    get { return this.BrabevexFooterMsgCtrl; }
  }
  
  /// <summary>
  ///	  Gets or sets the footer sign component.
  /// </summary>
  PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
  {
    get { return this.BrabevexFooterSignCtrl; }
  }

  /// <summary>
  ///	  Gets the form controls.
  /// </summary>
  Control.ControlCollection IFrmBrabevexNet.FormControls
  {
    get { return base.FormControls; }
  }

  /// <summary>
  ///	  Gets the size.
  /// </summary>
  Size IFrmBrabevexNet.Size
  {
    get { return this.Size; }
    set { this.Size = value; }
  }
  
#endregion

    #endregion
  }
}
