/*
 * Handles the events and calculations of an entry form for one purchase order item, linked to
 * purchase request items shown in the componDgItensPedidos grid. Grid actions run the component's
 * Pre, main and Pos steps in that order. Importing a request item copies its material, warehouse,
 * application nature and observation into the form, adds a link row through the grid's expand
 * form, and then recalculates in a chain: ordered and cancelled quantities from the grid, pending
 * quantity, total value and final value. Editing is locked unless the container form's Situacao
 * key is "N". Errors go through the thread context's Exception object, which is raised and then
 * shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Collections;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	public partial class FrmItemOrdemCompra : FrmBrabevexDataEntry
	{
		#region Eventos
		
		/// <summary>
		/// Removal is refused with only a warning, and the grid is left untouched, when the order
		/// situation does not allow full editing. The count returned by DeleteObject is passed on
		/// to DeleteObjectPos.
		/// </summary>
		public void dgItensPedidos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				if (!SituacaoPermiteEditarTudo())
				{
					MessageBox.Show(this, "Só é possível remover itens de pedidos de ordens de compras não autorizadas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				componDgItensPedidos.DeleteObjectPre();
				int res = componDgItensPedidos.DeleteObject();
				componDgItensPedidos.DeleteObjectPos(res);
			}
			catch (Exception ex)
			{
				// When no error number has been recorded yet, the exception is raised as
				// unexpected so ShowException has something to display. An error already raised by
				// a helper keeps its own code and text. The other handlers here use the same
				// pattern.
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Unlike removal, editing a linked row has no situation check.
		/// </summary>
		public void dgItensPedidos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItensPedidos.EditObjectPre();
				componDgItensPedidos.EditObject();
				componDgItensPedidos.EditObjectPos();
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgItensPedidos_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is reset in the finally block, so it comes back even when the
			// expansion fails.
			Cursor.Current = Cursors.WaitCursor;
			
			try
			{
				componDgItensPedidos.ExpandObjectPre();
				componDgItensPedidos.ExpandObject();
				componDgItensPedidos.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		public void dgItensPedidos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgItensPedidos.UndoObjectEventPre();
				int res = componDgItensPedidos.UndoObjectEvent();
				// The result of UndoObjectEvent is passed to the Pos step, as with removal.
				componDgItensPedidos.UndoObjectEventPos(res);
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The description line is built by the component and written straight back to the
				// form.
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				// After the framework fill, the fields are only locked or unlocked in edit mode.
				// The currency is copied on every fill, in any mode.
				if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon))
				{
					if(!SituacaoPermiteEditarTudo())
						HabilitarOuDesabilitarCampos(false);
					else
						HabilitarOuDesabilitarCampos(true);
				}
				PreencherMoeda();
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void brabevexObject_LeaveExpansion()
		{
			
		}
		
		public void brabevexObject_UpdateTree()
		{
			
		}
		
		#endregion
		
		#region Métodos do formulário
		
		/// <summary>
		/// Sends a one-entry parameter set with the request item id to the server operation and
		/// returns its DataSet to the caller. The caller looks for an ItensPedidosCompra table in
		/// it. The parameter objects are disposed before returning; the result is not.
		/// </summary>
		internal DataSet ObterDadosItemPedido(int idItemPedido)
		{
			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idItemPedido"] = idItemPedido;
			DataSet paramDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet resultDataSet = this.componBrabevexFrm.ProcessOperation("ObterDadosItemPedido1615", paramDataSet);
			paramSet.Dispose();
			paramSet = null;
			paramDataSet.Dispose();
			paramDataSet = null;
			return resultDataSet;
		}
		
		/// <summary>
		/// Runs the server operation with the creditor and material ids and converts the returned
		/// value to a short. Convert.ToInt16 throws OverflowException for values outside
		/// -32768..32767.
		/// </summary>
		public short ObterTempoTransporteMaterial(int idCredor, int idMaterial)
		{
			BrabevexHashTable paramSet = new BrabevexHashTable(2);
			paramSet["idCredor"] = idCredor;
			paramSet["idMaterial"] = idMaterial;
			DataSet paramDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet resultDataSet = this.componBrabevexFrm.ProcessOperation("ObterTempoTransporteMaterial2315", paramDataSet);
			short returnConvert = Convert.ToInt16(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultDataSet));
			paramSet.Dispose();
			paramSet = null;
			paramDataSet.Dispose();
			paramDataSet = null;
			return returnConvert;
		}
		
		// corpo dos métodos
		private void AdicionarItemPedido(int idItemPedido)
		{
			// Nothing happens, and no error is raised, when the server returns no
			// ItensPedidosCompra table or an empty one. Otherwise only the first row is used.
			DataSet paramDataSetDadosItemPedido;
			paramDataSetDadosItemPedido = ObterDadosItemPedido(idItemPedido);
			if( paramDataSetDadosItemPedido != null && paramDataSetDadosItemPedido.Tables.Contains("ItensPedidosCompra") && paramDataSetDadosItemPedido.Tables["ItensPedidosCompra"].Rows.Count > 0 )
			{
				DataRow row = paramDataSetDadosItemPedido.Tables["ItensPedidosCompra"].Rows[0];
				string item;
				string codigoMaterial;
				string unidade;
				decimal quantidadePendente;
				string itemObservacao;
				bool liberado;
				string almoxarifado;
				string naturezaAplicacao;
				object observacaoAnterior;
				object previsaoAnterior;
				object qtdOrdenadaAnterior;
				object qtdPendenteAnterior;
				object valorFinalAnterior;
				object valorTotalAnterior;
				
				// The direct casts require these columns to be non-null. A DBNull value throws
				// InvalidCastException before any form field is touched.
				item = (string)row["Item"];
				codigoMaterial = (string)row["CodigoMaterial"];
				unidade = (string)row["Unidade"];
				Convert.ToDateTime(row["ItemDataObjetiva"]);
				quantidadePendente = Convert.ToDecimal(row["QuantidadePendente"]);
				itemObservacao = (string)row["ItemObservacao"];
				liberado = (bool)row["Liberado"];
				almoxarifado = (string)row["Almoxarifado"];
				naturezaAplicacao = (string)row["NaturezaAplicacao"];
				
				// These six field values are captured before any change so the catch block below
				// can put them back if the import fails.
				observacaoAnterior = componObservacao.EKValue; // fallback
				previsaoAnterior = componPrevisaoEntrega.EKValue; // fallback
				qtdOrdenadaAnterior = componQuantidadeOrdenada.EKValue; // fallback
				qtdPendenteAnterior = componQuantidadePendente.EKValue; // fallback
				valorFinalAnterior = componValorFinal.EKValue; // fallback
				valorTotalAnterior = componValorTotal.EKValue; // fallback
				
				try
				{
					// Unreleased items and items whose pending quantity is zero or less are
					// rejected before anything on the form is modified.
					if(!liberado) throw new Exception("O item selecionado pertence a um pedido de compra que não foi liberado, portanto não pode ser associado a um item de ordem de compra. \r\nItem: " + item);
					if(quantidadePendente <= 0.0m) throw new Exception("O item selecionado não está pendente, portanto não pode ser associado a um item de ordem de compra. \r\nItem: " + item);
					
					// material
					if( cpoMaterial.Text.Equals(string.Empty) )
					{
						// The material is copied only while the material field is empty. Otherwise
						// the request item must have the same material code, compared without case
						// (for example "abc1" matches "ABC1"), or the import stops.
						PreencherMaterial(codigoMaterial);
						componUnidade.Validate(unidade);
					}
					else if ( ! codigoMaterial.ToUpper().Equals( componMaterial.EKValue.ToUpper() ) )
					{
						throw new Exception("Apenas itens de pedidos do material " + componMaterial.PFValue + " podem ser associados a esse item de ordem de compra.");
					}
					
					// almoxarifado
					if ( cpoAlmoxarifadoReferencia.Text.Equals(string.Empty) && !almoxarifado.Equals(string.Empty) )
					{
						// The warehouse, and likewise the application nature below, are filled
						// only when the form field is empty and the request item has a value, so a
						// value the user already entered is kept.
						componAlmoxarifadoReferencia.Validate (almoxarifado);
					}
					
					// natureza da aplicação
					if ( cpoNaturezaAplicacaoItem.Text.Equals(string.Empty) && !naturezaAplicacao.Equals(string.Empty) )
					{
						componNaturezaAplicacaoItem.Validate(naturezaAplicacao);
					}
					
					// observação
					if( itemObservacao != null && !itemObservacao.Equals(string.Empty))
					{
						// The imported text is appended to the existing observation, separated
						// from it by blank lines.
						itemObservacao = cpoObservacao.Text + ( cpoObservacao.Text.Equals(string.Empty) ? "" : "\r\n\r\n" ) + itemObservacao;
						// For example, an existing observation "A" and an imported "B" become "A",
						// a blank line, then "B". An empty existing observation gives just "B".
						componObservacao.Validate(itemObservacao);
					}
							
					// importar dados
					BrabevexEntryForm expandForm = componDgItensPedidos.GetExpandEntryForm().FormCompon;
					
					// preparar novo
					expandForm.NewHandler(null, null);
					
					// pré-configurações
					PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(expandForm, "ItemPedido", item);
					// The new link row takes the whole pending quantity of the request item.
					// CloseHandler then commits the row to the grid's expand form.
					PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(expandForm, "Quantidade", quantidadePendente);
					
					// atualizar
					expandForm.CloseHandler(null, null);
					
					// reatualizar
					bool refreshAll = true;
					// After refreshing the grid, the ordered and cancelled quantities are
					// recalculated from all linked rows. Passing false means a failure restores
					// the previous quantities instead of blanking them.
					componDgItensPedidos.FillHandler(true, ref refreshAll);
					AtualizarQuantidadesOrdenadaCancelada(false);
				}
				catch
				{
					// anterior
					componQuantidadeOrdenada.Validate(qtdOrdenadaAnterior); // fallback
					componQuantidadePendente.Validate(qtdPendenteAnterior); // fallback
					componValorTotal.Validate(valorTotalAnterior); // fallback
					componValorFinal.Validate(valorFinalAnterior); // fallback
					componObservacao.Validate(observacaoAnterior); // fallback
					componPrevisaoEntrega.Validate(previsaoAnterior); // fallback
					// Once the six captured fields are restored, throw; passes the original
					// exception on, with its stack, to the calling handler.
					throw;
				}
			}
		}
		
		/// <summary>
		/// Works only in edit or create mode. It writes the grid sums into the ordered and
		/// cancelled fields where they differ from the current values. For example, rows of 10 and
		/// 5, with 0 and 2 cancelled, give ordered 15 and cancelled 2. If either field changed, the
		/// pending quantity and the final value are recalculated. On failure, inconsistenteSeErro
		/// chooses between blanking both fields and restoring their previous values, and then the
		/// error is rethrown.
		/// </summary>
		private void AtualizarQuantidadesOrdenadaCancelada(bool inconsistenteSeErro)
		{
			if( PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon) )
			{
				decimal qtdPedida;
				decimal qtdCancelada;
				
				CalcularQuantidadeImportadaItensPedidos(out qtdPedida, out qtdCancelada);
				
				decimal qtdOrdenadaAnterior = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeOrdenada);
				decimal qtdCanceladaAnterior = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeCancelada);
				
				try
				{
					if(qtdPedida != qtdOrdenadaAnterior)
						componQuantidadeOrdenada.Validate(qtdPedida);
					if(qtdCancelada != qtdCanceladaAnterior)
						componQuantidadeCancelada.Validate(qtdCancelada);
					
					if( componQuantidadeOrdenada.ValueChanged || componQuantidadeCancelada.ValueChanged )
					{
						AtualizarQuantidadePendente();
						ResolverValorFinal();
					}
				}
				catch
				{
					if(inconsistenteSeErro)
					{
						componQuantidadeOrdenada.Validate(string.Empty);
						componQuantidadeCancelada.Validate(string.Empty);
					}
					else
					{
						componQuantidadeOrdenada.Validate(qtdOrdenadaAnterior);
						componQuantidadeCancelada.Validate(qtdCanceladaAnterior);
					}
					throw;
				}
			}
		}
		
		/// <summary>
		/// Pending quantity is ordered minus cancelled minus received; for example 15 - 2 - 4 = 9.
		/// Reading the fields and writing the result raise different codes (30 and 7). Each failure
		/// becomes a plain Exception carrying the context's full description.
		/// </summary>
		private void AtualizarQuantidadePendente()
		{
			decimal quantidadePendente;
			try
			{
				decimal qtdOrdenada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeOrdenada);
				decimal qtdCancelada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeCancelada);
				decimal qtdRecebida = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeRecebida);
				quantidadePendente = qtdOrdenada - qtdCancelada - qtdRecebida;
			}
			catch (Exception ex)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",30, "Não foi possível atualizar a quantidade pendente." + ex.Message);
				throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
			}
			try
			{
				componQuantidadePendente.Validate(quantidadePendente);
				// The negative check runs after Validate, so a negative result is already in the
				// field when the exception is thrown. The code 7 message covers both a rejected
				// value and a negative one.
				if (quantidadePendente < 0.0m) throw new Brabevex.BrabevexApplicationException("A quantidade pendente não pode ser negativa.");
			}
			catch 
			{
				((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos", 7,"A quantidade pendente tem que ser um número positivo com precisão máxima de 3 casas decimais." + "Quantidade pendente inválida: " + quantidadePendente);
				throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
			}
		}
		
		/// <summary>
		/// Both outputs start at zero, and an empty grid returns 0 and 0 without opening the expand
		/// form. Otherwise the expand form is stepped from the first record once per object, rows
		/// marked for deletion are skipped, and the form is closed at the end.
		/// </summary>
		private void CalcularQuantidadeImportadaItensPedidos(out decimal quantidadePedida, out decimal quantidadeCancelada)
		{
			quantidadeCancelada = 0.0m;
			quantidadePedida = 0.0m;
			if(componDgItensPedidos.Objects.Count > 0)
			{
				BrabevexEntryForm expandForm = componDgItensPedidos.GetExpandEntryForm().FormCompon;
				expandForm.MoveFirstHandler(null, null);
				for(int i=0; i < componDgItensPedidos.Objects.Count; i++)
				{
					if(!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(expandForm))
					{
						quantidadePedida += PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(expandForm, "Quantidade");
						quantidadeCancelada += PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(expandForm, "QuantidadeCancelada");
					}
					expandForm.MoveNextHandler(null, null);
				}
				expandForm.CloseHandler(null, null);
			}
		}
		
		/// <summary>
		/// True only when the container form exists and its header absolute discount is greater
		/// than zero.
		/// </summary>
		private bool DescontoLancadoNoCabecalho()
		{
			decimal descAbsoluto = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal((BrabevexEntryForm)FormCompon.Container, "DescontoGlobalAbsoluto");
			return ( FormCompon.Container != null && descAbsoluto > 0.0m );
		}
		
		/// <summary>
		/// Puts focus in the add-request-item field on the first activation, then unsubscribes so
		/// later activations leave focus alone.
		/// </summary>
		private void FrmItemOrdemCompra_Activated(object sender, EventArgs e)
		{
			cpoAdicionarItemPedido.Focus();
			Activated -= new EventHandler(FrmItemOrdemCompra_Activated);
		}
		
		/// <summary>
		/// Compares a typed ordered quantity with the sum of the linked rows, taking grid 15 as an
		/// example. Zero or below is rejected. Exactly 15 passes. 20 asks the user to confirm, and
		/// answering No throws a WarningException with an empty message. 12 is an application
		/// error.
		/// </summary>
		private void GarantirConsistenciaQuantidadeOrdenada(decimal qtdOrdenada)
		{
			decimal qtdPedida;
			decimal qtdCancelada;
			
			CalcularQuantidadeImportadaItensPedidos(out qtdPedida, out qtdCancelada);
			
			if(qtdOrdenada <= 0m)
				throw new Exception("A quantidade ordenada não pode ser negativa.");
			else if(qtdOrdenada > qtdPedida)
			{
				if (MessageBox.Show(this, "A quantidade ordenada é maior do que a quantidade dos itens de pedidos de compras. \r\nDeseja prosseguir?\r\nQuantidade ordenada: " + qtdOrdenada.ToString("N") + "\r\nQuantidade ordenada: " + qtdPedida.ToString("N"), "Prosseguir?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					throw new WarningException("");
			}
			else if(qtdOrdenada < qtdPedida)
				throw new Brabevex.BrabevexApplicationException("A quantidade ordenada " + qtdOrdenada.ToString("N") + " não pode ser menor que a quantidade dos itens de pedidos de compras " + qtdPedida.ToString("N") + ".");
		}
		
		/// <summary>
		/// Switches a fixed set of price, tax, freight, observation and add-item controls. When
		/// enabling, the freight value is left editable only if the header's FreteItens flag is
		/// set, which overrides the earlier assignment.
		/// </summary>
		private void HabilitarOuDesabilitarCampos(bool habilitar)
		{
			componDesconto.Enabled = habilitar;
			componDescontoAbsoluto.Enabled = habilitar;
			componICMS.Enabled = habilitar;
			componIPI.Enabled = habilitar;
			componAdicionarItemPedido.Enabled = habilitar;
			cpoAdicionarItemPedido.Enabled = habilitar;
			btnAdicionarItemPedido.Enabled = habilitar;
			componPrecoUnitario.Enabled = habilitar;
			componPrevisaoEntrega.Enabled = habilitar;
			componValorFrete.Enabled = habilitar;
			componValorFinal.Enabled = habilitar;
			componValorTotal.Enabled = habilitar;
			componTransportador.Enabled = habilitar;
			cpoTransportador.Enabled = habilitar;
			btnTransportador.Enabled = habilitar;
			componObservacao.Enabled = habilitar;
			cpoObservacao.Enabled = habilitar;
			componSubstituicaoTributaria.Enabled = habilitar;
			cpoSubstituicaoTributaria.Enabled = habilitar;
			if(habilitar)
			{
				bool fretePorItem = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean((BrabevexEntryForm)FormCompon.Container,"FreteItens");
				componValorFrete.Enabled = fretePorItem;
				cpoValorFrete.Enabled = fretePorItem;
			}
		}
		
		private void PreencherMoeda()
		{
			// Copies the container's MoedaCompra access key into this item's currency field, but
			// only when the container exists and has that component.
			if(FormCompon.Container != null && FormCompon.Container.Compons.ContainsKey("MoedaCompra"))
			{
				componMoedaCompra.Validate(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterChaveAcessoCampoFormulario((BrabevexForm)FormCompon.Container, "MoedaCompra"));
			}
		}
		
		/// <summary>
		/// Total is (ordered - cancelled) × unit price, stored rounded to 2 places: (15 - 2) ×
		/// 3.456 = 44.928 is stored as 44.93. The unrounded value is returned. decimal.Round uses
		/// banker's rounding at exact midpoints.
		/// </summary>
		private decimal ResolverValorTotal()
		{
			decimal valorTotal = 0.0m;
			try
			{
				decimal qtdOrdenada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeOrdenada);
				decimal qtdCancelada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeCancelada);
				decimal precoUnitario = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componPrecoUnitario);
				valorTotal = (qtdOrdenada - qtdCancelada) * precoUnitario;
				componValorTotal.Validate(decimal.Round(valorTotal, 2));
			}
			catch (Exception ex)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",30, "Não foi possível calcular o valor total.\r\n" + ex.Message);
				throw ex;	
			}
			
			// During a save, a changed total clears both the percentage and the absolute discount.
			if(FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EVENT_SAVE && componValorTotal.ValueChanged)
			{
				componDesconto.Validate(string.Empty);
				componDescontoAbsoluto.Validate(string.Empty);
			}
			
			return valorTotal;
		}
		
		/// <summary>
		/// IPI is round(total × rate, 2) and is added with tax substitution. The percentage
		/// discount is a fraction, applied as (1 - desconto). The absolute discount is then
		/// subtracted and the surcharge added, and the result is rounded. For example: total 44.93
		/// at IPI 0.10 gives 4.49; with tax substitution 1.00 that makes 50.42; a 0.05 discount
		/// gives 47.899; minus 2 plus 0.5 gives 46.399, stored as 46.40. A negative result is
		/// rejected.
		/// </summary>
		private void ResolverValorFinal()
		{
			// Recalculating the total first ensures the total field read below is current.
			ResolverValorTotal();
			try
			{
				decimal valorTotal = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorTotal);
				decimal acrescimo = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componAcrescimo);
				decimal desconto = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componDesconto);
				decimal descontoAbsoluto = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto);
				decimal ipi = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componIPI);
				decimal substituicaoTributaria = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componSubstituicaoTributaria);
				
				decimal IPITotal = decimal.Round(valorTotal * ipi, 2);
				decimal totalComImpostos = valorTotal + IPITotal + substituicaoTributaria;
				decimal valorFinal = System.Math.Round( ((totalComImpostos) * (1.0m - desconto) - descontoAbsoluto + acrescimo), 2);
				
				if (valorFinal < 0.0m) 
					throw new Exception("Valor final seria negativo.");
				
				componValorFinal.Validate(decimal.Round(valorFinal, 2));
			}
			catch(Exception ex)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",30, "Não foi possível calcular o valor final.\r\n" + ex.Message);
				throw ex;	
			}
		}
		
		/// <summary>
		/// Full editing is allowed only when the container's Situacao key value is exactly "N". A
		/// missing component gives false. FormCompon.Container must be set before this is called.
		/// </summary>
		private bool SituacaoPermiteEditarTudo()
		{
			BrabevexField comp;
			comp = (BrabevexField)FormCompon.Container.Compons["Situacao"];
			
			if (comp == null)
				return false;
			else
				return comp.PKValue.Equals("N") ;
		}
		
		/// <summary>
		/// Captures the surcharge, validates the typed text and rejects negative values with code
		/// 9. When the value changed, the final value is recalculated. Any failure is shown, the
		/// captured value is restored and e.Cancel is set.
		/// </summary>
		private void ValidarAcrescimo(object sender, CancelEventArgs e)
		{
			object acrescimoAnterior = componAcrescimo.EKValue; // fallback
			try
			{
				try
				{
					componAcrescimo.Validate(componAcrescimo.EKControl.Text);
					if(componAcrescimo.ValueChanged && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componAcrescimo) < 0.0m)
						throw new Exception();
				}
				catch(Exception ex)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",9, "Valor inválido: " + componAcrescimo.EKControl.Text);
					throw ex;
				}
				
				if(componAcrescimo.ValueChanged)
				{
					ResolverValorFinal();
				}
			}
			catch(Exception ex)
			{
				if ( ((BrabevexThreadContext)Thread).Exception.Number == 0 )
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				componAcrescimo.Validate(acrescimoAnterior); // fallback
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// A new absolute discount must be non-negative and no larger than the item total; for
		/// example, 50 against a total of 44.93 is rejected. It is also refused while the header
		/// has its own absolute discount, though that check is skipped when sender is null.
		/// </summary>
		private void ValidarDescontoAbsoluto(object sender, CancelEventArgs e)
		{
			object descontoAbsolutoAnterior = componDescontoAbsoluto.EKValue; // fallback
			
			try
			{
				try
				{
					componDescontoAbsoluto.Validate(cpoDescontoAbsoluto.Text);
					if(componDescontoAbsoluto.ValueChanged && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto) < 0.0m)
						throw new Exception();
					
				}
				catch(Exception ex)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",9, "Valor invalidado: " + cpoDescontoAbsoluto.Text);
					throw ex;
				}
				
				if(componDescontoAbsoluto.ValueChanged)
				{
					decimal descontoAbsoluto = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto);
					decimal valorTotal = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorTotal);
					
					if(descontoAbsoluto > valorTotal)
					{
						((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",9, "Desconto: " + descontoAbsoluto + " / Total bruto do item: " + valorTotal);
						throw new Exception();
					}
					
					if(sender != null && DescontoLancadoNoCabecalho())
					{
						((BrabevexThreadContext)Thread).Exception.Raise("f-Suprimentos",31);
						throw new Exception();
					}
				}
				
				// The percentage discount is cleared whenever the absolute discount changes, so
				// only one kind applies to the item before the final value is recalculated.
				if(componDescontoAbsoluto.ValueChanged)
				{
					componDesconto.Validate(string.Empty);
					ResolverValorFinal();
				}
			}
			catch
			{
				// No unexpected error is raised here: every throw in the try is preceded by a
				// Raise. The previous discount is restored and the event is cancelled.
				Thread.Presentation.ShowException();
				componDescontoAbsoluto.Validate(descontoAbsolutoAnterior); // fallback
				e.Cancel = true;
			}
		}
		#endregion
	}
}
