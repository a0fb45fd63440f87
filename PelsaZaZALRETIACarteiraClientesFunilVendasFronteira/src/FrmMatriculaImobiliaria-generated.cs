/*
 * Connects each input control on this data-entry form to a companion object. Focus events are
 * forwarded to it, and the control's value is checked through it when the control validates; a
 * validation failure cancels the event. Three list grids hand their fill, column setup and row
 * building, and in two cases expand and undo, to their own companion objects in a fixed Pre, main,
 * Pos order. Each grid and form-level handler catches any exception, records it on
 * Thread.Exception only if no error is already pending, and shows it through Thread.Presentation,
 * so no exception leaves the handler. Dispose releases the designer components container.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmMatriculaImobiliaria : FrmBrabevexDataEntry, IFrmBrabevexDataEntry 
	{
		
		#region Methods
		
		/// <summary>
		/// Does nothing itself: the companion receives the same sender and arguments, so any focus
		/// behaviour, such as highlighting or selecting text, is decided there.
		/// </summary>
		public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, EventArgs e)
		{
			componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validates the checkbox's Checked state boxed as object, not its Text. Any exception from
		/// Validate is swallowed and turned into e.Cancel = true. WinForms then keeps focus in the
		/// control and skips the Validated event, so the user cannot tab away until the companion
		/// accepts the value.
		/// </summary>
		public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDocumentacaoDisponivelFGTS.Validate((object) cpoDocumentacaoDisponivelFGTS.Checked);
			}
			catch
			{
				// The exception is not reported here. If the user needs a message, the companion
				// must show it before throwing.
				e.Cancel = true;
			}
		}
		
		public void cpoEncaminharNovaAnalise_GotFocus(object sender, EventArgs e)
		{
			componEncaminharNovaAnalise.GotFocus(sender, e);
		}
		
		public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same cancel-on-exception rule as the other checkbox handlers: a throw from
				// Validate for the boxed Checked value keeps focus on this checkbox.
				componEncaminharNovaAnalise.Validate((object) cpoEncaminharNovaAnalise.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoEntregaAutorizada_GotFocus(object sender, EventArgs e)
		{
			componEntregaAutorizada.GotFocus(sender, e);
		}
		
		public void cpoEntregaAutorizada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The boxed bool is the value checked here. A checkbox that is ticked but rejected
				// by the companion stays ticked and focused; nothing resets it.
				componEntregaAutorizada.Validate((object) cpoEntregaAutorizada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoHoraAssinaturaFormulario_GotFocus(object sender, EventArgs e)
		{
			componHoraAssinaturaFormulario.GotFocus(sender, e);
		}
		
		public void cpoHoraAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Unlike the checkbox handlers, this passes the raw Text string. Any parsing of
				// the hour, including an empty string when nothing was typed, is left to the
				// companion's Validate, and a parse failure there cancels focus change.
				componHoraAssinaturaFormulario.Validate((object) cpoHoraAssinaturaFormulario.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}
		
		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Raw Text again. The form does no trimming or format check, so leading spaces
				// reach the companion unchanged.
				componHoraRegistro.Validate((object) cpoHoraRegistro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
		}
		
		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componInsercaoRelato.Validate((object) cpoInsercaoRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumeroARCliente_GotFocus(object sender, EventArgs e)
		{
			componNumeroARCliente.GotFocus(sender, e);
		}
		
		public void cpoNumeroARCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Any exception type, not just a validation-specific one, cancels the event,
				// because the catch has no filter.
				componNumeroARCliente.Validate((object) cpoNumeroARCliente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumeroContratoBanco_GotFocus(object sender, EventArgs e)
		{
			componNumeroContratoBanco.GotFocus(sender, e);
		}
		
		public void cpoNumeroContratoBanco_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumeroContratoBanco.Validate((object) cpoNumeroContratoBanco.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumeroProtocoloBanco_GotFocus(object sender, EventArgs e)
		{
			componNumeroProtocoloBanco.GotFocus(sender, e);
		}
		
		public void cpoNumeroProtocoloBanco_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumeroProtocoloBanco.Validate((object) cpoNumeroProtocoloBanco.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumeroProtocoloCartorio_GotFocus(object sender, EventArgs e)
		{
			componNumeroProtocoloCartorio.GotFocus(sender, e);
		}
		
		public void cpoNumeroProtocoloCartorio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The same text-based pattern is used for every plain text field in this region.
				// Only the checkbox handlers differ, passing Checked instead of Text.
				componNumeroProtocoloCartorio.Validate((object) cpoNumeroProtocoloCartorio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPassivelRenegociacao_GotFocus(object sender, EventArgs e)
		{
			componPassivelRenegociacao.GotFocus(sender, e);
		}
		
		public void cpoPassivelRenegociacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Text is passed even for this field, so the companion receives a string whatever
				// kind of answer the control collects.
				componPassivelRenegociacao.Validate((object) cpoPassivelRenegociacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoProposta_GotFocus(object sender, EventArgs e)
		{
			componProposta.GotFocus(sender, e);
		}
		
		public void cpoProposta_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProposta.Validate((object) cpoProposta.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoRelatoPendenciaCartorio_GotFocus(object sender, EventArgs e)
		{
			componRelatoPendenciaCartorio.GotFocus(sender, e);
		}
		
		public void cpoRelatoPendenciaCartorio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRelatoPendenciaCartorio.Validate((object) cpoRelatoPendenciaCartorio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoRepresentanteAssinatura_GotFocus(object sender, EventArgs e)
		{
			componRepresentanteAssinatura.GotFocus(sender, e);
		}
		
		public void cpoRepresentanteAssinatura_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRepresentanteAssinatura.Validate((object) cpoRepresentanteAssinatura.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnaliseDefinitiva.GotFocus(sender, e);
		}
		
		public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Only the Text is validated, so whatever the control displays is what the
				// companion checks.
				componResponsavelAnaliseDefinitiva.Validate((object) cpoResponsavelAnaliseDefinitiva.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelAutorizacaoEntr_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAutorizacaoEntr.GotFocus(sender, e);
		}
		
		public void cpoResponsavelAutorizacaoEntr_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelAutorizacaoEntr.Validate((object) cpoResponsavelAutorizacaoEntr.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelConferencia_GotFocus(object sender, EventArgs e)
		{
			componResponsavelConferencia.GotFocus(sender, e);
		}
		
		public void cpoResponsavelConferencia_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelConferencia.Validate((object) cpoResponsavelConferencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelConsultaFinEntga_GotFocus(object sender, EventArgs e)
		{
			componResponsavelConsultaFinEntga.GotFocus(sender, e);
		}
		
		public void cpoResponsavelConsultaFinEntga_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelConsultaFinEntga.Validate((object) cpoResponsavelConsultaFinEntga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelEntregaUnidade_GotFocus(object sender, EventArgs e)
		{
			componResponsavelEntregaUnidade.GotFocus(sender, e);
		}
		
		public void cpoResponsavelEntregaUnidade_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelEntregaUnidade.Validate((object) cpoResponsavelEntregaUnidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelLiberacaoAlcada_GotFocus(object sender, EventArgs e)
		{
			componResponsavelLiberacaoAlcada.GotFocus(sender, e);
		}
		
		public void cpoResponsavelLiberacaoAlcada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Cancelling here also blocks other actions that trigger validation, such as
				// closing the form through ValidateChildren, while this value keeps throwing.
				componResponsavelLiberacaoAlcada.Validate((object) cpoResponsavelLiberacaoAlcada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelRegistroContrato_GotFocus(object sender, EventArgs e)
		{
			componResponsavelRegistroContrato.GotFocus(sender, e);
		}
		
		public void cpoResponsavelRegistroContrato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelRegistroContrato.Validate((object) cpoResponsavelRegistroContrato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResponsavelRenegociacao_GotFocus(object sender, EventArgs e)
		{
			componResponsavelRenegociacao.GotFocus(sender, e);
		}
		
		public void cpoResponsavelRenegociacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelRenegociacao.Validate((object) cpoResponsavelRenegociacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
		{
			componResultadoAnaliseDefinitiva.GotFocus(sender, e);
		}
		
		public void cpoResultadoAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResultadoAnaliseDefinitiva.Validate((object) cpoResultadoAnaliseDefinitiva.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoResultadoConsultaFinEntrega_GotFocus(object sender, EventArgs e)
		{
			componResultadoConsultaFinEntrega.GotFocus(sender, e);
		}
		
		public void cpoResultadoConsultaFinEntrega_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same forwarding as the other text handlers: the result text is checked as typed.
				componResultadoConsultaFinEntrega.Validate((object) cpoResultadoConsultaFinEntrega.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}
		
		public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSumarioRelato.Validate((object) cpoSumarioRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoUtilizaFGTS_GotFocus(object sender, EventArgs e)
		{
			componUtilizaFGTS.GotFocus(sender, e);
		}
		
		public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Checkbox handler: passes the boxed Checked value, as the other checkbox handlers
				// in this file do.
				componUtilizaFGTS.Validate((object) cpoUtilizaFGTS.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorGuiaITBI_GotFocus(object sender, EventArgs e)
		{
			componValorGuiaITBI.GotFocus(sender, e);
		}
		
		public void cpoValorGuiaITBI_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// A monetary value arrives as the control's text, e.g. "1.234,56". Conversion to a
				// number, and rejection of non-numeric input through a thrown exception, is up to
				// the companion.
				componValorGuiaITBI.Validate((object) cpoValorGuiaITBI.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorLiberadoConfissao_GotFocus(object sender, EventArgs e)
		{
			componValorLiberadoConfissao.GotFocus(sender, e);
		}
		
		public void cpoValorLiberadoConfissao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorLiberadoConfissao.Validate((object) cpoValorLiberadoConfissao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorPreCalculoRegistro_GotFocus(object sender, EventArgs e)
		{
			componValorPreCalculoRegistro.GotFocus(sender, e);
		}
		
		public void cpoValorPreCalculoRegistro_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same text forwarding for this value field. An empty box is passed as an empty
				// string, not as null or zero.
				componValorPreCalculoRegistro.Validate((object) cpoValorPreCalculoRegistro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorTaxasCartorio_GotFocus(object sender, EventArgs e)
		{
			componValorTaxasCartorio.GotFocus(sender, e);
		}
		
		public void cpoValorTaxasCartorio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorTaxasCartorio.Validate((object) cpoValorTaxasCartorio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The three steps must run in this order. FillPre supplies selectedColor_ as an out value,
		/// and Fill needs it; FillPos runs after the rows are filled. The ref flag passes straight
		/// into Fill, so whether the caller learns of modified rows depends on what Fill sets. If
		/// FillPre throws, neither later step runs.
		/// </summary>
		public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color selectedColor_;
				componDgAgendamentoMinuta.FillPre(refreshing, out selectedColor_);
				componDgAgendamentoMinuta.Fill(refreshing, selectedColor_, ref hasModifiedRows);
				componDgAgendamentoMinuta.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				// Number 0 means no error is recorded yet. An error already raised deeper in the
				// chain keeps its own code and text, not this generic Unexpected one, and either
				// way ShowException displays what is recorded. The exception is not rethrown, so
				// the caller sees a normal return.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// The ref hasAppCols is passed only to the middle step. The caller's flag reflects
		/// whatever MountColumns sets, and stays unchanged if MountColumnsPre throws first.
		/// </summary>
		public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAgendamentoMinuta.MountColumnsPre();
				componDgAgendamentoMinuta.MountColumns(ref hasAppCols);
				componDgAgendamentoMinuta.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// MountRowPre yields the event type and custom values for this DataRow and may update
		/// modified. MountRow then builds the list item from them, and MountRowPos adjusts the
		/// finished item. If Pre or MountRow throws, item_ stays null and null is returned. If only
		/// MountRowPos throws, the already built item is still returned after the error is shown.
		/// </summary>
		public ListViewItem dgAgendamentoMinuta_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item_ = null;
			
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE type_;
				Brabevex.Collections.BrabevexHashTable customValues_;
				
				componDgAgendamentoMinuta.MountRowPre(objRow, out type_, out customValues_, ref modified);
				item_ = componDgAgendamentoMinuta.MountRow(objRow, type_, customValues_, rowIndex);
				componDgAgendamentoMinuta.MountRowPos(item_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
			return item_;
		}
		
		/// <summary>
		/// The wait cursor is set before the try block. The finally clause resets it to Default
		/// whether expansion succeeds, fails or shows an error. It restores Default, not whatever
		/// cursor was active before.
		/// </summary>
		public void dgAgendamentoMinuta_Expand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			try
			{
				componDgAgendamentoMinuta.ExpandObjectPre();
				componDgAgendamentoMinuta.ExpandObject(); 
				componDgAgendamentoMinuta.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// UndoObjectEvent returns a count, which is handed to UndoObjectEventPos. If the main step
		/// throws, the Pos step never runs and gets no count.
		/// </summary>
		public void dgAgendamentoMinuta_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAgendamentoMinuta.UndoObjectEventPre();
				int quantity_ = componDgAgendamentoMinuta.UndoObjectEvent();
				componDgAgendamentoMinuta.UndoObjectEventPos(quantity_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Same Pre, Fill, Pos order as the first grid, on this grid's own companion: the colour
		/// from FillPre feeds Fill.
		/// </summary>
		public void dgAgendamentosVistoriasClientes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color selectedColor_;
				componDgAgendamentosVistoriasClientes.FillPre(refreshing, out selectedColor_);
				componDgAgendamentosVistoriasClientes.Fill(refreshing, selectedColor_, ref hasModifiedRows);
				componDgAgendamentosVistoriasClientes.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Column setup for this grid in the same three-step order. A failure in any step is shown
		/// and not rethrown.
		/// </summary>
		public void dgAgendamentosVistoriasClientes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAgendamentosVistoriasClientes.MountColumnsPre();
				componDgAgendamentosVistoriasClientes.MountColumns(ref hasAppCols);
				componDgAgendamentosVistoriasClientes.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Row building as in the first grid: the result is null if Pre or MountRow fails, and the
		/// item is kept if only MountRowPos fails.
		/// </summary>
		public ListViewItem dgAgendamentosVistoriasClientes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item_ = null;
			
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE type_;
				Brabevex.Collections.BrabevexHashTable customValues_;
				
				componDgAgendamentosVistoriasClientes.MountRowPre(objRow, out type_, out customValues_, ref modified);
				item_ = componDgAgendamentosVistoriasClientes.MountRow(objRow, type_, customValues_, rowIndex);
				componDgAgendamentosVistoriasClientes.MountRowPos(item_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
			return item_;
		}
		
		/// <summary>
		/// Fill for this grid follows the same order and error rule as the other two grids.
		/// </summary>
		public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color selectedColor_;
				componDgAssinaturaFormulario.FillPre(refreshing, out selectedColor_);
				componDgAssinaturaFormulario.Fill(refreshing, selectedColor_, ref hasModifiedRows);
				componDgAssinaturaFormulario.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Same three-step column setup. The ref flag reaches only the middle step.
		/// </summary>
		public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAssinaturaFormulario.MountColumnsPre();
				componDgAssinaturaFormulario.MountColumns(ref hasAppCols);
				componDgAssinaturaFormulario.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Row building for this grid: each DataRow becomes a ListViewItem through Pre, main and
		/// Pos, and the rowIndex is passed only to the main step.
		/// </summary>
		public ListViewItem dgAssinaturaFormulario_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item_ = null;
			
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE type_;
				Brabevex.Collections.BrabevexHashTable customValues_;
				
				componDgAssinaturaFormulario.MountRowPre(objRow, out type_, out customValues_, ref modified);
				item_ = componDgAssinaturaFormulario.MountRow(objRow, type_, customValues_, rowIndex);
				componDgAssinaturaFormulario.MountRowPos(item_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				
				Thread.Presentation.ShowException();
			}
			return item_;
		}
		
		/// <summary>
		/// The cursor is handled as in the first grid's expand: wait cursor first, always back to
		/// Default in finally.
		/// </summary>
		public void dgAssinaturaFormulario_Expand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			try
			{
				componDgAssinaturaFormulario.ExpandObjectPre();
				componDgAssinaturaFormulario.ExpandObject(); 
				componDgAssinaturaFormulario.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Same undo sequence as the first grid: the count from UndoObjectEvent is passed to the
		/// Pos step.
		/// </summary>
		public void dgAssinaturaFormulario_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgAssinaturaFormulario.UndoObjectEventPre();
				int quantity_ = componDgAssinaturaFormulario.UndoObjectEvent();
				componDgAssinaturaFormulario.UndoObjectEventPos(quantity_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Reads the line from the form companion and writes it straight back through the same
		/// companion. Any change in what is displayed comes from how GetDescLine builds the string.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string line_ = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(line_);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Pre, main and Pos run on the form's companion with the same refreshing flag. A throw in
		/// any step skips the rest and is shown, not rethrown.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Preencher o objeto original
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing); 
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc); 
				
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Empty body: calling it has no effect.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}

		/// <summary>
		/// Empty body as well: tree updates requested through this method do nothing.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		
		#endregion
		
		/// <summary>
		/// The components container is disposed only on an explicit Dispose (disposing is true),
		/// and only if it was created. The base Dispose runs in every case, so the form's own
		/// handle and controls are released even when there is no container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
