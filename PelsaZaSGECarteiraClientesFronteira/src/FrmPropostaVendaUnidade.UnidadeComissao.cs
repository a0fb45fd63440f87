/*
 * Handles the unit, commission and discount part of the sale proposal form. Data about the
 * selected unit is fetched once per unit number, parsed into a key/value table and cached in
 * cacheInfoUnidades. PreencherDadosUnidades copies that data into the display fields and then
 * calls AtualizarComissao and RecalcularPercentuais. Recalculation derives the discount
 * percentages and the sale value. A changed sale value in turn refreshes the commissions and the
 * receivable groups. Validating handlers re-run the same calculations when a commissioned party or
 * a discount changes, and they clear the field and cancel the event if validation fails.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.CarteiraClientes.ControleCl;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Each commission is the sale value times the percentage stored in the unit data under the
		/// commissioned field's Name, divided by 100 and rounded to 2 places. For example, a sale
		/// value of 250000 at 3 gives 7500.00. A missing percentage counts as 0, so that commission
		/// becomes 0.
		/// </summary>
		private void AtualizarComissao()
		{
		    decimal pComissao;
		    decimal valorVendaProposta = Utilidades.ObterValorCampoDecimal(componValorVenda);

		    // componente comissionado coordenador:
		    pComissao = ObterPercentualComissao(componCoordenadorComissionado);
		    componComissaoCoordenador.Validate(decimal.Round(valorVendaProposta * pComissao / 100.0m, 2));

		    // componente comissionado corretor:
		    pComissao = ObterPercentualComissao(componCorretorComissionado);
		    componComissaoCorretor.Validate(decimal.Round(valorVendaProposta * pComissao / 100.0m, 2));

		    // componente comissionado corretora:
		    pComissao = ObterPercentualComissao(componCorretoraComissionada);
		    componComissaoCorretora.Validate(decimal.Round(valorVendaProposta * pComissao / 100.0m, 2));

		    // componente comissionado outro 1:
		    pComissao = ObterPercentualComissao(componOutroComissionado1);
		    componComissaoOutro1.Validate(decimal.Round(valorVendaProposta * pComissao / 100.0m, 2));

		    // componente comissionado outro 2:
		    pComissao = ObterPercentualComissao(componOutroComissionado2);
		    componComissaoOutro2.Validate(decimal.Round(valorVendaProposta * pComissao / 100.0m, 2));
		}

		/// <summary>
		/// Only applies in creation or edit mode. When the development accepts only standard
		/// receiving models, the reference model becomes required and rows can't be added to or
		/// removed from the receivables grid. The flag is also stored in the form's activation
		/// CustomValue, which is cast to a Hashtable.
		/// </summary>
		private void ConfigurarFormularioConformeEmpreendimento()
		{
			if (ModoCriacaoEdicao())
			{
				componModeloRecebimentoReferencia.Required = EmpreendimentoAceitaApenasModelosPadraoRecebimento;
				componDgRecebimentos.DisableNew = EmpreendimentoAceitaApenasModelosPadraoRecebimento;
				componDgRecebimentos.DisableDelete = EmpreendimentoAceitaApenasModelosPadraoRecebimento;

				((Hashtable)FormCompon.ActivationInfo.CustomValue)["ApenasModeloRecebimentoPadrao"] = EmpreendimentoAceitaApenasModelosPadraoRecebimento;
			}
		}

		/// <summary>
		/// Returns true without asking when no unit is selected (unit number 0 or less). Otherwise
		/// it builds a message and returns true only if the user answers Yes.
		/// </summary>
		private bool ConfirmarUnidade()
		{
			if (Utilidades.ObterValorCampoInteiro(componUnidadeVendida) > 0)
			{
				System.Text.StringBuilder msgConfirmacao = new System.Text.StringBuilder();

				// The empty-string default makes the alert line appear only when the unit data
				// holds a non-empty "Alerta".
				string msgAlerta = this.ObterInformacaoUnidade("Alerta", string.Empty).ToString();
				if (!msgAlerta.Equals(string.Empty))
				{
				    msgConfirmacao.AppendFormat("Alerta: {0}{1}", msgAlerta, Environment.NewLine);
				}

				if (this.UnidadeReservadaNegociada)
				{
				    msgConfirmacao.AppendFormat("Esta unidade está reservada.{0}", Environment.NewLine);
				    string prospeccaoReserva = (string)ObterInformacaoUnidade(componProspeccaoReserva.Name, string.Empty);
				    if (string.IsNullOrEmpty(prospeccaoReserva))
				    {
				        msgConfirmacao.AppendFormat("Não há prospecção na reserva.{0}", Environment.NewLine);
				    }
				    string corretorReserva = (string)ObterInformacaoUnidade(componCorretorReserva.Name, string.Empty);
				    if (string.IsNullOrEmpty(corretorReserva))
				    {
				        msgConfirmacao.AppendFormat("Não há corretor na reserva.{0}", Environment.NewLine);
				    }
				}   
					
				// The deposit amount is always shown, formatted as currency, even when the unit is
				// not reserved.
				msgConfirmacao.AppendFormat("Esta unidade possui um sinal com valor de {0:C}.{1}", ValorSinalUnidade, Environment.NewLine);

				msgConfirmacao.Append("Confirma a unidade?");

				return (DialogResult.Yes == MessageBox.Show(this, msgConfirmacao.ToString(), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
			}
			return true;
		}

		/// <summary>
		/// Enabled state is only changed in creation or edit mode, but the required flag is set in
		/// every mode.
		/// </summary>
		private void ControlarCampo(BrabevexField compon, bool habilitado, bool obrigatorio)
		{
			if (ModoCriacaoEdicao())
				Utilidades.HabilitarComponente(compon, habilitado);

			compon.Required = obrigatorio;
		}

		private void ControlarHabilitacaoDadosContrato()
		{
		}

		private void ControlarHabilitacaoDescricaoPendencia()
		{
			// The description can only be filled when the pending flag is checked. The field
			// component and its control are both toggled so they stay in step.
			componDescricaoPendencia.Enabled = Utilidades.ObterValorCampoBoolean(componPendencia);
			cpoDescricaoPendencia.Enabled = componDescricaoPendencia.Enabled;
		}

		private void ControlarHabilitacaoGruposRecebimentos()
		{
			componDgRecebimentos.DisableDelete = EmpreendimentoAceitaApenasModelosPadraoRecebimento;
			componDgRecebimentos.DisableNew = EmpreendimentoAceitaApenasModelosPadraoRecebimento;
		}

		/// <summary>
		/// Fails only when both the proposal's prospect code and the prospect tied to the unit's
		/// deposit are non-empty and differ, ignoring case. An empty value on either side passes.
		/// </summary>
		private void CrivoUnidadeMesmaProspeccaoProposta()
		{
			string prospeccaoCodigo = componProspeccaoRelacionada.EKValue;
			string prospeccaoCodigoSinalUnidade = (string)ObterInformacaoUnidade("SinalProspeccao", string.Empty);

			if ((prospeccaoCodigo != string.Empty) &&
				(prospeccaoCodigoSinalUnidade != string.Empty) &&
				(string.Compare(prospeccaoCodigo, prospeccaoCodigoSinalUnidade, true) != 0))
			{
				// The error is first recorded on the thread context with code 6, then thrown with
				// its full description so the caller stops processing.
				Thread.Exception.Raise("OfficeManager", 6,
					"Existe sinal para essa unidade para outra prospecção.");
				throw (new Exception(Thread.Exception.FullDescription));
			}
		}

		/// <summary>
		/// The sold unit field is the only unit considered. A value of 0 or less means no unit is
		/// selected.
		/// </summary>
		private int IdentificarPrimeiraUnidadeOfertada()
		{
			return Utilidades.ObterValorCampoInteiro(componUnidadeVendida);
		}

		private void ImportarModeloRecebimento()
		{
			if (ModoCriacaoEdicao())
			{
				// Existing grid rows are cancelled before anything else, so the grid is emptied
				// even when no model is selected and the dataset comes back null.
				Utilidades.CancelarItensGrid(componDgRecebimentos);

				System.Data.DataSet gruposRecebimentos = ObterGruposRecebimentosPadroesModelo();
				if (gruposRecebimentos != null)
				{
					BrabevexEntryForm formRecebimento = componDgRecebimentos.GetExpandEntryForm().FormCompon;
					// Required flags are removed so each imported row can be saved before every
					// field is filled. The finally block restores them and refills the grid even
					// if an import step throws.
					Hashtable camposObrigatorios = Utilidades.RemoverObrigatoriedadeCampos(formRecebimento);

					try
					{
						foreach (DataRow recebto in gruposRecebimentos.Tables[0].Rows)
						{
							// Each row of the model's first table becomes a new entry in the
							// grid's expanded form. The sale value notifier fires after each row
							// is filled.
							formRecebimento.NewHandler(null, null);
							Utilidades.PreencherCamposFormulario(formRecebimento, recebto, false, false, true);
							
							notificadorValorVenda.Notificar();
						}
						formRecebimento.CloseHandler(null, null);
					}
					finally
					{
						Utilidades.RedefinirObrigatoriedadeCampos(formRecebimento, camposObrigatorios);

						bool done = true;
						componDgRecebimentos.FillHandler(true, ref done);
					}
				}
			}
		}

		/// <summary>
		/// Resets every unit display field. It is used when no unit is selected.
		/// </summary>
		private void LimparDadosUnidade()
		{
			componUnidadeSituacao.Validate(string.Empty);
			componUnidadeCodigo.Validate(string.Empty);
			componUnidadeQuadra.Validate(string.Empty);
			componUnidadeRegiao.Validate(string.Empty);
			componUnidadeAreaUtil.Validate(0);
			componUnidadeValorTabela.Validate(0);
			componCorretorReserva.Validate(string.Empty);
			componProspeccaoReserva.Validate(string.Empty);
			componDataHoraReserva.Validate(string.Empty);
			componObservacaoReserva.Validate(string.Empty);
		}

		private bool ModoCriacaoEdicao()
		{
			return Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon);
		}

		/// <summary>
		/// Returns null when no positive model code is chosen. Otherwise the overload builds XML
		/// from the model, reference date, unit and sale value, and that XML is turned into a
		/// DataSet.
		/// </summary>
		private DataSet ObterGruposRecebimentosPadroesModelo()
		{
			DataSet modeloRecebimento = null;
			int modeloCodigo = Utilidades.ObterValorCampoInteiro(componModeloRecebimentoReferencia);
			if (modeloCodigo > 0)
			{
				string modeloXml = ObterGruposRecebimentosPadroesModelo(
					modeloCodigo,
					Utilidades.ObterValorCampoData(componDataReferencia),
					Utilidades.ObterValorCampoInteiro(componUnidadeVendida),
					Utilidades.ObterValorCampoDecimal(componValorVenda));
				modeloRecebimento = UtilidadesGn.XMLParaDataSet(modeloXml);
			}

			return modeloRecebimento;
		}

		/// <summary>
		/// Returns null when no unit is selected. The first request for a unit fetches its data as
		/// a string and loads it into a table cached under the unit number. Later requests for the
		/// same unit reuse that table without fetching again.
		/// </summary>
		private Brabevex.Collections.BrabevexHashTable ObterInformacaoUnidade()
		{
			Brabevex.Collections.BrabevexHashTable inf = null;

			int UnidadeVendida = IdentificarPrimeiraUnidadeOfertada();
			if (UnidadeVendida > 0)
			{
				if (!cacheInfoUnidades.ContainsKey(UnidadeVendida))
				{
					string infoComercial = ObterInformacaoUnidade(UnidadeVendida);

					inf = new Brabevex.Collections.BrabevexHashTable();
					inf.LoadString(infoComercial);

					cacheInfoUnidades.Add(UnidadeVendida, inf);
				}
				else
				{
					inf = (Brabevex.Collections.BrabevexHashTable)cacheInfoUnidades[UnidadeVendida];
				}
			}

			return inf;
		}

		/// <summary>
		/// Falls back to defaultValue when there is no unit data, the key is absent, the value is
		/// null, or its text is empty. For example, a missing "AreaUtil" yields 0.0m.
		/// </summary>
		private object ObterInformacaoUnidade(string key, object defaultValue)
		{
			object value = defaultValue;

			Hashtable dictInfoUnidade = ObterInformacaoUnidade();
			if ((dictInfoUnidade != null) && (dictInfoUnidade.ContainsKey(key)))
			{
				value = dictInfoUnidade[key];
				if ((value == null) || (value.ToString() == string.Empty))
					value = defaultValue;
			}

			return value;
		}

		/// <summary>
		/// The lookup key is the commissioned field's Name, with 0 as the default.
		/// Convert.ToDecimal throws on a stored value that isn't numeric.
		/// </summary>
		private decimal ObterPercentualComissao(BrabevexField comissionado)
		{
		    decimal pComissao = 0.0m;
		    var pComissaoUnidade = this.ObterInformacaoUnidade(comissionado.Name, pComissao);
		    pComissao = System.Convert.ToDecimal(pComissaoUnidade);
		    return pComissao;
		}

		/// <summary>
		/// The commissioned broker is taken from the reservation broker only when the screen was
		/// not opened from the funnel. Commissions are computed first with the current sale value.
		/// RecalcularPercentuais may then change the sale value, and that recomputes the
		/// commissions again.
		/// </summary>
		public void PreencherDadosUnidades()
		{
			if (Utilidades.ObterValorCampoInteiro(componUnidadeVendida) > 0)
			{
				componUnidadeSituacao.Validate(ObterInformacaoUnidade("Situacao", string.Empty));
				componUnidadeCodigo.Validate(ObterInformacaoUnidade("Codigo", string.Empty));
				componUnidadeQuadra.Validate(ObterInformacaoUnidade("Quadra", string.Empty));
				componUnidadeRegiao.Validate(ObterInformacaoUnidade("Regiao", string.Empty));
				// Area and table value are converted to decimal and rounded to 2 places before
				// display.
				componUnidadeAreaUtil.Validate(Math.Round(Convert.ToDecimal(ObterInformacaoUnidade("AreaUtil", 0.0m)), 2));
				componUnidadeValorTabela.Validate(Math.Round(Convert.ToDecimal(ObterInformacaoUnidade("ValorTabela", 0.0m)), 2));
				componCorretorReserva.Validate(ObterInformacaoUnidade(componCorretorReserva.Name, string.Empty));
				componProspeccaoReserva.Validate(ObterInformacaoUnidade(componProspeccaoReserva.Name, string.Empty));
				componDataHoraReserva.Validate(ObterInformacaoUnidade(componDataHoraReserva.Name, string.Empty));
				componObservacaoReserva.Validate(ObterInformacaoUnidade(componObservacaoReserva.Name, string.Empty));

				if (!this.TelaChamadaPeloFunil())
					componCorretorComissionado.Validate(ObterInformacaoUnidade(componCorretorReserva.Name, string.Empty));
				componCorretoraComissionada.Validate(ObterInformacaoUnidade("CorretoraPadrao", string.Empty));

				componObservacao.Validate(ObterInformacaoUnidade("ObservacaoPropostaVenda", string.Empty));
				// The units' total is taken from the same table value, here without rounding. It
				// is the base for every discount and sale value calculation below.
				componValorTotalUnidades.Validate(ObterInformacaoUnidade("ValorTabela", 0.0m));

				SugerirCorretoraSeguro();

				AtualizarComissao();
				RecalcularPercentuais();
			}
			else
			{
				LimparDadosUnidade();
			}
		}

		/// <summary>
		/// Sugere a corretora do seguro caso esteja marcado
		/// </summary>
		private void SugerirCorretoraSeguro()
		{
			// The insurance broker is only suggested when the contract insurance box is checked.
			// Otherwise the current choice is left unchanged.
			if (cpoSeguroContrato.Checked)
			{
				componCorretora.Validate(ObterInformacaoUnidade(componCorretora.Name, string.Empty));
			}
		}

		private bool TemGruposRecebimentos()
		{
			bool temRecebimentos = (componDgRecebimentos.Objects.Count > 0);
			return temRecebimentos;
		}

		private bool TemObservacao()
		{
			bool obs = componObservacao.EKValue.Length > 0;
			return obs;
		}

		/// <summary>
		/// Adds up the principal value column of every grid row. An empty grid totals 0.
		/// </summary>
		private decimal TotalizarGruposRecebimentos()
		{
			decimal total = 0;
			foreach (BrabevexDataObject obj in componDgRecebimentos.Objects)
			{
				total += Convert.ToDecimal(
					componDgRecebimentos.GetColumnValue(componDgRecebimentosValorPrincipal.Name, obj));
			}
			return total;
		}

		/// <summary>
		/// A contracted proposal locks the controls on the three tabs, and any other proposal
		/// unlocks them. Only the direct children of each tab are touched.
		/// </summary>
		private void TratarAlteracoesPossiveis()
		{
			if (Utilidades.ObterValorCampoBoolean(componPropostaContratada))
			{
				HabilitarDesabilitarCampos(cpoTab1, false);
				HabilitarDesabilitarCampos(cpoTabPartesInteressadas, false);
				HabilitarDesabilitarCampos(cpoTabRecebimentos, false);
			}
			else
			{
				HabilitarDesabilitarCampos(cpoTab1, true);
				HabilitarDesabilitarCampos(cpoTabPartesInteressadas, true);
				HabilitarDesabilitarCampos(cpoTabRecebimentos, true);
			}
		}

		/// <summary>
		/// Used from a Validating event. A failed Validate of the typed text records error 1 with
		/// that text and rethrows. The outer catch shows the error, clears the field and sets
		/// e.Cancel. The commissions are recomputed only when the value really changed.
		/// </summary>
		private void ValidarComissionado(BrabevexUserObject comissionado, CancelEventArgs e)
		{
			if (comissionado == null) { throw new ArgumentNullException(); }

			Thread.Exception.Clear();
			try
			{
				try
				{
					comissionado.Validate(comissionado.EKControl.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, comissionado.EKControl.Text);
					throw;
				}

				if (comissionado.ValueChanged)
				{
				    AtualizarComissao();
				}
			}
			catch (Exception err)
			{
				Thread.Exception.WasShowed = false;
				// A number of 0 means no specific error was recorded, so a generic unexpected
				// error is raised before it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, err.Message);
				Thread.Presentation.ShowException();

				Utilidades.LimparComponente(comissionado);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same validation pattern as ValidarComissionado, but a changed discount triggers a full
		/// recalculation of percentages and the sale value.
		/// </summary>
		private void ValidarDescontoComissionado(BrabevexPercent descontoComissionado, CancelEventArgs e)
		{
			if (descontoComissionado == null) { throw new ArgumentNullException(); }

			Thread.Exception.Clear();
			try
			{
				try
				{
					descontoComissionado.Validate(descontoComissionado.EKControl.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, descontoComissionado.EKControl.Text);
					throw;
				}

				if (descontoComissionado.ValueChanged)
				{
				    RecalcularPercentuais();
				}
			}
			catch (Exception err)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, err.Message);
				Thread.Presentation.ShowException();

				Utilidades.LimparComponente(descontoComissionado);
				e.Cancel = true;
			}
		}

		#region Métodos-Utilitários

		/// <summary>
		/// Sets Enabled on each control directly inside the tab page. Nested controls follow their
		/// container's Enabled state in Windows Forms.
		/// </summary>
		private void HabilitarDesabilitarCampos(TabPage tabPage, bool habilitar)
		{
			foreach (Control compon in tabPage.Controls)
			{
				compon.Enabled = habilitar;
			}
		}

		private void DesabilitarCasosEspeciais()
		{
			componNumero.Enabled = false;
			componSituacao.Enabled = false;
			btnSituacao.Enabled = false;
			componPropostaContratada.Enabled = false;
		}

		#endregion

		#region Métodos-Cálculo

		/// <summary>
		/// The order matters: both discounts must be up to date before the sale value subtracts
		/// their absolute amounts.
		/// </summary>
		private void RecalcularPercentuais()
		{
			CalcularDescontoPercentualAdministrativo();
			CalcularDescontoPercentualComercial();
			CalcularValorVenda();
		}

		/// <summary>
		/// Sale value is the units' total minus the administrative and commercial absolute
		/// discounts, rounded to 2 places. For example, 200000 − 5000 − 3000 = 192000.00.
		/// Commissions and receivable groups are refreshed only when that value changes.
		/// </summary>
		private void CalcularValorVenda()
		{
			componValorVenda.Validate(
			    Math.Round((Utilidades.ObterValorCampoDecimal(componValorTotalUnidades) -
			            Utilidades.ObterValorCampoDecimal(componDescontoAbsAdministrativo) -
			            Utilidades.ObterValorCampoDecimal(componDescontoAbsComercial)), 2));

			if (componValorVenda.ValueChanged)
			{
			    AtualizarComissao();
			    AtualizarGruposRecebimentos();
			}
		}

		private void CalcularDescontoAbsolutoAdministrativo()
		{
			componDescontoAbsAdministrativo.Validate(
			    Math.Round((Utilidades.ObterValorCampoDecimal(componValorTotalUnidades)) *
			            (Utilidades.ObterValorCampoDecimal(componDescontoPercAdministrativo)), 2));
		}

		/// <summary>
		/// Skipped when the units' total is 0 or less, which avoids dividing by zero. For example,
		/// 5000 over 200000 gives 2.50.
		/// </summary>
		private void CalcularDescontoPercentualAdministrativo()
		{
			if (Utilidades.ObterValorCampoDecimal(componValorTotalUnidades) > 0)
			{
			    componDescontoPercAdministrativo.Validate(
			        Math.Round((Utilidades.ObterValorCampoDecimal(componDescontoAbsAdministrativo) * 100) /
			            (Utilidades.ObterValorCampoDecimal(componValorTotalUnidades)), 2));
			}
		}

		private void CalcularDescontoAbsolutoComercial()
		{
			componDescontoAbsComercial.Validate(
			    Math.Round((Utilidades.ObterValorCampoDecimal(componValorTotalUnidades)) *
			            (Utilidades.ObterValorCampoDecimal(componDescontoPercComercial)), 2));
		}

		private void CalcularDescontoPercentualComercial()
		{
			// The individual discounts are summed as fractions. For example, 0.01 + 0.005 = 0.015
			// on a 200000 total gives an absolute discount of 3000.00 and a stored percentage of
			// 1.50.
			decimal pDescontoComercial =
			    Utilidades.ObterValorCampoDecimal(componDescontoCoordenador) +
			    Utilidades.ObterValorCampoDecimal(componDescontoCorretor) +
			    Utilidades.ObterValorCampoDecimal(componDescontoCorretora) +
			    Utilidades.ObterValorCampoDecimal(componDescontoOutro1) +
			    Utilidades.ObterValorCampoDecimal(componDescontoOutro2);
			
			decimal descontoComercial = 
			    Math.Round((pDescontoComercial * Utilidades.ObterValorCampoDecimal(componValorTotalUnidades)), 2);

			componDescontoPercComercial.Validate(Math.Round(pDescontoComercial * 100.0m, 2));
			componDescontoAbsComercial.Validate(descontoComercial);
		}

		#endregion
	}
}
