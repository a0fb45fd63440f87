/*
 * Wires the unloading-voucher form's toolbar buttons and field events to the shared form component
 * componBrabevexFrm and to the weighing logic. Each toolbar handler runs that component's pre,
 * main and post steps in order and turns any exception into a Thread.Exception error, which is
 * then shown. Field handlers forward GotFocus to the matching component. On Validating they either
 * validate the text or hand off to shared validators, and they cancel the event when validation
 * throws. Weights that are typed, read from the scale or imported from the PLC all go through
 * RegistrarPesagem, which adds a child weighing row and recomputes the total, count and mean.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// FrmValeDescarga's members that no piece holds: IFrmBrabevex's Prepare (then the start data: moisture tolerance, automatic volume),
	/// the toolbar and field handlers ConfigureComponentHandler names (the checks of the other pieces), and the defaults of company and automatic weighing.
	/// </summary>
	public partial class FrmValeDescarga
	{
		/// <summary>
		/// The form component is prepared first, and CarregarInfoInicial runs only after it. If
		/// Prepare throws, the initial load is skipped, because nothing here catches the exception.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			CarregarInfoInicial();
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		private object cpoEmpresaTicket_GetDValue()
		{
			// Default for the company field is the current company kept in the session's custom
			// values. A missing key yields null, and a CustomValue that is not a Hashtable throws
			// InvalidCastException.
			return (string)(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
		}

		private object cpoPesagemDescargaAutomatica_GetDValue()
		{
			// New records start with automatic unloading weighing unchecked.
			return false;
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try {
				// The pre, main and post steps must run in this order. An exception at any step
				// skips the rest and goes to the catch, and every toolbar handler below follows
				// this pattern.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			} catch (Exception exception) {
				// A zero number means no error has been raised yet, so the exception is wrapped as
				// Unexpected and ShowException has content. An error that was already raised keeps
				// its own number and message.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Runs only once all three edit steps have succeeded, and a failure in any of them
				// skips it.
				TratarMetragemAutomatica();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				// The event type reported by the pre step is passed unchanged to the post step,
				// across the server save.
				componBrabevexFrm.SaveObjectPre(out eventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				// The undo step takes the event type by ref and may change it, and the post step
				// receives the updated value.
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.SearchObject();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try {
				// While a new record is being created, the button recovers the object list. In any
				// other state it prepares filtering.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.New)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult dialogResult;
				bool confirmClose;
				componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
				componBrabevexFrm.Close(dialogResult, confirmClose);
				componBrabevexFrm.ClosePos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void btnImportarPLC_Click(object sender, EventArgs e)
		{
			try {
				// Removing the key first ensures that a table left by an earlier import is not
				// taken as this action's result.
				Thread.CustomValue.Remove(ActImportarPLCDescarga.DADOS_PLC);
				componBrabevexFrm.GenericAction_Click(sender, e);
				// The generic action leaves its data under this key. A missing key, or a value
				// that is not a DataTable, gives null and nothing is imported.
				DataTable dados = Thread.CustomValue[ActImportarPLCDescarga.DADOS_PLC] as DataTable;
				if (dados != null) {
					// Removed at once so the same data cannot be applied twice.
					Thread.CustomValue.Remove(ActImportarPLCDescarga.DADOS_PLC);
					// the action runs from the shown ticket (the form hides actions while editing): its data go into an edit the user saves
					if (!Utilidades.ModoEdicao(FormCompon) && !Utilidades.ModoCriacao(FormCompon))
						btnBrabevexEdit_Click(sender, e);
					PopularDadosPLC(dados);
					// each discharge's weight is a weighing of the unloading, as a weight read from the scale is
					foreach (DataRow linha in dados.Rows)
						RegistrarPesagem(Convert.ToDecimal(linha["Peso"]));
					// Clears the instant-weight box, as it is cleared after a typed weight. A row
					// whose Peso is DBNull makes Convert.ToDecimal throw. Rows before it stay
					// registered, and the error is shown by the catch.
					componPesoInstantaneo.Validate("");
				}
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Each GotFocus handler in this class just forwards the event to the component behind its
		/// field.
		/// </summary>
		public void cpoAlturaMaisMenos_GotFocus(object sender, EventArgs e)
		{
			componAlturaMaisMenos.GotFocus(sender, e);
		}

		public void cpoAlturaMaisMenos_Validating(object sender, CancelEventArgs e)
		{
			try {
				componAlturaMaisMenos.Validate(cpoAlturaMaisMenos.Text);
				// SugerirMetragem runs only on a real, non-empty change, so revisiting the field
				// does not suggest the volume again. A failed validation cancels before the
				// suggestion runs.
				if (componAlturaMaisMenos.ValueChanged && !cpoAlturaMaisMenos.Text.Equals(""))
					SugerirMetragem();
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoAlturaMedida_GotFocus(object sender, EventArgs e)
		{
			componAlturaMedida.GotFocus(sender, e);
		}

		public void cpoAlturaMedida_Validating(object sender, CancelEventArgs e)
		{
			ValidarMedida(e, componAlturaMedida);
		}

		public void cpoCaixoteiro_GotFocus(object sender, EventArgs e)
		{
			componCaixoteiro.GotFocus(sender, e);
		}

		public void cpoCaixoteiro_Validating(object sender, CancelEventArgs e)
		{
			// The responsible-person check lives in ctrlTicket, and the same call serves both
			// cpoCaixoteiro and cpoMetreiro.
			ctrlTicket.ValidarResponsavel(e, componCaixoteiro);
		}

		public void cpoCarbonoFixo_GotFocus(object sender, EventArgs e)
		{
			componCarbonoFixo.GotFocus(sender, e);
		}

		public void cpoCarbonoFixo_Validating(object sender, CancelEventArgs e)
		{
			try {
				// As in the other plain handlers, any exception from Validate cancels the event
				// and keeps focus on the field.
				componCarbonoFixo.Validate(cpoCarbonoFixo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoCinza_GotFocus(object sender, EventArgs e)
		{
			componCinza.GotFocus(sender, e);
		}

		public void cpoCinza_Validating(object sender, CancelEventArgs e)
		{
			ValidarUmidadeOuCinza(e, componCinza);
		}

		public void cpoComprimentoMedido_GotFocus(object sender, EventArgs e)
		{
			componComprimentoMedido.GotFocus(sender, e);
		}

		public void cpoComprimentoMedido_Validating(object sender, CancelEventArgs e)
		{
			ValidarMedida(e, componComprimentoMedido);
		}

		public void cpoDataEntradaDescarga_GotFocus(object sender, EventArgs e)
		{
			componDataEntradaDescarga.GotFocus(sender, e);
		}

		public void cpoDataEntradaDescarga_Validating(object sender, CancelEventArgs e)
		{
			// All four date and time components are passed so the entry and exit pair is checked
			// together. Date handlers pass dates first, then hours.
			ctrlTicket.ValidarDataEntradaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
		}

		public void cpoDataSaidaDescarga_GotFocus(object sender, EventArgs e)
		{
			componDataSaidaDescarga.GotFocus(sender, e);
		}

		public void cpoDataSaidaDescarga_Validating(object sender, CancelEventArgs e)
		{
			ctrlTicket.ValidarDataSaidaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
		}

		public void cpoDescontoTerraPercentual_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerraPercentual.GotFocus(sender, e);
		}

		public void cpoDescontoTerraPercentual_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDescontoTerraPercentual.Validate(cpoDescontoTerraPercentual.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDescontoTerraPeso_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerraPeso.GotFocus(sender, e);
		}

		public void cpoDescontoTerraPeso_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDescontoTerraPeso.Validate(cpoDescontoTerraPeso.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDescontoTerra_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerra.GotFocus(sender, e);
		}

		public void cpoDescontoTerra_Validating(object sender, CancelEventArgs e)
		{
			ValidarDesconto(e, componDescontoTerra);
		}

		public void cpoDescontoTicoPercentual_GotFocus(object sender, EventArgs e)
		{
			componDescontoTicoPercentual.GotFocus(sender, e);
		}

		public void cpoDescontoTicoPercentual_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDescontoTicoPercentual.Validate(cpoDescontoTicoPercentual.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDescontoTico_GotFocus(object sender, EventArgs e)
		{
			componDescontoTico.GotFocus(sender, e);
		}

		public void cpoDescontoTico_Validating(object sender, CancelEventArgs e)
		{
			ValidarDesconto(e, componDescontoTico);
		}

		public void cpoDiferencaAltura_GotFocus(object sender, EventArgs e)
		{
			componDiferencaAltura.GotFocus(sender, e);
		}

		public void cpoDiferencaAltura_Validating(object sender, CancelEventArgs e)
		{
			ValidarDiferencaAltura(e, componDiferencaAltura);
		}

		public void cpoFornecedorCarvao_GotFocus(object sender, EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender, e);
		}

		public void cpoFornecedorCarvao_Validating(object sender, CancelEventArgs e)
		{
			try {
				// This handler only validates the typed supplier and makes no ban check or info
				// lookup.
				componFornecedorCarvao.Validate(cpoFornecedorCarvao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoHoraEntradaDescarga_GotFocus(object sender, EventArgs e)
		{
			componHoraEntradaDescarga.GotFocus(sender, e);
		}

		public void cpoHoraEntradaDescarga_Validating(object sender, CancelEventArgs e)
		{
			// Hour handlers pass hours first, then dates, the reverse of the date handlers. Each
			// order must match its ctrlTicket method.
			ctrlTicket.ValidarHoraEntradaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
		}

		public void cpoHoraSaidaDescarga_GotFocus(object sender, EventArgs e)
		{
			componHoraSaidaDescarga.GotFocus(sender, e);
		}

		public void cpoHoraSaidaDescarga_Validating(object sender, CancelEventArgs e)
		{
			ctrlTicket.ValidarHoraSaidaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
		}

		public void cpoLarguraMedida_GotFocus(object sender, EventArgs e)
		{
			componLarguraMedida.GotFocus(sender, e);
		}

		public void cpoLarguraMedida_Validating(object sender, CancelEventArgs e)
		{
			ValidarMedida(e, componLarguraMedida);
		}

		public void cpoLoteDestino_GotFocus(object sender, EventArgs e)
		{
			componLoteDestino.GotFocus(sender, e);
		}

		public void cpoLoteDestino_Validating(object sender, CancelEventArgs e)
		{
			ValidarLote(e, componLoteDestino, cpoLoteDestino);
		}

		public void cpoLoteOrigem_GotFocus(object sender, EventArgs e)
		{
			componLoteOrigem.GotFocus(sender, e);
		}

		public void cpoLoteOrigem_Validating(object sender, CancelEventArgs e)
		{
			ValidarLote(e, componLoteOrigem, cpoLoteOrigem);
		}

		public void cpoMediaPesagemDescarga_GotFocus(object sender, EventArgs e)
		{
			componMediaPesagemDescarga.GotFocus(sender, e);
		}

		public void cpoMediaPesagemDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componMediaPesagemDescarga.Validate(cpoMediaPesagemDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoMetragem_GotFocus(object sender, EventArgs e)
		{
			componMetragem.GotFocus(sender, e);
		}

		public void cpoMetragem_Validating(object sender, CancelEventArgs e)
		{
			ValidarMetragem(e);
		}

		public void cpoMetreiro_GotFocus(object sender, EventArgs e)
		{
			componMetreiro.GotFocus(sender, e);
		}

		public void cpoMetreiro_Validating(object sender, CancelEventArgs e)
		{
			ctrlTicket.ValidarResponsavel(e, componMetreiro);
		}

		public void cpoMotoristaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componMotoristaVeiculo.GotFocus(sender, e);
		}

		public void cpoMotoristaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			try {
				componMotoristaVeiculo.Validate(cpoMotoristaVeiculo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNumeroPesagensDescarga_GotFocus(object sender, EventArgs e)
		{
			componNumeroPesagensDescarga.GotFocus(sender, e);
		}

		public void cpoNumeroPesagensDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNumeroPesagensDescarga.Validate(cpoNumeroPesagensDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNumero.Validate(cpoNumero.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoObervacaoDescarga_GotFocus(object sender, EventArgs e)
		{
			componObervacaoDescarga.GotFocus(sender, e);
		}

		public void cpoObervacaoDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componObervacaoDescarga.Validate(cpoObervacaoDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPesagemDescargaAutomatica_GotFocus(object sender, EventArgs e)
		{
			componPesagemDescargaAutomatica.GotFocus(sender, e);
		}

		public void cpoPesagemDescargaAutomatica_Validating(object sender, CancelEventArgs e)
		{
			try {
				// This field is a check box, so its Checked state is validated instead of text.
				componPesagemDescargaAutomatica.Validate(cpoPesagemDescargaAutomatica.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPesoInstantaneo_GotFocus(object sender, EventArgs e)
		{
			componPesoInstantaneo.GotFocus(sender, e);
		}

		/// <summary>A weight typed (or read from the scale) while editing registers a weighing of the unloading and clears the box for the next.</summary>
		public void cpoPesoInstantaneo_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPesoInstantaneo.Validate(cpoPesoInstantaneo.Text);
				decimal peso = Utilidades.ObterValorCampoDecimal(componPesoInstantaneo);
				// Only a positive weight entered in edit or create mode is registered. Zero, a
				// negative value or browse mode leaves the value in the box.
				if (peso > 0 && (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon))) {
					RegistrarPesagem(peso);
					// Clearing after registration lets the next weight be entered at once. Every
					// registration adds a new row, so entering the same number again counts it
					// twice.
					componPesoInstantaneo.Validate("");
				}
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Source of provisional AutoIds for weighings not yet saved: decrementing from zero gives
		/// -1, -2, -3 and so on. Because the field is static and decremented through Interlocked,
		/// the ids stay distinct across every instance of this form in the process.
		/// </summary>
		private static int pesagemProvisoria;

		/// <summary>Adds the weighing to the ticket's "PesagensRealizadasDescarga" (saved with the ticket) and shows the weighings' total, mean and count.</summary>
		private void RegistrarPesagem(decimal peso)
		{
			DataRow ticket = componBrabevexFrm.Objects.CurrentObject.BrabevexRow;
			// The relation name joins the parent table name, the Brabevex member delimiter and the
			// grid's source name. If no relation has that name, the indexer returns null and the
			// next line throws.
			DataRelation relacao = ticket.Table.DataSet.Relations[ticket.Table.TableName + Brabevex.BrabevexObject.BRABEVEX_MEMBER_DELIMITER + componDgPesagensDescarga.SourceName];
			DataRow pesagem = relacao.ChildTable.NewRow();
			// Only the first column of the relation links child to parent, so the relation is
			// assumed to have a single-column key.
			pesagem[relacao.ChildColumns[0]] = ticket[relacao.ParentColumns[0]];
			pesagem["AutoId"] = System.Threading.Interlocked.Decrement(ref pesagemProvisoria);
			pesagem["Peso"] = peso;
			// the values go in the row's log too: the save sends what the log holds
			BrabevexHashTable log = new BrabevexHashTable(), definicoes = new BrabevexHashTable();
			// Only the parent-link column and Peso are logged. AutoId is set on the row but not in
			// the log.
			foreach (DataColumn coluna in new DataColumn[] { relacao.ChildColumns[0], relacao.ChildTable.Columns["Peso"] })
			{
				log[coluna.ColumnName] = pesagem[coluna];
				Brabevex.Client.Data.BrabevexRowLogDef.SetItem(coluna.ColumnName, coluna.ColumnName, coluna.ColumnName, definicoes);
			}
			// Marks the row as an insert carrying that log, so the save sends it as a new
			// weighing.
			BrabevexDataRow.SetBrabevexInfo(pesagem, TELOSOBJECT_EVENT_TYPE.TELOSINSERT, log, definicoes, componBrabevexFrm.Objects.ObjectType.BrabevexTypeSet, Thread);
			relacao.ChildTable.Rows.Add(pesagem);
			bool modificadas = false;
			dgPesagensDescarga_Fill(true, ref modificadas);
			decimal total = 0m;
			int quantidade = 0;
			// Totals run over every weighing of the ticket, including ones loaded before, and skip
			// rows marked for deletion and rows without a weight.
			foreach (DataRow linha in ticket.GetChildRows(relacao))
				if (BrabevexDataRow.GetEventType(linha) != TELOSOBJECT_EVENT_TYPE.TELOSDELETE && linha["Peso"] != DBNull.Value) {
					total += Convert.ToDecimal(linha["Peso"]);
					quantidade++;
				}
			componTotalPesagemDescarga.Validate(total);
			componNumeroPesagensDescarga.Validate(quantidade);
			// The mean is rounded to two places with Math.Round's default to-even rule. For
			// example, weights 10.5, 12 and 11 give a total of 33.5, a count of 3 and a mean of
			// 11.17. With no weighings the mean is 0, which avoids dividing by zero.
			componMediaPesagemDescarga.Validate(quantidade == 0 ? 0m : Math.Round(total / quantidade, 2));
		}

		public void cpoPesoLiquido_GotFocus(object sender, EventArgs e)
		{
			componPesoLiquido.GotFocus(sender, e);
		}

		public void cpoPesoLiquido_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Net weight is validated as typed, and nothing in this handler recomputes it from
				// the weighings.
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPlacaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componPlacaVeiculo.GotFocus(sender, e);
		}
	}
}
