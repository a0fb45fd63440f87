/*
 * Detail form for one shipment row of a production lot. It records the shipment date, the port (a
 * municipality) and the quantity shipped, along with a hidden auto key and a hidden link to the
 * lot. The constructor builds the root panel first and then configures the fields. That order
 * matters because ConfigureComponentHandler passes cpoBrabevexRoot to Campos.Campo, and the panel
 * would still be null if the order were reversed. SetFormHandlers runs last, once every component,
 * key and provider has been set.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Embarques" de FrmLoteProducao (TransporteLote): data, porto (município) e quantidade embarcada; salvo com o lote.</summary>
	public class FrmTransporteLote : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// This value is passed to SetComplInfo together with form number 2094.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componLoteTransportado;
		private BrabevexDate componDataTransporte;
		private BrabevexUserObject componPortoTransporte;
		private BrabevexNum componQuantidadeTransportada;

		public FrmTransporteLote(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// The form's size comes from the presentation context, while the root panel keeps its
			// fixed location and size.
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
			this.Name = "FrmTransporteLote";
			this.Text = "Embarque do Lote";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// AutoId is hidden and required, and it is registered as the primary key further down.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// The link to the parent lot is hidden and optional. The client holds it as an auto
			// number, and the server maps it to LoteProducao.
			componLoteTransportado = new BrabevexUserObject();
			componLoteTransportado.Name = "LoteTransportado";
			componLoteTransportado.SourceName = "LoteTransportado";
			componLoteTransportado.Container = componBrabevexFrm;
			componLoteTransportado.Required = false;
			componLoteTransportado.Visible = false;
			componLoteTransportado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componLoteTransportado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componDataTransporte = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexDate(), "DataTransporte", "Data do Embarque", "BrabevexDate", "", 0, true);
			// The port is an object field, so a plain string spec alone is not enough. The three
			// providers that follow make it resolve to Municipio on the server and open
			// SelMunicipio for search or FrmMunicipio for expansion.
			componPortoTransporte = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexUserObject(), "PortoTransporte", "Porto (município)", "BrabevexString", "v,60", 1, true);
			componPortoTransporte.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			componPortoTransporte.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "Porto");
			componPortoTransporte.ExpandProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "Porto");
			// The quantity field uses a numeric spec with two parts, "v,15,3", unlike the text
			// specs.
			componQuantidadeTransportada = Campos.Campo(cpoBrabevexRoot, componBrabevexFrm, new BrabevexNum(), "QuantidadeTransportada", "Quantidade", "BrabevexNumber", "v,15,3", 2, true);
			componBrabevexFrm.Form = this;
			// The shipment date is the component that describes each row.
			componBrabevexFrm.DescLineCompons[0] = componDataTransporte;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// The form's search opens SelLoteProducao, tagged with "frm:2094".
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "");
			componBrabevexFrm.SetComplInfo("2094", FORM_VERSION, "Embarque do Lote", "PelsaZa.SGE.Entidade.TransporteLote", false);
			SetFormHandlers();
		}
	}
}
