/*
 * Event handlers for a data-entry form that records an outgoing movement with scale weights,
 * linked to a framework form component (componBrabevexFrm) and one wrapper component per on-screen
 * field. Toolbar buttons run the framework's Pre, action and Pos steps in that order on
 * componBrabevexFrm. Field Validating handlers push each control's value into its wrapper and
 * cancel the event on failure, so focus stays on the field. Lookup fields rerun
 * ValidarRetornarCodigoFrete when their value changes. The scale controller CtrlBalanca is started
 * when editing begins and stopped after a save or undo. Errors are raised into Thread.Exception
 * and shown through Thread.Presentation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Threading;

using Brabevex.Security;
using Brabevex.Persistence;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmSaidaMateriaPrima : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region Methods

		/// <summary>
		/// Runs the framework's Prepare first so its setup of the components happens before the
		/// enabling and Required changes below, which would otherwise be overwritten. It then
		/// applies form-specific rules, and calls ConfigurarObrigatoriedadeCampos last so it sees,
		/// and may change, the Required defaults set here.
		/// </summary>
		public virtual void Prepare ( BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo )
		{
			( ( BrabevexForm ) componBrabevexFrm ).Prepare
			( activationInfo, container, returnedInfo );

			// The date and time controls are touched only when the scale administrator setting is
			// configured. In that case all four are enabled exactly when
			// ConfigAdministradorBalanca is true. When it is not configured, they keep whatever
			// state the framework gave them.
			if (this.CtrlBalanca.ConfigAdministradorBalancaConfigurado)
			{
				this.componDataSaida.Enabled = this.CtrlBalanca.ConfigAdministradorBalanca;
				this.componHoraSaida.Enabled = this.CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoDataSaida.Enabled = this.CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoHoraSaida.Enabled = this.CtrlBalanca.ConfigAdministradorBalanca;
			}

			//Verifica se o Veículo é o mesmo existem no Transportador e se for igual desabilita o Campo do Transportador senão o deixa preenchivel
			if (!this.cpoTransportador.Text.Equals(""))
			{
				// When VerificaTransportadorxVeiculo returns true, the transporter text box, its
				// wrapper and its lookup button are all disabled together. When it returns false,
				// all three are enabled. When cpoTransportador is empty, none of them is changed.
				bool vTransportadorxVeiculo = VerificaTransportadorxVeiculo();
				this.componTransportador.Enabled = !vTransportadorxVeiculo;
				this.btnTransportador.Enabled = !vTransportadorxVeiculo;
				this.cpoTransportador.Enabled = !vTransportadorxVeiculo;
			}

			//Assume que os campos Produto e Lote serão obrigatórios
			this.componProduto.Required = true;
			// These defaults are set before the Crivo and ConfigurarObrigatoriedadeCampos calls
			// below, so those calls can relax them.
			this.componLoteDestino.Required = true;

			Utilidades.HabilitarComponente(this.componObservacaoAlarme, false);
			CrivoObrigatoriedadeFrete();
			CrivoApresentarAbaAlarme();
			ConfigurarObrigatoriedadeCampos();
		}

		/// <summary>
		/// Delegates straight to the framework form, with no form-specific refresh logic.
		/// </summary>
		public virtual void RefreshObjects ()
		{
			( ( BrabevexForm ) componBrabevexFrm ).RefreshObjects();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Exposes the framework component that every button handler drives, for callers that see
		/// the form through IFrmBrabevexDataEntry.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base Thread with the client-specific context type. Because of the `as` cast,
		/// this is null if the base context is of another type. Every handler's error path reads
		/// Exception and Presentation through it.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion

		#region Events
		#region Radar.Activa.Events...

		public void btnActEmitirTicket_Click ( object sender, EventArgs e )
		{
		}

		public void btnBalanceiroSaida_Click ( object sender, EventArgs e )
		{
		}

		public void btnCodigoFrete_Click ( object sender, EventArgs e )
		{
		}

		public void btnFornecedor_Click ( object sender, EventArgs e )
		{
		}

		public void btnLoteDestino_Click ( object sender, EventArgs e )
		{
		}

		public void btnMotorista_Click ( object sender, EventArgs e )
		{
		}

		public void btnPararLeitura_Click ( object sender, EventArgs e )
		{
		}

		public void btnProduto_Click ( object sender, EventArgs e )
		{
		}

		/// <summary>
		/// Acts as a toggle. A click outside advanced-search mode prepares the filter. A click
		/// while the current event is already ADVANCED_SEARCH runs the filter and loads the
		/// matching objects.
		/// </summary>
		public void btnBrabevexAdSearch_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try
			{
				if ( componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.ADVANCED_SEARCH )
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch ( Exception ex )
			{
				// A generic Unexpected error is raised only when no error number is set yet. A
				// specific message raised earlier, for example by the framework, is therefore kept
				// and shown instead of being overwritten. The same pattern recurs in every handler
				// below.
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexAdSearch" event="OnClick"/>*/
		}

		public void btnBrabevexClose_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try
			{
				// These initial values are always replaced, because ClosePre must assign both out
				// parameters. Close then receives whatever dialog result and exit flag ClosePre
				// decided.
				DialogResult vRetDlgModal = DialogResult.Cancel;
				bool vESaida = false;
				componBrabevexFrm.ClosePre( out vRetDlgModal, out vESaida );
				componBrabevexFrm.Close( vRetDlgModal, vESaida );
				componBrabevexFrm.ClosePos();
			}
			catch ( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexClose" event="OnClick"/>*/
		}

		public void btnBrabevexDelete_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try
			{
				// The three delete steps must run in this order. If any of them throws, the later
				// ones are skipped and only the error is shown.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch ( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexDelete" event="OnClick"/>*/
		}

		/// <summary>
		/// Edit mode is refused when gross weight, net weight and exit date are all filled. If any
		/// one of them is empty, editing proceeds. When editing starts, it prefills the exit fields
		/// and restarts the scale reading.
		/// </summary>
		public void btnBrabevexEdit_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try
			{
				//Consiste chespagem dada como finalizada
				if (!this.cpoPesoBruto.Text.Equals("") && !this.cpoPesoLiquido.Text.Equals("") && !this.cpoDataSaida.Text.Equals(""))
				{
					// Raises message 26 from the form's message package and returns before
					// EditObjectPre, so the record never enters edit mode.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 26);
					Thread.Presentation.ShowException();
					return;
				}

				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();

				// After editing starts, product stays editable only while no exit date exists. For
				// example, a record with gross weight set but no exit date gets here with the
				// product enabled.
				this.componProduto.Enabled = this.cpoDataSaida.Text.Equals("");
				this.cpoProduto.Enabled = this.cpoDataSaida.Text.Equals("");
				Utilidades.HabilitarComponente(this.componObservacaoAlarme, false);

				// Empty exit date and time are prefilled with today's date and the current short
				// time. Values already present are left unchanged.
				if (this.cpoDataSaida.Text.Equals(""))
					componDataSaida.Validate(DateTime.Today);

				if (this.cpoHoraSaida.Text.Equals(""))
					componHoraSaida.Validate(DateTime.Now.ToShortTimeString());

				// Unlike date and time, the scale operator is always overwritten with the
				// logged-in session user, even if a value was already there.
				componBalanceiroSaida.Validate(this.Thread.Session.UserId);

				// The scale calls are skipped when no controller exists, so editing still works
				// without a scale. Automatic weighing is allowed before the reading is restarted.
				if (CtrlBalanca != null) 
				{
					CtrlBalanca.PermitirPesoAutomatico();
					CtrlBalanca.ReiniciarLeituraBalanca();
				}
				CrivoSugerirTaraVeiculo();
			} 
			catch (System.Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexEdit" event="OnClick"/>*/
		}

		public void btnBrabevexFirst_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexFirst" event="OnClick"/>*/
		}

		public void btnBrabevexHelp_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexHelp" event="OnClick"/>*/
		}

		public void btnBrabevexLast_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexLast" event="OnClick"/>*/
		}

		/// <summary>
		/// Runs the framework's three creation steps in order. The casts require componBrabevexFrm
		/// to be a BrabevexDataForm at run time.
		/// </summary>
		public void btnBrabevexNew_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try 
			{
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObject();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
			} 
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexNew" event="OnClick"/>*/
		}

         
		public void btnBrabevexNext_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexNext" event="OnClick"/>*/
		}

		public void btnBrabevexPrevious_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexPrevious" event="OnClick"/>*/
		}

		/// <summary>
		/// Validates tare and freight before the framework save. It stops the scale only after the
		/// save succeeds, and then checks whether an alarm is needed.
		/// </summary>
		public void btnBrabevexSave_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try 
			{	
				//Consiste a Tara com base na Regra de Tara da Tara com a Taar antiga
				CancelEventArgs ValidatingTara = new CancelEventArgs();
				// The tare rule is checked with a fresh event args object and a false flag. The
				// tare field handler below passes the automatic-weight checkbox state instead.
				ValidarTara(ValidatingTara, false);
				// If ValidarTara cancels, the save stops here with nothing persisted, and no error
				// is raised in this handler.
				if (ValidatingTara.Cancel) return;

				ValidarRetornarCodigoFrete();

				// Captures the object state before saving so that SaveObjectPos can act on the
				// pre-save state rather than the state after the server save.
				TELOSOBJECT_EVENT_TYPE BrabevexStateBeforeSave;
				componBrabevexFrm.SaveObjectPre(out BrabevexStateBeforeSave);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(BrabevexStateBeforeSave);

				if (CtrlBalanca != null)
				{
					// The scale reading stops only when the save completed without throwing. After
					// a failed save the reading keeps running.
					CtrlBalanca.PararLeituraBalanca();
				}

				//Cria o Alarme caso essa saída tiver sido fechada a baixo do peso aceitável
				CrivoAlarmePesagemTicket();
			} 
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexSave" event="OnClick"/>*/
		}

		/// <summary>
		/// A single framework call; failures go through the same error display as the other
		/// buttons.
		/// </summary>
		public void btnBrabevexSearch_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try 
			{
				componBrabevexFrm.SearchObject();
			} 
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexSearch" event="OnClick"/>*/
		}

		public void btnBrabevexState_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnBrabevexState" event="OnClick"/>*/
		}

		public void btnBrabevexUndo_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			try 
			{
				// The state captured by UndoObjectEventPre is passed by ref, so UndoObjectEvent
				// can replace it before UndoObjectEventPos receives the final value.
				TELOSOBJECT_EVENT_TYPE BrabevexStateBeforeUndo;
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre( out BrabevexStateBeforeUndo );
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent( ref BrabevexStateBeforeUndo );
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos( BrabevexStateBeforeUndo );

				// As with save, the scale reading stops after a successful undo only when a
				// controller exists.
				if (CtrlBalanca != null)
					CtrlBalanca.PararLeituraBalanca();

			} 
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*<code_inibe element="btnBrabevexUndo" event="OnClick"/>*/
		}

		public void btnTransportador_Click ( object sender, EventArgs e )
		{
		}

		public void btnVeiculo_Click ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="btnVeiculo" event="OnClick"/>*/
		}

		#endregion

		#region Radar.Activa.Field.Events...

		/// <summary>
		/// Each GotFocus handler in this file only forwards the event to the field's wrapper
		/// component.
		/// </summary>
		public void cpoAlarmado_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoAlarmado" event="OnGotFocus"/>*/

			//< code_especific element="cpoAlarmado" event="OnGotFocus">
			componAlarmado.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Passes the checkbox's bool rather than text. Any failure just cancels the event, with no
		/// message, so focus stays on the control.
		/// </summary>
		public void cpoAlarmado_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componAlarmado.Validate( cpoAlarmado.Checked );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoBalanceiroSaida_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoBalanceiroSaida" event="OnGotFocus"/>*/

			//< code_especific element="cpoBalanceiroSaida" event="OnGotFocus">
			componBalanceiroSaida.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Any validation failure shows message 9 and keeps focus on the field.
		/// </summary>
		public void cpoBalanceiroSaida_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componBalanceiroSaida.Validate( cpoBalanceiroSaida.Text );
			}
			catch
			{
				Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 9, "" );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoCodigoFrete_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoCodigoFrete" event="OnGotFocus"/>*/

			//< code_especific element="cpoCodigoFrete" event="OnGotFocus">
			componCodigoFrete.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Clears any earlier error first, so the Number check in the outer catch reflects only
		/// this validation. The inner catch sets message 35 and rethrows. Because Number is then
		/// nonzero, the outer catch shows 35 instead of a generic error, clears the field and
		/// cancels.
		/// </summary>
		public void cpoCodigoFrete_Validating ( object sender, CancelEventArgs e )
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componCodigoFrete.Validate( cpoCodigoFrete.Text );
				}
				catch
				{
					Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 35, "" );
					throw;
				}

				// ValidarRetornarCodigoFrete is rerun only when the validated value differs from
				// before, so tabbing through an unchanged field does no lookup.
				if (componCodigoFrete.ValueChanged)
					ValidarRetornarCodigoFrete();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message );
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componCodigoFrete);
				e.Cancel = true;				
			}
			/*</code_protege>*/
		}


		public void cpoDataSaida_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoDataSaida" event="OnGotFocus"/>*/

			//< code_especific element="cpoDataSaida" event="OnGotFocus">
			componDataSaida.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// A failure shows message 7 and cancels. The hour field below shows the same message
		/// number.
		/// </summary>
		public void cpoDataSaida_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componDataSaida.Validate( cpoDataSaida.Text );
			}
			catch
			{
				Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 7, "" );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoFornecedor_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoFornecedor" event="OnGotFocus"/>*/

			//< code_especific element="cpoFornecedor" event="OnGotFocus">
			componFornecedor.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Follows the same two-level pattern as the freight code, with message 4 for a failed
		/// lookup. When the supplier changes, it also rejects suppliers for which CredorBanido
		/// returns true.
		/// </summary>
		public void cpoFornecedor_Validating ( object sender, CancelEventArgs e )
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componFornecedor.Validate( cpoFornecedor.Text );
				}
				catch
				{
					Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 4, "" );
					throw;
				}
				
				if (componFornecedor.ValueChanged)
				{
					//Caso o fornecedor esteja vetado, cancelar a operação
					if (!cpoFornecedor.Text.Equals("") && CredorBanido( Convert.ToInt32(componFornecedor.PKValue) ) )
					{
						Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 33, "Fornecedor: " + cpoFornecedor.Text );
						// Throwing here moves control to the outer catch. Message 33 is already
						// set, so it is shown as is, and the supplier field is cleared.
						throw new Exception(Thread.Exception.FullDescription);
					}
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message );
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componFornecedor);
				e.Cancel = true;				
			}
			/*</code_protege>*/
		}


		public void cpoHoraSaida_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoHoraSaida" event="OnGotFocus"/>*/

			//< code_especific element="cpoHoraSaida" event="OnGotFocus">
			componHoraSaida.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoHoraSaida_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componHoraSaida.Validate( cpoHoraSaida.Text );
			}
			catch
			{
				Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 7, "" );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoLoteDestino_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoLoteDestino" event="OnGotFocus"/>*/

			//< code_especific element="cpoLoteDestino" event="OnGotFocus">
			componLoteDestino.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Validates the lot, derives the product from it, and then checks the lot's state and the
		/// supplier-material pairing. Every failure path ends in the outer catch, which clears the
		/// lot field and cancels.
		/// </summary>
		public void cpoLoteDestino_Validating ( object sender, CancelEventArgs e )
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componLoteDestino.Validate( cpoLoteDestino.Text );
					if (!this.cpoLoteDestino.Text.Equals(""))
					{
						// For a non-empty lot, the product is filled from ConsistirLotexMaterial
						// using the lot key, and its wrapper is validated too. A failure in either
						// step is reported as message 15 together with the lot text.
						String vTipoProduto = ConsistirLotexMaterial(Convert.ToInt32(componLoteDestino.PKValue));
						cpoProduto.Text = vTipoProduto;
						componProduto.Validate( cpoProduto.Text );
					}
				}
				catch
				{
					Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 15, "Lote: " + cpoLoteDestino.Text);
					throw;
				}
				
				if (componLoteDestino.ValueChanged)
				{
					// This second product lookup runs outside the inner try. A failure here is not
					// turned into message 15; it reaches the outer catch with whatever error is
					// already set, or a generic one if none is set.
					if ( Utilidades.PrecisaValidarCampo(componLoteDestino) )
					{
						String vTipoProduto = ConsistirLotexMaterial(Convert.ToInt32(componLoteDestino.PKValue));
						cpoProduto.Text = vTipoProduto;
						componProduto.Validate( cpoProduto.Text );
					}

					if (!this.cpoLoteDestino.Text.Equals(""))
					{
						//Verifica se o Lote está aberto, caso NÃO esteja não permite a alteração
						if ( !VerificaLoteAberto( Convert.ToInt32(componLoteDestino.PKValue) ) )
						{
							Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 29, "");
							componLoteDestino.Validate(null);
							componProduto.Validate(null);
							throw new Exception(Thread.Exception.FullDescription);
						}

						//Consiste se o Fornecedor é proprietário do Material do Lote
						if(!FornecedorXMaterial(Convert.ToInt32(componProduto.PKValue),Convert.ToInt32(componFornecedor.PKValue)))
						{
							Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO, 31, "" );
							componLoteDestino.Validate(null);
							componProduto.Validate(null);
							throw new Exception(Thread.Exception.FullDescription);
						}
					}

					// Freight is revalidated only after the lot and the checks depending on it
					// have passed.
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message );
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componLoteDestino);
				e.Cancel = true;				
			}
			/*</code_protege>*/
		}


		
		public void cpoMotorista_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoMotorista" event="OnGotFocus"/>*/

			//< code_especific element="cpoMotorista" event="OnGotFocus">
			componMotorista.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Any failure shows message 3 and keeps focus on the field.
		/// </summary>
		public void cpoMotorista_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componMotorista.Validate( cpoMotorista.Text );
			}
			catch
			{
				Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 3, "" );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoNFEntrada_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoNFEntrada" event="OnGotFocus"/>*/

			//< code_especific element="cpoNFEntrada" event="OnGotFocus">
			componNFEntrada.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Like the other plain fields below, a failure cancels the event without raising or
		/// showing any message.
		/// </summary>
		public void cpoNFEntrada_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componNFEntrada.Validate( cpoNFEntrada.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoNumero_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoNumero" event="OnGotFocus"/>*/

			//< code_especific element="cpoNumero" event="OnGotFocus">
			componNumero.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoNumero_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componNumero.Validate( cpoNumero.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoObservacaoAlarme_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoObservacaoAlarme" event="OnGotFocus"/>*/

			//< code_especific element="cpoObservacaoAlarme" event="OnGotFocus">
			componObservacaoAlarme.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoObservacaoAlarme_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componObservacaoAlarme.Validate( cpoObservacaoAlarme.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoObservacaoSaida_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoObservacaoSaida" event="OnGotFocus"/>*/

			//< code_especific element="cpoObservacaoSaida" event="OnGotFocus">
			componObservacaoSaida.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoObservacaoSaida_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componObservacaoSaida.Validate( cpoObservacaoSaida.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoPesoBruto_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoBruto" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoBruto" event="OnGotFocus">
			componPesoBruto.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoBruto_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoBruto.Validate( cpoPesoBruto.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoPesoBruto1_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoBruto1" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoBruto1" event="OnGotFocus">
			componPesoBruto1.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoBruto1_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoBruto1.Validate( cpoPesoBruto1.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoPesoBruto2_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoBruto2" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoBruto2" event="OnGotFocus">
			componPesoBruto2.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoBruto2_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoBruto2.Validate( cpoPesoBruto2.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoPesoLiquido_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoLiquido" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoLiquido" event="OnGotFocus">
			componPesoLiquido.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoLiquido_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoLiquido.Validate( cpoPesoLiquido.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoPesoLiquidoFornecedor_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoLiquidoFornecedor" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoLiquidoFornecedor" event="OnGotFocus">
			componPesoLiquidoFornecedor.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoLiquidoFornecedor_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoLiquidoFornecedor.Validate( cpoPesoLiquidoFornecedor.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		
		/// <summary>
		/// Supplies the default for the automatic-weight checkbox as the string "true", not as a
		/// bool.
		/// </summary>
		private object cpoPesoSaidaAutomatico_GetDValue()
		{
			//< code_especific element="cpoPesoSaidaAutomatico" event="GetDefaultValue">
			return("true");
			//</code_especific>
		}


		public void cpoPesoSaidaAutomatico_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoPesoSaidaAutomatico" event="OnGotFocus"/>*/

			//< code_especific element="cpoPesoSaidaAutomatico" event="OnGotFocus">
			componPesoSaidaAutomatico.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoPesoSaidaAutomatico_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componPesoSaidaAutomatico.Validate( cpoPesoSaidaAutomatico.Checked );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoProduto_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoProduto" event="OnGotFocus"/>*/

			//< code_especific element="cpoProduto" event="OnGotFocus">
			componProduto.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Follows the same pattern as the freight code, with message 36. A changed product reruns
		/// ValidarRetornarCodigoFrete.
		/// </summary>
		public void cpoProduto_Validating ( object sender, CancelEventArgs e )
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componProduto.Validate( cpoProduto.Text );
				}
				catch
				{
					Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 36, "" );
					throw;
				}
				
				if (componProduto.ValueChanged)
				{
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message );
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componProduto);
				e.Cancel = true;				
			}
			/*</code_protege>*/
		}


		public void cpoTara_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoTara" event="OnGotFocus"/>*/

			//< code_especific element="cpoTara" event="OnGotFocus">
			componTara.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoTara_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componTara.Validate( cpoTara.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoTara1_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoTara1" event="OnGotFocus"/>*/

			//< code_especific element="cpoTara1" event="OnGotFocus">
			componTara1.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Does not validate through componTara1 here. It delegates to ValidarTara with the current
		/// automatic-weight checkbox state, and ValidarTara decides whether to cancel e.
		/// </summary>
		public void cpoTara1_Validating ( object sender, CancelEventArgs e )
		{
			ValidarTara(e, cpoPesoSaidaAutomatico.Checked);
		}


		public void cpoTara2_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoTara2" event="OnGotFocus"/>*/

			//< code_especific element="cpoTara2" event="OnGotFocus">
			componTara2.GotFocus( sender, e );
			//</code_especific>
		}


		public void cpoTara2_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componTara2.Validate( cpoTara2.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		public void cpoTransportador_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoTransportador" event="OnGotFocus"/>*/

			//< code_especific element="cpoTransportador" event="OnGotFocus">
			componTransportador.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// Follows the same pattern as the freight code, with message 5. A changed transporter
		/// reruns ValidarRetornarCodigoFrete.
		/// </summary>
		public void cpoTransportador_Validating ( object sender, CancelEventArgs e )
		{
			Thread.Exception.Clear();

			try
			{
				try
				{
					componTransportador.Validate( cpoTransportador.Text );
				}
				catch
				{
					Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO , 5, "" );
					throw;
				}
				
				if (componTransportador.ValueChanged)
				{
					ValidarRetornarCodigoFrete();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, ex.Message );
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componTransportador);
				e.Cancel = true;				
			}
			/*</code_protege>*/
		}


		
		public void cpoVeiculo_GotFocus ( object sender, EventArgs e )
		{
			/*</code_protege>*/
			/*<code_inibe element="cpoVeiculo" event="OnGotFocus"/>*/

			//< code_especific element="cpoVeiculo" event="OnGotFocus">
			componVeiculo.GotFocus( sender, e );
			//</code_especific>
		}


		/// <summary>
		/// A failure only cancels the event, with no message.
		/// </summary>
		public void cpoVeiculo_Validating ( object sender, CancelEventArgs e )
		{
			try
			{
				componVeiculo.Validate( cpoVeiculo.Text );
			}
			catch
			{
				e.Cancel = true;
			}
			/*</code_protege>*/
		}


		/// <summary>
		/// FillPre chooses the fill colour that Fill then uses. hasModifiedRows is passed through
		/// by ref, so Fill's result reaches the caller.
		/// </summary>
		public void dgGridAlarmes_Fill ( Boolean refreshing, ref Boolean hasModifiedRows )
		{
			try
			{
				Color fillColor;
				//</code_protege>

				componDgGridAlarmes.FillPre( refreshing, out fillColor );
				componDgGridAlarmes.Fill( refreshing, fillColor, ref hasModifiedRows );
				componDgGridAlarmes.FillPos( refreshing );
			}
			catch ( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// The three column steps run in order. hasAppCols is passed by ref, so MountColumns can
		/// report back to the caller whether application columns exist.
		/// </summary>
		public void dgGridAlarmes_MountColumns ( ref Boolean hasAppCols )
		{
			try
			{
				componDgGridAlarmes.MountColumnsPre();
				componDgGridAlarmes.MountColumns( ref hasAppCols );
				componDgGridAlarmes.MountColumnsPos();
			}
			catch ( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected , ex.Message, ex );
				Thread.Presentation.ShowException();
			}
			/*</code_protege>*/
		}


		
		#endregion

		#endregion
	}
}
