/*
 * Focus and validation handlers for the FrmCredor form's fields, plus the hooks for three of its
 * grids. Each cpo control hands its GotFocus event to the compon object of the same suffix, and
 * its Validating event passes the control's value to that object's Validate, so a throw from
 * Validate sets e.Cancel and keeps focus in the field. A few validators also change other fields:
 * cpoPossuiIso shows or hides the cpoQualIso pair, and the two qualifier combos set which
 * dependent fields are read-only or required. Each grid handler calls a Pre, main and Pos step on
 * its grid component in that order, and reports any failure through Thread.Exception and
 * Thread.Presentation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Security;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Fronteira
{
	public partial class FrmCredor : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		/// <summary>
		/// Focus events are not handled here; they go to the matching compon object, and every
		/// GotFocus handler below follows the same pattern.
		/// </summary>
		public void cpoPossuiIso_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componPossuiIso.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the checkbox's Checked bool, not text, and then uses it to set what the user
		/// sees next and where focus goes. Validate runs first, so if it throws, visibility and
		/// focus stay as they were and only e.Cancel is set.
		/// </summary>
		public void cpoPossuiIso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componPossuiIso.Validate(cpoPossuiIso.Checked);
		      // The component and the control are shown or hidden together, so both always match
		      // the checkbox, for example Checked true makes both visible.
		      componQualIso.Visible = cpoPossuiIso.Checked;
		      cpoQualIso.Visible = cpoPossuiIso.Checked;
		      // Moves focus directly so the user does not tab through a field that was just
		      // hidden. When checked, focus goes to the newly shown cpoQualIso. When unchecked, it
		      // skips to cpoRazaoSocial1.
		      if (cpoPossuiIso.Checked) 
		      {
		         cpoQualIso.Focus();
		      }
		      else
		      {
		         cpoRazaoSocial1.Focus();
		      }
		   }
		   catch
		   {
		      // The bare catch drops the exception object. Any failure in the block, from Validate
		      // or from the visibility and focus steps, only cancels the event so focus stays on
		      // the checkbox.
		      e.Cancel = true;
		   }	
		}

		public void cpoProducaoCarvao_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componProducaoCarvao.GotFocus(sender, e);
		}

		public void cpoProducaoCarvao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componProducaoCarvao.Validate(cpoProducaoCarvao.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoQualificadorDia1_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componQualificadorDia1.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the first qualifier, then sets the day field cpoDiaVencPrev and the
		/// requirement flags of componValorPrev and componAntecipaProrroga. First, editability and
		/// Required come from the combo index. Then, if the combo has text, its PKValue can
		/// override the day field's Required. When qualifier 1 has no key, the requirement of the
		/// two value fields falls back to qualifier 2.
		/// </summary>
		public void cpoQualificadorDia1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componQualificadorDia1.Validate(cpoQualificadorDia1.Text);

		      // The day field is editable only at index 1 or 2. For example, index 0, or -1 when
		      // nothing is selected, makes it read-only.
		      cpoDiaVencPrev.ReadOnly = (cpoQualificadorDia1.SelectedIndex != 2 && cpoQualificadorDia1.SelectedIndex != 1);

		      // Required starts as the inverse of ReadOnly. Later steps may override it when the
		      // combo has a non-DBNull key.
		      componDiaVencPrev.Required = ! cpoDiaVencPrev.ReadOnly;

		      if (cpoDiaVencPrev.ReadOnly)
		      {	
		         //Limpa o valor do campo para evitar erro de conversão de string para long
		         componDiaVencPrev.Validate("");
		      }
		      else
		      {
		         // Focus jumps to the day field only when it is editable, and the text color is
		         // copied from the qualifier so both fields look the same.
		         cpoDiaVencPrev.Focus();	
		         cpoDiaVencPrev.ForeColor = cpoQualificadorDia1.ForeColor;
		      }

		      // With empty combo text the block is skipped, so the value fields keep whatever
		      // Required state earlier validations left.
		      if (!(cpoQualificadorDia1.Text.Equals(string.Empty)))
		      {
		         if(!(componQualificadorDia1.PKValue).Equals(System.DBNull.Value))
		         {
		            // Overrides the Required value set from ReadOnly. PKValue "U" makes the day
		            // field optional, and any other key makes it required. For example, index 1
		            // with key "U" gives editable but not required.
		            if(!(componQualificadorDia1.PKValue).Equals("U"))
		            {
		               componDiaVencPrev.Required = true;
		            }
		            else
		            {
		               componDiaVencPrev.Required = false;
		            }
		            // Any key on qualifier 1 makes both the value and the antecipation fields
		            // required, whatever the "U" test decided for the day field.
		            componValorPrev.Required = true;
		            componAntecipaProrroga.Required = true;
		         }
		         else
		         {
		            // Falls back to the second qualifier only if its text is non-empty. If it is
		            // empty, the two flags are left unchanged.
		            if (!(cpoQualificadorDia2.Text.Equals(string.Empty)))
		            {
		               // A key on qualifier 2 requires both fields, and DBNull clears both
		               // requirements.
		               if(!(componQualificadorDia2.PKValue).Equals(System.DBNull.Value))
		               {
		                  componValorPrev.Required = true;
		                  componAntecipaProrroga.Required = true;
		               }
		               else
		               {
		                  componValorPrev.Required = false;
		                  componAntecipaProrroga.Required = false;
		               }
		            }

		         }
		      }

		   }
		   catch
		   {
		      // Any exception, from Validate or from the later flag and focus changes, only
		      // cancels the event. Flags already set before the throw stay as they are.
		      e.Cancel = true;
		   }	
		}

		public void cpoQualificadorDia2_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componQualificadorDia2.GotFocus(sender, e);
		}

		/// <summary>
		/// Same steps as the first qualifier's validator, applied to cpoDataPrevVenc1. The value
		/// and antecipation flags are shared, so after either qualifier is validated they reflect
		/// that qualifier's logic.
		/// </summary>
		public void cpoQualificadorDia2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componQualificadorDia2.Validate(cpoQualificadorDia2.Text);

		      // Same index rule: only index 1 or 2 leaves cpoDataPrevVenc1 editable.
		      cpoDataPrevVenc1.ReadOnly = (cpoQualificadorDia2.SelectedIndex != 2 && cpoQualificadorDia2.SelectedIndex != 1);

		      componDataPrevVenc1.Required = ! cpoDataPrevVenc1.ReadOnly;

		      if (cpoDataPrevVenc1.ReadOnly)
		      {
		         //Limpa o valor do campo para evitar erro de conversão de string para long
		         componDataPrevVenc1.Validate("");
		      }
		      else
		      {
		         // As in the first qualifier, focus and color pass to the date field only when it
		         // is editable.
		         cpoDataPrevVenc1.Focus();		   
		         cpoDataPrevVenc1.ForeColor = cpoQualificadorDia2.ForeColor;
		      }

		      if (!(cpoQualificadorDia2.Text.Equals(string.Empty)))
		      {
		         // Null and DBNull are both treated as no key and go to the fallback branch.
		         if(componQualificadorDia2.PKValue != null && !(componQualificadorDia2.PKValue).Equals(System.DBNull.Value))
		         {
		            // Key "U" leaves the date field optional, and any other key makes it required.
		            // Either result replaces the Required value set from ReadOnly.
		            if(!(componQualificadorDia2.PKValue).Equals("U"))
		            {
		               componDataPrevVenc1.Required = true;
		            }
		            else
		            {
		               componDataPrevVenc1.Required = false;
		            }
		            componValorPrev.Required = true;
		            componAntecipaProrroga.Required = true;
		         }
		         else
		         {
		            // The fallback reads qualifier 1's key without checking qualifier 1's text,
		            // unlike the first qualifier's fallback. For example, qualifier 1 with a key
		            // and qualifier 2 with none still makes both value fields required.
		            if (!(componQualificadorDia1.PKValue).Equals(System.DBNull.Value))
		            {
		               componValorPrev.Required = true;
		               componAntecipaProrroga.Required = true;
		            }
		            else
		            {
		               componValorPrev.Required = false;
		               componAntecipaProrroga.Required = false;
		            }
		         }
		      }
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoQualIso_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componQualIso.GotFocus(sender, e);
		}

		/// <summary>
		/// The text is validated even though cpoQualIso is only visible while cpoPossuiIso is
		/// checked.
		/// </summary>
		public void cpoQualIso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componQualIso.Validate(cpoQualIso.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoRazaoSocial1_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componRazaoSocial1.GotFocus(sender, e);
		}

		/// <summary>
		/// cpoRazaoSocial1 is where focus lands when cpoPossuiIso is left unchecked, so this
		/// validator runs next in that path.
		/// </summary>
		public void cpoRazaoSocial1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componRazaoSocial1.Validate(cpoRazaoSocial1.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoRazaoSocial2_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componRazaoSocial2.GotFocus(sender, e);
		}

		public void cpoRazaoSocial2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componRazaoSocial2.Validate(cpoRazaoSocial2.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoRazaoSocial3_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componRazaoSocial3.GotFocus(sender, e);
		}

		public void cpoRazaoSocial3_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componRazaoSocial3.Validate(cpoRazaoSocial3.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoRegistroAmbiental_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componRegistroAmbiental.GotFocus(sender, e);
		}

		public void cpoRegistroAmbiental_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componRegistroAmbiental.Validate(cpoRegistroAmbiental.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoResponsavel_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componResponsavel.GotFocus(sender, e);
		}

		public void cpoResponsavel_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componResponsavel.Validate(cpoResponsavel.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		/// <summary>
		/// The default value is returned as the string "false", not a bool, typed as Object.
		/// </summary>
		private System.Object cpoReterINSS_GetDValue()
		{
		    return "false";
		}

		public void cpoReterINSS_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componReterINSS.GotFocus(sender, e);
		}

		/// <summary>
		/// Like cpoPossuiIso, this validates the Checked bool, but it changes no other field.
		/// </summary>
		public void cpoReterINSS_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componReterINSS.Validate(cpoReterINSS.Checked);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoTelefone1_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componTelefone1.GotFocus(sender, e);
		}

		public void cpoTelefone1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componTelefone1.Validate(cpoTelefone1.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoTelefone2_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componTelefone2.GotFocus(sender, e);
		}

		public void cpoTelefone2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componTelefone2.Validate(cpoTelefone2.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoTelefone3_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componTelefone3.GotFocus(sender, e);
		}

		public void cpoTelefone3_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componTelefone3.Validate(cpoTelefone3.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoToleranciaUmidade_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componToleranciaUmidade.GotFocus(sender, e);
		}

		public void cpoToleranciaUmidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componToleranciaUmidade.Validate(cpoToleranciaUmidade.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoValorComissao_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componValorComissao.GotFocus(sender, e);
		}

		public void cpoValorComissao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{

				// Unlike the other fields, validation goes to the shared
				// Utilidades.ValidacaoClassica helper with no local catch. The helper receives e,
				// the component, the control, the message package, 2, false and Thread, so any
				// cancellation is decided inside it.
				PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componValorComissao, cpoValorComissao, PACOTE_MENSAGENS_ERRO, 2, false, Thread);
		}

		public void cpoValorPrev_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componValorPrev.GotFocus(sender, e);
		}

		/// <summary>
		/// componValorPrev's Required flag is set by the two qualifier validators, so whether an
		/// empty value passes depends on them.
		/// </summary>
		public void cpoValorPrev_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componValorPrev.Validate(cpoValorPrev.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		public void cpoVisita_GotFocus(System.Object sender, System.EventArgs e)
		{
		    componVisita.GotFocus(sender, e);
		}

		public void cpoVisita_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		   try
		   {
		      componVisita.Validate(cpoVisita.Text);
		   }
		   catch
		   {
		      e.Cancel = true;
		   }	
		}

		/// <summary>
		/// Fills the grid in three steps. FillPre supplies a color through its out parameter, Fill
		/// uses that color and may set hasModifiedRows for the caller, and FillPos finishes with
		/// the same refreshing flag.
		/// </summary>
		public void dgCasosPagamentoTaxaReposicao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			   Color objColor = default(Color);

			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.FillPre(refreshing, out objColor);
				   componDgCasosPagamentoTaxaReposicao.Fill(refreshing, objColor, ref hasModifiedRows);
				   componDgCasosPagamentoTaxaReposicao.FillPos(refreshing);
			   }
			   catch (Exception exc)
			   {
				   // An error is raised only when none is already recorded (Number 0), so a number
				   // set by the component itself is kept. The message and inner exception come
				   // from the caught exception.
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   // The current exception is shown and then swallowed, so the caller returns
				   // normally without knowing the fill failed. The same catch block ends every
				   // grid handler below.
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Column mounting runs Pre, main and Pos in that order. hasAppCols passes through by ref
		/// to MountColumns, which can change it.
		/// </summary>
		public void dgCasosPagamentoTaxaReposicao_MountColumns(ref bool hasAppCols)
		{
			   
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.MountColumnsPre();
				   componDgCasosPagamentoTaxaReposicao.MountColumns(ref hasAppCols);
				   componDgCasosPagamentoTaxaReposicao.MountColumnsPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Builds one list row. MountRowPre derives the row's event type and error messages and may
		/// set modified, MountRow turns them into the item, and MountRowPos finishes it.
		/// </summary>
		public ListViewItem dgCasosPagamentoTaxaReposicao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			   ListViewItem objItem = null;
			   TELOSOBJECT_EVENT_TYPE objEvent = default(TELOSOBJECT_EVENT_TYPE);
			   BrabevexHashTable objErrorMessages = default(BrabevexHashTable);
			   
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.MountRowPre(objRow, out objEvent, out objErrorMessages, ref modified);
				   objItem = componDgCasosPagamentoTaxaReposicao.MountRow(objRow, objEvent, objErrorMessages, rowIndex);
				   componDgCasosPagamentoTaxaReposicao.MountRowPos(objItem);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
			   // Returns null if MountRowPre or MountRow threw. If only MountRowPos threw, the
			   // built item is still returned after the error is shown.
			   return objItem;
		}

		/// <summary>
		/// The count returned by DeleteObject goes to DeleteObjectPos. If DeleteObject throws,
		/// DeleteObjectPos is skipped.
		/// </summary>
		public void dgCasosPagamentoTaxaReposicao_Delete_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.DeleteObjectPre();
				   int deleted = componDgCasosPagamentoTaxaReposicao.DeleteObject();
				   componDgCasosPagamentoTaxaReposicao.DeleteObjectPos(deleted);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Same three-step pattern for editing the selected object, with no values passed between
		/// the steps.
		/// </summary>
		public void dgCasosPagamentoTaxaReposicao_Edit_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.EditObjectPre();
				   componDgCasosPagamentoTaxaReposicao.EditObject();
				   componDgCasosPagamentoTaxaReposicao.EditObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgCasosPagamentoTaxaReposicao_Expand_Click(object sender, System.EventArgs e)
		{
			   
			   // The wait cursor is set before the try, and the finally restores the default even
			   // when the exception was caught and shown.
			   Cursor.Current = Cursors.WaitCursor;
			   try
			   {
				   try
				   {
					   componDgCasosPagamentoTaxaReposicao.ExpandObjectPre();
					   componDgCasosPagamentoTaxaReposicao.ExpandObject();
					   componDgCasosPagamentoTaxaReposicao.ExpandObjectPos();
				   }
				   catch (Exception exc)
				   {
					   if (Thread.Exception.Number == 0)
					   {
						   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
					   }
					   Thread.Presentation.ShowException();
				   }
			   }
			   finally
			   {
				   Cursor.Current = Cursors.Default;
			   }
		}

		/// <summary>
		/// Creates a new object through the Pre, main and Pos steps, and a throw in any step skips
		/// the steps after it.
		/// </summary>
		public void dgCasosPagamentoTaxaReposicao_New_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.CreateNewObjectPre();
				   componDgCasosPagamentoTaxaReposicao.CreateNewObject();
				   componDgCasosPagamentoTaxaReposicao.CreateNewObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgCasosPagamentoTaxaReposicao_Undo_Click(object sender, System.EventArgs e)
		{
			   
			   try
			   {
				   componDgCasosPagamentoTaxaReposicao.UndoObjectEventPre();
				   // The count from UndoObjectEvent goes to UndoObjectEventPos, in the same way as
				   // the delete handler's count.
				   int cancelled = componDgCasosPagamentoTaxaReposicao.UndoObjectEvent();
				   componDgCasosPagamentoTaxaReposicao.UndoObjectEventPos(cancelled);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// The handlers from here on repeat the first grid's hooks exactly, now on
		/// componDgGridImpostoNaFonteCredor.
		/// </summary>
		public void dgGridImpostoNaFonteCredor_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			   Color objColor = default(Color);

			   try
			   {
				   componDgGridImpostoNaFonteCredor.FillPre(refreshing, out objColor);
				   componDgGridImpostoNaFonteCredor.Fill(refreshing, objColor, ref hasModifiedRows);
				   componDgGridImpostoNaFonteCredor.FillPos(refreshing);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Same column-mounting sequence, with hasAppCols passed by ref.
		/// </summary>
		public void dgGridImpostoNaFonteCredor_MountColumns(ref bool hasAppCols)
		{
			   
			   try
			   {
				   componDgGridImpostoNaFonteCredor.MountColumnsPre();
				   componDgGridImpostoNaFonteCredor.MountColumns(ref hasAppCols);
				   componDgGridImpostoNaFonteCredor.MountColumnsPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Null is returned when row mounting fails before the item exists.
		/// </summary>
		public ListViewItem dgGridImpostoNaFonteCredor_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			   ListViewItem objItem = null;
			   TELOSOBJECT_EVENT_TYPE objEvent = default(TELOSOBJECT_EVENT_TYPE);
			   BrabevexHashTable objErrorMessages = default(BrabevexHashTable);
			   
			   try
			   {
				   componDgGridImpostoNaFonteCredor.MountRowPre(objRow, out objEvent, out objErrorMessages, ref modified);
				   objItem = componDgGridImpostoNaFonteCredor.MountRow(objRow, objEvent, objErrorMessages, rowIndex);
				   componDgGridImpostoNaFonteCredor.MountRowPos(objItem);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
			   return objItem;
		}

		/// <summary>
		/// The deleted count returned by DeleteObject goes to DeleteObjectPos.
		/// </summary>
		public void dgGridImpostoNaFonteCredor_Delete_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgGridImpostoNaFonteCredor.DeleteObjectPre();
				   int deleted = componDgGridImpostoNaFonteCredor.DeleteObject();
				   componDgGridImpostoNaFonteCredor.DeleteObjectPos(deleted);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgGridImpostoNaFonteCredor_Edit_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgGridImpostoNaFonteCredor.EditObjectPre();
				   componDgGridImpostoNaFonteCredor.EditObject();
				   componDgGridImpostoNaFonteCredor.EditObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgGridImpostoNaFonteCredor_Expand_Click(object sender, System.EventArgs e)
		{
			   
			   // The default cursor is restored in the finally block even after a failed expand.
			   Cursor.Current = Cursors.WaitCursor;
			   try
			   {
				   try
				   {
					   componDgGridImpostoNaFonteCredor.ExpandObjectPre();
					   componDgGridImpostoNaFonteCredor.ExpandObject();
					   componDgGridImpostoNaFonteCredor.ExpandObjectPos();
				   }
				   catch (Exception exc)
				   {
					   if (Thread.Exception.Number == 0)
					   {
						   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
					   }
					   Thread.Presentation.ShowException();
				   }
			   }
			   finally
			   {
				   Cursor.Current = Cursors.Default;
			   }
		}

		public void dgGridImpostoNaFonteCredor_New_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgGridImpostoNaFonteCredor.CreateNewObjectPre();
				   componDgGridImpostoNaFonteCredor.CreateNewObject();
				   componDgGridImpostoNaFonteCredor.CreateNewObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgGridImpostoNaFonteCredor_Undo_Click(object sender, System.EventArgs e)
		{
			   
			   try
			   {
				   componDgGridImpostoNaFonteCredor.UndoObjectEventPre();
				   // The count from UndoObjectEvent is handed to UndoObjectEventPos.
				   int cancelled = componDgGridImpostoNaFonteCredor.UndoObjectEvent();
				   componDgGridImpostoNaFonteCredor.UndoObjectEventPos(cancelled);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// Same hooks again, now on componDgInscricoesRurais, with the color from FillPre passed on
		/// to Fill.
		/// </summary>
		public void dgInscricoesRurais_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			   Color objColor = default(Color);

			   try
			   {
				   componDgInscricoesRurais.FillPre(refreshing, out objColor);
				   componDgInscricoesRurais.Fill(refreshing, objColor, ref hasModifiedRows);
				   componDgInscricoesRurais.FillPos(refreshing);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgInscricoesRurais_MountColumns(ref bool hasAppCols)
		{
			   
			   try
			   {
				   componDgInscricoesRurais.MountColumnsPre();
				   componDgInscricoesRurais.MountColumns(ref hasAppCols);
				   componDgInscricoesRurais.MountColumnsPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		/// <summary>
		/// MountRowPre's event type and error messages feed MountRow, and the item is null if
		/// either step throws.
		/// </summary>
		public ListViewItem dgInscricoesRurais_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			   ListViewItem objItem = null;
			   TELOSOBJECT_EVENT_TYPE objEvent = default(TELOSOBJECT_EVENT_TYPE);
			   BrabevexHashTable objErrorMessages = default(BrabevexHashTable);
			   
			   try
			   {
				   componDgInscricoesRurais.MountRowPre(objRow, out objEvent, out objErrorMessages, ref modified);
				   objItem = componDgInscricoesRurais.MountRow(objRow, objEvent, objErrorMessages, rowIndex);
				   componDgInscricoesRurais.MountRowPos(objItem);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
			   // The caller gets null after an early failure, or the built item if only
			   // MountRowPos failed.
			   return objItem;
		}

		public void dgInscricoesRurais_Delete_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgInscricoesRurais.DeleteObjectPre();
				   // If DeleteObject throws, DeleteObjectPos is not called with a count.
				   int deleted = componDgInscricoesRurais.DeleteObject();
				   componDgInscricoesRurais.DeleteObjectPos(deleted);
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgInscricoesRurais_Edit_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgInscricoesRurais.EditObjectPre();
				   componDgInscricoesRurais.EditObject();
				   componDgInscricoesRurais.EditObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}

		public void dgInscricoesRurais_Expand_Click(object sender, System.EventArgs e)
		{
			   
			   // The wait cursor covers all three expand steps and is reset in the finally block.
			   Cursor.Current = Cursors.WaitCursor;
			   try
			   {
				   try
				   {
					   componDgInscricoesRurais.ExpandObjectPre();
					   componDgInscricoesRurais.ExpandObject();
					   componDgInscricoesRurais.ExpandObjectPos();
				   }
				   catch (Exception exc)
				   {
					   if (Thread.Exception.Number == 0)
					   {
						   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
					   }
					   Thread.Presentation.ShowException();
				   }
			   }
			   finally
			   {
				   Cursor.Current = Cursors.Default;
			   }
		}

		/// <summary>
		/// New-object creation runs the same Pre, main and Pos sequence, and errors are reported
		/// through Thread.Presentation.
		/// </summary>
		public void dgInscricoesRurais_New_Click(object sender, System.EventArgs e)
		{
			   try
			   {
				   componDgInscricoesRurais.CreateNewObjectPre();
				   componDgInscricoesRurais.CreateNewObject();
				   componDgInscricoesRurais.CreateNewObjectPos();
			   }
			   catch (Exception exc)
			   {
				   if (Thread.Exception.Number == 0)
				   {
					   Thread.Exception.Raise(@"BrabevexCl", 36, exc.Message, exc);
				   }
				   Thread.Presentation.ShowException();
			   }
		}
	}
}
