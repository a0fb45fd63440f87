using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;


// BRABEVEX - WINDOWS.FORMS ABSTRACTION COMPONENT LAYER 
namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Classe que contém os eventos para os elementos na camada fronteira.
	/// </summary>
	public partial class FrmDocumentoBancos : FrmBrabevexDataEntry
	{
		#region Eventos do Form

		#region Eventos dos componentes

				/// <summary>
		/// Valida componente DataLancamento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataLancamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				// The previous value is captured before Validate overwrites it, so that a failure
				// in ValidarDatas can restore it.
				object valorAntesMudanca = this.componDataLancamento.EKValue;
				this.componDataLancamento.Validate(cpoDataLancamento.Text); 
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				try
				{
					// Only a real change marks the accounting as affected and rechecks the dates.
					// If ValidarDatas throws, the error is shown, the old date is put back and
					// focus stays. A failure in Validate itself goes to the outer catch, which
					// cancels without a message.
					if (this.componDataLancamento.ValueChanged) 
					{
						mudancaInterfereContabilidade = true;
						ValidarDatas();
					}
				}
				catch(System.Exception)
				{
					Thread.Presentation.ShowException();
					// Voltar ao valor anterior do campo.
					this.componDataLancamento.Validate(valorAntesMudanca);
					e.Cancel = true;
				}
			}
			catch(System.Exception) 			{ 
				// Most handlers cancel silently. They rely on the component to have reported its
				// own error.
				e.Cancel = true; 
			}		
		} // fim do método cpoDataLancamento_Validating

		/// <summary>
		/// Valida componente DataLancamento2 de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataLancamento2_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataLancamento2.GotFocus(sender, e);		
		} // fim do método cpoDataLancamento2_GotFocus

		/// <summary>
		/// Valida componente DataLancamento2 de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataLancamento2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDataLancamento2.Validate(cpoDataLancamento2.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDataLancamento2_Validating

		/// <summary>
		/// Valida componente DataPrimeiraReapresentacaoCh de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataPrimeiraReapresentacaoCh_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataPrimeiraReapresentacaoCh.GotFocus(sender, e);		
		} // fim do método cpoDataPrimeiraReapresentacaoCh_GotFocus

		/// <summary>
		/// Valida componente DataPrimeiraReapresentacaoCh de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataPrimeiraReapresentacaoCh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDataPrimeiraReapresentacaoCh.Validate(cpoDataPrimeiraReapresentacaoCh.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDataPrimeiraReapresentacaoCh_Validating

		/// <summary>
		/// Valida componente DataSegundaReapresentacaoCh de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataSegundaReapresentacaoCh_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataSegundaReapresentacaoCh.GotFocus(sender, e);		
		} // fim do método cpoDataSegundaReapresentacaoCh_GotFocus

		/// <summary>
		/// Valida componente DataSegundaReapresentacaoCh de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataSegundaReapresentacaoCh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDataSegundaReapresentacaoCh.Validate(cpoDataSegundaReapresentacaoCh.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDataSegundaReapresentacaoCh_Validating

		/// <summary>
		/// Valida componente DataVecimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataVecimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataVecimento.GotFocus(sender, e);		
		} // fim do método cpoDataVecimento_GotFocus

		/// <summary>
		/// Valida componente DataVecimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataVecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDataVecimento.Validate(cpoDataVecimento.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDataVecimento_Validating

		/// <summary>
		/// Valida componente DataVencimentoCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataVencimentoCheque_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataVencimentoCheque.GotFocus(sender, e);		
		} // fim do método cpoDataVencimentoCheque_GotFocus

		/// <summary>
		/// Valida componente DataVencimentoCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDataVencimentoCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDataVencimentoCheque.Validate(cpoDataVencimentoCheque.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDataVencimentoCheque_Validating

		/// <summary>
		/// Valida componente DocBaixaRecebimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocBaixaRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDocBaixaRecebimento.GotFocus(sender, e);		
		} // fim do método cpoDocBaixaRecebimento_GotFocus

		/// <summary>
		/// Valida componente DocBaixaRecebimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocBaixaRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDocBaixaRecebimento.Validate(cpoDocBaixaRecebimento.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDocBaixaRecebimento_Validating

		/// <summary>
		/// Valida componente DocRecebimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDocRecebimento.GotFocus(sender, e);		
		} // fim do método cpoDocRecebimento_GotFocus

		/// <summary>
		/// Valida componente DocRecebimento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDocRecebimento.Validate(cpoDocRecebimento.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDocRecebimento_Validating

		/// <summary>
		/// Valida componente DocumentoOrigem de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocumentoOrigem_GotFocus(object sender, System.EventArgs e)
		{
			this.componDocumentoOrigem.GotFocus(sender, e);		
		} // fim do método cpoDocumentoOrigem_GotFocus

		/// <summary>
		/// Valida componente DocumentoOrigem de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoDocumentoOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componDocumentoOrigem.Validate(cpoDocumentoOrigem.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoDocumentoOrigem_Validating

		/// <summary>
		/// Busca o DValue do componente FiltroEmpresa.
		/// </summary>
		private object cpoFiltroEmpresa_GetDValue()
		{
			// The current company is read from the session Hashtable under the key
			// "EmpresaCorrente". A missing key gives null, because Hashtable returns null for
			// absent keys. The cast throws if CustomValue is not a Hashtable.
			object valor = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
			return valor;
		} // fim do método cpoFiltroEmpresa_GetDValue

		/// <summary>
		/// Valida componente Historico de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			this.componHistorico.GotFocus(sender, e);		
		} // fim do método cpoHistorico_GotFocus

		/// <summary>
		/// Valida componente Historico de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componHistorico.Validate(cpoHistorico.Text); 
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componHistorico.ValueChanged) 
				{ 
					// A changed history is copied to the reconciliation tab before the accounting
					// flag is set.
					PreencherDadosAbaConciliacao();
					mudancaInterfereContabilidade = true;
				}
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoHistorico_Validating

		/// <summary>
		/// Valida componente Historico2 de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoHistorico2_GotFocus(object sender, System.EventArgs e)
		{
			this.componHistorico2.GotFocus(sender, e);		
		} // fim do método cpoHistorico2_GotFocus

		/// <summary>
		/// Valida componente Historico2 de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoHistorico2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componHistorico2.Validate(cpoHistorico2.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoHistorico2_Validating

		/// <summary>
		/// Valida componente LocalCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoLocalCheque_GotFocus(object sender, System.EventArgs e)
		{
			this.componLocalCheque.GotFocus(sender, e);		
		} // fim do método cpoLocalCheque_GotFocus

		/// <summary>
		/// Valida componente LocalCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoLocalCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componLocalCheque.Validate(cpoLocalCheque.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoLocalCheque_Validating

		/// <summary>
		/// Valida componente MesAnoValidadeCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoMesAnoValidadeCartao_GotFocus(object sender, System.EventArgs e)
		{
			this.componMesAnoValidadeCartao.GotFocus(sender, e);		
		} // fim do método cpoMesAnoValidadeCartao_GotFocus

		/// <summary>
		/// Valida componente MesAnoValidadeCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoMesAnoValidadeCartao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componMesAnoValidadeCartao.Validate(cpoMesAnoValidadeCartao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoMesAnoValidadeCartao_Validating

		/// <summary>
		/// Valida componente MoedaAplicacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoMoedaAplicacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componMoedaAplicacao.GotFocus(sender, e);		
		} // fim do método cpoMoedaAplicacao_GotFocus

		/// <summary>
		/// Valida componente MoedaAplicacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoMoedaAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componMoedaAplicacao.Validate(cpoMoedaAplicacao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoMoedaAplicacao_Validating

		/// <summary>
		/// Valida componente Natureza de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNatureza_GotFocus(object sender, System.EventArgs e)
		{
			this.componNatureza.GotFocus(sender, e);		
		} // fim do método cpoNatureza_GotFocus

		/// <summary>
		/// Valida componente Natureza de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNatureza_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same pattern as cpoTipo_Validating. The holder is cleared so the catch can tell
			// whether a specific error was already raised.
			Thread.Exception.Clear();
			try 
			{ 
				try 
				{ 
					this.componNatureza.Validate(cpoNatureza.Text); 			
				}
				catch(System.Exception)
				{
					Thread.Exception.Raise(
						"OfficeManager" , (int)DocumentoEx.OPERACAO_INVALIDA, cpoNatureza.Text);
					throw;
				}
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componNatureza.ValueChanged) { }
			}
			catch(System.Exception exc)
			{
				// WasShowed is reset so that ShowException displays the error even if the holder
				// was marked as shown earlier. On failure the nature field is emptied rather than
				// left with the rejected text.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexClEx.VALIDATING_ERROR, exc.Message);
				Thread.Presentation.ShowException();
		
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componNatureza);
				e.Cancel = true; 
		
			}
		} // fim do método cpoNatureza_Validating

		/// <summary>
		/// Valida componente NaturezaContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNaturezaContrapartida_GotFocus(object sender, System.EventArgs e)
		{
			this.componNaturezaContrapartida.GotFocus(sender, e);		
		} // fim do método cpoNaturezaContrapartida_GotFocus

		/// <summary>
		/// Valida componente NaturezaContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNaturezaContrapartida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNaturezaContrapartida.Validate(cpoNaturezaContrapartida.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNaturezaContrapartida_Validating

		/// <summary>
		/// Valida componente NomeTitularCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNomeTitularCartao_GotFocus(object sender, System.EventArgs e)
		{
			this.componNomeTitularCartao.GotFocus(sender, e);		
		} // fim do método cpoNomeTitularCartao_GotFocus

		/// <summary>
		/// Valida componente NomeTitularCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNomeTitularCartao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNomeTitularCartao.Validate(cpoNomeTitularCartao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNomeTitularCartao_Validating

		/// <summary>
		/// Valida componente NomeTitularCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNomeTitularCheque_GotFocus(object sender, System.EventArgs e)
		{
			this.componNomeTitularCheque.GotFocus(sender, e);		
		} // fim do método cpoNomeTitularCheque_GotFocus

		/// <summary>
		/// Valida componente NomeTitularCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNomeTitularCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNomeTitularCheque.Validate(cpoNomeTitularCheque.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNomeTitularCheque_Validating

		/// <summary>
		/// Valida componente Numero de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumero.GotFocus(sender, e);		
		} // fim do método cpoNumero_GotFocus

		/// <summary>
		/// Valida componente Numero de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNumero.Validate(cpoNumero.Text); 
				// When the counterpart number is empty and editable, it defaults to this
				// document's number. If the counterpart field is disabled, for example because it
				// numbers itself, it is left untouched.
				if(cpoNumeroDocumentoContrapartida.Text == "" && this.componNumeroDocumentoContrapartida.Enabled)
					this.componNumeroDocumentoContrapartida.Validate(cpoNumero.Text); 

				// ValidarNumero runs on every validation, not only when the value changed. Its
				// failure is shown and keeps focus on the field.
				ValidarNumero();

				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componNumero.ValueChanged) 
				{ 
					mudancaInterfereContabilidade = true;
				}
			}
			catch(System.Exception) 
			{ 
				Thread.Presentation.ShowException();
				e.Cancel = true; 
			}		
		} // fim do método cpoNumero_Validating

		/// <summary>
		/// Valida componente NumeroBanco de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroBanco_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroBanco.GotFocus(sender, e);		
		} // fim do método cpoNumeroBanco_GotFocus

		/// <summary>
		/// Valida componente NumeroBanco de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNumeroBanco.Validate(cpoNumeroBanco.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNumeroBanco_Validating

		/// <summary>
		/// Valida componente NumeroCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroCartao_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroCartao.GotFocus(sender, e);		
		} // fim do método cpoNumeroCartao_GotFocus

		/// <summary>
		/// Valida componente NumeroCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroCartao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNumeroCartao.Validate(cpoNumeroCartao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNumeroCartao_Validating

		/// <summary>
		/// Valida componente NumeroChequeCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroChequeCartao_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroChequeCartao.GotFocus(sender, e);		
		} // fim do método cpoNumeroChequeCartao_GotFocus

		/// <summary>
		/// Valida componente NumeroChequeCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroChequeCartao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNumeroChequeCartao.Validate(cpoNumeroChequeCartao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNumeroChequeCartao_Validating

		/// <summary>
		/// Valida componente NumeroDocumentoContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroDocumentoContrapartida_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumeroDocumentoContrapartida.GotFocus(sender, e);		
		} // fim do método cpoNumeroDocumentoContrapartida_GotFocus

		/// <summary>
		/// Valida componente NumeroDocumentoContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoNumeroDocumentoContrapartida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componNumeroDocumentoContrapartida.Validate(cpoNumeroDocumentoContrapartida.Text); 
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componNumeroDocumentoContrapartida.ValueChanged) 
				{ 
					mudancaInterfereContabilidade = true;
				}
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoNumeroDocumentoContrapartida_Validating

		/// <summary>
		/// Valida componente Operacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoOperacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componOperacao.GotFocus(sender, e);		
		} // fim do método cpoOperacao_GotFocus

		/// <summary>
		/// Valida componente Operacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoOperacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componOperacao.Validate(cpoOperacao.Text); 
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componOperacao.ValueChanged) 
				{ 
					// A new operation invalidates the accounting entries already generated for
					// both grids. Both are cancelled before the edit rule below is checked, so
					// they are dropped even when that rule then restores the old operation.
					ctrlApuracao.CancelarLancamentos(componDgPagamentos);
					ctrlApuracao.CancelarLancamentos(componDgCompromisso);
				}
				
				// On an edit, the operation of a saved document cannot change. The field is
				// compared with PFValue and, if the text differs, the text is put back and the
				// method returns before the operation is stored or anything that depends on it
				// runs. e.Cancel stays false here, so focus is still allowed to leave the field.
				if((Brabevex.Event.TELOSOBJECT_EVENT_TYPE)FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.MODIFY &&
					!((Brabevex.Client.Component.Atomics.BrabevexField)componOperacao).PFValue.Equals(cpoOperacao.Text))        
				{
					Thread.Exception.Raise("DocumentoCl", (int)DocumentoClEx.MSGE_IMPOSSIVEL_ALTERAR_OPERACAO);
					Thread.Presentation.ShowException();
					// Voltar ao valor anterior do campo.
					cpoOperacao.Text = ((Brabevex.Client.Component.Atomics.BrabevexField)componOperacao).PFValue;
					return;
				}

				// An empty field (PKValue DBNull) leaves no operation, -1 as before any was chosen.
				// operacaoAtual must be set before DefinirOperacao and the code-8 check below read it.
				operacaoAtual = componOperacao.PKValue == DBNull.Value ? -1 : Convert.ToInt32(componOperacao.PKValue);
				DefinirOperacao();

				// Define se a guia Lançamentos contábeis será exibida ou não.
				DefinirExibicaoApuracao();

				// Para operação: Transferência entre contas, Transferência entre Aplicações e Aplicação e Transferência entre Aplicações e Contas 
				// (Aplicação e Transferência de Aplicação para Contas, Transferência de Conta para Conta Aplicação)
				if (! cpoTipo.Text.Equals("") && ! cpoOperacao.Text.Equals(""))
				if ((short)componOperacao.PKValue == 4 || (short)componOperacao.PKValue == 5 || // transferência entre contas
					(short)componOperacao.PKValue == 0 || (short)componOperacao.PKValue == 1 || // aplicação (conta para conta ou contas para conta aplicação)
					(short)componOperacao.PKValue == 8) // recebimento (entra o pagamento de multa e juros)
				{
					PreencherListaContas();
				}

				// ValorReapresentado and AdiantamentoReapresentado are made optional for every
				// operation except 8. Nothing here makes them required again for 8, so that must
				// be done elsewhere.
				if(operacaoAtual != (int)OperationType.Reapresentacao)
				{
					componAdiantamentoReapresentado.Required = false;
					componValorReapresentado.Required = false;
				}                

				// The rejections of codes 6 and 7 run after DefinirOperacao,
				// DefinirExibicaoApuracao and PreencherListaContas have already acted on the new
				// value. Clearing the component and throwing then makes the catch below cancel the
				// focus change. ValueChanged is read again here, after those calls, so they must
				// not reset it if these checks are to run.
				if (componOperacao.ValueChanged && componOperacao.PKValue != DBNull.Value)
				{    
					int isRecebimento = Convert.ToInt32(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)componOperacao).PKValue);   
					// Code 6 is refused in both inclusion and edit. The message says this
					// operation belongs only to documents generated by receivables.
					if (isRecebimento == (int)OperationType.Recebimento)
					{
						// The component is emptied before the exception is raised, so the rejected
						// code is not left as the field value.
						componOperacao.Validate(String.Empty);
						Thread.Exception.Raise("f-Bancos", (int)SGEEx.FRM_VALIDATING, "A operação de recebimento é usada somente para geração de documentos do Contas a Receber. Para criar um documento de bancos do tipo recebimento crie o documento a receber no Sistema de Contas a Receber");
						Thread.Presentation.ShowException();
						// This throw exists only to reach the outer catch and set e.Cancel. The
						// message has already been shown on the line above, so the catch shows
						// nothing more.
						throw new System.Exception(Thread.Exception.FullDescription);	
					}

					// Code 7 is refused only while including. An existing document with this
					// operation can still be opened and edited, because the check is skipped on
					// MODIFY.
					if((Brabevex.Event.TELOSOBJECT_EVENT_TYPE)FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INCLUDE &&
						isRecebimento == ESTORNO_RECEBIMENTO)
					{
						componOperacao.Validate(String.Empty);
						Thread.Exception.Raise("f-Bancos", (int)SGEEx.FRM_VALIDATING, "A operação de estorno de recebimento é usada somente para Cheques Devolvidos de Recebimentos do Contas a Receber. Para criar um documento de bancos do tipo estorno de recebimento estorne o recebimento referente ao cheque devolvido no Sistema de Contas a Receber");
						Thread.Presentation.ShowException();
						throw new System.Exception(Thread.Exception.FullDescription);
					}
				} 

			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoOperacao_Validating

		/// <summary>
		/// Valida componente PortadorCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoPortadorCheque_GotFocus(object sender, System.EventArgs e)
		{
			this.componPortadorCheque.GotFocus(sender, e);		
		} // fim do método cpoPortadorCheque_GotFocus

		/// <summary>
		/// Valida componente PortadorCheque de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoPortadorCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componPortadorCheque.Validate(cpoPortadorCheque.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoPortadorCheque_Validating

		/// <summary>
		/// Busca o DValue do componente Situacao.
		/// </summary>
		private object cpoSituacao_GetDValue()
		{
			// New documents default to situation "L".
			return "L";
		} // fim do método cpoSituacao_GetDValue

		/// <summary>
		/// Valida componente Situacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacao.GotFocus(sender, e);		
		} // fim do método cpoSituacao_GotFocus

		/// <summary>
		/// Valida componente Situacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componSituacao.Validate(cpoSituacao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoSituacao_Validating

		/// <summary>
		/// Valida componente SituacaoAplicacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoSituacaoAplicacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoAplicacao.GotFocus(sender, e);		
		} // fim do método cpoSituacaoAplicacao_GotFocus

		/// <summary>
		/// Valida componente SituacaoAplicacao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoSituacaoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componSituacaoAplicacao.Validate(cpoSituacaoAplicacao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoSituacaoAplicacao_Validating

		/// <summary>
		/// Valida componente Tipo de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipo_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipo.GotFocus(sender, e);		
		} // fim do método cpoTipo_GotFocus

		/// <summary>
		/// Valida componente Tipo de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The shared error holder is cleared first. Otherwise an error left by an earlier
			// field would stop the generic validation error from being raised in the catch.
			Thread.Exception.Clear();
			try
			{
				try 
				{ 
					this.componTipo.Validate(cpoTipo.Text); 			
				}
				catch(System.Exception)
				{
					// A component failure is replaced by OPERACAO_INVALIDA, carrying the typed
					// text prefixed with "Tipo: ". It is then rethrown so the outer catch shows it
					// and clears the field.
					Thread.Exception.Raise(
						"OfficeManager" , (int)DocumentoEx.OPERACAO_INVALIDA,"Tipo: " + cpoTipo.Text);
					throw;
				}
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componTipo.ValueChanged) 
				{
					MostrarAbaTipoDocumento();

					int tipoDocumentoPK = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipo);
					// The block runs only for a positive type key. An empty or unreadable type is
					// expected to give zero or less here, and only the clean-up after the block
					// runs.
					if (tipoDocumentoPK > 0)
					{
						bool numeroAutomatico;
						bool contabilizar;
						string tipoDocumentoContrapartida;
						ObterInformacaoTipoDocumento(out numeroAutomatico, out contabilizar, out tipoDocumentoContrapartida);

						// When the type numbers itself, the number field is locked and no longer
						// required. "(Auto)" is shown only while including, so an edited document
						// keeps its stored number. When the type needs manual numbering and the
						// text is still "(Auto)", the component is cleared so the user must type a
						// real number.
						cpoNumero.Enabled = ! numeroAutomatico;
						componNumero.Required = cpoNumero.Enabled;
						if (! cpoNumero.Enabled)
						{
							if((Brabevex.Event.TELOSOBJECT_EVENT_TYPE)FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INCLUDE)
								cpoNumero.Text = "(Auto)";
						}
						else
						{
							if (cpoNumero.Text.Equals("(Auto)"))
								componNumero.Validate("");
						}

						if (tipoDocumentoContrapartida != null && tipoDocumentoContrapartida != String.Empty)
						{
							componTipoDocumentoContrapartida.Validate(tipoDocumentoContrapartida);
							// The counterpart type is pushed into its component and its Validating
							// handler is then called directly. This applies the counterpart
							// numbering rules at once, without waiting for that field to gain and
							// lose focus. The same CancelEventArgs is shared, so a failure there
							// also cancels this field.
							cpoTipoDocumentoContrapartida_Validating(cpoTipoDocumentoContrapartida, e);
							// When the type has a counterpart and no operation is chosen yet,
							// index 2 of the list is selected and validated as the suggested
							// operation. This depends on the order of the items in cpoOperacao.
							// cpoOperacao_Validating runs inside this handler, so its rules for
							// codes 6 and 7 can cancel the type as well.
							if(cpoOperacao.Text.Equals("")){
								cpoOperacao.SelectedIndex = 2;//Ao informar a natureza, sugerir operação como Depósito para TipoDoc = Transferência.
								componOperacao.Validate(cpoOperacao.Text);
								cpoOperacao_Validating(cpoOperacao, e);
							}
						}
	
						if(cpoTipo.Text.Equals(String.Empty))
							componNumero.Validate (String.Empty);

						// PreencherNumero runs before ValidarNumero, so that the number is checked
						// against the numbering of the new type.
						PreencherNumero ();
						ValidarNumero();

						// Only codes 4 and 5 refill the account list after a type change, and only
						// when Contabilizar accepts the type flag. cpoOperacao_Validating also
						// refills it for codes 0, 1 and 8.
						if (! cpoOperacao.Text.Equals("") && Contabilizar(contabilizar))
						{
							if ((short)componOperacao.PKValue == 4 || (short)componOperacao.PKValue == 5)
							{
								PreencherListaContas();
							}
						}

						DefinirExibicaoApuracao();
					}

					// This repeats the empty-type clearing done inside the block. The reason is
					// that an empty type skips that block, because its key is not positive.
					if(cpoTipo.Text.Equals(String.Empty))
						componNumero.Validate (String.Empty);
					
					PreencherPortador();
					// A nature is suggested from the type only while the nature field is empty, so
					// a value the user typed is never overwritten.
					if(cpoNatureza.Text.Equals(String.Empty))
						componNatureza.Validate(SugerirNatureza(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipo)));
				} 
			}
			catch(System.Exception exc)      
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexClEx.VALIDATING_ERROR, exc.Message);
				Thread.Presentation.ShowException();
		
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componTipo);
				e.Cancel = true; 
			}
		} // fim do método cpoTipo_Validating

		/// <summary>
		/// Valida componente TipoCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoCartao_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoCartao.GotFocus(sender, e);		
		} // fim do método cpoTipoCartao_GotFocus

		/// <summary>
		/// Valida componente TipoCartao de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoCartao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componTipoCartao.Validate(cpoTipoCartao.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoTipoCartao_Validating

		/// <summary>
		/// Valida componente TipoContaCaixa de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoContaCaixa_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoContaCaixa.GotFocus(sender, e);		
		} // fim do método cpoTipoContaCaixa_GotFocus

		/// <summary>
		/// Valida componente TipoContaCaixa de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componTipoContaCaixa.Validate(cpoTipoContaCaixa.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoTipoContaCaixa_Validating

		/// <summary>
		/// Valida componente TipoDocumentoContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoDocumentoContrapartida_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoDocumentoContrapartida.GotFocus(sender, e);		
		} // fim do método cpoTipoDocumentoContrapartida_GotFocus

		/// <summary>
		/// Valida componente TipoDocumentoContrapartida de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoDocumentoContrapartida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componTipoDocumentoContrapartida.Validate(cpoTipoDocumentoContrapartida.Text); 

				// Automatic numbering of the counterpart type locks its number field and drops the
				// requirement. This follows the same rules as cpoNumero: "(Auto)" only when
				// including, and a leftover "(Auto)" cleared when manual numbering is needed.
				cpoNumeroDocumentoContrapartida.Enabled = ! VerificaNumeracaoAutomatica(componTipoDocumentoContrapartida.PKValue);
				componNumeroDocumentoContrapartida.Required = cpoNumeroDocumentoContrapartida.Enabled;
				if (! cpoNumeroDocumentoContrapartida.Enabled)
				{
					if((Brabevex.Event.TELOSOBJECT_EVENT_TYPE)FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INCLUDE)
						cpoNumeroDocumentoContrapartida.Text = "(Auto)";
				}
				else
				{
					if (cpoNumeroDocumentoContrapartida.Text.Equals("(Auto)"))
						componNumeroDocumentoContrapartida.Validate("");
				}

				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componTipoDocumentoContrapartida.ValueChanged) 
				{ 
					mudancaInterfereContabilidade = true;
				}
			}
			catch(System.Exception) 
			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoTipoDocumentoContrapartida_Validating

		/// <summary>
		/// Valida componente TipoLancamento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoLancamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoLancamento.GotFocus(sender, e);		
		} // fim do método cpoTipoLancamento_GotFocus

		/// <summary>
		/// Valida componente TipoLancamento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoLancamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componTipoLancamento.Validate(cpoTipoLancamento.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoTipoLancamento_Validating

		/// <summary>
		/// Valida componente TipoServicoBordero de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoServicoBordero_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoServicoBordero.GotFocus(sender, e);		
		} // fim do método cpoTipoServicoBordero_GotFocus

		/// <summary>
		/// Valida componente TipoServicoBordero de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoTipoServicoBordero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componTipoServicoBordero.Validate(cpoTipoServicoBordero.Text); 			
				// The entry-type list is rebuilt after each validation of the border service type,
				// even when the value did not change.
				PreencherTipoLancamento();
			}
			catch(System.Exception) 
			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoTipoServicoBordero_Validating

		/// <summary>
		/// Valida componente Valor de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			this.componValor.GotFocus(sender, e);		
		} // fim do método cpoValor_GotFocus

		/// <summary>
		/// Valida componente Valor de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componValor.Validate(cpoValor.Text); 
				// Verifica se o valor do componente será alterado. Existindo então ele pode ser executado.  
				if (this.componValor.ValueChanged) 
				{ 
					// Amount, number, date, history and counterpart changes all set
					// mudancaInterfereContabilidade. They only set it to true, never back to
					// false, so whatever consumes it must reset it.
					mudancaInterfereContabilidade = true;
				}
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoValor_Validating

		/// <summary>
		/// Valida componente ValorAplicado de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorAplicado_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorAplicado.GotFocus(sender, e);		
		} // fim do método cpoValorAplicado_GotFocus

		/// <summary>
		/// Valida componente ValorAplicado de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorAplicado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componValorAplicado.Validate(cpoValorAplicado.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoValorAplicado_Validating

		/// <summary>
		/// Valida componente ValorDocumento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorDocumento_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorDocumento.GotFocus(sender, e);		
		} // fim do método cpoValorDocumento_GotFocus

		/// <summary>
		/// Valida componente ValorDocumento de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componValorDocumento.Validate(cpoValorDocumento.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoValorDocumento_Validating

		/// <summary>
		/// Valida componente ValorLimite de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorLimite_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorLimite.GotFocus(sender, e);		
		} // fim do método cpoValorLimite_GotFocus

		/// <summary>
		/// Valida componente ValorLimite de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorLimite_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{ 
				this.componValorLimite.Validate(cpoValorLimite.Text); 			
			}
			catch(System.Exception) 			{ 
				e.Cancel = true; 
			}		
		} // fim do método cpoValorLimite_Validating

		/// <summary>
		/// Valida componente ValorReapresentado de acordo com a restrição contida no campo.
		/// </summary>
		public void cpoValorReapresentado_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorReapresentado.GotFocus(sender, e);		
		} // fim do método cpoValorReapresentado_GotFocus


		#endregion


		#endregion
	} // fim da classe FrmDocumentoBancos
} // fim do namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
