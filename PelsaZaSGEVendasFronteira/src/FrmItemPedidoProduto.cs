/*
 * Builds the entry form for one product line of a sales order. The constructor creates a field
 * panel, two hidden required fields (the line's key and its parent order), and seven visible
 * fields placed by index on the panel. Each field gets a client provider giving its primitive type
 * and size, and material and unit also get an entity, a selector and a form to open. The form
 * component is then wired to this form and registered as form 4341, which FrmPedido's "Produtos"
 * grid opens, before SetFormHandlers runs last.
 */
using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.SGE.NotasFiscais.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Um produto do pedido de venda (grade "Produtos" de FrmPedido, frm:4341): material, unidade, quantidade, preços e entrega; salvo com o pedido.</summary>
	public class FrmItemPedidoProduto : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Version string handed to SetComplInfo together with form id 4341.
		/// </summary>
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmItemPedidoProduto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Layout stays suspended while the panel and the form's name and caption are set; the
			// size and skin are applied after ResumeLayout.
			SuspendLayout();
			// The panel must exist before any field, since painel.Objeto, Numero and Campo add
			// each field at the position index (0 to 6) they are given.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmItemPedidoProduto";
			Text = "Produto do Pedido";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Hidden generated key, later assigned as PKCompons[0].
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			// Hidden link to the parent order, typed on the client as a string up to 60 and on the
			// server as the Pedido entity; FrmPedido's grid filters the lines it expands on this
			// field.
			BrabevexUserObject pedido = new BrabevexUserObject { Name = "PedidoItem", SourceName = "PedidoItem", Container = componBrabevexFrm, Required = true, Visible = false };
			pedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			pedido.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
			// The size 8 here matches the "v,8" length given to its client provider.
			BrabevexUserObject material = painel.Objeto(0, "ProdutoItem", "Material", 8, true, true);
			material.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			material.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			// Searching opens SelMaterial and expanding opens FrmMaterial, both as form 1236.
			material.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");
			material.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Material");
			// Size 5 matches the "v,5" length of its client provider.
			BrabevexUserObject unidade = painel.Objeto(1, "UnidadeItem", "Unidade", 5, false, true);
			unidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			unidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			unidade.SearchProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			unidade.ExpandProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "frm:415", "Unidade");
			// Quantity is a BrabevexNumber with its own format string, while both prices below are
			// BrabevexCurrency with none.
			painel.Numero(2, "QtdFaturada", "Quantidade").ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			painel.Numero(3, "PrecoUnitario", "Preço Unitário").ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			painel.Numero(4, "PrecoTotal", "Preço Total").ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			painel.Campo<BrabevexDate>(5, "DataEntrega", "Data de Entrega", 80, false).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			painel.Campo<BrabevexText>(6, "Observacao", "Observação", 530, false).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			componBrabevexFrm.Form = this;
			// The material is the component shown in the record's description line.
			componBrabevexFrm.DescLineCompons[0] = material;
			componBrabevexFrm.PKCompons[0] = autoId;
			// Searching from this form opens the order selector of form 4331 (FrmPedido).
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "", "frm:4331", "");
			componBrabevexFrm.SetComplInfo("4341", FORM_VERSION, "Produto do Pedido", "PelsaZa.SGE.Entidade.ItemPedidoProduto", false);
			// Called only after every component and provider has been assigned.
			SetFormHandlers();
		}
	}
}
