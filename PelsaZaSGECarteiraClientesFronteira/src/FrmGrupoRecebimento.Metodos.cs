/*
 * Backs a data-entry form for a group of receivables. It reads defaults, series information and
 * counts of received installments through named server operations, and keeps principal, percentage
 * of sale value and installment value consistent with one another. The sale value comes from the
 * container form, and a notifier found in the container's activation info triggers a recalculation
 * of the principal whenever that value changes. Interrupting a group writes the received totals
 * and the interrupted flag into the fields, then clears the form and refills it as a new group for
 * the remaining balance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.SGE.CarteiraClientes.ControleCl;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
	public partial class FrmGrupoRecebimento : FrmBrabevexDataEntry {

		#region "Construtor / Destrutor / Load"
		/// <summary>
		/// Designer components are released only on explicit disposal, not from a finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region "Métodos"
		/// <summary>
		/// Passes the group id as "idGrupoRecebimento" to a server operation and returns its result
		/// as a serialized key/value string, which the out-parameter overload parses; the parameter
		/// table and set are disposed once read.
		/// </summary>
		private string ObterInformacaoRecebimentos(int idGrupoRecebimento) {
			BrabevexHashTable paramsHt = new BrabevexHashTable(1);
			paramsHt["idGrupoRecebimento"] = idGrupoRecebimento;

			DataSet paramsDs = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramsHt);
			DataSet retDs = componBrabevexFrm.ProcessOperation("ObterInformacaoRecebimentos2477", paramsDs);

			string instrucoes = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDs));

			paramsHt.Dispose();
			paramsHt = null;
			paramsDs.Dispose();
			paramsDs = null;

			return instrucoes;
		}

		/// <summary>
		/// Same request pattern with an empty parameter table; SugerirValoresDefault loads the
		/// returned string into a hash table of field values.
		/// </summary>
		private string ObterParametrosConfiguracao() {
			BrabevexHashTable paramsHt = new BrabevexHashTable(1);

			DataSet paramsDs = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramsHt);
			DataSet retDs = componBrabevexFrm.ProcessOperation("ObterParametrosConfiguracao2452", paramsDs);

			string parametros = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDs));

			paramsHt.Dispose();
			paramsHt = null;
			paramsDs.Dispose();
			paramsDs = null;

			return parametros;
		}

		/// <summary>
		/// Asks the server whether the series type is single and converts the returned value to a
		/// boolean.
		/// </summary>
		private bool TipoSerieUnica(int idTipoSerie) {
			BrabevexHashTable paramsHt = new BrabevexHashTable(1);
			paramsHt["idTipoSerie"] = idTipoSerie;

			DataSet paramsDs = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramsHt);
			DataSet retDs = componBrabevexFrm.ProcessOperation("TipoSerieUnica2617", paramsDs);

			bool unica = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDs));

			paramsHt.Dispose();
			paramsHt = null;
			paramsDs.Dispose();
			paramsDs = null;

			return unica;
		}

		/// <summary>
		/// Read from the container's activation custom values; false when there is no container or
		/// the key is absent. It is re-evaluated on every access.
		/// </summary>
		private bool EmpreendimentoAceitaApenasModelosPadraoRecebimento {

			get {
				bool aceitaApenasModeloPadrao = false;

				if (componBrabevexFrm.Container != null) {
					if (componBrabevexFrm.Container.ActivationInfo.CustomValue.ContainsKey("ApenasModeloRecebimentoPadrao")) {
						aceitaApenasModeloPadrao = Convert.ToBoolean(componBrabevexFrm.Container.ActivationInfo.CustomValue["ApenasModeloRecebimentoPadrao"]);
					}
				}

				return aceitaApenasModeloPadrao;
			}
		}

		/// <summary>
		/// The ratio is rounded to 4 decimals before scaling, so the percentage keeps 2: principal
		/// 25000 over sale 80000 gives 0.3125, shown as 31.25. A zero sale value yields 0 instead
		/// of dividing by zero.
		/// </summary>
		private void AtualizarPercentualPrecoVenda() {
			decimal valorVenda = ObterValorVenda();
			decimal valorPrincipal = Utilidades.ObterValorCampoDecimal(componValorPrincipal);
			decimal percentualPreco = ((valorVenda > 0) ? Decimal.Round(valorPrincipal / valorVenda, 4) : 0);

			componPercentualPrecoVenda.Validate(percentualPreco * 100.0m);
		}

		/// <summary>
		/// Principal divided by installment count, rounded to cents: 10000 over 3 gives 3333.33. A
		/// non-positive count leaves the value at 0.
		/// </summary>
		private void AtualizarValorParcelas() {
			decimal valorParcelas = 0;
			decimal valorPrincipal = Utilidades.ObterValorCampoDecimal(componValorPrincipal);
			decimal qtdeParcelas = Utilidades.ObterValorCampoDecimal(componQuantidadeParcelas);

			if (qtdeParcelas > 0) {
				valorParcelas = Decimal.Round(valorPrincipal / qtdeParcelas, 2);
			}

			componValorParcelas.Validate(valorParcelas);
		}

		/// <summary>
		/// An already positive principal is kept; otherwise it is computed as sale value times the
		/// percentage field, rounded to 2 decimals. Percentage and installment value are recomputed
		/// only when the field changed or a principal was already set.
		/// </summary>
		private void AtualizarValorPrincipal() {
			decimal valorPrincipal = Utilidades.ObterValorCampoDecimal(componValorPrincipal);
			decimal valorVenda = ObterValorVenda();
			decimal percentualPrecoVenda = Utilidades.ObterValorCampoDecimal(componPercentualPrecoVenda);
			decimal valorCalculado = Decimal.Round(valorVenda * percentualPrecoVenda, 2);

			if (valorPrincipal > 0) {
				valorCalculado = valorPrincipal;
			}

			componValorPrincipal.Validate(valorCalculado);

			if ((componValorPrincipal.ValueChanged) || (valorPrincipal > 0)) {
				AtualizarPercentualPrecoVenda();
				AtualizarValorParcelas();
			}
		}

		/// <summary>
		/// Acts only while creating or editing. The installment count is touched only for a
		/// single-type series, which costs a server call; the other listed fields and the index
		/// button are disabled when the activation flag is set.
		/// </summary>
		private void ConfigurarFormularioConformeEmpreendimento() {
			if (ModoCriacaoEdicao()) {
				if (TipoSerieUnica()) {
					Utilidades.HabilitarComponente(componQuantidadeParcelas, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				}
				Utilidades.HabilitarComponente(componCorrecao, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componIndiceCorrecao, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				btnIndiceCorrecao.Enabled = !EmpreendimentoAceitaApenasModelosPadraoRecebimento;
				Utilidades.HabilitarComponente(componRetroagir, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componTaxaJurosMensal, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componDataBaseReajuste, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componTipoAmortizacao, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componTirarCorrecaoAntecipacaoParcel, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componDeflacao, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componCobrarTaxaBoleto, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componDiasCarenciaJuros, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componDiasCarenciaMulta, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componPercentualJurosDiaAtraso, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
				Utilidades.HabilitarComponente(componPercentualMultaAtraso, !EmpreendimentoAceitaApenasModelosPadraoRecebimento);
			}
		}

		/// <summary>
		/// Every tab page is locked while the group is marked interrupted.
		/// </summary>
		private void ControlarHabilitacaoCasoInterrupcao() {
			foreach (TabPage cpoPage in cpoTabs.TabPages) {
				cpoPage.Enabled = !Interrompido;
			}
		}

		/// <summary>
		/// The readjustment start date is required only when a correction with a positive id is
		/// chosen.
		/// </summary>
		private void ControlarObrigatoriedadeDataInicioReajuste() {
			if (TemReajuste()) {
				componDataInicioReajuste.Required = true;
			} else {
				componDataInicioReajuste.Required = false;
			}
		}

		private bool TemReajuste() {
			return (Utilidades.ObterValorCampoInteiro(componCorrecao) > 0);
		}

		private bool Interrompido {
			get {
				return Utilidades.ObterValorCampoBoolean(componInterrompido);
			}
		}

		/// <summary>
		/// No subscription happens when the container supplies no notifier.
		/// </summary>
		private void IniciarObservacaoValorVendaProposta() {
			Notificador notificadorValorVenda = ObterNotificadorValorVendaProposta();

			if (notificadorValorVenda != null) {
				notificadorValorVenda.EventoNotificacao += new Notificador.dlgNotificacao(notificadorValorVenda_EventoNotificacao);
			}
		}

		private bool ModoCriacaoEdicao() {
			return ((Utilidades.ModoEdicao(componBrabevexFrm)) || (Utilidades.ModoCriacao(componBrabevexFrm)));
		}

		/// <summary>
		/// Returns null without a container; otherwise casts the activation value stored under the
		/// notifier key.
		/// </summary>
		private Notificador ObterNotificadorValorVendaProposta() {
			Notificador notificador = null;

			if (componBrabevexFrm.Container != null) {
				notificador = (Notificador)componBrabevexFrm.Container.ActivationInfo.CustomValue["Notificador.PropostaVendaUnidade.ValorVenda"];
			}

			return notificador;
		}

		private decimal ObterValorVenda() {
			return Utilidades.ObterValorCampoDecimal(componBrabevexFrm.Container, "ValorVenda");
		}

		/// <summary>
		/// Editing and deletion are allowed only while the status reads "Pendente", compared
		/// case-insensitively.
		/// </summary>
		private bool PodeEditar() {
			return StatusRecebimentoPendente();
		}

		private bool PodeExcluir() {
			return StatusRecebimentoPendente();
		}

		/// <summary>
		/// Interruption is allowed only for status "Recebido Parcial".
		/// </summary>
		private bool PodeInterromper() {
			return StatusRecebimentoRecebidoParcial();
		}

		private bool StatusRecebimentoPendente() {
			return (String.Compare(componStatusRecebimento.PFValue, "Pendente", true) == 0);
		}

		private bool StatusRecebimentoRecebidoParcial() {
			return (String.Compare(componStatusRecebimento.PFValue, "Recebido Parcial", true) == 0);
		}

		/// <summary>
		/// Fills fields from the server parameters, then overrides the readjustment base date with
		/// the container's reference date when one later than DateTime.MinValue exists.
		/// </summary>
		private void SugerirValoresDefault() {
			string parametros = ObterParametrosConfiguracao();

			BrabevexHashTable ht = new BrabevexHashTable();
			ht.LoadString(parametros);

			Utilidades.PreencherCamposFormulario(componBrabevexFrm, ht, true, false);

			DateTime date = DateTime.MinValue;

			if (componBrabevexFrm.Container != null) {
				date = Utilidades.ObterValorCampoData(componBrabevexFrm.Container, "DataReferencia");
			}

			if (date > DateTime.MinValue) {
				componDataBaseReajuste.Validate(date);
			}
		}

		/// <summary>
		/// A non-positive series id returns false without contacting the server.
		/// </summary>
		private bool TipoSerieUnica() {
			bool unica = false;

			int idTipoSerie = Utilidades.ObterValorCampoInteiro(componTipoSerie);

			if (idTipoSerie > 0) {
				unica = TipoSerieUnica(idTipoSerie);
			}

			return unica;
		}
		#endregion

		#region "Eventos"
		/// <summary>
		/// Raised by the sale-value notifier; recomputes principal and its dependent fields.
		/// </summary>
		private void notificadorValorVenda_EventoNotificacao() {
			AtualizarValorPrincipal();
		}

		/// <summary>
		/// Original values are captured first because the fields are overwritten below and again
		/// cleared by the new handler.
		/// </summary>
		private void InterromperMe() {
			DateTime date = Utilidades.ObterValorCampoData(componDataPrimeiroVencimento);
			decimal valorVenda = ObterValorVenda();
			int qtdeParcelas = Utilidades.ObterValorCampoInteiro(componQuantidadeParcelas);
			decimal valorPrincipal = Utilidades.ObterValorCampoDecimal(componValorPrincipal);

			int qtdeParcelasRecebidas = 0;
			decimal valorPrincipalParcelasRecebidas = 0;
			ObterInformacaoRecebimentos(out qtdeParcelasRecebidas, out valorPrincipalParcelasRecebidas);

			// Percentage already received, e.g. 30000 received of a 120000 sale gives 25.00; zero
			// sale value gives 0.
			decimal percentualPrecoVendaRecebido = ((valorVenda > 0) ? Decimal.Round((100.0m * valorPrincipalParcelasRecebidas) / valorVenda, 2) : 0);

			componPercentualPrecoVenda.Validate(percentualPrecoVendaRecebido);
			componValorPrincipal.Validate(valorPrincipalParcelasRecebidas);
			componQuantidadeParcelas.Validate(qtdeParcelasRecebidas);
			componInterrompido.Validate(true);

			// The remainder uses the principal and count read before the fields were overwritten:
			// 100000 and 40 installments with 10 received and 25000 received leave 75000 over 30.
			decimal valorPrincipalSaldoRestante = valorPrincipal - valorPrincipalParcelasRecebidas;
			int qtdeParcelasSaldoRestante = qtdeParcelas - qtdeParcelasRecebidas;

			// Opções que deverão ser clonadas e preservadas
			// na duplicata de recebimento para geração do saldo restante.
			BrabevexField[] clonarComponentes = {
												 componDescricao
												 , componTipoSerie
												 , componCorrecao
												 , componIndiceCorrecao
												 , componRetroagir
												 , componTaxaJurosMensal
												 , componDataInicioReajuste
												 , componTirarCorrecaoAntecipacaoParcel
												 , componDeflacao
												 , componCobrarTaxaBoleto
											 };

			// Salvar os valores informados
			string tipoAmortizacao = componTipoAmortizacao.PFValue;

			// Keyed by field name with each field's value, so the refill after clearing can match
			// them back to the same fields.
			BrabevexHashTable ht = new BrabevexHashTable();

			foreach (BrabevexField componente in clonarComponentes) {
				ht.Add(componente.Name, componente.EKValue);
			}

			// Esvaziar os campos para cadastrar o novo grupo de recebimentos
			componBrabevexFrm.NewHandler(null, null);

			// Restaurar os campos
			Utilidades.PreencherCamposFormulario(componBrabevexFrm, ht, false, false, false);
			// The amortization type is restored separately from the value saved before clearing.
			componTipoAmortizacao.Validate(tipoAmortizacao);

			int frequenciaParcelasEmMeses = ObterFrequenciaParcelasEmMeses(Utilidades.ObterValorCampoInteiro(componTipoSerie));

			// The new first due date skips the periods already received, e.g. 4 received with a
			// frequency of 3 months moves it 12 months forward.
			componDataPrimeiroVencimento.Validate(date.AddMonths(qtdeParcelasRecebidas * frequenciaParcelasEmMeses));
			componValorPrincipal.Validate(Decimal.Round(valorPrincipalSaldoRestante, 2));
			componQuantidadeParcelas.Validate(qtdeParcelasSaldoRestante);

			// Percentage and installment value are recomputed for the remaining balance.
			AtualizarPercentualPrecoVenda();
			AtualizarValorParcelas();
		}

		/// <summary>
		/// Both outputs stay 0 when the server reply lacks the count key. The received principal is
		/// estimated as count times the current installment value: 4 × 2500.00 gives 10000.00.
		/// </summary>
		private void ObterInformacaoRecebimentos(out int quantidadeParcelasRecebidas, out decimal valorPrincipalParcelasRecebidas) {
			quantidadeParcelasRecebidas = 0;
			valorPrincipalParcelasRecebidas = 0;

			string instrucoes = ObterInformacaoRecebimentos(Utilidades.ObterValorCampoInteiro(componAutoId));
			BrabevexHashTable instrucoesHt = new BrabevexHashTable();
			instrucoesHt.LoadString(instrucoes);

			if (instrucoesHt.ContainsKey("QuantidadeParcelasRecebidas")) {
				quantidadeParcelasRecebidas = Convert.ToInt32(instrucoesHt["QuantidadeParcelasRecebidas"]);
				valorPrincipalParcelasRecebidas = Decimal.Round(quantidadeParcelasRecebidas * Utilidades.ObterValorCampoDecimal(componValorParcelas), 2);
			}
		}

		#endregion
	}
}
