using System;
using System.Windows.Forms;
using System.Collections;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.DefinicoesGn;
using Utilidades = PelsaZa.OfficeManager.ControleCl.Utilidades;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// <!-- begin-user-doc -->
	/// A class representing the View of FrmNotaFiscalSaidaUniversal
	/// <!-- end-user-doc -->
	/// </summary>
	public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
	{
		#region Methods
		#region Atualizacao PIS/COFINS, Totalizacao descontos e impostos

		/// <summary>
		/// Atualiza PIS E COFINS e IPI de todos os itens do produto
		/// </summary>
		///<param name="forcarCST">Forca pegar CST do tipo de operacao</param>
		private void AtualizarProdutos_PIS_COFINS_IPI_DescontoSuframa(bool forcarCST)
		{
			// With no product rows, nothing runs, including the grid refresh.
			if (dgProdutos.Items.Count > 0)
			{
				// The rates are read once for all rows. In the Suframa branch they are set to
				// zero, so every later row also sees zero; the client is the same for every row.
				decimal aliquotaCOFINS = this.InfoTipoOperacao.AliquotaDefaultCOFINS;
				decimal aliquotaPIS = this.InfoTipoOperacao.AliquotaDefaultPIS;

				BrabevexEntryForm formProd = this.componDgProdutos.GetExpandEntryForm().FormCompon;

				// Required flags are dropped so moving between rows and saving each one isn't
				// blocked by validation on fields this routine does not fill. They are restored in
				// the finally block even if a row fails.
				Hashtable obrigatoriedadeCampos = Utilidades.RemoverObrigatoriedadeCampos(formProd);
				try
				{
					// Start at the first row. The loop then makes exactly one MoveNext per grid
					// row, so the form and the loop counter stay aligned.
					formProd.MoveFirst_Click(null, null);

                    for (int c = 0; c < dgProdutos.Items.Count; c++)
                    {
                        // A row is put into edit only while the header is being edited and the row
                        // form is not already creating, deleting or editing. Otherwise the fills
                        // below would not be persisted.
                        if (Utilidades.ModoEdicao(FormCompon) && !Utilidades.ModoCriacao(formProd) && !Utilidades.ModoDelecao(formProd) && !Utilidades.ModoEdicao(formProd))
                        {
                            formProd.EditHandler(null, null);
                        }

                        decimal basePIS = 0.00m;
                        decimal baseCOFINS = 0.00m;

                        if (!InfoCliente.ClientePossuiSuframa)
                        {
                            // When both default rates are zero the bases stay zero, so the row's
                            // total value is never read.
                            if (aliquotaCOFINS > 0.0m || aliquotaPIS > 0.0m)
                            {
                                decimal valorTotalProduto = Utilidades.ObterValorCampoDecimal(formProd, componDgProdutosValorTotal.Name);
                                basePIS = valorTotalProduto;
                                baseCOFINS = valorTotalProduto;
                            }
                        }
                        else
                        {
                            aliquotaCOFINS = new decimal(0);
                            aliquotaPIS = new decimal(0);

                            basePIS = 0.00m;
                            baseCOFINS = 0.00m;

                            // The Suframa discount is held as a fraction and stored as a
                            // percentage, for example 0.07 becomes 7.
                            Utilidades.PreencherCampoFormulario(formProd, "PercentualDesconto", PercentualDescontoSuframa * 100, true);
                        }
                        
                        // The value is the rate fraction times the base, rounded to cents. For
                        // example, 0.0165 × 1000.00 = 16.50.
                        decimal valorPIS = Math.Round(aliquotaPIS * basePIS, 2);
                        decimal valorCOFINS = Math.Round(aliquotaCOFINS * baseCOFINS, 2);

                        Utilidades.PreencherCampoFormulario(formProd, "BaseCalculoCOFINS", baseCOFINS);
                        Utilidades.PreencherCampoFormulario(formProd, "BaseCalculoPIS", basePIS);
                        // Rates are kept as fractions but the fields hold percentages, for example
                        // 0.0165 becomes 1.65.
                        Utilidades.PreencherCampoFormulario(formProd, "AliquotaCOFINS", aliquotaCOFINS * 100, true);
                        Utilidades.PreencherCampoFormulario(formProd, "AliquotaPIS", aliquotaPIS * 100, true);

                        Utilidades.PreencherCampoFormulario(formProd, "ValorPIS", valorPIS);
                        Utilidades.PreencherCampoFormulario(formProd, "ValorCOFINS", valorCOFINS);

                        // The row's tax situation codes are overwritten from the operation type
                        // only when forced. Otherwise the existing ones are kept.
                        if (forcarCST)
                        {
                            Utilidades.PreencherCampoFormulario(formProd, "SituacaoTributariaCOFINS", InfoTipoOperacao.SituacaoTributariaCOFINS);
                            Utilidades.PreencherCampoFormulario(formProd, "SituacaoTributariaPIS", InfoTipoOperacao.SituacaoTributariaPIS);
                            Utilidades.PreencherCampoFormulario(formProd, "SituacaoTributariaIPI", InfoTipoOperacao.SituacaoTributariaIPI);
                            Utilidades.PreencherCampoFormulario(formProd, "EnquadramentoLegalIPI", InfoTipoOperacao.EnquadramentoLegalIPI);
                        }

                        formProd.MoveNext_Click(null, null);
                    }

					// Close the row form before refilling the grid so the grid reloads the values
					// just written.
					formProd.CloseHandler(null, null);
				}
				finally
				{
					Utilidades.RedefinirObrigatoriedadeCampos(formProd, obrigatoriedadeCampos);
				}

				bool refresh = true;
				componDgProdutos.FillHandler(true, ref refresh);
			}
		}


        /// <summary>
        /// Atualiza PIS E COFINS e IPI de todos os itens de serviço
        /// </summary>
        private void AtualizarServicos_PIS_COFINS_DescontoSuframa(bool forcarCST)
        {
            // This follows the product routine step by step, but for service rows.
            if (dgServicos.Items.Count > 0)
            {
                decimal aliquotaCOFINS = this.InfoTipoOperacao.AliquotaDefaultCOFINS;
                decimal aliquotaPIS = this.InfoTipoOperacao.AliquotaDefaultPIS;

                BrabevexEntryForm formServ = this.componDgServicos.GetExpandEntryForm().FormCompon;

                Hashtable obrigatoriedadeCampos = Utilidades.RemoverObrigatoriedadeCampos(formServ);
                try
                {
                    formServ.MoveFirst_Click(null, null);

                    // Same row-by-row walk as for products: one MoveNext per grid row.
                    for (int c = 0; c < dgServicos.Items.Count; c++)
                    {
                        if (Utilidades.ModoEdicao(FormCompon) && !Utilidades.ModoCriacao(formServ) && !Utilidades.ModoDelecao(formServ) && !Utilidades.ModoEdicao(formServ))
                        {
                            formServ.EditHandler(null, null);
                        }

                        decimal basePIS = 0.00m;
                        decimal baseCOFINS = 0.00m;

                        if (!InfoCliente.ClientePossuiSuframa)
                        {
                            if (aliquotaCOFINS > 0.0m || aliquotaPIS > 0.0m)
                            {
                                decimal valorTotalServico = Utilidades.ObterValorCampoDecimal(formServ, componDgServicosValorTotal.Name);
                                basePIS = valorTotalServico;
                                baseCOFINS = valorTotalServico;
                            }
                        }
                        else
                        {
                            aliquotaCOFINS = new decimal(0);
                            aliquotaPIS = new decimal(0);

                            basePIS = 0.00m;
                            baseCOFINS = 0.00m;

                            // The discount is stored as a percentage, for example 0.07 becomes 7.
                            Utilidades.PreencherCampoFormulario(formServ, "PercentualDesconto", PercentualDescontoSuframa * 100, true);
                        }

                        decimal valorPIS = Math.Round(aliquotaPIS * basePIS, 2);
                        decimal valorCOFINS = Math.Round(aliquotaCOFINS * baseCOFINS, 2);

                        Utilidades.PreencherCampoFormulario(formServ, "BaseCalculoCOFINS", baseCOFINS);
                        Utilidades.PreencherCampoFormulario(formServ, "BaseCalculoPIS", basePIS);
                        Utilidades.PreencherCampoFormulario(formServ, "AliquotaCOFINS", aliquotaCOFINS * 100, true);
                        Utilidades.PreencherCampoFormulario(formServ, "AliquotaPIS", aliquotaPIS * 100, true);

                        Utilidades.PreencherCampoFormulario(formServ, "ValorPIS", valorPIS);
                        Utilidades.PreencherCampoFormulario(formServ, "ValorCOFINS", valorCOFINS);

                        // The service tax situation codes are replaced only when forced.
                        if (forcarCST)
                        {
                            Utilidades.PreencherCampoFormulario(formServ, "SituacaoTributariaCOFINS", InfoTipoOperacao.SituacaoTributariaCOFINS);
                            Utilidades.PreencherCampoFormulario(formServ, "SituacaoTributariaPIS", InfoTipoOperacao.SituacaoTributariaPIS);
                            Utilidades.PreencherCampoFormulario(formServ, "SituacaoTributariaB", InfoTipoOperacao.SituacaoTributariaB);
                        }

                        formServ.MoveNext_Click(null, null);
                    }

                    formServ.CloseHandler(null, null);
                }
                finally
                {
                    Utilidades.RedefinirObrigatoriedadeCampos(formServ, obrigatoriedadeCampos);
                }

                bool refresh = true;
                componDgServicos.FillHandler(true, ref refresh);
            }
        }

		/// <summary>
		/// Calcula a Soma dos descontos de serviços com desconto comercial
		/// </summary>
		private void AtualizarTotalDescontoComercial()
		{
			// Products contribute their commercial discount field, while services contribute their
			// plain discount field.
			decimal valorDescontoComercialTotal = TotalizarValorGrid(componDgProdutos, "ValorDescontoComercial") + TotalizarValorGrid(componDgServicos, "ValorDesconto");

			// The header total is written only when the sum is positive. A zero sum leaves the
			// previous header value unchanged.
			if (valorDescontoComercialTotal > 0)
			{
				componValorTotalDescontoComercial.Validate(System.Math.Round(valorDescontoComercialTotal, 2));
			}
		}
		
		/// <summary>
		/// Calcula a Soma dos valores de desoneracão do ICMS
		/// </summary>
		private void AtualizarTotalDesoneracao()
		{
			decimal valorICMSDesoneradoTotal = TotalizarValorGrid(componDgProdutos, "ValorICMSDesonerado");

			// Unlike discounts, a zero total is written too, as the header field has no source but
			// the lines.
			if (valorICMSDesoneradoTotal >= 0)
			{
				componValorTotalICMSDesoneracao.Validate(Math.Round(valorICMSDesoneradoTotal,2));
			}
		}
		
		
		/// <summary>
		/// Totaliza a soma de todos os descontos de produtos
		/// </summary>
		private decimal TotalizarDescontosProdutos()
		{
			return TotalizarValorGrid(componDgProdutos, "ValorDesconto");
		}
		
		/// <summary>
		/// Totaliza a soma de todos os descontos de Serviços
		/// </summary>
		private decimal TotalizarDescontosServicos()
		{
			return TotalizarValorGrid(componDgServicos, "ValorDesconto");
		}
		
		/// <summary>
		/// Totaliza a soma de todos os impostos retidos
		/// </summary>
		private decimal TotalizarImpostosRetidos()
		{
			return TotalizarValorGrid(componDgImpostos, "Valor");
		}
		
		/// <summary>
		/// Preenche o dgGrid com o Total baseado no Nome do campo decimal no grid sendo verificado.
		/// </summary>
		/// <param name="grid">Grid a ser verificado os dados</param>
		/// <param name="nomeCampoDecimal">Nome do campo decimal a ser somado os dados no grid</param>
		private decimal TotalizarValorGrid(BrabevexGrid grid, string nomeCampoDecimal)
		{
			// An empty grid, or one whose rows are all removed, totals 0.
			decimal totalizado = 0;

			decimal[] valoresGrid = ObterValoresGrid(grid, nomeCampoDecimal);

			foreach (decimal tmp in valoresGrid)
			{
				totalizado += tmp;
			}

			return totalizado;
		}

		/// <summary>
		/// Pega todos os valores decimais de um grid
		/// </summary>
		/// <param name="grid">Grid a ser verificado os dados</param>
		/// <param name="nomeCampoDecimal">Nome do campo decimal a ser somado os dados no grid</param>
		/// <returns></returns>
		private decimal[] ObterValoresGrid(BrabevexGrid grid, string nomeCampoDecimal)
		{
			System.Collections.Generic.List<decimal> listaValores = new System.Collections.Generic.List<decimal>();

			foreach (BrabevexDataObject obj in grid.Objects)
			{
				// Rows marked for removal are still in the collection but must not count toward
				// totals.
				if (obj.Event != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_REMOVE)
				{
					listaValores.Add(UtilidadesGn.LerDecimal((Hashtable) Get(obj), nomeCampoDecimal));
				}
			}

			return listaValores.ToArray();
		}

		#endregion Atualizacao PIS/COFINS, Totalizacao descontos e impostos
		
		#region Frete

		/// <summary>
		/// Checa se precisa somar o frete
		/// </summary>
		/// <returns>Se precisa somar o frete</returns>
		private bool PrecisaSomarFrete()
		{
			return ResponsavelFreteDestinatario();
		}

		/// <summary>
		/// Checa se o campo "Resp. Frete" está marcado para o responsável pelo frete
		/// </summary>
		/// <returns>Se o campo "Resp. Frete" está marcado para o destinadatário</returns>
		private bool ResponsavelFreteDestinatario()
		{
			// An empty responsibility field means freight is not added.
			if (Utilidades.CampoNulo(componResponsavelFrete))
			{
				return false;
			}

			string pKValResponsavel = Convert.ToString(componResponsavelFrete.PKValue);

			// Only these two codes return true; any other value returns false.
			return (pKValResponsavel == "1" || pKValResponsavel == "4");
		}

		#endregion Frete

		#region Tipo de Operacao

		/// <summary>
		/// Acrescenta o sufixo ".S" na expressão para tipos de operação de saída
		/// </summary>
		/// <param name="input">Input to be verified</param>
		/// <returns>Expressão alterada, caso esteja de acordo com as regras de negócio</returns>
		private string AcrescentarSufixoTipoOperacaoSaida(string input)
		{
			string retorno = input;

			// Empty input and reserved characters are returned unchanged.
			if (!string.IsNullOrEmpty(input) && !Utilidades.CaractereReservado(input))
			{
				// The check ignores case, so "x.s" is not suffixed again. "5102" becomes "5102.S".
				if (!input.ToUpper().EndsWith(".S"))
				{
					retorno = input + ".S";
				}
			}
			return retorno;
		}

		private void ValidarTipoOperacao()
		{
			ValidarTipoOperacao(false);
		}

		/// <summary>
		/// Nothing happens until an operation type is chosen. The order matters: the two checks
		/// come first and throw, so a rejected type never reaches the configuration and suggestion
		/// steps.
		/// </summary>
		private void ValidarTipoOperacao(bool forcarCST)
		{
			if (TemTipoOperacao())
			{
				CrivoTipoOperacaoSaida();
				CrivoSuframaVersusICMS();
				ConfigurarFormularioConformeTipoOperacao();
				SugerirCFOP();
				SugerirFinalidadeEmissaoTipoOperacao();
				SugerirModeloTipoOperacao();
				SugerirNaturezaFinanceira();
				SugerirSituacaoFiscal();
				SugerirObservacaoTipoOperacao();
				// Row taxes are recalculated after configuration and suggestions, using the
				// current operation type's rates.
				AtualizarItens_PIS_COFINS_IPI_DescontoSuframa(forcarCST);
				ControlarAbaContabilidade();
				ControlarAbaApuracao();
				OcorreuAlteracaoQueAfetaContabilidade();
			}
		}

		private void CrivoTipoOperacaoSaida()
		{
			if (!InfoTipoOperacao.TipoOperacaoSaida)
			{
				// The error is recorded and then thrown, which aborts the rest of the validation.
				Thread.Exception.Raise("OfficeManager", 1, "O tipo de operação tem que ser de saída.");
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		/// <summary>
		/// Realiza todas as configurações do formulário conforme o tipo de operação a quem a nota está sujeita.
		/// </summary>
		private void ConfigurarFormularioConformeTipoOperacao()
		{
			// Sale and commission both configure the agent field, so later calls override earlier
			// ones. The selected sub-tab is also whichever was set last.
			ConfigurarFormularioConformeCaracterizacaoDevolucao();
			ConfigurarFormularioConformeCaracterizacaoTransferencia();
			ConfigurarFormularioConformeCaracterizacaoVenda();
			ConfigurarFormularioConformeCaracterizacaoComissao();
			ConfigurarFormularioConformeCaracterizacaoComplemento();
			ConfigurarFormularioConformeCaracterizacaoRemessa();
		}


		/// <summary>
		/// Realiza todas as configuracoes necessárias conforme o tipo de operacao indicar 
		/// que é de devolução
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoDevolucao()
		{
			if (InfoTipoOperacao.CaracterizaDevolucao)
			{
				ConfigurarCampo(componNotaFiscalEntradaNota, true, true);
				ConfigurarCampo(componFornecedorNFE, true, true);
				cpoTabsSubAbasCabecalho.SelectedTab = cpoSubTabDevolucao;
			}
			else
			{
				ConfigurarCampo(componNotaFiscalEntradaNota, false, false);
				ConfigurarCampo(componFornecedorNFE, false, false);
				// When the operation is not a return, these fields are cleared so no stale return
				// references remain.
				componFornecedorNFE.Validate(String.Empty);
				componNotaFiscalEntradaNota.Validate(String.Empty);
			}
		}
		
		/// <summary>
		/// Realiza todas as configuracoes necessárias conforme o tipo de operacao indicar 
		/// que é de transferencia
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoTransferencia()
		{
			if (InfoTipoOperacao.CaracterizaTransferencia)
			{
				ConfigurarCampo(componEmpresaDestino, true, true);
				ConfigurarCampo(componAlmoxarifadoDestino, true, true);
				cpoTabsSubAbasCabecalho.SelectedTab = cpoSubTabTransferencia;
			}
			else
			{
				ConfigurarCampo(componEmpresaDestino, false, false);
				ConfigurarCampo(componAlmoxarifadoDestino, false, false);
				// Destination values are cleared when the operation is not a transfer.
				componEmpresaDestino.Validate(String.Empty);
				componAlmoxarifadoDestino.Validate(String.Empty);
			}
		}
		
		/// <summary>
		/// Realiza todas as configurações necessárias conforme o tipo de operação indicar 
		/// que é de venda
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoVenda()
		{
			if (InfoTipoOperacao.CaracterizaVenda)
			{
				ConfigurarCampo(componAgenteComercialNota, true, true);
				cpoTabsSubAbasCabecalho.SelectedTab = cpoSubTabVenda;
			}
			else
			{
				ConfigurarCampo(componAgenteComercialNota, false, false);
				componAgenteComercialNota.Validate(String.Empty);
			}
		}

		/// <summary>
		/// Realiza todas as configurações necessárias conforme o tipo de operação indicar 
		/// que é de comissão
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoComissao()
		{
			if (InfoTipoOperacao.CaracterizaComissao)
			{
				ConfigurarCampo(componAgenteComercialNota, true, true);
				cpoTabsSubAbasCabecalho.SelectedTab = cpoSubTabVenda;
			}
			else
			{
				// Only the required flag is touched here; the enabled state set by the sale step
				// is left as is.
				ConfigurarCampo(componAgenteComercialNota, false, INDETERMINADO);
			}
		}

		/// <summary>
		/// Realiza todas as configurações necessárias conforme o tipo de operação indicar 
		/// que é de complemento
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoComplemento()
		{
			bool caracterizaComplemento = InfoTipoOperacao.CaracterizaComplemento;

			// Only the enabled state changes. The total fields become editable for complement
			// notes, and their required flag is left untouched.
			ConfigurarCampo(componValorTotalNota, INDETERMINADO, caracterizaComplemento);
			ConfigurarCampo(componValorTotalICMS, INDETERMINADO, caracterizaComplemento);
			ConfigurarCampo(componValorTotalIPI, INDETERMINADO, caracterizaComplemento);
			ConfigurarCampo(componValorTotalISS, INDETERMINADO, caracterizaComplemento);
			ConfigurarCampo(componValorTotalCOFINS, INDETERMINADO, caracterizaComplemento);
			ConfigurarCampo(componValorTotalPIS, INDETERMINADO, caracterizaComplemento);
		}

		/// <summary>
		/// Realiza todas as configurações necessárias conforme o tipo de operação indicar 
		/// que é de remessa
		/// </summary>
		private void ConfigurarFormularioConformeCaracterizacaoRemessa()
		{
			if (InfoTipoOperacao.CaracterizaRemessa)
			{
				ConfigurarCampo(componNotaMae, true, true);
			}
			else
			{
				ConfigurarCampo(componNotaMae, false, false);
			}
		}

		/// <summary>
		/// A null argument means that property is left unchanged, and a null field is ignored.
		/// </summary>
		private void ConfigurarCampo(BrabevexField compon, bool? obrigatorio, bool? habilitado)
		{
			if (compon == null)
			{
				return;
			}

			if (obrigatorio.HasValue)
			{
				compon.Required = obrigatorio.Value;
			}

			if (habilitado.HasValue)
			{
				// Enabling through the helper happens only while creating or editing. The lookup
				// sub-controls below are switched in any mode.
				if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
				{
					Utilidades.HabilitarComponente(compon, habilitado.Value);
				}

				if (compon is BrabevexUserObject)
				{
					// The double cast goes through object because the field type does not convert
					// directly to the user object type.
					BrabevexUserObject obj = (BrabevexUserObject) (object) compon;
					obj.EKControl.Enabled = habilitado.Value;
					obj.SearchControl.Enabled = habilitado.Value;
				}
			}
		}

		/// <summary>
		/// Acrescenta o valor do tipo de operacao no Form.Activationinfo.CustomValue para ser caso o usuario altere o tipo de operacao 
		/// onde a pesquisa da CFOP filtra os dados..
		/// </summary>
		private void AdicionarInformacaoActivationInfoParaPesquisaCFOP()
		{
			((Hashtable) FormCompon.ActivationInfo.CustomValue)["FiltroTipoOperacao"] = componTipoOperacaoNota.EKValue;
		}

		private void SugerirBaseCalculoICMSFrete()
		{
			// The freight ICMS base defaults to the freight value. The tax is recalculated only if
			// that default actually changed the base.
			componBaseCalculoICMSFrete.Validate(Utilidades.ObterValorCampoDecimal(componValorFrete));

			if (componBaseCalculoICMSFrete.ValueChanged)
			{
				AtualizarValorICMSFrete();
			}
		}

		private void AtualizarValorICMSFrete()
		{
			decimal baseCalculo = Utilidades.ObterValorCampoDecimal(componBaseCalculoICMSFrete);
			decimal aliquotaICMS = Utilidades.ObterValorCampoDecimal(componAliquotaICMSFrete);

			// No rounding is applied until the value is stored. For example, a product of 33.3333
			// is stored as 33.33.
			decimal valorICMSFrete = baseCalculo * aliquotaICMS;

			componValorICMSFrete.Validate(decimal.Round(valorICMSFrete, 2));

			// The header totals are refreshed only when the freight ICMS value actually changes.
			if (componValorICMSFrete.ValueChanged)
			{
				ValidarValorICMSFrete();
			}
		}

		private void ValidarValorICMSFrete()
		{
			AtualizarTotaisItensNoCabecalho();
		}

		#endregion Tipo de Operacao

		#region Auxiliares
		
		/// <summary>
		/// Verifica se o campo "Tipo de Operação" está preenchido.
		/// </summary>
		/// <returns>Se o campo "Tipo de Operação" está preenchido.</returns>
		private bool TemTipoOperacao()
		{
			// An empty or zero key counts as no operation type.
			return Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota) > 0;
		}

		/// <summary>
		/// Verifica se o campo "ClienteNota" está preenchido.
		/// </summary>
		/// <returns>Se o campo "ClienteNota" está preenchido.</returns>
		private bool TemCliente()
		{
			// An empty or zero key counts as no client.
			if (Utilidades.ObterValorCampoInteiro(componClienteNota) > 0)
			{
				return true;
			}

			return false;
		}

		private void ValidarObservacaoGeralNota(BrabevexField campoObservacao)
		{
			int pkObservacao = Utilidades.ObterValorCampoInteiro(campoObservacao);

			// An empty or zero observation key does nothing.
			if (pkObservacao > 0)
			{
				string textoObservacaoGeral = ObterTextoObservacaoGeral(pkObservacao);

				if (!string.IsNullOrEmpty(textoObservacaoGeral))
				{
					string textoAtualObservacoes = string.Empty;

					// The new text goes on its own line only when there is existing text.
					if (cpoObservacoes.Text != string.Empty)
					{
						textoAtualObservacoes = cpoObservacoes.Text + Environment.NewLine;
					}

					// The text is appended only if it is not already present, so validating the
					// same observation twice does not duplicate it.
					if (textoAtualObservacoes.IndexOf(textoObservacaoGeral) == -1) // nao contem
					{
						componObservacoes.Validate(textoAtualObservacoes + textoObservacaoGeral);
					}
				}
			}
		}

		private void AtualizarTotaisItensNoCabecalho()
		{
			// The no-argument overload passes false to the main version.
			AtualizarTotaisItensNoCabecalho(false);
		}
		#endregion Auxiliares
		#endregion Methods
	}
}
