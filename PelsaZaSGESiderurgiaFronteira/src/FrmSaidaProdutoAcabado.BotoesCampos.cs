/*
 * Connects the toolbar buttons and input fields of a weighing data-entry form to its Brabevex form
 * component (componBrabevexFrm). Each toolbar action runs the component's Pre, action and Pos
 * steps in that order. Edit and New restart scale reading, Edit also starts the camera, and Save
 * and Undo stop both. Field handlers pass focus to the matching component and hand the control's
 * text or checked state to its Validate, cancelling the Validating event when that fails. The
 * thread exception context is shared by all handlers: a message number raised earlier is shown as
 * is, and only when none was raised is the caught .NET exception wrapped as Unexpected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Prepares the underlying form component first and then reads field values from it. The
		/// exit date and time are enabled or disabled only when the scale's administrator setting
		/// is configured, and they follow that setting. Otherwise they keep their existing Enabled
		/// state. Afterwards it stores the current client, product and transporter as integers,
		/// attaches the cast-iron checkbox handler and runs the freight, alarm-tab, net-weight and
		/// truck-weight display checks.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			if (CtrlBalanca.ConfigAdministradorBalancaConfigurado)
			{
				((BrabevexEditableComponent)componDataSaida).Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				((BrabevexEditableComponent)componHoraSaida).Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				cpoDataSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				cpoHoraSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				ConfigurarPainelExibicao();
			}
			// These snapshots are taken after the component's Prepare call, so they hold the
			// values the component has at that point.
			ultimoCliente = Utilidades.ObterValorCampoInteiro((BrabevexField)componCliente);
			ultimoProduto = Utilidades.ObterValorCampoInteiro((BrabevexField)componProduto);
			ultimoTransportador = Utilidades.ObterValorCampoInteiro((BrabevexField)componTransportador);
			cpoGusaLingotado.CheckedChanged += new EventHandler(cpoGusaLingotado_CheckedChanged);
			CrivoObrigatoriedadeFrete();
			CrivoApresentarAbaAlarme();
			CrivoCalculoPesoLiquido();
			ControlarExibicaoPesoCaminhao();
		}

		/// <summary>
		/// Delegates directly to the form component, with no scale or camera handling.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

		/// <summary>Gets the FormCompon.</summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>Gets the Thread.</summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>Gets the Resources.</summary>
		public ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}

		public void btnActEmitirTicket_Click(object sender, EventArgs e)
		{
		}

		public void btnAferirPesagem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The font grows only when a panel controller exists, but the truck-weight display is
		/// recalculated either way. btnDiminuirFonte_Click below does the same in reverse.
		/// </summary>
		public void btnAumentarFonte_Click(object sender, EventArgs e)
		{
			if (controlePainel != null)
			{
				controlePainel.AumentarFonteExibicaoPainel();
			}
			ControlarExibicaoPesoCaminhao();
		}

		public void btnBalanceiroSaida_Click(object sender, EventArgs e)
		{
		}

		public void btnCliente_Click(object sender, EventArgs e)
		{
		}

		public void btnCodigoFrete_Click(object sender, EventArgs e)
		{
		}

		public void btnDiminuirFonte_Click(object sender, EventArgs e)
		{
			if (controlePainel != null)
			{
				controlePainel.DiminuirFonteExibicaoPainel();
			}
			ControlarExibicaoPesoCaminhao();
		}

		public void btnLote_Click(object sender, EventArgs e)
		{
		}

		public void btnMotorista_Click(object sender, EventArgs e)
		{
		}

		public void btnPararLeitura_Click(object sender, EventArgs e)
		{
		}

		public void btnProduto_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Works as a toggle on the component's current event. If the form is not already in Filter
		/// mode, it calls AdPrepareFiltering; a second click while filtering calls AdRecoverObjects
		/// instead.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (((BrabevexForm)componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.Filter)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception ex)
			{
				// Number is 0 when nothing has been raised on this thread yet. In that case the
				// .NET exception is wrapped as Unexpected; otherwise the specific message raised
				// earlier is kept and shown.
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// ClosePre produces the dialog result and flag that Close consumes, so the three calls
		/// must stay in this order.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				((BrabevexForm)componBrabevexFrm).ClosePre(out var dialogResult, out var flag);
				((BrabevexForm)componBrabevexFrm).Close(dialogResult, flag);
				((BrabevexForm)componBrabevexFrm).ClosePos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Built lazily on the first edit and then reused, so repeated edits assign the same Font
		/// instance instead of creating a new one each time.
		/// </summary>
		private Font fontePesoLiquidoEdicao;

		/// <summary>
		/// Entering edit mode is refused when gross weight, net weight, tare and exit date are all
		/// filled in. In that case message 26 is shown and the method returns before any
		/// Pre/Edit/Pos step runs. If any one of the four is blank, for example the exit date,
		/// editing proceeds.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if (!cpoPesoBruto.Text.Equals("") && !cpoPesoLiquido.Text.Equals("") && !cpoTara.Text.Equals("") && !cpoDataSaida.Text.Equals(""))
				{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 26);
					Thread.Presentation.ShowException();
					return;
				}
				// The two-step weighing check runs before EditObjectPre, so it sees the record as
				// it was before editing began.
				CrivoPesagensEmDuasEtapas();
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Once edit mode is active, a blank exit date is filled with today's date and a
				// blank exit time with the current short time. The weigher-at-exit field is always
				// overwritten with the session's user id.
				if (cpoDataSaida.Text.Equals(""))
				{
					((BrabevexField)componDataSaida).Validate((object)DateTime.Today);
				}
				if (cpoHoraSaida.Text.Equals(""))
				{
					((BrabevexField)componHoraSaida).Validate((object)DateTime.Now.ToShortTimeString());
				}
				((BrabevexField)componBalanceiroSaida).Validate((object)((BrabevexSessionContext)Thread.Session).UserId);
				// Automatic weight is enabled and the scale reading restarts, then camera capture
				// starts. Each step is skipped when its controller is null.
				if (CtrlBalanca != null)
				{
					CtrlBalanca.PermitirPesoAutomatico();
					CtrlBalanca.ReiniciarLeituraBalanca();
				}
				if (ControladorCamera != null)
				{
					ControladorCamera.IniciarLerCamera();
				}
				// The net weight is shown in red with a 16-point font while editing. Nothing in
				// this file restores the previous colour or font.
				cpoPesoLiquido.ForeColor = Color.Red;
				if (fontePesoLiquidoEdicao == null)
				{
					fontePesoLiquidoEdicao = new Font("Comic Sans MS", 16f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
				}
				cpoPesoLiquido.Font = fontePesoLiquidoEdicao;
				DesabilitarLupaBrabevex();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Mirrors Edit's scale restart after the create steps, but unlike Edit it does not start
		/// the camera or restyle the net weight.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObject();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
				if (CtrlBalanca != null)
				{
					CtrlBalanca.PermitirPesoAutomatico();
					CtrlBalanca.ReiniciarLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Save runs checks in order. First the gross weight is validated in manual mode, and a
		/// cancel there returns silently. Next a lot is required. Then comes the daily shipping
		/// limit, which is skipped when NotaFiscalxTicket returns true, and finally freight is
		/// recomputed. Only then are SaveObjectPre, SaveObjectOnServer and SaveObjectPos called,
		/// with the event type from Pre handed to Pos.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				CancelEventArgs cancelEventArgs = new CancelEventArgs();
				ValidarPesoBruto(cancelEventArgs, automatico: false);
				if (cancelEventArgs.Cancel)
				{
					return;
				}
				// DBNull means no lot is chosen. That path raises message 11 and throws, and the
				// catch below shows it because Number is already set.
				if (((BrabevexEditableComponent)componLote).PKValue != DBNull.Value)
				{
					// The limit check receives the exit date, the net weight as a decimal and the
					// lot key converted to int; a key of 42 is passed as 42. When the check fails,
					// message 27 is raised and the thrown exception carries its full description.
					if (!NotaFiscalxTicket() && !VerificarPossibilidadeExpedicao(Utilidades.ObterValorCampoData((BrabevexField)componDataSaida), Utilidades.ObterValorCampoDecimal((BrabevexField)componPesoLiquido), Convert.ToInt32(((BrabevexEditableComponent)componLote).PKValue)))
					{
						((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 27, "O peso líquido extrapola o limite de expedição diária.");
						throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
					}
					ValidarRetornarCodigoFrete();
				}
				else
				{
					((BrabevexThreadContext)Thread).Exception.Raise("f-Siderurgia", 11, "Impossível determinar Lote.Informe o Lote");
					throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
				}
				componBrabevexFrm.SaveObjectPre(out var eventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
				// The scale and camera stop only after a successful save. If any earlier step
				// throws, control jumps to the catch and both keep running.
				if (CtrlBalanca != null)
				{
					CtrlBalanca.PararLeituraBalanca();
				}
				CrivoAlarmePesagemTicket();
				if (ControladorCamera != null)
				{
					ControladorCamera.ParaLerCamera();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// UndoObjectEventPre yields the event type, which UndoObjectEvent may change by ref before
		/// it is passed to Pos. Scale reading and camera are stopped afterwards.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre(out var eventType);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent(ref eventType);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos(eventType);
				if (CtrlBalanca != null)
				{
					CtrlBalanca.PararLeituraBalanca();
				}
				if (ControladorCamera != null)
				{
					ControladorCamera.ParaLerCamera();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnTipoConjuntoVeiculo_Click(object sender, EventArgs e)
		{
		}

		public void btnTransportador_Click(object sender, EventArgs e)
		{
		}

		public void btnVeiculo_Click(object sender, EventArgs e)
		{
		}

		public void cpoAlarmado_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componAlarmado).GotFocus(sender, e);
		}

		/// <summary>
		/// Exceptions are swallowed and the event is only cancelled, so focus stays on the checkbox
		/// and no message is shown. The handlers for difference, cast iron, number, ticket,
		/// observations, gross weight, second gross weight, automatic weight and truck plate follow
		/// the same pattern.
		/// </summary>
		public void cpoAlarmado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componAlarmado).Validate((object)cpoAlarmado.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBalanceiroSaida_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componBalanceiroSaida).GotFocus(sender, e);
		}

		/// <summary>
		/// A failure here shows message 9 from the form's message package and keeps focus on the
		/// field.
		/// </summary>
		public void cpoBalanceiroSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componBalanceiroSaida).Validate((object)cpoBalanceiroSaida.Text);
			}
			catch
			{
				((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 9, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoCliente_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componCliente).GotFocus(sender, e);
		}

		/// <summary>
		/// The exception context is cleared first so that the Number check in the outer catch
		/// reflects only this validation. A failed Validate raises message 4 and rethrows, and the
		/// outer catch then shows message 4, empties the client field and cancels. Freight is
		/// recomputed only when the value actually changed.
		/// </summary>
		public void cpoCliente_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)Thread).Exception.Clear();
			try
			{
				try
				{
					((BrabevexField)componCliente).Validate((object)cpoCliente.Text);
				}
				catch
				{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 4, "");
					throw;
				}
				if (((BrabevexEditableComponent)componCliente).ValueChanged)
				{
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente((BrabevexField)componCliente);
				e.Cancel = true;
			}
		}

		public void cpoCodigoFrete_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componCodigoFrete).GotFocus(sender, e);
		}

		/// <summary>
		/// Same structure as the client handler, with message 30. A changed freight code triggers
		/// the freight recomputation again.
		/// </summary>
		public void cpoCodigoFrete_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)Thread).Exception.Clear();
			try
			{
				try
				{
					((BrabevexField)componCodigoFrete).Validate((object)cpoCodigoFrete.Text);
				}
				catch
				{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 30, "");
					throw;
				}
				if (((BrabevexEditableComponent)componCodigoFrete).ValueChanged)
				{
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente((BrabevexField)componCodigoFrete);
				e.Cancel = true;
			}
		}

		public void cpoDataSaida_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componDataSaida).GotFocus(sender, e);
		}

		/// <summary>
		/// A failed date shows message 7 and keeps focus. The time and driver handlers below use
		/// messages 22 and 3 in the same way.
		/// </summary>
		public void cpoDataSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componDataSaida).Validate((object)cpoDataSaida.Text);
			}
			catch
			{
				((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 7, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoDiferenca_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componDiferenca).GotFocus(sender, e);
		}

		public void cpoDiferenca_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componDiferenca).Validate((object)cpoDiferenca.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoGusaLingotado_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componGusaLingotado).GotFocus(sender, e);
		}

		public void cpoGusaLingotado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componGusaLingotado).Validate((object)cpoGusaLingotado.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoHoraSaida_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componHoraSaida).GotFocus(sender, e);
		}

		public void cpoHoraSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componHoraSaida).Validate((object)cpoHoraSaida.Text);
			}
			catch
			{
				((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 22, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoLote_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componLote).GotFocus(sender, e);
			// Shows the lot without the current company's prefix, taken from the session's
			// EmpresaCorrente entry, so the user edits only the lot part. Validating adds the
			// prefix back.
			cpoLote.Text = Utilidades.RemoverPrefixoChave(((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString(), cpoLote.Text);
		}

		public void cpoLote_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)Thread).Exception.Clear();
			try
			{
				try
				{
					// The company prefix is added unless CaractereReservado reports a reserved
					// character in the text, in which case the text is validated as typed.
					if (!Utilidades.CaractereReservado(cpoLote.Text))
					{
						cpoLote.Text = Utilidades.MontarChave(((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString(), cpoLote.Text);
					}
					((BrabevexField)componLote).Validate((object)cpoLote.Text);
				}
				catch
				{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 25, "");
					throw;
				}
				if (((BrabevexEditableComponent)componLote).ValueChanged)
				{
					// A positive lot number sets the product from ConsistirLotexMaterial, checks
					// the lot balance and recomputes freight. A number of 0 or less clears the
					// product instead.
					int num = Utilidades.ObterValorCampoInteiro((BrabevexField)componLote);
					if (num > 0)
					{
						((BrabevexField)componProduto).Validate((object)ConsistirLotexMaterial(num));
						try
						{
							ValidarSaldoLote();
						}
						catch
						{
							// Balance failures numbered 8, 12 or 25 are raised again under the
							// form's message package with empty text. Any other number keeps the
							// current exception state. The rethrow then reaches the outer catch,
							// which shows the message, empties the lot and cancels.
							switch (((BrabevexThreadContext)Thread).Exception.Number)
							{
							case 8:
								((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "");
								break;
							case 12:
								((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 12, "");
								break;
							case 25:
								((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 25, "");
								break;
							}
							throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
						}
						ValidarRetornarCodigoFrete();
					}
					else
					{
						((BrabevexField)componProduto).Validate((object)string.Empty);
					}
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente((BrabevexField)componLote);
				e.Cancel = true;
			}
		}

		public void cpoMotorista_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componMotorista).GotFocus(sender, e);
		}

		public void cpoMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componMotorista).Validate((object)cpoMotorista.Text);
			}
			catch
			{
				((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 3, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componNumero).GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componNumero).Validate((object)cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumeroTicketGusa_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componNumeroTicketGusa).GotFocus(sender, e);
		}

		public void cpoNumeroTicketGusa_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componNumeroTicketGusa).Validate((object)cpoNumeroTicketGusa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoAlarme_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componObservacaoAlarme).GotFocus(sender, e);
		}

		public void cpoObservacaoAlarme_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componObservacaoAlarme).Validate((object)cpoObservacaoAlarme.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoSaida_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componObservacaoSaida).GotFocus(sender, e);
		}

		public void cpoObservacaoSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componObservacaoSaida).Validate((object)cpoObservacaoSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoBruto).GotFocus(sender, e);
		}

		public void cpoPesoBruto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPesoBruto).Validate((object)cpoPesoBruto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto1_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoBruto1).GotFocus(sender, e);
		}

		public void cpoPesoBruto1_Validating(object sender, CancelEventArgs e)
		{
			// The checkbox decides whether the gross weight is validated as automatic.
			// VerificarDiferença runs even when that validation cancels the event.
			ValidarPesoBruto(e, cpoPesoSaidaAutomatico.Checked);
			VerificarDiferença();
		}

		public void cpoPesoBruto2_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoBruto2).GotFocus(sender, e);
		}

		public void cpoPesoBruto2_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPesoBruto2).Validate((object)cpoPesoBruto2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoLiquido_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoLiquido).GotFocus(sender, e);
		}

		/// <summary>
		/// A failed Validate raises OfficeManager message 1 with the typed text. On success, the
		/// text is sent to the display panel through EnviarInformacaoPainel.
		/// </summary>
		public void cpoPesoLiquido_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)Thread).Exception.Clear();
			try
			{
				try
				{
					((BrabevexField)componPesoLiquido).Validate((object)cpoPesoLiquido.Text);
				}
				catch
				{
					((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 1, cpoPesoLiquido.Text);
					throw;
				}
				bool valueChanged = ((BrabevexEditableComponent)componPesoLiquido).ValueChanged;
				EnviarInformacaoPainel(cpoPesoLiquido.Text);
			}
			catch (Exception ex)
			{
				((BrabevexThreadContext)Thread).Exception.WasShowed = false;
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente((BrabevexField)componPesoLiquido);
				e.Cancel = true;
			}
		}

		public void cpoPesoNota_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoNota).GotFocus(sender, e);
		}

		/// <summary>
		/// VerificarDiferença runs only when the invoice weight validates, because a Validate
		/// exception skips it.
		/// </summary>
		public void cpoPesoNota_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPesoNota).Validate((object)cpoPesoNota.Text);
				VerificarDiferença();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns the string "true" rather than a bool.
		/// </summary>
		private object cpoPesoSaidaAutomatico_GetDValue()
		{
			return "true";
		}

		public void cpoPesoSaidaAutomatico_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPesoSaidaAutomatico).GotFocus(sender, e);
		}

		public void cpoPesoSaidaAutomatico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPesoSaidaAutomatico).Validate((object)cpoPesoSaidaAutomatico.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPlacaCavalo_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componPlacaCavalo).GotFocus(sender, e);
		}

		public void cpoPlacaCavalo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField)componPlacaCavalo).Validate((object)cpoPlacaCavalo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProduto_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componProduto).GotFocus(sender, e);
		}

		/// <summary>
		/// Same structure as the client handler, using message 33. A changed product recomputes
		/// freight.
		/// </summary>
		public void cpoProduto_Validating(object sender, CancelEventArgs e)
		{
			((BrabevexThreadContext)Thread).Exception.Clear();
			try
			{
				try
				{
					((BrabevexField)componProduto).Validate((object)cpoProduto.Text);
				}
				catch
				{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_MENSAGENS_ERRO, 33, "");
					throw;
				}
				if (((BrabevexEditableComponent)componProduto).ValueChanged)
				{
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente((BrabevexField)componProduto);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Passes focus to the tare component like the other GotFocus handlers. The tare text is
		/// one of the four values the edit button checks before allowing changes.
		/// </summary>
		public void cpoTara_GotFocus(object sender, EventArgs e)
		{
			((BrabevexField)componTara).GotFocus(sender, e);
		}
	}
}
