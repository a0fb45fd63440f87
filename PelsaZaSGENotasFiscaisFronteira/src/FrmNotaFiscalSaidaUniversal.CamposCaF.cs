/*
 * Contains focus and validation handlers for a range of fields on the universal outgoing-invoice
 * form; each handler forwards to the field's Brabevex component. Most Validating handlers follow
 * one simple pattern: they validate the control's text and silently cancel the focus change if
 * that throws. Handlers with side effects follow a longer pattern. They clear the thread's
 * exception state, validate, and on failure raise OfficeManager error 1 with the typed text and
 * rethrow. If the value really changed, they run a follow-up such as ValidarCFOP, ValidarCliente,
 * AtualizaValorTotalNota, SugerirCidadeEntrega or SugerirCliente. An outer catch then shows the
 * error, clears the component and cancels. The GetDValue methods supply default values.
 */
using System;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;


namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Simple pattern: a thrown exception only sets Cancel, so focus stays in the field and
		/// this handler shows no message.
		/// </summary>
		public void cpoCaracteristicaAdicionalServico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCaracteristicaAdicionalServico.Validate(cpoCaracteristicaAdicionalServico.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoCaracteristicaAdicionalTranspo_GotFocus(object sender, System.EventArgs e)
		{
			// Focus handling is left entirely to the component.
			componCaracteristicaAdicionalTranspo.GotFocus(sender, e);
		}
		
		public void cpoCaracteristicaAdicionalTranspo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCaracteristicaAdicionalTranspo.Validate(cpoCaracteristicaAdicionalTranspo.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoCfopNota_GotFocus(object sender, System.EventArgs e)
		{
			componCfopNota.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern: after a successful validation it runs ValidarCFOP, but only when the
		/// value changed; every failure path shows an error and empties the field.
		/// </summary>
		public void cpoCfopNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clearing first ensures that Number, checked in the catch below, reflects only errors
			// raised during this validation.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componCfopNota.Validate(cpoCfopNota.Text);
				}
				catch
				{
					// Raising a specific error before rethrowing gives Number a non-zero value, so
					// the outer catch does not replace it with the generic Unexpected error.
					Thread.Exception.Raise("OfficeManager", 1, cpoCfopNota.Text);
					throw;
				}

				// The cast exposes ValueChanged, so re-entering an unchanged CFOP does not rerun
				// ValidarCFOP.
				if (((BrabevexEditableComponent)componCfopNota).ValueChanged)
				{
					ValidarCFOP();
				}
			}
			catch (Exception ex)
			{
				// Resets the shown flag before ShowException is called below.
				Thread.Exception.WasShowed = false;

				// A Number of 0 means nothing was raised, for example when ValidarCFOP threw an
				// ordinary exception; that exception's message is wrapped as Unexpected.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				// Empties the field so a rejected value does not stay in it.
				Utilidades.LimparComponente(componCfopNota);
				e.Cancel = true;
			}
		}
		
		public void cpoChaveAcessoNFe_GotFocus(object sender, System.EventArgs e)
		{
			componChaveAcessoNFe.GotFocus(sender, e);
		}
		
		public void cpoChaveAcessoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componChaveAcessoNFe.Validate(cpoChaveAcessoNFe.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoChaveAcessoNFeExportIndireta_GotFocus(object sender, System.EventArgs e)
		{
			componChaveAcessoNFeExportIndireta.GotFocus(sender, e);
		}
		
		public void cpoChaveAcessoNFeExportIndireta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componChaveAcessoNFeExportIndireta.Validate(cpoChaveAcessoNFeExportIndireta.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoClienteNota_GotFocus(object sender, System.EventArgs e)
		{
			componClienteNota.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern for the client field: a changed client resets the delivery address and
		/// then runs ValidarCliente.
		/// </summary>
		public void cpoClienteNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componClienteNota.Validate(cpoClienteNota.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoClienteNota.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componClienteNota).ValueChanged)
				{
					// The delivery address is emptied before ValidarCliente runs, so
					// ValidarCliente starts with no address left from the previous client.
					componEnderecoEntrega.Validate(string.Empty);
					ValidarCliente();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;

				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componClienteNota);
				e.Cancel = true;
			}
		}
		
		public void cpoCodigoOrigemTransporte_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoOrigemTransporte.GotFocus(sender, e);
		}
		
		public void cpoCodigoOrigemTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigoOrigemTransporte.Validate(cpoCodigoOrigemTransporte.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoColeta_GotFocus(object sender, System.EventArgs e)
		{
			componColeta.GotFocus(sender, e);
		}
		
		public void cpoColeta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componColeta.Validate(cpoColeta.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoCondicaoPagamentoNota_GotFocus(object sender, System.EventArgs e)
		{
			componCondicaoPagamentoNota.GotFocus(sender, e);
		}
		
		public void cpoCondicaoPagamentoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCondicaoPagamentoNota.Validate(cpoCondicaoPagamentoNota.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoCosignatarioFretePago_GotFocus(object sender, System.EventArgs e)
		{
			componCosignatarioFretePago.GotFocus(sender, e);
		}
		
		public void cpoCosignatarioFretePago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// This field is a check box, so its Checked state is validated instead of text.
				componCosignatarioFretePago.Validate(cpoCosignatarioFretePago.Checked);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoCTRB_GotFocus(object sender, System.EventArgs e)
		{
			componCTRB.GotFocus(sender, e);
		}
		
		public void cpoCTRB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCTRB.Validate(cpoCTRB.Text);
			}
			catch { e.Cancel = true; }
		}
		
		/// <summary>
		/// Supplies today's date, with no time part, as the default issue date.
		/// </summary>
		private object cpoDataEmissao_GetDValue()
		{		object dValue = DateTime.Today.Date;
		return dValue;

		}
		public void cpoDataEmissao_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissao.GotFocus(sender, e);
		}
		
		public void cpoDataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataEmissao.Validate(cpoDataEmissao.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDataExecucaoServico_GotFocus(object sender, System.EventArgs e)
		{
			componDataExecucaoServico.GotFocus(sender, e);
		}
		
		public void cpoDataExecucaoServico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataExecucaoServico.Validate(cpoDataExecucaoServico.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDataFaturamento_GotFocus(object sender, System.EventArgs e)
		{
			componDataFaturamento.GotFocus(sender, e);
		}
		
		public void cpoDataFaturamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFaturamento.Validate(cpoDataFaturamento.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDataFinalProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componDataFinalProgramadaEntrega.GotFocus(sender, e);
		}
		
		public void cpoDataFinalProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFinalProgramadaEntrega.Validate(cpoDataFinalProgramadaEntrega.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDataPrevistaEntregaTransporte_GotFocus(object sender, System.EventArgs e)
		{
			componDataPrevistaEntregaTransporte.GotFocus(sender, e);
		}
		
		public void cpoDataPrevistaEntregaTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataPrevistaEntregaTransporte.Validate(cpoDataPrevistaEntregaTransporte.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDataProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componDataProgramadaEntrega.GotFocus(sender, e);
		}
		
		public void cpoDataProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataProgramadaEntrega.Validate(cpoDataProgramadaEntrega.Text);
			}
			catch { e.Cancel = true; }
		}
		
		/// <summary>
		/// The default exit date is also today's date.
		/// </summary>
		private object cpoDataSaida_GetDValue()
		{		object dValue = DateTime.Today.Date;
		return dValue;

		}
		public void cpoDataSaida_GotFocus(object sender, System.EventArgs e)
		{
			componDataSaida.GotFocus(sender, e);
		}
		
		public void cpoDataSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataSaida.Validate(cpoDataSaida.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDeclaracaoExportacao_GotFocus(object sender, System.EventArgs e)
		{
			componDeclaracaoExportacao.GotFocus(sender, e);
		}
		
		public void cpoDeclaracaoExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDeclaracaoExportacao.Validate(cpoDeclaracaoExportacao.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoDescricaoCFOP_GotFocus(object sender, System.EventArgs e)
		{
			componDescricaoCFOP.GotFocus(sender, e);
		}
		
		public void cpoDescricaoCFOP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDescricaoCFOP.Validate(cpoDescricaoCFOP.Text);
			}
			catch { e.Cancel = true; }
		}
		
		/// <summary>
		/// The default expense amount is 0, stored as a boxed int.
		/// </summary>
		private object cpoDespesas_GetDValue()
		{		object dValue = 0;
		return dValue;

		}
		public void cpoDespesas_GotFocus(object sender, System.EventArgs e)
		{
			componDespesas.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern: a changed expense amount updates the invoice total.
		/// </summary>
		public void cpoDespesas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componDespesas.Validate(cpoDespesas.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoDespesas.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componDespesas).ValueChanged)
				{
					// The total is recalculated only on a real change, so tabbing through an
					// unchanged field does nothing.
					AtualizaValorTotalNota();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;

				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componDespesas);
				e.Cancel = true;
			}
		}
		
		public void cpoDestinatario_GotFocus(object sender, System.EventArgs e)
		{
			componDestinatario.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern: a changed recipient triggers a suggested delivery city.
		/// </summary>
		public void cpoDestinatario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componDestinatario.Validate(cpoDestinatario.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoDestinatario.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componDestinatario).ValueChanged)
				{
					SugerirCidadeEntrega();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;

				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componDestinatario);
				e.Cancel = true;
			}
		}
		
		public void cpoDetalhesRetirada_GotFocus(object sender, System.EventArgs e)
		{
			componDetalhesRetirada.GotFocus(sender, e);
		}
		
		public void cpoDetalhesRetirada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDetalhesRetirada.Validate(cpoDetalhesRetirada.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmbarqueLocal_GotFocus(object sender, System.EventArgs e)
		{
			componEmbarqueLocal.GotFocus(sender, e);
		}
		
		public void cpoEmbarqueLocal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmbarqueLocal.Validate(cpoEmbarqueLocal.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmbarqueUF_GotFocus(object sender, System.EventArgs e)
		{
			componEmbarqueUF.GotFocus(sender, e);
		}
		
		public void cpoEmbarqueUF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmbarqueUF.Validate(cpoEmbarqueUF.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiro_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiro.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern for the contractor. On a change, it updates which contractor fields are
		/// required or enabled, then fills an empty contractor date from the issue date.
		/// </summary>
		public void cpoEmpreiteiro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componEmpreiteiro.Validate(cpoEmpreiteiro.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoEmpreiteiro.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componEmpreiteiro).ValueChanged)
				{
				    ControlarObrigatoriedadeHabilitacaoEmpreiteiro();
				    // An empty date field reads as DateTime.MinValue or earlier, which is why the
				    // test below uses <= MinValue.
				    DateTime dataEmpreiteiro = Utilidades.ObterValorCampoData(componEmpreiteiroData);
				    DateTime dataEmissao = Utilidades.ObterValorCampoData(componDataEmissao);
    				
				    // Example: if the contractor date is blank and the issue date is filled in,
				    // the contractor date receives the issue date; an existing contractor date is
				    // never overwritten.
				    if (dataEmpreiteiro <= DateTime.MinValue
				        && dataEmissao > DateTime.MinValue)
				    {
				        componEmpreiteiroData.Validate(dataEmissao);
				    }
				}
			}
			catch (Exception ex)
			{
				// As in the other longer handlers, Unexpected is raised only if nothing more
				// specific was raised.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componEmpreiteiro);
				e.Cancel = true;
			}
		}
		
		public void cpoEmpreiteiroCentroResultado_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroCentroResultado.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroCentroResultado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpreiteiroCentroResultado.Validate(cpoEmpreiteiroCentroResultado.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiroContaApuracao_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroContaApuracao.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroContaApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpreiteiroContaApuracao.Validate(cpoEmpreiteiroContaApuracao.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiroData_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroData.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpreiteiroData.Validate(cpoEmpreiteiroData.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiroPesoDescarregado_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroPesoDescarregado.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroPesoDescarregado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Passes the component and the event args to the shared ValidarValorEmpreiteiro helper
			// instead of validating inline; the weight and volume fields below do the same.
			ValidarValorEmpreiteiro(componEmpreiteiroPesoDescarregado, e);
		}
		
		public void cpoEmpreiteiroValorCTRC_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroValorCTRC.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroValorCTRC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpreiteiroValorCTRC.Validate(cpoEmpreiteiroValorCTRC.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiroValorTotal_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroValorTotal.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmpreiteiroValorTotal.Validate(cpoEmpreiteiroValorTotal.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEmpreiteiroValorUnitarioPeso_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroValorUnitarioPeso.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroValorUnitarioPeso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarValorEmpreiteiro(componEmpreiteiroValorUnitarioPeso, e);
		}
		
		public void cpoEmpreiteiroValorUnitarioVolume_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroValorUnitarioVolume.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroValorUnitarioVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarValorEmpreiteiro(componEmpreiteiroValorUnitarioVolume, e);
		}
		
		public void cpoEmpreiteiroVolumeDescarregado_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreiteiroVolumeDescarregado.GotFocus(sender, e);
		}
		
		public void cpoEmpreiteiroVolumeDescarregado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidarValorEmpreiteiro(componEmpreiteiroVolumeDescarregado, e);
		}
		
		public void cpoEmpresaDestino_GotFocus(object sender, System.EventArgs e)
		{
			componEmpresaDestino.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern: a changed destination company triggers SugerirCliente.
		/// </summary>
		public void cpoEmpresaDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componEmpresaDestino.Validate(cpoEmpresaDestino.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoEmpresaDestino.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componEmpresaDestino).ValueChanged)
				{
					SugerirCliente();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;

				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componEmpresaDestino);
				e.Cancel = true;
			}
		}
		
		public void cpoEnderecoEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoEntrega.GotFocus(sender, e);
		}
		
		public void cpoEnderecoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEnderecoEntrega.Validate(cpoEnderecoEntrega.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componEntrega.GotFocus(sender, e);
		}
		
		public void cpoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEntrega.Validate(cpoEntrega.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoEspecie_GotFocus(object sender, System.EventArgs e)
		{
			componEspecie.GotFocus(sender, e);
		}
		
		public void cpoEspecie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEspecie.Validate(cpoEspecie.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoExpedidorCarga_GotFocus(object sender, System.EventArgs e)
		{
			componExpedidorCarga.GotFocus(sender, e);
		}
		
		public void cpoExpedidorCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componExpedidorCarga.Validate(cpoExpedidorCarga.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFinalidadeEmissao_GotFocus(object sender, System.EventArgs e)
		{
			componFinalidadeEmissao.GotFocus(sender, e);
		}
		
		public void cpoFinalidadeEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFinalidadeEmissao.Validate(cpoFinalidadeEmissao.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFormaPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componFormaPagamento.GotFocus(sender, e);
		}
		
		public void cpoFormaPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFormaPagamento.Validate(cpoFormaPagamento.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFornecedorNFE_GotFocus(object sender, System.EventArgs e)
		{
			componFornecedorNFE.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Longer pattern that reaches the same SugerirCliente as the destination-company handler,
		/// so a changed supplier also re-suggests the client.
		/// </summary>
		public void cpoFornecedorNFE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componFornecedorNFE.Validate(cpoFornecedorNFE.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoFornecedorNFE.Text);
					throw;
				}

				if (((BrabevexEditableComponent)componFornecedorNFE).ValueChanged)
				{
					SugerirCliente();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;

				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componFornecedorNFE);
				e.Cancel = true;
			}
		}
		
		public void cpoFreteAliquotaICMSST_GotFocus(object sender, System.EventArgs e)
		{
			componFreteAliquotaICMSST.GotFocus(sender, e);
		}
		
		public void cpoFreteAliquotaICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFreteAliquotaICMSST.Validate(cpoFreteAliquotaICMSST.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFreteBaseCalculoICMSST_GotFocus(object sender, System.EventArgs e)
		{
			componFreteBaseCalculoICMSST.GotFocus(sender, e);
		}
		
		public void cpoFreteBaseCalculoICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFreteBaseCalculoICMSST.Validate(cpoFreteBaseCalculoICMSST.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFreteValorICMSST_GotFocus(object sender, System.EventArgs e)
		{
			componFreteValorICMSST.GotFocus(sender, e);
		}
		
		public void cpoFreteValorICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFreteValorICMSST.Validate(cpoFreteValorICMSST.Text);
			}
			catch { e.Cancel = true; }
		}
		
		public void cpoFreteValorST_GotFocus(object sender, System.EventArgs e)
		{
			componFreteValorST.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Simple pattern, like the other freight tax fields above it.
		/// </summary>
		public void cpoFreteValorST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFreteValorST.Validate(cpoFreteValorST.Text);
			}
			catch { e.Cancel = true; }
		}
	}
}
