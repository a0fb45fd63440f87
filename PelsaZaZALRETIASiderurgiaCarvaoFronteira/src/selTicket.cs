using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
	public partial class SelTicket : FrmBrabevexSearch, IFrmBrabevexSearch {
		#region Construtor VIP (deve ser preservado no fonte e vir sempre em primeiro lugar no códigoo)
		/// <summary>
		/// Builds the search form's component handler before the designer controls exist, so
		/// InitializeComponent can run against it. The window is then resized from the thread's
		/// presentation settings, so any size set in the designer is replaced at run time. SetSkin
		/// runs before ConfigureComponentHandler, so the skin is already applied when the Brabevex
		/// components are bound to the controls.
		/// </summary>
		public SelTicket(BrabevexThreadContext thread) :
				base(thread) {
			// Inicialização obrigatória para Componentes do BrabevexUI
			componBrabevexFrm=new BrabevexSearchForm(Thread);

			// Necessária para suporte do Designer do Visual Studio
			InitializeComponent();
			
			// Configuração do Tamanho do Form em tempo de Execução
			Size=new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// ...Fim configuração do tamanho do form...

			// Metodo utilizado para inicializar as propriedades de Tela dos componentes do BrabevexUI
			thread.Presentation.SetSkin(this);
			
			// Necessária para configurar os componentes do BrabevexUI
			ConfigureComponentHandler();
		}
		#endregion Construtor VIP

		#region VIP - Não Mover nem renomear. Usar Replace no Editor com Muito Critério!!!

		#region Declarações de variáveis, componentes e constante com o nome do pacote de mensagens
		// [Brabevex-UI: Declarações iniciais obrigatórias]
		#region Constantes, Variáveis e Componentes

		#region Constantes
		// Nome da Constante de Package de Mensagens do Form *DEVE*SER*PRIVADO* (Se public gera erro no Brabevex-Up!)
		private const string PACOTE_MENSAGENS_ERRO="TicketCl";
		#endregion Constantes

		#region Variáveis (Necessárias para o funcionamento da forma)
		#region Variáveis para dados no nível do formulário (Form-Level)
		// [Brabevex-UI: Variáveis de apoio Brabevex-UI]
		private string FORM_VERSION="ce67457e-8b51-4121-9cf6-8132e85b6e3e";
		// Mensagens de Erros são obrigatórias, separadas e colocadas no final do Arquivo CS
		private System.Resources.ResourceManager resources=
				new System.Resources.ResourceManager (typeof(SelTicket));
		#endregion Variáveis para dados no nível do formulário (Form-Level)
		// Destino a relação com os campos do Componente no Método: ConfigureComponentHandler
		#region Componentes (De manipulação e campos do banco de dados)

		#region Variáveis de Componentes de Cabeçalho / Rodapé [Source.Data.Source]
		private BrabevexNum componNumero;
		/// <summary>
		/// Situação and Próprio/Terceiros are BrabevexAppObject fields, while plate, municipality,
		/// people, invoices and lookups are BrabevexUserObject fields. The designer pairs each
		/// BrabevexAppObject with a ComboBox and each BrabevexUserObject with a TextBox plus a lookup
		/// button.
		/// </summary>
		private BrabevexAppObject componSituacao;
		private BrabevexUserObject componPlacaVeiculo;
		private BrabevexText componObservacao;
		private BrabevexNum componRomaneio;
		/// <summary>
		/// Three separate date filters cover entry, unloading exit and final exit; each one is a
		/// BrabevexDate over its own TextBox.
		/// </summary>
		private BrabevexDate componDataEntrada;
		private BrabevexDate componDataSaidaDescarga;
		private BrabevexDate componDataSaida;
		private BrabevexUserObject componMunicipioDesmate;
		private BrabevexUserObject componResponsavel;
		private BrabevexUserObject componFornecedorCarvao;
		private BrabevexUserObject componTransportadorCarvao;
		private BrabevexUserObject componMotoristaVeiculo;
		private BrabevexUserObject componGuia;
		/// <summary>
		/// The supplier invoice has a filter field here but no matching grid column below, so it
		/// narrows the search without being shown in the results.
		/// </summary>
		private BrabevexUserObject componNFFornecedor;
		private BrabevexUserObject componNFEGerada;
		private BrabevexUserObject componNFEComplementarPreco;
		private BrabevexUserObject componNFEComplementarVolume;
		private BrabevexUserObject componNFSDevolucaoPreco;
		private BrabevexUserObject componNFSDevolucaoVolume;
		private BrabevexUserObject componNFEGerada2;
		private BrabevexUserObject componNFEComplementarAvulsa;
		private BrabevexUserObject componTipoVeiculoPresente;
		private BrabevexUserObject componClasseCarvaoRecebido;
		private BrabevexAppObject componProprioTerceiros;
		private BrabevexText componCracha;
		private BrabevexUserObject componEmpresaTicket;
		/// <summary>
		/// AutoId and FrmOrigem have header fields as well as grid columns, but no visible designer
		/// control is declared for either.
		/// </summary>
		private BrabevexNum componAutoId;
		private BrabevexText componFrmOrigem;
		/// <summary>
		/// The grid columns repeat the header filters and add result-only values: farm of origin,
		/// weights, metragem, unloading entry date, moisture, destination lot, wet and dry density,
		/// and the alarm flag.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsNumero;
		private BrabevexAppObjectColumn componDgBrabevexObjsSituacao;
		private BrabevexUserObjectColumn componDgBrabevexObjsPlacaVeiculo;
		private BrabevexDateColumn componDgBrabevexObjsDataEntrada;
		private BrabevexDateColumn componDgBrabevexObjsDataSaidaDescarga;
		private BrabevexDateColumn componDgBrabevexObjsDataSaida;
		private BrabevexUserObjectColumn componDgBrabevexObjsMunicipioDesmate;
		private BrabevexUserObjectColumn componDgBrabevexObjsFornecedorCarvao;
		private BrabevexUserObjectColumn componDgBrabevexObjsTransportadorCarvao;
		private BrabevexUserObjectColumn componDgBrabevexObjsMotoristaVeiculo;
		private BrabevexUserObjectColumn componDgBrabevexObjsFazendaOrigem;
		private BrabevexUserObjectColumn componDgBrabevexObjsGuia;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFEGerada;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFEComplementarPreco;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFEComplementarVolume;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFSDevolucaoPreco;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFSDevolucaoVolume;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFEGerada2;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFEComplementarAvulsa;
		private BrabevexUserObjectColumn componDgBrabevexObjsClasseCarvaoRecebido;
		/// <summary>
		/// Gross weight, tare and net weight are three separate columns; this file does not compute
		/// net weight from the other two.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsPesoBruto;
		private BrabevexNumColumn componDgBrabevexObjsTara;
		private BrabevexNumColumn componDgBrabevexObjsPesoLiquido;
		private BrabevexNumColumn componDgBrabevexObjsMetragem;
		private BrabevexDateColumn componDgBrabevexObjsDataEntradaDescarga;
		/// <summary>
		/// Moisture is the only BrabevexPercentColumn, so only this column is shown in the percent
		/// format.
		/// </summary>
		private BrabevexPercentColumn componDgBrabevexObjsUmidade;
		private BrabevexUserObjectColumn componDgBrabevexObjsLoteDestino;
		private BrabevexNumColumn componDgBrabevexObjsDensidadeUmida;
		private BrabevexNumColumn componDgBrabevexObjsDensidadeSeca;
		/// <summary>
		/// Alarmado is the only boolean column in the results grid.
		/// </summary>
		private BrabevexBooleanColumn componDgBrabevexObjsAlarmado;
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexTextColumn componDgBrabevexObjsFrmOrigem;
		/// <summary>
		/// The Brabevex grid wraps the dgBrabevexObjs ListView declared among the designer controls.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		private BrabevexSearchForm componBrabevexFrm;
		#endregion Variáveis de Componentes de Cabeçalho / Rodapé [Source.Data.Source]

		#endregion Componentes (De manipulação e campos do banco de dados)
		#endregion Variáveis (Necessárias para o funcionamento da forma)
		
		#region Definições IDE Delphi (Necessária para compatibilidade) RESERVADO! - Não apagar!
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Designer controls: every filter has a label, an input control and, for lookups, a button
		/// and a "PF" label. The filters are spread over tab pages Grupo1, 2, 3, 5 and 6; there is
		/// no Grupo4.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoGrupo0;
		private System.Windows.Forms.TabPage cpoGrupo1;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblPlacaVeiculo;
		private System.Windows.Forms.TextBox cpoPlacaVeiculo;
		/// <summary>
		/// Only the fields with a button here offer a lookup; number, romaneio, dates, observação
		/// and crachá are typed directly into the box.
		/// </summary>
		private System.Windows.Forms.Button btnPlacaVeiculo;
		private System.Windows.Forms.Label lblPlacaVeiculoPF;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.TextBox cpoObservacao;
		private System.Windows.Forms.Label lblRomaneio;
		private System.Windows.Forms.TextBox cpoRomaneio;
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblDataSaidaDescarga;
		private System.Windows.Forms.TextBox cpoDataSaidaDescarga;
		private System.Windows.Forms.Label lblDataSaida;
		private System.Windows.Forms.TextBox cpoDataSaida;
		private System.Windows.Forms.Label lblMunicipioDesmate;
		private System.Windows.Forms.TextBox cpoMunicipioDesmate;
		private System.Windows.Forms.Button btnMunicipioDesmate;
		private System.Windows.Forms.Label lblMunicipioDesmatePF;
		private System.Windows.Forms.TabPage cpoGrupo2;
		private System.Windows.Forms.Label lblResponsavel;
		private System.Windows.Forms.TextBox cpoResponsavel;
		private System.Windows.Forms.Button btnResponsavel;
		private System.Windows.Forms.Label lblResponsavelPF;
		private System.Windows.Forms.Label lblFornecedorCarvao;
		private System.Windows.Forms.TextBox cpoFornecedorCarvao;
		private System.Windows.Forms.Button btnFornecedorCarvao;
		private System.Windows.Forms.Label lblFornecedorCarvaoPF;
		private System.Windows.Forms.Label lblTransportadorCarvao;
		private System.Windows.Forms.TextBox cpoTransportadorCarvao;
		private System.Windows.Forms.Button btnTransportadorCarvao;
		private System.Windows.Forms.Label lblTransportadorCarvaoPF;
		private System.Windows.Forms.Label lblMotoristaVeiculo;
		private System.Windows.Forms.TextBox cpoMotoristaVeiculo;
		private System.Windows.Forms.Button btnMotoristaVeiculo;
		private System.Windows.Forms.Label lblMotoristaVeiculoPF;
		private System.Windows.Forms.TabPage cpoGrupo3;
		private System.Windows.Forms.Label lblGuia;
		private System.Windows.Forms.TextBox cpoGuia;
		private System.Windows.Forms.Button btnGuia;
		private System.Windows.Forms.Label lblGuiaPF;
		private System.Windows.Forms.Label lblNFFornecedor;
		private System.Windows.Forms.TextBox cpoNFFornecedor;
		private System.Windows.Forms.Button btnNFFornecedor;
		private System.Windows.Forms.Label lblNFFornecedorPF;
		private System.Windows.Forms.Label lblNFEGerada;
		private System.Windows.Forms.TextBox cpoNFEGerada;
		private System.Windows.Forms.Button btnNFEGerada;
		private System.Windows.Forms.Label lblNFEGeradaPF;
		private System.Windows.Forms.Label lblNFEComplementarPreco;
		private System.Windows.Forms.TextBox cpoNFEComplementarPreco;
		private System.Windows.Forms.Button btnNFEComplementarPreco;
		private System.Windows.Forms.Label lblNFEComplementarPrecoPF;
		private System.Windows.Forms.Label lblNFEComplementarVolume;
		private System.Windows.Forms.TextBox cpoNFEComplementarVolume;
		private System.Windows.Forms.Button btnNFEComplementarVolume;
		private System.Windows.Forms.Label lblNFEComplementarVolumePF;
		private System.Windows.Forms.TabPage cpoGrupo5;
		private System.Windows.Forms.Label lblNFSDevolucaoPreco;
		private System.Windows.Forms.TextBox cpoNFSDevolucaoPreco;
		private System.Windows.Forms.Button btnNFSDevolucaoPreco;
		private System.Windows.Forms.Label lblNFSDevolucaoPrecoPF;
		private System.Windows.Forms.Label lblNFSDevolucaoVolume;
		private System.Windows.Forms.TextBox cpoNFSDevolucaoVolume;
		private System.Windows.Forms.Button btnNFSDevolucaoVolume;
		private System.Windows.Forms.Label lblNFSDevolucaoVolumePF;
		private System.Windows.Forms.Label lblNFEGerada2;
		private System.Windows.Forms.TextBox cpoNFEGerada2;
		private System.Windows.Forms.Button btnNFEGerada2;
		private System.Windows.Forms.Label lblNFEGerada2PF;
		private System.Windows.Forms.Label lblNFEComplementarAvulsa;
		private System.Windows.Forms.TextBox cpoNFEComplementarAvulsa;
		private System.Windows.Forms.Button btnNFEComplementarAvulsa;
		private System.Windows.Forms.Label lblNFEComplementarAvulsaPF;
		private System.Windows.Forms.TabPage cpoGrupo6;
		private System.Windows.Forms.Label lblTipoVeiculoPresente;
		private System.Windows.Forms.TextBox cpoTipoVeiculoPresente;
		private System.Windows.Forms.Button btnTipoVeiculoPresente;
		private System.Windows.Forms.Label lblTipoVeiculoPresentePF;
		private System.Windows.Forms.Label lblClasseCarvaoRecebido;
		private System.Windows.Forms.TextBox cpoClasseCarvaoRecebido;
		private System.Windows.Forms.Button btnClasseCarvaoRecebido;
		private System.Windows.Forms.Label lblClasseCarvaoRecebidoPF;
		private System.Windows.Forms.Label lblProprioTerceiros;
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;
		private System.Windows.Forms.Label lblCracha;
		private System.Windows.Forms.TextBox cpoCracha;
		/// <summary>
		/// These two buttons sit outside the tab pages, so clearing the filters and running the
		/// search stay reachable from every tab.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// The results are shown in a plain ListView. Its columns are defined by the BrabevexXxxColumn
		/// fields above, not by ListView column headers.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		/// <summary>
		/// Dispose de recursos alocados na área de dados (Váriaveis, Objetos, etc)
		/// </summary>
		public override void Dispose() {
			// The null check and the reset to null make a second Dispose call skip the component
			// handler instead of disposing it again.
			if (componBrabevexFrm!=null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm=null;
			}
			// Only the reference to the designer container is dropped here; this method does not
			// dispose the container itself.
			components=null;
			// The base class is disposed last, after this form's own component handler has been
			// released.
			base.Dispose ();
		}
		#endregion Definições IDE Delphi (Necessária para compatibilidade) RESERVADO! - Não apagar!
		#endregion Constantes, Variáveis e Componentes
		#endregion Declarações de variáveis e componentes

		#endregion VIP - Não Mover nem renomear. Usar Replace no Editor com Muito Critério!!!
	}
}
