namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
	using System ;
	using System.Resources ;
	using System.Drawing ;
	using System.Collections.Generic ;
	using System.Windows.Forms ;
	using Brabevex.Reflection ;
	using Brabevex.Client ;
	using Brabevex.Client.Presentation ;
	using Brabevex.Client.Presentation.Forms ;
	using Brabevex.Client.Component ;
	using Brabevex.Client.Component.Atomics ;
	using Brabevex.Client.Component.Compounds.Forms ;
	using Brabevex.Collections ;
	using Brabevex.Event ;
	using Brabevex.Context ;
	using PelsaZa.OfficeManager.ControleCl;
	using Brabevex;
	using System.Windows;
	using PelsaZa.OfficeManager.Entidade;
	using PelsaZa.OfficeManager.Fronteira;
	using PelsaZa.SGE.Entidade;
	using PelsaZa.SGE.Enumeracoes;

	public class FrmGrupoRecebimentosVinculacao: FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		BrabevexAutoNum componAutoId ;
		BrabevexNum componSequencial ;
		BrabevexText componDescricao ;
		BrabevexUserObject componTipoSerie ;
		BrabevexNum componValorPrincipal ;
		BrabevexUserObject componSinal ;
		BrabevexPercent componPercentualPrecoVenda ;
		BrabevexNum componQuantidadeParcelas ;
		BrabevexDate componDataPrimeiroVencimento ;
		BrabevexNum componValorParcelas ;
		BrabevexPercent componPercentualDesconto ;
		BrabevexUserObject componCorrecao ;
		BrabevexUserObject componIndiceCorrecao ;
		BrabevexUserObject componIndiceCorrecaoAposEntrega ;
		BrabevexNum componRetroagir ;
		BrabevexNum componTaxaJurosMensal ;
		BrabevexDate componDataBaseReajuste ;
		BrabevexDate componDataInicioReajuste ;
		BrabevexAppObject componTipoAmortizacao ;
		BrabevexBoolean componTirarCorrecaoAntecipacaoParcel ;
		BrabevexBoolean componDeflacao ;
		BrabevexBoolean componCobrarTaxaBoleto ;
		BrabevexNum componDiasCarenciaMulta ;
		BrabevexNum componDiasCarenciaJuros ;
		BrabevexPercent componPercentualMultaAtraso ;
		BrabevexPercent componPercentualJurosDiaAtraso ;
		BrabevexUserObject componProposta ;
		BrabevexNum componSequencialSubstituicao ;
		BrabevexBoolean componSubstituido ;
		BrabevexBoolean componRecebeValorSeguro ;
		BrabevexEntryForm componBrabevexFrm = null ;

		System.ComponentModel.IContainer components ;
		System.Windows.Forms.Panel cpoBrabevexRoot ;
		System.Windows.Forms.TabControl cpoTabs ;
		System.Windows.Forms.TabPage cpoTab1 ;
		System.Windows.Forms.Label lblSequencial ;
		System.Windows.Forms.TextBox cpoSequencial ;
		System.Windows.Forms.Label lblDescricao ;
		System.Windows.Forms.TextBox cpoDescricao ;
		System.Windows.Forms.Label lblTipoSerie ;
		System.Windows.Forms.TextBox cpoTipoSerie ;
		System.Windows.Forms.Button btnTipoSerie ;
		System.Windows.Forms.Label lblTipoSeriePF ;
		System.Windows.Forms.Label lblValorPrincipal ;
		System.Windows.Forms.TextBox cpoValorPrincipal ;
		System.Windows.Forms.Label lblSinal ;
		System.Windows.Forms.TextBox cpoSinal ;
		System.Windows.Forms.Button btnSinal ;
		System.Windows.Forms.Label lblSinalPF ;
		System.Windows.Forms.Label lblPercentualPrecoVenda ;
		System.Windows.Forms.TextBox cpoPercentualPrecoVenda ;
		System.Windows.Forms.Label lblQuantidadeParcelas ;
		System.Windows.Forms.TextBox cpoQuantidadeParcelas ;
		System.Windows.Forms.Label lblDataPrimeiroVencimento ;
		System.Windows.Forms.TextBox cpoDataPrimeiroVencimento ;
		System.Windows.Forms.Label lblValorParcelas ;
		System.Windows.Forms.TextBox cpoValorParcelas ;
		System.Windows.Forms.TabPage cpoTabCorrecao ;
		System.Windows.Forms.Label lblCorrecao ;
		System.Windows.Forms.TextBox cpoCorrecao ;
		System.Windows.Forms.Button btnCorrecao ;
		System.Windows.Forms.Label lblCorrecaoPF ;
		System.Windows.Forms.Label lblIndiceCorrecao ;
		System.Windows.Forms.TextBox cpoIndiceCorrecao ;
		System.Windows.Forms.Button btnIndiceCorrecao ;
		System.Windows.Forms.Label lblIndiceCorrecaoPF ;
		System.Windows.Forms.Label lblIndiceCorrecaoAposEntrega ;
		System.Windows.Forms.TextBox cpoIndiceCorrecaoAposEntrega ;
		System.Windows.Forms.Button btnIndiceCorrecaoAposEntrega ;
		System.Windows.Forms.Label lblIndiceCorrecaoAposEntregaPF ;
		System.Windows.Forms.Label lblRetroagir ;
		System.Windows.Forms.TextBox cpoRetroagir ;
		System.Windows.Forms.Label lblTaxaJurosMensal ;
		System.Windows.Forms.TextBox cpoTaxaJurosMensal ;
		System.Windows.Forms.Label lblDataBaseReajuste ;
		System.Windows.Forms.TextBox cpoDataBaseReajuste ;
		System.Windows.Forms.Label lblDataInicioReajuste ;
		System.Windows.Forms.TextBox cpoDataInicioReajuste ;
		System.Windows.Forms.Label lblTipoAmortizacao ;
		System.Windows.Forms.ComboBox cpoTipoAmortizacao ;
		System.Windows.Forms.CheckBox cpoTirarCorrecaoAntecipacaoParcel ;
		System.Windows.Forms.CheckBox cpoDeflacao ;
		System.Windows.Forms.TabPage cpoTabTaxas ;
		System.Windows.Forms.CheckBox cpoCobrarTaxaBoleto ;
		System.Windows.Forms.Label lblDiasCarenciaMulta ;
		System.Windows.Forms.TextBox cpoDiasCarenciaMulta ;
		System.Windows.Forms.Label lblDiasCarenciaJuros ;
		System.Windows.Forms.TextBox cpoDiasCarenciaJuros ;
		System.Windows.Forms.Label lblPercentualMultaAtraso ;
		System.Windows.Forms.TextBox cpoPercentualMultaAtraso ;
		System.Windows.Forms.Label lblPercentualJurosDiaAtraso ;
		System.Windows.Forms.TextBox cpoPercentualJurosDiaAtraso ;
		System.Windows.Forms.CheckBox cpoSubstituido ;
		System.Windows.Forms.CheckBox cpoRecebeValorSeguro ;

		string FORM_VERSION = "952cfc09-508c-444f-8d93-f543d26fb480" ;

		ResourceManager resources = new ResourceManager(typeof(FrmGrupoRecebimentosVinculacao)) ;

		public FrmGrupoRecebimentosVinculacao(Brabevex.Client.Context.BrabevexThreadContext thread): base(thread) {
			componBrabevexFrm = new BrabevexEntryForm(Thread) ;
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose() {
			if(componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}

		void ConfigureComponentHandler() {
			componAutoId = new BrabevexAutoNum () ;
			componSequencial = new BrabevexNum () ;
			componDescricao = new BrabevexText () ;
			componTipoSerie = new BrabevexUserObject () ;
			componValorPrincipal = new BrabevexNum () ;
			componSinal = new BrabevexUserObject () ;
			componPercentualPrecoVenda = new BrabevexPercent () ;
			componQuantidadeParcelas = new BrabevexNum () ;
			componDataPrimeiroVencimento = new BrabevexDate () ;
			componValorParcelas = new BrabevexNum () ;
			componPercentualDesconto = new BrabevexPercent () ;
			componCorrecao = new BrabevexUserObject () ;
			componIndiceCorrecao = new BrabevexUserObject () ;
			componIndiceCorrecaoAposEntrega = new BrabevexUserObject () ;
			componRetroagir = new BrabevexNum () ;
			componTaxaJurosMensal = new BrabevexNum () ;
			componDataBaseReajuste = new BrabevexDate () ;
			componDataInicioReajuste = new BrabevexDate () ;
			componTipoAmortizacao = new BrabevexAppObject () ;
			componTirarCorrecaoAntecipacaoParcel = new BrabevexBoolean () ;
			componDeflacao = new BrabevexBoolean () ;
			componCobrarTaxaBoleto = new BrabevexBoolean () ;
			componDiasCarenciaMulta = new BrabevexNum () ;
			componDiasCarenciaJuros = new BrabevexNum () ;
			componPercentualMultaAtraso = new BrabevexPercent () ;
			componPercentualJurosDiaAtraso = new BrabevexPercent () ;
			componProposta = new BrabevexUserObject () ;
			componSequencialSubstituicao = new BrabevexNum () ;
			componSubstituido = new BrabevexBoolean () ;
			componRecebeValorSeguro = new BrabevexBoolean () ;
			
			
			componAutoId.Name = "AutoId" ;
			componAutoId.SourceName = "AutoId" ;
			componAutoId.Container = componBrabevexFrm ;
			componAutoId.Required = true ;
			componAutoId.Visible = false ;
			
			componSequencial.Name = "Sequencial" ;
			componSequencial.SourceName = "Sequencial" ;
			componSequencial.Container = componBrabevexFrm ;
			componSequencial.LabelControl = lblSequencial ;			
			componSequencial.EKControl = cpoSequencial ;
			componSequencial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSequencial_Validating);
			componSequencial.GotFocusHandler = new EventHandler(this.cpoSequencial_GotFocus);
			componSequencial.Required = false ;
			componSequencial.Enabled = false ;
			componSequencial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
			
			componDescricao.Name = "Descricao" ;
			componDescricao.SourceName = "Descricao" ;
			componDescricao.Container = componBrabevexFrm ;
			componDescricao.LabelControl = lblDescricao ;			
			componDescricao.EKControl = cpoDescricao ;
			componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			componDescricao.GotFocusHandler = new EventHandler(this.cpoDescricao_GotFocus);
			componDescricao.Required = true ;
			componDescricao.Enabled = false ;
			componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			
			componTipoSerie.Name = "TipoSerie" ;
			componTipoSerie.SourceName = "TipoSerie" ;
			componTipoSerie.Container = componBrabevexFrm ;
			componTipoSerie.LabelControl = lblTipoSerie ;			
			componTipoSerie.EKControl = cpoTipoSerie ;
			componTipoSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoSerie_Validating);
			componTipoSerie.GotFocusHandler = new EventHandler(this.cpoTipoSerie_GotFocus);
			componTipoSerie.SearchControl = btnTipoSerie ;
			componTipoSerie.PFControl = lblTipoSeriePF ;
			componTipoSerie.Required = true ;
			componTipoSerie.Enabled = false ;
			componTipoSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4", "");
			componTipoSerie.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento", "", "");
			componTipoSerie.SearchProvider = new BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");
			componTipoSerie.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");
			
			componValorPrincipal.Name = "ValorPrincipal" ;
			componValorPrincipal.SourceName = "ValorPrincipal" ;
			componValorPrincipal.Container = componBrabevexFrm ;
			componValorPrincipal.LabelControl = lblValorPrincipal ;			
			componValorPrincipal.EKControl = cpoValorPrincipal ;
			componValorPrincipal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorPrincipal_Validating);
			componValorPrincipal.GotFocusHandler = new EventHandler(this.cpoValorPrincipal_GotFocus);
			componValorPrincipal.Required = true ;
			componValorPrincipal.Enabled = false ;
			componValorPrincipal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			componSinal.Name = "Sinal" ;
			componSinal.SourceName = "Sinal" ;
			componSinal.Container = componBrabevexFrm ;
			componSinal.LabelControl = lblSinal ;			
			componSinal.EKControl = cpoSinal ;
			componSinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSinal_Validating);
			componSinal.GotFocusHandler = new EventHandler(this.cpoSinal_GotFocus);
			componSinal.SearchControl = btnSinal ;
			componSinal.PFControl = lblSinalPF ;
			componSinal.Required = false ;
			componSinal.Enabled = false ;
			componSinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componSinal.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SinalUnidadeEmpreendimento", "", "");
			componSinal.SearchProvider = new BrabevexProviderInfo("", "FrmSinalUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSinalUnidadeEmpreendimento", "", "frm:4685", "Sinal (Boleto)");
			componSinal.ExpandProvider = new BrabevexProviderInfo("", "FrmSinalUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSinalUnidadeEmpreendimento", "", "frm:4685", "Sinal (Boleto)");
			
			componPercentualPrecoVenda.Name = "PercentualPrecoVenda" ;
			componPercentualPrecoVenda.SourceName = "PercentualPrecoVenda" ;
			componPercentualPrecoVenda.Container = componBrabevexFrm ;
			componPercentualPrecoVenda.LabelControl = lblPercentualPrecoVenda ;			
			componPercentualPrecoVenda.EKControl = cpoPercentualPrecoVenda ;
			componPercentualPrecoVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualPrecoVenda_Validating);
			componPercentualPrecoVenda.GotFocusHandler = new EventHandler(this.cpoPercentualPrecoVenda_GotFocus);
			componPercentualPrecoVenda.Required = true ;
			componPercentualPrecoVenda.Enabled = false ;
			componPercentualPrecoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			componQuantidadeParcelas.Name = "QuantidadeParcelas" ;
			componQuantidadeParcelas.SourceName = "QuantidadeParcelas" ;
			componQuantidadeParcelas.Container = componBrabevexFrm ;
			componQuantidadeParcelas.LabelControl = lblQuantidadeParcelas ;			
			componQuantidadeParcelas.EKControl = cpoQuantidadeParcelas ;
			componQuantidadeParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidadeParcelas_Validating);
			componQuantidadeParcelas.GotFocusHandler = new EventHandler(this.cpoQuantidadeParcelas_GotFocus);
			componQuantidadeParcelas.Required = true ;
			componQuantidadeParcelas.Enabled = false ;
			componQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			
			componDataPrimeiroVencimento.Name = "DataPrimeiroVencimento" ;
			componDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento" ;
			componDataPrimeiroVencimento.Container = componBrabevexFrm ;
			componDataPrimeiroVencimento.LabelControl = lblDataPrimeiroVencimento ;			
			componDataPrimeiroVencimento.EKControl = cpoDataPrimeiroVencimento ;
			componDataPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrimeiroVencimento_Validating);
			componDataPrimeiroVencimento.GotFocusHandler = new EventHandler(this.cpoDataPrimeiroVencimento_GotFocus);
			componDataPrimeiroVencimento.Required = true ;
			componDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componValorParcelas.Name = "ValorParcelas" ;
			componValorParcelas.SourceName = "ValorParcelas" ;
			componValorParcelas.Container = componBrabevexFrm ;
			componValorParcelas.LabelControl = lblValorParcelas ;			
			componValorParcelas.EKControl = cpoValorParcelas ;
			componValorParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcelas_Validating);
			componValorParcelas.GotFocusHandler = new EventHandler(this.cpoValorParcelas_GotFocus);
			componValorParcelas.Required = true ;
			componValorParcelas.Enabled = false ;
			componValorParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			componPercentualDesconto.Name = "PercentualDesconto" ;
			componPercentualDesconto.SourceName = "PercentualDesconto" ;
			componPercentualDesconto.Container = componBrabevexFrm ;
			componPercentualDesconto.Required = true ;
			componPercentualDesconto.Visible = false ;
			
			componCorrecao.Name = "Correcao" ;
			componCorrecao.SourceName = "Correcao" ;
			componCorrecao.Container = componBrabevexFrm ;
			componCorrecao.LabelControl = lblCorrecao ;			
			componCorrecao.EKControl = cpoCorrecao ;
			componCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorrecao_Validating);
			componCorrecao.GotFocusHandler = new EventHandler(this.cpoCorrecao_GotFocus);
			componCorrecao.SearchControl = btnCorrecao ;
			componCorrecao.PFControl = lblCorrecaoPF ;
			componCorrecao.Required = false ;
			componCorrecao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCorrecao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CorrecaoGrupoRecebimento", "", "");
			componCorrecao.SearchProvider = new BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");
			componCorrecao.ExpandProvider = new BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");
			
			componIndiceCorrecao.Name = "IndiceCorrecao" ;
			componIndiceCorrecao.SourceName = "IndiceCorrecao" ;
			componIndiceCorrecao.Container = componBrabevexFrm ;
			componIndiceCorrecao.LabelControl = lblIndiceCorrecao ;			
			componIndiceCorrecao.EKControl = cpoIndiceCorrecao ;
			componIndiceCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoIndiceCorrecao_Validating);
			componIndiceCorrecao.GotFocusHandler = new EventHandler(this.cpoIndiceCorrecao_GotFocus);
			componIndiceCorrecao.SearchControl = btnIndiceCorrecao ;
			componIndiceCorrecao.PFControl = lblIndiceCorrecaoPF ;
			componIndiceCorrecao.Required = false ;
			componIndiceCorrecao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
			componIndiceCorrecao.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
			componIndiceCorrecao.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");
			componIndiceCorrecao.ExpandProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");
			
			componIndiceCorrecaoAposEntrega.Name = "IndiceCorrecaoAposEntrega" ;
			componIndiceCorrecaoAposEntrega.SourceName = "IndiceCorrecaoAposEntrega" ;
			componIndiceCorrecaoAposEntrega.Container = componBrabevexFrm ;
			componIndiceCorrecaoAposEntrega.LabelControl = lblIndiceCorrecaoAposEntrega ;			
			componIndiceCorrecaoAposEntrega.EKControl = cpoIndiceCorrecaoAposEntrega ;
			componIndiceCorrecaoAposEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoIndiceCorrecaoAposEntrega_Validating);
			componIndiceCorrecaoAposEntrega.GotFocusHandler = new EventHandler(this.cpoIndiceCorrecaoAposEntrega_GotFocus);
			componIndiceCorrecaoAposEntrega.SearchControl = btnIndiceCorrecaoAposEntrega ;
			componIndiceCorrecaoAposEntrega.PFControl = lblIndiceCorrecaoAposEntregaPF ;
			componIndiceCorrecaoAposEntrega.Required = false ;
			componIndiceCorrecaoAposEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
			componIndiceCorrecaoAposEntrega.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
			componIndiceCorrecaoAposEntrega.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Após Entrega");
			componIndiceCorrecaoAposEntrega.ExpandProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Após Entrega");
			
			componRetroagir.Name = "Retroagir" ;
			componRetroagir.SourceName = "Retroagir" ;
			componRetroagir.Container = componBrabevexFrm ;
			componRetroagir.LabelControl = lblRetroagir ;			
			componRetroagir.EKControl = cpoRetroagir ;
			componRetroagir.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRetroagir_Validating);
			componRetroagir.GotFocusHandler = new EventHandler(this.cpoRetroagir_GotFocus);
			componRetroagir.Required = false ;
			componRetroagir.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");
			
			componTaxaJurosMensal.Name = "TaxaJurosMensal" ;
			componTaxaJurosMensal.SourceName = "TaxaJurosMensal" ;
			componTaxaJurosMensal.Container = componBrabevexFrm ;
			componTaxaJurosMensal.LabelControl = lblTaxaJurosMensal ;			
			componTaxaJurosMensal.EKControl = cpoTaxaJurosMensal ;
			componTaxaJurosMensal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTaxaJurosMensal_Validating);
			componTaxaJurosMensal.GotFocusHandler = new EventHandler(this.cpoTaxaJurosMensal_GotFocus);
			componTaxaJurosMensal.Required = false ;
			componTaxaJurosMensal.Enabled = false ;
			componTaxaJurosMensal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,6", "");
			
			componDataBaseReajuste.Name = "DataBaseReajuste" ;
			componDataBaseReajuste.SourceName = "DataBaseReajuste" ;
			componDataBaseReajuste.Container = componBrabevexFrm ;
			componDataBaseReajuste.LabelControl = lblDataBaseReajuste ;			
			componDataBaseReajuste.EKControl = cpoDataBaseReajuste ;
			componDataBaseReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataBaseReajuste_Validating);
			componDataBaseReajuste.GotFocusHandler = new EventHandler(this.cpoDataBaseReajuste_GotFocus);
			componDataBaseReajuste.Required = false ;
			componDataBaseReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componDataInicioReajuste.Name = "DataInicioReajuste" ;
			componDataInicioReajuste.SourceName = "DataInicioReajuste" ;
			componDataInicioReajuste.Container = componBrabevexFrm ;
			componDataInicioReajuste.LabelControl = lblDataInicioReajuste ;			
			componDataInicioReajuste.EKControl = cpoDataInicioReajuste ;
			componDataInicioReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicioReajuste_Validating);
			componDataInicioReajuste.GotFocusHandler = new EventHandler(this.cpoDataInicioReajuste_GotFocus);
			componDataInicioReajuste.Required = false ;
			componDataInicioReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componTipoAmortizacao.Name = "TipoAmortizacao" ;
			componTipoAmortizacao.SourceName = "TipoAmortizacao" ;
			componTipoAmortizacao.Container = componBrabevexFrm ;
			componTipoAmortizacao.LabelControl = lblTipoAmortizacao ;			
			componTipoAmortizacao.EKControl = cpoTipoAmortizacao ;
			componTipoAmortizacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoAmortizacao_Validating);
			componTipoAmortizacao.GotFocusHandler = new EventHandler(this.cpoTipoAmortizacao_GotFocus);
			componTipoAmortizacao.Required = false ;
			componTipoAmortizacao.Enabled = false ;
			componTipoAmortizacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componTipoAmortizacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAmortizacao", "", "");
			
			componTirarCorrecaoAntecipacaoParcel.Name = "TirarCorrecaoAntecipacaoParcel" ;
			componTirarCorrecaoAntecipacaoParcel.SourceName = "TirarCorrecaoAntecipacaoParcel" ;
			componTirarCorrecaoAntecipacaoParcel.Container = componBrabevexFrm ;
			componTirarCorrecaoAntecipacaoParcel.EKControl = cpoTirarCorrecaoAntecipacaoParcel ;
			componTirarCorrecaoAntecipacaoParcel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTirarCorrecaoAntecipacaoParcel_Validating);
			componTirarCorrecaoAntecipacaoParcel.GotFocusHandler = new EventHandler(this.cpoTirarCorrecaoAntecipacaoParcel_GotFocus);
			componTirarCorrecaoAntecipacaoParcel.Required = true ;
			
			componDeflacao.Name = "Deflacao" ;
			componDeflacao.SourceName = "Deflacao" ;
			componDeflacao.Container = componBrabevexFrm ;
			componDeflacao.EKControl = cpoDeflacao ;
			componDeflacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDeflacao_Validating);
			componDeflacao.GotFocusHandler = new EventHandler(this.cpoDeflacao_GotFocus);
			componDeflacao.Required = true ;
			
			componCobrarTaxaBoleto.Name = "CobrarTaxaBoleto" ;
			componCobrarTaxaBoleto.SourceName = "CobrarTaxaBoleto" ;
			componCobrarTaxaBoleto.Container = componBrabevexFrm ;
			componCobrarTaxaBoleto.EKControl = cpoCobrarTaxaBoleto ;
			componCobrarTaxaBoleto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCobrarTaxaBoleto_Validating);
			componCobrarTaxaBoleto.GotFocusHandler = new EventHandler(this.cpoCobrarTaxaBoleto_GotFocus);
			componCobrarTaxaBoleto.Required = true ;
			componCobrarTaxaBoleto.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoCobrarTaxaBoleto_GetDValue) ;
			
			componDiasCarenciaMulta.Name = "DiasCarenciaMulta" ;
			componDiasCarenciaMulta.SourceName = "DiasCarenciaMulta" ;
			componDiasCarenciaMulta.Container = componBrabevexFrm ;
			componDiasCarenciaMulta.LabelControl = lblDiasCarenciaMulta ;			
			componDiasCarenciaMulta.EKControl = cpoDiasCarenciaMulta ;
			componDiasCarenciaMulta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDiasCarenciaMulta_Validating);
			componDiasCarenciaMulta.GotFocusHandler = new EventHandler(this.cpoDiasCarenciaMulta_GotFocus);
			componDiasCarenciaMulta.Required = true ;
			componDiasCarenciaMulta.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDiasCarenciaMulta_GetDValue) ;
			componDiasCarenciaMulta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,2", "");
			
			componDiasCarenciaJuros.Name = "DiasCarenciaJuros" ;
			componDiasCarenciaJuros.SourceName = "DiasCarenciaJuros" ;
			componDiasCarenciaJuros.Container = componBrabevexFrm ;
			componDiasCarenciaJuros.LabelControl = lblDiasCarenciaJuros ;			
			componDiasCarenciaJuros.EKControl = cpoDiasCarenciaJuros ;
			componDiasCarenciaJuros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDiasCarenciaJuros_Validating);
			componDiasCarenciaJuros.GotFocusHandler = new EventHandler(this.cpoDiasCarenciaJuros_GotFocus);
			componDiasCarenciaJuros.Required = true ;
			componDiasCarenciaJuros.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDiasCarenciaJuros_GetDValue) ;
			componDiasCarenciaJuros.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,2", "");
			
			componPercentualMultaAtraso.Name = "PercentualMultaAtraso" ;
			componPercentualMultaAtraso.SourceName = "PercentualMultaAtraso" ;
			componPercentualMultaAtraso.Container = componBrabevexFrm ;
			componPercentualMultaAtraso.LabelControl = lblPercentualMultaAtraso ;			
			componPercentualMultaAtraso.EKControl = cpoPercentualMultaAtraso ;
			componPercentualMultaAtraso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualMultaAtraso_Validating);
			componPercentualMultaAtraso.GotFocusHandler = new EventHandler(this.cpoPercentualMultaAtraso_GotFocus);
			componPercentualMultaAtraso.Required = true ;
			componPercentualMultaAtraso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			componPercentualJurosDiaAtraso.Name = "PercentualJurosDiaAtraso" ;
			componPercentualJurosDiaAtraso.SourceName = "PercentualJurosDiaAtraso" ;
			componPercentualJurosDiaAtraso.Container = componBrabevexFrm ;
			componPercentualJurosDiaAtraso.LabelControl = lblPercentualJurosDiaAtraso ;			
			componPercentualJurosDiaAtraso.EKControl = cpoPercentualJurosDiaAtraso ;
			componPercentualJurosDiaAtraso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualJurosDiaAtraso_Validating);
			componPercentualJurosDiaAtraso.GotFocusHandler = new EventHandler(this.cpoPercentualJurosDiaAtraso_GotFocus);
			componPercentualJurosDiaAtraso.Required = true ;
			componPercentualJurosDiaAtraso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			componProposta.Name = "Proposta" ;
			componProposta.SourceName = "Proposta" ;
			componProposta.Container = componBrabevexFrm ;
			componProposta.Required = true ;
			componProposta.Visible = false ;
			componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			
			componSequencialSubstituicao.Name = "SequencialSubstituicao" ;
			componSequencialSubstituicao.SourceName = "SequencialSubstituicao" ;
			componSequencialSubstituicao.Container = componBrabevexFrm ;
			componSequencialSubstituicao.Required = true ;
			componSequencialSubstituicao.Visible = false ;
			
			componSubstituido.Name = "Substituido" ;
			componSubstituido.SourceName = "Substituido" ;
			componSubstituido.Container = componBrabevexFrm ;
			componSubstituido.EKControl = cpoSubstituido ;
			componSubstituido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSubstituido_Validating);
			componSubstituido.GotFocusHandler = new EventHandler(this.cpoSubstituido_GotFocus);
			componSubstituido.Required = true ;
			componSubstituido.Enabled = false ;
			
			componRecebeValorSeguro.Name = "RecebeValorSeguro" ;
			componRecebeValorSeguro.SourceName = "RecebeValorSeguro" ;
			componRecebeValorSeguro.Container = componBrabevexFrm ;
			componRecebeValorSeguro.EKControl = cpoRecebeValorSeguro ;
			componRecebeValorSeguro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRecebeValorSeguro_Validating);
			componRecebeValorSeguro.GotFocusHandler = new EventHandler(this.cpoRecebeValorSeguro_GotFocus);
			componRecebeValorSeguro.Required = true ;
			componRecebeValorSeguro.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoRecebeValorSeguro_GetDValue) ;
			
			componBrabevexFrm.Form = this ;
			componBrabevexFrm.DescLineCompons[0] = componSequencial ;
			componBrabevexFrm.PKCompons[0] = componAutoId ;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoRecebimento", "", "frm:5050", "");
			componBrabevexFrm.SetComplInfo("5050", FORM_VERSION, "GrupoRecebimento", "PelsaZa.SGE.Entidade.GrupoRecebimento", false);
			componBrabevexFrm.WithNextList.Add(this.cpoTabs);
			
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click) ;
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click) ;
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click) ;
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click) ;
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click) ;
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click) ;
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click) ;
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree) ;
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion) ;
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh) ;
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill) ;
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click) ;
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            try
            {
                this.btnSinal.Enabled = false;

                this.ExibirDiasVencimentosPossiveis();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Exception.WasShowed = false;
                this.Thread.Presentation.ShowException();
            }
        }

		public virtual void RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexEntryForm FormCompon {
			get { 
				return componBrabevexFrm;
			}
		}

		public new Brabevex.Client.Context.BrabevexThreadContext Thread {
			get { 
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		public new ResourceManager Resources {
			get { 
				return resources;
			}
		}

		public void btnCorrecao_Click(object sender, EventArgs e) {
		}

		public void btnIndiceCorrecao_Click(object sender, EventArgs e) {
		}

		public void btnIndiceCorrecaoAposEntrega_Click(object sender, EventArgs e) {
		}

		public void btnSinal_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexAdSearch_Click(object sender, EventArgs e) {
			try {
				if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.SEARCHED) {
					componBrabevexFrm.AdPrepareFiltering();
				} else {
					componBrabevexFrm.AdRecoverObjects();
				}
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			try {
				DialogResult result;
				bool silent;
				componBrabevexFrm.ClosePre(out result, out silent);
				componBrabevexFrm.Close(result, silent);
				componBrabevexFrm.ClosePos();
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexDelete_Click(object sender, EventArgs e) {
			try {
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e) {
			try {
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e) {
			try {
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexSave_Click(object sender, EventArgs e) {
			try {
				TELOSOBJECT_EVENT_TYPE savedEvent;
				
				componBrabevexFrm.SaveObjectPre(out savedEvent);
				componBrabevexFrm.SaveObjectOnServer ();
				componBrabevexFrm.SaveObjectPos(savedEvent);
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexSearch_Click(object sender, EventArgs e) {
			try {
				componBrabevexFrm.SearchObject();					
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnBrabevexState_Click(object sender, EventArgs e) {
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e) {
			try {
				TELOSOBJECT_EVENT_TYPE savedEvent;

				componBrabevexFrm.UndoObjectEventPre(out savedEvent);
				componBrabevexFrm.UndoObjectEvent(ref savedEvent);
				componBrabevexFrm.UndoObjectEventPos(savedEvent);
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void btnTipoSerie_Click(object sender, EventArgs e) {
		}

		private object cpoCobrarTaxaBoleto_GetDValue() {
return true ;			
		}

		public void cpoCobrarTaxaBoleto_GotFocus(object sender, EventArgs e) {
			componCobrarTaxaBoleto.GotFocus(sender, e);
		}

		public void cpoCobrarTaxaBoleto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCobrarTaxaBoleto.Validate(cpoCobrarTaxaBoleto.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoCorrecao_GotFocus(object sender, EventArgs e) {
			componCorrecao.GotFocus(sender, e);
		}

		public void cpoCorrecao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCorrecao.Validate(cpoCorrecao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataBaseReajuste_GotFocus(object sender, EventArgs e) {
			componDataBaseReajuste.GotFocus(sender, e);
		}

		public void cpoDataBaseReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataBaseReajuste.Validate(cpoDataBaseReajuste.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataInicioReajuste_GotFocus(object sender, EventArgs e) {
			componDataInicioReajuste.GotFocus(sender, e);
		}

		public void cpoDataInicioReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataInicioReajuste.Validate(cpoDataInicioReajuste.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataPrimeiroVencimento_GotFocus(object sender, EventArgs e) {
			componDataPrimeiroVencimento.GotFocus(sender, e);
		}

		public void cpoDataPrimeiroVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			Thread.Exception.Clear();
			try {
				try {
					componDataPrimeiroVencimento.Validate(cpoDataPrimeiroVencimento.Text);
				} catch {
					Thread.Exception.Raise("OfficeManager", 1, cpoDataPrimeiroVencimento.Text);
					throw;
				}
				
				if (componDataPrimeiroVencimento.ValueChanged)
                {
                    DateTime dtVencimentoSelecionado = Utilidades.ObterValorCampoData(componDataPrimeiroVencimento);                    

                    if (dtVencimentoSelecionado > DateTime.MinValue)
                    {

                        if (!this.EhDiaVencimentoPossivel(dtVencimentoSelecionado))
                        {
                            Thread.Exception.Raise("OfficeManager", 1,
                                                    "A data informada não é um dos dias de vencimentos possíveis." +
                                                    "Verifique: " + this.lblDataPrimeiroVencimento.Text);
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }
                }               
			} catch(Exception exception) {
				Thread.Exception.WasShowed = false;
				if(Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componDataPrimeiroVencimento);
				e.Cancel = true;
			} 
		}

		public void cpoDeflacao_GotFocus(object sender, EventArgs e) {
			componDeflacao.GotFocus(sender, e);
		}

		public void cpoDeflacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDeflacao.Validate(cpoDeflacao.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDescricao_GotFocus(object sender, EventArgs e) {
			componDescricao.GotFocus(sender, e);
		}

		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDescricao.Validate(cpoDescricao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		private object cpoDiasCarenciaJuros_GetDValue() {
return 0 ;			
		}

		public void cpoDiasCarenciaJuros_GotFocus(object sender, EventArgs e) {
			componDiasCarenciaJuros.GotFocus(sender, e);
		}

		public void cpoDiasCarenciaJuros_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDiasCarenciaJuros.Validate(cpoDiasCarenciaJuros.Text);
			} catch {
				e.Cancel = true;
			}
		}

		private object cpoDiasCarenciaMulta_GetDValue() {
return "0" ;			
		}

		public void cpoDiasCarenciaMulta_GotFocus(object sender, EventArgs e) {
			componDiasCarenciaMulta.GotFocus(sender, e);
		}

		public void cpoDiasCarenciaMulta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDiasCarenciaMulta.Validate(cpoDiasCarenciaMulta.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoIndiceCorrecao_GotFocus(object sender, EventArgs e) {
			componIndiceCorrecao.GotFocus(sender, e);
		}

		public void cpoIndiceCorrecao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componIndiceCorrecao.Validate(cpoIndiceCorrecao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoIndiceCorrecaoAposEntrega_GotFocus(object sender, EventArgs e) {
			componIndiceCorrecaoAposEntrega.GotFocus(sender, e);
		}

		public void cpoIndiceCorrecaoAposEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componIndiceCorrecaoAposEntrega.Validate(cpoIndiceCorrecaoAposEntrega.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPercentualJurosDiaAtraso_GotFocus(object sender, EventArgs e) {
			componPercentualJurosDiaAtraso.GotFocus(sender, e);
		}

		public void cpoPercentualJurosDiaAtraso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPercentualJurosDiaAtraso.Validate(cpoPercentualJurosDiaAtraso.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPercentualMultaAtraso_GotFocus(object sender, EventArgs e) {
			componPercentualMultaAtraso.GotFocus(sender, e);
		}

		public void cpoPercentualMultaAtraso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPercentualMultaAtraso.Validate(cpoPercentualMultaAtraso.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPercentualPrecoVenda_GotFocus(object sender, EventArgs e) {
			componPercentualPrecoVenda.GotFocus(sender, e);
		}

		public void cpoPercentualPrecoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPercentualPrecoVenda.Validate(cpoPercentualPrecoVenda.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoQuantidadeParcelas_GotFocus(object sender, EventArgs e) {
			componQuantidadeParcelas.GotFocus(sender, e);
		}

		public void cpoQuantidadeParcelas_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componQuantidadeParcelas.Validate(cpoQuantidadeParcelas.Text);
			} catch {
				e.Cancel = true;
			}
		}

		private object cpoRecebeValorSeguro_GetDValue() {
return false ;			
		}

		public void cpoRecebeValorSeguro_GotFocus(object sender, EventArgs e) {
			componRecebeValorSeguro.GotFocus(sender, e);
		}

		public void cpoRecebeValorSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componRecebeValorSeguro.Validate(cpoRecebeValorSeguro.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoRetroagir_GotFocus(object sender, EventArgs e) {
			componRetroagir.GotFocus(sender, e);
		}

		public void cpoRetroagir_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componRetroagir.Validate(cpoRetroagir.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSequencial_GotFocus(object sender, EventArgs e) {
			componSequencial.GotFocus(sender, e);
		}

		public void cpoSequencial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSequencial.Validate(cpoSequencial.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSinal_GotFocus(object sender, EventArgs e) {
			componSinal.GotFocus(sender, e);
		}

		public void cpoSinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSinal.Validate(cpoSinal.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSubstituido_GotFocus(object sender, EventArgs e) {
			componSubstituido.GotFocus(sender, e);
		}

		public void cpoSubstituido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSubstituido.Validate(cpoSubstituido.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTaxaJurosMensal_GotFocus(object sender, EventArgs e) {
			componTaxaJurosMensal.GotFocus(sender, e);
		}

		public void cpoTaxaJurosMensal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTaxaJurosMensal.Validate(cpoTaxaJurosMensal.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoAmortizacao_GotFocus(object sender, EventArgs e) {
			componTipoAmortizacao.GotFocus(sender, e);
		}

		public void cpoTipoAmortizacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTipoAmortizacao.Validate(cpoTipoAmortizacao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoSerie_GotFocus(object sender, EventArgs e) {
			componTipoSerie.GotFocus(sender, e);
		}

		public void cpoTipoSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTipoSerie.Validate(cpoTipoSerie.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTirarCorrecaoAntecipacaoParcel_GotFocus(object sender, EventArgs e) {
			componTirarCorrecaoAntecipacaoParcel.GotFocus(sender, e);
		}

		public void cpoTirarCorrecaoAntecipacaoParcel_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTirarCorrecaoAntecipacaoParcel.Validate(cpoTirarCorrecaoAntecipacaoParcel.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoValorParcelas_GotFocus(object sender, EventArgs e) {
			componValorParcelas.GotFocus(sender, e);
		}

		public void cpoValorParcelas_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componValorParcelas.Validate(cpoValorParcelas.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoValorPrincipal_GotFocus(object sender, EventArgs e) {
			componValorPrincipal.GotFocus(sender, e);
		}

		public void cpoValorPrincipal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componValorPrincipal.Validate(cpoValorPrincipal.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void brabevexDescLine_Refresh() {
			try {
				String descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch(Exception exception) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();					
			}
		}

		public void brabevexObject_LeaveExpansion() {
		}

		public void brabevexObject_UpdateTree() {
		}

		private void ExibirDiasVencimentosPossiveis()
        {
            int[] arrVencimento = this.ObterDiasVencimentosPossiveis();

            string[] arrDiasVencimentos = Array.ConvertAll<int, string>(arrVencimento, ToString);

            string diasPossiveis = " (Dias Possíveis: " + String.Join(", ", arrDiasVencimentos) + ")";

            this.lblDataPrimeiroVencimento.Text += diasPossiveis;
            this.lblDataPrimeiroVencimento.AutoSize = true;
        }

        private int[] ObterDiasVencimentosPossiveis()
        {
            List<int> listaResultado = new List<int>();

            if (this.FormCompon.Container != null)
            {
                BrabevexHashTable hashTable = this.FormCompon.Container.ActivationInfo.CustomValue;
                if (hashTable.ContainsKey("FrmVinculacaoVendaUnidade.DiasVencimentosPossiveis"))
                {
                    listaResultado.AddRange((IEnumerable<int>)hashTable["FrmVinculacaoVendaUnidade.DiasVencimentosPossiveis"]);
                }
            }

            return listaResultado.ToArray();

        }

        private string ToString(int i)
        {
            return i.ToString();
        }

        private bool EhDiaVencimentoPossivel(DateTime data)
        {
            bool possuiDiaPossivel = true;
            int[] arrDiasVencimento = this.ObterDiasVencimentosPossiveis();

            if (arrDiasVencimento.Length > 0)
            {
                int index = Array.IndexOf<int>(arrDiasVencimento, data.Day);
                possuiDiaPossivel = index >= 0;
            }

            return possuiDiaPossivel;
        }

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmGrupoRecebimentosVinculacao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTab1 = new System.Windows.Forms.TabPage();
			this.lblSequencial = new System.Windows.Forms.Label();
			this.cpoSequencial = new System.Windows.Forms.TextBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblTipoSerie = new System.Windows.Forms.Label();
			this.cpoTipoSerie = new System.Windows.Forms.TextBox();
			this.btnTipoSerie = new System.Windows.Forms.Button();
			this.lblTipoSeriePF = new System.Windows.Forms.Label();
			this.lblValorPrincipal = new System.Windows.Forms.Label();
			this.cpoValorPrincipal = new System.Windows.Forms.TextBox();
			this.lblSinal = new System.Windows.Forms.Label();
			this.cpoSinal = new System.Windows.Forms.TextBox();
			this.btnSinal = new System.Windows.Forms.Button();
			this.lblSinalPF = new System.Windows.Forms.Label();
			this.lblPercentualPrecoVenda = new System.Windows.Forms.Label();
			this.cpoPercentualPrecoVenda = new System.Windows.Forms.TextBox();
			this.lblQuantidadeParcelas = new System.Windows.Forms.Label();
			this.cpoQuantidadeParcelas = new System.Windows.Forms.TextBox();
			this.lblDataPrimeiroVencimento = new System.Windows.Forms.Label();
			this.cpoDataPrimeiroVencimento = new System.Windows.Forms.TextBox();
			this.lblValorParcelas = new System.Windows.Forms.Label();
			this.cpoValorParcelas = new System.Windows.Forms.TextBox();
			this.cpoTabCorrecao = new System.Windows.Forms.TabPage();
			this.lblCorrecao = new System.Windows.Forms.Label();
			this.cpoCorrecao = new System.Windows.Forms.TextBox();
			this.btnCorrecao = new System.Windows.Forms.Button();
			this.lblCorrecaoPF = new System.Windows.Forms.Label();
			this.lblIndiceCorrecao = new System.Windows.Forms.Label();
			this.cpoIndiceCorrecao = new System.Windows.Forms.TextBox();
			this.btnIndiceCorrecao = new System.Windows.Forms.Button();
			this.lblIndiceCorrecaoPF = new System.Windows.Forms.Label();
			this.lblIndiceCorrecaoAposEntrega = new System.Windows.Forms.Label();
			this.cpoIndiceCorrecaoAposEntrega = new System.Windows.Forms.TextBox();
			this.btnIndiceCorrecaoAposEntrega = new System.Windows.Forms.Button();
			this.lblIndiceCorrecaoAposEntregaPF = new System.Windows.Forms.Label();
			this.lblRetroagir = new System.Windows.Forms.Label();
			this.cpoRetroagir = new System.Windows.Forms.TextBox();
			this.lblTaxaJurosMensal = new System.Windows.Forms.Label();
			this.cpoTaxaJurosMensal = new System.Windows.Forms.TextBox();
			this.lblDataBaseReajuste = new System.Windows.Forms.Label();
			this.cpoDataBaseReajuste = new System.Windows.Forms.TextBox();
			this.lblDataInicioReajuste = new System.Windows.Forms.Label();
			this.cpoDataInicioReajuste = new System.Windows.Forms.TextBox();
			this.lblTipoAmortizacao = new System.Windows.Forms.Label();
			this.cpoTipoAmortizacao = new System.Windows.Forms.ComboBox();
			this.cpoTirarCorrecaoAntecipacaoParcel = new System.Windows.Forms.CheckBox();
			this.cpoDeflacao = new System.Windows.Forms.CheckBox();
			this.cpoTabTaxas = new System.Windows.Forms.TabPage();
			this.cpoCobrarTaxaBoleto = new System.Windows.Forms.CheckBox();
			this.lblDiasCarenciaMulta = new System.Windows.Forms.Label();
			this.cpoDiasCarenciaMulta = new System.Windows.Forms.TextBox();
			this.lblDiasCarenciaJuros = new System.Windows.Forms.Label();
			this.cpoDiasCarenciaJuros = new System.Windows.Forms.TextBox();
			this.lblPercentualMultaAtraso = new System.Windows.Forms.Label();
			this.cpoPercentualMultaAtraso = new System.Windows.Forms.TextBox();
			this.lblPercentualJurosDiaAtraso = new System.Windows.Forms.Label();
			this.cpoPercentualJurosDiaAtraso = new System.Windows.Forms.TextBox();
			this.cpoSubstituido = new System.Windows.Forms.CheckBox();
			this.cpoRecebeValorSeguro = new System.Windows.Forms.CheckBox();
this.SuspendLayout();
	
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabs,
				this.cpoSubstituido,
				this.cpoRecebeValorSeguro});
			
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTab1,
				this.cpoTabCorrecao,
				this.cpoTabTaxas});
			
			// 
			// cpoTab1
			// 
			this.cpoTab1.Name = "cpoTab1";
			this.cpoTab1.Text = "Principal";
			this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTab1.Location = new System.Drawing.Point(0, 0);
			this.cpoTab1.Size = new System.Drawing.Size(765, 479);
			this.cpoTab1.TabIndex = 3;
			this.cpoTab1.TabStop = true;
			this.cpoTab1.Tag = "";
			this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblSequencial,
				this.cpoSequencial,
				this.lblDescricao,
				this.cpoDescricao,
				this.lblTipoSerie,
				this.cpoTipoSerie,
				this.btnTipoSerie,
				this.lblTipoSeriePF,
				this.lblValorPrincipal,
				this.cpoValorPrincipal,
				this.lblSinal,
				this.cpoSinal,
				this.btnSinal,
				this.lblSinalPF,
				this.lblPercentualPrecoVenda,
				this.cpoPercentualPrecoVenda,
				this.lblQuantidadeParcelas,
				this.cpoQuantidadeParcelas,
				this.lblDataPrimeiroVencimento,
				this.cpoDataPrimeiroVencimento,
				this.lblValorParcelas,
				this.cpoValorParcelas});
	
			// 
			// lblSequencial
			// 
			this.lblSequencial.Name = "lblSequencial";
			this.lblSequencial.Text = "Sequencial";
			this.lblSequencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSequencial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSequencial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSequencial.Location = new System.Drawing.Point(10, 10);
			this.lblSequencial.Size = new System.Drawing.Size(74, 17);
			this.lblSequencial.TabIndex = 4;
			this.lblSequencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSequencial.TabStop = false;
			
			// 
			// cpoSequencial
			// 
			this.cpoSequencial.Name = "cpoSequencial";
			this.cpoSequencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSequencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSequencial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSequencial.Location = new System.Drawing.Point(10, 27);
			this.cpoSequencial.Size = new System.Drawing.Size(41, 21);
			this.cpoSequencial.TabIndex = 5;
			this.cpoSequencial.MaxLength = 3;
			this.cpoSequencial.Multiline = false;
			this.cpoSequencial.WordWrap = false;
			this.cpoSequencial.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoSequencial, "Sequencial desse grupo dentro do modelo de recebimento.");
			this.cpoSequencial.TabStop = true;
			
			// 
			// lblDescricao
			// 
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDescricao.Location = new System.Drawing.Point(10, 53);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 6;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false;
			
			// 
			// cpoDescricao
			// 
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescricao.Location = new System.Drawing.Point(10, 70);
			this.cpoDescricao.Size = new System.Drawing.Size(745, 21);
			this.cpoDescricao.TabIndex = 7;
			this.cpoDescricao.MaxLength = 255;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição do grupo de recebimentos. Exemplos: entrada, 24 parcelas sem juros, entrega das chaves.");
			this.cpoDescricao.TabStop = true;
			
			// 
			// lblTipoSerie
			// 
			this.lblTipoSerie.Name = "lblTipoSerie";
			this.lblTipoSerie.Text = "Tipo de Série";
			this.lblTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoSerie.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoSerie.Location = new System.Drawing.Point(10, 96);
			this.lblTipoSerie.Size = new System.Drawing.Size(87, 17);
			this.lblTipoSerie.TabIndex = 8;
			this.lblTipoSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoSerie.TabStop = false;
			
			// 
			// cpoTipoSerie
			// 
			this.cpoTipoSerie.Name = "cpoTipoSerie";
			this.cpoTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoSerie.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoSerie.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoSerie.Location = new System.Drawing.Point(10, 113);
			this.cpoTipoSerie.Size = new System.Drawing.Size(41, 21);
			this.cpoTipoSerie.TabIndex = 9;
			this.cpoTipoSerie.MaxLength = 4;
			this.cpoTipoSerie.Multiline = false;
			this.cpoTipoSerie.WordWrap = false;
			this.cpoTipoSerie.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoSerie, "Parametriza a geração das parcelas referentes a esse grupo de recebimentos.");
			this.cpoTipoSerie.TabStop = true;
			
			// 
			// btnTipoSerie
			// 
			this.btnTipoSerie.Name = "btnTipoSerie";
			this.btnTipoSerie.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoSerie.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoSerie.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoSerie.Location = new System.Drawing.Point(51, 113);
			this.btnTipoSerie.Size = new System.Drawing.Size(21, 21);
			this.btnTipoSerie.TabIndex = 10;
			this.btnTipoSerie.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoSerie.ImageList = Thread.Presentation.ImageList;
			this.btnTipoSerie.ImageIndex = 12;
			this.btnTipoSerie.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoSerie.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoSerie.TabStop = false;
			this.btnTipoSerie.Tag = "TipoSerie";
			
			// 
			// lblTipoSeriePF
			// 
			this.lblTipoSeriePF.Name = "lblTipoSeriePF";
			this.lblTipoSeriePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoSeriePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoSeriePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoSeriePF.Location = new System.Drawing.Point(72, 113);
			this.lblTipoSeriePF.Size = new System.Drawing.Size(683, 21);
			this.lblTipoSeriePF.TabIndex = 11;
			this.lblTipoSeriePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoSeriePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoSeriePF.TabStop = false;
			
			// 
			// lblValorPrincipal
			// 
			this.lblValorPrincipal.Name = "lblValorPrincipal";
			this.lblValorPrincipal.Text = "Valor Principal";
			this.lblValorPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPrincipal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorPrincipal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorPrincipal.Location = new System.Drawing.Point(10, 139);
			this.lblValorPrincipal.Size = new System.Drawing.Size(93, 17);
			this.lblValorPrincipal.TabIndex = 12;
			this.lblValorPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorPrincipal.TabStop = false;
			
			// 
			// cpoValorPrincipal
			// 
			this.cpoValorPrincipal.Name = "cpoValorPrincipal";
			this.cpoValorPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorPrincipal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorPrincipal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorPrincipal.Location = new System.Drawing.Point(10, 156);
			this.cpoValorPrincipal.Size = new System.Drawing.Size(103, 21);
			this.cpoValorPrincipal.TabIndex = 13;
			this.cpoValorPrincipal.MaxLength = 13;
			this.cpoValorPrincipal.Multiline = false;
			this.cpoValorPrincipal.WordWrap = false;
			this.cpoValorPrincipal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorPrincipal, "Valor principal que será recebido conforme esse grupo, ou seja, a soma do valor principal de todos os grupos de recebimentos corresponde ao valor de venda da proposta.");
			this.cpoValorPrincipal.TabStop = true;
			
			// 
			// lblSinal
			// 
			this.lblSinal.Name = "lblSinal";
			this.lblSinal.Text = "Sinal (Boleto)";
			this.lblSinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSinal.Location = new System.Drawing.Point(292, 139);
			this.lblSinal.Size = new System.Drawing.Size(87, 17);
			this.lblSinal.TabIndex = 14;
			this.lblSinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSinal.TabStop = false;
			
			// 
			// cpoSinal
			// 
			this.cpoSinal.Name = "cpoSinal";
			this.cpoSinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSinal.Location = new System.Drawing.Point(292, 156);
			this.cpoSinal.Size = new System.Drawing.Size(76, 21);
			this.cpoSinal.TabIndex = 15;
			this.cpoSinal.MaxLength = 9;
			this.cpoSinal.Multiline = false;
			this.cpoSinal.WordWrap = false;
			this.cpoSinal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoSinal, "Sinal relacionado com a série. Somente preenchido quando o meio de pagamento é boleto.");
			this.cpoSinal.TabStop = true;
			
			// 
			// btnSinal
			// 
			this.btnSinal.Name = "btnSinal";
			this.btnSinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSinal.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSinal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSinal.Location = new System.Drawing.Point(368, 156);
			this.btnSinal.Size = new System.Drawing.Size(21, 21);
			this.btnSinal.TabIndex = 16;
			this.btnSinal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSinal.ImageList = Thread.Presentation.ImageList;
			this.btnSinal.ImageIndex = 12;
			this.btnSinal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSinal.BackColor = System.Drawing.Color.Transparent;
			this.btnSinal.TabStop = false;
			this.btnSinal.Tag = "Sinal";
			
			// 
			// lblSinalPF
			// 
			this.lblSinalPF.Name = "lblSinalPF";
			this.lblSinalPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSinalPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSinalPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSinalPF.Location = new System.Drawing.Point(389, 156);
			this.lblSinalPF.Size = new System.Drawing.Size(358, 21);
			this.lblSinalPF.TabIndex = 17;
			this.lblSinalPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSinalPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSinalPF.TabStop = false;
			
			// 
			// lblPercentualPrecoVenda
			// 
			this.lblPercentualPrecoVenda.Name = "lblPercentualPrecoVenda";
			this.lblPercentualPrecoVenda.Text = "Percentual sobre o Preço de Venda";
			this.lblPercentualPrecoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualPrecoVenda.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualPrecoVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPercentualPrecoVenda.Location = new System.Drawing.Point(10, 182);
			this.lblPercentualPrecoVenda.Size = new System.Drawing.Size(192, 17);
			this.lblPercentualPrecoVenda.TabIndex = 18;
			this.lblPercentualPrecoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualPrecoVenda.TabStop = false;
			
			// 
			// cpoPercentualPrecoVenda
			// 
			this.cpoPercentualPrecoVenda.Name = "cpoPercentualPrecoVenda";
			this.cpoPercentualPrecoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualPrecoVenda.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualPrecoVenda.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualPrecoVenda.Location = new System.Drawing.Point(10, 199);
			this.cpoPercentualPrecoVenda.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualPrecoVenda.TabIndex = 19;
			this.cpoPercentualPrecoVenda.MaxLength = 11;
			this.cpoPercentualPrecoVenda.Multiline = false;
			this.cpoPercentualPrecoVenda.WordWrap = false;
			this.cpoPercentualPrecoVenda.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualPrecoVenda, "Indica o quanto esse grupo de recebimento representa em relação ao valor de venda na proposta.");
			this.cpoPercentualPrecoVenda.TabStop = true;
			
			// 
			// lblQuantidadeParcelas
			// 
			this.lblQuantidadeParcelas.Name = "lblQuantidadeParcelas";
			this.lblQuantidadeParcelas.Text = "Quantidade de Parcelas";
			this.lblQuantidadeParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuantidadeParcelas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblQuantidadeParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblQuantidadeParcelas.Location = new System.Drawing.Point(10, 225);
			this.lblQuantidadeParcelas.Size = new System.Drawing.Size(138, 17);
			this.lblQuantidadeParcelas.TabIndex = 20;
			this.lblQuantidadeParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuantidadeParcelas.TabStop = false;
			
			// 
			// cpoQuantidadeParcelas
			// 
			this.cpoQuantidadeParcelas.Name = "cpoQuantidadeParcelas";
			this.cpoQuantidadeParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoQuantidadeParcelas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoQuantidadeParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoQuantidadeParcelas.Location = new System.Drawing.Point(10, 242);
			this.cpoQuantidadeParcelas.Size = new System.Drawing.Size(41, 21);
			this.cpoQuantidadeParcelas.TabIndex = 21;
			this.cpoQuantidadeParcelas.MaxLength = 4;
			this.cpoQuantidadeParcelas.Multiline = false;
			this.cpoQuantidadeParcelas.WordWrap = false;
			this.cpoQuantidadeParcelas.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoQuantidadeParcelas, "Quantidade de parcelas correspondentes a esse grupo de recebimento.");
			this.cpoQuantidadeParcelas.TabStop = true;
			
			// 
			// lblDataPrimeiroVencimento
			// 
			this.lblDataPrimeiroVencimento.Name = "lblDataPrimeiroVencimento";
			this.lblDataPrimeiroVencimento.Text = "Data de Primeiro Vencimento";
			this.lblDataPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataPrimeiroVencimento.Location = new System.Drawing.Point(10, 268);
			this.lblDataPrimeiroVencimento.Size = new System.Drawing.Size(165, 17);
			this.lblDataPrimeiroVencimento.TabIndex = 22;
			this.lblDataPrimeiroVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrimeiroVencimento.TabStop = false;
			
			// 
			// cpoDataPrimeiroVencimento
			// 
			this.cpoDataPrimeiroVencimento.Name = "cpoDataPrimeiroVencimento";
			this.cpoDataPrimeiroVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrimeiroVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrimeiroVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrimeiroVencimento.Location = new System.Drawing.Point(10, 285);
			this.cpoDataPrimeiroVencimento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPrimeiroVencimento.TabIndex = 23;
			this.cpoDataPrimeiroVencimento.MaxLength = 10;
			this.cpoDataPrimeiroVencimento.Multiline = false;
			this.cpoDataPrimeiroVencimento.WordWrap = false;
			this.cpoDataPrimeiroVencimento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataPrimeiroVencimento, "Data em que vence a primeira parcela.");
			this.cpoDataPrimeiroVencimento.TabStop = true;
			
			// 
			// lblValorParcelas
			// 
			this.lblValorParcelas.Name = "lblValorParcelas";
			this.lblValorParcelas.Text = "Valor das Parcelas (sem Correção)";
			this.lblValorParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorParcelas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorParcelas.Location = new System.Drawing.Point(10, 311);
			this.lblValorParcelas.Size = new System.Drawing.Size(190, 17);
			this.lblValorParcelas.TabIndex = 24;
			this.lblValorParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorParcelas.TabStop = false;
			
			// 
			// cpoValorParcelas
			// 
			this.cpoValorParcelas.Name = "cpoValorParcelas";
			this.cpoValorParcelas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorParcelas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorParcelas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorParcelas.Location = new System.Drawing.Point(10, 328);
			this.cpoValorParcelas.Size = new System.Drawing.Size(103, 21);
			this.cpoValorParcelas.TabIndex = 25;
			this.cpoValorParcelas.MaxLength = 13;
			this.cpoValorParcelas.Multiline = false;
			this.cpoValorParcelas.WordWrap = false;
			this.cpoValorParcelas.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorParcelas, "Valor principal de cada parcela.");
			this.cpoValorParcelas.TabStop = true;
			
			// 
			// cpoTabCorrecao
			// 
			this.cpoTabCorrecao.Name = "cpoTabCorrecao";
			this.cpoTabCorrecao.Text = "Correção";
			this.cpoTabCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCorrecao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabCorrecao.Size = new System.Drawing.Size(765, 479);
			this.cpoTabCorrecao.TabIndex = 26;
			this.cpoTabCorrecao.TabStop = true;
			this.cpoTabCorrecao.Tag = "";
			this.cpoTabCorrecao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblCorrecao,
				this.cpoCorrecao,
				this.btnCorrecao,
				this.lblCorrecaoPF,
				this.lblIndiceCorrecao,
				this.cpoIndiceCorrecao,
				this.btnIndiceCorrecao,
				this.lblIndiceCorrecaoPF,
				this.lblIndiceCorrecaoAposEntrega,
				this.cpoIndiceCorrecaoAposEntrega,
				this.btnIndiceCorrecaoAposEntrega,
				this.lblIndiceCorrecaoAposEntregaPF,
				this.lblRetroagir,
				this.cpoRetroagir,
				this.lblTaxaJurosMensal,
				this.cpoTaxaJurosMensal,
				this.lblDataBaseReajuste,
				this.cpoDataBaseReajuste,
				this.lblDataInicioReajuste,
				this.cpoDataInicioReajuste,
				this.lblTipoAmortizacao,
				this.cpoTipoAmortizacao,
				this.cpoTirarCorrecaoAntecipacaoParcel,
				this.cpoDeflacao});
	
			// 
			// lblCorrecao
			// 
			this.lblCorrecao.Name = "lblCorrecao";
			this.lblCorrecao.Text = "Correção";
			this.lblCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCorrecao.Location = new System.Drawing.Point(10, 10);
			this.lblCorrecao.Size = new System.Drawing.Size(64, 17);
			this.lblCorrecao.TabIndex = 27;
			this.lblCorrecao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorrecao.TabStop = false;
			
			// 
			// cpoCorrecao
			// 
			this.cpoCorrecao.Name = "cpoCorrecao";
			this.cpoCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCorrecao.Location = new System.Drawing.Point(10, 27);
			this.cpoCorrecao.Size = new System.Drawing.Size(48, 21);
			this.cpoCorrecao.TabIndex = 28;
			this.cpoCorrecao.MaxLength = 5;
			this.cpoCorrecao.Multiline = false;
			this.cpoCorrecao.WordWrap = false;
			this.cpoCorrecao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCorrecao, "Indica a frequência de aplicação da correção sobre o saldo devedor. Exemplo: semestral, mensal, anual.");
			this.cpoCorrecao.TabStop = true;
			
			// 
			// btnCorrecao
			// 
			this.btnCorrecao.Name = "btnCorrecao";
			this.btnCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorrecao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorrecao.Location = new System.Drawing.Point(58, 27);
			this.btnCorrecao.Size = new System.Drawing.Size(21, 21);
			this.btnCorrecao.TabIndex = 29;
			this.btnCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorrecao.ImageList = Thread.Presentation.ImageList;
			this.btnCorrecao.ImageIndex = 12;
			this.btnCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorrecao.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrecao.TabStop = false;
			this.btnCorrecao.Tag = "Correcao";
			
			// 
			// lblCorrecaoPF
			// 
			this.lblCorrecaoPF.Name = "lblCorrecaoPF";
			this.lblCorrecaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorrecaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorrecaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCorrecaoPF.Location = new System.Drawing.Point(79, 27);
			this.lblCorrecaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblCorrecaoPF.TabIndex = 30;
			this.lblCorrecaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorrecaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorrecaoPF.TabStop = false;
			
			// 
			// lblIndiceCorrecao
			// 
			this.lblIndiceCorrecao.Name = "lblIndiceCorrecao";
			this.lblIndiceCorrecao.Text = "Índice de Correção Único ou Antes da Entrega";
			this.lblIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblIndiceCorrecao.Location = new System.Drawing.Point(10, 53);
			this.lblIndiceCorrecao.Size = new System.Drawing.Size(254, 17);
			this.lblIndiceCorrecao.TabIndex = 31;
			this.lblIndiceCorrecao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecao.TabStop = false;
			
			// 
			// cpoIndiceCorrecao
			// 
			this.cpoIndiceCorrecao.Name = "cpoIndiceCorrecao";
			this.cpoIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoIndiceCorrecao.Location = new System.Drawing.Point(10, 70);
			this.cpoIndiceCorrecao.Size = new System.Drawing.Size(62, 21);
			this.cpoIndiceCorrecao.TabIndex = 32;
			this.cpoIndiceCorrecao.MaxLength = 7;
			this.cpoIndiceCorrecao.Multiline = false;
			this.cpoIndiceCorrecao.WordWrap = false;
			this.cpoIndiceCorrecao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoIndiceCorrecao, "Índice de correção.");
			this.cpoIndiceCorrecao.TabStop = true;
			
			// 
			// btnIndiceCorrecao
			// 
			this.btnIndiceCorrecao.Name = "btnIndiceCorrecao";
			this.btnIndiceCorrecao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnIndiceCorrecao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecao.Location = new System.Drawing.Point(72, 70);
			this.btnIndiceCorrecao.Size = new System.Drawing.Size(21, 21);
			this.btnIndiceCorrecao.TabIndex = 33;
			this.btnIndiceCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecao.ImageList = Thread.Presentation.ImageList;
			this.btnIndiceCorrecao.ImageIndex = 12;
			this.btnIndiceCorrecao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecao.BackColor = System.Drawing.Color.Transparent;
			this.btnIndiceCorrecao.TabStop = false;
			this.btnIndiceCorrecao.Tag = "IndiceCorrecao";
			
			// 
			// lblIndiceCorrecaoPF
			// 
			this.lblIndiceCorrecaoPF.Name = "lblIndiceCorrecaoPF";
			this.lblIndiceCorrecaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceCorrecaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblIndiceCorrecaoPF.Location = new System.Drawing.Point(93, 70);
			this.lblIndiceCorrecaoPF.Size = new System.Drawing.Size(117, 21);
			this.lblIndiceCorrecaoPF.TabIndex = 34;
			this.lblIndiceCorrecaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIndiceCorrecaoPF.TabStop = false;
			
			// 
			// lblIndiceCorrecaoAposEntrega
			// 
			this.lblIndiceCorrecaoAposEntrega.Name = "lblIndiceCorrecaoAposEntrega";
			this.lblIndiceCorrecaoAposEntrega.Text = "Índice de Correção Após Entrega";
			this.lblIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(10, 96);
			this.lblIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(187, 17);
			this.lblIndiceCorrecaoAposEntrega.TabIndex = 35;
			this.lblIndiceCorrecaoAposEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoAposEntrega.TabStop = false;
			
			// 
			// cpoIndiceCorrecaoAposEntrega
			// 
			this.cpoIndiceCorrecaoAposEntrega.Name = "cpoIndiceCorrecaoAposEntrega";
			this.cpoIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(10, 113);
			this.cpoIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(62, 21);
			this.cpoIndiceCorrecaoAposEntrega.TabIndex = 36;
			this.cpoIndiceCorrecaoAposEntrega.MaxLength = 7;
			this.cpoIndiceCorrecaoAposEntrega.Multiline = false;
			this.cpoIndiceCorrecaoAposEntrega.WordWrap = false;
			this.cpoIndiceCorrecaoAposEntrega.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoIndiceCorrecaoAposEntrega, "Índice de correção. Se a empresa trabalhar com índices diferentes antes e depois da entrega, então esse é o índice antes da entrega.");
			this.cpoIndiceCorrecaoAposEntrega.TabStop = true;
			
			// 
			// btnIndiceCorrecaoAposEntrega
			// 
			this.btnIndiceCorrecaoAposEntrega.Name = "btnIndiceCorrecaoAposEntrega";
			this.btnIndiceCorrecaoAposEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecaoAposEntrega.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnIndiceCorrecaoAposEntrega.Location = new System.Drawing.Point(72, 113);
			this.btnIndiceCorrecaoAposEntrega.Size = new System.Drawing.Size(21, 21);
			this.btnIndiceCorrecaoAposEntrega.TabIndex = 37;
			this.btnIndiceCorrecaoAposEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecaoAposEntrega.ImageList = Thread.Presentation.ImageList;
			this.btnIndiceCorrecaoAposEntrega.ImageIndex = 12;
			this.btnIndiceCorrecaoAposEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnIndiceCorrecaoAposEntrega.BackColor = System.Drawing.Color.Transparent;
			this.btnIndiceCorrecaoAposEntrega.TabStop = false;
			this.btnIndiceCorrecaoAposEntrega.Tag = "IndiceCorrecaoAposEntrega";
			
			// 
			// lblIndiceCorrecaoAposEntregaPF
			// 
			this.lblIndiceCorrecaoAposEntregaPF.Name = "lblIndiceCorrecaoAposEntregaPF";
			this.lblIndiceCorrecaoAposEntregaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndiceCorrecaoAposEntregaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndiceCorrecaoAposEntregaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblIndiceCorrecaoAposEntregaPF.Location = new System.Drawing.Point(93, 113);
			this.lblIndiceCorrecaoAposEntregaPF.Size = new System.Drawing.Size(117, 21);
			this.lblIndiceCorrecaoAposEntregaPF.TabIndex = 38;
			this.lblIndiceCorrecaoAposEntregaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIndiceCorrecaoAposEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIndiceCorrecaoAposEntregaPF.TabStop = false;
			
			// 
			// lblRetroagir
			// 
			this.lblRetroagir.Name = "lblRetroagir";
			this.lblRetroagir.Text = "Retroagir (em Meses)";
			this.lblRetroagir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRetroagir.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRetroagir.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRetroagir.Location = new System.Drawing.Point(10, 139);
			this.lblRetroagir.Size = new System.Drawing.Size(126, 17);
			this.lblRetroagir.TabIndex = 39;
			this.lblRetroagir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRetroagir.TabStop = false;
			
			// 
			// cpoRetroagir
			// 
			this.cpoRetroagir.Name = "cpoRetroagir";
			this.cpoRetroagir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRetroagir.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRetroagir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRetroagir.Location = new System.Drawing.Point(10, 156);
			this.cpoRetroagir.Size = new System.Drawing.Size(41, 21);
			this.cpoRetroagir.TabIndex = 40;
			this.cpoRetroagir.MaxLength = 4;
			this.cpoRetroagir.Multiline = false;
			this.cpoRetroagir.WordWrap = false;
			this.cpoRetroagir.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoRetroagir, "Quantos meses deve-se retroagir para obter o índice de reajuste.");
			this.cpoRetroagir.TabStop = true;
			
			// 
			// lblTaxaJurosMensal
			// 
			this.lblTaxaJurosMensal.Name = "lblTaxaJurosMensal";
			this.lblTaxaJurosMensal.Text = "Taxa de Juros (% a. m.)";
			this.lblTaxaJurosMensal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaxaJurosMensal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTaxaJurosMensal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTaxaJurosMensal.Location = new System.Drawing.Point(10, 182);
			this.lblTaxaJurosMensal.Size = new System.Drawing.Size(136, 17);
			this.lblTaxaJurosMensal.TabIndex = 41;
			this.lblTaxaJurosMensal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTaxaJurosMensal.TabStop = false;
			
			// 
			// cpoTaxaJurosMensal
			// 
			this.cpoTaxaJurosMensal.Name = "cpoTaxaJurosMensal";
			this.cpoTaxaJurosMensal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTaxaJurosMensal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTaxaJurosMensal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTaxaJurosMensal.Location = new System.Drawing.Point(10, 199);
			this.cpoTaxaJurosMensal.Size = new System.Drawing.Size(83, 21);
			this.cpoTaxaJurosMensal.TabIndex = 42;
			this.cpoTaxaJurosMensal.MaxLength = 10;
			this.cpoTaxaJurosMensal.Multiline = false;
			this.cpoTaxaJurosMensal.WordWrap = false;
			this.cpoTaxaJurosMensal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTaxaJurosMensal, "Taxa de juros ao mês.");
			this.cpoTaxaJurosMensal.TabStop = true;
			
			// 
			// lblDataBaseReajuste
			// 
			this.lblDataBaseReajuste.Name = "lblDataBaseReajuste";
			this.lblDataBaseReajuste.Text = "Data Base de Reajuste";
			this.lblDataBaseReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBaseReajuste.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataBaseReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataBaseReajuste.Location = new System.Drawing.Point(10, 225);
			this.lblDataBaseReajuste.Size = new System.Drawing.Size(130, 17);
			this.lblDataBaseReajuste.TabIndex = 43;
			this.lblDataBaseReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataBaseReajuste.TabStop = false;
			
			// 
			// cpoDataBaseReajuste
			// 
			this.cpoDataBaseReajuste.Name = "cpoDataBaseReajuste";
			this.cpoDataBaseReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBaseReajuste.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataBaseReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataBaseReajuste.Location = new System.Drawing.Point(10, 242);
			this.cpoDataBaseReajuste.Size = new System.Drawing.Size(110, 21);
			this.cpoDataBaseReajuste.TabIndex = 44;
			this.cpoDataBaseReajuste.MaxLength = 10;
			this.cpoDataBaseReajuste.Multiline = false;
			this.cpoDataBaseReajuste.WordWrap = false;
			this.cpoDataBaseReajuste.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataBaseReajuste, "Data base de reajuste.");
			this.cpoDataBaseReajuste.TabStop = true;
			
			// 
			// lblDataInicioReajuste
			// 
			this.lblDataInicioReajuste.Name = "lblDataInicioReajuste";
			this.lblDataInicioReajuste.Text = "Data de Início de Reajuste";
			this.lblDataInicioReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicioReajuste.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicioReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataInicioReajuste.Location = new System.Drawing.Point(10, 268);
			this.lblDataInicioReajuste.Size = new System.Drawing.Size(153, 17);
			this.lblDataInicioReajuste.TabIndex = 45;
			this.lblDataInicioReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicioReajuste.TabStop = false;
			
			// 
			// cpoDataInicioReajuste
			// 
			this.cpoDataInicioReajuste.Name = "cpoDataInicioReajuste";
			this.cpoDataInicioReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicioReajuste.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicioReajuste.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicioReajuste.Location = new System.Drawing.Point(10, 285);
			this.cpoDataInicioReajuste.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicioReajuste.TabIndex = 46;
			this.cpoDataInicioReajuste.MaxLength = 10;
			this.cpoDataInicioReajuste.Multiline = false;
			this.cpoDataInicioReajuste.WordWrap = false;
			this.cpoDataInicioReajuste.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicioReajuste, "Data de início de reajuste.");
			this.cpoDataInicioReajuste.TabStop = true;
			
			// 
			// lblTipoAmortizacao
			// 
			this.lblTipoAmortizacao.Name = "lblTipoAmortizacao";
			this.lblTipoAmortizacao.Text = "Tipo de Amortização";
			this.lblTipoAmortizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoAmortizacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoAmortizacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoAmortizacao.Location = new System.Drawing.Point(10, 311);
			this.lblTipoAmortizacao.Size = new System.Drawing.Size(123, 17);
			this.lblTipoAmortizacao.TabIndex = 47;
			this.lblTipoAmortizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoAmortizacao.TabStop = false;
			
			// 
			// cpoTipoAmortizacao
			// 
			this.cpoTipoAmortizacao.Name = "cpoTipoAmortizacao";
			this.cpoTipoAmortizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoAmortizacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoAmortizacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoAmortizacao.Location = new System.Drawing.Point(10, 328);
			this.cpoTipoAmortizacao.Size = new System.Drawing.Size(131, 21);
			this.cpoTipoAmortizacao.TabIndex = 48;
			this.cpoTipoAmortizacao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoTipoAmortizacao.DropDownWidth = 121;
			this.cpoTipoAmortizacao.MaxDropDownItems = 10;
			this.cpoTipoAmortizacao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoTipoAmortizacao, "Define o tipo de amortização do valor de venda.");
			this.cpoTipoAmortizacao.TabStop = true;
			
			// 
			// cpoTirarCorrecaoAntecipacaoParcel
			// 
			this.cpoTirarCorrecaoAntecipacaoParcel.Name = "cpoTirarCorrecaoAntecipacaoParcel";
			this.cpoTirarCorrecaoAntecipacaoParcel.Text = "Tirar Correção em Antecipação de Parcela";
			this.cpoTirarCorrecaoAntecipacaoParcel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTirarCorrecaoAntecipacaoParcel.Text = "Tirar Correção em Antecipação de Parcela";
			this.cpoTirarCorrecaoAntecipacaoParcel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTirarCorrecaoAntecipacaoParcel.Location = new System.Drawing.Point(10, 359);
			this.cpoTirarCorrecaoAntecipacaoParcel.Size = new System.Drawing.Size(262, 21);
			this.cpoTirarCorrecaoAntecipacaoParcel.TabIndex = 49;
			this.cpoTirarCorrecaoAntecipacaoParcel.Checked = false;
			this.cpoTirarCorrecaoAntecipacaoParcel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoTirarCorrecaoAntecipacaoParcel.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoTirarCorrecaoAntecipacaoParcel.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoTirarCorrecaoAntecipacaoParcel, "Tirar Correção em Antecipação de Parcela");
			this.cpoTirarCorrecaoAntecipacaoParcel.TabStop = true;
			
			// 
			// cpoDeflacao
			// 
			this.cpoDeflacao.Name = "cpoDeflacao";
			this.cpoDeflacao.Text = "Deflação";
			this.cpoDeflacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDeflacao.Text = "Deflação";
			this.cpoDeflacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDeflacao.Location = new System.Drawing.Point(10, 390);
			this.cpoDeflacao.Size = new System.Drawing.Size(92, 21);
			this.cpoDeflacao.TabIndex = 50;
			this.cpoDeflacao.Checked = false;
			this.cpoDeflacao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDeflacao.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoDeflacao.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoDeflacao, "Quando a correção é atrelada a um índice que pode ser negativo em algum período, o valor da parcela diminui?");
			this.cpoDeflacao.TabStop = true;
			
			// 
			// cpoTabTaxas
			// 
			this.cpoTabTaxas.Name = "cpoTabTaxas";
			this.cpoTabTaxas.Text = "Multa, Juros e Taxas";
			this.cpoTabTaxas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabTaxas.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabTaxas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabTaxas.Location = new System.Drawing.Point(0, 0);
			this.cpoTabTaxas.Size = new System.Drawing.Size(765, 479);
			this.cpoTabTaxas.TabIndex = 51;
			this.cpoTabTaxas.TabStop = true;
			this.cpoTabTaxas.Tag = "";
			this.cpoTabTaxas.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoCobrarTaxaBoleto,
				this.lblDiasCarenciaMulta,
				this.cpoDiasCarenciaMulta,
				this.lblDiasCarenciaJuros,
				this.cpoDiasCarenciaJuros,
				this.lblPercentualMultaAtraso,
				this.cpoPercentualMultaAtraso,
				this.lblPercentualJurosDiaAtraso,
				this.cpoPercentualJurosDiaAtraso});
	
			// 
			// cpoCobrarTaxaBoleto
			// 
			this.cpoCobrarTaxaBoleto.Name = "cpoCobrarTaxaBoleto";
			this.cpoCobrarTaxaBoleto.Text = "Cobrar Taxa de Boleto";
			this.cpoCobrarTaxaBoleto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCobrarTaxaBoleto.Text = "Cobrar Taxa de Boleto";
			this.cpoCobrarTaxaBoleto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoCobrarTaxaBoleto.Location = new System.Drawing.Point(10, 15);
			this.cpoCobrarTaxaBoleto.Size = new System.Drawing.Size(159, 21);
			this.cpoCobrarTaxaBoleto.TabIndex = 52;
			this.cpoCobrarTaxaBoleto.Checked = false;
			this.cpoCobrarTaxaBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCobrarTaxaBoleto.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoCobrarTaxaBoleto.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoCobrarTaxaBoleto, "Indica se é cobrada taxa de boleto junto com cada parcela.");
			this.cpoCobrarTaxaBoleto.TabStop = true;
			
			// 
			// lblDiasCarenciaMulta
			// 
			this.lblDiasCarenciaMulta.Name = "lblDiasCarenciaMulta";
			this.lblDiasCarenciaMulta.Text = "Dias de Carência de Multa";
			this.lblDiasCarenciaMulta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDiasCarenciaMulta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDiasCarenciaMulta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDiasCarenciaMulta.Location = new System.Drawing.Point(10, 41);
			this.lblDiasCarenciaMulta.Size = new System.Drawing.Size(151, 17);
			this.lblDiasCarenciaMulta.TabIndex = 53;
			this.lblDiasCarenciaMulta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiasCarenciaMulta.TabStop = false;
			
			// 
			// cpoDiasCarenciaMulta
			// 
			this.cpoDiasCarenciaMulta.Name = "cpoDiasCarenciaMulta";
			this.cpoDiasCarenciaMulta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDiasCarenciaMulta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDiasCarenciaMulta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDiasCarenciaMulta.Location = new System.Drawing.Point(10, 58);
			this.cpoDiasCarenciaMulta.Size = new System.Drawing.Size(34, 21);
			this.cpoDiasCarenciaMulta.TabIndex = 54;
			this.cpoDiasCarenciaMulta.MaxLength = 2;
			this.cpoDiasCarenciaMulta.Multiline = false;
			this.cpoDiasCarenciaMulta.WordWrap = false;
			this.cpoDiasCarenciaMulta.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDiasCarenciaMulta, "Indica quantos dias o pagamento de uma parcela pode atrasar sem cobrança de multa.");
			this.cpoDiasCarenciaMulta.TabStop = true;
			
			// 
			// lblDiasCarenciaJuros
			// 
			this.lblDiasCarenciaJuros.Name = "lblDiasCarenciaJuros";
			this.lblDiasCarenciaJuros.Text = "Dias de Carência de Juros";
			this.lblDiasCarenciaJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDiasCarenciaJuros.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDiasCarenciaJuros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDiasCarenciaJuros.Location = new System.Drawing.Point(10, 84);
			this.lblDiasCarenciaJuros.Size = new System.Drawing.Size(151, 17);
			this.lblDiasCarenciaJuros.TabIndex = 55;
			this.lblDiasCarenciaJuros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiasCarenciaJuros.TabStop = false;
			
			// 
			// cpoDiasCarenciaJuros
			// 
			this.cpoDiasCarenciaJuros.Name = "cpoDiasCarenciaJuros";
			this.cpoDiasCarenciaJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDiasCarenciaJuros.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDiasCarenciaJuros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDiasCarenciaJuros.Location = new System.Drawing.Point(10, 101);
			this.cpoDiasCarenciaJuros.Size = new System.Drawing.Size(34, 21);
			this.cpoDiasCarenciaJuros.TabIndex = 56;
			this.cpoDiasCarenciaJuros.MaxLength = 2;
			this.cpoDiasCarenciaJuros.Multiline = false;
			this.cpoDiasCarenciaJuros.WordWrap = false;
			this.cpoDiasCarenciaJuros.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDiasCarenciaJuros, "Indica quantos dias o pagamento de uma parcela pode atrasar sem cobrança de juros diários.");
			this.cpoDiasCarenciaJuros.TabStop = true;
			
			// 
			// lblPercentualMultaAtraso
			// 
			this.lblPercentualMultaAtraso.Name = "lblPercentualMultaAtraso";
			this.lblPercentualMultaAtraso.Text = "Percentual de Multa por Atraso";
			this.lblPercentualMultaAtraso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualMultaAtraso.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualMultaAtraso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPercentualMultaAtraso.Location = new System.Drawing.Point(10, 127);
			this.lblPercentualMultaAtraso.Size = new System.Drawing.Size(175, 17);
			this.lblPercentualMultaAtraso.TabIndex = 57;
			this.lblPercentualMultaAtraso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualMultaAtraso.TabStop = false;
			
			// 
			// cpoPercentualMultaAtraso
			// 
			this.cpoPercentualMultaAtraso.Name = "cpoPercentualMultaAtraso";
			this.cpoPercentualMultaAtraso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualMultaAtraso.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualMultaAtraso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualMultaAtraso.Location = new System.Drawing.Point(10, 144);
			this.cpoPercentualMultaAtraso.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualMultaAtraso.TabIndex = 58;
			this.cpoPercentualMultaAtraso.MaxLength = 11;
			this.cpoPercentualMultaAtraso.Multiline = false;
			this.cpoPercentualMultaAtraso.WordWrap = false;
			this.cpoPercentualMultaAtraso.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualMultaAtraso, "Define o quanto se paga de multa por atraso. A multa é um evento único, ou seja, um atraso implica em uma multa nesse percentual. Ao contrário dos juros, que é por dia de atraso.");
			this.cpoPercentualMultaAtraso.TabStop = true;
			
			// 
			// lblPercentualJurosDiaAtraso
			// 
			this.lblPercentualJurosDiaAtraso.Name = "lblPercentualJurosDiaAtraso";
			this.lblPercentualJurosDiaAtraso.Text = "Percentual de Juros por Dia de Atraso";
			this.lblPercentualJurosDiaAtraso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualJurosDiaAtraso.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualJurosDiaAtraso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPercentualJurosDiaAtraso.Location = new System.Drawing.Point(10, 170);
			this.lblPercentualJurosDiaAtraso.Size = new System.Drawing.Size(211, 17);
			this.lblPercentualJurosDiaAtraso.TabIndex = 59;
			this.lblPercentualJurosDiaAtraso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualJurosDiaAtraso.TabStop = false;
			
			// 
			// cpoPercentualJurosDiaAtraso
			// 
			this.cpoPercentualJurosDiaAtraso.Name = "cpoPercentualJurosDiaAtraso";
			this.cpoPercentualJurosDiaAtraso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualJurosDiaAtraso.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualJurosDiaAtraso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualJurosDiaAtraso.Location = new System.Drawing.Point(10, 187);
			this.cpoPercentualJurosDiaAtraso.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualJurosDiaAtraso.TabIndex = 60;
			this.cpoPercentualJurosDiaAtraso.MaxLength = 11;
			this.cpoPercentualJurosDiaAtraso.Multiline = false;
			this.cpoPercentualJurosDiaAtraso.WordWrap = false;
			this.cpoPercentualJurosDiaAtraso.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualJurosDiaAtraso, "Define o quanto se paga de juros por dia de atraso.");
			this.cpoPercentualJurosDiaAtraso.TabStop = true;
			
			// 
			// cpoSubstituido
			// 
			this.cpoSubstituido.Name = "cpoSubstituido";
			this.cpoSubstituido.Text = "Substituído";
			this.cpoSubstituido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSubstituido.Text = "Substituído";
			this.cpoSubstituido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoSubstituido.Location = new System.Drawing.Point(10, 528);
			this.cpoSubstituido.Size = new System.Drawing.Size(104, 21);
			this.cpoSubstituido.TabIndex = 61;
			this.cpoSubstituido.Checked = false;
			this.cpoSubstituido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSubstituido.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoSubstituido.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoSubstituido, "Indica se o grupo de recebimento foi substituído por outro(s).");
			this.cpoSubstituido.TabStop = true;
			
			// 
			// cpoRecebeValorSeguro
			// 
			this.cpoRecebeValorSeguro.Name = "cpoRecebeValorSeguro";
			this.cpoRecebeValorSeguro.Text = "Cobrar Seguro";
			this.cpoRecebeValorSeguro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRecebeValorSeguro.Text = "Cobrar Seguro";
			this.cpoRecebeValorSeguro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoRecebeValorSeguro.Location = new System.Drawing.Point(10, 559);
			this.cpoRecebeValorSeguro.Size = new System.Drawing.Size(120, 21);
			this.cpoRecebeValorSeguro.TabIndex = 62;
			this.cpoRecebeValorSeguro.Checked = false;
			this.cpoRecebeValorSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRecebeValorSeguro.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoRecebeValorSeguro.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoRecebeValorSeguro, "Indica se o prêmio do seguro incide nas parcelas desse grupo de recebimento. ");
			this.cpoRecebeValorSeguro.TabStop = true;
	// 
			// FrmGrupoRecebimentosVinculacao
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "FrmGrupoRecebimentosVinculacao";
			this.Text = "Grupo de Recebimentos";
			this.lblBrabevexFormLabel.Text = "Grupo de Recebimentos";
			this.brabevexTip.SetToolTip(this, "Define um conjunto de recebimentos que seguem uma mesma regra.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {
			get {
				return base.BrabevexSearchCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
			get {
				return base.BrabevexAdSearchCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
			get {
				return base.BrabevexDeleteCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {
			get {
				return base.BrabevexSaveCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {
			get {
				return base.BrabevexEditCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
			get {
				return base.BrabevexNewCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
			get {
				return base.BrabevexUndoCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
			get {
				return base.BrabevexLastCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
			get {
				return base.BrabevexPreviousCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
			get {
				return base.BrabevexNextCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
			get {
				return base.BrabevexFirstCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
			get {
				return base.BrabevexNavLabelCtrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
			get {
				return base.BrabevexNavCtrl;
			}
		}

		String Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
			get {
				return base.BrabevexFormName;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return base.BrabevexActionsCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return base.BrabevexDescLineCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
			get {
				return base.BrabevexStateCtrl;
			}
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				base.BrabevexAcceptCtrl = value;
			}
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				base.BrabevexCancelCtrl = value;
			}
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
			this.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
			this.Show();
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
			return this.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
			this.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
			this.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(Boolean performLayout) {
			this.ResumeLayout(performLayout);
		}

		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			get {
				return this.StartPosition;
			}
			set {
				this.StartPosition = value;
			}
		}

		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get {
				return this.FormBorderStyle;
			}
			set {
				this.FormBorderStyle = value;
			}
		}

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get {
				return this.Location;
			}
			set {
				this.Location = value;
			}
		}

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			get {
				return this.MdiParent;
			}
			set {
				this.MdiParent = value;
			}
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get {
				return this.DialogResult;
			}
			set {
				this.DialogResult = value;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return base.BrabevexTools1Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return base.BrabevexTools2Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return base.BrabevexTools3Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return base.BrabevexFooterCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return base.BrabevexCloseCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return base.BrabevexHelpCtrl;
			}
		}

		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return base.BrabevexTipCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}

		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
			get {
				return base.FormControls;
			}
		}

		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get {
				return this.Size;
			}
			set {
				this.Size = value;
			}
		}
	}
}
