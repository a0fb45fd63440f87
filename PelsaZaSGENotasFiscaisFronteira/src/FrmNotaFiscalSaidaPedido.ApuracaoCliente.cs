/*
 * Builds the client's "apuração" pre-entries for this sales invoice form and stores client,
 * tax-rate and operation-type data in thread, session and activation custom values, where other
 * parts of the form read them. The main path runs from GerarPreLancamentosApuracaoSeNaoGerouAinda
 * to GerarPreLancamentosApuracaoNaGrid. That method computes final PIS/COFINS and serializes the
 * product and service data to XML. It sends this XML, with the client code and the invoice total,
 * to the overload that returns installments as XML, loads each returned row into the apuração
 * grid, and then updates the total labels. Custom values are written by removing the key and then
 * adding it, so a key holds only the latest value. ValidarTipoOperacao reloads infTipoOperacao and
 * cfosPossiveis, and the CFOP check and the key-copy helpers read those two tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Security;


using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleCl;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Pre-entries are generated only while the grid is empty, so existing rows are kept. When
		/// apuração no longer applies, the grid is cleared instead.
		/// </summary>
		private void GerarPreLancamentosApuracaoSeNaoGerouAinda()
		{
			if (!PrecisaGerarApuracao())
			{
				Utilidades.LimparGrid(componDgApuracao);
			}
			else if (dgApuracao.Items.Count < 1)
			{
				this.GerarPreLancamentosApuracaoNaGrid();
			}
		}

		/// <summary>
		/// The total shown on the labels is summed from the same DataSet that filled the grid, not
		/// read back from the grid rows.
		/// </summary>
		private void GerarPreLancamentosApuracaoNaGrid()
		{
			this.CalcularPisCofinsFinais();
			DataSet dadosApuracao = this.GerarPreLancamentosApuracao();
			this.PreencherGridApuracao(dadosApuracao);
			this.AtualizarRotulosTotaisApuracao(this.CalcularTotalEsperadoApuracao(dadosApuracao));
		}

		/// <summary>
		/// This overload builds the pre-entries again from the current form values and sums them
		/// without touching the grid. It returns 0 when no apuração is needed.
		/// </summary>
		private decimal CalcularTotalEsperadoApuracao()
		{
			DataSet dadosApuracao = this.GerarPreLancamentosApuracao();
			return this.CalcularTotalEsperadoApuracao(dadosApuracao);
		}

		/// <summary>
		/// Adds up the "Valor" column of the first table, and a null DataSet gives 0. For example,
		/// rows of 100.00 and 50.50 give 150.50.
		/// </summary>
		private decimal CalcularTotalEsperadoApuracao(DataSet dadosApuracao)
		{
			decimal valorTotal = new decimal(0);
			if (dadosApuracao != null)
			{
				foreach (DataRow pre in dadosApuracao.Tables[0].Rows)
				{
					valorTotal += Convert.ToDecimal(pre["Valor"]);
				}
			}
			return valorTotal;
		}

		/// <summary>
		/// Returns null when apuração is not needed, when the client code is not positive, or when
		/// the invoice total is not positive. Callers treat null as having no pre-entries.
		/// </summary>
		private DataSet GerarPreLancamentosApuracao()
		{
			DataSet dadosApuracao = null;
			if (this.PrecisaGerarApuracao())
			{
				DataSet produtosServicos = this.ObterDadosProdutosServicos();
				int codigoCliente = Utilidades.ObterValorCampoInteiro(componClienteNota);
				decimal valorProduto = Utilidades.ObterValorCampoDecimal(componValorTotalNota);

				if (codigoCliente > 0 && valorProduto > new decimal(0))
				{
					// The grid data of products and services goes out as XML, and the installments
					// come back as XML and are turned into a DataSet.
					string xmlParcelas = GerarPreLancamentosApuracao(codigoCliente, valorProduto, UtilidadesGn.DataSetParaXML(produtosServicos));
					dadosApuracao = UtilidadesGn.XMLParaDataSet(xmlParcelas);
				}
			}
			return dadosApuracao;
		}

		/// <summary>
		/// Clearing the grid first keeps repeated calls from adding duplicate rows. Required flags
		/// are removed while rows are loaded, so that each new record can be filled without the
		/// required-field rules stopping it. The finally block puts the flags back even if loading
		/// throws.
		/// </summary>
		private void PreencherGridApuracao(DataSet dadosApuracao)
		{
			//Limpa Grid
			Utilidades.LimparGrid(this.componDgApuracao);
			if (dadosApuracao != null && dadosApuracao.Tables.Count > 0)
			{
				BrabevexEntryForm expForm = this.componDgApuracao.GetExpandEntryForm().FormCompon;
				Hashtable obrigatoriedades = Utilidades.RemoverObrigatoriedadeCampos(expForm);
				try
				{
					//Executa Comando New que eh responsavel por limpar
					//os campos do formulario.
					foreach (DataRow pre in dadosApuracao.Tables[0].Rows)
					{
						// Each row starts as a fresh record through the New command, so values
						// from the previous row do not carry over.
						expForm.NewHandler(null, null);
						Utilidades.PreencherCamposFormulario(expForm, pre, false, false, true);

						// The generated history replaces any "Historico" value that came with the
						// row.
						Utilidades.PreencherCampoFormulario(expForm, "Historico", this.GerarHistoricoApuracao());
					}

					//Efetua Update/Insert conforme decisao da funcao
					//garantindo assim o persistencia dos dados.
					expForm.CloseHandler(null, null);
					// Closing the expand form commits the loaded records. FillHandler then
					// refreshes the grid, and the flag is passed by ref set to true.
					bool hasDBSaveData = true;
					this.componDgApuracao.FillHandler(true, ref hasDBSaveData);
				}
				finally
				{
					Utilidades.RedefinirObrigatoriedadeCampos(expForm, obrigatoriedades);
				}
			}
		}

		/// <summary>
		/// {0:0} writes the number without decimals, the dates use day/month/year, and {3:C}
		/// formats the total in the current culture's currency. For example, invoice 1520 gives
		/// text beginning "NF de Saída de 1520 , com emissão em".
		/// </summary>
		private string GerarHistoricoApuracao()
		{
			object[] args = { Utilidades.ObterValorCampoInteiro(componNumero), Utilidades.ObterValorCampoData(componDataEmissao), Utilidades.ObterValorCampoData(componDataSaida), Utilidades.ObterValorCampoDecimal(componValorTotalNota) };
			string formato = "NF de Saída de {0:0} , com emissão em {1:dd/MM/yyyy} saída em {2:dd/MM/yyyy} valor {3:C}";
			return String.Format(formato, args);
		}

		/// <summary>
		/// Both conditions must hold: the apuração interface is active, and the invoice's operation
		/// type generates apuração.
		/// </summary>
		private bool PrecisaGerarApuracao()
		{
			return InterfaceApuracaoAtiva() && TipoNotaGeraApuracao(Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota));
		}

		/// <summary>
		/// IniciarInformacoesCliente fills infCliente, which is read here by position from 1 to 8.
		/// The literal string "null" marks a value the client does not have.
		/// </summary>
		private void ObterMeioPagamentoCliente()
		{
			this.IniciarInformacoesCliente();

			// The client's payment method is suggested only when the field is empty, so a value
			// already chosen is kept.
			if (this.cpoMeioPagamentoNota.Text.Length == 0)
			{
				this.componMeioPagamentoNota.Validate(infCliente[1]);
			}

			// **** Lógica que identifica se o cliente é substituto tributário.
			if ((string)infCliente[2] == "True")
			{
				this.clienteRetemISS = true;
			}
			else
			{
				this.clienteRetemISS = false;
			}

			#region Informa o Tipo de Pessoa do Cliente
			// The person type is replaced on every call, so the value from a previously chosen
			// client does not remain.
			if (((BrabevexThreadContext)this.Thread).CustomValue.ContainsKey("FrmNFS*PessoaTipo"))
				((BrabevexThreadContext)this.Thread).CustomValue.Remove("FrmNFS*PessoaTipo");

			((BrabevexThreadContext)this.Thread).CustomValue.Add("FrmNFS*PessoaTipo", infCliente[3]);
			#endregion

			#region Anexa Observações do Cliente
			// The client's observation is appended on a new line only when the current text does
			// not already contain it. For example, "A" plus "B" gives "A", a newline and "B", and
			// a second call finds "B" and changes nothing.
			if ((string)infCliente[4] != "null")
			{
				string oldObserv = string.Empty;
				if (cpoObservacoes.Text != string.Empty)
					oldObserv = cpoObservacoes.Text + Environment.NewLine;

				if (oldObserv.IndexOf(infCliente[4].ToString()) == -1)
					this.componObservacoes.Validate(oldObserv + infCliente[4]);
			}
			#endregion

			#region Informa Agente Recebedor do Cliente
			// The old key is removed even when the new client has no receiving agent, so a stale
			// agent is not left behind.
			if (((BrabevexThreadContext)this.Thread).CustomValue.ContainsKey("FrmNotaFiscalSaida*AgenteRecebedor"))
				((BrabevexThreadContext)this.Thread).CustomValue.Remove("FrmNotaFiscalSaida*AgenteRecebedor");

			if ((string)infCliente[5] != "null")
				((BrabevexThreadContext)this.Thread).CustomValue.Add("FrmNotaFiscalSaida*AgenteRecebedor", infCliente[5]);
			#endregion

			#region Informa Suframa do Cliente
			if (((BrabevexThreadContext)this.Thread).CustomValue.ContainsKey("FrmNFS*Suframa"))
				((BrabevexThreadContext)this.Thread).CustomValue.Remove("FrmNFS*Suframa");

			// SUFRAMA is stored only when it is present and not empty. Otherwise the key stays
			// absent after the removal above.
			if ((string)infCliente[6] != "null")
			{
				string suframa = Convert.ToString(infCliente[6]);
				if (suframa != string.Empty)
					((BrabevexThreadContext)this.Thread).CustomValue.Add("FrmNFS*Suframa", suframa);
			}
			#endregion

			#region Verificar Cidade Embarque
			// Both boarding fields are reset to optional on each call. They become required only
			// when position 7 holds a value.
			this.componEmbarqueLocal.Required = false;
			this.componEmbarqueUF.Required = false;
			if ((string)infCliente[7] != "null")
			{
				this.componEmbarqueLocal.Required = true;
				this.componEmbarqueUF.Required = true;
			}
			#endregion

			// Informa no Thread se o Cliente poderá destacar IPI ou não.
			if (((BrabevexThreadContext)((BrabevexClientObject)componClienteNota).Thread).CustomValue.ContainsKey("ClienteDestacaIPI"))
				((BrabevexThreadContext)((BrabevexClientObject)componClienteNota).Thread).CustomValue.Remove("ClienteDestacaIPI");

			((BrabevexThreadContext)((BrabevexClientObject)componClienteNota).Thread).CustomValue.Add("ClienteDestacaIPI", Convert.ToBoolean(infCliente[8]));

			// The financial nature is suggested last, after the client values above have been
			// stored.
			this.SugerirNaturezaFinanceira();
		}

		/// <summary>
		/// A negative rate means the client-company ICMS rate could not be found. In that case 0 is
		/// stored and the user is told where to register the rate. Otherwise the rate found is
		/// stored.
		/// </summary>
		private void ObterAliquotaCliente()
		{
			decimal aliq = ObterICMSClienteEmpresa(Convert.ToInt32(componClienteNota.PKValue));
			if (aliq < 0.0m)
			{
				#region Informa Alíquota de ICMS
				if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaICMS"))
					this.Thread.CustomValue.Remove("FrmNFS*AliquotaICMS");

				this.Thread.CustomValue.Add("FrmNFS*AliquotaICMS", 0);
				#endregion

				MessageBox.Show(string.Format("Não foi possível recuperar a alíquota de ICMS entre a empresa e o cliente. Você deverá cadastrá-la no sistema." +
                                 "{0}{0}Acesso ao cadastro de alíquotas de ICMS: [Tabelas Básicas] -> [ICMS por Estado]", Environment.NewLine));
			}
			else
			{
				#region Informa Alíquota de ICMS
				if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaICMS"))
					this.Thread.CustomValue.Remove("FrmNFS*AliquotaICMS");

				this.Thread.CustomValue.Add("FrmNFS*AliquotaICMS", aliq);
				#endregion
			}
		}

		//Método para coletar Ids de Impostos no Grid Impostos
		private BrabevexHashTable ColetarIdImpostosRetidos()
		{
			// The loop walks the expand form from its first record, once per grid object, and
			// moves the form's current record as it goes. Using the code as both key and value
			// collapses duplicate taxes into one entry.
			BrabevexHashTable impostosRetidos = new BrabevexHashTable();
			if (this.componDgImpostos.Objects.Count > 0)
			{
				BrabevexEntryForm efImp = this.componDgImpostos.GetExpandEntryForm().FormCompon;
				efImp.MoveFirstHandler(null, null);

				for (int j = 0; j < this.componDgImpostos.Objects.Count; j++)
				{
					int codImposto = Utilidades.ObterValorCampoInteiro(efImp, "ImpostoNota");
					if (!impostosRetidos.ContainsKey(codImposto))
						impostosRetidos.Add(codImposto, codImposto);
					efImp.MoveNextHandler(null, null);
				}
			}
			return impostosRetidos;
		}

		/// <summary>
		/// Returns the "ContaDebito" of the first non-deleted pre-entry whose value is not zero, or
		/// 0 when there is none. The loop stops as soon as an account is found, and deleted rows
		/// are skipped but still advanced past.
		/// </summary>
		private int ObterContaPreLancamentoContabil()
		{
			int contaDebito = 0;
			if (componDgPreLancamentosContabeis.Objects.Count > 0)
			{
				BrabevexEntryForm ef = this.componDgPreLancamentosContabeis.GetExpandEntryForm().FormCompon;
				ef.MoveFirstHandler(null, null);
				for (int i = 0; i < ef.Objects.Count && contaDebito == 0; i++)
				{
					if (Utilidades.ModoDelecao(ef))
					{
						ef.MoveNextHandler(null, null);
						continue;
					}
					contaDebito = Utilidades.ObterValorCampoInteiro(ef, "ContaDebito");
					ef.MoveNextHandler(null, null);
				}
			}
			return contaDebito;
		}

		/// <summary>
		/// Remove a sugestão de natureza financeira que foi aplicada pela apuracao.
		/// </summary>
		private void RemoverSugestaoNaturezaApuracao()
		{
			// The filter is kept in the session's custom values, not the thread's. Removing it
			// clears the nature suggestion made for apuração.
			if (this.Thread.Session.CustomValue.Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
			{
				this.Thread.Session.CustomValue.Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
			}
		}

		private void SugerirNaturezaApuracao()
		{
			// A nature filter is set only when a client is chosen. It replaces any earlier filter
			// and is built from the client and the debit account of the first usable pre-entry.
			int codCliente = Utilidades.ObterValorCampoInteiro(componClienteNota);

			if (codCliente > 0)
			{
				if (this.Thread.Session.CustomValue.Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
				{
					this.Thread.Session.CustomValue.Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
				}
				
					this.Thread.Session.CustomValue.Add("PelsaZa.SGE.Financeiro.FiltroNatureza", this.RecuperarNaturezaParaApuracao(codCliente, this.ObterContaPreLancamentoContabil()));
				
			}
		}

		/// <summary>
		/// Adds "Valor" from the non-deleted tax rows, counting steps by the grid's item count. For
		/// example, rows of 10, 5 (deleted) and 2 give 12, and an empty grid gives 0.
		/// </summary>
		private decimal TotalizaImpostosRetidos()
		{
			decimal valorTotal = 0;
			int totalImpostos = dgImpostos.Items.Count;
			int totalItens = 0;
			if (totalImpostos > 0)
			{
				BrabevexEntryForm efImp = this.componDgImpostos.GetExpandEntryForm().FormCompon;
				efImp.MoveFirstHandler(null, null);
				while (totalItens != totalImpostos)
				{
					if (!Utilidades.ModoDelecao(efImp))
					{
						valorTotal += Utilidades.ObterValorCampoDecimal(efImp, "Valor");
					}
					efImp.MoveNextHandler(null, null);
					totalItens++;
				}
			}
			else
			{
				valorTotal = new decimal(0);
			}
			return valorTotal;
		}

		/// <summary>
		/// Adds "ValorTotal" over all product rows and then all service rows. It stores the sum
		/// under the activation key and returns it. For example, products of 100 and 200 with a
		/// service of 50 give 350.
		/// </summary>
		private decimal SugerirValorBaseCalculoImpostos()
		{
			decimal valorTotalRetido = 0.00m;
			int totalProdutos = dgProdutos.Items.Count;
			int totalItens = 0;
			if (totalProdutos > 0)
			{
				BrabevexEntryForm efProd = this.componDgProdutos.GetExpandEntryForm().FormCompon;
				efProd.MoveFirstHandler(null, null);
				while (totalItens != totalProdutos)
				{
					valorTotalRetido = valorTotalRetido + Convert.ToDecimal(efProd.GetFieldValue("ValorTotal"));
					efProd.MoveNextHandler(null, null);
					totalItens++;
				}
			}

			int totalServicos = dgServicos.Items.Count;
			totalItens = 0;
			if (totalServicos > 0)
			{

				BrabevexEntryForm efServ = this.componDgServicos.GetExpandEntryForm().FormCompon;
				efServ.MoveFirstHandler(null, null);
				while (totalItens != totalServicos)
				{
					valorTotalRetido = valorTotalRetido + Convert.ToDecimal(efServ.GetFieldValue("ValorTotal"));
					efServ.MoveNextHandler(null, null);
					totalItens++;
				}
			}

			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("FrmNotaFiscalSaida*ValorBaseCalculo"))
				this.FormCompon.ActivationInfo.CustomValue.Remove("FrmNotaFiscalSaida*ValorBaseCalculo");

			this.FormCompon.ActivationInfo.CustomValue.Add("FrmNotaFiscalSaida*ValorBaseCalculo", valorTotalRetido);
			return valorTotalRetido;
		}

		/// <summary>
		/// Each entry of cfosPossiveis holds a serialized table. The given code counts as a match
		/// if it equals any value in one of those tables, and a null table gives false.
		/// </summary>
		private bool ExisteCFOPDentroCFOPPossiveis(string cfop)
		{
			bool igual = false;

			if (this.cfosPossiveis != null)
			{
				foreach (object obj in this.cfosPossiveis.Keys)
				{
					BrabevexHashTable cfops = UtilidadesGn.Desserializar(this.cfosPossiveis[obj].ToString());

					if (cfops.ContainsValue(cfop))
					{
						igual = true;
						break;
					}
				}
			}

			return igual;
		}

		/// <summary>
		/// The stored flag is true only for "S". Every other value stores false.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaTipoSimNao(string chave)
		{
			if (componTipoOperacaoNota.Thread.CustomValue.ContainsKey(chave))
				componTipoOperacaoNota.Thread.CustomValue.Remove(chave);

			if (infTipoOperacao[chave].ToString() == "S")
				componTipoOperacaoNota.Thread.CustomValue.Add(chave, true);
			else
				componTipoOperacaoNota.Thread.CustomValue.Add(chave, false);
		}

		/// <summary>
		/// The thread key and the operation-type key have the same name here.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaRawValue(string chave)
		{
			AdicionarChaveTipoOperacaoNotaRawValue(chave, chave);
		}

		/// <summary>
		/// The old thread key is always removed. It is added back only when the operation-type data
		/// has the key, so a missing value leaves the key absent.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaRawValue(string chaveThread, string chaveTipoOperacao)
		{
			if (componTipoOperacaoNota.Thread.CustomValue.ContainsKey(chaveThread))
				componTipoOperacaoNota.Thread.CustomValue.Remove(chaveThread);

			if (infTipoOperacao != null && infTipoOperacao.Contains(chaveTipoOperacao))
				componTipoOperacaoNota.Thread.CustomValue.Add(chaveThread, infTipoOperacao[chaveTipoOperacao]);
		}

		/// <summary>
		/// With no operation type chosen, nothing is done. Otherwise the accounting tab and the
		/// apuração tab are refreshed first. Then infTipoOperacao and cfosPossiveis are reloaded,
		/// and only after that do the CFOP check, the stored keys and the suggestions that read
		/// them run.
		/// </summary>
		private void ValidarTipoOperacao()
		{
			if (cpoTipoOperacaoNota.Text != string.Empty)
			{
				//Se o controle de tempo real estiver ativo então cair no 'tratarInterface  '
				//caso contrário, ficará desatualizada a aba de contabilidade.
				if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
					TratarInterfaceContabil();

				ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva,
				ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota)));

				ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();

				//Controla visualização da apuração
				ControlarAbaApuracao();

				//Recarrega a hashtable de informações do tipo de operação
				infTipoOperacao = new BrabevexHashTable(10);
				// A new table replaces the old one, so keys from the previous operation type do
				// not remain. The literal "Erro" returned by the lookup is turned into an
				// exception.
				string tipoOperacao = this.ObterHashTableTipoOperacao(Convert.ToInt32(this.componTipoOperacaoNota.PKValue));

				if (tipoOperacao == "Erro")
					throw new Exception("InfTipoOperacao");

				infTipoOperacao.LoadString(tipoOperacao);

				// A client with SUFRAMA cannot use an operation type that itemizes ICMS. The
				// framework exception is raised and then thrown with its full description, which
				// stops the rest of the validation.
				if (Suframa && TipoOperacaoDestacaICMS())
				{
					this.Thread.Exception.Raise("OfficeManager", 6, "O cliente possui código SUFRAMA, portanto o tipo de operação não pode destacar ICMS. Selecione um tipo de operação apropriado ou verifique se o cliente informado é o correto.");
					throw new Exception(Thread.Exception.FullDescription);
				}

				//Recarrega a hashtable de cfos possíveis do tipo de operação
				cfosPossiveis = new BrabevexHashTable(25);
				tipoOperacao = ObterCFOsPossiveisTipoOperacao(Convert.ToInt32(componTipoOperacaoNota.PKValue));

				if (tipoOperacao == "Erro")
					throw new Exception("CFOs");

				cfosPossiveis.LoadString(tipoOperacao);

				// A CFOP that is not among the operation type's possible ones is cleared.
				if (!cpoCfopNota.Text.Equals("") && !ExisteCFOPDentroCFOPPossiveis(componCfopNota.EKValue))
					componCfopNota.Validate("");

				// Builds a quoted list with a trailing comma, for example "'A','B',", from each
				// possible CFOP's "Codigo". The list is stored in the session.
				string codigosCFOS = "";
				foreach (object obj in cfosPossiveis.Keys)
				{
					BrabevexHashTable cfops = UtilidadesGn.Desserializar(cfosPossiveis[obj].ToString());
					codigosCFOS = codigosCFOS + "'" + cfops["Codigo"].ToString() + "',";
				}

				if (this.Thread.Session.CustomValue.ContainsKey("FrmNFS*CFOS"))
					this.Thread.Session.CustomValue.Remove("FrmNFS*CFOS");

				this.Thread.Session.CustomValue.Add("FrmNFS*CFOS", codigosCFOS);

				// The CFOP is validated again with "TipoOperacao" as the sender, after the
				// possible codes have been stored.
				cpoCfopNota_Validating("TipoOperacao", null);

				// For a sales operation with no commercial agent, the user is warned only when
				// product or service items exist.
				if (infTipoOperacao["CaracterizaVenda"].ToString() == "S" && cpoAgenteComercialNota.Text.Length == 0)
				{
					if (dgProdutos.Items.Count > 0 || dgServicos.Items.Count > 0)
					{
						MessageBox.Show("O Tipo de Operação selecionado caracteriza venda. Favor selecionar o Agente Comercial.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						this.cpoAgenteComercialNota.Focus();
					}
				}

				if (this.Thread.CustomValue.ContainsKey("FrmNFS*AlteraEstoque"))
					Thread.CustomValue.Remove("FrmNFS*AlteraEstoque");

				Thread.CustomValue.Add("FrmNFS*AlteraEstoque", infTipoOperacao["AlteraEstoque"]);

				if (this.Thread.CustomValue.ContainsKey("FrmNFS*Transferencia"))
					Thread.CustomValue.Remove("FrmNFS*Transferencia");

				Thread.CustomValue.Add("FrmNFS*Transferencia", infTipoOperacao["Transferencia"]);

				if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaPIS"))
					Thread.CustomValue.Remove("FrmNFS*AliquotaPIS");

				Thread.CustomValue.Add("FrmNFS*AliquotaPIS", infTipoOperacao["AliquotaPIS"]);

				if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaCOFINS"))
					Thread.CustomValue.Remove("FrmNFS*AliquotaCOFINS");

				Thread.CustomValue.Add("FrmNFS*AliquotaCOFINS", infTipoOperacao["AliquotaCOFINS"]);

				//Informações baseadas nas variáveis de Sim Não
				AdicionarChaveTipoOperacaoNotaTipoSimNao("DestacaICMS");
				AdicionarChaveTipoOperacaoNotaTipoSimNao("DestacaIPI");

				//Informações passadas do Tipo de Operação para a tela.
				AdicionarChaveTipoOperacaoNotaRawValue("SimplesRemessaRetorno");
				AdicionarChaveTipoOperacaoNotaRawValue("DiasRetornoRemessaSimples");
				AdicionarChaveTipoOperacaoNotaRawValue("NaturezaReceitaST");
				AdicionarChaveTipoOperacaoNotaRawValue("PercentualReducaoValorICMS");
				// This key is set through the indexer, which needs no separate removal.
				componTipoOperacaoNota.Thread.CustomValue["EnquadramentoLegalIPI"] = UtilidadesGn.LerString(infTipoOperacao, "EnquadramentoLegalIPI");

				// The operation type's observation is placed before the existing text only while a
				// record is being created.
				if (Utilidades.ModoCriacao(FormCompon))
				{
					object obsTO = infTipoOperacao["Observacao"];
					if (obsTO != null && (string)obsTO != String.Empty)
						componObservacoes.Validate(String.Format("{0}{1}{2}", obsTO, Environment.NewLine, componObservacoes.EKValue));
				}

				this.ControlarHabilitacaoNotaMae();

				this.SugerirSerieTipoOperacao();

				this.SugerirFinalidadeEmissaoTipoOperacao();

				this.SugerirModeloTipoOperacao();

				this.SugerirNaturezaFinanceira();

				this.SugerirSituacaoFiscal();

				// Metodo para validar a aplicacao de COFINS e PIS em
				// vendas com percentual de descontos
				ValidarCOFINS_PIS_DESCONTO();
			}
		}

		/// <summary>
		/// The lookup returns four values separated by semicolons, read in order as agent product
		/// commission, agent service commission, coordinator product commission and coordinator
		/// service commission. For example, "5;3;1;0" stores 5, 3, 1 and 0 and passes them to the
		/// items. An empty result changes nothing.
		/// </summary>
		private void ValidarAgenteComercial()
		{
			if (cpoAgenteComercialNota.Text != String.Empty)
			{
				string aliqAC = ObterComissoesAgenteComercial(Convert.ToInt32(componAgenteComercialNota.PKValue));
				if (aliqAC != "")
				{
					string[] aliqsAgCom = (aliqAC).Split(';');

					if (this.Thread.CustomValue.ContainsKey("FrmNFS*ComissaoAgComProdutos"))
						this.Thread.CustomValue.Remove("FrmNFS*ComissaoAgComProdutos");
					this.Thread.CustomValue.Add("FrmNFS*ComissaoAgComProdutos", Convert.ToDecimal(aliqsAgCom[0]));

					if (this.Thread.CustomValue.ContainsKey("FrmNFS*ComissaoAgComServicos"))
						this.Thread.CustomValue.Remove("FrmNFS*ComissaoAgComServicos");
					this.Thread.CustomValue.Add("FrmNFS*ComissaoAgComServicos", Convert.ToDecimal(aliqsAgCom[1]));

					if (this.Thread.CustomValue.ContainsKey("FrmNFS*ComissaoCoordProdutos"))
						this.Thread.CustomValue.Remove("FrmNFS*ComissaoCoordProdutos");
					this.Thread.CustomValue.Add("FrmNFS*ComissaoCoordProdutos", Convert.ToDecimal(aliqsAgCom[2]));

					if (this.Thread.CustomValue.ContainsKey("FrmNFS*ComissaoCoordServicos"))
						this.Thread.CustomValue.Remove("FrmNFS*ComissaoCoordServicos");
					this.Thread.CustomValue.Add("FrmNFS*ComissaoCoordServicos", Convert.ToDecimal(aliqsAgCom[3]));

					this.AtualizaComissoesNosItens(aliqsAgCom[0], aliqsAgCom[1], aliqsAgCom[2], aliqsAgCom[3]);
				}
			}
		}
	}
}
