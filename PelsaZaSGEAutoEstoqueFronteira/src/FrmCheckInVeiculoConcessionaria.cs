using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Enumeracoes;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;

namespace PelsaZa.SGE.AutoEstoque.Fronteira {
  /// <summary>
  /// Entry form for a dealer vehicle check-in: header fields, a verification checklist grid and a
  /// services grid. A check-in can be changed only while it is open.
  /// </summary>
  public class FrmCheckInVeiculoConcessionaria : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IFrmBrabevexNet {

    /// <summary>
    /// Version string handed to SetComplInfo together with the form number and the entity names. It
    /// is read only there and is never reassigned in this class.
    /// </summary>
    private string FORM_VERSION = "cf4f0fef-8340-4413-8413-13a41e3b75f4";
    /// <summary>
    /// Form-level resource manager. It loads the print action's image in ConfigureComponentHandler
    /// and is returned by the Resources property. InitializeComponent declares its own local
    /// manager of the same type and does not use this field.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmCheckInVeiculoConcessionaria));

    /// <summary>
    /// base(thread) stores the thread context before this body runs. InitializeComponent relies on
    /// that, because it assigns Thread.Presentation.ImageList to the three search buttons.
    /// </summary>
    public FrmCheckInVeiculoConcessionaria(BrabevexThreadContext thread) : base(thread) {
      // Created before InitializeComponent; the constructor order puts the form component in place
      // before any control setup.
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      // InitializeComponent must run before ConfigureComponentHandler, which links components to
      // labels, fields and buttons that only exist once it has run.
      InitializeComponent();
      // The size comes from the presentation settings and overrides the designer layout. It is
      // applied before the skin.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // SetSkin runs after the controls exist and after the resize, so it works on the final
      // control tree. It still runs before ConfigureComponentHandler binds the components to those
      // controls.
      thread.Presentation.SetSkin(this);
      ConfigureComponentHandler();
    }

    /// <summary>
    /// Disposes the form component once; the null check makes a repeated call skip it.
    /// </summary>
    public override void Dispose() {
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      // base.Dispose() runs whether or not componBrabevexFrm was still set, so a second call skips
      // the component but still reaches the base class.
      base.Dispose();
    }

    /// <summary>
    /// Every component object is created first and configured afterwards. Column components name
    /// their grid (componDgVerificacoes, componDgServicosExecutados) as Container before that
    /// grid's own block runs, so the grid object must already exist. Each block follows the same
    /// pattern: Name and SourceName bind the data column, Container attaches the component to the
    /// form or a grid, the control properties link the designer controls, the handlers route events
    /// back to this form, and the providers name the client primitive, server entity, search form
    /// and expansion form.
    /// </summary>
    private void ConfigureComponentHandler() {
      componAutoId = new BrabevexAutoNum();
      componNumeroOrdemServico = new BrabevexNum();
      componVeiculoEntrante = new BrabevexUserObject();
      componDataEntrada = new BrabevexDate();
      componHoraEntrada = new BrabevexNum();
      componVaga = new BrabevexUserObject();
      componAberto = new BrabevexBoolean();
      componCarenciaDefinida = new BrabevexNum();
      componOcorrenciaServicoColeta = new BrabevexBoolean();
      componValorServicoColeta = new BrabevexNum();
      componDgVerificacoesAutoId = new BrabevexAutoNumColumn();
      componDgVerificacoesCheckIn = new BrabevexUserObjectColumn();
      componDgVerificacoesParteVerificada = new BrabevexUserObjectColumn();
      componDgVerificacoesTipoAvariaPossivel = new BrabevexUserObjectColumn();
      componDgVerificacoesAprovado = new BrabevexAppObjectColumn();
      componDgVerificacoes = new BrabevexGrid();
      componCheckInOk = new BrabevexBoolean();
      componConferente = new BrabevexUserObject();
      componObservacao = new BrabevexText();
      componDgServicosExecutadosAutoId = new BrabevexAutoNumColumn();
      componDgServicosExecutadosServicoExecutado = new BrabevexUserObjectColumn();
      componDgServicosExecutadosExecutante = new BrabevexUserObjectColumn();
      componDgServicosExecutadosValorUnitario = new BrabevexNumColumn();
      componDgServicosExecutadosQuantidade = new BrabevexNumColumn();
      componDgServicosExecutadosValorTotal = new BrabevexNumColumn();
      componDgServicosExecutadosCheckIn = new BrabevexUserObjectColumn();
      componDgServicosExecutados = new BrabevexGrid();

      // 
      // componAutoId
      // 
      componAutoId.Name = "AutoId";
      // AutoId is the record key. It is registered in PKCompons further down, it is kept hidden,
      // and ControlarCampoServicoColeta reads it as an integer to ask the server about delivery
      // requests.
      componAutoId.SourceName = "AutoId";
      componAutoId.Container = componBrabevexFrm;

      componAutoId.Required = true;
      componAutoId.Visible = false;

      // 
      // componNumeroOrdemServico
      // 
      componNumeroOrdemServico.Name = "NumeroOrdemServico";
      componNumeroOrdemServico.SourceName = "NumeroOrdemServico";
      componNumeroOrdemServico.Container = componBrabevexFrm;
      componNumeroOrdemServico.LabelControl = lblNumeroOrdemServico;
      // LabelControl is the caption and EKControl the TextBox whose text is validated. Other
      // methods read the value through the component with the Utilidades helpers, not through the
      // TextBox.
      componNumeroOrdemServico.EKControl = cpoNumeroOrdemServico;
      // The Validating and GotFocus delegates point to this form's cpo methods, which forward to
      // the component. The same wiring repeats for every editable header field.
      componNumeroOrdemServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroOrdemServico_Validating);
      componNumeroOrdemServico.GotFocusHandler = new System.EventHandler(cpoNumeroOrdemServico_GotFocus);
      componNumeroOrdemServico.Required = false;
      // The order number is shown and used in the description line, but is not typed here.
      componNumeroOrdemServico.Enabled = false;
      // ClientProviders name the client-side primitive type for the value. The format argument is
      // passed to the framework exactly as written.
      componNumeroOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", ""
      );

