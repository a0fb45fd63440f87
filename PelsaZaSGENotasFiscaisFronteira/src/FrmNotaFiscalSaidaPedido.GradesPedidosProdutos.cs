/*
 * Routes the grid events of an outgoing invoice form (fill, column and row building, new, edit,
 * expand, delete and undo) to each grid's component, for six grids: referenced invoices, orders,
 * waypoints, accounting pre-entries, drawback processes and products. Most handlers run the
 * component's Pre, main and Pos steps in that order inside one try block. Every catch raises the
 * exception as an Unexpected error on the thread if no error is pending there, then shows it. The
 * orders grid carries extra state: expanding sets flagPossivelNovaAssociacaoPedido, which the next
 * fill reads to call TratarPossivelNovaAssociaoPedido, while delete and undo remove or restore the
 * order key in pedidosImportados. The products fill recomputes the invoice totals, and the
 * referenced-invoice grid needs a client before notes can be selected.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Threading; 
using System.Windows.Forms;
using Brabevex.Client.Context;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Vendas.DefinicoesGn;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry    
	{
        #region Métodos

        /// <summary>
        /// Runs the referenced-invoices edit as Pre, main and Pos steps; if one step throws, the
        /// steps after it are skipped and control goes straight to the catch.
        /// </summary>
        public void dgNFSReferenciadas_Edit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componDgNFSReferenciadas.EditObjectPre();
                componDgNFSReferenciadas.EditObject();
                componDgNFSReferenciadas.EditObjectPos();
            }
            catch (System.Exception except)
            {
                // Number is zero only when nothing has raised an error on the thread yet. In that
                // case the raw exception is wrapped as an Unexpected error with itself attached.
                // Otherwise the error already raised by the component is kept, so its code and
                // message are what ShowException presents.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expanding can take time, so the wait cursor is set before the try and the finally block
        /// restores the default cursor whether the expand steps succeed or throw.
        /// </summary>
        public void dgNFSReferenciadas_Expand_Click(System.Object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                componDgNFSReferenciadas.ExpandObjectPre();
                componDgNFSReferenciadas.ExpandObject();
                componDgNFSReferenciadas.ExpandObjectPos();
            }
            catch (System.Exception except)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgNFSReferenciadas_New_Click(System.Object sender, System.EventArgs e)
        {
            // A client code of zero or less means no client is identified yet. The handler then
            // shows an information box and returns before SelecionarNotasFiscais is called, so no
            // selection opens.
            if (Utilidades.ObterValorCampoInteiro(this.componClienteNota) <= 0)
            {
                MessageBox.Show("Por favor identifique o cliente desta nota fiscal antes de selecionar as notas fiscais de referência.",
                "Cliente Não Informado.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try {
                // The notes picked by SelecionarNotasFiscais come back in a hash table that is
                // handed unchanged to PreencherNotasFiscaisReferenciadas, and a failure in either
                // call lands in the same catch.
                BrabevexHashTable notas = this.SelecionarNotasFiscais();
                this.PreencherNotasFiscaisReferenciadas(notas);
            } catch (Exception ex) {
                // Unlike the other handlers, this Raise call passes only the message, so the
                // original exception object is not attached to the raised error.
                if(this.Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                this.Thread.Presentation.ShowException();
            }
        }

		/// <summary>
		/// The result code from UndoObjectEvent is passed on to UndoObjectEventPos, so the Pos step
		/// receives the outcome of the main undo step.
		/// </summary>
		public void dgNFSReferenciadas_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgNFSReferenciadas.UndoObjectEventPre();

				int result = componDgNFSReferenciadas.UndoObjectEvent();

				componDgNFSReferenciadas.UndoObjectEventPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// FillPre supplies through an out parameter the alternate row color that Fill then uses.
		/// hasModifiedRows travels by reference, so Fill can report changed rows back to the
		/// caller.
		/// </summary>
		public void dgPedidosNota_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color altColor;

				componDgPedidosNota.FillPre(refreshing, out altColor);

				componDgPedidosNota.Fill(refreshing, altColor, ref hasModifiedRows);

				// The association check below runs only after FillPos, on the grid as just
				// refilled. The flag it reads is raised by dgPedidosNota_Expand_Click.
				componDgPedidosNota.FillPos(refreshing);
                // verificar se ha uma nova associação pedido, e caso sim, associar o mesmo à nota fiscal.
                if (this.flagPossivelNovaAssociacaoPedido)
                    this.TratarPossivelNovaAssociaoPedido();

                // The third column is widened to 600 only when the grid has rows; an empty grid
                // keeps its current column width.
                if (dgPedidosNota.Items.Count > 0)
                    dgPedidosNota.Columns[2].Width = 600;
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed by reference through MountColumns, so whatever the component sets
		/// there reaches the caller after the Pos step.
		/// </summary>
		public void dgPedidosNota_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPedidosNota.MountColumnsPre();

				componDgPedidosNota.MountColumns(ref hasAppCols);

				componDgPedidosNota.MountColumnsPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// rowItem starts as null and is returned even when a step throws, so a failed row build
		/// gives the caller null after the error is shown.
		/// </summary>
		public ListViewItem dgPedidosNota_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE changeEvent;

				BrabevexHashTable changedRowProperties;

				// MountRowPre reports the row's change event type and its changed properties
				// through out parameters. MountRow uses both, together with rowIndex, to build the
				// list item that MountRowPos then receives.
				componDgPedidosNota.MountRowPre(objRow, out changeEvent, out changedRowProperties, ref modified);

				rowItem = componDgPedidosNota.MountRow(objRow, changeEvent, changedRowProperties, rowIndex);

				componDgPedidosNota.MountRowPos(rowItem);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}

			return(rowItem);
		}

		/// <summary>
		/// Deleting an order also unlinks it from the invoice. After the framework delete steps,
		/// the order key is read from the selected row, its items are removed from the invoice, the
		/// client and commercial agent are cleared, the key leaves pedidosImportados, and dsPedido
		/// is replaced by an empty dataset.
		/// </summary>
		public void dgPedidosNota_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPedidosNota.DeleteObjectPre();

				int result = componDgPedidosNota.DeleteObject();

                componDgPedidosNota.DeleteObjectPos(result);

                // The third sub-item of the first selected row holds the order text. It is read
                // after the framework delete steps, and an empty text skips all of the unlinking
                // below.
                string valor = this.dgPedidosNota.SelectedItems[0].SubItems[2].Text;
                // The text must begin with the numeric key followed by a space. For "123 ABC",
                // IndexOf gives 3, Substring(0, 3) gives "123" and cod becomes 123. Text without a
                // space or with a non-numeric prefix throws, and the catch reports it.
                if (valor != "")
                {
                    // ira pegar apenas a chave primária do pedido
                    int cod = Convert.ToInt32(valor.Substring(0, valor.IndexOf(" ")));
                    // ApagarItensPedidoNotaFiscal receives the parsed key, so the invoice items
                    // tied to this order are removed before the client fields are cleared.
                    this.ApagarItensPedidoNotaFiscal(cod);
                    // Clearing the client text and then calling ValidatingHandler with null
                    // arguments makes the client component revalidate the now empty field; the
                    // commercial agent is then validated against an empty value the same way.
                    this.cpoClienteNota.Text = String.Empty;
                    this.componClienteNota.ValidatingHandler(null, null);
                    // The key is removed only if present, so deleting an order that was never in
                    // pedidosImportados leaves the dictionary as it is.
                    this.componAgenteComercialNota.Validate(String.Empty);
                    // retira o pedido importado do dicionário
                    if (this.pedidosImportados.ContainsKey(cod))
                        this.pedidosImportados.Remove(cod);
                    
                    // dsPedido is swapped for a new, empty PedidoDataset, dropping the form's
                    // reference to the order data loaded before the delete.
                    this.dsPedido = new PedidoDataset();
                    
                }
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expanding an order may lead to another order being associated with the invoice, so the
		/// flag is raised before the expand steps. The next dgPedidosNota_Fill reads it and calls
		/// TratarPossivelNovaAssociaoPedido.
		/// </summary>
		public void dgPedidosNota_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            // indica que pode ser que haverá uma nova associação de pedido, e por isso trataremos depois
            this.flagPossivelNovaAssociacaoPedido = true;
			
			try
			{
				componDgPedidosNota.ExpandObjectPre();
                
				componDgPedidosNota.ExpandObject();

				componDgPedidosNota.ExpandObjectPos();
                // RemoveItensMortos runs only after all three expand steps have succeeded; if any
                // of them throws, the catch is reached and it is skipped.
                this.RemoveItensMortos();
  			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Before a new order row is created, the handler counts the existing orders not in
		/// deletion mode and stores that count on the thread. It then runs the three create steps
		/// and the association check.
		/// </summary>
		public void dgPedidosNota_New_Click(System.Object sender, System.EventArgs e)
		{
            // Iremos verificar se há cadastros de pedido que não foram importados
			try {
                int count = 0;
                if (this.dgPedidosNota.Items.Count > 0)
                {
                    // The orders grid's expand entry form is used as a cursor over the same
                    // records. MoveFirst_Click positions it on the first record, and the loop
                    // advances it once per grid item.
                    BrabevexEntryForm expand = this.componDgPedidosNota.GetExpandEntryForm().FormCompon;
                    ((BrabevexDataForm)expand).MoveFirst_Click(null, null);
                    // Each pass asks Utilidades.ModoDelecao about the current record and counts it
                    // only when the answer is false. With 4 grid rows, 1 of them in deletion mode,
                    // the count ends at 3.
                    for (int i = 0; i < this.dgPedidosNota.Items.Count; i++)
                    {
                        //Verificar pedidos canceladas em aberto
                        if (!Utilidades.ModoDelecao((BrabevexDataForm)expand))
                            count++;
                        ((BrabevexDataForm)expand).MoveNext_Click(null, null);
                    }
                }
                // agora, salva o número de entradas na sessão
                if (((Hashtable)this.Thread.CustomValue).ContainsKey("FrmNFS*NumPedidos"))
                    ((Hashtable)this.Thread.CustomValue)["FrmNFS*NumPedidos"] = count;
                else
                    ((Hashtable)this.Thread.CustomValue).Add("FrmNFS*NumPedidos", count);
                

				// The count just stored under "FrmNFS*NumPedidos" in the thread's CustomValue is
				// written before the create steps run. It is 0 when the grid is empty and is
				// overwritten on later clicks. CustomValue must hold a Hashtable, or the cast
				// throws into the outer catch.
				componDgPedidosNota.CreateNewObjectPre();

				componDgPedidosNota.CreateNewObject();

                componDgPedidosNota.CreateNewObjectPos();

                // The thread error state is cleared after the create steps, so the association
                // check starts with Number at zero and any failure of its own is raised as a fresh
                // Unexpected error.
                this.Thread.Exception.Clear();

                try
                {
                    // Verificar o pedido que poderá vir a ser modificado [Determinar a associação do pedido à nota fiscal]
                    this.TratarPossivelNovaAssociaoPedido();
                }
                catch (Exception fail)
                {
                    if (this.Thread.Exception.Number == 0)
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fail.Message);
                    // WasShowed is reset to false so ShowException displays this error even if the
                    // error state was already marked as shown. After this inner catch the outer
                    // try finishes normally.
                    this.Thread.Exception.WasShowed = false;
                    this.Thread.Presentation.ShowException();
                }

			} catch (System.Exception except) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo on the orders grid first removes the order's items from the invoice and puts the
		/// order key back into pedidosImportados; only then do the framework undo steps run.
		/// </summary>
		public void dgPedidosNota_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                this.RemoveItensPedidoNaNota();

                string valor = this.dgPedidosNota.SelectedItems[0].SubItems[2].Text;
                // The key is parsed the same way as in delete: the text before the first space
                // becomes cod, so "57 XYZ" yields 57. An empty text leaves pedidosImportados
                // untouched.
                if (valor != "")
                {
                    // ira pegar apenas a chave primária do pedido
                    int cod = Convert.ToInt32(valor.Substring(0, valor.IndexOf(" ")));
                    // devolve o pedido ao dicionário de importados se o mesmo não estiver lá
                    if (!this.pedidosImportados.ContainsKey(cod))
                        this.pedidosImportados.Add(cod, null);
                }
                
				// The key was added with a null value and only when absent, so undoing the same
				// order twice does not add it a second time. This bookkeeping happens even if the
				// framework undo below then throws.
				componDgPedidosNota.UndoObjectEventPre();

				int result = componDgPedidosNota.UndoObjectEvent();

				componDgPedidosNota.UndoObjectEventPos(result);
                

			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the waypoints grid with the plain three-step fill. Nothing runs after FillPos,
		/// unlike the orders and products grids.
		/// </summary>
		public void dgPontosPassagem_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color altColor;

				componDgPontosPassagem.FillPre(refreshing, out altColor);

				componDgPontosPassagem.Fill(refreshing, altColor, ref hasModifiedRows);

				componDgPontosPassagem.FillPos(refreshing);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgPontosPassagem_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPontosPassagem.MountColumnsPre();

				componDgPontosPassagem.MountColumns(ref hasAppCols);

				componDgPontosPassagem.MountColumnsPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one waypoint row. If a step throws, the error is shown and null is returned in
		/// place of the list item.
		/// </summary>
		public ListViewItem dgPontosPassagem_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE changeEvent;

				BrabevexHashTable changedRowProperties;

				componDgPontosPassagem.MountRowPre(objRow, out changeEvent, out changedRowProperties, ref modified);

				rowItem = componDgPontosPassagem.MountRow(objRow, changeEvent, changedRowProperties, rowIndex);

				componDgPontosPassagem.MountRowPos(rowItem);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}

			return(rowItem);
		}

		/// <summary>
		/// Delete on waypoints is only the framework sequence, with the result code of DeleteObject
		/// handed to DeleteObjectPos; no form state outside the component is touched.
		/// </summary>
		public void dgPontosPassagem_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPontosPassagem.DeleteObjectPre();

				int result = componDgPontosPassagem.DeleteObject();

				componDgPontosPassagem.DeleteObjectPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgPontosPassagem_Edit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPontosPassagem.EditObjectPre();

				componDgPontosPassagem.EditObject();

				componDgPontosPassagem.EditObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The cursor handling matches the other expand handlers: the wait cursor is set before the
		/// try, and the finally restores the default even when ExpandObjectPre throws.
		/// </summary>
		public void dgPontosPassagem_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				componDgPontosPassagem.ExpandObjectPre();
	
				componDgPontosPassagem.ExpandObject();

				componDgPontosPassagem.ExpandObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// A new waypoint is created purely by the component's three create steps, with no
		/// precondition checked on the form.
		/// </summary>
		public void dgPontosPassagem_New_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPontosPassagem.CreateNewObjectPre();

				componDgPontosPassagem.CreateNewObject();

				componDgPontosPassagem.CreateNewObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The waypoints undo forwards the UndoObjectEvent result code to UndoObjectEventPos, like
		/// the other plain undo handlers.
		/// </summary>
		public void dgPontosPassagem_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPontosPassagem.UndoObjectEventPre();

				int result = componDgPontosPassagem.UndoObjectEvent();

				componDgPontosPassagem.UndoObjectEventPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Fills the accounting pre-entries grid. The alternate color from FillPre goes into Fill,
		/// and hasModifiedRows comes back to the caller by reference.
		/// </summary>
		public void dgPreLancamentosContabeis_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color altColor;

				componDgPreLancamentosContabeis.FillPre(refreshing, out altColor);

				componDgPreLancamentosContabeis.Fill(refreshing, altColor, ref hasModifiedRows);
	
				componDgPreLancamentosContabeis.FillPos(refreshing);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgPreLancamentosContabeis_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPreLancamentosContabeis.MountColumnsPre();

				componDgPreLancamentosContabeis.MountColumns(ref hasAppCols);

				componDgPreLancamentosContabeis.MountColumnsPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row building for pre-entries returns the item from MountRow after MountRowPos has seen
		/// it, or null if any step throws.
		/// </summary>
		public ListViewItem dgPreLancamentosContabeis_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE changeEvent;

				BrabevexHashTable changedRowProperties;

				componDgPreLancamentosContabeis.MountRowPre(objRow, out changeEvent, out changedRowProperties, ref modified);

				rowItem = componDgPreLancamentosContabeis.MountRow(objRow, changeEvent, changedRowProperties, rowIndex);

				componDgPreLancamentosContabeis.MountRowPos(rowItem);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}

			return(rowItem);
		}

		/// <summary>
		/// Pre-entry delete passes the DeleteObject result code to DeleteObjectPos; an exception in
		/// DeleteObject skips the Pos step.
		/// </summary>
		public void dgPreLancamentosContabeis_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPreLancamentosContabeis.DeleteObjectPre();

				int result = componDgPreLancamentosContabeis.DeleteObject();

				componDgPreLancamentosContabeis.DeleteObjectPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgPreLancamentosContabeis_Edit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPreLancamentosContabeis.EditObjectPre();

				componDgPreLancamentosContabeis.EditObject();

				componDgPreLancamentosContabeis.EditObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor stays on while the three pre-entry expand steps run and is reset in
		/// finally.
		/// </summary>
		public void dgPreLancamentosContabeis_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				componDgPreLancamentosContabeis.ExpandObjectPre();
                
				componDgPreLancamentosContabeis.ExpandObject();

				componDgPreLancamentosContabeis.ExpandObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// A new pre-entry comes only from the component's Pre, main and Pos create steps; a
		/// failure in any of them is shown through the thread presentation.
		/// </summary>
		public void dgPreLancamentosContabeis_New_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPreLancamentosContabeis.CreateNewObjectPre();

				componDgPreLancamentosContabeis.CreateNewObject();

				componDgPreLancamentosContabeis.CreateNewObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgPreLancamentosContabeis_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgPreLancamentosContabeis.UndoObjectEventPre();

				int result = componDgPreLancamentosContabeis.UndoObjectEvent();

				componDgPreLancamentosContabeis.UndoObjectEventPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the drawback processes grid with the same three steps and no work after FillPos.
		/// </summary>
		public void dgProcessosReferenciadosDrawback_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color altColor;

				componDgProcessosReferenciadosDrawback.FillPre(refreshing, out altColor);

				componDgProcessosReferenciadosDrawback.Fill(refreshing, altColor, ref hasModifiedRows);
	
				componDgProcessosReferenciadosDrawback.FillPos(refreshing);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgProcessosReferenciadosDrawback_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgProcessosReferenciadosDrawback.MountColumnsPre();

				componDgProcessosReferenciadosDrawback.MountColumns(ref hasAppCols);

				componDgProcessosReferenciadosDrawback.MountColumnsPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds a drawback process row. The change event and changed properties from MountRowPre
		/// feed MountRow, and null is returned on failure.
		/// </summary>
		public ListViewItem dgProcessosReferenciadosDrawback_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE changeEvent;

				BrabevexHashTable changedRowProperties;

				componDgProcessosReferenciadosDrawback.MountRowPre(objRow, out changeEvent, out changedRowProperties, ref modified);

				rowItem = componDgProcessosReferenciadosDrawback.MountRow(objRow, changeEvent, changedRowProperties, rowIndex);

				componDgProcessosReferenciadosDrawback.MountRowPos(rowItem);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}

			return(rowItem);
		}

		/// <summary>
		/// Drawback delete hands the result of DeleteObject to DeleteObjectPos, so both steps run
		/// only while no exception occurs.
		/// </summary>
		public void dgProcessosReferenciadosDrawback_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProcessosReferenciadosDrawback.DeleteObjectPre();

				int result = componDgProcessosReferenciadosDrawback.DeleteObject();

				componDgProcessosReferenciadosDrawback.DeleteObjectPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgProcessosReferenciadosDrawback_Edit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProcessosReferenciadosDrawback.EditObjectPre();

				componDgProcessosReferenciadosDrawback.EditObject();

				componDgProcessosReferenciadosDrawback.EditObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The default cursor is restored in finally, so a failing drawback expand does not leave
		/// the wait cursor on.
		/// </summary>
		public void dgProcessosReferenciadosDrawback_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				componDgProcessosReferenciadosDrawback.ExpandObjectPre();
	
				componDgProcessosReferenciadosDrawback.ExpandObject();

				componDgProcessosReferenciadosDrawback.ExpandObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgProcessosReferenciadosDrawback_New_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProcessosReferenciadosDrawback.CreateNewObjectPre();

				componDgProcessosReferenciadosDrawback.CreateNewObject();

				componDgProcessosReferenciadosDrawback.CreateNewObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Drawback undo forwards the UndoObjectEvent result code to UndoObjectEventPos.
		/// </summary>
		public void dgProcessosReferenciadosDrawback_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProcessosReferenciadosDrawback.UndoObjectEventPre();

				int result = componDgProcessosReferenciadosDrawback.UndoObjectEvent();

				componDgProcessosReferenciadosDrawback.UndoObjectEventPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		// metodo do dgProdutos é necessario para contabilização dos produtos
		// (mesmo assim, é apenas para os totalizadores)
		public void dgProdutos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// After the three fill steps, the CFOp column is hidden and the invoice totals are
			// recomputed, so each refill of the products grid updates the totals.
			try
			{
				System.Drawing.Color altColor;

				componDgProdutos.FillPre(refreshing, out altColor);

				componDgProdutos.Fill(refreshing, altColor, ref hasModifiedRows);
	
				componDgProdutos.FillPos(refreshing);
                // OcultarColunaCFOp runs after FillPos; if any fill step throws, both it and the
                // totals update are skipped.
                this.OcultarColunaCFOp();
                // Atualizar os totalizares da nota fiscal.
                this.TotalizaGridProdutos(true);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgProdutos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgProdutos.MountColumnsPre();

				componDgProdutos.MountColumns(ref hasAppCols);

				componDgProdutos.MountColumnsPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Builds one product row from objRow and rowIndex through the component. A failure returns
		/// null after the error has been shown.
		/// </summary>
		public ListViewItem dgProdutos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE changeEvent;

				BrabevexHashTable changedRowProperties;

				componDgProdutos.MountRowPre(objRow, out changeEvent, out changedRowProperties, ref modified);

				rowItem = componDgProdutos.MountRow(objRow, changeEvent, changedRowProperties, rowIndex);

				componDgProdutos.MountRowPos(rowItem);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}

			return(rowItem);
		}

		/// <summary>
		/// Product delete is only the framework sequence; the totals are not recomputed here, only
		/// in dgProdutos_Fill.
		/// </summary>
		public void dgProdutos_Delete_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProdutos.DeleteObjectPre();

				int result = componDgProdutos.DeleteObject();

				componDgProdutos.DeleteObjectPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		public void dgProdutos_Edit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				componDgProdutos.EditObjectPre();

				componDgProdutos.EditObject();

				componDgProdutos.EditObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Before the product expand steps, the operation type is validated when infTipoOperacao
		/// has not been set yet but the operation type field has text.
		/// </summary>
		public void dgProdutos_Expand_Click(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
                // An empty field skips validation, and so does an already set infTipoOperacao, so
                // ValidarTipoOperacao is not repeated once its result exists.
                if(this.infTipoOperacao == null && this.cpoTipoOperacaoNota.Text != string.Empty)
					this.ValidarTipoOperacao();

				componDgProdutos.ExpandObjectPre();
	
				componDgProdutos.ExpandObject();

				componDgProdutos.ExpandObjectPos();
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			return;
		}

		/// <summary>
		/// Product undo may first make a call on the form before running the component's three undo
		/// steps.
		/// </summary>
		public void dgProdutos_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                if (this.b != null)
                    this.b(null, null);

				// The undo steps start only after the preceding call returns; an exception there
				// skips all three and goes to the catch.
				componDgProdutos.UndoObjectEventPre();

				int result = componDgProdutos.UndoObjectEvent();

				componDgProdutos.UndoObjectEventPos(result);
			}
			catch (System.Exception except)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);

				Thread.Presentation.ShowException();
			}
		}
		#endregion


	}
}
