/*
 * Validates the fields of a purchase-order item entry form as the user leaves each one, and
 * derives the delivery forecast from the supplier's transport time. Each validator first saves the
 * component's current value and then runs the typed text through the component. On any failure it
 * raises a coded "f-Suprimentos" message, shows it, puts the saved value back and sets e.Cancel so
 * focus stays on the field. Accepted changes to discount, price or cancelled quantity feed
 * ResolverValorFinal, and cancelled quantity also feeds AtualizarQuantidadePendente, so these
 * totals follow each edit. Choosing a material recomputes the forecast date from the header form's
 * supplier and date.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
    public partial class FrmItemOrdemCompra : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Valida o campo Desconto (Percentual) de FrmItemOrdemCompra
        /// </summary>
        /// <param name="e">CancelEventArgs</param>
        private void ValidarDescontoPercentual( System.ComponentModel.CancelEventArgs e )
        {
            // recupera o valor do componente antes da validação
            object obj = componDesconto.EKValue;

            // The outer try catches both the range error rethrown below and the header-discount
            // refusal, so every failure path ends with the same restore and cancel.
            try
            {
                try
                {
                    componDesconto.Validate(cpoDesconto.Text);

                    if( componDesconto.ValueChanged )
                    {
                        decimal valor = Utilidades.ObterValorCampoDecimal( componDesconto );

                        // The discount is a fraction, and both ends are accepted: 0.15 passes,
                        // while 1.5 or -0.1 is refused.
                        if( valor < 0.0m || valor > 1.0m )
                            throw new Exception();
                    }
                }
                catch
                {
                    // The message is raised here and the exception is rethrown, so the outer catch
                    // shows this specific text rather than a generic one.
                    Thread.Exception.Raise( "f-Suprimentos", 9, "Valor invalidado: " + cpoDesconto.Text );
                    throw;
                }

                if( componDesconto.ValueChanged )
                {   
                    // verifica se o desconto já foi lançado no cabeçalho
                    if( DescontoLancadoNoCabecalho() )
                    {
                        // exibe a mensagem de desconto no cabeçalho já lançado
                        Thread.Exception.Raise( "f-Suprimentos", 31 );
                        // Message 31 has already been raised, so this bare exception only routes
                        // control to the outer catch, which shows it and restores the old
                        // discount.
                        throw new Exception();
                    }
                    else // recalcula o valor final
                    {
                        // limpa desconto Absoluto na GUI
                        componDescontoAbsoluto.Validate( "" );
                        // The absolute discount is cleared first, so the final value is computed
                        // from the percentage alone and the two discount forms are never both set.
                        ResolverValorFinal();
                    }
                }
            }
            catch
            {
                Thread.Presentation.ShowException();
                componDesconto.Validate( obj );
                e.Cancel = true;
            }
        }

        private void ValidarItemPedido( System.ComponentModel.CancelEventArgs e )
        {
            object obj = componAdicionarItemPedido.EKValue;

            try
            {
                componAdicionarItemPedido.Validate(cpoAdicionarItemPedido.Text);

              // An empty field is skipped, so leaving the blank field does not try to add an item.
              if (componAdicionarItemPedido.ValueChanged && !cpoAdicionarItemPedido.Text.Equals(String.Empty))
                {   
                    AdicionarItemPedido(Utilidades.ObterValorCampoInteiro(componAdicionarItemPedido));
                    // Focus goes back to the entry field so that the next item number can be typed
                    // right away.
                    cpoAdicionarItemPedido.Focus();
                }
            }
            catch (Brabevex.BrabevexUserException tue)
            {
                // User exceptions get message 17, with their own text added after the typed value.
                // Any other exception falls to message 16, which also carries the full exception
                // description.
                Thread.Exception.Raise("f-Suprimentos", 17, "Valor inválido: " + cpoAdicionarItemPedido.Text + tue.Message);
                Thread.Presentation.ShowException();
                e.Cancel = true;
            }
            catch(Exception ex)
            {
                //RG_1.2
                Thread.Exception.Raise("f-Suprimentos", 16, componAdicionarItemPedido.PFValue + "\r\n" + ex.Message + "\r\n" + Thread.Exception.FullDescription );
                Thread.Presentation.ShowException();
                e.Cancel = true;
            }
            finally
            {
                // The field is cleared on every path, including failures, so it acts as a one-shot
                // entry box and never keeps a number.
                componAdicionarItemPedido.Validate("");
            }
        }

		private void ValidarPrevisaoEntrega( System.ComponentModel.CancelEventArgs e )
		{
			// recupera o valor do componente antes da validação
			object obj = componPrevisaoEntrega.EKValue;

			try
			{
				componPrevisaoEntrega.Validate( cpoPrevisaoEntrega.Text );
				// RG-ITOM-2
                if (Utilidades.PrecisaValidarCampo( componPrevisaoEntrega ) )
                {
                    DateTime dataPrev = Utilidades.ObterValorCampoData( componPrevisaoEntrega );
                    if ( dataPrev < DateTime.Today )
                        throw new Exception( "A data de previsão (" + dataPrev.Date + ") não pode ser anterior à data de hoje (" + DateTime.Today.Date + ")." );
                }
			}
			catch( Brabevex.Primitive.BrabevexInvalidFormatException )
			{
				// A format error gets its own text naming the typed value. Other errors, such as a
				// past date, show the exception's message instead.
				Thread.Exception.Raise( "f-Suprimentos", 3, "Previsão entrega informada com formato inválido: " + cpoPrevisaoEntrega.Text );
				Thread.Presentation.ShowException();
				// Restaura o valor válido anterior no campo 'Previsão entrega'
				componPrevisaoEntrega.Validate( obj );
				e.Cancel = true;
			}
			catch( Exception ex )
			{
				Thread.Exception.Raise( "f-Suprimentos", 3, ex.Message );
				Thread.Presentation.ShowException();
				// Restaura o valor válido anterior no campo 'Previsão entrega'
				componPrevisaoEntrega.Validate( obj );
				e.Cancel = true;
			}
		}

		private void ValidarQuantidadeCancelada( System.ComponentModel.CancelEventArgs e )
        {
			// recupera o valor do componente antes da validação
			object obj = componQuantidadeCancelada.EKValue;

            try
            {
                //RG-ITOM-2
                if (cpoQuantidadeCancelada.Text.Equals(""))
                {
                    // A cleared field is treated as zero cancelled, so the user can undo a
                    // cancellation by erasing the field.
                    cpoQuantidadeCancelada.Text = "0";
                }

                componQuantidadeCancelada.Validate(cpoQuantidadeCancelada.Text);

                if( componQuantidadeCancelada.ValueChanged && !cpoQuantidadeCancelada.Equals( "" ) )
                {   
                    // The final value is recomputed before the range checks, which is why the
                    // catch block recomputes it again after restoring the old quantity.
                    ResolverValorFinal();

                    decimal valorNovo = Utilidades.ObterValorCampoDecimal( componQuantidadeCancelada );
                    decimal ordenada = Utilidades.ObterValorCampoDecimal( componQuantidadeOrdenada );

                    // Example: with 10 ordered, 12 cancelled is refused and 10 is accepted. The
                    // pending quantity is updated only after both checks pass.
                    if( valorNovo < 0 )
                        throw new Exception( "A quantidade cancelada não pode ser negativa: " + valorNovo.ToString("N") );
                    else if( valorNovo > ordenada )
                        throw new Exception( "A quantidade cancelada (" + valorNovo.ToString("N") + ") não pode ser maior que a quantidade ordenada (" + ordenada.ToString("N") + ")." );
                    
                    AtualizarQuantidadePendente();
                }
            }
            catch( Exception ex )
            {
                Thread.Exception.Raise( "f-Suprimentos", 7,  ex.Message );
                Thread.Presentation.ShowException();
                // Restaura o valor válido anterior no campo 'Quantidade Cancelada'
                componQuantidadeCancelada.Validate(obj);
                // The total and final value may already hold the refused quantity, so they are
                // worked out again from the restored one.
                ResolverValorFinal();
                e.Cancel = true;
            }
        }

		//OBSOLETO - Foi Obsoletado por "Logica é muito trabalhosa. A mudança na quantidade ordenada em um item de pedido não deve ser permitida."
		private void ValidarQuantidadeOrdenada_OBSOLETO( System.ComponentModel.CancelEventArgs e )
		{
			// recupera o valor do componente antes da validação
			object obj = componQuantidadeOrdenada.EKValue;

			try
			{
				componQuantidadeOrdenada.Validate(cpoQuantidadeOrdenada.Text);

				if( !cpoQuantidadeOrdenada.Text.Equals( String.Empty ) &&
                    componQuantidadeOrdenada.ValueChanged )
				{
                    // PKValue is cast straight to decimal, so the component's key value has to be
                    // a boxed decimal here.
                    GarantirConsistenciaQuantidadeOrdenada( (decimal)componQuantidadeOrdenada.PKValue );

					ResolverValorFinal();
					AtualizarQuantidadePendente();
				}
			}
            catch( Brabevex.Primitive.BrabevexInvalidFormatException )
            {
                Thread.Exception.Raise( "f-Suprimentos", 7,  "Valor invalidado: " + cpoQuantidadeOrdenada.Text );
                Thread.Presentation.ShowException();
                // Restaura o valor válido anterior no campo 'Quantidade Ordenada'
                componQuantidadeOrdenada.Validate(obj);
                // A WarningException restores the value and cancels without raising a new message
                // here.
                e.Cancel = true;
            }
            catch( System.ComponentModel.WarningException )
            {
                // Restaura o valor válido anterior no campo 'Quantidade Ordenada'
                componQuantidadeOrdenada.Validate(obj);
                e.Cancel = true;
            }
			catch( Exception ex )
			{
				Thread.Exception.Raise( "f-Suprimentos", 7,  ex.Message );
				Thread.Presentation.ShowException();
				// Restaura o valor válido anterior no campo 'Quantidade Ordenada'
				componQuantidadeOrdenada.Validate(obj);
				e.Cancel = true;
			}
		}

		private void ValidarPrecoUnitario( System.ComponentModel.CancelEventArgs e )
		{
			// recupera o valor do componente antes da validação
			object obj = componPrecoUnitario.PKValue;

			try
			{
				componPrecoUnitario.Validate(cpoPrecoUnitario.Text);

				if( cpoPrecoUnitario.Text != "" && 
					componPrecoUnitario.ValueChanged )
				{   
					decimal valor = Utilidades.ObterValorCampoDecimal( componPrecoUnitario );

					// The price has to be strictly positive, so 0 is refused along with negatives.
					// Every failure, whether format or range, shows the same message 8.
					if( valor <= 0.0m ) 
						throw new Exception();

					ResolverValorFinal();
				}
			}
			catch
			{
				Thread.Exception.Raise( "f-Suprimentos", 8,  "Valor invalidado: " + cpoPrecoUnitario.Text );
				Thread.Presentation.ShowException();
				// Restaura o valor válido anterior no campo 'Preço Unitário'
				componPrecoUnitario.Validate( obj );
				e.Cancel = true;
			}
		}

        private void ValidarValorFrete( System.ComponentModel.CancelEventArgs e )
        {
            object obj = componValorFrete.EKValue;

            try
            {
                componValorFrete.Validate( cpoValorFrete.Text );

                if( componValorFrete.ValueChanged && !cpoValorFrete.Text.Equals( String.Empty ) )
                {   
                    decimal valor = Utilidades.ObterValorCampoDecimal( componValorFrete );

                    // Zero freight is accepted. The exception text is not displayed, because the
                    // catch raises its own message 9.
                    if( valor < 0 )
                    {   
                        throw new Exception( "O valor do frete não pode ser negativo." );
                    }
                }
            }
            catch
            {
                Thread.Exception.Raise( "f-Suprimentos", 9, "O valor do frete tem que ser um número real positivo. \r\nValor inválido: " + cpoValorFrete.Text  );
                Thread.Presentation.ShowException();
                // Restaura o valor válido anterior no campo 'Valor Frete'
                componValorFrete.Validate(obj);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Calcula o tempo de transporte do item para ser contabilizado na data de previsão
        /// </summary>
        private void CalcularTempoTransporteIten()
        {
            //RM3733
            if ( Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon) )
            {
                // The supplier and the order date are read from the container form, so nothing is
                // calculated when the item form has no container or the supplier key is not
                // positive.
                if (FormCompon.Container != null)
                {
                    int ekFornecedor = Utilidades.ObterValorCampoInteiro((BrabevexEntryForm)FormCompon.Container, "Fornecedor");

                    if (ekFornecedor > 0)
                    {
                        //RN-03.2
                        Hashtable ht = Utilidades.RemoverObrigatoriedadeCampos( FormCompon );
                        // Required-field rules are lifted while the form is read and filled, and
                        // the finally block puts them back from the saved table even if a lookup
                        // throws.
                        try
                        {
                            int ekMaterial = Utilidades.ObterValorCampoInteiro( FormCompon, "Material" );

                            int qtdDiasTransp = ObterTempoTransporteMaterial(ekFornecedor, ekMaterial);

                            DateTime data = Utilidades.ObterValorCampoData((BrabevexEntryForm)FormCompon.Container, "Data");

                            // Example: five transport days move the forecast to five days after
                            // the header date. With zero or fewer days, the header date is used
                            // unchanged.
                            if (qtdDiasTransp > 0)
                            {
                                data = data.AddDays(qtdDiasTransp);

                                Utilidades.PreencherCampoFormulario( FormCompon, "PrevisaoEntrega", data );
                            }
                            else
                            {
                                Utilidades.PreencherCampoFormulario( FormCompon, "PrevisaoEntrega", data );
                            }
                        }
                        finally
                        {
                            //RN-03.2
                            Utilidades.RedefinirObrigatoriedadeCampos( FormCompon, ht );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Preenche os dados do Material
        /// </summary>
        /// <param name="ekMaterial">EK do material</param>
        private void PreencherMaterial(string ekMaterial)
        {
            componMaterial.Validate(ekMaterial);

            // The forecast is recomputed only when the material actually changed, so confirming
            // the same material keeps any forecast the user has typed.
            if (componMaterial.ValueChanged)
            {
                CalcularTempoTransporteIten();
            }
        }

        protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose. The base dispose always
			// runs after that.
			if (disposing)
				if (components != null)
					components.Dispose();
		
			base.Dispose(disposing);
		}
    }
}