      // 
      // componVeiculoEntrante
      // 
      componVeiculoEntrante.Name = "VeiculoEntrante";
      componVeiculoEntrante.SourceName = "VeiculoEntrante";
      componVeiculoEntrante.Container = componBrabevexFrm;
      componVeiculoEntrante.LabelControl = lblVeiculoEntrante;
      componVeiculoEntrante.EKControl = cpoVeiculoEntrante;
      componVeiculoEntrante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVeiculoEntrante_Validating);
      componVeiculoEntrante.GotFocusHandler = new System.EventHandler(cpoVeiculoEntrante_GotFocus);
      // btnVeiculoEntrante is given to the component as its search button and lblVeiculoEntrantePF
      // as its PFControl label. Both are handed to the component here, not wired to handlers of
      // this form.
      componVeiculoEntrante.SearchControl = btnVeiculoEntrante;
      componVeiculoEntrante.PFControl = lblVeiculoEntrantePF;
      componVeiculoEntrante.Required = true;
      componVeiculoEntrante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,17", ""
      );
      // The server entity is VeiculoConcessionaria. Search uses SelVeiculoConcessionaria and
      // expansion opens FrmVeiculoConcessionaria, both in the same Fronteira namespace as this
      // form.
      componVeiculoEntrante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VeiculoConcessionaria", "", ""
      );
      componVeiculoEntrante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelVeiculoConcessionaria", "", "frm:4262", "Veículo"
      );
      componVeiculoEntrante.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVeiculoConcessionaria", "", "frm:4262", "Veículo"
      );

      // 
      // componDataEntrada
      // 
      componDataEntrada.Name = "DataEntrada";
      componDataEntrada.SourceName = "DataEntrada";
      componDataEntrada.Container = componBrabevexFrm;
      componDataEntrada.LabelControl = lblDataEntrada;
      componDataEntrada.EKControl = cpoDataEntrada;
      componDataEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEntrada_Validating);
      componDataEntrada.GotFocusHandler = new System.EventHandler(cpoDataEntrada_GotFocus);
      componDataEntrada.Required = true;
      // DValueHandler supplies the default for a new record. Here cpoDataEntrada_GetDValue returns
      // today's date with no time part.
      componDataEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataEntrada_GetDValue);
      componDataEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""
      );

      // 
      // componHoraEntrada
      // 
      componHoraEntrada.Name = "HoraEntrada";
      componHoraEntrada.SourceName = "HoraEntrada";
      componHoraEntrada.Container = componBrabevexFrm;
      componHoraEntrada.LabelControl = lblHoraEntrada;
      componHoraEntrada.EKControl = cpoHoraEntrada;
      componHoraEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHoraEntrada_Validating);
      componHoraEntrada.GotFocusHandler = new System.EventHandler(cpoHoraEntrada_GotFocus);
      componHoraEntrada.Required = true;
      // The default comes from cpoHoraEntrada_GetDValue as a short time string; the client
      // provider registered for it is BrabevexTime.
      componHoraEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoHoraEntrada_GetDValue);
      componHoraEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", ""
      );

      // 
      // componVaga
      // 
      componVaga.Name = "Vaga";
      componVaga.SourceName = "Vaga";
      componVaga.Container = componBrabevexFrm;
      componVaga.LabelControl = lblVaga;
      componVaga.EKControl = cpoVaga;
      componVaga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVaga_Validating);
      componVaga.GotFocusHandler = new System.EventHandler(cpoVaga_GotFocus);
      // Vaga has its own search button and PFControl label. The Mapa button wired below is a
      // second way to choose a spot.
      componVaga.SearchControl = btnVaga;
      componVaga.PFControl = lblVagaPF;
      componVaga.Required = true;
      componVaga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", ""
      );
      // Vaga registers two client providers, at indexes 0 and 1. Every other header field
      // registers only one.
      componVaga.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", ""
      );
      // The spot entity is VagaEstacionamento. A code chosen on the map is validated through this
      // same component in PreencherVagaComSelecaoDoMapa.
      componVaga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VagaEstacionamento", "", ""
      );
      componVaga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmVagaEstacionamento", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelVagaEstacionamento", "", "frm:4272", "Vaga"
      );
      componVaga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmVagaEstacionamento", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVagaEstacionamento", "", "frm:4272", "Vaga"
      );

      this.btnMapa.Click += new EventHandler(btnMapa_Click);

      // 
      // componAberto
      // 
      componAberto.Name = "Aberto";
      componAberto.SourceName = "Aberto";
      componAberto.Container = componBrabevexFrm;
      componAberto.EKControl = cpoAberto;
      componAberto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAberto_Validating);
      componAberto.GotFocusHandler = new System.EventHandler(cpoAberto_GotFocus);
      // Required stays true although the field is disabled. On new records cpoAberto_GetDValue
      // supplies the value.
      componAberto.Required = true;
      // Aberto cannot be edited on this form. New check-ins start open through its default value.
      componAberto.Enabled = false;
      componAberto.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoAberto_GetDValue);

      // 
      // componCarenciaDefinida
      // 
      componCarenciaDefinida.Name = "CarenciaDefinida";
      componCarenciaDefinida.SourceName = "CarenciaDefinida";
      componCarenciaDefinida.Container = componBrabevexFrm;

      componCarenciaDefinida.Required = false;
      // Grace days are kept hidden. They are filled from the server suggestion when the vehicle
      // changes.
      componCarenciaDefinida.Visible = false;

      // 
      // componOcorrenciaServicoColeta
      // 
      componOcorrenciaServicoColeta.Name = "OcorrenciaServicoColeta";
      componOcorrenciaServicoColeta.SourceName = "OcorrenciaServicoColeta";
      componOcorrenciaServicoColeta.Container = componBrabevexFrm;
      // OcorrenciaServicoColeta has no LabelControl because the check box shows its own text. Its
      // Enabled state is set in btnBrabevexNew_Click and in ControlarCampoServicoColeta, not here.
      componOcorrenciaServicoColeta.EKControl = cpoOcorrenciaServicoColeta;
      componOcorrenciaServicoColeta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoOcorrenciaServicoColeta_Validating);
      componOcorrenciaServicoColeta.GotFocusHandler = new System.EventHandler(cpoOcorrenciaServicoColeta_GotFocus);
      componOcorrenciaServicoColeta.Required = true;

      // 
      // componValorServicoColeta
      // 
      componValorServicoColeta.Name = "ValorServicoColeta";
      componValorServicoColeta.SourceName = "ValorServicoColeta";
      componValorServicoColeta.Container = componBrabevexFrm;
      componValorServicoColeta.LabelControl = lblValorServicoColeta;
      componValorServicoColeta.EKControl = cpoValorServicoColeta;
      componValorServicoColeta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorServicoColeta_Validating);
      componValorServicoColeta.GotFocusHandler = new System.EventHandler(cpoValorServicoColeta_GotFocus);
      // The fee is optional, and it moves with OcorrenciaServicoColeta. Every method in this form
      // that enables or disables one of them does the same to the other.
      componValorServicoColeta.Required = false;
      componValorServicoColeta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", ""
      );

      // 
      // componDgVerificacoesAutoId
      // 
      componDgVerificacoesAutoId.Name = "AutoId";
      // Grid column components carry a column Label, alignment, DataLength, PfLength and PfType
      // instead of control links. The grid named as Container shows them in its ListView
      // (GridControl).
      componDgVerificacoesAutoId.SourceName = "AutoId";
      componDgVerificacoesAutoId.Container = componDgVerificacoes;
      componDgVerificacoesAutoId.Label = "AutoId";
      componDgVerificacoesAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqErdDirEe;
      componDgVerificacoesAutoId.DataLength = 9;
      componDgVerificacoesAutoId.PfLength = 0;
      componDgVerificacoesAutoId.PfType = 0;
      componDgVerificacoesAutoId.Required = true;
      // The row key column is required but hidden, like the header's AutoId.
      componDgVerificacoesAutoId.Visible = false;

      // 
      // componDgVerificacoesCheckIn
      // 
      componDgVerificacoesCheckIn.Name = "CheckIn";
      // CheckIn links each verification row to a CheckInVeiculoConcessionaria and is hidden. The
      // expand filter defined for this grid uses the same field name.
      componDgVerificacoesCheckIn.SourceName = "CheckIn";
      componDgVerificacoesCheckIn.Container = componDgVerificacoes;
      componDgVerificacoesCheckIn.Label = "Check-In";
      componDgVerificacoesCheckIn.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgVerificacoesCheckIn.DataLength = 9;
      componDgVerificacoesCheckIn.PfLength = 9;
      componDgVerificacoesCheckIn.PfType = 0;
      componDgVerificacoesCheckIn.Required = true;
      componDgVerificacoesCheckIn.Visible = false;
      componDgVerificacoesCheckIn.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "CheckInVeiculoConcessionaria", "", ""
      );

      // 
      // componDgVerificacoesParteVerificada
      // 
      componDgVerificacoesParteVerificada.Name = "ParteVerificada";
      componDgVerificacoesParteVerificada.SourceName = "ParteVerificada";
      componDgVerificacoesParteVerificada.Container = componDgVerificacoes;
      componDgVerificacoesParteVerificada.Label = "Parte de Veículo Verificada";
      componDgVerificacoesParteVerificada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgVerificacoesParteVerificada.DataLength = 9;
      componDgVerificacoesParteVerificada.PfLength = 64;
      componDgVerificacoesParteVerificada.PfType = 0;
      componDgVerificacoesParteVerificada.Required = true;
      // Part and damage type are fixed once a checklist row exists. Only Aprovado is edited in the
      // grid.
      componDgVerificacoesParteVerificada.Enabled = false;      
      componDgVerificacoesParteVerificada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", ""
      );
      // ParteVerificada and TipoAvariaPossivel get their values in SugerirVerificacoesDefault,
      // from the EkParteVeiculo and EkTipoAvaria columns of the default items.
      componDgVerificacoesParteVerificada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "ParteVeiculoConcessionaria", "", ""
      );

      // 
      // componDgVerificacoesTipoAvariaPossivel
      // 
      componDgVerificacoesTipoAvariaPossivel.Name = "TipoAvariaPossivel";
      componDgVerificacoesTipoAvariaPossivel.SourceName = "TipoAvariaPossivel";
      componDgVerificacoesTipoAvariaPossivel.Container = componDgVerificacoes;
      componDgVerificacoesTipoAvariaPossivel.Label = "Tipo de Avaria Possível";
      componDgVerificacoesTipoAvariaPossivel.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgVerificacoesTipoAvariaPossivel.DataLength = 9;
      componDgVerificacoesTipoAvariaPossivel.PfLength = 64;
      componDgVerificacoesTipoAvariaPossivel.PfType = 0;
      componDgVerificacoesTipoAvariaPossivel.Required = true;
      componDgVerificacoesTipoAvariaPossivel.Enabled = false;      
      componDgVerificacoesTipoAvariaPossivel.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", ""
      );
      componDgVerificacoesTipoAvariaPossivel.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "TipoAvariaVeiculoConcessionaria", "", ""
      );

      // 
      // componDgVerificacoesAprovado
      // 
      componDgVerificacoesAprovado.Name = "Aprovado";
      componDgVerificacoesAprovado.SourceName = "Aprovado";
      componDgVerificacoesAprovado.Container = componDgVerificacoes;
      componDgVerificacoesAprovado.Label = "Aprovado";
      componDgVerificacoesAprovado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgVerificacoesAprovado.DataLength = 1;
      componDgVerificacoesAprovado.PfLength = 8;
      componDgVerificacoesAprovado.PfType = 0;
      // Aprovado may be empty until an inspector decides.
      componDgVerificacoesAprovado.Required = false;
      componDgVerificacoesAprovado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", ""
      );
      // Aprovado is a BrabevexAppObjectColumn, unlike the other columns. Its server provider is
      // the TipoSimNao enumeration, not an entity.
      componDgVerificacoesAprovado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", ""
      );

      // 
      // componDgVerificacoes
      // 
      componDgVerificacoes.Name = "Verificacoes";
      componDgVerificacoes.ObjectName = "Verificacoes";
      componDgVerificacoes.SourceName = "Verificacoes";
      componDgVerificacoes.Container = (IBrabevexFormComponent)componBrabevexFrm;
      componDgVerificacoes.LabelControl = lblVerificacoes;
      componDgVerificacoes.GridControl = dgVerificacoes;
      componDgVerificacoes.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Secundario;
      componDgVerificacoes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmVerificacaoCheckInVeiculo", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVerificacaoCheckInVeiculo", "", "frm:4286", "Verificações"
      );
      // The expanded verification form is filtered on its CheckIn field with "=".
      componDgVerificacoes.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
        "CheckIn", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Constante, null
      );
      // New and Edit on this grid first run CrivoCheckinAberto, so a closed check-in blocks both.
      // The services grid's New checks only the form mode.
      componDgVerificacoes.NewHandler = new System.EventHandler(this.dgVerificacoes_New_Click);
      componDgVerificacoes.EditHandler = new System.EventHandler(this.dgVerificacoes_Edit_Click);
      // Rows in the checklist and services grids cannot be deleted from this form.
      componDgVerificacoes.DisableDelete = true;
      componDgVerificacoes.ExpandHandler = new System.EventHandler(this.dgVerificacoes_Expand_Click);
      componDgVerificacoes.UndoHandler = new System.EventHandler(this.dgVerificacoes_Undo_Click);
      // These three delegates build the columns, fill the grid and mount each row. This form also
      // invokes FillHandler itself, with refreshing set to true, after adding or changing rows
      // through the expanded entry form.
      componDgVerificacoes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgVerificacoes_MountColumns);
      componDgVerificacoes.FillHandler = new BrabevexGridFillHandler(this.dgVerificacoes_Fill);
      componDgVerificacoes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgVerificacoes_MountRow);
      
      // 
      // componCheckInOk
      // 
      componCheckInOk.Name = "CheckInOk";
      componCheckInOk.SourceName = "CheckInOk";
      componCheckInOk.Container = componBrabevexFrm;
      componCheckInOk.EKControl = cpoCheckInOk;
      componCheckInOk.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCheckInOk_Validating);
      componCheckInOk.GotFocusHandler = new System.EventHandler(cpoCheckInOk_GotFocus);
      componCheckInOk.Required = true;
      componCheckInOk.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoCheckInOk_GetDValue);
      // The approve and reject buttons sit on the Verificação tab next to this box. Their handlers
      // call MudarAprovacaoTodasVerificacoes with true and with false.
      this.btnAprovarTodos.Click += new EventHandler(btnAprovarTodos_Click);
      this.btnReprovarTodos.Click += new EventHandler(btnReprovarTodos_Click);

      // 
      // componConferente
      // 
      componConferente.Name = "Conferente";
      componConferente.SourceName = "Conferente";
      componConferente.Container = componBrabevexFrm;
      componConferente.LabelControl = lblConferente;
      componConferente.EKControl = cpoConferente;
      componConferente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConferente_Validating);
      componConferente.GotFocusHandler = new System.EventHandler(cpoConferente_GotFocus);
      componConferente.SearchControl = btnConferente;
      componConferente.PFControl = lblConferentePF;
      // Conferente starts optional. ControlarObrigatoriedadeVistoriador sets Required from
      // CheckInOk on new, on edit and each time the CheckInOk box is validated.
      componConferente.Required = false;
      componConferente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", ""
      );
      // The inspector comes from the Responsavel entity. On new records SugerirVistoriador
      // validates the session user id against it.
      componConferente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", ""
      );
      componConferente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Vistoriador"
      );
      componConferente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Vistoriador"
      );

      // 
      // componObservacao
      // 
      componObservacao.Name = "Observacao";
      componObservacao.SourceName = "Observacao";
      componObservacao.Container = componBrabevexFrm;
      componObservacao.LabelControl = lblObservacao;
      componObservacao.EKControl = cpoObservacao;
      componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacao_Validating);
      componObservacao.GotFocusHandler = new System.EventHandler(cpoObservacao_GotFocus);
      componObservacao.Required = false;
      componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", ""
      );

      // 
      // componDgServicosExecutadosAutoId
      // 
      componDgServicosExecutadosAutoId.Name = "AutoId";
      componDgServicosExecutadosAutoId.SourceName = "AutoId";
      componDgServicosExecutadosAutoId.Container = componDgServicosExecutados;
      componDgServicosExecutadosAutoId.Label = "AutoId";
      componDgServicosExecutadosAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqErdDirEe;
      componDgServicosExecutadosAutoId.DataLength = 9;
      componDgServicosExecutadosAutoId.PfLength = 0;
      componDgServicosExecutadosAutoId.PfType = 0;
      componDgServicosExecutadosAutoId.Required = true;
      componDgServicosExecutadosAutoId.Visible = false;

      // 
      // componDgServicosExecutadosServicoExecutado
      // 
      componDgServicosExecutadosServicoExecutado.Name = "ServicoExecutado";
      componDgServicosExecutadosServicoExecutado.SourceName = "ServicoExecutado";
      componDgServicosExecutadosServicoExecutado.Container = componDgServicosExecutados;
      componDgServicosExecutadosServicoExecutado.Label = "Serviço Executado";
      componDgServicosExecutadosServicoExecutado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgServicosExecutadosServicoExecutado.DataLength = 9;
      componDgServicosExecutadosServicoExecutado.PfLength = 50;
      componDgServicosExecutadosServicoExecutado.PfType = 1;
      // Required but disabled. PopularServicos writes this column from the selector's EkServico
      // value.
      componDgServicosExecutadosServicoExecutado.Required = true;
      // Service, unit value and total are set by the selection or the entry form. Only quantity,
      // executor and check-in are left editable here.
      componDgServicosExecutadosServicoExecutado.Enabled = false;
      componDgServicosExecutadosServicoExecutado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", ""
      );
      componDgServicosExecutadosServicoExecutado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", ""
      );

      // 
      // componDgServicosExecutadosExecutante
      // 
      componDgServicosExecutadosExecutante.Name = "Executante";
      componDgServicosExecutadosExecutante.SourceName = "Executante";
      componDgServicosExecutadosExecutante.Container = componDgServicosExecutados;
      componDgServicosExecutadosExecutante.Label = "Executante";
      componDgServicosExecutadosExecutante.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgServicosExecutadosExecutante.DataLength = 9;
      componDgServicosExecutadosExecutante.PfLength = 35;
      componDgServicosExecutadosExecutante.PfType = 0;
      componDgServicosExecutadosExecutante.Required = false;
      componDgServicosExecutadosExecutante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", ""
      );
      // Executante uses the same Responsavel entity as the inspector. It is optional and has no
      // search provider in this grid.
      componDgServicosExecutadosExecutante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", ""
      );

      // 
      // componDgServicosExecutadosValorUnitario
      // 
      componDgServicosExecutadosValorUnitario.Name = "ValorUnitario";
      componDgServicosExecutadosValorUnitario.SourceName = "ValorUnitario";
      componDgServicosExecutadosValorUnitario.Container = componDgServicosExecutados;
      componDgServicosExecutadosValorUnitario.Label = "Valor Unitário";
      componDgServicosExecutadosValorUnitario.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqErdDirEe;
      componDgServicosExecutadosValorUnitario.DataLength = 15;
      componDgServicosExecutadosValorUnitario.PfLength = 16;
      componDgServicosExecutadosValorUnitario.PfType = 0;
      componDgServicosExecutadosValorUnitario.Required = true;
      componDgServicosExecutadosValorUnitario.Enabled = false;
      componDgServicosExecutadosValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,4", ""
      );

      // 
      // componDgServicosExecutadosQuantidade
      // 
      componDgServicosExecutadosQuantidade.Name = "Quantidade";
      componDgServicosExecutadosQuantidade.SourceName = "Quantidade";
      componDgServicosExecutadosQuantidade.Container = componDgServicosExecutados;
      componDgServicosExecutadosQuantidade.Label = "Quantidade";
      componDgServicosExecutadosQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqErdDirEe;
      componDgServicosExecutadosQuantidade.DataLength = 15;
      componDgServicosExecutadosQuantidade.PfLength = 16;
      componDgServicosExecutadosQuantidade.PfType = 0;
      componDgServicosExecutadosQuantidade.Required = true;
      // Quantity allows three decimals, and the unit value allows four.
      componDgServicosExecutadosQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", ""
      );

      // 
      // componDgServicosExecutadosValorTotal
      // 
      componDgServicosExecutadosValorTotal.Name = "ValorTotal";
      componDgServicosExecutadosValorTotal.SourceName = "ValorTotal";
      componDgServicosExecutadosValorTotal.Container = componDgServicosExecutados;
      componDgServicosExecutadosValorTotal.Label = "Valor Total";
      componDgServicosExecutadosValorTotal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqErdDirEe;
      componDgServicosExecutadosValorTotal.DataLength = 12;
      componDgServicosExecutadosValorTotal.PfLength = 13;
      componDgServicosExecutadosValorTotal.PfType = 0;
      componDgServicosExecutadosValorTotal.Required = true;
      componDgServicosExecutadosValorTotal.Enabled = false;
      componDgServicosExecutadosValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", ""
      );

      // 
      // componDgServicosExecutadosCheckIn
      // 
      componDgServicosExecutadosCheckIn.Name = "CheckIn";
      componDgServicosExecutadosCheckIn.SourceName = "CheckIn";
      componDgServicosExecutadosCheckIn.Container = componDgServicosExecutados;
      componDgServicosExecutadosCheckIn.Label = "Check-In";
      componDgServicosExecutadosCheckIn.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.EsqKeDirEe;
      componDgServicosExecutadosCheckIn.DataLength = 9;
      componDgServicosExecutadosCheckIn.PfLength = 9;
      componDgServicosExecutadosCheckIn.PfType = 0;
      componDgServicosExecutadosCheckIn.Required = true;
      // This is the hidden CheckIn link, as in the checklist grid, and the expand filter of this
      // grid uses it.
      componDgServicosExecutadosCheckIn.Visible = false;
      componDgServicosExecutadosCheckIn.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "CheckInVeiculoConcessionaria", "", ""
      );

      // 
      // componDgServicosExecutados
      // 
      componDgServicosExecutados.Name = "ServicosExecutados";
      componDgServicosExecutados.ObjectName = "ServicosExecutados";
      componDgServicosExecutados.SourceName = "ServicosExecutados";
      componDgServicosExecutados.Container = (IBrabevexFormComponent)componBrabevexFrm;
      componDgServicosExecutados.LabelControl = lblServicosExecutados;
      componDgServicosExecutados.GridControl = dgServicosExecutados;
      componDgServicosExecutados.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Secundario;
      // Expanding a service row opens FrmServicoExecutadoVeiculo.
      componDgServicosExecutados.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "FrmServicoExecutadoVeiculo", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmServicoExecutadoVeiculo", "", "frm:4280", "Serviços"
      );
      componDgServicosExecutados.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
        "CheckIn", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Constante, null
      );
      // New here opens the service selector and does not create an empty row. DisableDelete below
      // stops rows from being removed one by one, and LimparGridServicos clears the whole grid at
      // once.
      componDgServicosExecutados.NewHandler = new System.EventHandler(this.dgServicosExecutados_New_Click);
      componDgServicosExecutados.EditHandler = new System.EventHandler(this.dgServicosExecutados_Edit_Click);
      componDgServicosExecutados.DisableDelete = true;
      componDgServicosExecutados.ExpandHandler = new System.EventHandler(this.dgServicosExecutados_Expand_Click);
      componDgServicosExecutados.UndoHandler = new System.EventHandler(this.dgServicosExecutados_Undo_Click);
      componDgServicosExecutados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgServicosExecutados_MountColumns);
      componDgServicosExecutados.FillHandler = new BrabevexGridFillHandler(this.dgServicosExecutados_Fill);
      componDgServicosExecutados.MountRowHandler = new BrabevexGridMountRowHandler(this.dgServicosExecutados_MountRow);
      
      // 
      // componBrabevexFrm
      // 
      componBrabevexFrm.Form = this;

      ((BrabevexDataForm)componBrabevexFrm).DescLineCompons[0] = componNumeroOrdemServico;
      ((BrabevexDataForm)componBrabevexFrm).PKCompons[0] = componAutoId;
      // The search button opens SelCheckInVeiculoConcessionaria. The description line is built
      // from NumeroOrdemServico and the key is AutoId, both registered just above.
      componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
        "", "", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelCheckInVeiculoConcessionaria", "", "frm:4274", ""
      );
      
      ((BrabevexForm)componBrabevexFrm).SetComplInfo("4274", FORM_VERSION, "CheckInVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria", false);

      // cpoTabs is registered with the form component's WithNextList.
      componBrabevexFrm.WithNextList.Add(cpoTabs);
      
      // Each toolbar action of the entry form is routed to a method of this class. The UpdateTree
      // and LeaveExpansion handlers have empty bodies here.
      componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
      ((BrabevexDataForm)componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
      componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
      componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
      componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
      componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
      componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
      componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
      componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
      componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
      

      // 
      // componBrabevexFrm
      // 
      componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(1);
      // One action, ImprimirOS, opens the RptOrdemServicoCheckIn report under the caption Imprimir
      // Ordem de Serviço. The action collection was created with room for one entry.
      brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction(
        "ImprimirOS", new Brabevex.Reflection.BrabevexProviderInfo("", "RptOrdemServicoCheckIn", "PelsaZa.SGE.AutoEstoque.Relatorios", "RptOrdemServicoCheckIn", "4", "frm:4302", "Imprimir Ordem de Serviço")
      );
      // The report is filtered on CheckIn with "=".
      brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
        "CheckIn", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Constante, ""
      );
      // The image is looked up with a fixed en-US culture, so the lookup does not follow the
      // current UI culture.
      brabevexAction.Image = (Bitmap) resources.GetObject("btnImprimirOS.Image", new CultureInfo("en-US"));

      // The action is stored only after its filter and image are set, in the one slot of the
      // collection.
      componBrabevexFrm.Actions[0] = brabevexAction;
    }

    /// <summary>
    /// Hands the activation, container and returned info to the form component. It then adds the
    /// vehicle-search custom value and, for users with the vistoriador profile, locks the inspector
    /// field. The profile check is a server call made on every Prepare, and its result is not kept.
    /// </summary>
    public virtual void Prepare(
      Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
      Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container,
      Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo    returnedInfo
    ) {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            
      // Added after the form component is prepared. The key name matches the
      // SelVeiculoConcessionaria search used by the vehicle field.
      FormCompon.ActivationInfo.CustomValue.Add("SelVeiculoConcessionaria.CheckInAberto", "Não");

      // A user with the inspector profile cannot change the inspector field. On a new record, it
      // is filled with that user.
      if(VerificarPerfilVistoriadorUsuarioCorrente()) {
        // Only the component is disabled here. On New, SugerirVistoriador still validates the
        // session user into it.
        DesabilitarCampoVistoriador();
      }
    }

    public virtual void RefreshObjects() {
      componBrabevexFrm.RefreshObjects();
    }

    /// <summary>
    /// The same object as componBrabevexFrm, typed as BrabevexEntryForm. This form's methods use
    /// both names for it.
    /// </summary>
    public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon {
      get {
          return this.componBrabevexFrm;
      }
    }

    /// <summary>
    /// Hides the base Thread property. The as cast returns null when the base context is not a
    /// BrabevexThreadContext, and the code that dereferences Thread counts on the context type
    /// given to the constructor.
    /// </summary>
    public new Brabevex.Client.Context.BrabevexThreadContext Thread {
      get {
        return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
      }
    }

    /// <summary>
    /// Returns the form-level manager from the field, not the local one created inside
    /// InitializeComponent.
    /// </summary>
    public System.Resources.ResourceManager Resources {
      get {
          return resources;
      }
    }

    #region EventHandlers

    /// <summary>
    /// If an error number is already set, it is kept, and the generic BrabevexCl 36 is raised only
    /// when none is. Every handler in this form follows this pattern.
    /// </summary>
    public void btnAprovarTodos_Click(object sender, System.EventArgs e) {
      try {
        // true sets Sim on every checklist row not marked for deletion. The call does nothing
        // outside create or edit mode, or when the ListView is empty.
        MudarAprovacaoTodasVerificacoes(true);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnConferente_Click(object sender, System.EventArgs e) {

    }

    public void btnImprimirOS_Click(object sender, System.EventArgs e) {

    }

    /// <summary>
    /// The map action returns the chosen spot through ActivationInfo.CustomValue, under the key
    /// EkVagaEstacionamento.
    /// </summary>
    public void btnMapa_Click(object sender, System.EventArgs e) {
      try {
        ChamarFormularioMapaVagas();
        
        // A spot is filled only when that entry is a non-empty string. Otherwise the Vaga field
        // keeps its current value.
        if(VagaFoiSelecionadaNoMapa()) {
          PreencherVagaComSelecaoDoMapa();
        }
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnReprovarTodos_Click(object sender, System.EventArgs e) {
      try {
        // false writes Não into Aprovado on the same rows that approve-all would change.
        MudarAprovacaoTodasVerificacoes(false);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
        this.Thread.Presentation.ShowException();
      }
    }

    #region BRABEVEX_DATA

    public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
      try {
        // The same button works in two steps. While the current event is AD_RECOVER, the click
        // runs the prepared filter; otherwise it prepares the filtering.
        if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.AD_RECOVER) {
          componBrabevexFrm.AdPrepareFiltering();
        }
        else {
          componBrabevexFrm.AdRecoverObjects();
        }
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
      try {
        System.Windows.Forms.DialogResult resultado;
        bool                              info;

        // The dialog result and info produced by ClosePre are passed on to Close.
        componBrabevexFrm.ClosePre(out resultado, out info);
        componBrabevexFrm.Close(resultado, info);
        // ClosePos runs only when ClosePre and Close returned without throwing. A failure in any
        // step skips the steps after it and is shown by the catch.
        componBrabevexFrm.ClosePos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Delete runs the plain Pre, main and Pos sequence. The open-state check used by edit and save
    /// is not applied here.
    /// </summary>
    public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
      try {
        componBrabevexFrm.DeleteObjectPre();
        componBrabevexFrm.DeleteObject();
        componBrabevexFrm.DeleteObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
      try {
        // The open-state check runs before EditObjectPre, so a closed check-in never enters edit
        // mode.
        CrivoCheckinAberto();

        componBrabevexFrm.EditObjectPre();
        componBrabevexFrm.EditObject();
        componBrabevexFrm.EditObjectPos();        

        // These steps run after EditObjectPos. ControlarHabilitacaoBotoes tests the form mode,
        // which is only set to editing at this point.
        EditarVerificacoes();
        ControlarHabilitacaoBotoes();
        // Conferente becomes required here if the loaded record is already marked CheckInOk.
        ControlarObrigatoriedadeVistoriador();
        // The collection-fee fields are locked only when the check-in already has a delivery
        // request. The check is made only when editing, because a new record cannot have one yet.
        ControlarCampoServicoColeta();
      }
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexLast_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
      try {
        // New records take their defaults from the DValueHandler methods: today for DataEntrada,
        // the current short time for HoraEntrada, true for Aberto and false for CheckInOk.
        componBrabevexFrm.CreateNewObjectPre();
        componBrabevexFrm.CreateNewObject();
        componBrabevexFrm.CreateNewObjectPos();
        
        // Must follow CreateNewObjectPos, because the defaults are inserted only when the form is
        // in creation mode.
        SugerirVerificacoesDefault();
        ControlarHabilitacaoBotoes();
        // CheckInOk defaults to false, so this leaves Conferente optional on a new record.
        ControlarObrigatoriedadeVistoriador();
        // A new record cannot have a delivery request yet, so the collection-fee fields are editable.
        componValorServicoColeta.Enabled = true;
        componOcorrenciaServicoColeta.Enabled = true;
        // The inspector starts as the session user. With the vistoriador profile, the field is
        // also disabled in Prepare.
        SugerirVistoriador();        
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexNext_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
      try {
        // A closed check-in cannot be saved, even if the form was put into edit mode some other
        // way.
        CrivoCheckinAberto();

        TELOSOBJECT_EVENT_TYPE brabevexEvent;
        
        // SaveObjectPre sets brabevexEvent. If SaveObjectPre or SaveObjectOnServer throws,
        // SaveObjectPos is skipped and the catch shows the error.
        componBrabevexFrm.SaveObjectPre(out brabevexEvent);
        componBrabevexFrm.SaveObjectOnServer();
        // The event type from SaveObjectPre is passed to SaveObjectPos unchanged.
        componBrabevexFrm.SaveObjectPos(brabevexEvent);        
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
      try {
        // SearchObject uses the SelCheckInVeiculoConcessionaria provider set on the form
        // component.
        componBrabevexFrm.SearchObject();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }	
    }

    public void btnBrabevexState_Click(object sender, System.EventArgs e) {

    }

    public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
      try {
        TELOSOBJECT_EVENT_TYPE brabevexEvent;

        componBrabevexFrm.UndoObjectEventPre(out brabevexEvent);
        // UndoObjectEvent may change the event type, and the changed value is what
        // UndoObjectEventPos receives.
        componBrabevexFrm.UndoObjectEvent(ref brabevexEvent);
        componBrabevexFrm.UndoObjectEventPos(brabevexEvent);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    #endregion

    #region BRABEVEX_USER_OBJECT - SEARCH

    public void btnVaga_Click(object sender, System.EventArgs e) {

    }

    #endregion BRABEVEX_USER_OBJECT - SEARCH

    public void btnVeiculoEntrante_Click(object sender, System.EventArgs e) {

    }

    /// <summary>
    /// New check-ins start open.
    /// </summary>
    private object cpoAberto_GetDValue() {
      return true;
    }

    public void cpoAberto_GotFocus(object sender, System.EventArgs e) {
      // Focus events are forwarded to the component, and every cpo GotFocus handler in this form
      // does only this.
      componAberto.GotFocus(sender, e);
    }

    /// <summary>
    /// A failed validation sets e.Cancel, which keeps the focus in the field until the value is
    /// corrected. All cpo Validating handlers do the same.
    /// </summary>
    public void cpoAberto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Check boxes pass Checked, a bool, to Validate. Text fields pass their Text.
        componAberto.Validate(cpoAberto.Checked);
      }
      catch {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// New check-ins start not OK, so the inspector is optional at first.
    /// </summary>
    private object cpoCheckInOk_GetDValue() {
      return false;
    }

    public void cpoCheckInOk_GotFocus(object sender, System.EventArgs e) {
      componCheckInOk.GotFocus(sender, e);
    }

    public void cpoCheckInOk_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componCheckInOk.Validate(cpoCheckInOk.Checked);
        // The inspector requirement is recomputed as soon as the OK box is validated, so it tracks
        // the box without waiting for a save.
        ControlarObrigatoriedadeVistoriador();
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoConferente_GotFocus(object sender, System.EventArgs e) {
      componConferente.GotFocus(sender, e);
    }

    public void cpoConferente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Typed text goes through the same Validate that SugerirVistoriador calls with the session
        // user id.
        componConferente.Validate(cpoConferente.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    private object cpoDataEntrada_GetDValue() {
      object value;

      // The entry date defaults to today, with no time part.
      value = DateTime.Today.Date;
      return value;
    }

    public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e) {
      componDataEntrada.GotFocus(sender, e);
    }

    public void cpoDataEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componDataEntrada.Validate(cpoDataEntrada.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    private object cpoHoraEntrada_GetDValue() {
      object value;

      // The default time is the current time as a short string in the current culture, for example
      // "14:05" under pt-BR or "2:05 PM" under en-US.
      value = DateTime.Now.ToShortTimeString();
      return value;
    }

    public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e) {
      componHoraEntrada.GotFocus(sender, e);
    }

    public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componHoraEntrada.Validate(cpoHoraEntrada.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoNumeroOrdemServico_GotFocus(object sender, System.EventArgs e) {
      componNumeroOrdemServico.GotFocus(sender, e);
    }

    public void cpoNumeroOrdemServico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componNumeroOrdemServico.Validate(cpoNumeroOrdemServico.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoObservacao_GotFocus(object sender, System.EventArgs e) {
      componObservacao.GotFocus(sender, e);
    }

    public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componObservacao.Validate(cpoObservacao.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoOcorrenciaServicoColeta_GotFocus(object sender, System.EventArgs e) {
      componOcorrenciaServicoColeta.GotFocus(sender, e);
    }

    public void cpoOcorrenciaServicoColeta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componOcorrenciaServicoColeta.Validate(cpoOcorrenciaServicoColeta.Checked);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoVaga_GotFocus(object sender, System.EventArgs e) {
      componVaga.GotFocus(sender,e);
    }

    public void cpoVaga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // A typed spot code and a spot chosen on the map both end in componVaga.Validate.
        componVaga.Validate(cpoVaga.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoValorServicoColeta_GotFocus(object sender, System.EventArgs e) {
      componValorServicoColeta.GotFocus(sender, e);
    }

    public void cpoValorServicoColeta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componValorServicoColeta.Validate(cpoValorServicoColeta.Text);
      }
      catch {
        e.Cancel = true;
      }
    }

    public void cpoVeiculoEntrante_GotFocus(object sender, System.EventArgs e) {
      componVeiculoEntrante.GotFocus(sender, e);
    }

    public void cpoVeiculoEntrante_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      
      // Clear any error left over from an earlier call. The outer catch raises the generic BrabevexCl
      // 36 only when Number is 0, so a stale number would stop the vehicle error raised below from
      // being the one shown.
      Thread.Exception.Clear();
      try {
        try {
          componVeiculoEntrante.Validate(cpoVeiculoEntrante.Text);
        }
        catch {
          // Raise the vehicle error with the typed text, then rethrow. The outer catch then sees a
          // non-zero Number and shows this error instead of replacing it with the generic one.
          Thread.Exception.Raise("OfficeManager", 1, cpoVeiculoEntrante.Text);
          throw;
        }

        // Only a real change of vehicle resets the services. The service list depends on the
        // vehicle's dealer, so services picked for the previous vehicle no longer apply.
        if(componVeiculoEntrante.ValueChanged) {
          // The grace-day suggestion is applied only while creating a record. Editing a check-in
          // keeps the value already stored.
          if(Utilidades.ModoCriacao(this.FormCompon)) {
            SugerirDiasCarencia();
          }

          // Read this count before the grid is cleared on the next line. Read afterwards, it would
          // no longer show the rows being discarded, and the warning below would not appear.
          bool houveMudancasDeServicos = dgServicosExecutados.Items.Count > 0;
          LimparGridServicos();

          if(houveMudancasDeServicos) {
            // MessageBox.Show with this form as owner is modal. It appears only after the grid has
            // already been cleared.
            System.Windows.Forms.MessageBox.Show(this, "Com a alteração do veículo, os serviços executados devem ser revisados, pois foram descartados.");
          }
        }
      }
      catch (System.Exception excpt) {
        // WasShowed is set to false before ShowException here. The other handlers in this form do
        // not touch it.
        Thread.Exception.WasShowed = false;
        if(Thread.Exception.Number == 0) 
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message);
        Thread.Presentation.ShowException();
        // Clear the rejected vehicle code so it is not kept as the field value. e.Cancel then
        // holds the focus in the field.
        Utilidades.LimparComponente(componVeiculoEntrante);
        e.Cancel = true;
      }
    }

    #region BRABEVEX_GRID

    public void dgServicosExecutados_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
        Color backColor;
        
        // FillPre picks the background colour that Fill then uses. hasModifiedRows flows by ref
        // from the caller through Fill, so callers such as PopularServicos pass true and get back
        // what Fill leaves in it.
        componDgServicosExecutados.FillPre(refreshing, out backColor);
        componDgServicosExecutados.Fill(refreshing, backColor, ref hasModifiedRows);
        componDgServicosExecutados.FillPos(refreshing);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgServicosExecutados_MountColumns(ref bool hasAppCols) {
      try {
        componDgServicosExecutados.MountColumnsPre();
        // hasAppCols is passed by ref, so whatever MountColumns sets goes back to the grid's
        // caller.
        componDgServicosExecutados.MountColumns(ref hasAppCols);
        componDgServicosExecutados.MountColumnsPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Returns null when mounting the row fails. The error is shown, and no item is produced for
    /// that row.
    /// </summary>
    public ListViewItem dgServicosExecutados_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem lvItem = null;
      try {
        TELOSOBJECT_EVENT_TYPE objEvent;
        BrabevexHashTable        roObj;

        // MountRowPre gives the row's event type and roObj from the DataRow and may set modified.
        // MountRow then uses those values to build the ListViewItem.
        componDgServicosExecutados.MountRowPre(objRow, out objEvent, out roObj, ref modified);
        lvItem = componDgServicosExecutados.MountRow(objRow, objEvent, roObj, rowIndex);
        componDgServicosExecutados.MountRowPos(lvItem);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
      return lvItem;
    }

    public void dgServicosExecutados_Edit_Click(object sender, System.EventArgs e) {
      try {
        // Service rows are edited without CrivoCheckinAberto, unlike checklist rows in
        // dgVerificacoes_Edit_Click.
        componDgServicosExecutados.EditObjectPre();
        componDgServicosExecutados.EditObject();
        componDgServicosExecutados.EditObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgServicosExecutados_Expand_Click(object sender, System.EventArgs e) {
      // The wait cursor is restored in finally, so a failed expansion does not leave it on.
      Cursor.Current = Cursors.WaitCursor;
      try {
        componDgServicosExecutados.ExpandObjectPre();
        componDgServicosExecutados.ExpandObject();
        componDgServicosExecutados.ExpandObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      } 
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    public void dgServicosExecutados_New_Click(object sender, System.EventArgs e) {
      // New services are accepted only while creating or editing the check-in. In any other mode
      // the click is ignored silently.
      if(!Utilidades.ModoEdicao(this.FormCompon) && !Utilidades.ModoCriacao(this.FormCompon))
        return;

      try {
      
        // Remove any result left by an earlier selection before opening the selector. The check
        // below only tests whether the key is present, so a stale table would otherwise be loaded
        // again when the selector is closed without choosing.
        if(FormCompon.ActivationInfo.CustomValue.ContainsKey("ActSelecionarServicosConcessionaria"))
          FormCompon.ActivationInfo.CustomValue.Remove("ActSelecionarServicosConcessionaria");

        int idVeiculo;

        idVeiculo = Utilidades.ObterValorCampoInteiro(componVeiculoEntrante);

        // A vehicle id of zero or less counts as no vehicle. The user is asked to pick a vehicle
        // first, because the dealer lookup needs one.
        if(idVeiculo > 0) {
          // Names the selection action ActSelecionarServicosConcessionaria in the Fronteira
          // namespace. That same name is the CustomValue key its result comes back under.
          Brabevex.Reflection.BrabevexProviderInfo info = new Brabevex.Reflection.BrabevexProviderInfo(
            "ActSelecionarServicosConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "ActSelecionarServicosConcessionaria", "3"
          );

          Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo;
          Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo = new Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo();

          // A fresh activation info of action type User carries only the selector's two inputs,
          // EkConcessionaria and EkVeiculo.
          activationInfo = new Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo(0, (int)BrabevexActionForm.ACTIONS_TYPE.User);

          // The dealer id comes back from the server as a decimal and is passed to the selector as
          // a string.
          activationInfo.CustomValue.Add("EkConcessionaria", Convert.ToString(ObterConcessionaria(idVeiculo)));
          // EkVeiculo carries the component's EKValue, while the dealer lookup above used the
          // integer idVeiculo.
          activationInfo.CustomValue.Add("EkVeiculo", componVeiculoEntrante.EKValue);

          Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(info, null, componBrabevexFrm, activationInfo, out returnedInfo, Thread);
          
          // The selection action writes its result into this form's ActivationInfo.CustomValue
          // under its own name. If the key is absent, nothing was chosen and the grid is left as
          // it is.
          if(FormCompon.ActivationInfo.CustomValue.ContainsKey("ActSelecionarServicosConcessionaria")) {
            // A value that is not a DataTable makes this cast throw, and the catch below shows the
            // error. A stored null passes the cast, and PopularServicos ignores it.
            DataTable servicos = (DataTable)FormCompon.ActivationInfo.CustomValue["ActSelecionarServicosConcessionaria"];
            
            PopularServicos(servicos);
          }
        }
        else {
          // The grid is left unchanged, and the modal message names this form's caption as its
          // title.
          System.Windows.Forms.MessageBox.Show(this, "Informe o veículo antes de informar os serviços.", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
      }
      catch(Exception excpt) {
        if(Thread.Exception.Number == 0) 
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
        Thread.Presentation.ShowException();
      }
    }

    public void dgServicosExecutados_Undo_Click(object sender, System.EventArgs e) {
      try {
        componDgServicosExecutados.UndoObjectEventPre();
        // UndoObjectEvent returns an int, which goes unchanged to UndoObjectEventPos.
        int result = componDgServicosExecutados.UndoObjectEvent();
        componDgServicosExecutados.UndoObjectEventPos(result);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgVerificacoes_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
        Color backColor;
        
        // The same Pre, Fill and Pos sequence as the services grid. This form calls it directly,
        // with refreshing true, after approve-all, after the default suggestions and in
        // EditarVerificacoes.
        componDgVerificacoes.FillPre(refreshing, out backColor);
        componDgVerificacoes.Fill(refreshing, backColor, ref hasModifiedRows);
        componDgVerificacoes.FillPos(refreshing);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgVerificacoes_MountColumns(ref bool hasAppCols) {
      try {
        componDgVerificacoes.MountColumnsPre();
        componDgVerificacoes.MountColumns(ref hasAppCols);
        componDgVerificacoes.MountColumnsPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Mounts one checklist row the same way dgServicosExecutados_MountRow does. When mounting
    /// fails, the error is shown and null is returned for that row.
    /// </summary>
    public ListViewItem dgVerificacoes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem lvItem = null;
      try {
        TELOSOBJECT_EVENT_TYPE objEvent;
        BrabevexHashTable        roObj;

        componDgVerificacoes.MountRowPre(objRow, out objEvent, out roObj, ref modified);
        lvItem = componDgVerificacoes.MountRow(objRow, objEvent, roObj, rowIndex);
        componDgVerificacoes.MountRowPos(lvItem);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
      return lvItem;
    }

    public void dgVerificacoes_Edit_Click(object sender, System.EventArgs e) {
      try {
        // Checklist rows can be changed only while the check-in is open.
        CrivoCheckinAberto();

        componDgVerificacoes.EditObjectPre();
        componDgVerificacoes.EditObject();
        componDgVerificacoes.EditObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgVerificacoes_Expand_Click(object sender, System.EventArgs e) {
      Cursor.Current = Cursors.WaitCursor;
      try {
        componDgVerificacoes.ExpandObjectPre();
        componDgVerificacoes.ExpandObject();
        componDgVerificacoes.ExpandObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      } 
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    public void dgVerificacoes_New_Click(object sender, System.EventArgs e) {
      try {
        // Blocks adding checklist rows to a closed check-in, as edit does.
        CrivoCheckinAberto();

        componDgVerificacoes.CreateNewObjectPre();
        componDgVerificacoes.CreateNewObject();
        componDgVerificacoes.CreateNewObjectPos();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void dgVerificacoes_Undo_Click(object sender, System.EventArgs e) {
      try {
        componDgVerificacoes.UndoObjectEventPre();
        int result = componDgVerificacoes.UndoObjectEvent();
        componDgVerificacoes.UndoObjectEventPos(result);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }
    #endregion BRABEVEX_GRID

    #region COMPORTAMENTO_FUNCIONAL
    public void brabevexDescLine_Refresh() {
      try {
        string descLine;

        // The description line is built from NumeroOrdemServico, the component registered as the
        // description-line component.
        descLine = componBrabevexFrm.GetDescLine();
        componBrabevexFrm.SetDescLine(descLine);
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void brabevexObject_Fill(bool refreshing) {
      try {
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);        
        // Run after every fill, so the buttons follow the mode after navigation or search.
        ControlarHabilitacaoBotoes();
      } 
      catch(Exception excpt) {
        if(this.Thread.Exception.Number == 0)
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,excpt.Message, excpt);
        this.Thread.Presentation.ShowException();
      }
    }

    public void brabevexObject_LeaveExpansion() {

    }

    public void brabevexObject_UpdateTree() {

    }
    #endregion COMPORTAMENTO_FUNCIONAL

    #endregion

    #region METODOS

    /// <summary>
    /// Asks the server for the dealer of the given vehicle. The result is converted to decimal, so
    /// a non-numeric return throws.
    /// </summary>
    internal decimal ObterConcessionaria(int idVeiculo) {
      BrabevexHashTable request;
      request = new BrabevexHashTable(1);

      request["idVeiculo"] = idVeiculo;

      System.Data.DataSet parameterList;
      // Every server call in this region follows this pattern. A BrabevexHashTable of named
      // arguments becomes a parameter DataSet, ProcessOperation runs the named server operation,
      // and GetReturnedValue takes the result out of the returned set.
      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);

      System.Data.DataSet returnedParameterList;
      returnedParameterList = FormCompon.ProcessOperation("ObterConcessionaria2772", parameterList);

      // The returned value is read before the request objects are released.
      decimal resultado = Convert.ToDecimal(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      // Convert.ToDecimal turns a null return into 0. The caller then passes it to the selector as
      // the string "0".
      return resultado;
    }

    /// <summary>
    /// This request carries no parameters. The result is an XML string that ItensVerificacaoDefault
    /// parses.
    /// </summary>
    private string ObterItensVerificacoes() {
      BrabevexHashTable request;
      request = new BrabevexHashTable(1);

      System.Data.DataSet parameterList;
      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);

      System.Data.DataSet returnedParameterList;
      returnedParameterList = FormCompon.ProcessOperation("ObterItensVerificacoes2327", parameterList);

      // Convert.ToString gives an empty string for a null return, and that string is passed on to
      // XMLParaDataSet in ItensVerificacaoDefault.
      string sqlAdHoc = Convert.ToString(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      return sqlAdHoc;
    }

    private short ObterSugestaoDiasCarencia(int idVeiculo) {
      BrabevexHashTable request;
      request = new BrabevexHashTable(1);

      request["idVeiculo"] = idVeiculo;

      System.Data.DataSet parameterList;
      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);

      System.Data.DataSet returnedParameterList;
      returnedParameterList = FormCompon.ProcessOperation("ObterSugestaoDiasCarencia2769", parameterList);

      // Convert.ToInt16 gives 0 for null and throws OverflowException for values outside -32768 to
      // 32767, such as 40000. A double such as 15.5 is rounded to even, giving 16, while 14.5
      // gives 14.
      short resultado = Convert.ToInt16(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      return resultado;
    }

    /// <summary>
    /// Asks the server whether a delivery request already exists for the given check-in id.
    /// </summary>
    public bool VerificarCheckInTemSolicitacaoEntrega(int idCheckIn) {
      System.Data.DataSet parameterList;
      BrabevexHashTable      request;
      
      request = new BrabevexHashTable(1);
      request["idCheckIn"] = idCheckIn;

      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);
      System.Data.DataSet returnedParameterList;
      
      returnedParameterList = FormCompon.ProcessOperation("VerificarCheckInTemSolicitacaoEntrega2593", parameterList);
      
      // Convert.ToBoolean gives false for null and accepts "True" or "False" in any case. Any
      // other string throws FormatException, which reaches the calling handler's catch.
      bool boolRet = Convert.ToBoolean(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      return boolRet;
    }

    /// <summary>
    /// Each profile check is a server call with an empty request, made about the session user.
    /// </summary>
    private bool VerificarPerfilControladorUsuarioCorrente() {
      System.Data.DataSet parameterList;
      BrabevexHashTable request;
      
      request = new BrabevexHashTable(1);

      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);
      System.Data.DataSet returnedParameterList;
      
      returnedParameterList = FormCompon.ProcessOperation("VerificarPerfilControladorUsuarioCorrente2770", parameterList);
      
      // Same conversion as above. A null result means the grace-day field stays disabled.
      bool boolRet = Convert.ToBoolean(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      return boolRet;
    }


    public bool VerificarPerfilVistoriadorUsuarioCorrente() {
      System.Data.DataSet parameterList;
      BrabevexHashTable request;
      
      request = new BrabevexHashTable(1);

      parameterList = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(request);
      System.Data.DataSet returnedParameterList;
      
      returnedParameterList = FormCompon.ProcessOperation("VerificarPerfilVistoriadorUsuarioCorrente2523", parameterList);
      
      // Same conversion. A null result counts as not being an inspector, so Prepare leaves the
      // field enabled.
      bool boolRet = Convert.ToBoolean(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(returnedParameterList));
      request.Dispose();
      request = null;

      parameterList.Dispose();
      parameterList = null;

      return boolRet;
    }

    /// <summary>
    /// Collection service and fee are read-only while a delivery request exists for this check-in.
    /// Otherwise both are editable.
    /// </summary>
    private void ControlarCampoServicoColeta() {
      // Called only from btnBrabevexEdit_Click, so AutoId holds the key of a stored record. If the
      // server reports a delivery request, both collection fields stay locked until New or another
      // Edit sets them again.
      if(VerificarCheckInTemSolicitacaoEntrega(Utilidades.ObterValorCampoInteiro(componAutoId))) {
        componValorServicoColeta.Enabled = false;
        componOcorrenciaServicoColeta.Enabled = false;
      }
      else {
        componValorServicoColeta.Enabled = true;
        componOcorrenciaServicoColeta.Enabled = true;
      }
    }

    /// <summary>
    /// Blocks changes to a check-in that is no longer open. The raised OfficeManager error sets a
    /// non-zero Number, so the callers' catch blocks show this message and not the generic one.
    /// </summary>
    private void CrivoCheckinAberto() {
      bool checkInAberto;
      // Reads Aberto through the component. For a stored record this is the saved value, because
      // the field is disabled on this form.
      checkInAberto = Utilidades.ObterValorCampoBoolean(componAberto);
      if(!checkInAberto) {
        // A new record passes this check, because Aberto defaults to true through
        // cpoAberto_GetDValue.
        Thread.Exception.Raise("OfficeManager", 6, "Só é permitido editar um check-in aberto.");
        // Throwing stops the caller before any Pre step runs. The exception message is the
        // FullDescription of the error raised just above.
        throw new System.Exception(Thread.Exception.FullDescription);
      }
    }

    /// <summary>
    /// Disables the same ten components that HabilitarCamposEdicaoFormulario enables, through
    /// Utilidades.HabilitarComponente. The grids, Aberto and CarenciaDefinida are not in the list.
    /// </summary>
    private void DesabilitarCamposEdicaoFormulario() {
      Utilidades.HabilitarComponente(componCheckInOk, false);
      Utilidades.HabilitarComponente(componConferente, false);
      Utilidades.HabilitarComponente(componDataEntrada, false);
      Utilidades.HabilitarComponente(componHoraEntrada, false);
      Utilidades.HabilitarComponente(componNumeroOrdemServico, false);
      Utilidades.HabilitarComponente(componObservacao, false);
      Utilidades.HabilitarComponente(componOcorrenciaServicoColeta, false);
      Utilidades.HabilitarComponente(componVaga, false);
      Utilidades.HabilitarComponente(componValorServicoColeta, false);
      Utilidades.HabilitarComponente(componVeiculoEntrante, false);
    }

    /// <summary>
    /// The mirror of DesabilitarCamposEdicaoFormulario, over the same ten components.
    /// </summary>
    private void HabilitarCamposEdicaoFormulario() {
      Utilidades.HabilitarComponente(componCheckInOk, true);
      Utilidades.HabilitarComponente(componConferente, true);
      Utilidades.HabilitarComponente(componDataEntrada, true);
      Utilidades.HabilitarComponente(componHoraEntrada, true);
      Utilidades.HabilitarComponente(componNumeroOrdemServico, true);
      Utilidades.HabilitarComponente(componObservacao, true);
      Utilidades.HabilitarComponente(componOcorrenciaServicoColeta, true);
      Utilidades.HabilitarComponente(componVaga, true);
      Utilidades.HabilitarComponente(componValorServicoColeta, true);
      Utilidades.HabilitarComponente(componVeiculoEntrante, true);
    }

    /// <summary>
    /// Backing field for ItensVerificacaoDefault. It stays null until the first read.
    /// </summary>
    DataTable _itensVerificacaoDefault;
    /// <summary>
    /// Loaded from the server once, on first use, and kept for the life of the form. Every new
    /// check-in opened in this form reuses the same defaults.
    /// </summary>
    DataTable ItensVerificacaoDefault {
      get {
        if(_itensVerificacaoDefault == null) {
          string xmlItens = ObterItensVerificacoes();
          // The server returns the items as an XML string. Only the first table of the parsed data
          // set is used.
          _itensVerificacaoDefault = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xmlItens).Tables[0];
        }
        return _itensVerificacaoDefault;
      }
    }

    private void ChamarFormularioMapaVagas() {
      Brabevex.Reflection.BrabevexProviderInfo info = new Brabevex.Reflection.BrabevexProviderInfo(
        "ActMapaVagasEstacionamento", "PelsaZa.SGE.AutoEstoque.Fronteira", "ActMapaVagasEstacionamento", "3"
      );

      // This overload passes no activation or returned info. The map's answer is read afterwards
      // from FormCompon.ActivationInfo.CustomValue.
      Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(info, null, componBrabevexFrm, Thread);
    }

    /// <summary>
    /// The map and approve/reject-all buttons work only while creating or editing. The grace-days
    /// field is re-checked against the user's profile only in those modes.
    /// </summary>
    private void ControlarHabilitacaoBotoes() {
      if(ModoEditavel()) {
        btnMapa.Enabled = true;
        btnAprovarTodos.Enabled = true;
        btnReprovarTodos.Enabled = true;

        // When the form is not editable, CarenciaDefinida.Enabled keeps whatever value it had
        // last; only the three buttons are switched off.
        ControlarEdicaoDiasCarencia();
      }
      else {
        btnMapa.Enabled = false;
        btnAprovarTodos.Enabled = false;
        btnReprovarTodos.Enabled = false;
      }
    }

    /// <summary>
    /// The inspector is required only when the check-in is marked OK. It becomes optional again
    /// when the box is cleared.
    /// </summary>
    private void ControlarObrigatoriedadeVistoriador() {
      // Example: with CheckInOk ticked, Conferente.Required becomes true; once the box is cleared
      // and validated again, it becomes false.
      componConferente.Required = Utilidades.ObterValorCampoBoolean(componCheckInOk);
    }

    /// <summary>
    /// On edit, every checklist row is moved from expansion into edit mode, so later changes, such
    /// as approve-all, can be written to each row.
    /// </summary>
    private void EditarVerificacoes() {
      // Works through the grid's expanded entry form, which holds the checklist objects row by
      // row.
      Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm entryForm = componDgVerificacoes.GetExpandEntryForm().FormCompon;

      if(componDgVerificacoes.Objects.Count > 0) {
        // Starts at the first object and calls MoveNextHandler once per object. With three rows
        // the loop handles rows 1, 2 and 3, then moves past the last.
        entryForm.MoveFirstHandler(null, null);

        for(int i = 0; i < componDgVerificacoes.Objects.Count; i++) {
          // Only rows still in expansion mode are switched to edit; rows already in another mode
          // are left as they are.
          if(Utilidades.ModoExpansao(entryForm)) {
            entryForm.EditHandler(null, null);
          }

          entryForm.MoveNextHandler(null, null);
        }

        bool b = true;
        // Refills the grid in refresh mode so the rows now in edit mode are shown.
        componDgVerificacoes.FillHandler(true, ref b);
      }
    }

    /// <summary>
    /// Editable means creating or editing. Other modes, such as expansion or browsing, are
    /// read-only here.
    /// </summary>
    private bool ModoEditavel() {
      return Utilidades.ModoCriacao(this.FormCompon) || Utilidades.ModoEdicao(this.FormCompon);
    }

    /// <summary>
    /// Sets Aprovado on every checklist row through the expanded entry form. Nothing happens
    /// outside create or edit mode, or when the grid shows no rows.
    /// </summary>
    private void MudarAprovacaoTodasVerificacoes(bool aprovado) {
      // Both tests must pass: the mode test keeps browsed records read-only, and TemVerificacoes
      // skips an empty ListView.
      if(ModoEditavel() && TemVerificacoes) {
        Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm entryForm = componDgVerificacoes.GetExpandEntryForm().FormCompon;

        if(componDgVerificacoes.Objects.Count > 0) {
          // Example: with four rows where the third is marked for deletion, rows 1, 2 and 4 get
          // the new value, and the cursor still moves four times.
          entryForm.MoveFirstHandler(null, null);

          for(int i = 0; i < componDgVerificacoes.Objects.Count; i++) {
            // Rows marked for deletion are stepped over without changing their approval.
            if(!Utilidades.ModoDelecao(entryForm)) {
              // A row still in expansion mode is put into edit mode first, so the field can be
              // written.
              if(Utilidades.ModoExpansao(entryForm)) {
                entryForm.EditHandler(null, null);
              }

              // "Sim" and "Não" are the values for the Aprovado column, which uses the TipoSimNao
              // enumeration and a one-character format.
              Utilidades.PreencherCampoFormulario(entryForm, componDgVerificacoesAprovado.Name, aprovado ? "Sim" : "Não");  
            }

            // The cursor moves on for every index, including skipped rows, so the loop visits each
            // object once from the first.
            entryForm.MoveNextHandler(null, null);
          }

          bool b = true;
          // Refill the grid so it shows the new approval values.
          componDgVerificacoes.FillHandler(true, ref b);
        }
      }
    }

    private string ObterVagaSelecionadaNoMapa() {
      // The direct cast requires a string. Null passes through and is treated as no selection.
      string ekValue =  (string)FormCompon.ActivationInfo.CustomValue["EkVagaEstacionamento"];
      return ekValue;
    }

    private void PreencherVagaComSelecaoDoMapa() {
      if(VagaFoiSelecionadaNoMapa()) {
        // The spot chosen on the map goes through the same validation as a typed code.
        componVaga.Validate(ObterVagaSelecionadaNoMapa());
      }
    }
    
    private bool VagaFoiSelecionadaNoMapa() {
      string ekSelecionado = ObterVagaSelecionadaNoMapa();
      // Null or an empty string means no spot was chosen. Whitespace counts as a selection.
      return ekSelecionado != null && ekSelecionado != string.Empty;
    }

    /// <summary>
    /// Fills the checklist with the default parts and damage types, but only for a new record that
    /// has defaults available. Each default row becomes a new verification entered through the
    /// expanded form.
    /// </summary>
    private void SugerirVerificacoesDefault() {
      if(Utilidades.ModoCriacao(this.FormCompon) && TemItensVerificacaoDefault) {

        Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm entryForm = componDgVerificacoes.GetExpandEntryForm().FormCompon;

        try {
          foreach(System.Data.DataRow rowItem in ItensVerificacaoDefault.Rows) {
            // NewHandler starts a new verification on the expanded form. Aprovado is not set, so
            // each suggested row waits for an inspector decision or for approve-all.
            entryForm.NewHandler(null, null);

            // The default items' columns EkParteVeiculo and EkTipoAvaria fill the fields
            // ParteVerificada and TipoAvariaPossivel of the new row.
            Utilidades.PreencherCampoFormulario(entryForm, "ParteVerificada", rowItem["EkParteVeiculo"]);
            Utilidades.PreencherCampoFormulario(entryForm, "TipoAvariaPossivel", rowItem["EkTipoAvaria"]);
          }
        }
        finally {
          // The finally block closes the expanded form and refills the grid even when one default
          // row fails, so the rows created before the failure are shown.
          entryForm.CloseHandler(null, null);

          bool modified = true;
          // The grid is refilled in refresh mode so the rows just created through the expanded
          // form appear.
          componDgVerificacoes.FillHandler.Invoke(true, ref modified);
        }
      }
    }

    /// <summary>
    /// Reading this property triggers the server load of the default items if it has not happened
    /// yet.
    /// </summary>
    private bool TemItensVerificacaoDefault {
      get {
        // A default list with no rows leaves the new check-in's checklist empty.
        return ItensVerificacaoDefault.Rows.Count > 0;
      }
    }

    /// <summary>
    /// Counts the rows shown in the ListView, not the grid's object list.
    /// </summary>
    private bool TemVerificacoes {
      get {
        return dgVerificacoes.Items.Count > 0;
      }
    }

    /// <summary>
    /// Called from btnBrabevexNew_Click once the form is in creation mode. If validation fails, the
    /// exception reaches that handler's catch.
    /// </summary>
    private void SugerirVistoriador() {
      // The session user id is validated as the inspector code; the second argument is passed as
      // true.
      componConferente.Validate(Thread.Session.UserId, true);
    }

    private void DesabilitarCampoVistoriador() {
      Utilidades.HabilitarComponente(componConferente, false);
    }

    /// <summary>
    /// Suggests grace days for the chosen vehicle from the server. The short result is widened to
    /// int before validation.
    /// </summary>
    private void SugerirDiasCarencia() {
      // Example: for vehicle id 42 and a server answer of 15, the short 15 is widened to the int
      // 15 and validated into the hidden CarenciaDefinida.
      int ekVeiculo = Utilidades.ObterValorCampoInteiro(componVeiculoEntrante);
      int diasCarencia = ObterSugestaoDiasCarencia(ekVeiculo);
      componCarenciaDefinida.Validate(diasCarencia);
    }

    private void ControlarEdicaoDiasCarencia() {
      // Only a user whose profile check returns true may change the grace days. Each call makes a
      // server request.
      componCarenciaDefinida.Enabled = VerificarPerfilControladorUsuarioCorrente();
    }

    private void PopularServicos(System.Data.DataTable tab) {
      // A null table, which the caller gets when the selector stored a null value, leaves the grid
      // untouched.
      if(tab != null) {
        // The grid is cleared first, so a new selection replaces the service list rather than
        // adding to it.
        LimparGridServicos();

        // Rows are created through the services grid's expanded entry form, as
        // SugerirVerificacoesDefault does for the checklist.
        Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm entryForm = componDgServicosExecutados.GetExpandEntryForm().FormCompon;

        try {
          foreach(System.Data.DataRow rowItem in tab.Rows) {
            // Only rows whose TipoServico is exactly "Opcional" become services. The comparison is
            // ordinal and case-sensitive, and all other rows are skipped.
            if(Convert.ToString(rowItem["TipoServico"]).Equals("Opcional")) {
              // These direct casts require EkServico to hold a string and ValorUnitario a decimal.
              // A DBNull in either column throws and ends the loop.
              string ekServico = (string) rowItem["EkServico"];
              decimal valorUnitario = (decimal) rowItem["ValorUnitario"];

              // Each qualifying row becomes one new service. Example: a table with two Opcional
              // rows and one other row adds two services.
              entryForm.NewHandler(null, null);

              Utilidades.PreencherCampoFormulario(entryForm, "ServicoExecutado", ekServico);
              // Situacao has no column in this grid. It is set on the expanded entry form that
              // stores the service.
              Utilidades.PreencherCampoFormulario(entryForm, "Situacao", "Pendente");
              // The unit value is rounded to 4 places, matching its v,15,4 column format.
              Utilidades.PreencherCampoFormulario(entryForm, "ValorUnitario", decimal.Round(valorUnitario, 4));
              // The quantity always starts at 1, so the total equals the unit value.
              Utilidades.PreencherCampoFormulario(entryForm, "Quantidade", 1.0M);
              // The total is the unit value rounded to currency precision. For example, 12.34567
              // gives a unit value of 12.3457 and a total of 12.35. decimal.Round rounds midpoints
              // to even, so 12.345 becomes 12.34.
              Utilidades.PreencherCampoFormulario(entryForm, "ValorTotal", decimal.Round(valorUnitario, 2));
            }
          }
        }
        finally {
          // Runs even if a row fails, so the expanded form is always closed and the grid is
          // refilled with the rows added so far.
          entryForm.CloseHandler(null, null);

          bool modified = true;
          // The grid is refilled in refresh mode with modified set to true, the same way
          // SugerirVerificacoesDefault refills the checklist.
          componDgServicosExecutados.FillHandler.Invoke(true, ref modified);
        }
      }
    }

    private void LimparGridServicos() {
      // Clears every row of the services grid. It is called when the vehicle changes and before a
      // new selection is added.
      Utilidades.LimparGrid(componDgServicosExecutados);
    }

    #endregion

    #region Declaração mágica
    /// <summary>
    /// Disposes the designer container only when disposing is true. On the finalizer path only the
    /// base runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region COMPONENTES_NEED
    /// <summary>
    /// The designer container created in InitializeComponent and released in Dispose(bool).
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The print action built in ConfigureComponentHandler and stored in the form component's
    /// action collection.
    /// </summary>
    private Brabevex.Client.Component.Compounds.Forms.BrabevexAction brabevexAction;
    /// <summary>
    /// Component fields, one for each data column of the header or of a grid.
    /// ConfigureComponentHandler creates and configures all of them, and the rest of the form reads
    /// and changes values through them.
    /// </summary>
    private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
    private Brabevex.Client.Component.Atomics.BrabevexNum componNumeroOrdemServico;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componVeiculoEntrante;
    private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntrada;
    private Brabevex.Client.Component.Atomics.BrabevexNum componHoraEntrada;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componVaga;
    private Brabevex.Client.Component.Atomics.BrabevexBoolean componAberto;
    private Brabevex.Client.Component.Atomics.BrabevexNum componCarenciaDefinida;
    private Brabevex.Client.Component.Atomics.BrabevexBoolean componOcorrenciaServicoColeta;
    private Brabevex.Client.Component.Atomics.BrabevexNum componValorServicoColeta;
    private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgVerificacoesAutoId;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgVerificacoesCheckIn;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgVerificacoesParteVerificada;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgVerificacoesTipoAvariaPossivel;
    private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgVerificacoesAprovado;
    private Brabevex.Client.Component.Compounds.BrabevexGrid componDgVerificacoes;
    private Brabevex.Client.Component.Atomics.BrabevexBoolean componCheckInOk;
    private Brabevex.Client.Component.Atomics.BrabevexUserObject componConferente;
    private Brabevex.Client.Component.Atomics.BrabevexText componObservacao;
    private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgServicosExecutadosAutoId;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosExecutadosServicoExecutado;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosExecutadosExecutante;
    private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosExecutadosValorUnitario;
    private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosExecutadosQuantidade;
    private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosExecutadosValorTotal;
    private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosExecutadosCheckIn;
    private Brabevex.Client.Component.Compounds.BrabevexGrid componDgServicosExecutados;

    #endregion COMPONENTES_NEED
    
    #region FORM_COMPON
    /// <summary>
    /// The form component. The constructor creates it, Dispose sets it to null, and FormCompon
    /// exposes it.
    /// </summary>
    private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;

    #endregion FORM_COMPON
    /// <summary>
    /// Builds a root panel holding three tabs: Check-In, with the header fields and the
    /// collection-fee group; Verificação, with the checklist ListView, the OK box, the approve and
    /// reject buttons, the inspector and the notes; and Ordem de Serviço, with the services
    /// ListView. It reads Thread.Presentation.ImageList for the search buttons, so the thread must
    /// already be set, and the form size set here is replaced by the constructor's presentation
    /// size.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmCheckInVeiculoConcessionaria));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.cpoTabs = new System.Windows.Forms.TabControl();
      this.cpoTabCheckIn = new System.Windows.Forms.TabPage();
      this.cpoGrupo1 = new System.Windows.Forms.GroupBox();
      this.lblNumeroOrdemServico = new System.Windows.Forms.Label();
      this.cpoNumeroOrdemServico = new System.Windows.Forms.TextBox();
      this.lblVeiculoEntrante = new System.Windows.Forms.Label();
      this.cpoVeiculoEntrante = new System.Windows.Forms.TextBox();
      this.btnVeiculoEntrante = new System.Windows.Forms.Button();
      this.lblVeiculoEntrantePF = new System.Windows.Forms.Label();
      this.lblDataEntrada = new System.Windows.Forms.Label();
      this.cpoDataEntrada = new System.Windows.Forms.TextBox();
      this.lblHoraEntrada = new System.Windows.Forms.Label();
      this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
      this.lblVaga = new System.Windows.Forms.Label();
      this.cpoVaga = new System.Windows.Forms.TextBox();
      this.btnVaga = new System.Windows.Forms.Button();
      this.lblVagaPF = new System.Windows.Forms.Label();
      this.btnMapa = new System.Windows.Forms.Button();
      this.cpoAberto = new System.Windows.Forms.CheckBox();
      this.cpoGrupoServicoColeta = new System.Windows.Forms.GroupBox();
      this.cpoOcorrenciaServicoColeta = new System.Windows.Forms.CheckBox();
      this.lblValorServicoColeta = new System.Windows.Forms.Label();
      this.cpoValorServicoColeta = new System.Windows.Forms.TextBox();
      this.cpoTabVerificacao = new System.Windows.Forms.TabPage();
      this.lblVerificacoes = new System.Windows.Forms.LinkLabel();
      this.dgVerificacoes = new System.Windows.Forms.ListView();
      this.cpoCheckInOk = new System.Windows.Forms.CheckBox();
      this.btnAprovarTodos = new System.Windows.Forms.Button();
      this.btnReprovarTodos = new System.Windows.Forms.Button();
      this.lblConferente = new System.Windows.Forms.Label();
      this.cpoConferente = new System.Windows.Forms.TextBox();
      this.btnConferente = new System.Windows.Forms.Button();
      this.lblConferentePF = new System.Windows.Forms.Label();
      this.lblObservacao = new System.Windows.Forms.Label();
      this.cpoObservacao = new System.Windows.Forms.TextBox();
      this.cpoTabOrdemServico = new System.Windows.Forms.TabPage();
      this.lblServicosExecutados = new System.Windows.Forms.LinkLabel();
      this.dgServicosExecutados = new System.Windows.Forms.ListView();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;
      // 
      // cpoTabs
      // 
      this.cpoTabs.Name = "cpoTabs";
      this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.cpoTabs.Location = new System.Drawing.Point(10, 10);
      this.cpoTabs.Size = new System.Drawing.Size(773, 508);
      this.cpoTabs.TabIndex = 2;
      this.cpoTabs.SelectedIndex = 0;
      this.cpoTabs.TabStop = true;
      // 
      // cpoTabCheckIn
      // 
      this.cpoTabCheckIn.Name = "cpoTabCheckIn";
      this.cpoTabCheckIn.Text = "Check-In";
      this.cpoTabCheckIn.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoTabCheckIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoTabCheckIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoTabCheckIn.Location = new System.Drawing.Point(0, 0);
      this.cpoTabCheckIn.Size = new System.Drawing.Size(765, 479);
      this.cpoTabCheckIn.TabIndex = 3;
      this.cpoTabCheckIn.TabStop = true;
      this.cpoTabCheckIn.Tag = "";
      // 
      // cpoGrupo1
      // 
      this.cpoGrupo1.Name = "cpoGrupo1";
      this.cpoGrupo1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoGrupo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoGrupo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoGrupo1.Location = new System.Drawing.Point(10, 10);
      this.cpoGrupo1.Size = new System.Drawing.Size(745, 210);
      this.cpoGrupo1.TabIndex = 4;
      this.cpoGrupo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cpoGrupo1.TabStop = false;
      // 
      // lblNumeroOrdemServico
      // 
      this.lblNumeroOrdemServico.Name = "lblNumeroOrdemServico";
      this.lblNumeroOrdemServico.Text = "Número de O.S. de Check-In";
      this.lblNumeroOrdemServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblNumeroOrdemServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblNumeroOrdemServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblNumeroOrdemServico.Location = new System.Drawing.Point(10, 10);
      this.lblNumeroOrdemServico.Size = new System.Drawing.Size(163, 17);
      this.lblNumeroOrdemServico.TabIndex = 5;
      this.lblNumeroOrdemServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroOrdemServico.TabStop = false;
      // 
      // cpoNumeroOrdemServico
      // 
      this.cpoNumeroOrdemServico.Name = "cpoNumeroOrdemServico";

      this.cpoNumeroOrdemServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoNumeroOrdemServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoNumeroOrdemServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoNumeroOrdemServico.Location = new System.Drawing.Point(10, 27);
      this.cpoNumeroOrdemServico.Size = new System.Drawing.Size(76, 21);
      this.cpoNumeroOrdemServico.TabIndex = 6;
      this.cpoNumeroOrdemServico.MaxLength = 9;
      this.cpoNumeroOrdemServico.Multiline = false;
      this.cpoNumeroOrdemServico.WordWrap = false;
      this.cpoNumeroOrdemServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoNumeroOrdemServico, "Número da ordem de serviço do check-in.");
      this.cpoNumeroOrdemServico.TabStop = true;
      // 
      // lblVeiculoEntrante
      // 
      this.lblVeiculoEntrante.Name = "lblVeiculoEntrante";
      this.lblVeiculoEntrante.Text = "Veículo";
      this.lblVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblVeiculoEntrante.Location = new System.Drawing.Point(10, 53);
      this.lblVeiculoEntrante.Size = new System.Drawing.Size(55, 17);
      this.lblVeiculoEntrante.TabIndex = 7;
      this.lblVeiculoEntrante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVeiculoEntrante.TabStop = false;
      // 
      // cpoVeiculoEntrante
      // 
      this.cpoVeiculoEntrante.Name = "cpoVeiculoEntrante";

      this.cpoVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoVeiculoEntrante.Location = new System.Drawing.Point(10, 70);
      this.cpoVeiculoEntrante.Size = new System.Drawing.Size(131, 21);
      this.cpoVeiculoEntrante.TabIndex = 8;
      this.cpoVeiculoEntrante.MaxLength = 17;
      this.cpoVeiculoEntrante.Multiline = false;
      this.cpoVeiculoEntrante.WordWrap = false;
      this.cpoVeiculoEntrante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoVeiculoEntrante, "Veículo que efetuou o check-in.");
      this.cpoVeiculoEntrante.TabStop = true;
      // 
      // btnVeiculoEntrante
      // 
      this.btnVeiculoEntrante.Name = "btnVeiculoEntrante";
      this.btnVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnVeiculoEntrante.Location = new System.Drawing.Point(141, 70);
      this.btnVeiculoEntrante.Size = new System.Drawing.Size(21, 21);
      this.btnVeiculoEntrante.TabIndex = 9;
      this.btnVeiculoEntrante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnVeiculoEntrante.ImageList = Thread.Presentation.ImageList;
      this.btnVeiculoEntrante.ImageIndex = 12;
      this.btnVeiculoEntrante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnVeiculoEntrante.BackColor = System.Drawing.Color.Transparent;
      this.btnVeiculoEntrante.TabStop = false;
      this.btnVeiculoEntrante.Tag = "VeiculoEntrante";
      // 
      // lblVeiculoEntrantePF
      // 
      this.lblVeiculoEntrantePF.Name = "lblVeiculoEntrantePF";
      this.lblVeiculoEntrantePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblVeiculoEntrantePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblVeiculoEntrantePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.lblVeiculoEntrantePF.Location = new System.Drawing.Point(162, 70);
      this.lblVeiculoEntrantePF.Size = new System.Drawing.Size(131, 21);
      this.lblVeiculoEntrantePF.TabIndex = 10;
      this.lblVeiculoEntrantePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVeiculoEntrantePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblVeiculoEntrantePF.TabStop = false;
      // 
      // lblDataEntrada
      // 
      this.lblDataEntrada.Name = "lblDataEntrada";
      this.lblDataEntrada.Text = "Data de Entrada";
      this.lblDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblDataEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblDataEntrada.Location = new System.Drawing.Point(10, 96);
      this.lblDataEntrada.Size = new System.Drawing.Size(99, 17);
      this.lblDataEntrada.TabIndex = 11;
      this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataEntrada.TabStop = false;
      // 
      // cpoDataEntrada
      // 
      this.cpoDataEntrada.Name = "cpoDataEntrada";

      this.cpoDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoDataEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoDataEntrada.Location = new System.Drawing.Point(10, 113);
      this.cpoDataEntrada.Size = new System.Drawing.Size(110, 21);
      this.cpoDataEntrada.TabIndex = 12;
      this.cpoDataEntrada.MaxLength = 10;
      this.cpoDataEntrada.Multiline = false;
      this.cpoDataEntrada.WordWrap = false;
      this.cpoDataEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataEntrada, "Data de entrada do veículo.");
      this.cpoDataEntrada.TabStop = true;
      // 
      // lblHoraEntrada
      // 
      this.lblHoraEntrada.Name = "lblHoraEntrada";
      this.lblHoraEntrada.Text = "Hora de Entrada";
      this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblHoraEntrada.Location = new System.Drawing.Point(127, 96);
      this.lblHoraEntrada.Size = new System.Drawing.Size(100, 17);
      this.lblHoraEntrada.TabIndex = 13;
      this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHoraEntrada.TabStop = false;
      // 
      // cpoHoraEntrada
      // 
      this.cpoHoraEntrada.Name = "cpoHoraEntrada";

      this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoHoraEntrada.Location = new System.Drawing.Point(127, 113);
      this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
      this.cpoHoraEntrada.TabIndex = 14;
      this.cpoHoraEntrada.MaxLength = 8;
      this.cpoHoraEntrada.Multiline = false;
      this.cpoHoraEntrada.WordWrap = false;
      this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de entrada do veículo.");
      this.cpoHoraEntrada.TabStop = true;
      // 
      // lblVaga
      // 
      this.lblVaga.Name = "lblVaga";
      this.lblVaga.Text = "Vaga";
      this.lblVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblVaga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblVaga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblVaga.Location = new System.Drawing.Point(10, 139);
      this.lblVaga.Size = new System.Drawing.Size(42, 17);
      this.lblVaga.TabIndex = 15;
      this.lblVaga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVaga.TabStop = false;
      // 
      // cpoVaga
      // 
      this.cpoVaga.Name = "cpoVaga";

      this.cpoVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoVaga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoVaga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoVaga.Location = new System.Drawing.Point(10, 156);
      this.cpoVaga.Size = new System.Drawing.Size(158, 21);
      this.cpoVaga.TabIndex = 16;
      this.cpoVaga.MaxLength = 21;
      this.cpoVaga.Multiline = false;
      this.cpoVaga.WordWrap = false;
      this.cpoVaga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoVaga, "Vaga na qual o veículo foi alocado.");
      this.cpoVaga.TabStop = true;
      // 
      // btnVaga
      // 
      this.btnVaga.Name = "btnVaga";
      this.btnVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnVaga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnVaga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnVaga.Location = new System.Drawing.Point(168, 156);
      this.btnVaga.Size = new System.Drawing.Size(21, 21);
      this.btnVaga.TabIndex = 17;
      this.btnVaga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnVaga.ImageList = Thread.Presentation.ImageList;
      this.btnVaga.ImageIndex = 12;
      this.btnVaga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnVaga.BackColor = System.Drawing.Color.Transparent;
      this.btnVaga.TabStop = false;
      this.btnVaga.Tag = "Vaga";
      // 
      // lblVagaPF
      // 
      this.lblVagaPF.Name = "lblVagaPF";
      this.lblVagaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblVagaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblVagaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.lblVagaPF.Location = new System.Drawing.Point(189, 156);
      this.lblVagaPF.Size = new System.Drawing.Size(83, 21);
      this.lblVagaPF.TabIndex = 18;
      this.lblVagaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVagaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblVagaPF.TabStop = false;
      // 
      // btnMapa
      // 
      this.btnMapa.Name = "btnMapa";
      this.btnMapa.Text = "Mapa";
      this.btnMapa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnMapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.btnMapa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnMapa.Location = new System.Drawing.Point(279, 139);
      this.btnMapa.Size = new System.Drawing.Size(76, 30);
      this.btnMapa.TabIndex = 19;
      this.btnMapa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.brabevexTip.SetToolTip(this.btnMapa, "Mapa");
      this.btnMapa.TabStop = true;
      // 
      // cpoAberto
      // 
      this.cpoAberto.Name = "cpoAberto";
      this.cpoAberto.Text = "Aberto";

      this.cpoAberto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoAberto.Text = "Aberto";
      this.cpoAberto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.cpoAberto.Location = new System.Drawing.Point(10, 179);
      this.cpoAberto.Size = new System.Drawing.Size(80, 21);
      this.cpoAberto.TabIndex = 20;
      this.cpoAberto.Checked = false;
      this.cpoAberto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoAberto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoAberto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpoAberto, "Indica se o check-in está em aberto, ou seja, se não teve o check-out.");
      this.cpoAberto.TabStop = true;
      // 
      // Control Collection
      // 
      this.cpoGrupo1.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.lblNumeroOrdemServico,
          this.cpoNumeroOrdemServico,
          this.lblVeiculoEntrante,
          this.cpoVeiculoEntrante,
          this.btnVeiculoEntrante,
          this.lblVeiculoEntrantePF,
          this.lblDataEntrada,
          this.cpoDataEntrada,
          this.lblHoraEntrada,
          this.cpoHoraEntrada,
          this.lblVaga,
          this.cpoVaga,
          this.btnVaga,
          this.lblVagaPF,
          this.btnMapa,
          this.cpoAberto});
      // 
      // cpoGrupoServicoColeta
      // 
      this.cpoGrupoServicoColeta.Name = "cpoGrupoServicoColeta";
      this.cpoGrupoServicoColeta.Text = "Serviço de Coleta";
      this.cpoGrupoServicoColeta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoGrupoServicoColeta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoGrupoServicoColeta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoGrupoServicoColeta.Location = new System.Drawing.Point(10, 225);
      this.cpoGrupoServicoColeta.Size = new System.Drawing.Size(745, 99);
      this.cpoGrupoServicoColeta.TabIndex = 21;
      this.cpoGrupoServicoColeta.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cpoGrupoServicoColeta.TabStop = false;
      // 
      // cpoOcorrenciaServicoColeta
      // 
      this.cpoOcorrenciaServicoColeta.Name = "cpoOcorrenciaServicoColeta";
      this.cpoOcorrenciaServicoColeta.Text = "Serviço de Coleta";

      this.cpoOcorrenciaServicoColeta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoOcorrenciaServicoColeta.Text = "Serviço de Coleta";
      this.cpoOcorrenciaServicoColeta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.cpoOcorrenciaServicoColeta.Location = new System.Drawing.Point(10, 25);
      this.cpoOcorrenciaServicoColeta.Size = new System.Drawing.Size(136, 21);
      this.cpoOcorrenciaServicoColeta.TabIndex = 22;
      this.cpoOcorrenciaServicoColeta.Checked = false;
      this.cpoOcorrenciaServicoColeta.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoOcorrenciaServicoColeta.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoOcorrenciaServicoColeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpoOcorrenciaServicoColeta, "Indica se houve serviço de coleta, ou seja, se a empresa buscou o veículo na conce" +
          "ssionária.");
      this.cpoOcorrenciaServicoColeta.TabStop = true;
      // 
      // lblValorServicoColeta
      // 
      this.lblValorServicoColeta.Name = "lblValorServicoColeta";
      this.lblValorServicoColeta.Text = "Valor do Serviço de Coleta";
      this.lblValorServicoColeta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblValorServicoColeta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblValorServicoColeta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblValorServicoColeta.Location = new System.Drawing.Point(10, 51);
      this.lblValorServicoColeta.Size = new System.Drawing.Size(153, 17);
      this.lblValorServicoColeta.TabIndex = 23;
      this.lblValorServicoColeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValorServicoColeta.TabStop = false;
      // 
      // cpoValorServicoColeta
      // 
      this.cpoValorServicoColeta.Name = "cpoValorServicoColeta";

      this.cpoValorServicoColeta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoValorServicoColeta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoValorServicoColeta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoValorServicoColeta.Location = new System.Drawing.Point(10, 68);
      this.cpoValorServicoColeta.Size = new System.Drawing.Size(103, 21);
      this.cpoValorServicoColeta.TabIndex = 24;
      this.cpoValorServicoColeta.MaxLength = 13;
      this.cpoValorServicoColeta.Multiline = false;
      this.cpoValorServicoColeta.WordWrap = false;
      this.cpoValorServicoColeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoValorServicoColeta, "Permite especificar um valor fixo e específico a ser cobrado referente ao serviço" +
          " de coleta prestado. Essa informação é importante para a definição de serviços " +
          "na solicitação de entrega. ");
      this.cpoValorServicoColeta.TabStop = true;
      // 
      // Control Collection
      // 
      this.cpoGrupoServicoColeta.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoOcorrenciaServicoColeta,
          this.lblValorServicoColeta,
          this.cpoValorServicoColeta});
      // 
      // Control Collection
      // 
      this.cpoTabCheckIn.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoGrupo1,
          this.cpoGrupoServicoColeta});
      // 
      // cpoTabVerificacao
      // 
      this.cpoTabVerificacao.Name = "cpoTabVerificacao";
      this.cpoTabVerificacao.Text = "Verificação";
      this.cpoTabVerificacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoTabVerificacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoTabVerificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoTabVerificacao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabVerificacao.Size = new System.Drawing.Size(765, 479);
      this.cpoTabVerificacao.TabIndex = 25;
      this.cpoTabVerificacao.TabStop = true;
      this.cpoTabVerificacao.Tag = "";
      // 
      // lblVerificacoes
      // 
      this.lblVerificacoes.Name = "lblVerificacoes";
      this.lblVerificacoes.Text = "Verificações";
      this.lblVerificacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblVerificacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblVerificacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblVerificacoes.Location = new System.Drawing.Point(10, 10);
      this.lblVerificacoes.Size = new System.Drawing.Size(96, 17);
      this.lblVerificacoes.TabIndex = 26;
      this.lblVerificacoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblVerificacoes.UseMnemonic = true;
      this.lblVerificacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVerificacoes.TabStop = true;
      // 
      // dgVerificacoes
      // 
      this.dgVerificacoes.Name = "dgVerificacoes";

      this.dgVerificacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.dgVerificacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.dgVerificacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.dgVerificacoes.Location = new System.Drawing.Point(10, 27);
      this.dgVerificacoes.Size = new System.Drawing.Size(745, 228);
      this.dgVerificacoes.TabIndex = 27;
      this.dgVerificacoes.TabStop = false;
      // 
      // cpoCheckInOk
      // 
      this.cpoCheckInOk.Name = "cpoCheckInOk";
      this.cpoCheckInOk.Text = "Check-in Ok";
      this.cpoCheckInOk.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoCheckInOk.Text = "Check-in Ok";
      this.cpoCheckInOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.cpoCheckInOk.Location = new System.Drawing.Point(10, 265);
      this.cpoCheckInOk.Size = new System.Drawing.Size(108, 21);
      this.cpoCheckInOk.TabIndex = 31;
      this.cpoCheckInOk.Checked = false;
      this.cpoCheckInOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoCheckInOk.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoCheckInOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpoCheckInOk, "Check-in ok.");
      this.cpoCheckInOk.TabStop = true;
      // 
      // btnAprovarTodos
      // 
      this.btnAprovarTodos.Name = "btnAprovarTodos";
      this.btnAprovarTodos.Text = "Aprovar Todos";
      this.btnAprovarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnAprovarTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.btnAprovarTodos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnAprovarTodos.Location = new System.Drawing.Point(125, 265);
      this.btnAprovarTodos.Size = new System.Drawing.Size(144, 30);
      this.btnAprovarTodos.TabIndex = 32;
      this.btnAprovarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.brabevexTip.SetToolTip(this.btnAprovarTodos, "Aprovar Todos");
      this.btnAprovarTodos.TabStop = true;
      // 
      // btnReprovarTodos
      // 
      this.btnReprovarTodos.Name = "btnReprovarTodos";
      this.btnReprovarTodos.Text = "Reprovar Todos";
      this.btnReprovarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnReprovarTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.btnReprovarTodos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnReprovarTodos.Location = new System.Drawing.Point(276, 265);
      this.btnReprovarTodos.Size = new System.Drawing.Size(144, 30);
      this.btnReprovarTodos.TabIndex = 33;
      this.btnReprovarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.brabevexTip.SetToolTip(this.btnReprovarTodos, "Reprovar Todos");
      this.btnReprovarTodos.TabStop = true;
      // 
      // lblConferente
      // 
      this.lblConferente.Name = "lblConferente";
      this.lblConferente.Text = "Vistoriador";
      this.lblConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblConferente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblConferente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblConferente.Location = new System.Drawing.Point(10, 300);
      this.lblConferente.Size = new System.Drawing.Size(75, 17);
      this.lblConferente.TabIndex = 34;
      this.lblConferente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblConferente.TabStop = false;
      // 
      // cpoConferente
      // 
      this.cpoConferente.Name = "cpoConferente";

      this.cpoConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoConferente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoConferente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoConferente.Location = new System.Drawing.Point(10, 317);
      this.cpoConferente.Size = new System.Drawing.Size(117, 21);
      this.cpoConferente.TabIndex = 35;
      this.cpoConferente.MaxLength = 15;
      this.cpoConferente.Multiline = false;
      this.cpoConferente.WordWrap = false;
      this.cpoConferente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoConferente, "Responsável da empresa que conferiu o veículo no check-in.");
      this.cpoConferente.TabStop = true;
      // 
      // btnConferente
      // 
      this.btnConferente.Name = "btnConferente";
      this.btnConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.btnConferente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnConferente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnConferente.Location = new System.Drawing.Point(127, 317);
      this.btnConferente.Size = new System.Drawing.Size(21, 21);
      this.btnConferente.TabIndex = 36;
      this.btnConferente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnConferente.ImageList = Thread.Presentation.ImageList;
      this.btnConferente.ImageIndex = 12;
      this.btnConferente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnConferente.BackColor = System.Drawing.Color.Transparent;
      this.btnConferente.TabStop = false;
      this.btnConferente.Tag = "Conferente";
      // 
      // lblConferentePF
      // 
      this.lblConferentePF.Name = "lblConferentePF";
      this.lblConferentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblConferentePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblConferentePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.lblConferentePF.Location = new System.Drawing.Point(148, 317);
      this.lblConferentePF.Size = new System.Drawing.Size(255, 21);
      this.lblConferentePF.TabIndex = 37;
      this.lblConferentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblConferentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblConferentePF.TabStop = false;
      // 
      // lblObservacao
      // 
      this.lblObservacao.Name = "lblObservacao";
      this.lblObservacao.Text = "Observação";
      this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblObservacao.Location = new System.Drawing.Point(10, 343);
      this.lblObservacao.Size = new System.Drawing.Size(78, 17);
      this.lblObservacao.TabIndex = 38;
      this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblObservacao.TabStop = false;
      // 
      // cpoObservacao
      // 
      this.cpoObservacao.Name = "cpoObservacao";

      this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoObservacao.Location = new System.Drawing.Point(10, 360);
      this.cpoObservacao.Size = new System.Drawing.Size(745, 52);
      this.cpoObservacao.TabIndex = 39;
      this.cpoObservacao.MaxLength = 0;
      this.cpoObservacao.Multiline = true;
      this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cpoObservacao.WordWrap = true;
      this.cpoObservacao.AcceptsReturn = true;
      this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoObservacao, "Observação.");
      this.cpoObservacao.TabStop = true;
      // 
      // Control Collection
      // 
      this.cpoTabVerificacao.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.lblVerificacoes,
          this.dgVerificacoes,
          this.cpoCheckInOk,
          this.btnAprovarTodos,
          this.btnReprovarTodos,
          this.lblConferente,
          this.cpoConferente,
          this.btnConferente,
          this.lblConferentePF,
          this.lblObservacao,
          this.cpoObservacao});
      // 
      // cpoTabOrdemServico
      // 
      this.cpoTabOrdemServico.Name = "cpoTabOrdemServico";
      this.cpoTabOrdemServico.Text = "Ordem de Serviço";
      this.cpoTabOrdemServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.cpoTabOrdemServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
      this.cpoTabOrdemServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoTabOrdemServico.Location = new System.Drawing.Point(0, 0);
      this.cpoTabOrdemServico.Size = new System.Drawing.Size(765, 479);
      this.cpoTabOrdemServico.TabIndex = 40;
      this.cpoTabOrdemServico.TabStop = true;
      this.cpoTabOrdemServico.Tag = "";
      // 
      // lblServicosExecutados
      // 
      this.lblServicosExecutados.Name = "lblServicosExecutados";
      this.lblServicosExecutados.Text = "Serviços";
      this.lblServicosExecutados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.lblServicosExecutados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblServicosExecutados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.lblServicosExecutados.Location = new System.Drawing.Point(11, 12);
      this.lblServicosExecutados.Size = new System.Drawing.Size(69, 17);
      this.lblServicosExecutados.TabIndex = 41;
      this.lblServicosExecutados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblServicosExecutados.UseMnemonic = true;
      this.lblServicosExecutados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblServicosExecutados.TabStop = true;
      // 
      // dgServicosExecutados
      // 
      this.dgServicosExecutados.Name = "dgServicosExecutados";

      this.dgServicosExecutados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
      this.dgServicosExecutados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.dgServicosExecutados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.dgServicosExecutados.Location = new System.Drawing.Point(11, 29);
      this.dgServicosExecutados.Size = new System.Drawing.Size(745, 442);
      this.dgServicosExecutados.TabIndex = 42;
      this.dgServicosExecutados.TabStop = false;
      // 
      // Control Collection
      // 
      this.cpoTabOrdemServico.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.lblServicosExecutados,
          this.dgServicosExecutados});
      // 
      // cpoTabs
      // 
      this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoTabCheckIn,
          this.cpoTabVerificacao,
          this.cpoTabOrdemServico});
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoTabs});

      // 
      // Control FrmCheckInVeiculoConcessionaria
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoBrabevexRoot});
      // 
      // FrmCheckInVeiculoConcessionaria
      // 
      this.Name = "FrmCheckInVeiculoConcessionaria";
      this.Text = "Check-In";
      ((System.Windows.Forms.Control)(this.lblBrabevexFormLabel)).Text = "Check-In";
      this.brabevexTip.SetToolTip(this, "Check-in de veículo de concessionária no Auto Estoque.");
      this.ShowInTaskbar = false;

      this.ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// Designer controls. The cpo fields are the EKControls, the lbl labels are captions or
    /// PFControl labels, and the two dg ListViews are the GridControls of the grid components.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.TabControl cpoTabs;
    private System.Windows.Forms.TabPage cpoTabCheckIn;
    private System.Windows.Forms.GroupBox cpoGrupo1;
    private System.Windows.Forms.Label lblNumeroOrdemServico;
    private System.Windows.Forms.TextBox cpoNumeroOrdemServico;
    private System.Windows.Forms.Label lblVeiculoEntrante;
    private System.Windows.Forms.TextBox cpoVeiculoEntrante;
    private System.Windows.Forms.Button btnVeiculoEntrante;
    private System.Windows.Forms.Label lblVeiculoEntrantePF;
    private System.Windows.Forms.Label lblDataEntrada;
    private System.Windows.Forms.TextBox cpoDataEntrada;
    private System.Windows.Forms.Label lblHoraEntrada;
    private System.Windows.Forms.TextBox cpoHoraEntrada;
    private System.Windows.Forms.Label lblVaga;
    private System.Windows.Forms.TextBox cpoVaga;
    private System.Windows.Forms.Button btnVaga;
    private System.Windows.Forms.Label lblVagaPF;
    private System.Windows.Forms.Button btnMapa;
    private System.Windows.Forms.CheckBox cpoAberto;
    private System.Windows.Forms.GroupBox cpoGrupoServicoColeta;
    private System.Windows.Forms.CheckBox cpoOcorrenciaServicoColeta;
    private System.Windows.Forms.Label lblValorServicoColeta;
    private System.Windows.Forms.TextBox cpoValorServicoColeta;
    private System.Windows.Forms.TabPage cpoTabVerificacao;
    private System.Windows.Forms.LinkLabel lblVerificacoes;
    /// <summary>
    /// TemVerificacoes counts this ListView's Items to decide whether approve-all does anything.
    /// </summary>
    private System.Windows.Forms.ListView dgVerificacoes;
    private System.Windows.Forms.CheckBox cpoCheckInOk;
    private System.Windows.Forms.Button btnAprovarTodos;
    private System.Windows.Forms.Button btnReprovarTodos;
    private System.Windows.Forms.Label lblConferente;
    private System.Windows.Forms.TextBox cpoConferente;
    private System.Windows.Forms.Button btnConferente;
    private System.Windows.Forms.Label lblConferentePF;
    private System.Windows.Forms.Label lblObservacao;
    private System.Windows.Forms.TextBox cpoObservacao;
    private System.Windows.Forms.TabPage cpoTabOrdemServico;
    private System.Windows.Forms.LinkLabel lblServicosExecutados;
    /// <summary>
    /// cpoVeiculoEntrante_Validating reads this ListView's item count to decide whether to warn
    /// that services were discarded.
    /// </summary>
    private System.Windows.Forms.ListView dgServicosExecutados;

    #region METHOD FORM
    /// <summary>
    /// These explicit interface members forward to the base form, so the framework can reach its
    /// controls through the IFrmBrabevex interfaces.
    /// </summary>
    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl {
      get {
        return base.BrabevexSearchCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
      get {
        return base.BrabevexAdSearchCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
      get {
        return base.BrabevexDeleteCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl {
      get {
        return base.BrabevexSaveCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl {
      get {
        return base.BrabevexEditCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl {
      get {
        return base.BrabevexNewCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl {
      get {
        return base.BrabevexUndoCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl {
      get {
        return base.BrabevexLastCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl {
      get {
        return base.BrabevexPreviousCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl {
      get {
        return base.BrabevexNextCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl {
      get {
        return base.BrabevexFirstCtrl;
      }
    }

    System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl {
      get {
        return base.BrabevexNavLabelCtrl;
      }
    }

    System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl {
      get {
        return base.BrabevexNavCtrl;
      }
    }

    string IFrmBrabevex.BrabevexFormName {
      get {
        return base.BrabevexFormName;
      }
    }

    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
      get {
        return base.BrabevexFormLabelCtrl;
      }
    }

    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
      get {
        return base.BrabevexActionsCtrl;
      }
    }

    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
      get {
        return base.BrabevexDescLineCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
      get {
        return base.BrabevexStateCtrl;
      }
    }

    /// <summary>
    /// The accept and cancel buttons can be read and set through the interface, and both directions
    /// go straight to the base form.
    /// </summary>
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
      get {
        return base.BrabevexAcceptCtrl;
      }

      set {
        base.BrabevexAcceptCtrl = value;
      }
    }

    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
      get {
        return base.BrabevexCancelCtrl;
      }

      set {
        base.BrabevexCancelCtrl = value;
      }
    }
    #endregion
    
    #region METHOD FORM - NET
    /// <summary>
    /// These IFrmBrabevexNet members forward window operations such as Hide, Show, ShowDialog and
    /// Close to the base Form, so callers that hold the interface drive the real window.
    /// </summary>
    void IFrmBrabevexNet.Hide() {
      base.Hide();
    }

    void IFrmBrabevexNet.Show() {
      base.Show();
    }

    System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
      return base.ShowDialog();
    }

    void IFrmBrabevexNet.Close() {
      base.Close();
    }

    void IFrmBrabevexNet.SuspendLayout() {
      base.SuspendLayout();
    }

    void IFrmBrabevexNet.ResumeLayout(bool b) {
      base.ResumeLayout(b);
    }

    /// <summary>
    /// Size set through the interface changes the real form size, the same property the constructor
    /// sets from the presentation settings.
    /// </summary>
    System.Drawing.Size IFrmBrabevexNet.Size {
      get {
        return base.Size;
      }

      set {
        base.Size = value;
      }
    }
    #endregion
    
    #region PROPERTIES FORM - NET
    /// <summary>
    /// Layout and window properties pass straight through to the base Form in both directions.
    /// </summary>
    System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
      get {
        return base.StartPosition;
      }

      set {
        base.StartPosition = value;
      }
    }

    System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
      get {
        return base.FormBorderStyle;
      }

      set {
        base.FormBorderStyle = value;
      }
    }

    System.Drawing.Point IFrmBrabevexNet.Location {
      get {
        return base.Location;
      }

      set {
        base.Location = value;
      }
    }

    System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
      get {
        return base.MdiParent;
      }

      set {
        base.MdiParent = value;
      }
    }

    System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
      get {
        return base.DialogResult;
      }

      set {
        base.DialogResult = value;
      }
    }

    /// <summary>
    /// The tool, footer, close, help and tip members return the base form's own controls unchanged.
    /// </summary>
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
      get {
        return base.BrabevexTools1Ctrl;
      }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
      get {
        return base.BrabevexTools2Ctrl;
      }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
      get {
        return base.BrabevexTools3Ctrl;
      }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
      get {
        return base.BrabevexFooterCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
      get {
        return base.BrabevexCloseCtrl;
      }
    }

    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
      get {
        return base.BrabevexHelpCtrl;
      }
    }

    System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
      get {
        return base.BrabevexTipCtrl;
      }
    }

    System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
      get {
        return base.BrabevexFooterMsgCtrl;
      }
    }

    System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
      get {
        return base.BrabevexFooterSignCtrl;
      }
    }

    /// <summary>
    /// Returns the base form's control collection, not cpoBrabevexRoot's.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
      get {
        return base.FormControls;
      }
    }
    #endregion
  }
}
