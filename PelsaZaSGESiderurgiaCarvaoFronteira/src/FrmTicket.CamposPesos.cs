/*
 * Routes focus and validation events from the ticket form's input controls to their component
 * wrappers, and runs column, row and fill building for two list grids. Each GotFocus handler hands
 * the event to the matching compon* object. Plain Validating handlers pass the control's Text or
 * Checked value to that component's Validate and cancel the event on any exception. Others call
 * ctrlTicket or a form-level Validar method instead; on failure they record an error on
 * Thread.Exception, show it, restore or clear the field, and cancel. Some accepted values also
 * trigger recalculation of cost totals and dry density.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation;
using Brabevex.Context;
using Brabevex.Event;
using System.Web;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using System.Threading;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmTicket : FrmBrabevexDataEntry
	{

		#region Métodos de fonetes adicionados no builder.

		/// <summary>
		/// Hands the focus event to the component wrapper bound to this control. Every GotFocus
		/// handler below follows this one-line pattern, with two exceptions: cpoReferenciaPreco
		/// does not forward at all, and cpoPrecoUnitarioNota forwards and may then prefill a price.
		/// </summary>
		public void cpoNFFValorICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFFValorICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// No text is passed here: ctrlTicket does the validation given only a flag. When that call
		/// succeeds, the grid's cost totals are recomputed.
		/// </summary>
		public void cpoNFFValorICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The component's value is captured before the controller runs, so the catch block can
			// hand it back to Validate and put the field back to that value.
			object valueOld = this.componNFFValorICMS.EKValue;
			try
			{
				// If this throws, AtualizarTotaisCustosNaGrid is skipped, so totals are refreshed
				// only after the controller accepts the value.
				this.ctrlTicket.ValidarNFFValorICMS(false);
				// Validar NFFValorICMS e atualiza o valor do custo
				AtualizarTotaisCustosNaGrid();
			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					// The generic Unexpected error is raised only when no error number is recorded
					// yet. A number already set, for example by the controller, is kept so
					// ShowException reports that specific error instead.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							tiException.Message, tiException);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Restaura o valor anterior.
				this.componNFFValorICMS.Validate(valueOld);
				// Cancela o evento.
				e.Cancel = true;
			}

		}

		public void cpoNFFValorTotal_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFFValorTotal.GotFocus(sender, e);
		}

		/// <summary>
		/// Uses the same restore-and-cancel pattern as the ICMS field, but a valid total triggers
		/// no grid recalculation.
		/// </summary>
		public void cpoNFFValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			object valueOld = this.componNFFValorTotal.EKValue;
			try
			{
				this.ctrlTicket.ValidarNFFValorTotal(false);
			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							tiException.Message, tiException);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Restaura o valor anterior.
				this.componNFFValorTotal.Validate(valueOld);
				// Cancela o evento.
				e.Cancel = true;
			}

		}

		public void cpoNFFVolume_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFFVolume.GotFocus(sender, e);
		}

		public void cpoNFFVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			object valueOld = this.componNFFVolume.EKValue;
			try
			{
				// Volume passes the same false flag as ICMS and total, and like total it leaves
				// the cost totals alone.
				this.ctrlTicket.ValidarNFFVolume(false);
			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							tiException.Message, tiException);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Restaura o valor anterior.
				this.componNFFVolume.Validate(valueOld);
				// Cancela o evento.
				e.Cancel = true;
			}
		}

		public void cpoNFSDevolucaoPreco_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFSDevolucaoPreco.GotFocus(sender, e);
		}

		/// <summary>
		/// Plain pattern: the raw control text goes to the component's Validate, and any exception
		/// only sets Cancel, which keeps focus on the control.
		/// </summary>
		public void cpoNFSDevolucaoPreco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Nothing is shown or restored in this handler, so rejected text stays in the box
				// until the user changes it.
				this.componNFSDevolucaoPreco.Validate(this.cpoNFSDevolucaoPreco.Text);
			}
			catch
			{
				e.Cancel = true;
			}

		}

		public void cpoNFSDevolucaoVolume_GotFocus(object sender, System.EventArgs e)
		{
			this.componNFSDevolucaoVolume.GotFocus(sender, e);
		}

		public void cpoNFSDevolucaoVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The same text-to-component pattern recurs for most fields below; they differ
				// only in which control and component are paired.
				this.componNFSDevolucaoVolume.Validate(this.cpoNFSDevolucaoVolume.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The exception object is discarded by the bare catch, so no error is recorded on
				// Thread.Exception from here.
				this.componNumero.Validate(this.cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumeroAPEF_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroAPEF.GotFocus(sender, e);
		}

		public void cpoNumeroAPEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{


			// Captured so a rejected APEF number can be put back to the prior component value.
			object valueOld = this.componNumeroAPEF.EKValue;
			try
			{

				// ValidarNumeroAPEF takes no flag, unlike the NFF validations; failure handling
				// matches the ICMS handler.
				this.ctrlTicket.ValidarNumeroAPEF();

			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							tiException.Message, tiException);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Restaura o valor anterior.
				this.componNumeroAPEF.Validate(valueOld);
				// Cancela o evento.
				e.Cancel = true;
			}

		}

		public void cpoNumeroPesagensDescarga_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroPesagensDescarga.GotFocus(sender, e);
		}

		public void cpoNumeroPesagensDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNumeroPesagensDescarga.Validate(this.cpoNumeroPesagensDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObervacaoDescarga_GotFocus(object sender, System.EventArgs e)
		{
			this.componObervacaoDescarga.GotFocus(sender, e);
		}

		public void cpoObervacaoDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Free-text observation fields validate only their text; no other field or total
				// depends on them in these handlers.
				this.componObervacaoDescarga.Validate(this.cpoObervacaoDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoAlarme_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoAlarme.GotFocus(sender, e);
		}

		public void cpoObservacaoAlarme_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacaoAlarme.Validate(this.cpoObservacaoAlarme.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoEntrada_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoEntrada.GotFocus(sender, e);
		}

		public void cpoObservacaoEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacaoEntrada.Validate(this.cpoObservacaoEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoFaturamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoFaturamento.GotFocus(sender, e);
		}

		public void cpoObservacaoFaturamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacaoFaturamento.Validate(this.cpoObservacaoFaturamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoRota_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoRota.GotFocus(sender, e);
		}

		public void cpoObservacaoRota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacaoRota.Validate(this.cpoObservacaoRota.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoSaida_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoSaida.GotFocus(sender, e);
		}

		public void cpoObservacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componObservacaoSaida.Validate(this.cpoObservacaoSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesagemDescargaAutomatica_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesagemDescargaAutomatica.GotFocus(sender, e);
		}

		public void cpoPesagemDescargaAutomatica_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Checkbox fields pass the bool Checked state instead of Text, so the component
				// receives a boolean rather than a string.
				this.componPesagemDescargaAutomatica.Validate(this.cpoPesagemDescargaAutomatica.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoBruto.GotFocus(sender, e);
		}

		public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Gross weight, tare and their numbered variants each validate only their own
				// text; none of these handlers recomputes net weight or totals.
				this.componPesoBruto.Validate(this.cpoPesoBruto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto1_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoBruto1.GotFocus(sender, e);
		}

		public void cpoPesoBruto1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPesoBruto1.Validate(this.cpoPesoBruto1.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto2_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoBruto2.GotFocus(sender, e);
		}

		public void cpoPesoBruto2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPesoBruto2.Validate(this.cpoPesoBruto2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoEntradaAutomatico_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoEntradaAutomatico.GotFocus(sender, e);
		}

		public void cpoPesoEntradaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same Checked-based pattern as the automatic unloading weighing box.
				this.componPesoEntradaAutomatico.Validate(this.cpoPesoEntradaAutomatico.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoInstantaneo_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoInstantaneo.GotFocus(sender, e);
		}

		public void cpoPesoInstantaneo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPesoInstantaneo.Validate(this.cpoPesoInstantaneo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoLiquido.GotFocus(sender, e);
		}

		public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPesoLiquido.Validate(this.cpoPesoLiquido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoPagamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoPagamento.GotFocus(sender, e);
		}

		public void cpoPesoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Payment weight, unit price, price per weight, price reference, carrier, volume and
			// total note value go to dedicated Validar methods that receive the event args, so
			// those methods decide whether to set Cancel.
			ValidarPesoPagamento(e);
		}

		public void cpoPesoSaidaAutomatico_GotFocus(object sender, System.EventArgs e)
		{
			this.componPesoSaidaAutomatico.GotFocus(sender, e);
		}

		public void cpoPesoSaidaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPesoSaidaAutomatico.Validate(this.cpoPesoSaidaAutomatico.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPlacaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componPlacaVeiculo.GotFocus(sender, e);
		}

		public void cpoPlacaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPlacaVeiculo.Validate(this.cpoPlacaVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrecoUnitarioNota_GotFocus(object sender, System.EventArgs e)
		{
			// Besides forwarding focus, this may prefill a suggested supplier price. It only does
			// so when both the price-reference and unit-price boxes are empty and a charcoal
			// supplier is set, so a typed price or an existing reference is never overwritten.
			this.componPrecoUnitarioNota.GotFocus(sender, e);
			// Cálcular o preço do fornecedor com base na última
			// entrada
			if (cpoReferenciaPreco.Text.Equals("") &&
			cpoPrecoUnitarioNota.Text.Equals("") &&
			!Utilidades.CampoNulo(componFornecedorCarvao))
			{
				// Class 0 is used when no received charcoal class is set. For example, supplier
				// key 12 with no class calls ObterPrecoReferenciaFornecedor(12, 0).
				int iClasse = 0;
				if (!Utilidades.CampoNulo(componClasseCarvaoRecebido))
				{
					iClasse = Convert.ToInt32(componClasseCarvaoRecebido.PKValue);
				}

				decimal iPreco = ObterPrecoReferenciaFornecedor(Convert.ToInt32(componFornecedorCarvao.PKValue), iClasse);
				// Only a positive price is written, so a lookup returning 0 leaves the box empty
				// for manual entry. A result of 150.5 is written with current-culture formatting,
				// e.g. "150,5" under a comma-decimal culture, and SelectAll lets the next
				// keystroke replace it.
				if (iPreco > 0.0M)
				{
					cpoPrecoUnitarioNota.Text = iPreco.ToString();
					cpoPrecoUnitarioNota.SelectAll();
				}
			}
		}

		public void cpoPrecoUnitarioNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarPrecoUnitario(e);
		}

		public void cpoPrecoUnitarioPeso_GotFocus(object sender, System.EventArgs e)
		{
			this.componPrecoUnitarioPeso.GotFocus(sender, e);
		}

		public void cpoPrecoUnitarioPeso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarPrecoUnitarioPeso(e);
		}

		public void cpoProcessoDesmate_GotFocus(object sender, System.EventArgs e)
		{
			this.componProcessoDesmate.GotFocus(sender, e);
		}

		public void cpoProcessoDesmate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componProcessoDesmate.Validate(this.cpoProcessoDesmate.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e)
		{
			this.componProprioTerceiros.GotFocus(sender, e);
		}

		public void cpoProprioTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componProprioTerceiros.Validate(this.cpoProprioTerceiros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoReferenciaPreco_GotFocus(object sender, System.EventArgs e)
		{
			// Does not forward focus to a component. Instead, the session's CustomValue is cast to
			// Hashtable and its "EmpresaCorrente" entry is passed with the current text to
			// RemoverPrefixoChave; the returned string replaces what the box showed.
			this.cpoReferenciaPreco.Text = Utilidades.RemoverPrefixoChave(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString(), this.cpoReferenciaPreco.Text);
		}

		public void cpoReferenciaPreco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarReferenciaPreco(e);
		}

		public void cpoRomaneioFazenda_GotFocus(object sender, System.EventArgs e)
		{
			this.componRomaneioFazenda.GotFocus(sender, e);
		}

		public void cpoRomaneioFazenda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRomaneioFazenda.Validate(this.cpoRomaneioFazenda.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRoteiroTransporte_GotFocus(object sender, System.EventArgs e)
		{
			this.componRoteiroTransporte.GotFocus(sender, e);
		}

		public void cpoRoteiroTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componRoteiroTransporte.Validate(this.cpoRoteiroTransporte.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSegundaGuia_GotFocus(object sender, System.EventArgs e)
		{
			this.componSegundaGuia.GotFocus(sender, e);
		}

		public void cpoSegundaGuia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Captured before ValidarGuiaSegunda so a failure can restore the second guide field.
			object valueOld = this.componSegundaGuia.EKValue;
			try
			{
				// The controller call takes no arguments; error handling is the same
				// restore-and-cancel sequence as the ICMS field.
				this.ctrlTicket.ValidarGuiaSegunda();
			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
							tiException.Message, tiException);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Restaura o valor anterior.
				this.componSegundaGuia.Validate(valueOld);
				// Cancela o evento.
				e.Cancel = true;
			}
		}

		public void cpoSeloIEF_GotFocus(object sender, System.EventArgs e)
		{
			this.componSeloIEF.GotFocus(sender, e);
		}

		public void cpoSeloIEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSeloIEF.Validate(this.cpoSeloIEF.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacao.GotFocus(sender, e);
		}

		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacao.Validate(this.cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTara_GotFocus(object sender, System.EventArgs e)
		{
			this.componTara.GotFocus(sender, e);
		}

		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Tare text goes straight to its component, with no link to the gross or net
				// weight fields in this handler.
				this.componTara.Validate(this.cpoTara.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTara1_GotFocus(object sender, System.EventArgs e)
		{
			this.componTara1.GotFocus(sender, e);
		}

		public void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTara1.Validate(this.cpoTara1.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTara2_GotFocus(object sender, System.EventArgs e)
		{
			this.componTara2.GotFocus(sender, e);
		}

		public void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTara2.Validate(this.cpoTara2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoPlantio_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoPlantio.GotFocus(sender, e);
		}

		public void cpoTipoPlantio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTipoPlantio.Validate(this.cpoTipoPlantio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoToleranciaUmidadePgto_GotFocus(object sender, System.EventArgs e)
		{
			this.componToleranciaUmidadePgto.GotFocus(sender, e);
		}

		public void cpoToleranciaUmidadePgto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{


			// Clearing first makes the Number == 0 test in the outer catch depend only on errors
			// raised during this validation, not on one left from an earlier call.
			this.Thread.Exception.Clear();
			try
			{
				try
				{
					this.componToleranciaUmidadePgto.Validate(this.cpoToleranciaUmidadePgto.Text);
				}
				catch
				{
					// A component failure is recorded as error 1 under "OfficeManager" and
					// rethrown. The outer catch then sees a nonzero number and shows that error
					// instead of a generic one.
					this.Thread.Exception.Raise("OfficeManager", 1);
					throw;
				}
				// Cost totals and dry density are recomputed only when the component reports a
				// changed value, so leaving the field untouched does no recalculation. Totals are
				// refreshed before density.
				if (this.componToleranciaUmidadePgto.ValueChanged)
				{
					AtualizarTotaisCustosNaGrid();
					RecalcularDensidadeSeca();
				}
			}
			catch (System.Exception tiException)
			{
				// Seta o objeto de exceção.
				if (this.Thread.Exception.Number == 0)
				{
					// Unlike the other handlers, this Raise passes no inner exception. Failure
					// also empties the field through LimparComponente rather than restoring the
					// prior value.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message);
				}
				// Devolve a exceção.
				this.Thread.Presentation.ShowException();
				// Limpa o campo.
				Utilidades.LimparComponente(this.componToleranciaUmidadePgto);
				// Cancela o evento.
				e.Cancel = true;
			}

		}

		public void cpoTotalFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			this.componTotalFornecedor.GotFocus(sender, e);
		}

		public void cpoTotalFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTotalFornecedor.Validate(this.cpoTotalFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotalLiquidoNF_GotFocus(object sender, System.EventArgs e)
		{
			this.componTotalLiquidoNF.GotFocus(sender, e);
		}

		public void cpoTotalLiquidoNF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTotalLiquidoNF.Validate(this.cpoTotalLiquidoNF.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotalPesagem_GotFocus(object sender, System.EventArgs e)
		{
			this.componTotalPesagem.GotFocus(sender, e);
		}

		public void cpoTotalPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTotalPesagem.Validate(this.cpoTotalPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotalTransportador_GotFocus(object sender, System.EventArgs e)
		{
			this.componTotalTransportador.GotFocus(sender, e);
		}

		public void cpoTotalTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTotalTransportador.Validate(this.cpoTotalTransportador.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTransportadorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			this.componTransportadorCarvao.GotFocus(sender, e);
		}

		public void cpoTransportadorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Carrier validation is left entirely to ValidarTransportador, which gets the event
			// args to cancel if needed.
			ValidarTransportador(e);
		}

		public void cpoUmidade_GotFocus(object sender, System.EventArgs e)
		{
			this.componUmidade.GotFocus(sender, e);
		}

		public void cpoUmidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Moisture validation is delegated to the controller, which receives both the event
			// args and the component, so cancellation is decided there.
			ctrlTicket.ValidarUmidade(e, componUmidade);
		}

		public void cpoUsuarioCancelamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componUsuarioCancelamento.GotFocus(sender, e);
		}

		public void cpoUsuarioCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componUsuarioCancelamento.Validate(this.cpoUsuarioCancelamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorTotalNota_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorTotalNota.GotFocus(sender, e);
		}

		public void cpoValorTotalNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Total note value uses its own Validar method with the event args, like unit price
			// and volume.
			ValidarValorTotalNota(e);
		}

		public void cpoVolateis_GotFocus(object sender, System.EventArgs e)
		{
			this.componVolateis.GotFocus(sender, e);
		}

		public void cpoVolateis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Plain text validation with cancel on failure; no recalculation follows.
				this.componVolateis.Validate(this.cpoVolateis.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoVolumeNota_GotFocus(object sender, System.EventArgs e)
		{
			this.componVolumeNota.GotFocus(sender, e);
		}

		public void cpoVolumeNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarVolume(e);
		}

		/// <summary>
		/// Fills the grid in three fixed steps. FillPre yields the last stripe colour, which Fill
		/// continues from so alternating backgrounds line up. Fill builds the rows and reports
		/// changes through hasModifiedRows by ref, and FillPos finishes navigation and focus.
		/// </summary>
		public void dgAlarmes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// A failure in any step is shown but not rethrown, so later steps are skipped and the
			// grid may be left partly filled.
			try
			{
				Color lastURLColor;

				// ---------------------------------------------------------
				// Define cores de fundo para linhas zebradas.
				// ---------------------------------------------------------
				componDgAlarmes.FillPre(refreshing, out lastURLColor);

				// ---------------------------------------------------------
				// Preenche a grade com os dados do resultado da consulta,
				// respeitando a paginação.
				// ---------------------------------------------------------
				componDgAlarmes.Fill(refreshing, lastURLColor, ref hasModifiedRows);

				// ---------------------------------------------------------
				// Efetua os ajustes da grade após a montagem das linhas.
				// (ajuste de foco, ajuste de botões de navegação, etc.)
				// ---------------------------------------------------------
				componDgAlarmes.FillPos(refreshing);
			}
			catch (System.Exception tiException)
			{
				// ---------------------------------------------------------
				// Seta o objeto de exceção.
				// ---------------------------------------------------------
				if (this.Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message, tiException);

				// ---------------------------------------------------------
				// Devolve a exceção.
				// ---------------------------------------------------------
				this.Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Column setup follows the same Pre, main, Pos order. hasAppCols passes by ref through
		/// MountColumns, which may set it for the caller.
		/// </summary>
		public void dgAlarmes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgAlarmes.MountColumnsPre();

				componDgAlarmes.MountColumns(ref hasAppCols);

				componDgAlarmes.MountColumnsPos();
			}
			catch (System.Exception tiException)
			{
				// ---------------------------------------------------------
				// Seta o objeto de exceção.
				// ---------------------------------------------------------
				if (this.Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message, tiException);

				// ---------------------------------------------------------
				// Devolve a exceção.
				// ---------------------------------------------------------
				this.Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Builds one list row. MountRowPre derives the event type and formatted values from the
		/// data row, MountRow turns them into the ListViewItem, and MountRowPos adjusts the
		/// finished item.
		/// </summary>
		public ListViewItem dgAlarmes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts null, so a failure before MountRow completes returns null. If only
			// MountRowPos fails, the built item is still returned.
			ListViewItem component = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable formattedValues;

				// Trata o processamento preliminar da montagem da linha
				componDgAlarmes.MountRowPre(objRow, out eventType, out formattedValues, ref modified);

				// Faz a montagem da linha a partir da linha atual (currentRow) da tabela (virtual).
				component = componDgAlarmes.MountRow(objRow, eventType, formattedValues, rowIndex);

				// Trata o processamento posterior da montagem da linha
				componDgAlarmes.MountRowPos(component);
			}
			catch (System.Exception tiException)
			{
				// ---------------------------------------------------------
				// Seta o objeto de exceção.
				// ---------------------------------------------------------
				if (this.Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message, tiException);

				// ---------------------------------------------------------
				// Devolve a exceção.
				// ---------------------------------------------------------
				this.Thread.Presentation.ShowException();
			}
			// Returned even after an error has been shown, so callers may receive null.
			return component;
		}

		/// <summary>
		/// Same fill sequence as the alarms grid, followed by refreshing the totals used to price
		/// additional costs. That refresh sits inside the try after FillPos, so it is skipped
		/// whenever any fill step throws.
		/// </summary>
		public void dgCustosAdicionais_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color lastURLColor;

				// ---------------------------------------------------------
				// Define cores de fundo para linhas zebradas.
				// ---------------------------------------------------------
				componDgCustosAdicionais.FillPre(refreshing, out lastURLColor);

				// ---------------------------------------------------------
				// Preenche a grade com os dados do resultado da consulta,
				// respeitando a paginação.
				// ---------------------------------------------------------
				componDgCustosAdicionais.Fill(refreshing, lastURLColor, ref hasModifiedRows);

				// ---------------------------------------------------------
				// Efetua os ajustes da grade após a montagem das linhas.
				// (ajuste de foco, ajuste de botões de navegação, etc.)
				// ---------------------------------------------------------
				componDgCustosAdicionais.FillPos(refreshing);

				// ---------------------------------------------------------
				// Carrega os valores de totais de pesagem e valor total nota
				// onde sera utilizado pelo cálculo do preco por custos adicionais
				// ---------------------------------------------------------
				AtualizarTotaisDependentesCustosAdicionais();
			}
			catch (System.Exception tiException)
			{
				// ---------------------------------------------------------
				// Seta o objeto de exceção.
				// ---------------------------------------------------------
				if (this.Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message, tiException);

				// ---------------------------------------------------------
				// Devolve a exceção.
				// ---------------------------------------------------------
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for the additional-costs grid, identical in order and error handling to the
		/// alarms grid.
		/// </summary>
		public void dgCustosAdicionais_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgCustosAdicionais.MountColumnsPre();

				componDgCustosAdicionais.MountColumns(ref hasAppCols);

				componDgCustosAdicionais.MountColumnsPos();
			}
			catch (System.Exception tiException)
			{
				// ---------------------------------------------------------
				// Seta o objeto de exceção.
				// ---------------------------------------------------------
				if (this.Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, tiException.Message, tiException);

				// ---------------------------------------------------------
				// Devolve a exceção.
				// ---------------------------------------------------------
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion
	}
}
