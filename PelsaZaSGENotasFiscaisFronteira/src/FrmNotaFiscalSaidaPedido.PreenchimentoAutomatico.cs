/*
 * Fills the outgoing invoice form automatically when a pending emission action is found in the
 * thread's custom values, and releases the form's components on disposal. The action's serialized
 * details give an order key, a ticket key and a ticket id. The order and then the ticket are each
 * added through their grid's expand entry form with a New, field fill and Close sequence, followed
 * by a grid refill. If products then exist, a lot row is added under the first product using the
 * ticket's lot and net weight.
 */
using System;
using System.Collections;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Verifica se existe uma ação de emissão de nota fiscal a partir de um pedido com base em um ticket que está na fila no servidor
		/// e preenche o grid automaticamente
		/// </summary>
		private void PreenchimentoAutomaticoPedidoTicket()
		{
			this.Thread.Exception.Clear();

			string chaveEmissao = "ActEmitirNFSPedidoTicket_NotaFiscalSaidaPedido";
			if (((Hashtable)this.Thread.CustomValue).ContainsKey(chaveEmissao))
			{
				this.modoEmissaoPedidoTicket = true;

				// The stored value is a serialized string; it is deserialized into a table that
				// supplies the order key, the ticket key and the ticket id.
				BrabevexHashTable htDetalhesAcao = UtilidadesGn.Desserializar(((Hashtable)this.Thread.CustomValue)[chaveEmissao].ToString());
				String chavePedido = UtilidadesGn.LerString(htDetalhesAcao, "PedidoEk");
				String chaveTicket = UtilidadesGn.LerString(htDetalhesAcao, "TicketEk");
				int idTicket = UtilidadesGn.LerInt(htDetalhesAcao, "TicketId");

				((Hashtable)this.Thread.CustomValue).Remove(chaveEmissao);

				// This flag is raised only while the order row is added and the grid refilled, and
				// is cleared right after.
				this.flagPossivelNovaAssociacaoPedido = true;
				BrabevexEntryForm popEntryPedidosNota = this.componDgPedidosNota.GetExpandEntryForm().FormCompon;
				popEntryPedidosNota.NewHandler(null, null);
				Utilidades.PreencherCampoFormulario(popEntryPedidosNota, this.componDgPedidosNotaPedidoFaturado.Name, chavePedido, true);

				popEntryPedidosNota.CloseHandler(null, null);

				bool changed = true;
				// The same variable, starting as true, is passed both by value and by reference.
				this.componDgPedidosNota.FillHandler(changed, ref changed);
				this.flagPossivelNovaAssociacaoPedido = false;

				BrabevexEntryForm popEntryTickets = this.componDgListaTickets.GetExpandEntryForm().FormCompon;
				popEntryTickets.NewHandler(null, null);
				Utilidades.PreencherCampoFormulario(popEntryTickets, this.componDgListaTicketsTicketPA.Name, chaveTicket, true);

				popEntryTickets.CloseHandler(null, null);
				this.componDgListaTickets.FillHandler(changed, ref changed);

				// caso pedido possua itens
				if (this.componDgProdutos.Objects.Count > 0)
				{
					BrabevexEntryForm popEntry = this.componDgProdutos.GetExpandEntryForm().FormCompon;
					popEntry.MoveFirstHandler(null, null);
					// The lots grid is taken from the product entry form's compound components
					// under the key "Lotes".
					BrabevexEntryForm popEntryLotes = ((BrabevexGrid)((Hashtable)popEntry.CompoundCompons)["Lotes"]).GetExpandEntryForm().FormCompon;
					popEntryLotes.NewHandler(null, null);

					BrabevexHashTable htTicket = new BrabevexHashTable();
					htTicket.LoadString(this.ObterInfoTicket(idTicket));
					Utilidades.PreencherCampoFormulario(popEntryLotes, "LoteAtendimento", ((Hashtable)htTicket)["LoteEk"]);
					// Net weight in tonnes is rounded to three decimals, so 12.3456 becomes
					// 12.346.
					Utilidades.PreencherCampoFormulario(popEntryLotes, "QuantidadeAtendida", Decimal.Round(UtilidadesGn.LerDecimal(htTicket, "PesoLiquidoToneladas"), 3));

					// The lot form is closed before its parent product form, inner to outer.
					popEntryLotes.CloseHandler(null, null);

					popEntry.CloseHandler(null, null);
				}
			}
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, while the base class is
			// called in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
