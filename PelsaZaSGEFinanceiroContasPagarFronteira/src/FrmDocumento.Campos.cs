using System;
using System.Data;
using System.Drawing;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Security;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using System.Resources;
using System.ComponentModel;
using Microsoft.Win32;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.ControleCl;
using System.Windows.Forms;
using Brabevex.Client;


namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	//***************************************************
	// ARQUIVO GERADO PELA FERRAMENTA BRABEVEX KITGEN	
	// CLASSE FrmBrabevexDataEntry 
	// DATA DO FONTE     : 24/01/2008 10:29:57
	// DATA DE INICIO    : 
	// DATA DE REGERACAO : 
	// SEMPRE DIGITE O CORPO DE SUAS FUNCOES ENTRE OS CODES 
	// //<<<USERCODE  e //USERCODE>>> caso contrario elas
	// serao perdida se o fonte for regenerado.	
	// **************************************************	
	//
	
	public partial class FrmDocumento: FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet
	{
		/// <summary>
		/// A validation failure raises the OfficeManager error with the typed text before
		/// rethrowing. The outer catch then raises only if no error number is set yet, shows the
		/// error, clears the field and cancels the focus change.
		/// </summary>
		public void cpoCondicaoPgtoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			Thread.Exception.Clear();
			try
			{
				// --- BRABEVEX attribute validation 
				try
				{
					this.componCondicaoPgtoDocumento.Validate(this.componCondicaoPgtoDocumento.EKControl.Text);
				}
				catch
				{		
				Thread.Exception.Raise("OfficeManager", 1, this.componCondicaoPgtoDocumento.EKControl.Text);
					throw;
				}

				if (this.componCondicaoPgtoDocumento.ValueChanged)
				{
					// Only a real change marks the accounting data as outdated.
					ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
				}
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componCondicaoPgtoDocumento);
				e.Cancel = true;
			}
		}

		public void cpoCredorDocumento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componCredorDocumento.GotFocus(sender, e);
		}
		

		/// <summary>
		/// Loading a creditor sets off a chain: an advance warning, then the nature, payment terms,
		/// taxes and total, then numbering, the accounting tab and XML import. A failure anywhere
		/// clears the creditor and keeps focus here.
		/// </summary>
		public void cpoCredorDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				this.componCredorDocumento.Validate(this.cpoCredorDocumento.Text);
				
				// An empty creditor has no PKValue to cast to int, so all the lookups that need
				// the key are skipped.
				if(this.componCredorDocumento.ValueChanged && !this.cpoCredorDocumento.Text.Equals(String.Empty))
				{
					// CARREGO O SALDO DO ADIANTAMENTO DO CREDOR SE EXISTIR
					decimal valorAdiantamentoCredor = this.RecuperarSaldoAdiantamentoCredor((int)this.componCredorDocumento.PKValue);
					// A zero or negative balance shows no warning. The message is only a notice
					// and does not block the creditor.
					if(valorAdiantamentoCredor > 0)
					{
						MessageBox.Show("Este credor possui " + valorAdiantamentoCredor.ToString("c") + " adiantados!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					PreencherNatureza();
					PreencherCondicaoPagamento();
				  // The int cast needs a document type, so taxes are suggested only when a type is
				  // present and it is not an advance type.
				  if (!this.cpoTipoDocDocumento.Text.Equals(String.Empty) && !VerificarTipoAdiantamento((int)this.componTipoDocDocumento.PKValue))
				  {
				    this.SugerirImpostosCredor();
				  }

          // The total is recomputed after the taxes are suggested, so it reflects them.
          this.PreencherTotal(true);

					if(FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT && !this.cpoTipoDocDocumento.Text.Equals(string.Empty) && this.componTipoDocDocumento.ValueChanged)
					{
						this.componNumeroDocumento.Enabled = !this.VerificarTipoNumeracaoAutomatica((int)this.componTipoDocDocumento.PKValue);
						this.componNumeroDocumento.Required = this.componNumeroDocumento.Enabled;
					}

					// On update with an auto-numbered type, the number is rechecked for the new
					// creditor. The cast needs a type to be set here.
					if(FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT && !this.cpoTipoDocDocumento.Text.Equals(string.Empty) && VerificarTipoNumeracaoAutomatica((int)this.componTipoDocDocumento.PKValue))
					{
						this.VerificarNumeracaoAutomatica(this.componCredorDocumento.ValueChanged);
					}
				}

				if(this.componCredorDocumento.ValueChanged)
				{
					ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

					//Outro motivo de chamar aqui: possibilidade de mudanca do tipodoc no Finame/BNDES
					//Se eh chamado dentro do PreencherNatureza() ocorre a troca do tipo de msg quando usuario ja modificou o tipodoc.
					if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
					{
						// Called here, not inside PreencherNatureza, so that a document type the
						// user has already changed keeps its message type.
						TratarInterfaceContabil();
					}

					// GERENCIAMENTO DA ABA DE CONTABILIDADE
					this.ctrlContabil.ControlarAbaContabilidade
						(
							ctrlContabil.InterfaceContabilAtiva,
							ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(this.componTipoDocDocumento),
							Utilidades.ObterValorCampoInteiro(this.componCredorDocumento),
							Utilidades.ObterValorCampoInteiro(this.componAutoId))
						);

          this.TratarAbaApuracao();          
				}

				// ADIANTAMENTO DE DOCUMENTOS
				if (this.componCredorDocumento.ValueChanged)
				{
					// Moves the user on to the document type, which decides advance handling.
					this.cpoTipoDocDocumento.Focus();
				}

				// IMPORTACAO AUTOMATICA DO XML EM MODO DE CRIACAO
				if (this.componCredorDocumento.ValueChanged && Utilidades.ModoCriacao(FormCompon))
				{
					// Import is tried once the creditor, number or type changes in creation mode,
					// since each of them is a key of the note.
					this.ImportarDadosNotaOuNao();
				}
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				componCredorDocumento.Clear();
				e.Cancel = true;
			}
		}
		

		public void cpoDataEmissao_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componDataEmissao.GotFocus(sender, e);
		}
		

		/// <summary>
		/// Same pattern as the payment terms field: a validation error is reported with the typed
		/// text, then the field is cleared.
		/// </summary>
		public void cpoDataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			Thread.Exception.Clear();
			try
			{
				// --- BRABEVEX attribute validation 
				try
				{
					this.componDataEmissao.Validate(this.componDataEmissao.EKControl.Text);
				}
				catch
				{		
				Thread.Exception.Raise("OfficeManager", 1, this.componDataEmissao.EKControl.Text);
					throw;
				}

				if (this.componDataEmissao.ValueChanged)
				{
					ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
				}
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componDataEmissao);
				e.Cancel = true;
			}
		}

		public void cpoDataFixa_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componDataFixa.GotFocus(sender, e);
		}
		

		public void cpoDataFixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Errors from Validate cancel the focus change without any message.
				this.componDataFixa.Validate(this.cpoDataFixa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataPrimeiroPagamento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componDataPrimeiroPagamento.GotFocus(sender, e);
		}
		

		public void cpoDataPrimeiroPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				this.componDataPrimeiroPagamento.Validate(this.cpoDataPrimeiroPagamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		// Busca o proximo valor para o campo cpoDataRecebimentoDocto
		private object cpoDataRecebimentoDocto_GetDValue()
		{
			//<<<USERCODE
			//USERCODE>>>
			object __retValue=DateTime.Now;
			return __retValue;
		}

		public void cpoDataRecebimentoDocto_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componDataRecebimentoDocto.GotFocus(sender, e);
		}
		

		public void cpoDataRecebimentoDocto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// The previous value is kept so the date can be restored if the user rejects a
				// future date.
				object pkvalor = this.componDataRecebimentoDocto.PKValue;
				this.componDataRecebimentoDocto.Validate(this.cpoDataRecebimentoDocto.Text);

				// A future receipt date needs confirmation. Answering No puts the old value back
				// without cancelling validation.
				if (this.componDataRecebimentoDocto.ValueChanged && !this.cpoDataRecebimentoDocto.Text.Equals("") && (DateTime)this.componDataRecebimentoDocto.PKValue > DateTime.Now)
				{
					if (MessageBox.Show("A data de recebimento é maior que a data de hoje!\r\nConfirma esta informação?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						this.componDataRecebimentoDocto.Validate(pkvalor); //cancelando a nova data.
					}
				}

				bool InterfaceContabilAtiva;
				bool LancarInterfaceContabilDecrescimo;
				VerificarInterfaceContabil(out InterfaceContabilAtiva, out LancarInterfaceContabilDecrescimo);
				if (InterfaceContabilAtiva)
				{ 
					DateTime DataHoraLimite = ObterDataLimiteContabilidade();
					// With the accounting interface active, a date on or before the accounting
					// lock is cleared, not restored, so the user has to type a new one.
					if (Utilidades.ObterValorCampoData(this.componDataRecebimentoDocto) <= DataHoraLimite)
					{
						MessageBox.Show("A data de recebimento tem que ser superior a data de bloqueio da contabilidade");
						this.componDataRecebimentoDocto.Validate(string.Empty);//cancelando a nova data.
					}
				}
			}
			catch
			{
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}		
		}

		public void cpoDesconto_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componDesconto.GotFocus(sender, e);
		}
		

		public void cpoDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				this.componDesconto.Validate(this.cpoDesconto.Text);
        // A null sender marks a programmatic call: only the value is validated, and totals are not
        // recomputed.
        if (sender != null)
        {
				  // The total is computed, then the tax bases, then the total again, because the
				  // tax base depends on the total and the final total depends on the taxes.
				  PreencherTotal();
				  this.PrencherValorBaseImpostos();
				  this.PreencherTotal();
        }
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		// Busca o proximo valor para o campo cpoFiltroEmpresa
		private object cpoFiltroEmpresa_GetDValue()
		{
			//<<<USERCODE
			//USERCODE>>>
			object __retValue=((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue["EmpresaCorrente"];
			return __retValue;
		}

		public void cpoNaturezaDocumento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componNaturezaDocumento.GotFocus(sender, e);
		}
		

		public void cpoNaturezaDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				this.componNaturezaDocumento.Validate(this.cpoNaturezaDocumento.Text);

				// --- BRABEVEX FKCheckExistence
				if(!this.cpoNaturezaDocumento.Text.Equals(""))
				{
					// The nature is checked through its external key, and only when the field is
					// not empty.
					this.ValidarNatureza(Convert.ToInt32(this.componNaturezaDocumento.EKValue));
				}
			}
			catch
			{
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNumeroDocumento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componNumeroDocumento.GotFocus(sender, e);
		}
		

		public void cpoNumeroDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				if(this.cpoNumeroDocumento.Text.Equals("(AUTO)"))
					return;
				
				this.componNumeroDocumento.Validate(this.cpoNumeroDocumento.Text);

				// IMPORTACAO AUTOMATICA DO XML EM MODO DE CRIACAO
				if (this.componNumeroDocumento.ValueChanged && Utilidades.ModoCriacao(FormCompon))
				{
					this.ImportarDadosNotaOuNao();
				}
			}
			catch
			{
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoObsComplementar_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componObsComplementar.GotFocus(sender, e);
		}
		

		public void cpoObsComplementar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				this.componObsComplementar.Validate(this.cpoObsComplementar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPedidoVenda_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componPedidoVenda.GotFocus(sender, e);
		}
		

		public void cpoPedidoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				this.componPedidoVenda.Validate(this.cpoPedidoVenda.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoDocDocumento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componTipoDocDocumento.GotFocus(sender, e);
		}
		

		/// <summary>
		/// Rejects a change of document type on an existing document. Pending-advance types are
		/// refused both ways, and switching to an auto-numbered type is undone. The order of steps
		/// matters: the previous type is captured before Validate overwrites PKValue, so it can be
		/// restored.
		/// </summary>
		public void cpoTipoDocDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				//------------------------------------------------------------
				//ESTE TRECHO FOI INCLUIDO PARA GARANTIR QUE DOCUMENTOS COM NUMERACAO AUTOMATICA
				//NAO POSSAM SER EDITADOS, PARA QUE NAO OCORRA A TROCA DE TIPO DOCUMENTO PARA
				//NUMERACAO AUTOMATICA, GARANTINDO QUE NAO FIQUE NUMERACAO FALHADA
				//------------------------------------------------------------
				int pkAnterior = 0;
				string ekAnterior = string.Empty;
				// On update, the type still holds the saved value here. A DBNull key is skipped,
				// which leaves pkAnterior at 0 and ekAnterior empty, and those are what get
				// restored later if no type was set.
				if(FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT && !(this.componTipoDocDocumento.PKValue is System.DBNull))
				{
					pkAnterior = Convert.ToInt32(this.componTipoDocDocumento.PKValue);
					ekAnterior = this.componTipoDocDocumento.EKValue;
				}
				//------------------------------------------------------------
				// --- BRABEVEX attribute validation 
				this.componTipoDocDocumento.Validate(this.cpoTipoDocDocumento.Text);

				// The sender is the edit button when this handler is called from the tabs rather
				// than from the field losing focus. In that case the accounting interface is
				// rebuilt further down even when the type is empty.
				bool LostFocus = sender == this.btnBrabevexEdit; //Verificar se estah lostfocus do campo ou eh das abas (tem que forcar contabilidade depois)

				//------------------------------------------------------------
				//ESTA ROTINA FOI COLOCADA PARA GARANTIR QUE O TIPO DE DOCUMENTO NAO SEJA 
				//ALTERADO PARA UM TIPO DE DOCUMENTO COMPOSTO POR NUMERACAO AUTOMATICA,
				//GARANTINDO QUE A SEQUENCIA FIQUE CORRETA
				//------------------------------------------------------------
				if(FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT && TipoDocumentoAnterior != this.cpoTipoDocDocumento.Text && !this.cpoTipoDocDocumento.Text.Equals(string.Empty) && VerificarTipoNumeracaoAutomatica((int)this.componTipoDocDocumento.PKValue))
				{
					MessageBox.Show("O Documento não pode ser modificado para um tipo de Numeração Automática");
					// TipoDocumentoAnterior is compared against the text, not the key. If they
					// differ and the new type numbers automatically, the previous type is put back
					// before any other check runs.
					this.componTipoDocDocumento.Validate(TipoDocumentoAnterior.ToString());
				}
				//------------------------------------------------------------
				if(!this.cpoTipoDocDocumento.Text.Equals(string.Empty))
				{
					if(FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT && this.componTipoDocDocumento.ValueChanged)
					{
						// Leaving an advance type is refused. pkAnterior is 0 on insert or when no
						// type was set, so the check only bites on updates of an existing advance
						// document.
						if(VerificarTipoAdiantamento(pkAnterior))
						{
							this.componTipoDocDocumento.Validate(ekAnterior);

							Thread.Exception.Raise("f-ContasPagar", 48);
							// Raise fills Thread.Exception before throwing. The catch below then
							// shows that message, not a generic one, and cancels the focus change.
							throw (new Exception(Thread.Exception.FullDescription));
						}

						// Changing an existing document into an advance type is refused too, and
						// the previous type is restored in the same way.
						if(VerificarTipoAdiantamento((int)this.componTipoDocDocumento.PKValue))
						{
							this.componTipoDocDocumento.Validate(ekAnterior);

							Thread.Exception.Raise("f-ContasPagar", 49);
							throw (new Exception(Thread.Exception.FullDescription));
						}
					}

					// Runs after the advance checks, so numbering is only adjusted for a type that
					// has been accepted.
					this.VerificarNumeracaoAutomatica(this.componTipoDocDocumento.ValueChanged);
					if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
					{
						TratarInterfaceContabil();
					}
				}
        else if (LostFocus && ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
				{
          TratarInterfaceContabil();
        }
				// The accounting tab is recalculated only on a real change, so tabbing through the
				// field does not mark the accounting data as stale.
				if(this.componTipoDocDocumento.ValueChanged)
				{
					ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();			

					// GERENCIAMENTO DA ABA DE CONTABILIDADE
						this.ctrlContabil.ControlarAbaContabilidade
							(
								ctrlContabil.InterfaceContabilAtiva,
								ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(this.componTipoDocDocumento),
																			Utilidades.ObterValorCampoInteiro(this.componCredorDocumento),
																			Utilidades.ObterValorCampoInteiro(this.componAutoId))
							);

          this.TratarAbaApuracao();          
				}

				// IMPORTACAO AUTOMATICA DO XML EM MODO DE CRIACAO
				if (this.componTipoDocDocumento.ValueChanged && Utilidades.ModoCriacao(FormCompon))
				{
					this.ImportarDadosNotaOuNao();
				}

				this.HabilitarDataFiname();

				// PREENCHER IMPOSTOS COM OS VALORES DA BAIXA
				if(!this.cpoTipoDocDocumento.Text.Equals(String.Empty))
				{
					// Advance types get no suggested taxes. The deactivated check comes after
					// this, so taxes may already be suggested for a type that is then cleared.
					if (!VerificarTipoAdiantamento((int)this.componTipoDocDocumento.PKValue))
					{
						this.SugerirImpostosCredor();
					}

				  if (!this.VerificarTipoDocumentoAtivo(Utilidades.ObterValorCampoInteiro(this.componTipoDocDocumento)))
				  {
				    // The field is cleared before the message is shown, so the inactive type is
				    // never kept even if the user closes the dialog.
				    this.componTipoDocDocumento.Validate(string.Empty);
				    MessageBox.Show("O tipo de documento escolhido está desativado, por favor escolha outro tipo.");
				    this.componTipoDocDocumento.Focus();
				  }
				}
			}
			catch
			{			
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoTotal_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componTotal.GotFocus(sender, e);
		}
		

		public void cpoTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				this.componTotal.Validate(this.cpoTotal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorDocumento_GotFocus(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			componValorDocumento.GotFocus(sender, e);
		}
		

		public void cpoValorDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// --- BRABEVEX attribute validation 
				this.componValorDocumento.Validate(this.cpoValorDocumento.Text);

				// Verificacao eh necessaria para nao chamar a rotina no filtro do LTG
				if ((FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.INSERT_EVENT) || (FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE_EVENT))
				{
					this.PreencherTotal();
					this.PrencherValorBaseImpostos();
					this.PreencherTotal();

				}
			}
			catch
			{
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		// Evento disparado antes do preenchimento do grid
		public void dgApuracao_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			//<<<USERCODE
			//USERCODE>>>
			// --- BRABEVEX variable declaration
			Color linhaColorAlternada;
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.FillPre(refreshing, out linhaColorAlternada);

				// Normal execution of FILL function
				componDgApuracao.Fill(refreshing, linhaColorAlternada, ref hasModifiedRows);

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.FillPos(refreshing);

			}
			catch(Exception ex)
			{
				// Keeps an error code already raised by Brabevex. The generic code 36 is used only
				// when no error number is set.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Evento disparado antes da criação das colunas 
		public void dgApuracao_MountColumns(ref Boolean hasAppCols)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.MountColumnsPre();

				// Normal execution of MOUNTCOLUMNS function
				componDgApuracao.MountColumns(ref hasAppCols);

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.MountColumnsPos();

			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Evento disparado antes da montagem de cada linha do grid
		public ListViewItem dgApuracao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			//<<<USERCODE
			//USERCODE>>>
			ListViewItem newListItem = null;
			// --- BRABEVEX variable declaration
			TELOSOBJECT_EVENT_TYPE fKEvent;
			BrabevexHashTable	     fKArguments;

			// modified must be assigned before the try, because an out parameter has to be set
			// even when MountRowPre throws.
			modified = false;
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.MountRowPre(objRow, out fKEvent, out fKArguments, ref modified);

				// Normal execution of MOUNTROW function
				newListItem = componDgApuracao.MountRow(objRow, fKEvent, fKArguments, rowIndex);

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.MountRowPos(newListItem);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}

			// Returns null if mounting failed, once the error has been shown.
			return newListItem;
		}
		
		// Comando Delete
		public void dgApuracao_Delete_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.DeleteObjectPre();

				// Executa o comando padrão do TDEK
				int success = componDgApuracao.DeleteObject();

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.DeleteObjectPos(success);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Comando Edit
		public void dgApuracao_Edit_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
        // A nature is suggested before the tax-assessment row is edited and removed afterwards. If
        // EditObject throws, the removal is skipped.
        this.SugerirNaturezaApuracao();

				// Chama a rotina pré-executada no início do evento
				componDgApuracao.EditObjectPre();

				// Executa o comando padrão do TDEK
				componDgApuracao.EditObject();

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.EditObjectPos();

        this.RemoverSugestaoNaturezaApuracao();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Comando Expand
		public void dgApuracao_Expand_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>]
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
        // The suggestion is removed only on success. The cursor is reset in finally whatever the
        // outcome.
        this.SugerirNaturezaApuracao();

				// Chama a rotina pré-executada no início do evento
				componDgApuracao.ExpandObjectPre();

				// Executa o comando padrão do TDEK
				componDgApuracao.ExpandObject();

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.ExpandObjectPos();

        this.RemoverSugestaoNaturezaApuracao();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		// Comando New
		public void dgApuracao_New_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>]
			try
			{
				// Same suggest-then-remove pairing as in Edit and Expand, so the suggestion
				// applies only to the new row.
				this.SugerirNaturezaApuracao();
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.CreateNewObjectPre();

				// Executa o comando padrão do TDEK
				componDgApuracao.CreateNewObject();

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.CreateNewObjectPos();
				this.RemoverSugestaoNaturezaApuracao();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Comando Undo
		public void dgApuracao_Undo_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgApuracao.UndoObjectEventPre();

				// Executa o comando padrão do TDEK
				int success = componDgApuracao.UndoObjectEvent();

				// Chama a rotina pós-executada no final do evento
				componDgApuracao.UndoObjectEventPos(success);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Evento disparado antes do preenchimento do grid
		public void dgDocumentosSubstituicao_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			//<<<USERCODE
			//USERCODE>>>
			// --- BRABEVEX variable declaration
			Color linhaColorAlternada;
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgDocumentosSubstituicao.FillPre(refreshing, out linhaColorAlternada);

				// Normal execution of FILL function
				componDgDocumentosSubstituicao.Fill(refreshing, linhaColorAlternada, ref hasModifiedRows);

				// Chama a rotina pós-executada no final do evento
				componDgDocumentosSubstituicao.FillPos(refreshing);

			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Evento disparado antes da criação das colunas 
		public void dgDocumentosSubstituicao_MountColumns(ref Boolean hasAppCols)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgDocumentosSubstituicao.MountColumnsPre();

				// Normal execution of MOUNTCOLUMNS function
				componDgDocumentosSubstituicao.MountColumns(ref hasAppCols);

				// Chama a rotina pós-executada no final do evento
				componDgDocumentosSubstituicao.MountColumnsPos();

			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		// Evento disparado antes da montagem de cada linha do grid
		public ListViewItem dgDocumentosSubstituicao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			//<<<USERCODE
			//USERCODE>>>
			ListViewItem newListItem = null;
			// --- BRABEVEX variable declaration
			TELOSOBJECT_EVENT_TYPE fKEvent;
			BrabevexHashTable	     fKArguments;

			// Set before the try so the out parameter is always assigned even when mounting fails.
			modified = false;
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgDocumentosSubstituicao.MountRowPre(objRow, out fKEvent, out fKArguments, ref modified);

				// Normal execution of MOUNTROW function
				newListItem = componDgDocumentosSubstituicao.MountRow(objRow, fKEvent, fKArguments, rowIndex);

				// Chama a rotina pós-executada no final do evento
				componDgDocumentosSubstituicao.MountRowPos(newListItem);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}

			// Null is returned when the row could not be mounted.
			return newListItem;
		}
		
		// Comando Delete
		public void dgDocumentosSubstituicao_Delete_Click(object sender, System.EventArgs e)
		{
			//<<<USERCODE
			//USERCODE>>>
			try
			{
				// Chama a rotina pré-executada no início do evento
				componDgDocumentosSubstituicao.DeleteObjectPre();

				// Executa o comando padrão do TDEK
				int success = componDgDocumentosSubstituicao.DeleteObject();

				// Chama a rotina pós-executada no final do evento
				componDgDocumentosSubstituicao.DeleteObjectPos(success);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
