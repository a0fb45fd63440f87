using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using System.IO.Ports;
using System.Threading;
using PelsaZa.OfficeManager.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
	/// <summary>
	/// Classe FrmValeDescarga.
	/// </summary>
	/// 
	/// <remarks>Pacote: f-Carvao</remarks>
	public partial class FrmValeDescarga : FrmBrabevexDataEntry , IFrmBrabevexDataEntry {
		#region Métodos manipuladores de eventos do componente cpoPlacaVeiculo

		/// <summary>
		/// Any exception from Validate cancels the event and keeps focus in the field. No message
		/// is shown from here.
		/// </summary>
		public void cpoPlacaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPlacaVeiculo.Validate(cpoPlacaVeiculo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoSituacao

		public void cpoSituacao_GotFocus(object sender, System.EventArgs e) {
			componSituacao.GotFocus(sender, e);
		}

		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSituacao.Validate(cpoSituacao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoTara

		public void cpoTara_GotFocus(object sender, System.EventArgs e) {
			componTara.GotFocus(sender, e);
		}

		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara.Validate(cpoTara.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoTotalPesagemDescarga

		public void cpoTotalPesagemDescarga_GotFocus(object sender, System.EventArgs e) {
			componTotalPesagemDescarga.GotFocus(sender, e);
		}

		public void cpoTotalPesagemDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTotalPesagemDescarga.Validate(cpoTotalPesagemDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoTransportadorCarvao

		public void cpoTransportadorCarvao_GotFocus(object sender, System.EventArgs e) {
			componTransportadorCarvao.GotFocus(sender, e);
		}

		public void cpoTransportadorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTransportadorCarvao.Validate(cpoTransportadorCarvao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoUmidade

		public void cpoUmidade_GotFocus(object sender, System.EventArgs e) {
			componUmidade.GotFocus(sender, e);
		}

		public void cpoUmidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			decimal valorAnterior = Utilidades.ObterValorCampoDecimal(componUmidade);
			ctrlTicket.ValidarUmidade( e, componUmidade);
			// The before/after comparison limits recalculation to when moisture really changed.
			// ValidarUmidade may reject the input and leave the old value, and then nothing is
			// recalculated.
			if (valorAnterior != Utilidades.ObterValorCampoDecimal(componUmidade)) {
				SugerirMetragem();
				SincronizarCamposDescontoTerra();
				SincronizarCamposDescontoTico();
			}
		}

		#endregion

		#region Métodos manipuladores de eventos do componente cpoVolateis

		public void cpoVolateis_GotFocus(object sender, System.EventArgs e) {
			componVolateis.GotFocus(sender, e);
		}

		public void cpoVolateis_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componVolateis.Validate(cpoVolateis.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion
		#region Grid - Métodos manipuladores de eventos de dgPesagensDescarga

		/// <summary>
		/// Pre, main and post fill run in that order. A failure in any step skips the rest and is
		/// reported.
		/// </summary>
		public void dgPesagensDescarga_Fill(bool refreshing, ref bool hasModifiedRows) {
			try {
				Color highlightedColor; // Cor para destacar linha

				// --> D e v e  s e r  O p e r a c i o n a l
				componDgPesagensDescarga.FillPre(refreshing, out highlightedColor);

				componDgPesagensDescarga.Fill(refreshing, highlightedColor, ref hasModifiedRows);
				componDgPesagensDescarga.FillPos(refreshing);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Shown whether the error was raised here or already recorded by the component.
				Thread.Presentation.ShowException();
			}
		}

		public void dgPesagensDescarga_MountColumns(ref bool hasAppCols) {
			try {
				// --> Năo deve ser Operacional
				componDgPesagensDescarga.MountColumnsPre();
				componDgPesagensDescarga.MountColumns(ref hasAppCols);
				componDgPesagensDescarga.MountColumnsPos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null when mounting fails, after the error has been shown.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgPesagensDescarga_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;		// Linha a ser incluśda no grid
			try {
				TELOSOBJECT_EVENT_TYPE eventType;		        // Usado no evento RowMounting
				BrabevexHashTable optionalValues;			        // Usado no evento RowMounting

				// --> O p e r a c i o n a l
				componDgPesagensDescarga.MountRowPre(objRow, out eventType, out optionalValues, ref modified);

				item = componDgPesagensDescarga.MountRow(objRow, eventType, optionalValues, rowIndex);

				componDgPesagensDescarga.MountRowPos(item);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}


		#region Métodos manipuladores de eventos do Toolstrip dgPesagensDescarga

		public void dgPesagensDescarga_Delete_Click(object sender, EventArgs e) {
			try {
				// --> D e v e  s e r  O p e r a c i o n a l
				componDgPesagensDescarga.DeleteObjectPre();

				// The index returned by the delete is handed to the post step.
				int rowIndex = componDgPesagensDescarga.DeleteObject();

				componDgPesagensDescarga.DeleteObjectPos(rowIndex);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion
		public void brabevexDescLine_Refresh() {
			try {
				// --> O p e r a c i o n a l
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The pre, fill and post steps must keep this order. An exception skips the remaining
		/// steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				// --> N „ o  D e v e  s e r  O p e r a c i o n a l
				componBrabevexFrm.FillObjectPre(refreshing);

				// --> O p e r a c i o n a l
				componBrabevexFrm.FillObject(refreshing);

				// --> D e v e  s e r  O p e r a c i o n a l
				componBrabevexFrm.FillObjectPos(refreshing);

			} catch (Exception exception) {
				if (Thread.Exception.Number == 0) {
					// Por transparęncia administra a exceçăo, somente se o objeto n„o administrou.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}

		}
		public void brabevexObject_LeaveExpansion() {
		}
		public void brabevexObject_UpdateTree() {
		}
		#region Metodos Internos

		private decimal CalcularMetragem(int idFornecedor, decimal diferencaAltura, string maisMenos, decimal descontoTico, decimal descontoTicoPercentual, decimal umidade, decimal cinzas, decimal alturaGaiola, decimal larguraGaiola, decimal comprimentoGaiola, decimal descontoTerraAbsoluto, decimal descontoTerraPercentual) {
			// The capacity matches the twelve parameters set below.
			BrabevexHashTable param = new BrabevexHashTable(12);
			param["alturaGaiola"] = alturaGaiola;
			param["comprimentoGaiola"] = comprimentoGaiola;
			param["descontoTico"] = descontoTico;
			param["maisMenos"] = maisMenos;
			param["umidade"] = umidade;
			param["diferencaAltura"] = diferencaAltura;
			param["cinzas"] = cinzas;
			param["idFornecedor"] = idFornecedor;
			param["descontoTicoPercentual"] = descontoTicoPercentual;
			param["descontoTerraAbsoluto"] = descontoTerraAbsoluto;
			param["descontoTerraPercentual"] = descontoTerraPercentual;
			param["larguraGaiola"] = larguraGaiola;

			System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(param);
			System.Data.DataSet retSet = componBrabevexFrm.ProcessOperation("CalcularMetragem1456", paramSet);

			// The server returns a single value, converted to decimal. Callers treat a
			// non-positive result as no suggestion.
			decimal result = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retSet));

			param.Dispose();
			param = null;
			paramSet.Dispose();
			paramSet = null;
			return result;
		}

		public bool LoteAberto(int idLote) {
			BrabevexHashTable param = new BrabevexHashTable(1);
			param["idLote"] = idLote;

			System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(param);
			System.Data.DataSet retSet = componBrabevexFrm.ProcessOperation("LoteAberto1915", paramSet);

			// The returned value is converted to bool, so a server value that Convert.ToBoolean
			// cannot handle throws here.
			bool lote = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retSet));

			param.Dispose();
			param = null;
			paramSet.Dispose();
			paramSet = null;
			return lote;
		}

		private string ObterInfoInicial() {
			BrabevexHashTable param = new BrabevexHashTable(1);

			System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(param);
			System.Data.DataSet retSet = componBrabevexFrm.ProcessOperation("ObterInfoInicial1874", paramSet);

			string infoInicial = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retSet));

			param.Dispose();
			param = null;
			paramSet.Dispose();
			paramSet = null;
			return infoInicial;
		}

		private string ObterInfoVeiculo(int idVeiculo) {
			BrabevexHashTable param = new BrabevexHashTable(1);
			param["idVeiculo"] = idVeiculo;

			System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(param);
			System.Data.DataSet retSet = componBrabevexFrm.ProcessOperation("ObterInfoVeiculo728", paramSet);

			string infoVeiculo = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retSet));

			param.Dispose();
			param = null;
			paramSet.Dispose();
			paramSet = null;
			return infoVeiculo;
		}
		/// <summary>
		/// Popula as variáveis com os dados iniciais necessários para este forms
		/// </summary>
		private void CarregarInfoInicial() {
			BrabevexHashTable hashRetorno = new BrabevexHashTable();
			// The server returns a serialized table. Tolerance and the automatic-volume flag must
			// be loaded before any validation uses isMetragemAutomatica.
			hashRetorno.LoadString(ObterInfoInicial());

			toleranciaUmidade = UtilidadesGn.LerDecimal(hashRetorno, "ToleranciaUmidade");
			isMetragemAutomatica = UtilidadesGn.LerBoolean(hashRetorno, "IsMetragemAutomatica");
		}
		/// <summary>
		/// caso flag de metragem automática esteja setada, busca a metragem no banco e seta o campo de metragem.
		/// </summary>
		private void TratarMetragemAutomatica() {
			try{
				int idVeiculo = Utilidades.ObterValorCampoInteiro(componPlacaVeiculo);

				// This runs only with a selected vehicle and the automatic flag from the initial
				// info.
				if (idVeiculo > 0 && isMetragemAutomatica) {
					// Carrega metragem automática
					BrabevexHashTable hashRetorno = new BrabevexHashTable();
					hashRetorno.LoadString(ObterInfoVeiculo(idVeiculo));
					decimal metragemAutomatica = UtilidadesGn.LerDecimal(hashRetorno, "MetragemAutomatica");

					// A positive volume is rounded to three decimals and the field is locked. Zero
					// or a missing value unlocks the field for typing and warns the user.
					if (metragemAutomatica > 0) {
						// Atribui e desabilita campo
						Utilidades.HabilitarComponente(componMetragem, false);
						componMetragem.Validate(Decimal.Round(metragemAutomatica, 3));
					} else {
						// Deixa campo para ser digitado manualmente
						Utilidades.HabilitarComponente(componMetragem, true);
						MessageBox.Show(this, "Não foi encontrado registro da metragem.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			} catch (Exception e) {
				// Any failure, including reading the vehicle info, is only reported. The field
				// keeps its current enabled state.
				MessageBox.Show(this, "Não foi encontrado possível ler a metragem: " + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Valida se o componente n„o tem nenhum valor carregado na grid
		/// </summary>
		/// <param name="compon">Componente a ser analisado</param>
		/// <returns>Se o componente n„o tem nenhum valor carregado na grid</returns>
		private bool CampoNulo(BrabevexField compon) {
			// Both null and DBNull count as empty. Any other value, including zero, counts as
			// filled.
			return (compon.PKValue == null || compon.PKValue == DBNull.Value);
		}

		private void PopularDadosPLC(DataTable tab) {
			_ = componDgPesagensDescarga.GetExpandEntryForm().FormCompon;

			object horaSaida = null;
			object dataSaida = null;
			decimal metragem = 0.0M;
			bool primeiro = false;

			// Rows are expected in unloading order. Each row's weight is written to the
			// instantaneous weight field in turn, so the last row's weight remains. Exit date and
			// time come from the last row and entry date and time from the first. Volumes are
			// summed: rows of 2.5 and 3.0 give 5.5.
			foreach (DataRow row in tab.Rows) {
				// O valor de peso vem como uma linha pra cada descarga. 
				// Como os dados vem em ordem, para os campos de hora de saída e data de saída, eu considero o último registro do select
				// para os que preciso do primeiro, usei a variável booleana primeiro para indicar q o registro lido é o primeiro.

				Utilidades.PreencherCampoFormulario(FormCompon, componPesoInstantaneo.Name, row["Peso"], true);
				dataSaida = row["DataSaida"];
				horaSaida = row["HoraSaida"];
				// A DBNull volume makes Convert.ToDecimal throw and stops the loop.
				metragem += Convert.ToDecimal(row["Metragem"]);
				if (!primeiro) {
					componDataEntradaDescarga.Validate(row["DataEntrada"]);
					componHoraEntradaDescarga.Validate(row["HoraEntrada"]);
					primeiro = true;
				}
			}
			// On an empty table the exit fields are validated with null and the volume with 0. The
			// entry fields are left untouched.
			componDataSaidaDescarga.Validate(dataSaida);
			componHoraSaidaDescarga.Validate(horaSaida);
			componMetragem.Validate(metragem);
		}

		#region Metodos para sincronização dinâmica dos desontos
		/// <summary>
		/// Calcula a propriedade desconto na propriedade desconto percentual e vice-versa
		/// </summary>
		private void SincronizarCamposDescontoTerra() {
			// Dados que são comuns para todos os cálculos que vêm informados
			decimal metragem = Utilidades.ObterValorCampoDecimal(this.componMetragem);
			// Volume must be positive, since the percentage below divides by it. With zero,
			// neither discount field is touched.
			if (metragem > 0) {
				decimal descontoAbsoluto = Utilidades.ObterValorCampoDecimal(this.componDescontoTerra);
				decimal descontoPercentual = Utilidades.ObterValorCampoDecimal(this.componDescontoTerraPercentual);

				// Port_DescPercLvl -> 98
				if (descontoTerraPercentual) {
					descontoAbsoluto = Math.Round(descontoPercentual * metragem, 3);
					this.componDescontoTerra.Validate(descontoAbsoluto);
				}

				// The absolute value is read back from the field rather than the local variable.
				// It may have just been rewritten above, or it may hold what the user typed.
				descontoAbsoluto = Utilidades.ObterValorCampoDecimal(this.componDescontoTerra);
				// Port_VtDescPerc -> 92
				descontoPercentual = Math.Round(100 * descontoAbsoluto / metragem, 2);
				this.componDescontoTerraPercentual.Validate(descontoPercentual);
			}
		}
		/// <summary>
		/// Calcula a propriedade desconto na propriedade desconto percentual e vice-versa
		/// </summary>
		private void SincronizarCamposDescontoTico() {
			// Dados que são comuns para todos os cálculos que vêm informados
			decimal metragem = Utilidades.ObterValorCampoDecimal(this.componMetragem);
			// Same rule as the soil discount: no work and no division unless volume > 0.
			if (metragem > 0) {
				decimal descontoAbsoluto = Utilidades.ObterValorCampoDecimal(this.componDescontoTico);
				decimal descontoPercentual = Utilidades.ObterValorCampoDecimal(this.componDescontoTicoPercentual);

				// Port_DescPercLvl -> 98
				if (descontoTicoPercentual) {
					descontoAbsoluto = Math.Round(descontoPercentual * metragem, 3);
					this.componDescontoTico.Validate(descontoAbsoluto);
				}

				// Reread after the optional rewrite above, so the percentage always derives from
				// the absolute value now in the field.
				descontoAbsoluto = Utilidades.ObterValorCampoDecimal(this.componDescontoTico);
				// Port_VtDescPerc -> 92
				descontoPercentual = Math.Round(100 * descontoAbsoluto / metragem, 2);
				this.componDescontoTicoPercentual.Validate(descontoPercentual);
			}
		}
		#endregion
		/// <summary>
		/// Sugestăo automática de Metragem de acordo com os dados preenchidos.
		/// </summary>
		private void SugerirMetragem() {
			// Primeiro verifica se flag de metragem automática está setada 
			if (isMetragemAutomatica) {
				return;
			}

			try {
				int idVeiculo = Utilidades.ObterValorCampoInteiro(componPlacaVeiculo);
				// Há dados suficientes para calcular a metragem
				if (cpoDiferencaAltura.Text.Equals("") == false && cpoAlturaMaisMenos.Text.Equals("") == false && idVeiculo > 0) {
					decimal metragem;
					// Leitura de campos comuns para o cálculo da metragem
					decimal descontoTerraAbsoluto = Utilidades.ObterValorCampoDecimal(this.componDescontoTerra);
					decimal descontoTerraPercentual = Utilidades.ObterValorCampoDecimal(this.componDescontoTerraPercentual);
					decimal descontoTico = Utilidades.ObterValorCampoDecimal(this.componDescontoTico);
					decimal descontoTicoPercentual = Utilidades.ObterValorCampoDecimal(this.componDescontoTicoPercentual);
					
					// Whichever discount is not the active form goes to the server as -1. Each
					// pair therefore carries exactly one real value: the percentage when the
					// matching percent flag is set, the absolute value otherwise.
					metragem = this.CalcularMetragem(Utilidades.ObterValorCampoInteiro(componFornecedorCarvao), Utilidades.ObterValorCampoDecimal(componDiferencaAltura), componAlturaMaisMenos.PKValue.ToString(),
					                                 this.descontoTicoPercentual ? -1 : descontoTico, this.descontoTicoPercentual ? descontoTicoPercentual : -1,
					                                 Utilidades.ObterValorCampoDecimal(componUmidade), Utilidades.ObterValorCampoDecimal(componCinza),
					                                 Utilidades.ObterValorCampoDecimal(componAlturaMedida), Utilidades.ObterValorCampoDecimal(componLarguraMedida), Utilidades.ObterValorCampoDecimal(componComprimentoMedido),
					                                 this.descontoTerraPercentual ? -1 : descontoTerraAbsoluto, this.descontoTerraPercentual ? descontoTerraPercentual : -1);

					// Escreve a metrage no formulário
					if (metragem > 0) {
						this.componMetragem.Validate(Math.Round(metragem, 3));
						// Discounts are resynchronised only when the rounded volume actually
						// changed the field.
						if (this.componMetragem.ValueChanged) {
							this.SincronizarCamposDescontoTerra();
							this.SincronizarCamposDescontoTico();
						}
					}
				}
			} catch (Exception e) {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 26, e.Message);
				Thread.Presentation.ShowException();
				// After a failure the volume is forced to 0. Both sync methods then do nothing,
				// because they require volume > 0.
				componMetragem.Validate(0);
			}
		}

		public void ValidarDiferencaAltura(System.ComponentModel.CancelEventArgs e, BrabevexText componDiferencaAltura) {
			// Obtem os dados anteriores
			object lastCPOValue = componDiferencaAltura.EKValue;

			try {
				// Tenta validar o campo
				componDiferencaAltura.Validate(componDiferencaAltura.EKControl.Text);

				// Verifica negativo e máscara "dd.dd"
				if (componDiferencaAltura.ValueChanged && componDiferencaAltura.EKControl.Text.Equals("") == false) {
					decimal diferenca = Convert.ToDecimal(componDiferencaAltura.PKValue);
					if (diferenca < 0) {
						// Negative values are rejected, because direction is given by the
						// plus/minus box. The catch below restores the previous value and keeps
						// focus here.
						throw new Exception();
					}
					this.SugerirMetragem();
				}
			} catch {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Diferença de altura inválida: " + componDiferencaAltura.EKControl.Text +
				                       " / Não use sinal negativo. Use a caixa 'Mais/Menos' para indicar se a diferença é para mais ou para menos.");

				Thread.Presentation.ShowException();
				// Restaura último valor
				componDiferencaAltura.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}

		public void ValidarDesconto(System.ComponentModel.CancelEventArgs e, BrabevexText componDesconto) {
			// Obtem os dados anteriores
			object lastCPOValue = componDesconto.EKValue;

			try {
				// Pré-validação do campo
				try {
					componDesconto.Validate(componDesconto.EKControl.Text);
					if (Utilidades.ObterValorCampoDecimal(componDesconto) < 0) {
						throw new Exception();
					}
				} catch {
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Desconto de volume inválido: " + componDesconto.EKControl.Text);
					// The rethrow sends control to the outer catch, which shows the message,
					// restores the previous value and cancels.
					throw;
				}

				// Recalculation and sync run only on a real change. Retyping the same value does
				// nothing.
				if (componDesconto.ValueChanged) {
					// Tenta recalcular a metragem
					try {
						this.SugerirMetragem();
					} catch {
						Thread.Exception.Raise("f-Carvao", 8, "Erro ao tentar calcular a metragem.\r\n" + Thread.Exception.FullDescription);
						throw;
					}

					// Tenta sincronizar os campos dinâmicos
					try {
						// Prioridade para o desconto em valor absoluto sobre qualquer outro cálculo dinâmico
						this.descontoTerraPercentual = false;
						this.SincronizarCamposDescontoTerra();
						this.SincronizarCamposDescontoTico();
					} catch {
						Thread.Exception.Raise("f-Carvao", 8, "Erro ao tentar sincronizar descontos.\r\n" + Thread.Exception.FullDescription);
						throw;
					}
				}
			} catch  {
				Thread.Presentation.ShowException();
				// Restaura último valor
				componDesconto.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}

		private void ValidarLote(CancelEventArgs e, BrabevexField compon, TextBox cpo) {
			// Obtem os dados anteriores
			object lastCPOValue = compon.EKValue;

			try {
				// Trata preenchimento parcial, ex: C1 = 0001_C1
				if (!Utilidades.CaractereReservado(cpo.Text)) {
					// The company prefix comes from the session value "EmpresaCorrente". Text
					// containing a reserved character is passed on unchanged.
					cpo.Text = Utilidades.MontarChave(Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpo.Text);
				}

				// Valida o lote
				compon.Validate(cpo.Text);
			} catch {
				Thread.Exception.Raise("f-Carvao", 10, "Lote inválido: " + cpo.Text);

				Thread.Presentation.ShowException();
				// Restaura último valor
				compon.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}

		private void ValidarMedida(CancelEventArgs e, BrabevexNum compon) {
			object lastCPOValue = compon.EKValue;
			try {
				// Pré-validação do campo
				try {
					compon.Validate(compon.EKControl.Text);
					// Zero is accepted; only negatives are rejected.
					if (Utilidades.ObterValorCampoDecimal(compon) < 0) {
						throw new Exception();
					}
				} catch {
					Thread.Exception.Raise("f-Carvao", 4, "A medida tem que ser um número não negativo com precisão máxima de 3 casas decimais.");
					throw;
				}

				// Dispara resto da validação
				try {
					if (compon.ValueChanged) {
						this.SugerirMetragem();
					}
				} catch (Exception ex) {
					Thread.Exception.Raise("f-Carvao", 8, ex.Message);
					throw;
				}
			} catch {
				Thread.Presentation.ShowException();
				compon.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Valida o Componente componMetragem
		/// </summary>
		/// <param name="e"></param>
		public void ValidarMetragem(CancelEventArgs e) {
			// Obtem os dados anteriores
			object lastCPOValue = componMetragem.EKValue;

			try {
				// Pré-validação do campo (usa expressăo regular)
				try {
					componMetragem.Validate(componMetragem.EKControl.Text);
				} catch {
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Metragem inválida: " + componMetragem.EKControl.Text);
					throw new Exception(Thread.Exception.FullDescription);
				}

				// Verifica negativo
				if (componMetragem.ValueChanged) {
					decimal metr = Convert.ToDecimal(componMetragem.PKValue);
					// Zero is rejected as well as negatives.
					if (metr <= 0) {
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Metragem inválida: " + componMetragem.EKControl.Text);
						throw new Exception(Thread.Exception.FullDescription);
					}
					// A volume accepted here sets the automatic-unloading-weighing field to false
					// before the discounts are resynchronised.
					componPesagemDescargaAutomatica.Validate(false);
					this.SincronizarCamposDescontoTerra();
					this.SincronizarCamposDescontoTico();
				}
			} catch {
				Thread.Presentation.ShowException();
				// Restaura último valor
				componMetragem.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Valida o valor informado para umidade ou cinza
		/// </summary>
		/// <param name="e"></param>
		private void ValidarUmidadeOuCinza(CancelEventArgs e, BrabevexPercent compon) {
			// Obtem os dados anteriores
			object lastCPOValue = compon.EKValue;

			try {
				// Pré-validação do campo (usa expressăo regular)
				try {
					compon.Validate(compon.EKControl.Text);
					// The upper limit is 1. Anything above it is treated as invalid input, like a
					// parse failure.
					if (Utilidades.ObterValorCampoDecimal(compon) > 1) {
						throw new Exception();
					}
				} catch {
					Thread.Exception.Raise("f-Carvao", 4, compon.LabelControl.Text + ": " + compon.EKControl.Text);
					throw;
				}

				// Verifica a consistęncia
				if (compon.ValueChanged) {
					try {
						this.SugerirMetragem();
					} catch {
						Thread.Exception.Raise("f-Carvao", 8, "Erro ao tentar calcular a metragem.\r\n" + Thread.Exception.FullDescription);
						throw;
					}
				}
			} catch {
				Thread.Presentation.ShowException();
				// Restaura último valor
				compon.Validate(lastCPOValue);
				e.Cancel = true;
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Libera recursos de código não gerenciado
		/// </summary>
		/// <param name="disposing">true, se todos os recursos devem ser liberados, caso contrário false.</param>
		protected override void Dispose(bool disposing) {
			// The designer's container exists only when components were added, hence the null
			// check.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
