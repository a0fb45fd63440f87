/*
 * Declares a Brabevex data-entry form: the fields typed as Brabevex components (compon*) and the
 * Windows Forms controls (cpo*, lbl*, btn*) grouped on three tab pages. The constructor first
 * creates componBrabevexFrm from the base class's Thread, then calls InitializeComponent, then
 * sizes and skins the form from thread.Presentation, and only then calls
 * ConfigureComponentHandler. Dispose releases componBrabevexFrm once and then calls Dispose(true).
 * componBrabevexFrm is the form-level state that the constructor and Dispose share.
 */
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// <para>Formulario Brabevex de Tela de Dados da Classe [GrupoRecebimento]</para>
	/// <para>Emitido por Brabevex @ 30/09/2002 18:03:23, versao 1.0.0.19650</para>
	/// <para>Projeto Fonte: c-CarteiraClientes_Cl</para>
	/// <para>Caminho Fonte: PelsaZa:SGE:CarteiraClientes</para>
	/// </summary>
	public partial class FrmGrupoRecebimento : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		#region Objetos de Mapeamento de Componentes
		/// <summary>
		/// Most of these fields share a suffix with a control declared below. The field type
		/// matches the control kind: BrabevexUserObject goes with a TextBox, Button and PF label;
		/// BrabevexAppObject goes with a ComboBox; BrabevexBoolean goes with a CheckBox.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componSequencial;
		private BrabevexText componDescricao;
		private BrabevexUserObject componTipoSerie;
		private BrabevexNum componValorPrincipal;
		private BrabevexUserObject componSinal;
		private BrabevexPercent componPercentualPrecoVenda;
		private BrabevexNum componQuantidadeParcelas;
		private BrabevexDate componDataPrimeiroVencimento;
		private BrabevexNum componValorParcelas;
		private BrabevexPercent componPercentualDesconto;
		private BrabevexBoolean componRecebeValorSeguro;
		/// <summary>
		/// Declared as BrabevexAppObject, the same type as componTipoAmortizacao, and its matching
		/// control cpoStatusRecebimento is a ComboBox rather than a TextBox.
		/// </summary>
		private BrabevexAppObject componStatusRecebimento;
		private BrabevexBoolean componInterrompido;
		private BrabevexUserObject componCorrecao;
		private BrabevexUserObject componIndiceCorrecao;
		private BrabevexUserObject componIndiceCorrecaoAposEntrega;
		private BrabevexNum componRetroagir;
		private BrabevexNum componTaxaJurosMensal;
		private BrabevexDate componDataBaseReajuste;
		private BrabevexDate componDataInicioReajuste;
		private BrabevexAppObject componTipoAmortizacao;
		private BrabevexBoolean componIncidenciaJurosSoAposEntreg;
		private BrabevexBoolean componTirarCorrecaoAntecipacaoParcel;
		private BrabevexBoolean componDeflacao;
		private BrabevexBoolean componCobrarTaxaBoleto;
		private BrabevexNum componDiasCarenciaMulta;
		private BrabevexNum componDiasCarenciaJuros;
		private BrabevexPercent componPercentualMultaAtraso;
		private BrabevexPercent componPercentualJurosDiaAtraso;
		private BrabevexUserObject componProposta;
		private BrabevexNum componSequencialSubstituicao;
		private BrabevexBoolean componSubstituido;
		#endregion

		#region Objetos Visuais do Brabevex
		private string FORM_VERSION = "1f83d50c-f315-4132-87a8-03b77937f968";
		/// <summary>
		/// Exists from the start of the constructor until Dispose sets it to null, so any code that
		/// reads it after disposal must handle null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		#endregion
		
		#region Construtor, Dispose do Form e Destrutor
		/// <summary>
		/// Construtor do Brabevex
		/// </summary>
		public FrmGrupoRecebimento(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent so that it already exists when the controls are
			// built. It uses the base class's Thread, which the constructor filled by passing its
			// thread argument to base(thread).
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();

			// Set after InitializeComponent, so the width and height from thread.Presentation
			// replace any size the designer code set.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Applied after the controls exist and the form has its final size, so the skin
			// reaches the whole form.
			thread.Presentation.SetSkin(this);
			// Runs last, once the controls and componBrabevexFrm exist.
			ConfigureComponentHandler();
		}
		
		/// <summary>
		/// Método infraestrutural.
		/// </summary>
		public override void Dispose()
		{
			// Checking for null and then clearing the field means a second Dispose call skips this
			// block instead of disposing componBrabevexFrm again.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Runs on every call, including repeat calls where componBrabevexFrm is already null.
			Dispose( true );			
		}
		#endregion

		#region Código gerado pelo Designer Brabevex
		/// <summary>
		/// Field initializers run before the constructor body. The resource lookup keyed by this
		/// form's type is therefore ready before InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmGrupoRecebimento));
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The controls below are declared in groups. Each group follows the TabPage it belongs to:
		/// cpoTab1, then cpoTabCorrecao, then cpoTabTaxas.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTab1;
		private System.Windows.Forms.Label lblSequencial;
		private System.Windows.Forms.TextBox cpoSequencial;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		/// <summary>
		/// A lookup field uses a set of four controls: a caption Label, a TextBox, a Button next to
		/// it, and a second label whose name ends in PF. TipoSerie, Sinal, Correcao, IndiceCorrecao
		/// and IndiceCorrecaoAposEntrega all follow this pattern.
		/// </summary>
		private System.Windows.Forms.Label lblTipoSerie;
		private System.Windows.Forms.TextBox cpoTipoSerie;
		private System.Windows.Forms.Button btnTipoSerie;
		private System.Windows.Forms.Label lblTipoSeriePF;
		private System.Windows.Forms.Label lblValorPrincipal;
		private System.Windows.Forms.TextBox cpoValorPrincipal;
		private System.Windows.Forms.Label lblSinal;
		private System.Windows.Forms.TextBox cpoSinal;
		private System.Windows.Forms.Button btnSinal;
		private System.Windows.Forms.Label lblSinalPF;
		private System.Windows.Forms.Label lblPercentualPrecoVenda;
		private System.Windows.Forms.TextBox cpoPercentualPrecoVenda;
		private System.Windows.Forms.Label lblQuantidadeParcelas;
		private System.Windows.Forms.TextBox cpoQuantidadeParcelas;
		private System.Windows.Forms.Label lblDataPrimeiroVencimento;
		private System.Windows.Forms.TextBox cpoDataPrimeiroVencimento;
		private System.Windows.Forms.Label lblValorParcelas;
		private System.Windows.Forms.TextBox cpoValorParcelas;
		private System.Windows.Forms.Label lblPercentualDesconto;
		private System.Windows.Forms.TextBox cpoPercentualDesconto;
		/// <summary>
		/// CheckBox fields such as this one have no separate Label, unlike the TextBox and ComboBox
		/// fields around them.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoRecebeValorSeguro;
		private System.Windows.Forms.Label lblStatusRecebimento;
		/// <summary>
		/// A ComboBox with its own caption Label stands in for each BrabevexAppObject field;
		/// cpoTipoAmortizacao follows the same pattern.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoStatusRecebimento;
		private System.Windows.Forms.CheckBox cpoInterrompido;
		/// <summary>
		/// Begins the correction group: the correction lookups, the retroactive and
		/// monthly-interest numbers, the two adjustment dates, the amortization type and three
		/// checkboxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabCorrecao;
		private System.Windows.Forms.Label lblCorrecao;
		private System.Windows.Forms.TextBox cpoCorrecao;
		private System.Windows.Forms.Button btnCorrecao;
		private System.Windows.Forms.Label lblCorrecaoPF;
		private System.Windows.Forms.Label lblIndiceCorrecao;
		private System.Windows.Forms.TextBox cpoIndiceCorrecao;
		private System.Windows.Forms.Button btnIndiceCorrecao;
		private System.Windows.Forms.Label lblIndiceCorrecaoPF;
		private System.Windows.Forms.Label lblIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.TextBox cpoIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.Button btnIndiceCorrecaoAposEntrega;
		private System.Windows.Forms.Label lblIndiceCorrecaoAposEntregaPF;
		private System.Windows.Forms.Label lblRetroagir;
		private System.Windows.Forms.TextBox cpoRetroagir;
		private System.Windows.Forms.Label lblTaxaJurosMensal;
		private System.Windows.Forms.TextBox cpoTaxaJurosMensal;
		private System.Windows.Forms.Label lblDataBaseReajuste;
		private System.Windows.Forms.TextBox cpoDataBaseReajuste;
		private System.Windows.Forms.Label lblDataInicioReajuste;
		private System.Windows.Forms.TextBox cpoDataInicioReajuste;
		private System.Windows.Forms.Label lblTipoAmortizacao;
		private System.Windows.Forms.ComboBox cpoTipoAmortizacao;
		private System.Windows.Forms.CheckBox cpoIncidenciaJurosSoAposEntreg;
		private System.Windows.Forms.CheckBox cpoTirarCorrecaoAntecipacaoParcel;
		private System.Windows.Forms.CheckBox cpoDeflacao;
		/// <summary>
		/// Begins the fees group: the boleto-fee checkbox, the grace-day counts for fine and
		/// interest, and the two late-payment percentages.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabTaxas;
		private System.Windows.Forms.CheckBox cpoCobrarTaxaBoleto;
		private System.Windows.Forms.Label lblDiasCarenciaMulta;
		private System.Windows.Forms.TextBox cpoDiasCarenciaMulta;
		private System.Windows.Forms.Label lblDiasCarenciaJuros;
		private System.Windows.Forms.TextBox cpoDiasCarenciaJuros;
		private System.Windows.Forms.Label lblPercentualMultaAtraso;
		private System.Windows.Forms.TextBox cpoPercentualMultaAtraso;
		private System.Windows.Forms.Label lblPercentualJurosDiaAtraso;
		private System.Windows.Forms.TextBox cpoPercentualJurosDiaAtraso;
		/// <summary>
		/// Declared after the fees group and followed by no further TabPage. Like the other Boolean
		/// fields, it matches componSubstituido by suffix.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoSubstituido;
		#endregion
	}
}
