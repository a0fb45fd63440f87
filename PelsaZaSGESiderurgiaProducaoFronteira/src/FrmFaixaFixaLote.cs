/*
 * Detail form for one fixed range of a production lot: a chemical element with its minimum and
 * maximum. The constructor builds the root panel, sizes the form from the presentation settings,
 * applies the skin, then binds the components. AutoId is a hidden key, and LoteFaixaFixa is a
 * hidden link to the owning LoteProducao. The element, minimum and maximum are laid out by
 * Campos.Campo on rows 0, 1 and 2. The form registers under code 2094, the same code and search
 * screen as the lot form.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Faixas" de FrmLoteProducao (FaixaFixaLote): elemento químico e sua faixa no lote; salvo com o lote.</summary>
	public class FrmFaixaFixaLote : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componLoteFaixaFixa;
		private BrabevexAppObject componElementoQuimico;
		private BrabevexNum componMinima;
		private BrabevexNum componMaximo;

		public FrmFaixaFixaLote(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must run before ConfigureComponentHandler, because Campos.Campo adds its controls to
			// cpoBrabevexRoot.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new Panel();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmFaixaFixaLote";
			this.Text = "Faixa do Lote";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// The parent link has no edit control, is hidden and is not required. It carries the
			// LoteProducao key as an AutoNum primitive.
			componLoteFaixaFixa = new BrabevexUserObject();
			componLoteFaixaFixa.Name = "LoteFaixaFixa";
			componLoteFaixaFixa.SourceName = "LoteFaixaFixa";
			componLoteFaixaFixa.Container = componBrabevexFrm;
			componLoteFaixaFixa.Required = false;
			componLoteFaixaFixa.Visible = false;
			componLoteFaixaFixa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componLoteFaixaFixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componElementoQuimico = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexAppObject(), "ElementoQuimico", "Elemento Químico", "BrabevexString", "v,20", 0, true);
			componElementoQuimico.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");
			// Both limits use the "v,12,4" numeric format and are required.
			componMinima = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexNum(), "Minima", "Mínima", "BrabevexNumber", "v,12,4", 1, true);
			componMaximo = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexNum(), "Maximo", "Máxima", "BrabevexNumber", "v,12,4", 2, true);
			// The element is shown as the description line, and AutoId is the primary key.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componElementoQuimico;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "");
			componBrabevexFrm.SetComplInfo("2094", FORM_VERSION, "Faixa do Lote", "PelsaZa.SGE.Entidade.FaixaFixaLote", false);
			// Called last, after every component and the form settings are in place.
			SetFormHandlers();
		}
	}
}
