/*
 * Builds and wires the Brabevex component layer for the FrmItemOrdemCompra data-entry form, which
 * is bound to the ItemOrdemCompra entity. One method first constructs every component object. It
 * then gives each one a source field name, a container, its on-screen label, edit and search
 * controls, its validating and focus handlers, and provider descriptors that name client
 * primitives, server entities and search or expand forms. The ItensPedidos and Faixas grids own
 * their column components through Container, while the plain fields and both grids attach to
 * componBrabevexFrm. The method ends by configuring componBrabevexFrm itself: the primary key,
 * description line, search form, entity binding and the form-level action handlers.
 */
using System;
using System.Messaging;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	public partial class FrmItemOrdemCompra : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Call this only after the form's label, edit, button and grid controls and
		/// componBrabevexFrm exist, because every block below stores references to them. A control
		/// that is still null here is stored as null, and the closing block dereferences
		/// componBrabevexFrm directly. Each call creates new component objects and overwrites the
		/// fields that held the previous ones.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component is created here, before any property is set. The column blocks later
			// assign Container = componDgItensPedidos or componDgFaixas. If a column were
			// configured before its grid's constructor ran, it would capture null or a previous
			// grid instance instead of the grid configured below.
			componAutoId = new BrabevexAutoNum();
			componCodigo = new BrabevexNum();
			componOrdemCompra = new BrabevexUserObject();
			componAdicionarItemPedido = new BrabevexUserObject();
			componMaterial = new BrabevexUserObject();
			// These five ItensPedidos column objects are created just above their grid. The order
			// among the constructors does not matter, as long as all of them run before the
			// configuration blocks.
			componDgItensPedidosAutoId = new BrabevexAutoNumColumn();
			componDgItensPedidosItemOrdem = new BrabevexUserObjectColumn();
			componDgItensPedidosItemPedido = new BrabevexUserObjectColumn();
			componDgItensPedidosQuantidade = new BrabevexNumColumn();
			componDgItensPedidosQuantidadeCancelada = new BrabevexNumColumn();
			componDgItensPedidos = new BrabevexGrid();
			componQuantidadeOrdenada = new BrabevexNum();
			componQuantidadeCancelada = new BrabevexNum();
			componQuantidadeRecebida = new BrabevexNum();
			componQuantidadePendente = new BrabevexNum();
			componUnidade = new BrabevexUserObject();
			componPrecoUnitario = new BrabevexNum();
			componValorTotal = new BrabevexNum();
			componIPI = new BrabevexPercent();
			componICMS = new BrabevexPercent();
			componSubstituicaoTributaria = new BrabevexNum();
			componDesconto = new BrabevexPercent();
			componDescontoAbsoluto = new BrabevexNum();
			componValorFinal = new BrabevexNum();
			componAcrescimo = new BrabevexNum();
			componNaturezaAplicacaoItem = new BrabevexUserObject();
			componAlmoxarifadoReferencia = new BrabevexUserObject();
			componPrevisaoEntrega = new BrabevexDate();
			componValorFrete = new BrabevexNum();
			componMoedaCompra = new BrabevexUserObject();
			componTransportador = new BrabevexUserObject();
			componDataAtendimento = new BrabevexDate();
			componObservacao = new BrabevexText();
			// The Faixas columns mix kinds: Elemento is a BrabevexAppObjectColumn, while the item
			// reference is a BrabevexUserObjectColumn, as in the ItensPedidos grid.
			componDgFaixasAutoId = new BrabevexAutoNumColumn();
			componDgFaixasItemEspecificado = new BrabevexUserObjectColumn();
			componDgFaixasElemento = new BrabevexAppObjectColumn();
			componDgFaixasMinimo = new BrabevexNumColumn();
			componDgFaixasMaximo = new BrabevexNumColumn();
			componDgFaixas = new BrabevexGrid();
			// componQuantidadePendenteItemPedido gets no label, edit control or client provider
			// anywhere in this method. Its block only sets names and the container, and marks it
			// hidden and not required.
			componQuantidadePendenteItemPedido = new BrabevexNum();
			
			//
			// componAutoId
			//
			this.componAutoId.Name = "AutoId";
			// In every block of this method, Name and SourceName carry the same string. AutoId is
			// hidden and has no label or edit control, and the closing block registers it at
			// PKCompons[0].
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			
			//
			// componCodigo
			//
			this.componCodigo.Name = "Codigo";
			// Codigo also goes into DescLineCompons[0] in the closing block, yet its Enabled is
			// false. Its single client provider uses the same BrabevexNaturalZero code as the
			// third provider of each item-order reference configured below.
			this.componCodigo.SourceName = "Codigo";
			this.componCodigo.Container = this.componBrabevexFrm;
			this.componCodigo.LabelControl = this.lblCodigo;
			this.componCodigo.EKControl = this.cpoCodigo;
			// ValidatingHandler wraps the form method in a
			// System.ComponentModel.CancelEventHandler, and GotFocusHandler wraps one in a
			// System.EventHandler. Every field in this method that has an EKControl gets this same
			// pair, named after its cpo control, so each cpo*_Validating method must take (object,
			// CancelEventArgs).
			this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoCodigo_Validating );
			this.componCodigo.GotFocusHandler = new System.EventHandler( this.cpoCodigo_GotFocus );
			this.componCodigo.Required = false;
			this.componCodigo.Enabled = false;
			// The two-element code "v,3" is passed through to the Brabevex primitive unchanged. The
			// other numeric providers in this file follow the same "v,digits[,decimals]" pattern.
			this.componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			
			//
			// componOrdemCompra
			//
			this.componOrdemCompra.Name = "OrdemCompra";
			// OrdemCompra has no label or edit control and is hidden, yet Required is true. Its
			// only other setting is a server provider for the OrdemCompra entity.
			this.componOrdemCompra.SourceName = "OrdemCompra";
			this.componOrdemCompra.Container = this.componBrabevexFrm;
			this.componOrdemCompra.Required = true;
			this.componOrdemCompra.Visible = false;
			// A ServerProvider names an assembly, a namespace and an entity class. Here these are
			// e-SGE and PelsaZa.SGE.Entidade, which matches the using directive for that namespace
			// at the top.
			this.componOrdemCompra.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "OrdemCompra", "",  "" );

			//
			// componAdicionarItemPedido
			//
			this.componAdicionarItemPedido.Name = "AdicionarItemPedido";
			// AdicionarItemPedido is one of the few reference fields with Required false. Its
			// server provider is ItemPedidoCompra, the same entity the ItemPedido column of the
			// ItensPedidos grid resolves to.
			this.componAdicionarItemPedido.SourceName = "AdicionarItemPedido";
			this.componAdicionarItemPedido.Container = this.componBrabevexFrm;
			this.componAdicionarItemPedido.LabelControl = this.lblAdicionarItemPedido;
			this.componAdicionarItemPedido.EKControl = this.cpoAdicionarItemPedido;
			this.componAdicionarItemPedido.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoAdicionarItemPedido_Validating );
			this.componAdicionarItemPedido.GotFocusHandler = new System.EventHandler( this.cpoAdicionarItemPedido_GotFocus );
			// SearchControl binds a button and PFControl a separate label. Every field in this
			// method that has a SearchProvider also gets this button-and-label pair, and no other
			// field does.
			this.componAdicionarItemPedido.SearchControl = this.btnAdicionarItemPedido;
			this.componAdicionarItemPedido.PFControl = this.lblAdicionarItemPedidoPF;
			this.componAdicionarItemPedido.Required = false;
			// The three client providers fill indexes 0 to 2 in order. The same BrabevexString
			// "v,10", BrabevexNatural "v,9" and BrabevexNaturalZero "v,3" triple is repeated
			// verbatim on the ItemOrdem, ItemPedido and ItemEspecificado columns, so all four
			// places must be edited together to keep them identical.
			this.componAdicionarItemPedido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componAdicionarItemPedido.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componAdicionarItemPedido.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componAdicionarItemPedido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "ItemPedidoCompra", "",  "" );
			// The search provider points at SelItemPedidoCompra and the expand provider at
			// FrmItemPedidoCompra. Both share the same assembly, namespace, form tag and caption,
			// which is the pattern for every search and expand pair here.
			this.componAdicionarItemPedido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmItemPedidoCompra", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelItemPedidoCompra", "", "frm:1257", "Adicionar Item Pedido");
			this.componAdicionarItemPedido.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmItemPedidoCompra", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmItemPedidoCompra", "", "frm:1257", "Adicionar Item Pedido");
			
			//
			// componMaterial
			//
			this.componMaterial.Name = "Material";
			// Material combines Required true with Enabled false. Its search and expand buttons
			// still point at SelMaterial and FrmMaterial in the ControleMateriais namespace.
			this.componMaterial.SourceName = "Material";
			this.componMaterial.Container = this.componBrabevexFrm;
			this.componMaterial.LabelControl = this.lblMaterial;
			this.componMaterial.EKControl = this.cpoMaterial;
			this.componMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoMaterial_Validating );
			this.componMaterial.GotFocusHandler = new System.EventHandler( this.cpoMaterial_GotFocus );
			this.componMaterial.SearchControl = this.btnMaterial;
			this.componMaterial.PFControl = this.lblMaterialPF;
			this.componMaterial.Required = true;
			this.componMaterial.Enabled = false;
			this.componMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componMaterial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "",  "" );
			this.componMaterial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");
			this.componMaterial.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Material");

			//
			// componDgItensPedidosAutoId
			//
			this.componDgItensPedidosAutoId.Name = "AutoId";
			// Grid columns attach to their grid through Container rather than to
			// componBrabevexFrm. Instead of on-form label and edit controls they carry Label,
			// DataAlign, DataLength, PfLength and PfType. In both grids the hidden AutoId column
			// has PfLength 0.
			this.componDgItensPedidosAutoId.SourceName = "AutoId";
			this.componDgItensPedidosAutoId.Container = componDgItensPedidos;
			this.componDgItensPedidosAutoId.Label = "AutoId";
			this.componDgItensPedidosAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.Right;
			this.componDgItensPedidosAutoId.DataLength = 9;
			this.componDgItensPedidosAutoId.PfLength = 0;
			this.componDgItensPedidosAutoId.PfType = 0;
			this.componDgItensPedidosAutoId.Required = true;
			this.componDgItensPedidosAutoId.Visible = false;
			
			//
			// componDgItensPedidosItemOrdem
			//
			this.componDgItensPedidosItemOrdem.Name = "ItemOrdem";
			// This hidden, required column has SourceName "ItemOrdem", the same field name the
			// grid's expand filter uses below. If one is renamed, the other must be renamed to
			// match. Its server entity, ItemOrdemCompra, is the same entity this form binds to in
			// SetComplInfo.
			this.componDgItensPedidosItemOrdem.SourceName = "ItemOrdem";
			this.componDgItensPedidosItemOrdem.Container = componDgItensPedidos;
			this.componDgItensPedidosItemOrdem.Label = "Item de Ordem de Compra";
			this.componDgItensPedidosItemOrdem.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.Left;
			this.componDgItensPedidosItemOrdem.DataLength = 9;
			this.componDgItensPedidosItemOrdem.PfLength = 24;
			this.componDgItensPedidosItemOrdem.PfType = 0;
			this.componDgItensPedidosItemOrdem.Required = true;
			this.componDgItensPedidosItemOrdem.Visible = false;
			this.componDgItensPedidosItemOrdem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDgItensPedidosItemOrdem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgItensPedidosItemOrdem.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componDgItensPedidosItemOrdem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "ItemOrdemCompra", "",  "" );

			//
			// componDgItensPedidosItemPedido
			//
			this.componDgItensPedidosItemPedido.Name = "ItemPedido";
			// Compared with ItemOrdem, this column has a different label, a wider PfLength (64
			// instead of 24) and the ItemPedidoCompra server entity. It is also set Enabled =
			// false instead of hidden.
			this.componDgItensPedidosItemPedido.SourceName = "ItemPedido";
			this.componDgItensPedidosItemPedido.Container = componDgItensPedidos;
			this.componDgItensPedidosItemPedido.Label = "Item de Pedido de Compra";
			this.componDgItensPedidosItemPedido.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.Left;
			this.componDgItensPedidosItemPedido.DataLength = 9;
			this.componDgItensPedidosItemPedido.PfLength = 64;
			this.componDgItensPedidosItemPedido.PfType = 0;
			this.componDgItensPedidosItemPedido.Required = true;
			this.componDgItensPedidosItemPedido.Enabled = false;
			this.componDgItensPedidosItemPedido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDgItensPedidosItemPedido.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgItensPedidosItemPedido.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componDgItensPedidosItemPedido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "ItemPedidoCompra", "",  "" );
			
			//
			// componDgItensPedidosQuantidade
			//
			this.componDgItensPedidosQuantidade.Name = "Quantidade";
			// DataLength 15 equals the first number in its "v,15,3" provider code. The form-level
			// quantity fields below use "v,13,3" instead, so quantities in the grid and on the
			// form do not share one width.
			this.componDgItensPedidosQuantidade.SourceName = "Quantidade";
			this.componDgItensPedidosQuantidade.Container = componDgItensPedidos;
			this.componDgItensPedidosQuantidade.Label = "Quantidade";
			this.componDgItensPedidosQuantidade.DataAlign = BrabevexNumColumn.DATA_ALIGN.Right;
			this.componDgItensPedidosQuantidade.DataLength = 15;
			this.componDgItensPedidosQuantidade.PfLength = 16;
			this.componDgItensPedidosQuantidade.PfType = 0;
			this.componDgItensPedidosQuantidade.Required = true;
			this.componDgItensPedidosQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			
			//
			// componDgItensPedidosQuantidadeCancelada
			//
			this.componDgItensPedidosQuantidadeCancelada.Name = "QuantidadeCancelada";
			// This column has the same type, DataLength, alignment and provider as Quantidade.
			// Only its name, label and PfLength (20 instead of 16) differ.
			this.componDgItensPedidosQuantidadeCancelada.SourceName = "QuantidadeCancelada";
			this.componDgItensPedidosQuantidadeCancelada.Container = componDgItensPedidos;
			this.componDgItensPedidosQuantidadeCancelada.Label = "Quantidade Cancelada";
			this.componDgItensPedidosQuantidadeCancelada.DataAlign = BrabevexNumColumn.DATA_ALIGN.Right;
			this.componDgItensPedidosQuantidadeCancelada.DataLength = 15;
			this.componDgItensPedidosQuantidadeCancelada.PfLength = 20;
			this.componDgItensPedidosQuantidadeCancelada.PfType = 0;
			this.componDgItensPedidosQuantidadeCancelada.Required = true;
			this.componDgItensPedidosQuantidadeCancelada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			
			//
			// componDgItensPedidos
			//
			this.componDgItensPedidos.Name = "ItensPedidos";
			// Name, ObjectName and SourceName are all "ItensPedidos", and GridControl binds the
			// component to the dgItensPedidos control on the form.
			this.componDgItensPedidos.ObjectName = "ItensPedidos";
			this.componDgItensPedidos.SourceName = "ItensPedidos";
			this.componDgItensPedidos.Container = this.componBrabevexFrm;
			this.componDgItensPedidos.LabelControl = this.lblItensPedidos;
			this.componDgItensPedidos.GridControl = this.dgItensPedidos;
			// NONCOMPLETE is passed to Brabevex as the grid type. The Faixas grid below uses the same
			// value.
			this.componDgItensPedidos.GridType = BrabevexGrid.GRID_TYPE.NONCOMPLETE;
			// The expand action opens FrmRelacaoItensPcOc. The filter defined next restricts it by
			// the ItemOrdem field, using the MP_THIS value type and no literal value.
			this.componDgItensPedidos.ExpandProvider =  new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmRelacaoItensPcOc", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmRelacaoItensPcOc", "", "frm:3043", "Itens de Pedidos de Compras");
			// The (string)null cast types the null as a string, so overload resolution picks a
			// constructor whose last parameter accepts a string.
			this.componDgItensPedidos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef( "ItemOrdem", "", "=", BrabevexFilterDef.VALUE_TYPE.MP_THIS, (string)null );
			// DisableNew is true and this grid gets no NewHandler, while Edit, Delete, Expand and
			// Undo each get one.
			this.componDgItensPedidos.DisableNew = true;
			this.componDgItensPedidos.EditHandler = new System.EventHandler( this.dgItensPedidos_Edit_Click );
			this.componDgItensPedidos.DeleteHandler = new System.EventHandler( this.dgItensPedidos_Delete_Click );
			this.componDgItensPedidos.ExpandHandler = new System.EventHandler( this.dgItensPedidos_Expand_Click );
			this.componDgItensPedidos.UndoHandler = new System.EventHandler( this.dgItensPedidos_Undo_Click );
			// MountColumns, Fill and MountRow bind form methods through Brabevex grid delegate
			// types from Compounds. Each method must have the matching delegate signature.
			this.componDgItensPedidos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgItensPedidos_MountColumns);
			this.componDgItensPedidos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgItensPedidos_Fill);
			this.componDgItensPedidos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgItensPedidos_MountRow);
			
			//
			// componQuantidadeOrdenada
			//
			this.componQuantidadeOrdenada.Name = "QuantidadeOrdenada";
			// Four quantity fields follow: QuantidadeOrdenada, QuantidadeCancelada,
			// QuantidadeRecebida and QuantidadePendente. All are Required, all have Enabled false,
			// and all share the "v,13,3" provider. Only the last three also get a DValueHandler.
			this.componQuantidadeOrdenada.SourceName = "QuantidadeOrdenada";
			this.componQuantidadeOrdenada.Container = this.componBrabevexFrm;
			this.componQuantidadeOrdenada.LabelControl = this.lblQuantidadeOrdenada;
			this.componQuantidadeOrdenada.EKControl = this.cpoQuantidadeOrdenada;
			this.componQuantidadeOrdenada.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoQuantidadeOrdenada_Validating );
			this.componQuantidadeOrdenada.GotFocusHandler = new System.EventHandler( this.cpoQuantidadeOrdenada_GotFocus );
			this.componQuantidadeOrdenada.Required = true;
			this.componQuantidadeOrdenada.Enabled = false;
			this.componQuantidadeOrdenada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,3", "");
			
			//
			// componQuantidadeCancelada
			//
			this.componQuantidadeCancelada.Name = "QuantidadeCancelada";
			this.componQuantidadeCancelada.SourceName = "QuantidadeCancelada";
			this.componQuantidadeCancelada.Container = this.componBrabevexFrm;
			this.componQuantidadeCancelada.LabelControl = this.lblQuantidadeCancelada;
			this.componQuantidadeCancelada.EKControl = this.cpoQuantidadeCancelada;
			this.componQuantidadeCancelada.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoQuantidadeCancelada_Validating );
			this.componQuantidadeCancelada.GotFocusHandler = new System.EventHandler( this.cpoQuantidadeCancelada_GotFocus );
			this.componQuantidadeCancelada.Required = true;
			this.componQuantidadeCancelada.Enabled = false;
			// GetDValueHandler delegates are bound on eight fields in this method:
			// QuantidadeCancelada, QuantidadeRecebida, QuantidadePendente, ValorTotal, IPI, ICMS,
			// ValorFinal and ValorFrete. QuantidadeOrdenada is the only quantity field without
			// one.
			this.componQuantidadeCancelada.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoQuantidadeCancelada_GetDValue );
			this.componQuantidadeCancelada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,3", "");
			
			//
			// componQuantidadeRecebida
			//
			this.componQuantidadeRecebida.Name = "QuantidadeRecebida";
			this.componQuantidadeRecebida.SourceName = "QuantidadeRecebida";
			this.componQuantidadeRecebida.Container = this.componBrabevexFrm;
			this.componQuantidadeRecebida.LabelControl = this.lblQuantidadeRecebida;
			this.componQuantidadeRecebida.EKControl = this.cpoQuantidadeRecebida;
			this.componQuantidadeRecebida.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoQuantidadeRecebida_Validating );
			this.componQuantidadeRecebida.GotFocusHandler = new System.EventHandler( this.cpoQuantidadeRecebida_GotFocus );
			this.componQuantidadeRecebida.Required = true;
			this.componQuantidadeRecebida.Enabled = false;
			this.componQuantidadeRecebida.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoQuantidadeRecebida_GetDValue );
			this.componQuantidadeRecebida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,3", "");
			
			//
			// componQuantidadePendente
			//
			this.componQuantidadePendente.Name = "QuantidadePendente";
			this.componQuantidadePendente.SourceName = "QuantidadePendente";
			this.componQuantidadePendente.Container = this.componBrabevexFrm;
			this.componQuantidadePendente.LabelControl = this.lblQuantidadePendente;
			this.componQuantidadePendente.EKControl = this.cpoQuantidadePendente;
			this.componQuantidadePendente.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoQuantidadePendente_Validating );
			this.componQuantidadePendente.GotFocusHandler = new System.EventHandler( this.cpoQuantidadePendente_GotFocus );
			this.componQuantidadePendente.Required = true;
			this.componQuantidadePendente.Enabled = false;
			this.componQuantidadePendente.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoQuantidadePendente_GetDValue );
			this.componQuantidadePendente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,3", "");
			
			//
			// componUnidade
			//
			this.componUnidade.Name = "Unidade";
			// Unidade takes its search and expand forms from PelsaZa.SGE.Fronteira, not from the
			// ControleMateriais.Fronteira namespace that Material, NaturezaAplicacao and
			// Almoxarifado use. Transportador's Credor forms come from the same
			// PelsaZa.SGE.Fronteira namespace.
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
			this.componUnidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoUnidade_Validating );
			this.componUnidade.GotFocusHandler = new System.EventHandler( this.cpoUnidade_GotFocus );
			this.componUnidade.SearchControl = this.btnUnidade;
			this.componUnidade.PFControl = this.lblUnidadePF;
			this.componUnidade.Required = true;
			this.componUnidade.Enabled = false;
			this.componUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			this.componUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "",  "" );
			this.componUnidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			this.componUnidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "frm:415", "Unidade");
			
			//
			// componPrecoUnitario
			//
			this.componPrecoUnitario.Name = "PrecoUnitario";
			// PrecoUnitario stays enabled, and its provider code "v,15,4" ends in 4. ValorTotal,
			// SubstituicaoTributaria, DescontoAbsoluto, ValorFinal, Acrescimo and ValorFrete all
			// use "v,15,2".
			this.componPrecoUnitario.SourceName = "PrecoUnitario";
			this.componPrecoUnitario.Container = this.componBrabevexFrm;
			this.componPrecoUnitario.LabelControl = this.lblPrecoUnitario;
			this.componPrecoUnitario.EKControl = this.cpoPrecoUnitario;
			this.componPrecoUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoPrecoUnitario_Validating );
			this.componPrecoUnitario.GotFocusHandler = new System.EventHandler( this.cpoPrecoUnitario_GotFocus );
			this.componPrecoUnitario.Required = true;
			this.componPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,4", "");
			
			//
			// componValorTotal
			//
			this.componValorTotal.Name = "ValorTotal";
			// ValorTotal is required and disabled and has a DValue delegate. ValorFinal below is
			// set up the same way, with the same "v,15,2" provider.
			this.componValorTotal.SourceName = "ValorTotal";
			this.componValorTotal.Container = this.componBrabevexFrm;
			this.componValorTotal.LabelControl = this.lblValorTotal;
			this.componValorTotal.EKControl = this.cpoValorTotal;
			this.componValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoValorTotal_Validating );
			this.componValorTotal.GotFocusHandler = new System.EventHandler( this.cpoValorTotal_GotFocus );
			this.componValorTotal.Required = true;
			this.componValorTotal.Enabled = false;
			this.componValorTotal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoValorTotal_GetDValue );
			this.componValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componIPI
			//
			this.componIPI.Name = "IPI";
			// IPI and ICMS are BrabevexPercent components whose provider argument string is empty,
			// unlike the numeric fields that carry a digits-and-decimals code. Both stay enabled
			// and required and have DValue delegates.
			this.componIPI.SourceName = "IPI";
			this.componIPI.Container = this.componBrabevexFrm;
			this.componIPI.LabelControl = this.lblIPI;
			this.componIPI.EKControl = this.cpoIPI;
			this.componIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoIPI_Validating );
			this.componIPI.GotFocusHandler = new System.EventHandler( this.cpoIPI_GotFocus );
			this.componIPI.Required = true;
			this.componIPI.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoIPI_GetDValue );
			this.componIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			//
			// componICMS
			//
			this.componICMS.Name = "ICMS";
			this.componICMS.SourceName = "ICMS";
			this.componICMS.Container = this.componBrabevexFrm;
			this.componICMS.LabelControl = this.lblICMS;
			this.componICMS.EKControl = this.cpoICMS;
			this.componICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoICMS_Validating );
			this.componICMS.GotFocusHandler = new System.EventHandler( this.cpoICMS_GotFocus );
			this.componICMS.Required = true;
			this.componICMS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoICMS_GetDValue );
			this.componICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			//
			// componSubstituicaoTributaria
			//
			this.componSubstituicaoTributaria.Name = "SubstituicaoTributaria";
			// SubstituicaoTributaria is optional and enabled, and it has no DValue delegate.
			this.componSubstituicaoTributaria.SourceName = "SubstituicaoTributaria";
			this.componSubstituicaoTributaria.Container = this.componBrabevexFrm;
			this.componSubstituicaoTributaria.LabelControl = this.lblSubstituicaoTributaria;
			this.componSubstituicaoTributaria.EKControl = this.cpoSubstituicaoTributaria;
			this.componSubstituicaoTributaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoSubstituicaoTributaria_Validating );
			this.componSubstituicaoTributaria.GotFocusHandler = new System.EventHandler( this.cpoSubstituicaoTributaria_GotFocus );
			this.componSubstituicaoTributaria.Required = false;
			this.componSubstituicaoTributaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componDesconto
			//
			this.componDesconto.Name = "Desconto";
			// Desconto is a percent component with an empty provider code. DescontoAbsoluto,
			// configured next, is a separate number component with "v,15,2". Nothing in this
			// method links the two, and neither has a DValue delegate.
			this.componDesconto.SourceName = "Desconto";
			this.componDesconto.Container = this.componBrabevexFrm;
			this.componDesconto.LabelControl = this.lblDesconto;
			this.componDesconto.EKControl = this.cpoDesconto;
			this.componDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoDesconto_Validating );
			this.componDesconto.GotFocusHandler = new System.EventHandler( this.cpoDesconto_GotFocus );
			this.componDesconto.Required = false;
			this.componDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			//
			// componDescontoAbsoluto
			//
			this.componDescontoAbsoluto.Name = "DescontoAbsoluto";
			this.componDescontoAbsoluto.SourceName = "DescontoAbsoluto";
			this.componDescontoAbsoluto.Container = this.componBrabevexFrm;
			this.componDescontoAbsoluto.LabelControl = this.lblDescontoAbsoluto;
			this.componDescontoAbsoluto.EKControl = this.cpoDescontoAbsoluto;
			this.componDescontoAbsoluto.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoDescontoAbsoluto_Validating );
			this.componDescontoAbsoluto.GotFocusHandler = new System.EventHandler( this.cpoDescontoAbsoluto_GotFocus );
			this.componDescontoAbsoluto.Required = false;
			this.componDescontoAbsoluto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componValorFinal
			//
			this.componValorFinal.Name = "ValorFinal";
			this.componValorFinal.SourceName = "ValorFinal";
			this.componValorFinal.Container = this.componBrabevexFrm;
			this.componValorFinal.LabelControl = this.lblValorFinal;
			this.componValorFinal.EKControl = this.cpoValorFinal;
			this.componValorFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoValorFinal_Validating );
			this.componValorFinal.GotFocusHandler = new System.EventHandler( this.cpoValorFinal_GotFocus );
			this.componValorFinal.Required = true;
			this.componValorFinal.Enabled = false;
			this.componValorFinal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoValorFinal_GetDValue );
			this.componValorFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componAcrescimo
			//
			this.componAcrescimo.Name = "Acrescimo";
			// Among the fields that use "v,15,2", Acrescimo is the only one that combines Required
			// false with Enabled false.
			this.componAcrescimo.SourceName = "Acrescimo";
			this.componAcrescimo.Container = this.componBrabevexFrm;
			this.componAcrescimo.LabelControl = this.lblAcrescimo;
			this.componAcrescimo.EKControl = this.cpoAcrescimo;
			this.componAcrescimo.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoAcrescimo_Validating );
			this.componAcrescimo.GotFocusHandler = new System.EventHandler( this.cpoAcrescimo_GotFocus );
			this.componAcrescimo.Required = false;
			this.componAcrescimo.Enabled = false;
			this.componAcrescimo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componNaturezaAplicacaoItem
			//
			this.componNaturezaAplicacaoItem.Name = "NaturezaAplicacaoItem";
			// The BrabevexString provider here carries "v,5". The search and expand providers
			// share the tag and the caption "Natureza de Aplicação".
			this.componNaturezaAplicacaoItem.SourceName = "NaturezaAplicacaoItem";
			this.componNaturezaAplicacaoItem.Container = this.componBrabevexFrm;
			this.componNaturezaAplicacaoItem.LabelControl = this.lblNaturezaAplicacaoItem;
			this.componNaturezaAplicacaoItem.EKControl = this.cpoNaturezaAplicacaoItem;
			this.componNaturezaAplicacaoItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoNaturezaAplicacaoItem_Validating );
			this.componNaturezaAplicacaoItem.GotFocusHandler = new System.EventHandler( this.cpoNaturezaAplicacaoItem_GotFocus );
			this.componNaturezaAplicacaoItem.SearchControl = this.btnNaturezaAplicacaoItem;
			this.componNaturezaAplicacaoItem.PFControl = this.lblNaturezaAplicacaoItemPF;
			this.componNaturezaAplicacaoItem.Required = false;
			this.componNaturezaAplicacaoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componNaturezaAplicacaoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "NaturezaAplicacao", "",  "" );
			this.componNaturezaAplicacaoItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmNaturezaAplicacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelNaturezaAplicacao", "", "frm:1234", "Natureza de Aplicação");
			this.componNaturezaAplicacaoItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmNaturezaAplicacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmNaturezaAplicacao", "", "frm:1234", "Natureza de Aplicação");
			
			//
			// componAlmoxarifadoReferencia
			//
			this.componAlmoxarifadoReferencia.Name = "AlmoxarifadoReferencia";
			this.componAlmoxarifadoReferencia.SourceName = "AlmoxarifadoReferencia";
			this.componAlmoxarifadoReferencia.Container = this.componBrabevexFrm;
			this.componAlmoxarifadoReferencia.LabelControl = this.lblAlmoxarifadoReferencia;
			this.componAlmoxarifadoReferencia.EKControl = this.cpoAlmoxarifadoReferencia;
			this.componAlmoxarifadoReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoAlmoxarifadoReferencia_Validating );
			this.componAlmoxarifadoReferencia.GotFocusHandler = new System.EventHandler( this.cpoAlmoxarifadoReferencia_GotFocus );
			this.componAlmoxarifadoReferencia.SearchControl = this.btnAlmoxarifadoReferencia;
			this.componAlmoxarifadoReferencia.PFControl = this.lblAlmoxarifadoReferenciaPF;
			this.componAlmoxarifadoReferencia.Required = false;
			// Two client providers are set, at indexes 0 and 1, and both are BrabevexWord "v,10".
			this.componAlmoxarifadoReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAlmoxarifadoReferencia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAlmoxarifadoReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "",  "" );
			this.componAlmoxarifadoReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "frm:1056", "Almoxarifado");
			this.componAlmoxarifadoReferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "frm:1056", "Almoxarifado");
			
			//
			// componPrevisaoEntrega
			//
			this.componPrevisaoEntrega.Name = "PrevisaoEntrega";
			// PrevisaoEntrega is required and enabled. DataAtendimento further down uses the same
			// BrabevexDate provider but is optional and disabled.
			this.componPrevisaoEntrega.SourceName = "PrevisaoEntrega";
			this.componPrevisaoEntrega.Container = this.componBrabevexFrm;
			this.componPrevisaoEntrega.LabelControl = this.lblPrevisaoEntrega;
			this.componPrevisaoEntrega.EKControl = this.cpoPrevisaoEntrega;
			this.componPrevisaoEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoPrevisaoEntrega_Validating );
			this.componPrevisaoEntrega.GotFocusHandler = new System.EventHandler( this.cpoPrevisaoEntrega_GotFocus );
			this.componPrevisaoEntrega.Required = true;
			this.componPrevisaoEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			//
			// componValorFrete
			//
			this.componValorFrete.Name = "ValorFrete";
			// ValorFrete is optional and enabled but still gets a DValue delegate. It is the only
			// field in this method with Required false that has one.
			this.componValorFrete.SourceName = "ValorFrete";
			this.componValorFrete.Container = this.componBrabevexFrm;
			this.componValorFrete.LabelControl = this.lblValorFrete;
			this.componValorFrete.EKControl = this.cpoValorFrete;
			this.componValorFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoValorFrete_Validating );
			this.componValorFrete.GotFocusHandler = new System.EventHandler( this.cpoValorFrete_GotFocus );
			this.componValorFrete.Required = false;
			this.componValorFrete.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler( this.cpoValorFrete_GetDValue );
			this.componValorFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			
			//
			// componMoedaCompra
			//
			this.componMoedaCompra.Name = "MoedaCompra";
			this.componMoedaCompra.SourceName = "MoedaCompra";
			this.componMoedaCompra.Container = this.componBrabevexFrm;
			this.componMoedaCompra.LabelControl = this.lblMoedaCompra;
			this.componMoedaCompra.EKControl = this.cpoMoedaCompra;
			this.componMoedaCompra.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoMoedaCompra_Validating );
			this.componMoedaCompra.GotFocusHandler = new System.EventHandler( this.cpoMoedaCompra_GotFocus );
			this.componMoedaCompra.SearchControl = this.btnMoedaCompra;
			this.componMoedaCompra.PFControl = this.lblMoedaCompraPF;
			this.componMoedaCompra.Required = false;
			// The currency entity comes from the OfficeManager assembly ("e-OfficeManager"), not
			// from e-SGE. That is why the PelsaZa.OfficeManager.Entidade using is present.
			this.componMoedaCompra.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
			this.componMoedaCompra.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "",  "" );
			// The search and expand forms also come from outside e-SGE, from
			// PelsaZa.OfficeManager.Fronteira, and both providers share the same tag and caption.
			this.componMoedaCompra.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Moeda");
			this.componMoedaCompra.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Moeda");
			
			//
			// componTransportador
			//
			this.componTransportador.Name = "Transportador";
			// Transportador resolves to the Credor entity through a BrabevexWord "v,10" and
			// BrabevexNatural "v,6" pair of client providers. Its search and expand providers
			// carry the caption "Transportador", not the entity name.
			this.componTransportador.SourceName = "Transportador";
			this.componTransportador.Container = this.componBrabevexFrm;
			this.componTransportador.LabelControl = this.lblTransportador;
			this.componTransportador.EKControl = this.cpoTransportador;
			this.componTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoTransportador_Validating );
			this.componTransportador.GotFocusHandler = new System.EventHandler( this.cpoTransportador_GotFocus );
			this.componTransportador.SearchControl = this.btnTransportador;
			this.componTransportador.PFControl = this.lblTransportadorPF;
			this.componTransportador.Required = false;
			this.componTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTransportador.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componTransportador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "",  "" );
			this.componTransportador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componTransportador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			
			//
			// componDataAtendimento
			//
			this.componDataAtendimento.Name = "DataAtendimento";
			this.componDataAtendimento.SourceName = "DataAtendimento";
			this.componDataAtendimento.Container = this.componBrabevexFrm;
			this.componDataAtendimento.LabelControl = this.lblDataAtendimento;
			this.componDataAtendimento.EKControl = this.cpoDataAtendimento;
			this.componDataAtendimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoDataAtendimento_Validating );
			this.componDataAtendimento.GotFocusHandler = new System.EventHandler( this.cpoDataAtendimento_GotFocus );
			this.componDataAtendimento.Required = false;
			this.componDataAtendimento.Enabled = false;
			this.componDataAtendimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			//
			// componObservacao
			//
			this.componObservacao.Name = "Observacao";
			// Observacao uses BrabevexText with an empty provider code and is optional and
			// enabled.
			this.componObservacao.SourceName = "Observacao";
			this.componObservacao.Container = this.componBrabevexFrm;
			this.componObservacao.LabelControl = this.lblObservacao;
			this.componObservacao.EKControl = this.cpoObservacao;
			this.componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler( this.cpoObservacao_Validating );
			this.componObservacao.GotFocusHandler = new System.EventHandler( this.cpoObservacao_GotFocus );
			this.componObservacao.Required = false;
			this.componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			//
			// componDgFaixasAutoId
			//
			this.componDgFaixasAutoId.Name = "AutoId";
			// This column is configured exactly like the ItensPedidos AutoId column except for its
			// container.
			this.componDgFaixasAutoId.SourceName = "AutoId";
			this.componDgFaixasAutoId.Container = componDgFaixas;
			this.componDgFaixasAutoId.Label = "AutoId";
			this.componDgFaixasAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.Right;
			this.componDgFaixasAutoId.DataLength = 9;
			this.componDgFaixasAutoId.PfLength = 0;
			this.componDgFaixasAutoId.PfType = 0;
			this.componDgFaixasAutoId.Required = true;
			this.componDgFaixasAutoId.Visible = false;
			
			//
			// componDgFaixasItemEspecificado
			//
			this.componDgFaixasItemEspecificado.Name = "ItemEspecificado";
			// This hidden link column points back to ItemOrdemCompra. Its SourceName matches the
			// "ItemEspecificado" field in the Faixas expand filter, just as ItemOrdem matches the
			// filter of the other grid.
			this.componDgFaixasItemEspecificado.SourceName = "ItemEspecificado";
			this.componDgFaixasItemEspecificado.Container = componDgFaixas;
			this.componDgFaixasItemEspecificado.Label = "Item da Ordem de Compra";
			this.componDgFaixasItemEspecificado.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.Left;
			this.componDgFaixasItemEspecificado.DataLength = 9;
			this.componDgFaixasItemEspecificado.PfLength = 24;
			this.componDgFaixasItemEspecificado.PfType = 0;
			this.componDgFaixasItemEspecificado.Required = true;
			this.componDgFaixasItemEspecificado.Visible = false;
			this.componDgFaixasItemEspecificado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDgFaixasItemEspecificado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgFaixasItemEspecificado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componDgFaixasItemEspecificado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "ItemOrdemCompra", "",  "" );

			//
			// componDgFaixasElemento
			//
			this.componDgFaixasElemento.Name = "Elemento";
			this.componDgFaixasElemento.SourceName = "Elemento";
			this.componDgFaixasElemento.Container = componDgFaixas;
			this.componDgFaixasElemento.Label = "Elemento Químico";
			this.componDgFaixasElemento.DataAlign = BrabevexAppObjectColumn.DATA_ALIGN.Left;
			this.componDgFaixasElemento.DataLength = 9;
			this.componDgFaixasElemento.PfLength = 42;
			this.componDgFaixasElemento.PfType = 0;
			this.componDgFaixasElemento.Required = true;
			// Element is a BrabevexAppObjectColumn rather than a user-object column, and has no
			// search or expand provider. Only its server provider, ElementoQuimico, resolves it.
			this.componDgFaixasElemento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgFaixasElemento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "",  "" );
			
			//
			// componDgFaixasMinimo
			//
			this.componDgFaixasMinimo.Name = "Minimo";
			// Minimo and Maximo are configured alike apart from their names and labels. DataLength
			// 8 matches the first number in their "v,8,3" provider code.
			this.componDgFaixasMinimo.SourceName = "Minimo";
			this.componDgFaixasMinimo.Container = componDgFaixas;
			this.componDgFaixasMinimo.Label = "Mínimo";
			this.componDgFaixasMinimo.DataAlign = BrabevexNumColumn.DATA_ALIGN.Right;
			this.componDgFaixasMinimo.DataLength = 8;
			this.componDgFaixasMinimo.PfLength = 9;
			this.componDgFaixasMinimo.PfType = 0;
			this.componDgFaixasMinimo.Required = true;
			this.componDgFaixasMinimo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			
			//
			// componDgFaixasMaximo
			//
			this.componDgFaixasMaximo.Name = "Maximo";
			this.componDgFaixasMaximo.SourceName = "Maximo";
			this.componDgFaixasMaximo.Container = componDgFaixas;
			this.componDgFaixasMaximo.Label = "Máximo";
			this.componDgFaixasMaximo.DataAlign = BrabevexNumColumn.DATA_ALIGN.Right;
			this.componDgFaixasMaximo.DataLength = 8;
			this.componDgFaixasMaximo.PfLength = 9;
			this.componDgFaixasMaximo.PfType = 0;
			this.componDgFaixasMaximo.Required = true;
			this.componDgFaixasMaximo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			
			//
			// componDgFaixas
			//
			this.componDgFaixas.Name = "Faixas";
			// The Faixas grid mirrors ItensPedidos in naming, container and GridType. It binds the
			// dgFaixas control and its own lblFaixas label.
			this.componDgFaixas.ObjectName = "Faixas";
			this.componDgFaixas.SourceName = "Faixas";
			this.componDgFaixas.Container = this.componBrabevexFrm;
			this.componDgFaixas.LabelControl = this.lblFaixas;
			this.componDgFaixas.GridControl = this.dgFaixas;
			this.componDgFaixas.GridType = BrabevexGrid.GRID_TYPE.NONCOMPLETE;
			// The expand action opens FrmFaixaMaterialOrdemCompra, and the next line filters it on
			// ItemEspecificado with MP_THIS, the same way the ItensPedidos grid filters on
			// ItemOrdem.
			this.componDgFaixas.ExpandProvider =  new Brabevex.Reflection.BrabevexProviderInfo( "", "FrmFaixaMaterialOrdemCompra", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmFaixaMaterialOrdemCompra", "", "frm:2846", "Faixas de Conformidade");
			this.componDgFaixas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef( "ItemEspecificado", "", "=", BrabevexFilterDef.VALUE_TYPE.MP_THIS, (string)null );
			// dgFaixas_New_Click is the only grid-level new handler in this method, and DisableNew
			// is left unset on this grid. Users can therefore be offered New here, but not on
			// ItensPedidos.
			this.componDgFaixas.NewHandler = new System.EventHandler( this.dgFaixas_New_Click );
			this.componDgFaixas.EditHandler = new System.EventHandler( this.dgFaixas_Edit_Click );
			this.componDgFaixas.DeleteHandler = new System.EventHandler( this.dgFaixas_Delete_Click );
			this.componDgFaixas.ExpandHandler = new System.EventHandler( this.dgFaixas_Expand_Click );
			this.componDgFaixas.UndoHandler = new System.EventHandler( this.dgFaixas_Undo_Click );
			this.componDgFaixas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgFaixas_MountColumns);
			this.componDgFaixas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgFaixas_Fill);
			this.componDgFaixas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgFaixas_MountRow);
			
			//
			// componQuantidadePendenteItemPedido
			//
			this.componQuantidadePendenteItemPedido.Name = "QuantidadePendenteItemPedido";
            this.componQuantidadePendenteItemPedido.SourceName = "QuantidadePendenteItemPedido";
            this.componQuantidadePendenteItemPedido.Container = this.componBrabevexFrm;
            this.componQuantidadePendenteItemPedido.Required = false;
            this.componQuantidadePendenteItemPedido.Visible = false;
			
			//
			// componBrabevexFrm
			//
			this.componBrabevexFrm.Form = this;
			// Only index 0 is filled in DescLineCompons and in PKCompons, so Codigo is the sole
			// description-line component and AutoId the sole primary-key component set here.
			this.componBrabevexFrm.DescLineCompons[0] = this.componCodigo;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
            // Unlike the field-level providers, this SearchProvider leaves the assembly argument
            // empty. Its "frm:1265" tag carries the same number as the "1265" id passed to
            // SetComplInfo next.
            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo( "", "", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelItemOrdemCompra", "", "frm:1265", "");
            // The last argument is passed to Brabevex as false.
            this.componBrabevexFrm.SetComplInfo("1265", FORM_VERSION, "ItemOrdemCompra", "PelsaZa.SGE.Entidade.ItemOrdemCompra", false);
			// cpoTabs is the only control this method adds to WithNextList.
			this.componBrabevexFrm.WithNextList.Add( this.cpoTabs );
			// The form-level handlers start here: New, Undo, Edit, Delete, Save, Search and
			// AdSearch use System.EventHandler. Each form method they wrap must take (object,
			// EventArgs).
			this.componBrabevexFrm.NewHandler = new System.EventHandler( this.btnBrabevexNew_Click );
			this.componBrabevexFrm.UndoHandler = new System.EventHandler( this.btnBrabevexUndo_Click );
			this.componBrabevexFrm.EditHandler = new System.EventHandler( this.btnBrabevexEdit_Click );
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler( this.btnBrabevexDelete_Click );
			this.componBrabevexFrm.SaveHandler = new System.EventHandler( this.btnBrabevexSave_Click );
			this.componBrabevexFrm.SearchHandler = new System.EventHandler( this.btnBrabevexSearch_Click );
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler( this.btnBrabevexAdSearch_Click );
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex delegate types
			// from Compounds.Forms instead of System.EventHandler, so their form methods must
			// match those signatures.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler( this.brabevexObject_UpdateTree );
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler( this.brabevexObject_LeaveExpansion );
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler( this.brabevexDescLine_Refresh );
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler( this.brabevexObject_Fill );
			// Close is the last handler bound, and it uses System.EventHandler like the action
			// buttons above.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler( this.btnBrabevexClose_Click );

		}

	}

}
