using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Metadata;
using PelsaZa.OfficeManager.ControleCl;
using System.Threading;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// No código moldura, implementam-se:
	/// - Construtores do form, incluindo tratamento de primeiro form, se necessário.
	/// - Dispose
	/// - Carregamento de dados nos combo e Arrumar a Tela para novo, modificar e retorno
	/// - Inicialização dos objetos do forms – é chamada após o construtor. Ex. FrmVenda()
	/// - Chamada para ajuste da tela quando o form é carregado dinamicamente – Prepare().
	/// - Ajustes em barra menu: propriedades da tela e visibilidade de itens.
	/// - Eventos PREENCHIMENTO de GRID
	/// - Eventos do BOTÃO DE TOOLBAR
	/// - Eventos de ENTER e VALIDATING dos campos de tela
	/// </summary>

	public partial class FrmTicketPA : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet
	{
		#region Métodos do FORM

		/// <summary>
		/// Carrega o form dinamicamente.
		/// </summary>
		public virtual void Prepare(
			BrabevexActivationInfo activationInfo,
			IBrabevexFormComponent container,
			BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
		}

		#region RefrehObjects

		/// <summary>
		/// Copia os atributos da raiz no objeto da tela.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Retorna a referência para o componente de form.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Retorna a referência para a thread de execução do cliente.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				// The "as" cast returns null when the base thread is not a BrabevexThreadContext.
				// Every catch block in this form reads Thread.Exception, so the catch blocks
				// depend on that type.
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Referência para a tabela de recurso.
		/// </summary>
		public ResourceManager Resources
		{
			get { return resources; }
		}
		#endregion
		#endregion

		#region Métodos EVENTO de BOTÓES da TOOLBAR

		/// <summary>
		/// Trata o evento de Visualizar Imagem da Atc.
		/// </summary>
		public void btnActVisualizarImagem_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Trata o evento de Aferir Pesagem.
		/// </summary>
		public void btnAferirPesagem_Click(object sender, System.EventArgs e)
		{
		}

		public void btnAtcEmitirTicket_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBalanceiroEntrada_Click(object sender, System.EventArgs e) { }
		public void btnBalanceiroSaida_Click(object sender, System.EventArgs e) { }

		public void btnCliente_Click(object sender, System.EventArgs e) { }

		public void btnCodigoFrete_Click(object sender, System.EventArgs e) { }

		public void btnLote_Click(object sender, System.EventArgs e) { }

		public void btnMotorista_Click(object sender, System.EventArgs e) { }
		public void btnNFSaida_Click(object sender, System.EventArgs e) { }

		public void btnProduto_Click(object sender, System.EventArgs e) { }
		/// <summary>
		/// Trata o evento de Busca sobre o grupo.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			// The same button does two things, depending on the current event. When the form is
			// not in LIST, it prepares the filter. Once it is in LIST, it fetches the matching
			// objects. Getting results therefore takes two steps.
			try
			{
				// primeiro filtra no form painel
				if (((BrabevexForm)componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.LIST)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				// depois recupera os objetos
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception ex)
			{
				// Number is zero only when nothing has raised an error on the thread yet. In that
				// case a plain exception is wrapped as BrabevexCl 36 with its message. An error
				// raised earlier with its own number is kept and shown unchanged.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Trata o evento de Fechar o form.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// ClosePre fills both out values, and Close uses them. If ClosePre throws, Close
				// and ClosePos are skipped, and the error is reported by the catch.
				DialogResult dialogResult;
				bool sucessfulChanged;
				((BrabevexForm)componBrabevexFrm).ClosePre(out dialogResult, out sucessfulChanged);
				((BrabevexForm)componBrabevexFrm).Close(dialogResult, sucessfulChanged);
				((BrabevexForm)componBrabevexFrm).ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Trata o evento de Deletar o objeto.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Pre, delete and Pos run in this order. An exception in any step skips the steps
				// after it and is reported by the catch.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Trata o evento de Editar o objeto.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				// CrivoEdicao runs after EditObjectPre and before EditObject. An exception from it
				// stops EditObject, EditObjectPos and CorrigirLupaBrabevex from running.
				CrivoEdicao();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// CorrigirLupaBrabevex is called only after EditObjectPos has finished.
				CorrigirLupaBrabevex();

				//Confere se RPA não esta cancelada, se estiver lança mensagem e aborta processo.
				if (Utilidades.ObterValorCampoInteiro(componRPA) > 0)
				{
					// Only a positive value from componRPA blocks the edit. This check runs after
					// the edit steps above. Error 28 is raised here, so Number is no longer zero
					// and the catch below shows error 28 instead of wrapping it as BrabevexCl 36.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 28);
					throw new Exception(Thread.Exception.FullDescription);
				}

			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Trata o evento de First.
		/// </summary>
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Ajuda do Brabevex.
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Last.
		/// </summary>
		public void btnBrabevexLast_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Novo objeto.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			// The component is cast to BrabevexDataForm for creating a new object. If it is not a
			// BrabevexDataForm, the cast throws and the exception is reported by the catch as BrabevexCl
			// 36.
			try
			{
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObject();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Trata o evento de Next.
		/// </summary>
		public void btnBrabevexNext_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Previous.
		/// </summary>
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Salvar.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Confere se RPA não esta cancelada, se estiver lança mensagem e aborta processo.
				if (Utilidades.ObterValorCampoInteiro(componRPA) > 0)
				{
					// Only a positive value from componRPA blocks the save, and zero lets it
					// continue. Because the check comes before SaveObjectPre, a refused ticket
					// never reaches SaveObjectOnServer. Error 28 sets Number to non-zero, so the
					// catch shows it unchanged.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 28);
					throw new Exception(Thread.Exception.FullDescription);
				}

				// SaveObjectPre stores the current object event in backUpObjectsEvent. The same
				// value is handed to SaveObjectPos after the server save, so the Pre, server and
				// Pos calls must stay in this order.
				TELOSOBJECT_EVENT_TYPE backUpObjectsEvent;
				componBrabevexFrm.SaveObjectPre(out backUpObjectsEvent);

				//Salva informações do Objeto e envia para o Server
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(backUpObjectsEvent);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}

		}


		/// <summary>
		/// Trata o evento de Buscar.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Trata o evento de Visualizar.
		/// </summary>
		public void btnBrabevexState_Click(object sender, System.EventArgs e) { }


		/// <summary>
		/// Trata o evento de Cancelar.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// UndoObjectEvent takes backUpObjectsEvent by ref and may change it.
				// UndoObjectEventPos receives the value as it stands after the undo, not the one
				// captured by UndoObjectEventPre.
				TELOSOBJECT_EVENT_TYPE backUpObjectsEvent;
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre(out backUpObjectsEvent);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent(ref backUpObjectsEvent);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos(backUpObjectsEvent);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnTipoConjuntoVeiculo_Click(object sender, System.EventArgs e) { }
		public void btnTransportador_Click(object sender, System.EventArgs e) { }

		public void btnUsuarioCancelamento_Click(object sender, System.EventArgs e) { }

		public void btnVeiculo_Click(object sender, System.EventArgs e) { }
		#endregion

		#region EVENTOS Component
		/// <summary>
		/// Trata o evento de foco para o campo Alarmado.
		/// </summary>
		public void cpoAlarmado_GotFocus(object sender, System.EventArgs e)
		{
			componAlarmado.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Alarmado de validação.
		/// </summary>
		public void cpoAlarmado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Checkbox fields pass Checked, not Text, to Validate. Any exception from Validate
				// is swallowed without a message, and Cancel keeps focus in the control.
				componAlarmado.Validate(cpoAlarmado.Checked);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Carregador.
		/// </summary>
		public void cpoBalanceiroEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componBalanceiroEntrada.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Carregador. de validação
		/// </summary>
		public void cpoBalanceiroEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Text fields without a lookup follow this pattern. Validate receives the raw
				// text. Any exception cancels the event so focus stays, no message is shown and
				// the text is not cleared.
				componBalanceiroEntrada.Validate(cpoBalanceiroEntrada.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Carregador.
		/// </summary>
		public void cpoBalanceiroSaida_GotFocus(object sender, System.EventArgs e)
		{
			componBalanceiroSaida.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Carregador. de validação
		/// </summary>
		public void cpoBalanceiroSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componBalanceiroSaida.Validate(cpoBalanceiroSaida.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Cancelado.
		/// </summary>
		public void cpoCancelado_GotFocus(object sender, System.EventArgs e)
		{
			componCancelado.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Cancelado.
		/// </summary>
		public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Cancelado is a checkbox, so Checked is validated. A failure only keeps focus
				// here and shows nothing.
				componCancelado.Validate(cpoCancelado.Checked);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Cliente do Pedido.
		/// </summary>
		public void cpoCliente_GotFocus(object sender, System.EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// Tratamento do Campo Cliente no validating.
		/// </summary>
		public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clearing first resets Number to zero. Otherwise a leftover error from an earlier
			// field or action would stop the catch below from raising BrabevexCl 36, and the user
			// would see a stale message.
			Thread.Exception.Clear();
			try
			{
				// --- valida componente
				try { componCliente.Validate(cpoCliente.Text); }
				catch
				{
					// Raising OfficeManager 1 with the typed text before rethrowing sets Number to
					// non-zero. The outer catch then shows this message instead of the generic
					// BrabevexCl 36.
					Thread.Exception.Raise("OfficeManager", 1, cpoCliente.Text);
					throw;
				}
				// ValidarRetornarCodigoFrete runs only when the value really changed, so leaving
				// the field again with the same value does not repeat it. An exception from that
				// call is handled like a validation failure: the field is cleared and focus stays
				// here.
				if (componCliente.ValueChanged)
				{
					//Atualiza CodigoFrete e Lote
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				// The flag is cleared before ShowException because the error raised in this
				// handler is new.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				//Limpa campos
				Utilidades.LimparComponente(componCliente);
				// Cancelling the Validating event keeps focus in the field. It runs after
				// LimparComponente, so the user is left in an empty Cliente field and cannot move
				// on with the rejected value.
				e.Cancel = true;
			}

		}
		/// <summary>
		/// Trata o evento de foco para o campo Codigo Frete.
		/// </summary>
		public void cpoCodigoFrete_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoFrete.GotFocus(sender, e);
		}

		/// <summary>
		/// Tratamento do Campo Codigo Frete no validating.
		/// </summary>
		public void cpoCodigoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same flow as Cliente: clear the thread error, validate, raise OfficeManager 1 on
			// failure, and run ValidarRetornarCodigoFrete only when the value changed.
			Thread.Exception.Clear();
			try
			{
				// --- valida componente
				try { componCodigoFrete.Validate(cpoCodigoFrete.Text); }
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoCodigoFrete.Text);
					throw;
				}
				if (componCodigoFrete.ValueChanged)
				{
					//Atualiza CodigoFrete e Lote
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				//Limpa campos
				Utilidades.LimparComponente(componCodigoFrete);
				// Focus stays in the Codigo Frete field after it has been emptied by
				// LimparComponente.
				e.Cancel = true;
			}

		}
		/// <summary>
		/// Trata o evento de foco para o campo Conhecimento.
		/// </summary>
		public void cpoConhecimento_GotFocus(object sender, System.EventArgs e)
		{
			componConhecimento.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Conhecimento de validação.
		/// </summary>
		public void cpoConhecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConhecimento.Validate(cpoConhecimento.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo DataEntrada.
		/// </summary>
		public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo DataEntrada. de validação
		/// </summary>
		public void cpoDataEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataEntrada.Validate(cpoDataEntrada.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Data_Pagamento.
		/// </summary>
		public void cpoDataPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componDataPagamento.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Data_Pagamento. de validação
		/// </summary>
		public void cpoDataPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataPagamento.Validate(cpoDataPagamento.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo DataSaida.
		/// </summary>
		public void cpoDataSaida_GotFocus(object sender, System.EventArgs e)
		{
			componDataSaida.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo DataSaida. de validação
		/// </summary>
		public void cpoDataSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataSaida.Validate(cpoDataSaida.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo HoraEntrada.
		/// </summary>
		public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componHoraEntrada.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo HoraEntrada. de validação
		/// </summary>
		public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo HoraSaida.
		/// </summary>
		public void cpoHoraSaida_GotFocus(object sender, System.EventArgs e)
		{
			componHoraSaida.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo HoraSaida. de validação
		/// </summary>
		public void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHoraSaida.Validate(cpoHoraSaida.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Lote.
		/// </summary>
		public void cpoLote_GotFocus(object sender, System.EventArgs e)
		{
			componLote.GotFocus(sender, e);
		}

		/// <summary>
		/// Tratamento do Campo Lote no validating.
		/// </summary>
		public void cpoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same flow as Cliente, applied to the Lote field.
			Thread.Exception.Clear();
			try
			{
				// --- valida componente
				try { componLote.Validate(cpoLote.Text); }
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoLote.Text);
					throw;
				}
				if (componLote.ValueChanged)
				{
					//Atualiza CodigoFrete e Lote
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				//Limpa campos
				Utilidades.LimparComponente(componLote);
				// Focus stays in the Lote field after it has been emptied by LimparComponente.
				e.Cancel = true;
			}

		}
		/// <summary>
		/// Trata o evento de foco para o campo MotivoCancelamento.
		/// </summary>
		public void cpoMotivoCancelamento_GotFocus(object sender, System.EventArgs e)
		{
			componMotivoCancelamento.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo MotivoCancelamento. de validação
		/// </summary>
		public void cpoMotivoCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMotivoCancelamento.Validate(cpoMotivoCancelamento.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Motorista.
		/// </summary>
		public void cpoMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componMotorista.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Motorista. de validação
		/// </summary>
		public void cpoMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMotorista.Validate(cpoMotorista.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo NotaFirmalSaida.
		/// </summary>
		public void cpoNFSaida_GotFocus(object sender, System.EventArgs e)
		{
			componNFSaida.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo NotaFirmalSaida. de validação
		/// </summary>
		public void cpoNFSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNFSaida.Validate(cpoNFSaida.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Numero.
		/// </summary>
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Numero. de validação
		/// </summary>
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumero.Validate(cpoNumero.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo NumeroTicket_Gusa.
		/// </summary>
		public void cpoNumeroTicketGusa_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroTicketGusa.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo NumeroTicket_Gusa. de validação
		/// </summary>
		public void cpoNumeroTicketGusa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumeroTicketGusa.Validate(cpoNumeroTicketGusa.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Observacao_Alarme.
		/// </summary>
		public void cpoObservacaoAlarme_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoAlarme.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Observacao_Alarme. de validação
		/// </summary>
		public void cpoObservacaoAlarme_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoAlarme.Validate(cpoObservacaoAlarme.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Observacao_Entrada.
		/// </summary>
		public void cpoObservacaoEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoEntrada.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Observacao_Entrada. de validação
		/// </summary>
		public void cpoObservacaoEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoEntrada.Validate(cpoObservacaoEntrada.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Observacao_Saida.
		/// </summary>
		public void cpoObservacaoSaida_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoSaida.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Observacao_Saida. de validação
		/// </summary>
		public void cpoObservacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoSaida.Validate(cpoObservacaoSaida.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesoBruto.
		/// </summary>
		public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e)
		{
			componPesoBruto.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesoBruto. de validação
		/// </summary>
		public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesoBruto.Validate(cpoPesoBruto.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesoBruto1.
		/// </summary>
		public void cpoPesoBruto1_GotFocus(object sender, System.EventArgs e)
		{
			componPesoBruto1.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesoBruto1. de validação
		/// </summary>
		public void cpoPesoBruto1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesoBruto1.Validate(cpoPesoBruto1.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesoBruto2.
		/// </summary>
		public void cpoPesoBruto2_GotFocus(object sender, System.EventArgs e)
		{
			componPesoBruto2.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesoBruto2. de validação
		/// </summary>
		public void cpoPesoBruto2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesoBruto2.Validate(cpoPesoBruto2.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesoCliente.
		/// </summary>
		public void cpoPesoCliente_GotFocus(object sender, System.EventArgs e)
		{
			componPesoCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesoCliente. de validação
		/// </summary>
		public void cpoPesoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesoCliente.Validate(cpoPesoCliente.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Pesagem Automática de Entrada.
		/// </summary>
		public void cpoPesoEntradaAutomatico_GotFocus(object sender, System.EventArgs e)
		{
			componPesoEntradaAutomatico.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Pesagem Automática de Entrada.
		/// </summary>
		public void cpoPesoEntradaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Checked is validated for this checkbox. On failure focus stays on it and no
				// message appears.
				componPesoEntradaAutomatico.Validate(cpoPesoEntradaAutomatico.Checked);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesoLiquido.
		/// </summary>
		public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e)
		{
			componPesoLiquido.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesoLiquido. de validação
		/// </summary>
		public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PesagemAutomatica de Saída.
		/// </summary>
		public void cpoPesoSaidaAutomatico_GotFocus(object sender, System.EventArgs e)
		{
			componPesoSaidaAutomatico.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PesagemAutomatica. de validação
		/// </summary>
		public void cpoPesoSaidaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Checked is validated for this checkbox. On failure focus stays on it and no
				// message appears.
				componPesoSaidaAutomatico.Validate(cpoPesoSaidaAutomatico.Checked);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo PlacaCavalo.
		/// </summary>
		public void cpoPlacaCavalo_GotFocus(object sender, System.EventArgs e)
		{
			componPlacaCavalo.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo PlacaCavalo. de validação
		/// </summary>
		public void cpoPlacaCavalo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPlacaCavalo.Validate(cpoPlacaCavalo.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Produto.
		/// </summary>
		public void cpoProduto_GotFocus(object sender, System.EventArgs e)
		{
			componProduto.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Produto de validação
		/// </summary>
		public void cpoProduto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componProduto.Validate(cpoProduto.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Tara.
		/// </summary>
		public void cpoTara_GotFocus(object sender, System.EventArgs e)
		{
			componTara.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Tara. de validação
		/// </summary>
		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTara.Validate(cpoTara.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Tara1.
		/// </summary>
		public void cpoTara1_GotFocus(object sender, System.EventArgs e)
		{
			componTara1.GotFocus(sender, e);
		}
		/// <summary>
		/// Trata o evento de sair do campo Tara1. de validação
		/// </summary>
		public void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTara1.Validate(cpoTara1.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Tara2.
		/// </summary>
		public void cpoTara2_GotFocus(object sender, System.EventArgs e)
		{
			componTara2.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Tara2. de validação
		/// </summary>
		public void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTara2.Validate(cpoTara2.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo TipoConjuntoVeiculo.
		/// </summary>
		public void cpoTipoConjuntoVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componTipoConjuntoVeiculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo TipoConjuntoVeiculo. de validação
		/// </summary>
		public void cpoTipoConjuntoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoConjuntoVeiculo.Validate(cpoTipoConjuntoVeiculo.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Transportador.
		/// </summary>
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e)
		{
			componTransportador.GotFocus(sender, e);
		}

		/// <summary>
		/// Tratamento do Campo Transportador no validating.
		/// </summary>
		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same flow as Cliente, applied to the Transportador field.
			Thread.Exception.Clear();
			try
			{
				// --- valida componente
				try { componTransportador.Validate(cpoTransportador.Text); }
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoTransportador.Text);
					throw;
				}
				if (componTransportador.ValueChanged)
				{
					//Atualiza CodigoFrete e Lote
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				//Limpa campos
				Utilidades.LimparComponente(componTransportador);
				// Focus stays in the Transportador field after it has been emptied by
				// LimparComponente.
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo UsuarioCancelamento.
		/// </summary>
		public void cpoUsuarioCancelamento_GotFocus(object sender, System.EventArgs e)
		{
			componUsuarioCancelamento.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo UsuarioCancelamento. de validação
		/// </summary>
		public void cpoUsuarioCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componUsuarioCancelamento.Validate(cpoUsuarioCancelamento.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Trata o evento de foco para o campo Veiculo.
		/// </summary>
		public void cpoVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componVeiculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Trata o evento de sair do campo Veiculo. de validação
		/// </summary>
		public void cpoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componVeiculo.Validate(cpoVeiculo.Text);
			} catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region Eventos de Grid
		/// <summary>
		/// Preenche o grid Alarme.
		/// </summary>
		public void dgGridAlarme_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color rowColor;
				// FillPre chooses the row color, and Fill uses it. Fill may set hasModifiedRows
				// through the ref parameter, so the caller reads the flag after this method
				// returns.
				componDgGridAlarme.FillPre(refreshing, out rowColor);
				componDgGridAlarme.Fill(refreshing, rowColor, ref hasModifiedRows);
				componDgGridAlarme.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Monta as colunas Alarme.
		/// </summary>
		public void dgGridAlarme_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// MountColumns may set hasAppCols through the ref parameter. MountColumnsPos runs
				// only after the columns are mounted, and if an earlier step throws it is skipped.
				componDgGridAlarme.MountColumnsPre();
				componDgGridAlarme.MountColumns(ref hasAppCols);
				componDgGridAlarme.MountColumnsPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",
					  ErrorCode.Unexpected,
					  ex.Message,
					  ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
	}
}
