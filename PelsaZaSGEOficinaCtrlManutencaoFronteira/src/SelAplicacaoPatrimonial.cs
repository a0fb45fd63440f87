using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
		/// <summary>
		/// Search screen for AplicacaoPatrimonial records. Most of the behaviour lives in the
		/// BrabevexSearchForm held in componBrabevexFrm and in the BrabevexGrid held in componDgBrabevexObjs.
		/// The handlers here call their Pre, main and Pos steps in a fixed order and turn failures
		/// into a reported client error. The interface members at the end are explicit
		/// implementations that forward to the base form or to the matching Form member.
		/// </summary>
		public class SelAplicacaoPatrimonial : Brabevex.Client.Presentation.Forms.FrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
		{       
				#region Component members
				            /// <summary>
				            /// Never shown to the user. It has the same name as the field the
				            /// grid's expand filter compares and as the hidden AutoId grid column.
				            /// </summary>
				            private Brabevex.Client.Component.Atomics.BrabevexNum    componAutoId;
				            private Brabevex.Client.Component.Atomics.BrabevexText    componCodigo;
				            private Brabevex.Client.Component.Atomics.BrabevexText    componNumeroSerie;
				            private Brabevex.Client.Component.Atomics.BrabevexText    componDescricao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObject    componTipoAplicacao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObject    componFabricanteAplicacao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObject    componAplicacaoPai;
				            private Brabevex.Client.Component.Atomics.BrabevexDate    componDataAquisicao;
				            private Brabevex.Client.Component.Atomics.BrabevexDate    componDataImplantacao;
				            private Brabevex.Client.Component.Atomics.BrabevexNumColumn    componDgBrabevexObjsAutoId;
				            private Brabevex.Client.Component.Atomics.BrabevexTextColumn    componDgBrabevexObjsCodigo;
				            private Brabevex.Client.Component.Atomics.BrabevexTextColumn    componDgBrabevexObjsNumeroSerie;
				            private Brabevex.Client.Component.Atomics.BrabevexTextColumn    componDgBrabevexObjsDescricao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn    componDgBrabevexObjsTipoAplicacao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn    componDgBrabevexObjsFabricanteAplicacao;
				            private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn    componDgBrabevexObjsAplicacaoPai;
				            private Brabevex.Client.Component.Atomics.BrabevexDateColumn    componDgBrabevexObjsDataAquisicao;
				            private Brabevex.Client.Component.Atomics.BrabevexDateColumn    componDgBrabevexObjsDataImplantacao;
				            private Brabevex.Client.Component.Atomics.BrabevexTextColumn    componDgBrabevexObjsGarantia;
				            private Brabevex.Client.Component.Compounds.BrabevexGrid    componDgBrabevexObjs;
				            /// <summary>
				            /// Unlike the other components, this one is created in the constructor,
				            /// before InitializeComponent. It is also the only component that
				            /// Dispose releases explicitly.
				            /// </summary>
				            private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
				#endregion // Component members

				/// <summary>
				/// Handed to SetComplInfo as this form's version string.
				/// </summary>
				private string FORM_VERSION = "348c752c-5281-45f5-a3fe-fe7b36e8d8d1";
				private System.ComponentModel.IContainer components;
				/// <summary>
				/// The Resources property returns this instance. InitializeComponent builds its own
				/// local ResourceManager for the same type and does not use this one.
				/// </summary>
				private System.Resources.ResourceManager resources = 
						new System.Resources.ResourceManager(typeof(SelAplicacaoPatrimonial));
				private System.Windows.Forms.Panel cpoBrabevexRoot;
				private System.Windows.Forms.TabControl cpoTabs;
				private System.Windows.Forms.TabPage cpoTab1;
				private System.Windows.Forms.Label lblCodigo;
				private System.Windows.Forms.TextBox cpoCodigo;
				private System.Windows.Forms.Label lblNumeroSerie;
				private System.Windows.Forms.TextBox cpoNumeroSerie;
				private System.Windows.Forms.Label lblDescricao;
				private System.Windows.Forms.TextBox cpoDescricao;
				private System.Windows.Forms.Label lblTipoAplicacao;
				private System.Windows.Forms.TextBox cpoTipoAplicacao;
				private System.Windows.Forms.Button btnTipoAplicacao;
				private System.Windows.Forms.Label lblTipoAplicacaoPF;
				private System.Windows.Forms.Label lblFabricanteAplicacao;
				private System.Windows.Forms.TextBox cpoFabricanteAplicacao;
				private System.Windows.Forms.Button btnFabricanteAplicacao;
				private System.Windows.Forms.Label lblFabricanteAplicacaoPF;
				private System.Windows.Forms.TabPage cpoTab2;
				private System.Windows.Forms.Label lblAplicacaoPai;
				private System.Windows.Forms.TextBox cpoAplicacaoPai;
				private System.Windows.Forms.Button btnAplicacaoPai;
				private System.Windows.Forms.Label lblAplicacaoPaiPF;
				private System.Windows.Forms.Label lblDataAquisicao;
				private System.Windows.Forms.TextBox cpoDataAquisicao;
				private System.Windows.Forms.Label lblDataImplantacao;
				private System.Windows.Forms.TextBox cpoDataImplantacao;
				private System.Windows.Forms.Button btnBrabevexClearCtrls;
				private System.Windows.Forms.Button btnBrabevexRecover;
				private System.Windows.Forms.ListView dgBrabevexObjs;
				
				/// <summary>
				/// Order matters here. componBrabevexFrm must exist before ConfigureComponentHandler,
				/// which uses it as the Container of every filter component and of the grid.
				/// InitializeComponent must also run before ConfigureComponentHandler, because that
				/// method hands the labels, text boxes, buttons and the ListView to the components,
				/// and they would still be null otherwise. InitializeComponent itself reads
				/// this.Thread.Presentation.ImageList, so it relies on base(thread) having stored
				/// the context first.
				/// </summary>
				public SelAplicacaoPatrimonial(BrabevexThreadContext thread) : base(thread)
				{
						// Cria os componentes
						this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(this.Thread);

						// Required for Windows Form Designer support
						InitializeComponent();

						// Define o tamanho do formulário
						this.Size = new System.Drawing.Size(((BrabevexThreadContext) thread).Presentation.FormWidth, ((BrabevexThreadContext) thread).Presentation.FormHeight);

						// Aplica o tema visual carregado para controle do ThreadContext
						this.Thread.Presentation.SetSkin(this);
            
						// configura os handlers dos controles
						this.ConfigureComponentHandler();
				}

				/// <summary>
				/// Releases componBrabevexFrm once and clears the field, so a second call skips it and
				/// FormCompon returns null afterwards. Then hands over to this class's Dispose(bool)
				/// with disposing set to true.
				/// </summary>
				public override void Dispose()
				{
						// Libera os componentes
						if (this.componBrabevexFrm != null)
						{
								this.componBrabevexFrm.Dispose();
								this.componBrabevexFrm = null;
						}
						
						Dispose(true);
				}

				/// <summary>
				/// Builds the Brabevex components that bind the designer controls to the
				/// AplicacaoPatrimonial data. Filter components hang off componBrabevexFrm, column
				/// components hang off componDgBrabevexObjs, and the grid itself hangs off
				/// componBrabevexFrm. Each filter component and its grid column share the same Name
				/// and SourceName, so keep those pairs equal when renaming a field. This method
				/// must run after InitializeComponent.
				/// </summary>
				private void ConfigureComponentHandler()
				{
						#region Component configuration
						this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
						this.componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
						this.componNumeroSerie = new Brabevex.Client.Component.Atomics.BrabevexText();
						this.componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
						this.componTipoAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
						this.componFabricanteAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
						this.componAplicacaoPai = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
						this.componDataAquisicao = new Brabevex.Client.Component.Atomics.BrabevexDate();
						this.componDataImplantacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
						this.componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
						this.componDgBrabevexObjsCodigo = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
						this.componDgBrabevexObjsNumeroSerie = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
						this.componDgBrabevexObjsDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
						this.componDgBrabevexObjsTipoAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
						this.componDgBrabevexObjsFabricanteAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
						this.componDgBrabevexObjsAplicacaoPai = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
						this.componDgBrabevexObjsDataAquisicao = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
						this.componDgBrabevexObjsDataImplantacao = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
						this.componDgBrabevexObjsGarantia = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
						this.componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();
						// componAutoId
						this.componAutoId.Name = "AutoId";
						this.componAutoId.SourceName = "AutoId";
						this.componAutoId.Container = this.componBrabevexFrm;
						this.componAutoId.Required = false;
						this.componAutoId.Visible = false;
						// componCodigo
						this.componCodigo.Name = "Codigo";
						this.componCodigo.SourceName = "Codigo";
						this.componCodigo.Container = this.componBrabevexFrm;
						this.componCodigo.LabelControl = this.lblCodigo;
						this.componCodigo.EKControl = this.cpoCodigo;
						// The Validating and GotFocus handlers are handed to the component rather
						// than attached to the TextBox in this file. A renamed handler method must
						// be updated here as well.
						this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
						this.componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
						this.componCodigo.Required = false;
						// The provider argument "v,10" matches cpoCodigo.MaxLength 10 and the
						// Codigo column's DataLength 10 and client provider. Keep all of them
						// equal when changing the length.
						this.componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
						// componNumeroSerie
						this.componNumeroSerie.Name = "NumeroSerie";
						this.componNumeroSerie.SourceName = "NumeroSerie";
						this.componNumeroSerie.Container = this.componBrabevexFrm;
						this.componNumeroSerie.LabelControl = this.lblNumeroSerie;
						this.componNumeroSerie.EKControl = this.cpoNumeroSerie;
						this.componNumeroSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroSerie_Validating);
						this.componNumeroSerie.GotFocusHandler = new System.EventHandler(this.cpoNumeroSerie_GotFocus);
						this.componNumeroSerie.Required = false;
						// Same pairing for the serial number: provider "v,32",
						// cpoNumeroSerie.MaxLength 32, and the column's DataLength 32.
						this.componNumeroSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
						// componDescricao
						this.componDescricao.Name = "Descricao";
						this.componDescricao.SourceName = "Descricao";
						this.componDescricao.Container = this.componBrabevexFrm;
						this.componDescricao.LabelControl = this.lblDescricao;
						this.componDescricao.EKControl = this.cpoDescricao;
						this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
						this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
						this.componDescricao.Required = false;
						// BrabevexText is given no length argument here, matching
						// cpoDescricao.MaxLength 0 and the column's DataLength 0. With MaxLength
						// 0, a WinForms TextBox uses its default limit rather than accepting zero
						// characters.
						this.componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
						// componTipoAplicacao
						this.componTipoAplicacao.Name = "TipoAplicacao";
						this.componTipoAplicacao.SourceName = "TipoAplicacao";
						this.componTipoAplicacao.Container = this.componBrabevexFrm;
						this.componTipoAplicacao.LabelControl = this.lblTipoAplicacao;
						this.componTipoAplicacao.EKControl = this.cpoTipoAplicacao;
						this.componTipoAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoAplicacao_Validating);
						this.componTipoAplicacao.GotFocusHandler = new System.EventHandler(this.cpoTipoAplicacao_GotFocus);
						this.componTipoAplicacao.SearchControl = this.btnTipoAplicacao;
						this.componTipoAplicacao.PFControl = this.lblTipoAplicacaoPF;
						this.componTipoAplicacao.Required = false;
						// The 5-character argument matches cpoTipoAplicacao.MaxLength 5 and the
						// TipoAplicacao column's client provider.
						this.componTipoAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
						// Entities and lookup screens are named only as strings in these provider
						// infos. Renaming or moving the referenced type is not caught at compile
						// time.
						this.componTipoAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoAplicacao", "", "");
						this.componTipoAplicacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelTipoAplicacao", "", "frm:393", "Tipo de Aplicação");
						// componFabricanteAplicacao
						this.componFabricanteAplicacao.Name = "FabricanteAplicacao";
						this.componFabricanteAplicacao.SourceName = "FabricanteAplicacao";
						this.componFabricanteAplicacao.Container = this.componBrabevexFrm;
						this.componFabricanteAplicacao.LabelControl = this.lblFabricanteAplicacao;
						this.componFabricanteAplicacao.EKControl = this.cpoFabricanteAplicacao;
						this.componFabricanteAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFabricanteAplicacao_Validating);
						this.componFabricanteAplicacao.GotFocusHandler = new System.EventHandler(this.cpoFabricanteAplicacao_GotFocus);
						this.componFabricanteAplicacao.SearchControl = this.btnFabricanteAplicacao;
						this.componFabricanteAplicacao.PFControl = this.lblFabricanteAplicacaoPF;
						this.componFabricanteAplicacao.Required = false;
						this.componFabricanteAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
						this.componFabricanteAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Fabricante", "", "");
						// The manufacturer lookup screen lives in the
						// Suprimentos.ControleMateriais namespace, outside this module, and is
						// referenced here only by name.
						this.componFabricanteAplicacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFabricante", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelFabricante", "", "frm:609", "Fabricante");
						// componAplicacaoPai
						this.componAplicacaoPai.Name = "AplicacaoPai";
						this.componAplicacaoPai.SourceName = "AplicacaoPai";
						this.componAplicacaoPai.Container = this.componBrabevexFrm;
						this.componAplicacaoPai.LabelControl = this.lblAplicacaoPai;
						this.componAplicacaoPai.EKControl = this.cpoAplicacaoPai;
						this.componAplicacaoPai.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAplicacaoPai_Validating);
						this.componAplicacaoPai.GotFocusHandler = new System.EventHandler(this.cpoAplicacaoPai_GotFocus);
						this.componAplicacaoPai.SearchControl = this.btnAplicacaoPai;
						this.componAplicacaoPai.PFControl = this.lblAplicacaoPaiPF;
						this.componAplicacaoPai.Required = false;
						// AplicacaoPai is the only filter with two client providers, BrabevexWord and
						// BrabevexString, both "v,10". The grid column declares the same pair, so
						// both places must change together.
						this.componAplicacaoPai.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
						this.componAplicacaoPai.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
						this.componAplicacaoPai.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");
						// The parent lookup opens SelAplicacaoPatrimonial, the class in this file.
						// Picking a parent therefore starts another instance of this same search
						// screen.
						this.componAplicacaoPai.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "frm:3338", "Aplicação superior");
						// componDataAquisicao
						this.componDataAquisicao.Name = "DataAquisicao";
						this.componDataAquisicao.SourceName = "DataAquisicao";
						this.componDataAquisicao.Container = this.componBrabevexFrm;
						this.componDataAquisicao.LabelControl = this.lblDataAquisicao;
						this.componDataAquisicao.EKControl = this.cpoDataAquisicao;
						this.componDataAquisicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAquisicao_Validating);
						this.componDataAquisicao.GotFocusHandler = new System.EventHandler(this.cpoDataAquisicao_GotFocus);
						this.componDataAquisicao.Required = false;
						this.componDataAquisicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
						// componDataImplantacao
						this.componDataImplantacao.Name = "DataImplantacao";
						this.componDataImplantacao.SourceName = "DataImplantacao";
						this.componDataImplantacao.Container = this.componBrabevexFrm;
						this.componDataImplantacao.LabelControl = this.lblDataImplantacao;
						this.componDataImplantacao.EKControl = this.cpoDataImplantacao;
						this.componDataImplantacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataImplantacao_Validating);
						this.componDataImplantacao.GotFocusHandler = new System.EventHandler(this.cpoDataImplantacao_GotFocus);
						this.componDataImplantacao.Required = false;
						this.componDataImplantacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
						// componDgBrabevexObjsAutoId
						this.componDgBrabevexObjsAutoId.Name = "AutoId";
						this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
						// The components from here on are grid columns, contained by
						// componDgBrabevexObjs rather than by the form component.
						this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsAutoId.Label = "Identificador automático";
						this.componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
						this.componDgBrabevexObjsAutoId.DataLength = 9;
						this.componDgBrabevexObjsAutoId.PfLength = 24;
						this.componDgBrabevexObjsAutoId.PfType = 0;
						this.componDgBrabevexObjsAutoId.Required = false;
						// Hidden like componAutoId, but still declared so that the column set
						// includes AutoId.
						this.componDgBrabevexObjsAutoId.Visible = false;
						// componDgBrabevexObjsCodigo
						this.componDgBrabevexObjsCodigo.Name = "Codigo";
						this.componDgBrabevexObjsCodigo.SourceName = "Codigo";
						this.componDgBrabevexObjsCodigo.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsCodigo.Label = "Código";
						this.componDgBrabevexObjsCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsCodigo.DataLength = 10;
						this.componDgBrabevexObjsCodigo.PfLength = 10;
						this.componDgBrabevexObjsCodigo.PfType = 0;
						this.componDgBrabevexObjsCodigo.Required = false;
						this.componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
						// componDgBrabevexObjsNumeroSerie
						this.componDgBrabevexObjsNumeroSerie.Name = "NumeroSerie";
						this.componDgBrabevexObjsNumeroSerie.SourceName = "NumeroSerie";
						this.componDgBrabevexObjsNumeroSerie.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsNumeroSerie.Label = "Número de série";
						this.componDgBrabevexObjsNumeroSerie.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsNumeroSerie.DataLength = 32;
						this.componDgBrabevexObjsNumeroSerie.PfLength = 32;
						this.componDgBrabevexObjsNumeroSerie.PfType = 0;
						this.componDgBrabevexObjsNumeroSerie.Required = false;
						this.componDgBrabevexObjsNumeroSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
						// componDgBrabevexObjsDescricao
						this.componDgBrabevexObjsDescricao.Name = "Descricao";
						this.componDgBrabevexObjsDescricao.SourceName = "Descricao";
						this.componDgBrabevexObjsDescricao.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsDescricao.Label = "Descrição";
						this.componDgBrabevexObjsDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						// This is the only column with DataLength 0, in line with its unbounded
						// BrabevexText provider. PfLength 255 is set independently of it.
						this.componDgBrabevexObjsDescricao.DataLength = 0;
						this.componDgBrabevexObjsDescricao.PfLength = 255;
						this.componDgBrabevexObjsDescricao.PfType = 0;
						this.componDgBrabevexObjsDescricao.Required = false;
						this.componDgBrabevexObjsDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
						// componDgBrabevexObjsTipoAplicacao
						this.componDgBrabevexObjsTipoAplicacao.Name = "TipoAplicacao";
						this.componDgBrabevexObjsTipoAplicacao.SourceName = "TipoAplicacao";
						this.componDgBrabevexObjsTipoAplicacao.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsTipoAplicacao.Label = "Tipo de Aplicação";
						this.componDgBrabevexObjsTipoAplicacao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsTipoAplicacao.DataLength = 9;
						this.componDgBrabevexObjsTipoAplicacao.PfLength = 128;
						this.componDgBrabevexObjsTipoAplicacao.PfType = 0;
						this.componDgBrabevexObjsTipoAplicacao.Required = false;
						this.componDgBrabevexObjsTipoAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
						this.componDgBrabevexObjsTipoAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoAplicacao", "", "");
						// componDgBrabevexObjsFabricanteAplicacao
						this.componDgBrabevexObjsFabricanteAplicacao.Name = "FabricanteAplicacao";
						this.componDgBrabevexObjsFabricanteAplicacao.SourceName = "FabricanteAplicacao";
						this.componDgBrabevexObjsFabricanteAplicacao.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsFabricanteAplicacao.Label = "Fabricante";
						this.componDgBrabevexObjsFabricanteAplicacao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsFabricanteAplicacao.DataLength = 9;
						this.componDgBrabevexObjsFabricanteAplicacao.PfLength = 20;
						this.componDgBrabevexObjsFabricanteAplicacao.PfType = 0;
						this.componDgBrabevexObjsFabricanteAplicacao.Required = false;
						this.componDgBrabevexObjsFabricanteAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
						this.componDgBrabevexObjsFabricanteAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Fabricante", "", "");
						// componDgBrabevexObjsAplicacaoPai
						this.componDgBrabevexObjsAplicacaoPai.Name = "AplicacaoPai";
						this.componDgBrabevexObjsAplicacaoPai.SourceName = "AplicacaoPai";
						this.componDgBrabevexObjsAplicacaoPai.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsAplicacaoPai.Label = "Aplicação superior";
						this.componDgBrabevexObjsAplicacaoPai.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsAplicacaoPai.DataLength = 9;
						// PfLength 21 matches cpoAplicacaoPai.MaxLength 21, not the 10 given in
						// each of the two client providers.
						this.componDgBrabevexObjsAplicacaoPai.PfLength = 21;
						this.componDgBrabevexObjsAplicacaoPai.PfType = 0;
						this.componDgBrabevexObjsAplicacaoPai.Required = false;
						this.componDgBrabevexObjsAplicacaoPai.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
						this.componDgBrabevexObjsAplicacaoPai.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
						this.componDgBrabevexObjsAplicacaoPai.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");
						// componDgBrabevexObjsDataAquisicao
						this.componDgBrabevexObjsDataAquisicao.Name = "DataAquisicao";
						this.componDgBrabevexObjsDataAquisicao.SourceName = "DataAquisicao";
						this.componDgBrabevexObjsDataAquisicao.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsDataAquisicao.Label = "Data Aquisição";
						this.componDgBrabevexObjsDataAquisicao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						// DataLength 10 matches the MaxLength 10 of both date text boxes. The
						// PfLength of the two date columns differs, 14 against 16, and each is set
						// on its own.
						this.componDgBrabevexObjsDataAquisicao.DataLength = 10;
						this.componDgBrabevexObjsDataAquisicao.PfLength = 14;
						this.componDgBrabevexObjsDataAquisicao.PfType = 0;
						this.componDgBrabevexObjsDataAquisicao.Required = false;
						this.componDgBrabevexObjsDataAquisicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
						// componDgBrabevexObjsDataImplantacao
						this.componDgBrabevexObjsDataImplantacao.Name = "DataImplantacao";
						this.componDgBrabevexObjsDataImplantacao.SourceName = "DataImplantacao";
						this.componDgBrabevexObjsDataImplantacao.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsDataImplantacao.Label = "Data Implantação";
						this.componDgBrabevexObjsDataImplantacao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsDataImplantacao.DataLength = 10;
						this.componDgBrabevexObjsDataImplantacao.PfLength = 16;
						this.componDgBrabevexObjsDataImplantacao.PfType = 0;
						this.componDgBrabevexObjsDataImplantacao.Required = false;
						this.componDgBrabevexObjsDataImplantacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
						// componDgBrabevexObjsGarantia
						this.componDgBrabevexObjsGarantia.Name = "Garantia";
						this.componDgBrabevexObjsGarantia.SourceName = "Garantia";
						this.componDgBrabevexObjsGarantia.Container = this.componDgBrabevexObjs;
						this.componDgBrabevexObjsGarantia.Label = "Garantia";
						this.componDgBrabevexObjsGarantia.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
						this.componDgBrabevexObjsGarantia.DataLength = 30;
						this.componDgBrabevexObjsGarantia.PfLength = 30;
						this.componDgBrabevexObjsGarantia.PfType = 0;
						this.componDgBrabevexObjsGarantia.Required = false;
						this.componDgBrabevexObjsGarantia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
						// componDgBrabevexObjs
						this.componDgBrabevexObjs.Name = "AplicacaoPatrimonial";
						this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
						this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
						this.componDgBrabevexObjs.LabelControl = (System.Windows.Forms.LinkLabel)null;
						this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
						this.componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.GRID_BROWSE;
						// Expanding a row opens FrmAplicacaoPatrimonial, a different form from
						// this search screen.
						this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial", "", "frm:3338", " ");
						// The opened form is filtered on AutoId equal to a value read from a form
						// component. componAutoId is the form-level component with that name.
						this.componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE_FORM_COMPON, null);
						// Each grid action maps to one handler below. New, Edit and Expand behave
						// differently when the form was opened with ExpandOnDoubleClick; Select
						// does not.
						this.componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
						this.componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
						this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
						this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
						this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
						this.componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
						this.componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
						this.componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
						// componBrabevexFrm
						this.componBrabevexFrm.Form = this;
						this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
						this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
						this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
						this.componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
						// Passes FORM_VERSION and the entity type name as plain text. The type
						// name must stay in step with the entity class.
						this.componBrabevexFrm.SetComplInfo("3339", FORM_VERSION, "AplicacaoPatrimonial", "PelsaZa.SGE.Entidade.AplicacaoPatrimonial", false);
						this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
						this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
						// Closing is routed through the form component to btnBrabevexClose_Click, not
						// through a Click event wired in this file.
						this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

						#endregion
				}
				#region IFrmBrabevexSearch interface

				/// <summary>
				/// Prepara algumas propriedades do formulário online.
				/// Este método é chamado imediatamente antes do formulário ser exibido pela primeira vez.
				/// </summary>
				/// <param name="activationInfo">Parâmetros de ativação da janela.</param>
				/// <param name="container">Container de componentes do formulário.</param>
				/// <param name="returnedInfo">Informações de retorno da janela.</param>

				public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
				{
						// Prepara o formulário com base no BrabevexForm
						this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

						// Desce a largura da descrição
						cpoDescricao.Size = new System.Drawing.Size(571,23);
				}

				/// <summary>
				/// Atualiza os objetos do formulário.
				/// </summary>

				public virtual void RefreshObjects()
				{
						// Repassa a chamada para o componente do formulário
						this.componBrabevexFrm.RefreshObjects();
				}
				#endregion  
        
				#region Form members

				/// <summary>
				/// FormCompon. 
				/// </summary>
        
				public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon
				{
						// Null after Dispose, since Dispose clears componBrabevexFrm.
						get 
						{
								return this.componBrabevexFrm;
						}
				}
        
				/// <summary>
				/// Thread. Contexto que permite ao objeto se comunicar com o Brabevex Server
				/// </summary>

				public new Brabevex.Client.Context.BrabevexThreadContext Thread
				{
						get
						{
								// The new modifier hides the base Thread only for references typed
								// as this class; through a base-typed reference the base property
								// is used. The as cast yields null when the base context is not a
								// BrabevexThreadContext, and the handlers below assume it is not
								// null.
								return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
						}
				}
      
				/// <summary>
				/// Resources.
				/// </summary>

				public System.Resources.ResourceManager Resources
				{
						get
						{
								return this.resources;
						}
				}

				#endregion
      
				#region Event handlers
				public void btnAplicacaoPai_Click(object sender, System.EventArgs e)
				{
				}
				public void btnFabricanteAplicacao_Click(object sender, System.EventArgs e)
				{
				}
				public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// The two out values from ClosePre decide how Close treats child windows, and they
				/// must be passed through unchanged. Any exception is reported but not rethrown, so
				/// the caller sees a normal return.
				/// </summary>
				public void btnBrabevexClose_Click(object sender, System.EventArgs e)
				{
						// Template da rotina de fechamento do Formulário OnLine

						try
						{
                
								// Variável que define se as janelas filhas poderão ser fechadas
                
								DialogResult BrabevexAllSubFormsClose;

								// Variável que define se todas as janelas filhas podem ser fechadas por default

								bool BrabevexAllSubFormsDefaultAnswer;

								// Executa as atividades de pré-fechamento
                
								this.componBrabevexFrm.ClosePre(out BrabevexAllSubFormsClose, out BrabevexAllSubFormsDefaultAnswer);

								// Realiza o fechamento do form
                
								this.componBrabevexFrm.Close(BrabevexAllSubFormsClose, BrabevexAllSubFormsDefaultAnswer);

								// Executa as atividades de pós-fechamento (não é chamado se o formulário não for realmente fechado)
                
								this.componBrabevexFrm.ClosePos();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								// This runs whether or not Raise was called just above, so an
								// error already recorded by an inner component still goes through
								// ShowException. The caught exception is not rethrown.
								this.Thread.Presentation.ShowException();
						}
				}
				public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
				{
				}
				public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
				{
				}
				public void btnTipoAplicacao_Click(object sender, System.EventArgs e)
				{
				}
				public void cpoAplicacaoPai_GotFocus(object sender, System.EventArgs e)
				{
						// Lets the component react to the field gaining focus; every GotFocus
						// handler below does the same for its own field.
						this.componAplicacaoPai.GotFocus(sender, e);
				}
				public void cpoAplicacaoPai_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						// Any exception from Validate, of whatever kind, only cancels the event.
						// WinForms then keeps focus in the field, and no message is shown from
						// here. Every Validating handler below follows the same rule.
						try
						{
								this.componAplicacaoPai.Validate(this.cpoAplicacaoPai.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
				{
						this.componCodigo.GotFocus(sender, e);
				}
				public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componCodigo.Validate(this.cpoCodigo.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoDataAquisicao_GotFocus(object sender, System.EventArgs e)
				{
						this.componDataAquisicao.GotFocus(sender, e);
				}
				public void cpoDataAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componDataAquisicao.Validate(this.cpoDataAquisicao.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoDataImplantacao_GotFocus(object sender, System.EventArgs e)
				{
						this.componDataImplantacao.GotFocus(sender, e);
				}
				public void cpoDataImplantacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componDataImplantacao.Validate(this.cpoDataImplantacao.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
				{
						this.componDescricao.GotFocus(sender, e);
				}
				public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componDescricao.Validate(this.cpoDescricao.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoFabricanteAplicacao_GotFocus(object sender, System.EventArgs e)
				{
						this.componFabricanteAplicacao.GotFocus(sender, e);
				}
				public void cpoFabricanteAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componFabricanteAplicacao.Validate(this.cpoFabricanteAplicacao.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoNumeroSerie_GotFocus(object sender, System.EventArgs e)
				{
						this.componNumeroSerie.GotFocus(sender, e);
				}
				public void cpoNumeroSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componNumeroSerie.Validate(this.cpoNumeroSerie.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				public void cpoTipoAplicacao_GotFocus(object sender, System.EventArgs e)
				{
						this.componTipoAplicacao.GotFocus(sender, e);
				}
				public void cpoTipoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
						try
						{
								this.componTipoAplicacao.Validate(this.cpoTipoAplicacao.Text);
						}
						catch
						{
								e.Cancel = true;
						}
				}
				/// <summary>
				/// bkColor is produced by FillPre and consumed by Fill, so FillPre must come first.
				/// hasModifiedRows is passed by reference straight into Fill, so the caller sees
				/// whatever Fill sets. If an earlier step throws, FillPos is skipped and the error
				/// is reported instead.
				/// </summary>
				public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
				{
						try
						{
								System.Drawing.Color bkColor;

								// Realiza as atividades de pré-processamento
								this.componDgBrabevexObjs.FillPre(refreshing, out bkColor);

								// Método para preenchimento o componente
								this.componDgBrabevexObjs.Fill(refreshing, bkColor, ref hasModifiedRows);

								// Realiza as atividades de pós-processamento
								this.componDgBrabevexObjs.FillPos(refreshing);
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// hasAppCols is set through MountColumns and flows back to the caller.
				/// MountColumnsPos is skipped when an earlier step throws.
				/// </summary>
				public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
				{
						try
						{
								// Realiza as atividades de pré-montagem das colunas
								this.componDgBrabevexObjs.MountColumnsPre();

								// Realiza a montagem das colunas, indicando a existência de novas colunas...
								this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
                
								// Realiza as atividades de pós-montagem das colunas
								this.componDgBrabevexObjs.MountColumnsPos();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// type and objectsInfo come out of MountRowPre and go into MountRow, and the
				/// ListViewItem from MountRow goes into MountRowPos, so these three calls cannot be
				/// reordered. modified is passed by reference only to MountRowPre.
				/// </summary>
				public ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
				{
						ListViewItem item = null;

						try
						{
								Brabevex.Event.TELOSOBJECT_EVENT_TYPE type;
								Brabevex.Collections.BrabevexHashTable objectsInfo;

								// Realiza as atividades de pré-processamento
								this.componDgBrabevexObjs.MountRowPre(objRow, out type, out objectsInfo, ref modified);

								// Monta uma linha do componente
								item = this.componDgBrabevexObjs.MountRow(objRow, type, objectsInfo, rowIndex);

								// Realiza as tarefas de pós-montagem da linha
								this.componDgBrabevexObjs.MountRowPos(item);
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}

						// Null if MountRowPre or MountRow threw. If only MountRowPos threw, the
						// item already built by MountRow is still returned.
						return item;
				}
				/// <summary>
				/// The state returned by DeleteObject is handed unchanged to DeleteObjectPos. If
				/// DeleteObjectPre or DeleteObject throws, DeleteObjectPos does not run.
				/// </summary>
				public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
				{
						try
						{
								// Realiza as atividades de pré-deleção
								this.componDgBrabevexObjs.DeleteObjectPre();

								// Deleta o objeto
								int state = this.componDgBrabevexObjs.DeleteObject();

								// Realiza as atividades de pós-deleção
								this.componDgBrabevexObjs.DeleteObjectPos(state);
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// With ExpandOnDoubleClick set, the edit gesture returns the selected row to the
				/// caller, tagged BRABEVEX_EVENT_EDIT, instead of opening it for editing.
				/// EditObjectPre and EditObjectPos run in both cases. The cast to BrabevexForm is what
				/// gives access to ActivationInfo.
				/// </summary>
				public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
				{
						try
						{
								// Realiza as atividades de pré-edição
								this.componDgBrabevexObjs.EditObjectPre();
                
								// Caso o usuário tenha configurado para sair da janela com dois cliques,
								// retorna o valor
								if (((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ActivationInfo.ExpandOnDoubleClick)
										this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BRABEVEX_EVENT_EDIT);
								else
										this.componDgBrabevexObjs.EditObject();

								// Realiza as atividades de pós-edição
								this.componDgBrabevexObjs.EditObjectPos();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// Same choice as the edit handler, but here ReturnResult is called without an
				/// event type. The wait cursor is reset in finally, so it is restored even after an
				/// error has been reported.
				/// </summary>
				public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
				{
						System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            
						try
						{
								// Realiza as atividades de pré-expansão
								this.componDgBrabevexObjs.ExpandObjectPre();

								// Caso o usuário tenha configurado para sair da janela com dois cliques,
								// retorna o valor
								if (((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ActivationInfo.ExpandOnDoubleClick)
										this.componDgBrabevexObjs.ReturnResult();
								else
										this.componDgBrabevexObjs.ExpandObject();

								// Realiza as atividades de pós-expansão
								this.componDgBrabevexObjs.ExpandObjectPos();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
						finally
						{
								System.Windows.Forms.Cursor.Current = Cursors.Default;
						}
				}
				/// <summary>
				/// With ExpandOnDoubleClick set, New returns to the caller tagged BRABEVEX_EVENT_NEW
				/// instead of creating a record. CreateNewObjectPre and CreateNewObjectPos run
				/// either way.
				/// </summary>
				public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
				{
						try
						{
								// Realiza as atividades de pré-criação
								this.componDgBrabevexObjs.CreateNewObjectPre();

								// Caso o usuário tenha configurado para sair da janela com dois cliques,
								// retorna o valor
								if (((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ActivationInfo.ExpandOnDoubleClick)
										this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BRABEVEX_EVENT_NEW);
								else
										this.componDgBrabevexObjs.CreateNewObject();

								// Realiza as atividades de pós-criação
								this.componDgBrabevexObjs.CreateNewObjectPos();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// Select always returns the current result. It does not read ExpandOnDoubleClick
				/// and has no Pre or Pos step.
				/// </summary>
				public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
				{
						try
						{
								this.componDgBrabevexObjs.ReturnResult();
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}
				/// <summary>
				/// refreshing is passed unchanged to all three steps of the form component. A
				/// failure in any step skips the steps after it.
				/// </summary>
				public void brabevexObject_Fill(bool refreshing)
				{
						try
						{
								// Realiza as atividades de pré-preenchimento
								this.componBrabevexFrm.FillObjectPre(refreshing);

								// Realiza o preenchimento do objeto ou o inicializa caso seja modo de inserção
								this.componBrabevexFrm.FillObject(refreshing);

								// Realiza as atividades de pós-preenchimento
								this.componBrabevexFrm.FillObjectPos(refreshing);
						}
						catch (Exception exc)
						{
								// Caso a exceção ainda não tenha sido interceptada, capture-a aqui para garantir
								// que as rotinas de persistência do sistema venham a funcionar corretamente.
								// Isso pode ser útil caso o componente de cabeçalho do form NÃO seja utilizado,
								// pois os erros capturados no novo padrão de programação não sobem para níveis
								// superiores de captura. Dessa forma, ao utilizar componentes de captura de exceções
								// mais internos (BrabevexPersistence, BrabevexCast, BrabevexRaw, etc.), caso estes componentes
								// não estejam copiados neste form, este código deve garantir que problemas nestas
								// operações realmente sejam tratados, ou a persistência do sistema pode ficar prejudicada.

								if (((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Number == Brabevex.Exceptions.BrabevexException.BRABEVEX_EXCEPTION_NUMBER.ERROR_NONE)
								{
										((Brabevex.Context.BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", (int)Brabevex.Exceptions.BrabevexException.BRABEVEX_CLIENT_ERRORS.TERMINAL_ERROR, exc.Message, exc);
								}

								this.Thread.Presentation.ShowException();
						}
				}

				#endregion
      
				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose( bool disposing )
				{
						// components is disposed only when disposing is true. base.Dispose runs in
						// both cases.
						if( disposing )
						{
								if (components != null) 
								{
										components.Dispose();
								}
						}
						base.Dispose( disposing );
				}

				#region Windows Form Designer generated code
				/// <summary>
				/// Required method for Designer support - do not modify the content of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
						System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelAplicacaoPatrimonial));
						this.components = new System.ComponentModel.Container();
						
						this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
						this.cpoTabs = new System.Windows.Forms.TabControl();
						this.cpoTab1 = new System.Windows.Forms.TabPage();
						this.lblCodigo = new System.Windows.Forms.Label();
						this.cpoCodigo = new System.Windows.Forms.TextBox();
						this.lblNumeroSerie = new System.Windows.Forms.Label();
						this.cpoNumeroSerie = new System.Windows.Forms.TextBox();
						this.lblDescricao = new System.Windows.Forms.Label();
						this.cpoDescricao = new System.Windows.Forms.TextBox();
						this.lblTipoAplicacao = new System.Windows.Forms.Label();
						this.cpoTipoAplicacao = new System.Windows.Forms.TextBox();
						this.btnTipoAplicacao = new System.Windows.Forms.Button();
						this.lblTipoAplicacaoPF = new System.Windows.Forms.Label();
						this.lblFabricanteAplicacao = new System.Windows.Forms.Label();
						this.cpoFabricanteAplicacao = new System.Windows.Forms.TextBox();
						this.btnFabricanteAplicacao = new System.Windows.Forms.Button();
						this.lblFabricanteAplicacaoPF = new System.Windows.Forms.Label();
						this.cpoTab2 = new System.Windows.Forms.TabPage();
						this.lblAplicacaoPai = new System.Windows.Forms.Label();
						this.cpoAplicacaoPai = new System.Windows.Forms.TextBox();
						this.btnAplicacaoPai = new System.Windows.Forms.Button();
						this.lblAplicacaoPaiPF = new System.Windows.Forms.Label();
						this.lblDataAquisicao = new System.Windows.Forms.Label();
						this.cpoDataAquisicao = new System.Windows.Forms.TextBox();
						this.lblDataImplantacao = new System.Windows.Forms.Label();
						this.cpoDataImplantacao = new System.Windows.Forms.TextBox();
						this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
						this.btnBrabevexRecover = new System.Windows.Forms.Button();
						this.dgBrabevexObjs = new System.Windows.Forms.ListView();
						this.SuspendLayout();

						// cpoBrabevexRoot
						this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
						this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.cpoBrabevexRoot.Location = new System.Drawing.Point(10,130);
						this.cpoBrabevexRoot.Size = new System.Drawing.Size(793,189);
						this.cpoBrabevexRoot.TabIndex = 1;
						this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
						this.cpoBrabevexRoot.TabStop = false;

						// cpoTabs
						this.cpoTabs.Name = "cpoTabs";
						this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255);
						this.cpoTabs.Location = new System.Drawing.Point(10,10);
						this.cpoTabs.Size = new System.Drawing.Size(773,159);
						this.cpoTabs.TabIndex = 2;
						this.cpoTabs.SelectedIndex = 0;
						this.cpoTabs.TabStop = true;

						// cpoTab1
						this.cpoTab1.Name = "cpoTab1";
						this.cpoTab1.Text = "Filtros Principais";
						this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.cpoTab1.Location = new System.Drawing.Point(0,0);
						this.cpoTab1.Size = new System.Drawing.Size(765,412);
						this.cpoTab1.TabIndex = 3;
						this.cpoTab1.TabStop = true;
						this.cpoTab1.Tag = "";

						// lblCodigo
						this.lblCodigo.Name = "lblCodigo";
						this.lblCodigo.Text = "Código";
						this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblCodigo.Location = new System.Drawing.Point(10,10);
						this.lblCodigo.Size = new System.Drawing.Size(109,17);
						this.lblCodigo.TabIndex = 4;
						this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblCodigo.TabStop = false;

						// cpoCodigo
						this.cpoCodigo.Name = "cpoCodigo";
						this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoCodigo.Location = new System.Drawing.Point(126,10);
						this.cpoCodigo.Size = new System.Drawing.Size(83,21);
						this.cpoCodigo.TabIndex = 5;
						this.cpoCodigo.MaxLength = 10;
						this.cpoCodigo.Multiline = false;
						this.cpoCodigo.WordWrap = false;
						this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoCodigo, "Código da aplicação");
						this.cpoCodigo.TabStop = true;

						// lblNumeroSerie
						this.lblNumeroSerie.Name = "lblNumeroSerie";
						this.lblNumeroSerie.Text = "Número de série";
						this.lblNumeroSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblNumeroSerie.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblNumeroSerie.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblNumeroSerie.Location = new System.Drawing.Point(216,10);
						this.lblNumeroSerie.Size = new System.Drawing.Size(101,17);
						this.lblNumeroSerie.TabIndex = 6;
						this.lblNumeroSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblNumeroSerie.TabStop = false;

						// cpoNumeroSerie
						this.cpoNumeroSerie.Name = "cpoNumeroSerie";
						this.cpoNumeroSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoNumeroSerie.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoNumeroSerie.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoNumeroSerie.Location = new System.Drawing.Point(324,10);
						this.cpoNumeroSerie.Size = new System.Drawing.Size(234,21);
						this.cpoNumeroSerie.TabIndex = 7;
						this.cpoNumeroSerie.MaxLength = 32;
						this.cpoNumeroSerie.Multiline = false;
						this.cpoNumeroSerie.WordWrap = false;
						this.cpoNumeroSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoNumeroSerie, "Número de série");
						this.cpoNumeroSerie.TabStop = true;

						// lblDescricao
						this.lblDescricao.Name = "lblDescricao";
						this.lblDescricao.Text = "Descrição";
						this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblDescricao.Location = new System.Drawing.Point(10,36);
						this.lblDescricao.Size = new System.Drawing.Size(109,17);
						this.lblDescricao.TabIndex = 8;
						this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblDescricao.TabStop = false;

						// cpoDescricao
						this.cpoDescricao.Name = "cpoDescricao";
						this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoDescricao.Location = new System.Drawing.Point(126,36);
						this.cpoDescricao.Size = new System.Drawing.Size(629,21);
						this.cpoDescricao.TabIndex = 9;
						this.cpoDescricao.MaxLength = 0;
						this.cpoDescricao.Multiline = true;
						this.cpoDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
						this.cpoDescricao.WordWrap = true;
						this.cpoDescricao.AcceptsReturn = true;
						this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição da aplicação");
						this.cpoDescricao.TabStop = true;

						// lblTipoAplicacao
						this.lblTipoAplicacao.Name = "lblTipoAplicacao";
						this.lblTipoAplicacao.Text = "Tipo de Aplicação";
						this.lblTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblTipoAplicacao.Location = new System.Drawing.Point(10,62);
						this.lblTipoAplicacao.Size = new System.Drawing.Size(109,17);
						this.lblTipoAplicacao.TabIndex = 10;
						this.lblTipoAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblTipoAplicacao.TabStop = false;

						// cpoTipoAplicacao
						this.cpoTipoAplicacao.Name = "cpoTipoAplicacao";
						this.cpoTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoTipoAplicacao.Location = new System.Drawing.Point(126,62);
						this.cpoTipoAplicacao.Size = new System.Drawing.Size(48,21);
						this.cpoTipoAplicacao.TabIndex = 11;
						this.cpoTipoAplicacao.MaxLength = 5;
						this.cpoTipoAplicacao.Multiline = false;
						this.cpoTipoAplicacao.WordWrap = false;
						this.cpoTipoAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoTipoAplicacao, "Tipo da Aplicação");
						this.cpoTipoAplicacao.TabStop = true;

						// btnTipoAplicacao
						this.btnTipoAplicacao.Name = "btnTipoAplicacao";
						this.btnTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnTipoAplicacao.Location = new System.Drawing.Point(174,62);
						this.btnTipoAplicacao.Size = new System.Drawing.Size(21,21);
						this.btnTipoAplicacao.TabIndex = 12;
						this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnTipoAplicacao.ImageList = this.Thread.Presentation.ImageList;
						this.btnTipoAplicacao.ImageIndex = 12;
						this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnTipoAplicacao.BackColor = System.Drawing.Color.Transparent;
						this.btnTipoAplicacao.TabStop = false;
						this.btnTipoAplicacao.Tag = "TipoAplicacao";

						// lblTipoAplicacaoPF
						this.lblTipoAplicacaoPF.Name = "lblTipoAplicacaoPF";
						this.lblTipoAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblTipoAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblTipoAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128);
						this.lblTipoAplicacaoPF.Location = new System.Drawing.Point(195,62);
						this.lblTipoAplicacaoPF.Size = new System.Drawing.Size(560,21);
						this.lblTipoAplicacaoPF.TabIndex = 13;
						this.lblTipoAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblTipoAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
						this.lblTipoAplicacaoPF.TabStop = false;

						// lblFabricanteAplicacao
						this.lblFabricanteAplicacao.Name = "lblFabricanteAplicacao";
						this.lblFabricanteAplicacao.Text = "Fabricante";
						this.lblFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblFabricanteAplicacao.Location = new System.Drawing.Point(10,88);
						this.lblFabricanteAplicacao.Size = new System.Drawing.Size(109,17);
						this.lblFabricanteAplicacao.TabIndex = 14;
						this.lblFabricanteAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblFabricanteAplicacao.TabStop = false;

						// cpoFabricanteAplicacao
						this.cpoFabricanteAplicacao.Name = "cpoFabricanteAplicacao";
						this.cpoFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoFabricanteAplicacao.Location = new System.Drawing.Point(126,88);
						this.cpoFabricanteAplicacao.Size = new System.Drawing.Size(83,21);
						this.cpoFabricanteAplicacao.TabIndex = 15;
						this.cpoFabricanteAplicacao.MaxLength = 10;
						this.cpoFabricanteAplicacao.Multiline = false;
						this.cpoFabricanteAplicacao.WordWrap = false;
						this.cpoFabricanteAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoFabricanteAplicacao, "Fabricante da aplicação");
						this.cpoFabricanteAplicacao.TabStop = true;

						// btnFabricanteAplicacao
						this.btnFabricanteAplicacao.Name = "btnFabricanteAplicacao";
						this.btnFabricanteAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnFabricanteAplicacao.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnFabricanteAplicacao.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnFabricanteAplicacao.Location = new System.Drawing.Point(209,88);
						this.btnFabricanteAplicacao.Size = new System.Drawing.Size(21,21);
						this.btnFabricanteAplicacao.TabIndex = 16;
						this.btnFabricanteAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnFabricanteAplicacao.ImageList = this.Thread.Presentation.ImageList;
						this.btnFabricanteAplicacao.ImageIndex = 12;
						this.btnFabricanteAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnFabricanteAplicacao.BackColor = System.Drawing.Color.Transparent;
						this.btnFabricanteAplicacao.TabStop = false;
						this.btnFabricanteAplicacao.Tag = "FabricanteAplicacao";

						// lblFabricanteAplicacaoPF
						this.lblFabricanteAplicacaoPF.Name = "lblFabricanteAplicacaoPF";
						this.lblFabricanteAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblFabricanteAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblFabricanteAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128);
						this.lblFabricanteAplicacaoPF.Location = new System.Drawing.Point(230,88);
						this.lblFabricanteAplicacaoPF.Size = new System.Drawing.Size(151,21);
						this.lblFabricanteAplicacaoPF.TabIndex = 17;
						this.lblFabricanteAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblFabricanteAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
						this.lblFabricanteAplicacaoPF.TabStop = false;
						this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblCodigo,this.cpoCodigo,this.lblNumeroSerie,this.cpoNumeroSerie,this.lblDescricao,this.cpoDescricao,this.lblTipoAplicacao,this.cpoTipoAplicacao,this.btnTipoAplicacao,this.lblTipoAplicacaoPF,this.lblFabricanteAplicacao,this.cpoFabricanteAplicacao,this.btnFabricanteAplicacao,this.lblFabricanteAplicacaoPF});

						// cpoTab2
						this.cpoTab2.Name = "cpoTab2";
						this.cpoTab2.Text = "Mais Filtros";
						this.cpoTab2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoTab2.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.cpoTab2.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.cpoTab2.Location = new System.Drawing.Point(0,0);
						this.cpoTab2.Size = new System.Drawing.Size(765,412);
						this.cpoTab2.TabIndex = 18;
						this.cpoTab2.TabStop = true;
						this.cpoTab2.Tag = "";

						// lblAplicacaoPai
						this.lblAplicacaoPai.Name = "lblAplicacaoPai";
						this.lblAplicacaoPai.Text = "Aplicação superior";
						this.lblAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblAplicacaoPai.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblAplicacaoPai.Location = new System.Drawing.Point(10,10);
						this.lblAplicacaoPai.Size = new System.Drawing.Size(114,17);
						this.lblAplicacaoPai.TabIndex = 19;
						this.lblAplicacaoPai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblAplicacaoPai.TabStop = false;

						// cpoAplicacaoPai
						this.cpoAplicacaoPai.Name = "cpoAplicacaoPai";
						this.cpoAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoAplicacaoPai.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoAplicacaoPai.Location = new System.Drawing.Point(131,10);
						this.cpoAplicacaoPai.Size = new System.Drawing.Size(158,21);
						this.cpoAplicacaoPai.TabIndex = 20;
						this.cpoAplicacaoPai.MaxLength = 21;
						this.cpoAplicacaoPai.Multiline = false;
						this.cpoAplicacaoPai.WordWrap = false;
						this.cpoAplicacaoPai.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoAplicacaoPai, "Aplicação superior");
						this.cpoAplicacaoPai.TabStop = true;

						// btnAplicacaoPai
						this.btnAplicacaoPai.Name = "btnAplicacaoPai";
						this.btnAplicacaoPai.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnAplicacaoPai.BackColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnAplicacaoPai.ForeColor = System.Drawing.Color.FromArgb(0,0,0,0);
						this.btnAplicacaoPai.Location = new System.Drawing.Point(289,10);
						this.btnAplicacaoPai.Size = new System.Drawing.Size(21,21);
						this.btnAplicacaoPai.TabIndex = 21;
						this.btnAplicacaoPai.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnAplicacaoPai.ImageList = this.Thread.Presentation.ImageList;
						this.btnAplicacaoPai.ImageIndex = 12;
						this.btnAplicacaoPai.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnAplicacaoPai.BackColor = System.Drawing.Color.Transparent;
						this.btnAplicacaoPai.TabStop = false;
						this.btnAplicacaoPai.Tag = "AplicacaoPai";

						// lblAplicacaoPaiPF
						this.lblAplicacaoPaiPF.Name = "lblAplicacaoPaiPF";
						this.lblAplicacaoPaiPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblAplicacaoPaiPF.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblAplicacaoPaiPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128);
						this.lblAplicacaoPaiPF.Location = new System.Drawing.Point(310,10);
						this.lblAplicacaoPaiPF.Size = new System.Drawing.Size(158,21);
						this.lblAplicacaoPaiPF.TabIndex = 22;
						this.lblAplicacaoPaiPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblAplicacaoPaiPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
						this.lblAplicacaoPaiPF.TabStop = false;

						// lblDataAquisicao
						this.lblDataAquisicao.Name = "lblDataAquisicao";
						this.lblDataAquisicao.Text = "Data Aquisição";
						this.lblDataAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblDataAquisicao.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblDataAquisicao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblDataAquisicao.Location = new System.Drawing.Point(10,36);
						this.lblDataAquisicao.Size = new System.Drawing.Size(114,17);
						this.lblDataAquisicao.TabIndex = 23;
						this.lblDataAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblDataAquisicao.TabStop = false;

						// cpoDataAquisicao
						this.cpoDataAquisicao.Name = "cpoDataAquisicao";
						this.cpoDataAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoDataAquisicao.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoDataAquisicao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoDataAquisicao.Location = new System.Drawing.Point(131,36);
						this.cpoDataAquisicao.Size = new System.Drawing.Size(110,21);
						this.cpoDataAquisicao.TabIndex = 24;
						this.cpoDataAquisicao.MaxLength = 10;
						this.cpoDataAquisicao.Multiline = false;
						this.cpoDataAquisicao.WordWrap = false;
						this.cpoDataAquisicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoDataAquisicao, "Data da Aquisição da Aplicação");
						this.cpoDataAquisicao.TabStop = true;

						// lblDataImplantacao
						this.lblDataImplantacao.Name = "lblDataImplantacao";
						this.lblDataImplantacao.Text = "Data Implantação";
						this.lblDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.lblDataImplantacao.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
						this.lblDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180);
						this.lblDataImplantacao.Location = new System.Drawing.Point(248,36);
						this.lblDataImplantacao.Size = new System.Drawing.Size(107,17);
						this.lblDataImplantacao.TabIndex = 25;
						this.lblDataImplantacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblDataImplantacao.TabStop = false;

						// cpoDataImplantacao
						this.cpoDataImplantacao.Name = "cpoDataImplantacao";
						this.cpoDataImplantacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.cpoDataImplantacao.BackColor = System.Drawing.Color.FromArgb(255,255,255,255);
						this.cpoDataImplantacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0);
						this.cpoDataImplantacao.Location = new System.Drawing.Point(362,36);
						this.cpoDataImplantacao.Size = new System.Drawing.Size(110,21);
						this.cpoDataImplantacao.TabIndex = 26;
						this.cpoDataImplantacao.MaxLength = 10;
						this.cpoDataImplantacao.Multiline = false;
						this.cpoDataImplantacao.WordWrap = false;
						this.cpoDataImplantacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
						this.brabevexTip.SetToolTip(this.cpoDataImplantacao, "Data da Implantação");
						this.cpoDataImplantacao.TabStop = true;
						this.cpoTab2.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblAplicacaoPai,this.cpoAplicacaoPai,this.btnAplicacaoPai,this.lblAplicacaoPaiPF,this.lblDataAquisicao,this.cpoDataAquisicao,this.lblDataImplantacao,this.cpoDataImplantacao});
						this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoTab1,this.cpoTab2});
						this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoTabs});

						// btnBrabevexClearCtrls
						this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
						this.btnBrabevexClearCtrls.Text = " &Limpar";
						this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255,65,105,225);
						this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615,324);
						this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83,30);
						this.btnBrabevexClearCtrls.TabIndex = 27;
						this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
						this.btnBrabevexClearCtrls.ImageIndex = 4;
						this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
						this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
						this.btnBrabevexClearCtrls.TabStop = false;

						// btnBrabevexRecover
						this.btnBrabevexRecover.Name = "btnBrabevexRecover";
						this.btnBrabevexRecover.Text = "Recuperar";
						this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255,65,105,225);
						this.btnBrabevexRecover.Location = new System.Drawing.Point(712,324);
						this.btnBrabevexRecover.Size = new System.Drawing.Size(89,30);
						this.btnBrabevexRecover.TabIndex = 28;
						this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
						this.btnBrabevexRecover.ImageIndex = 5;
						this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
						this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
						this.btnBrabevexRecover.TabStop = true;

						// dgBrabevexObjs
						this.dgBrabevexObjs.Name = "dgBrabevexObjs";
						this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255,245,245,245);
						this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255);
						this.dgBrabevexObjs.Location = new System.Drawing.Point(10,359);
						this.dgBrabevexObjs.Size = new System.Drawing.Size(793,197);
						this.dgBrabevexObjs.TabIndex = 29;
						this.dgBrabevexObjs.TabStop = true;
						this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,this.btnBrabevexClearCtrls,this.btnBrabevexRecover,this.dgBrabevexObjs});

						// SelAplicacaoPatrimonial
						this.Name = "SelAplicacaoPatrimonial";
						this.Text = "Selecionar Aplicação Patrimonial";
						this.lblBrabevexFormLabel.Text = "Selecionar Aplicação Patrimonial";
						this.brabevexTip.SetToolTip(this, "Aplicação Patrimonial");
						this.ShowInTaskbar = false;
						this.AcceptButton = this.btnBrabevexRecover;
						this.ResumeLayout(false);
				}
				#endregion

				#region std Form stuff
				#region Component Designer generated code
		
				/// <summary>
				/// Explicit interface implementations can be reached only through an interface
				/// reference. Each of these returns the control held by the base form.
				/// </summary>
				System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl
				{
						get
						{
								return base.BrabevexSelLblCtrl;

						}
				}

				System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl
				{
						get
						{
								return base.BrabevexConstrLblCtrl;

						}
				}

				System.String Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
				{
						get
						{
								return base.BrabevexFormName;

						}
				}

				System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
				{
						get
						{
								return base.BrabevexFormLabelCtrl;

						}
				}

				System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
				{
						get
						{
								return base.BrabevexActionsCtrl;

						}
				}

				System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
				{
						get
						{
								return base.BrabevexDescLineCtrl;

						}
				}

				System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
				{
						get
						{
								return base.BrabevexStateCtrl;

						}
				}

				/// <summary>
				/// The setter writes straight through to the base, so a value set through the
				/// interface replaces base.BrabevexAcceptCtrl for every caller.
				/// </summary>
				System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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

				System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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
				/// Inside an explicit interface implementation, this.Hide() binds to the Form's own
				/// public Hide, not back to this interface member, so there is no recursion. The
				/// same holds for Show, ShowDialog, Close, SuspendLayout and ResumeLayout, and for
				/// the StartPosition, FormBorderStyle, Location, MdiParent, DialogResult and Size
				/// properties below.
				/// </summary>
				void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
				{
						this.Hide();
				}

				void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
				{
						this.Show();
				}

				System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
				{
						return this.ShowDialog();
				}

				void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
				{
						this.Close();
						
				}

				void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
				{
						this.SuspendLayout();
						
				}

				/// <summary>
				/// performLayout is forwarded as given; false resumes layout without forcing an
				/// immediate layout pass.
				/// </summary>
				void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(System.Boolean performLayout)
				{
						this.ResumeLayout(performLayout);
						
				}

				System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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

				System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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

				System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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

				System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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

				System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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

				System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
				{
						get
						{
								return base.BrabevexTools1Ctrl;

						}
				}

				System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
				{
						get
						{
								return base.BrabevexTools2Ctrl;

						}
				}

				System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
				{
						get
						{
								return base.BrabevexTools3Ctrl;

						}
				}

				System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
				{
						get
						{
								return base.BrabevexFooterCtrl;

						}
				}

				System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
				{
						get
						{
								return base.BrabevexCloseCtrl;

						}
				}

				System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
				{
						get
						{
								return base.BrabevexHelpCtrl;

						}
				}

				System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
				{
						get
						{
								return base.BrabevexTipCtrl;

						}
				}

				System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
				{
						get
						{
								return base.BrabevexFooterMsgCtrl;

						}
				}

				System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
				{
						get
						{
								return base.BrabevexFooterSignCtrl;

						}
				}

				System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
				{
						get
						{
								return base.FormControls;

						}
				}

				System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
				
				#endregion
				#endregion
		}
}
