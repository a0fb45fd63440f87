using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using PelsaZa.OfficeManager.ControleCl;


using PelsaZa.SGE.ControleCl;
using PelsaZa.SGE.NotasFiscais.Fronteira;


using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
	{
	#region Métodos de Eventos
	//Métodos de Validação e GotFocus para o campo 'Placa'
		public void cpoPlaca_GotFocus(object sender, EventArgs e)
		{
			componPlaca.GotFocus(sender, e);
		}

		public void cpoPlaca_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componPlaca.Validate(cpoPlaca.Text);
				//Atualizar propriedade 'Required' do componente de 'UF da Placa'
				//que é obrigatório pelo componente de 'Placa'.
				componPlaca.Required = ((cpoPlaca.Text != string.Empty) ||
										(cpoUFPlacaTransportador.Text != string.Empty));
				//Atualizar propriedade 'Required' do componente de 'Placa'
				//que é obrigatório pelo componente de 'UF da Placa'.
				componUFPlacaTransportador.Required = ((cpoPlaca.Text != string.Empty) ||
														(cpoUFPlacaTransportador.Text != string.Empty));
			}
			catch
			{
				// Any failure from the rule validation keeps focus in the field. No message is
				// raised here; the component shows its own.
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'Placa'

	//Métodos de Validação e GotFocus para o campo 'Produto Predominante Transporte'
		public void cpoProdutoPredominanteTransporte_GotFocus(object sender, EventArgs e)
		{
			componProdutoPredominanteTransporte.GotFocus(sender, e);
		}

		public void cpoProdutoPredominanteTransporte_Validating(object sender, CancelEventArgs e)
		{
		//Coloca a Exception do sistema para NULL, para que se houver alguma já vinda de um chamado externo
		//esta seja desconsiderada
			Thread.Exception.Clear();

			try
			{
				try
				{
				//Valida pelas Regras
					componProdutoPredominanteTransporte.Validate(cpoProdutoPredominanteTransporte.Text);
				}
				catch
				{
				//Caso entre na exception common, redireciona para o Form de Exceptions seguido da database Office esperada.
					Thread.Exception.Raise("OfficeManager", 1, cpoProdutoPredominanteTransporte.Text);
				//Chama a Exception de entrada no Grid de Exceptions, note que isso ocorre pois não é tratado
				//pelo validate do componente.
					throw;
				}

				// The out-of-use check runs only when the product actually changed.
				if (componProdutoPredominanteTransporte.ValueChanged)
					CrivoProdutoForaUso();
			}
			catch (Exception ex)
			{
			//Habilita o Exception Form a ser editado.
				Thread.Exception.WasShowed = false;

				// Raises the generic error only when the rule validation did not already record
				// one.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();

				// A rejected product is cleared, and Cancel keeps focus here until the value is
				// fixed.
				Utilidades.LimparComponente(componProdutoPredominanteTransporte);
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ProdutoPredominanteTransporte'

	//Métodos Lookup e de Validação e GotFocus para o campo 'Quantidade Volumes'
		private object cpoQuantidadeVolumes_GetDValue()
		{
			// The default volume count is the text "0", not the number, unlike the money defaults
			// below.
			return "0";
		}

		public void cpoQuantidadeVolumes_GotFocus(object sender, EventArgs e)
		{
			componQuantidadeVolumes.GotFocus(sender, e);
		}

		public void cpoQuantidadeVolumes_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componQuantidadeVolumes.Validate(cpoQuantidadeVolumes.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'QuantidadeVolumes'

	//Métodos de Validação e GotFocus para o campo 'Recebedor Carga'
		public void cpoRecebedorCarga_GotFocus(object sender, EventArgs e)
		{
			componRecebedorCarga.GotFocus(sender, e);
		}

		public void cpoRecebedorCarga_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRecebedorCarga.Validate(cpoRecebedorCarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'RecebedorCarga'

	//Métodos de Validação e GotFocus para o campo 'Redespacho'
		public void cpoRedespacho_GotFocus(object sender, EventArgs e)
		{
			componRedespacho.GotFocus(sender, e);
		}

		public void cpoRedespacho_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRedespacho.Validate(cpoRedespacho.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'Redespacho'

	//Métodos de Validação e GotFocus para o campo 'Redespacho Frete Pago'
		public void cpoRedespachoFretePago_GotFocus(object sender, EventArgs e)
		{
			componRedespachoFretePago.GotFocus(sender, e);
		}

		public void cpoRedespachoFretePago_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRedespachoFretePago.Validate(cpoRedespachoFretePago.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'RedespachoFretePago'

	//Métodos de Validação e GotFocus para o campo 'Registro Exportacao'
		public void cpoRegistroExportacao_GotFocus(object sender, EventArgs e)
		{
			componRegistroExportacao.GotFocus(sender, e);
		}

		public void cpoRegistroExportacao_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRegistroExportacao.Validate(cpoRegistroExportacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'RegistroExportacao'

	//Métodos de Validação e GotFocus para o campo 'Remetente'
		public void cpoRemetente_GotFocus(object sender, EventArgs e)
		{
			componRemetente.GotFocus(sender, e);
		}

		public void cpoRemetente_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRemetente.Validate(cpoRemetente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'Remetente'

	//Métodos Lookup e de Validação e GotFocus para o campo 'Responsável Frete'
		public void cpoResponsavelFrete_GotFocus(object sender, EventArgs e)
		{
			componResponsavelFrete.GotFocus(sender, e);
		}

		public void cpoResponsavelFrete_Validating(object sender, CancelEventArgs e)
		{
			try{
			//Valida pelas Regras
				componResponsavelFrete.Validate(cpoResponsavelFrete.Text);
			//Chama o método onde os eventos Validating e TextChanged foram escritos
				if (componResponsavelFrete.ValueChanged)
				{
						try
						{
							// A totalling failure is shown but does not cancel the field. The
							// accounting update below still runs.
							TotalizaGridProdutos();
						}
						catch (Exception ex)
						{
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
							Thread.Presentation.ShowException();
						}


					//Atualizando datalink da contabilidade para gerar os rateios caso ocorram
					if (ctrlContabil != null)
						ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ResponsavelFrete'

	//Métodos de Validação e GotFocus para o campo 'Retirada'
		public void cpoRetirada_GotFocus(object sender, EventArgs e)
		{
			componRetirada.GotFocus(sender, e);
		}

		public void cpoRetirada_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRetirada.Validate(cpoRetirada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'Retirada'

	//Métodos de Validação e GotFocus para o campo 'RNTRC'
		public void cpoRNTRC_GotFocus(object sender, EventArgs e)
		{
			componRNTRC.GotFocus(sender, e);
		}

		public void cpoRNTRC_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componRNTRC.Validate(cpoRNTRC.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'RNTRC'

	//Métodos Lookup e de Validação e GotFocus para o campo 'Série'
		public void cpoSerie_GotFocus(object sender, EventArgs e)
		{
			componSerie.GotFocus(sender, e);
		}

		public void cpoSerie_Validating(object sender, CancelEventArgs e)
		{
		//Coloca a Exception do sistema para NULL, para que se houver alguma já vinda de um chamado externo
		//esta seja desconsiderada
			Thread.Exception.Clear();

			try
			{
				try
				{
				//Valida pelas Regras
					componSerie.Validate(cpoSerie.Text);
				}
				catch
				{
				//Caso entre na exception common, redireciona para o Form de Exceptions seguido da database Office esperada.
					Thread.Exception.Raise("OfficeManager", 1, cpoSerie.Text);
				//Chama a Exception de entrada no Grid de Exceptions, note que isso ocorre pois não é tratado
				//pelo validate do componente.
					throw;
				}
				// A changed series can alter how the number field behaves, so that is redone only
				// on a real change.
				if (componSerie.ValueChanged)
					TratarComportamentoCampoNumero();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();

				// A rejected series is cleared, and focus stays in the field.
				Utilidades.LimparComponente(componSerie);
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Lookup e de Validação e GotFocus para o campo 'Serie'

	//Métodos de Validação e GotFocus para o campo 'SerieCTRB'
		public void cpoSerieCTRB_GotFocus(object sender, EventArgs e)
		{
			componSerieCTRB.GotFocus(sender, e);
		}

		public void cpoSerieCTRB_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componSerieCTRB.Validate(cpoSerieCTRB.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'SerieCTRB'

	//Métodos de Validação e GotFocus para o campo 'SituaçãoFiscal'
		private object cpoSituacaoFiscal_GetDValue()
		{
			// The default fiscal situation is the two-character code "00".
			return "00";
		}

		public void cpoSituacaoFiscal_GotFocus(object sender, EventArgs e)
		{
			componSituacaoFiscal.GotFocus(sender, e);
		}

		public void cpoSituacaoFiscal_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componSituacaoFiscal.Validate(cpoSituacaoFiscal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'SituacaoFiscal'

	//Métodos de Validação e GotFocus para o campo 'Tipo Data Programada Entrega'
		public void cpoTipoDataProgramadaEntrega_GotFocus(object sender, EventArgs e)
		{
			componTipoDataProgramadaEntrega.GotFocus(sender, e);
		}

		public void cpoTipoDataProgramadaEntrega_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componTipoDataProgramadaEntrega.Validate(cpoTipoDataProgramadaEntrega.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TipoDataProgramadaEntrega'

	//Métodos de Validação e GotFocus para o campo 'Tipo Equipamento Transporte'
		public void cpoTipoEquipamentoTransporte_GotFocus(object sender, EventArgs e)
		{
			componTipoEquipamentoTransporte.GotFocus(sender, e);
		}

		public void cpoTipoEquipamentoTransporte_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componTipoEquipamentoTransporte.Validate(cpoTipoEquipamentoTransporte.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TipoEquipamentoTransporte'

	//Métodos de Validação e GotFocus para o campo 'Tipo Hora Programada Entrega'
		public void cpoTipoHoraProgramadaEntrega_GotFocus(object sender, EventArgs e)
		{
			componTipoHoraProgramadaEntrega.GotFocus(sender, e);
		}

		public void cpoTipoHoraProgramadaEntrega_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componTipoHoraProgramadaEntrega.Validate(cpoTipoHoraProgramadaEntrega.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TipoHoraProgramadaEntrega'

	//Métodos Lookup e de Validação e GotFocus para o campo 'Tipo Operação Nota'
		public void cpoTipoOperacaoNota_GotFocus(object sender, EventArgs e)
		{
			componTipoOperacaoNota.GotFocus(sender, e);
			string tipoOperacao = cpoTipoOperacaoNota.Text;

			// Strips a trailing ".S" on entry, so the user edits the bare operation code.
			// Validating appends the suffix again. For example, "5102.S" shows as "5102".
			if (tipoOperacao.ToUpper().EndsWith(".S"))
				cpoTipoOperacaoNota.Text = tipoOperacao.Substring(0, tipoOperacao.Length - 2);
		}

		public void cpoTipoOperacaoNota_Validating(object sender, CancelEventArgs e)
		{
			try{
				// Keeps the value from before this edit so the catch below can put it back if the
				// new code is rejected.
				Object objValoresAntigoComponente = componTipoOperacaoNota.EKValue;
				try
				{
					string tipoOperacao = cpoTipoOperacaoNota.Text;

					// Appends ".S" unless the text is a reserved character, is empty, or already
					// ends in ".S". This keeps the lookup on outgoing operations whether or not
					// the user typed the suffix.
					if (!Utilidades.CaractereReservado(tipoOperacao.ToString()) && (cpoTipoOperacaoNota.Text != string.Empty) && (!tipoOperacao.ToUpper().EndsWith(".S")))
						cpoTipoOperacaoNota.Text = tipoOperacao + ".S"; //Papesa já valida se existe este campo na tabela apropriada

					try
					{
						//Valida pelas Regras
						componTipoOperacaoNota.Validate(cpoTipoOperacaoNota.Text);

						// Codes ending in ".E" pass the lookup but are refused on this outgoing
						// screen. The "ValorInvalido" message is matched in the switch below so
						// that only the error raised just after this is shown.
						if (cpoTipoOperacaoNota.Text.ToUpper().EndsWith(".E"))
							throw new Exception("ValorInvalido");
					}
					catch
					{
						// Records the lookup error against the typed text before rethrowing. The
						// outer switch then adds nothing for "ValorInvalido".
						Thread.Exception.Raise("OfficeManager", 1, cpoTipoOperacaoNota.Text);
						throw;
					}

				//Chama o método onde os eventos Validating e TextChanged foram escritos
					if (componTipoOperacaoNota.ValueChanged)
						ValidarTipoOperacao();
					else if (cpoTipoOperacaoNota.Text == string.Empty)
					{
						// An emptied field drops the cached operation info and the list of allowed
						// CFOs, so neither is used with no operation selected.
						if (infTipoOperacao != null) infTipoOperacao.Dispose();
						infTipoOperacao = null;
						if (cfosPossiveis != null) cfosPossiveis.Dispose();
						cfosPossiveis = null;
					}
				}
				catch (Exception efe)
				{
					switch (efe.Message)
					{
						case "ValorInvalido":
							break;
						// These two message texts select specific form errors. Any other message
						// falls to the generic error, unless one was already raised.
						case "InfTipoOperacao":
							Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 2, cpoTipoOperacaoNota.Text);
							break;
						case "CFOs":
							Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 3, cpoTipoOperacaoNota.Text);
							break;
						default:
							if (Thread.Exception.Number == 0)
								Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, efe.Message, efe);
							break;
					}

					// After the error is shown, the previous value is validated back into the
					// component. The field is cancelled only if that restore itself throws.
					Thread.Presentation.ShowException();
					componTipoOperacaoNota.Validate(objValoresAntigoComponente);
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TipoOperacaoNota'

	//Métodos de Validação e GotFocus para o campo 'Tipo Serviço Transporte Nota'
		public void cpoTipoServicoTransporteNota_GotFocus(object sender, EventArgs e)
		{
			componTipoServicoTransporteNota.GotFocus(sender, e);
		}

		public void cpoTipoServicoTransporteNota_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componTipoServicoTransporteNota.Validate(cpoTipoServicoTransporteNota.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TipoServicoTransporteNota'

	//Métodos de Validação e GotFocus para o campo 'TransportadorNome'
		public void cpoTransportadorNome_GotFocus(object sender, EventArgs e)
		{
			componTransportadorNome.GotFocus(sender, e);
		}

		public void cpoTransportadorNome_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componTransportadorNome.Validate(cpoTransportadorNome.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TransportadorNome'

	//Métodos Lookup e de Validação e GotFocus para o campo 'TransportadorNota'
		public void cpoTransportadorNota_GotFocus(object sender, EventArgs e)
		{
			componTransportadorNota.GotFocus(sender, e);
		}

		public void cpoTransportadorNota_Validating(object sender, CancelEventArgs e)
		{
		//Coloca a Exception do sistema para NULL, para que se houver alguma já vinda de um chamado externo
		//esta seja desconsiderada
			Thread.Exception.Clear();

			try
			{
				try
				{
				//Valida pelas Regras
					componTransportadorNota.Validate(componTransportadorNota.EKControl.Text);
				}
				catch
				{
				//Caso entre na exception common, redireciona para o Form de Exceptions seguido da database Office esperada.
					Thread.Exception.Raise("OfficeManager", 1, componTransportadorNota.EKControl.Text);
				//Chama a Exception de entrada no Grid de Exceptions, note que isso ocorre pois não é tratado
				//pelo validate do componente.
					throw;
				}
				bool pedidoFaturado = false;
				// A TextBox sender whose Tag is "PEDIDOFATURADO" forces the carrier name to
				// refresh even when the key did not change.
				if ((sender != null) && (sender.GetType() == typeof(TextBox)) && (((TextBox)(sender)).Tag.ToString().ToUpper() == "PEDIDOFATURADO"))
				{
					pedidoFaturado = true;

				}
				if (componTransportadorNota.ValueChanged || pedidoFaturado)
				{
					int chave;
					chave = Utilidades.ObterValorCampoInteiro(componTransportadorNota);
					// Keys of zero or below mean no carrier, so the name is cleared, not looked
					// up.
					if (chave > 0)
					{
						string raz = ObterRazaoSocialCredor(chave);
						componTransportadorNome.Validate(raz);
					}
					else
					{
						componTransportadorNome.Validate(string.Empty);
					}
				}
			}
			catch (Exception ex)
			{
				// Adds the generic error only when nothing more specific was raised. The Clear at
				// the start of the method makes Number reflect only this validation.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

				Thread.Presentation.ShowException();

				// A rejected carrier is cleared, and the Cancel keeps focus in the field until a
				// valid key or none is entered.
				Utilidades.LimparComponente(componTransportadorNota);
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'TransportadorNota'

	//Métodos Lookup e de Validação e GotFocus para o campo 'UFPlacaTransportador'
		public void cpoUFPlacaTransportador_GotFocus(object sender, EventArgs e)
		{
			componUFPlacaTransportador.GotFocus(sender, e);
		}

		public void cpoUFPlacaTransportador_Validating(object sender, CancelEventArgs e)
		{
			try
			{	//Valida pelas Regras
				componUFPlacaTransportador.Validate(cpoUFPlacaTransportador.Text);
				//Atualizar propriedade 'Required' do componente de 'UF da Placa'
				//que é obrigatório pelo componente de 'Placa'.
				componPlaca.Required = ((cpoPlaca.Text != string.Empty) ||
										(cpoUFPlacaTransportador.Text != string.Empty));
				//Atualizar propriedade 'Required' do componente de 'Placa'
				//que é obrigatório pelo componente de 'UF da Placa'.
				componUFPlacaTransportador.Required = ((cpoPlaca.Text != string.Empty) ||
														(cpoUFPlacaTransportador.Text != string.Empty));
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'UFPlacaTransportador'

	//Métodos de Validação e GotFocus para o campo 'ValorEmbalagem'
		private object cpoValorEmbalagem_GetDValue()
		{
			// Money fields start at numeric 0, so an untouched invoice totals without blanks.
			return 0;
		}

		public void cpoValorEmbalagem_GotFocus(object sender, EventArgs e)
		{
			componValorEmbalagem.GotFocus(sender, e);
		}

		public void cpoValorEmbalagem_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorEmbalagem.Validate(cpoValorEmbalagem.Text);
				//Chama o método onde os eventos Validating e TextChanged foram escritos
				if (componValorEmbalagem.ValueChanged)
				{
						try
						{
							// As with the freight payer, a totalling error is reported without
							// keeping focus in the field.
							TotalizaGridProdutos();
						}
						catch (Exception ex)
						{
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
							Thread.Presentation.ShowException();
						}
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorEmbalagem'

	//Métodos de Validação e GotFocus para o campo 'ValorFrete'
		private object cpoValorFrete_GetDValue()
		{
			return 0;
		}

		public void cpoValorFrete_GotFocus(object sender, EventArgs e)
		{
			componValorFrete.GotFocus(sender, e);
		}

		public void cpoValorFrete_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorFrete.Validate(cpoValorFrete.Text);
				//Chama o método onde os eventos Validating e TextChanged foram escritos
				if (componValorFrete.ValueChanged)
				{
					try
					{
						//Atualizando datalink da contabilidade para gerar os rateios caso ocorram
						if (ctrlContabil != null)
							ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

						// The freight value is copied into the ICMS freight base, and that field's
						// validating handler is run directly so its own recalculation happens
						// without the user visiting it.
						cpoBaseCalculoICMSFrete.Text = componValorFrete.EKValue;
						componBaseCalculoICMSFrete.ValidatingHandler.Invoke(null, null);

						//A carga de produtos só ocorre no new, que sempre reseta o valor do frete para 0.
						//Esta regra evita que ao trocar o valor de frete no New para algo diferente de 0, não seja atualizado a carga de produtos,
						//que passaria a ter o valor do frete distribuido em todos os itens.
						if (!flagNovaNota && dgProdutos.Items.Count > 0)
						{
							//Posiciona no primeiro item do grid
							BrabevexEntryForm frmEntryProdutos = componDgProdutos.GetExpandEntryForm().FormCompon;
							// Walks every product row from the first. Any row not already being
							// created or edited is put into edit mode, which is how the new
							// freight reaches each item.
							frmEntryProdutos.MoveFirst_Click(null, null);

							for (int i = 0; i < dgProdutos.Items.Count; i++)
							{
								//coloca o form em edicao
								if (!Utilidades.ModoCriacao(frmEntryProdutos) && !Utilidades.ModoEdicao(frmEntryProdutos))
									frmEntryProdutos.EditHandler.Invoke(null, null);

								//Vai para o proximo item do grid
								frmEntryProdutos.MoveNext_Click(null, null);

							}
						}

					}
					catch (Exception ex)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
						Thread.Presentation.ShowException();
					}

					// Runs even when the block above failed, so the invoice total always follows
					// the new freight value.
					AtualizaValorTotalNota();
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorFrete'

	//Métodos de Validação e GotFocus para o campo 'ValorICMSFrete'
		public void cpoValorICMSFrete_GotFocus(object sender, EventArgs e)
		{
			componValorICMSFrete.GotFocus(sender, e);
		}

		public void cpoValorICMSFrete_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorICMSFrete.Validate(cpoValorICMSFrete.Text);
				//Chama o método onde os eventos Validating e TextChanged foram escritos
				if (componValorICMSFrete.ValueChanged)
					TotalizaGridProdutos();
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorICMSFrete'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorICMSSubstituicao'
		private object cpoValorICMSSubstituicao_GetDValue()
		{
			return 0;
		}

		public void cpoValorICMSSubstituicao_GotFocus(object sender, EventArgs e)
		{
			componValorICMSSubstituicao.GotFocus(sender, e);
		}

		public void cpoValorICMSSubstituicao_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorICMSSubstituicao.Validate(cpoValorICMSSubstituicao.Text);

				if (componValorICMSSubstituicao.ValueChanged)
				{
						try
						{
							// Only the invoice total depends on substitution ICMS here. The
							// product grid is not re-totalled.
							AtualizaValorTotalNota();
						}
						catch (Exception ex)
						{
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
							Thread.Presentation.ShowException();
						}

				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorICMSSubstituicao'

	//Métodos de Validação e GotFocus para o campo 'ValorSeguro'
		public void cpoValorSeguro_GotFocus(object sender, EventArgs e)
		{
			componValorSeguro.GotFocus(sender, e);
		}

		public void cpoValorSeguro_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorSeguro.Validate(cpoValorSeguro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorSeguro'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorTotalCOFINS'
		private object cpoValorTotalCOFINS_GetDValue()
		{
			return 0;
		}

		public void cpoValorTotalCOFINS_GotFocus(object sender, EventArgs e)
		{
			componValorTotalCOFINS.GotFocus(sender, e);
		}

		public void cpoValorTotalCOFINS_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalCOFINS.Validate(cpoValorTotalCOFINS.Text);

				if (componValorTotalCOFINS.ValueChanged)
				{
					//Atualizando datalink da contabilidade para gerar os rateios caso ocorram
					if (ctrlContabil != null)
						ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

					// Accounting entries are regenerated at once only when real-time generation is
					// on. Otherwise the change is only flagged.
					if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
						TratarInterfaceContabil();
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalCOFINS'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorTotalDescontoComercial'
		private object cpoValorTotalDescontoComercial_GetDValue()
		{
			return 0;
		}

		public void cpoValorTotalDescontoComercial_GotFocus(object sender, EventArgs e)
		{
			componValorTotalDescontoComercial.GotFocus(sender, e);
		}

		public void cpoValorTotalDescontoComercial_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalDescontoComercial.Validate(cpoValorTotalDescontoComercial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalDescontoComercial'

	//Métodos de Validação e GotFocus para o campo 'ValorTotalFcpDestino'
		public void cpoValorTotalFcpDestino_GotFocus(object sender, EventArgs e)
		{
			componValorTotalFcpDestino.GotFocus(sender, e);
		}

		public void cpoValorTotalFcpDestino_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalFcpDestino.Validate(cpoValorTotalFcpDestino.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalFcpDestino'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorTotalICMS'
		private object cpoValorTotalICMS_GetDValue()
		{
			return 0;
		}

		public void cpoValorTotalICMS_GotFocus(object sender, EventArgs e)
		{
			componValorTotalICMS.GotFocus(sender, e);
		}

		public void cpoValorTotalICMS_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalICMS.Validate(cpoValorTotalICMS.Text);

				if (componValorTotalICMS.ValueChanged)
				{
					//Atualizando datalink da contabilidade para gerar os rateios caso ocorram
					if (ctrlContabil != null)
						ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

					// Same rule as COFINS: flag the change, and regenerate only in real-time mode.
					if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
						TratarInterfaceContabil();
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalICMS'

	//Métodos de Validação e GotFocus para o campo 'ValorTotalICMSDesoneracao'
		public void cpoValorTotalICMSDesoneracao_GotFocus(object sender, EventArgs e)
		{
			componValorTotalICMSDesoneracao.GotFocus(sender, e);
		}

		public void cpoValorTotalICMSDesoneracao_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalICMSDesoneracao.Validate(cpoValorTotalICMSDesoneracao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalICMSDesoneracao'

	//Métodos de Validação e GotFocus para o campo 'ValorTotalIcmsDestino'
		public void cpoValorTotalIcmsDestino_GotFocus(object sender, EventArgs e)
		{
			componValorTotalIcmsDestino.GotFocus(sender, e);
		}

		public void cpoValorTotalIcmsDestino_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalIcmsDestino.Validate(cpoValorTotalIcmsDestino.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalIcmsDestino'

	//Métodos de Validação e GotFocus para o campo 'ValorTotalIcmsRemetente'
		public void cpoValorTotalIcmsRemetente_GotFocus(object sender, EventArgs e)
		{
			componValorTotalIcmsRemetente.GotFocus(sender, e);
		}

		public void cpoValorTotalIcmsRemetente_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalIcmsRemetente.Validate(cpoValorTotalIcmsRemetente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalIcmsRemetente'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorTotalIPI'
		private object cpoValorTotalIPI_GetDValue()
		{
			return 0;
		}

		public void cpoValorTotalIPI_GotFocus(object sender, EventArgs e)
		{
			componValorTotalIPI.GotFocus(sender, e);
		}

		public void cpoValorTotalIPI_Validating(object sender, CancelEventArgs e)
		{
			try{
				//Valida pelas Regras
				componValorTotalIPI.Validate(cpoValorTotalIPI.Text);
				//Chama o método onde os eventos Validating e TextChanged foram escritos
				if (componValorTotalIPI.ValueChanged)
				{
					try
					{
						//Atualizando datalink da contabilidade para gerar os rateios caso ocorram
						if (ctrlContabil != null)
							ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

						//Atualiza valor total do produto caso seja editado
						AtualizaValorTotalNota();
					}
					catch (Exception ex)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
						Thread.Presentation.ShowException();
					}
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
	//Fim dos Métodos Validação e GotFocus para o campo 'ValorTotalIPI'

	//Métodos Lookup e de Validação e GotFocus para o campo 'ValorTotalISS'
		private object cpoValorTotalISS_GetDValue()
		{
			return 0;
		}

		public void cpoValorTotalISS_GotFocus(object sender, EventArgs e)
		{
			componValorTotalISS.GotFocus(sender, e);
		}
	#endregion //Métodos de Eventos
  }
}
