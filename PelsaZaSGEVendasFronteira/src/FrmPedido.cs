/*
 * Builds the sales order form on top of FrmCadastroCarvao's helpers: Campo and Objeto add plain
 * and entity fields, MontarProdutos adds the child grid of products, and Concluir registers the
 * form with the number and client as its identifying fields. The owning company is a hidden field
 * whose default comes from the session. Every grid event is routed through Grade, which runs a
 * Pre, main and Pos step on the grid in that order and turns any exception into the thread's
 * error, shown to the user. Handlers with ref parameters copy them into locals, because a lambda
 * cannot capture a ref parameter, and copy them back afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
using Brabevex.Client;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>
	/// Pedido de venda (frm:4331; os campos de pedido das notas de saída, do embarque de exportação, do histórico do pedido e da emissão por
	/// ticket o abrem): o número, a data, o cliente e os dados comerciais do pedido e os seus produtos (grade "Produtos", FrmItemPedidoProduto),
	/// que a nota de saída por pedido (136) importa. É da empresa corrente.
	/// </summary>
	public class FrmPedido : FrmCadastroCarvao
	{
		public FrmPedido(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pedido de Venda")
		{
			// Kept so it can be handed to Concluir together with the client field.
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			// Objeto takes the field name, label, required flag, client type and size, entity
			// namespace and name, selector namespace and name, form name and form id (479 here).
			BrabevexUserObject cliente = Objeto("ClientePedido", "Cliente", true, "BrabevexInteger", "v,6", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			// Added by hand rather than through Objeto so it can be hidden while still required.
			BrabevexUserObject empresa = new BrabevexUserObject { Name = "EmpresaPedido", SourceName = "EmpresaPedido", Container = componBrabevexFrm, Required = true, Visible = false };
			empresa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			empresa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The default is read from the session's "EmpresaCorrente" entry each time the handler
			// runs; a missing key yields null from the Hashtable indexer.
			empresa.DValueHandler = delegate { return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]; };
			Objeto("TipoOperacao", "Tipo de Operação", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "TipoOperacaoNF",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "FrmTipoOperacaoNF", "1559");
			Objeto("AgenteComercialPedido", "Agente Comercial", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteComercial",
				"PelsaZa.SGE.Fronteira", "SelAgenteComercial", "FrmAgenteComercial", "495");
			Objeto("CondicaoPagamentoPedido", "Condição de Pagamento", false, "BrabevexWord", "v,15", "PelsaZa.SGE.Entidade", "CondicaoPagamento",
				"PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "FrmCondicaoPagamento", "257");
			Objeto("SituacaoVendaPedido", "Situação", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "SituacaoVenda",
				"PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoVenda", "FrmSituacaoVenda", "4338");
			Objeto("LoteExportacaoPedido", "Lote de Exportação", false, "BrabevexString", "v,20", "PelsaZa.SGE.Entidade", "LoteExportacao",
				"PelsaZa.SGE.Siderurgia.Fronteira", "SelLoteExportacao", "FrmLoteExportacao", "3401");
			Campo<BrabevexDate>("MesAnoCompetencia", "Competência", false, "BrabevexDate", "");
			Campo<BrabevexText>("OrdemCompra", "Ordem de Compra do Cliente", false, "BrabevexString", "v,40");
			Campo<BrabevexText>("ContatoCliente", "Contato", false, "BrabevexString", "v,60");
			Campo<BrabevexNum>("ValorFrete", "Valor do Frete", false, "BrabevexCurrency", "");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,2000");
			// Concluir comes last, after every field and the grid have been added to
			// componBrabevexFrm.
			MontarProdutos();
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "4331", "Pedido", "PelsaZa.SGE.Entidade.Pedido", numero, cliente);
		}

		/// <summary>
		/// Assigned in MontarProdutos; Coluna and Grade both use it, so they work only after that
		/// assignment.
		/// </summary>
		private BrabevexGrid produtos;

		/// <summary>The grid of the order's products, below the fields; its rows are saved with the order (FrmPedidoSv).</summary>
		private void MontarProdutos()
		{
			// Label and list are placed at fixed coordinates below the fields, inside the control
			// named "cpoBrabevexRoot".
			LinkLabel rotulo = new LinkLabel { Name = "lblProdutos", Text = "Produtos", Location = new Point(10, 352), Size = new Size(300, 17) };
			ListView lista = new ListView { Name = "dgProdutos", Location = new Point(10, 370), Size = new Size(770, 150), View = View.Details, FullRowSelect = true };
			Controls["cpoBrabevexRoot"].Controls.AddRange(new Control[] { rotulo, lista });
			// OBJ_CHILD grid bound to the order's "Produtos" collection, using the label and list
			// built above.
			produtos = new BrabevexGrid { Name = "Produtos", ObjectName = "Produtos", SourceName = "Produtos", Container = componBrabevexFrm, LabelControl = rotulo,
				GridControl = lista, GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD };
			// The first two columns, key and parent order, are hidden; only material, quantity and
			// prices show.
			Coluna(new BrabevexAutoNumColumn(), "AutoId", "Id", false, null);
			Coluna(new BrabevexUserObjectColumn(), "PedidoItem", "Pedido", false, "Pedido");
			Coluna(new BrabevexUserObjectColumn(), "ProdutoItem", "Material", true, "Material");
			Coluna(new BrabevexNumColumn(), "QtdFaturada", "Quantidade", true, null);
			Coluna(new BrabevexNumColumn(), "PrecoUnitario", "Preço Unitário", true, null);
			Coluna(new BrabevexNumColumn(), "PrecoTotal", "Preço Total", true, null);
			// Expanding a row opens FrmItemPedidoProduto as form 4341.
			produtos.ExpandProvider = new BrabevexProviderInfo("", "FrmItemPedidoProduto", "PelsaZa.SGE.Vendas.Fronteira", "FrmItemPedidoProduto", "", "frm:4341", "Produtos");
			// Restricts the expanded line to the current order's key through its PedidoItem field.
			produtos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("PedidoItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// Each handler calls the grid's Pre, main and Pos steps in that order; Delete and Undo
			// pass the main step's result on to Pos.
			produtos.NewHandler = delegate { Grade(g => { g.CreateNewObjectPre(); g.CreateNewObject(); g.CreateNewObjectPos(); }); };
			produtos.EditHandler = delegate { Grade(g => { g.EditObjectPre(); g.EditObject(); g.EditObjectPos(); }); };
			produtos.DeleteHandler = delegate { Grade(g => { g.DeleteObjectPre(); g.DeleteObjectPos(g.DeleteObject()); }); };
			produtos.ExpandHandler = delegate { Grade(g => { g.ExpandObjectPre(); g.ExpandObject(); g.ExpandObjectPos(); }); };
			produtos.UndoHandler = delegate { Grade(g => { g.UndoObjectEventPre(); g.UndoObjectEventPos(g.UndoObjectEvent()); }); };
			produtos.MountColumnsHandler = delegate(ref bool hasAppCols)
			{
				// The ref flag is copied in and written back after Grade, since the lambda cannot
				// touch hasAppCols directly.
				bool app = hasAppCols;
				Grade(g => { g.MountColumnsPre(); g.MountColumns(ref app); g.MountColumnsPos(); });
				hasAppCols = app;
			};
			produtos.FillHandler = delegate(bool refreshing, ref bool hasModifiedRows)
			{
				bool modificadas = hasModifiedRows;
				// FillPre yields the colour that Fill uses for this pass.
				Grade(g => { Color cor; g.FillPre(refreshing, out cor); g.Fill(refreshing, cor, ref modificadas); g.FillPos(refreshing); });
				hasModifiedRows = modificadas;
			};
			produtos.MountRowHandler = delegate(DataRow objRow, int rowIndex, ref bool modified)
			{
				bool alterada = modified;
				// Stays null and is returned as null if Grade catches an exception before MountRow
				// assigns it.
				ListViewItem item = null;
				Grade(g =>
				{
					TELOSOBJECT_EVENT_TYPE evento;
					Brabevex.Collections.BrabevexHashTable valores;
					g.MountRowPre(objRow, out evento, out valores, ref alterada);
					item = g.MountRow(objRow, evento, valores, rowIndex);
					g.MountRowPos(item);
				});
				modified = alterada;
				return item;
			};
		}

		private void Coluna(BrabevexColumn coluna, string nome, string rotulo, bool visivel, string entidade)
		{
			coluna.Name = nome;
			coluna.SourceName = nome;
			coluna.Container = produtos;
			coluna.Label = rotulo;
			coluna.DataLength = 12;
			// Entity columns get a display length of 30, plain ones 12; e.g. ("ProdutoItem",
			// "Material") gets 30 and PfType NAME, while ("QtdFaturada", null) gets 12.
			coluna.PfLength = entidade == null ? 12 : 30;
			coluna.Visible = visivel;
			if (entidade != null)
			{
				// An entity name must only be passed with a BrabevexUserObjectColumn, because of
				// the cast on the next line.
				coluna.PfType = (int)BrabevexColumn.PF_TYPE.NAME;
				((BrabevexUserObjectColumn)coluna).ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
			}
		}

		private void Grade(Action<BrabevexGrid> passo)
		{
			// The exception is not rethrown, so every grid handler returns normally after it is
			// shown.
			try
			{
				passo(produtos);
			}
			catch (Exception ex)
			{
				// Raises a new Unexpected error only when none is already recorded (Number 0), so
				// an error set by the step itself is kept.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
