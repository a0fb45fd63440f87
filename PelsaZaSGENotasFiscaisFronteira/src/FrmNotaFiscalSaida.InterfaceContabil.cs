/*
 * Builds the accounting pre-entries for an outgoing invoice and suggests CFOP codes for it, as one
 * part of a larger form class. Each grid walker moves the grid's expanded entry form to its first
 * row, steps through every row and skips rows marked for deletion. TratarInterfaceContabil gathers
 * the tax totals, the retained taxes and the product and service rows, sends them to
 * GerarPreLancamentosContabeis, loads the returned XML into the pre-entries grid, and then writes
 * the suggested accounts back onto the item rows. Values are also published under fixed keys in
 * session, thread and activation CustomValue dictionaries for other code to read. The walkers move
 * the shared cursors of the item forms, so after one runs, the current row of that grid is no
 * longer the one the user was on.
 */
using System;
using System.Data;
using System.Collections;

using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Client.Context;

using Brabevex.Collections;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleCl;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Server;
using Brabevex.Context;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Summary description for frmNotaFiscalSaida.
	/// </summary>
	public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Busca a Conta-Débido do primeiro Pré-Lançamento Contábil.
		/// </summary>
		/// <returns></returns>
		private int ObterContaPreLancamentoContabil()
		{
			// Zero is both the "not found" result and the loop's continue condition, so the walk
			// stops at the first row that yields a nonzero account.
			int contaDebito = 0;
			if(this.componDgPreLancamentosContabeis.Objects.Count > 0)
			{
				BrabevexEntryForm preLancamentoContabilForm = this.componDgPreLancamentosContabeis.GetExpandEntryForm().FormCompon;

				// Starting from the first row makes the scan independent of where the user left
				// the cursor.
				preLancamentoContabilForm.MoveFirstHandler(null, null);

				// Returns the first debit account of the rows not marked for deletion. It returns 0
				// when the grid is empty.
				for(int indice = 0; indice < preLancamentoContabilForm.Objects.Count && contaDebito == 0; indice++)
				{
					// Rows marked for deletion are passed over but still stepped past, so the loop
					// index stays in step with the cursor.
					if(!Utilidades.ModoDelecao(preLancamentoContabilForm))
						contaDebito = Utilidades.ObterValorCampoInteiro(preLancamentoContabilForm, "ContaDebito");
					preLancamentoContabilForm.MoveNextHandler(null, null);
				}
			}
			
			return contaDebito;
		}

		/// <summary>
		/// Clears the nature filter that SugerirNaturezaApuracao publishes in the session.
		/// </summary>
		private void RemoverSugestaoNaturezaApuracao()
		{
			if(Thread.Session.CustomValue.Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
				Thread.Session.CustomValue.Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
		}

		/// <summary>
		/// Publishes a nature for the results calculation, based on the customer and the first
		/// pre-entry debit account, under the same session key that RemoverSugestaoNaturezaApuracao
		/// clears.
		/// </summary>
		private void SugerirNaturezaApuracao()
		{			
			int idCliente = Utilidades.ObterValorCampoInteiro(componClienteNota);
			// With no customer chosen (id 0 or less), any earlier suggestion is left in the
			// session unchanged.
			if(idCliente > 0)
			{				
				// The old entry is removed first so that Add always writes a fresh value for the
				// key.
				if(Thread.Session.CustomValue.Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
					Thread.Session.CustomValue.Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");

				// ObterContaPreLancamentoContabil moves the cursor of the pre-entries grid as a
				// side effect of this call.
				Thread.Session.CustomValue.Add("PelsaZa.SGE.Financeiro.FiltroNatureza", RecuperarNaturezaParaApuracao(idCliente, this.ObterContaPreLancamentoContabil()));
			}
		}

		/// <summary>
		/// Totaliza os impostos retidos (grid Impostos).
		/// </summary>
		/// <returns></returns>
		private decimal TotalizaImpostosRetidos()
		{
			// Sums Valor over the non-deleted rows of the retained-tax grid; for example, rows of
			// 10.00, 5.50 (deleted) and 2.00 give 12.00.
			decimal valor = new decimal(0);
			// The row count comes from the dgImpostos control, while the rows are read through the
			// expanded form of componDgImpostos.
			int linhas = this.dgImpostos.Items.Count;

			if(linhas > 0)
			{
				BrabevexEntryForm impostoForm = this.componDgImpostos.GetExpandEntryForm().FormCompon;

				impostoForm.MoveFirstHandler(null, null);

				for(int linha = 0; linha < linhas; linha++)			
				{
					if(!Utilidades.ModoDelecao(impostoForm))
						valor += Utilidades.ObterValorCampoDecimal(impostoForm, "Valor");

					impostoForm.MoveNextHandler(null, null);
				}
			}
			else
			 valor = new decimal(0);

			return valor;
		}

		/// <summary>
		/// Recupera os dados complementares da nota.
		/// </summary>
		/// <param name="soImpostos"></param>
		/// <returns></returns>
		private BrabevexHashTable ObterDadosComplementares(bool soImpostos)
		{
			// The six tax totals are always included; TotalizarOutrosImpostos calls this with true
			// to sum only those six.
			BrabevexHashTable tabComplementares = new BrabevexHashTable();

			tabComplementares.Add("CICM", Utilidades.ObterValorCampoDecimal(componValorTotalICMS));
			tabComplementares.Add("CIST", Utilidades.ObterValorCampoDecimal(componValorICMSSubstituicao));
			tabComplementares.Add("CIPI", Utilidades.ObterValorCampoDecimal(componValorTotalIPI));
			tabComplementares.Add("CISS", Utilidades.ObterValorCampoDecimal(componValorTotalISS));
			tabComplementares.Add("CPIS", Utilidades.ObterValorCampoDecimal(this.componValorTotalPIS));
			tabComplementares.Add("CCOF", Utilidades.ObterValorCampoDecimal(this.componValorTotalCOFINS));			

			if(!soImpostos)
			{
				// Freight is included only when the freight is charged to the recipient; otherwise
				// the key is absent rather than zero.
				if(this.FretePorContaDestinatario())
					tabComplementares.Add("CFRE", Utilidades.ObterValorCampoDecimal(this.componValorFrete));

				// The commercial discount and the ICMS relief are included only in the full set
				// (soImpostos false).
				tabComplementares.Add("DDES", Utilidades.ObterValorCampoDecimal(this.componValorTotalDescontoComercial));
				tabComplementares.Add("DDEZ", Utilidades.ObterValorCampoDecimal(this.componValorTotalICMSDesoneracao));
			}

			return tabComplementares;
		}

		private BrabevexHashTable ObterDadosImpostosRetidos()
		{
			// Maps each retained tax id (ImpostoNota) to its value; an empty grid returns an empty
			// table.
			BrabevexHashTable tabImpostos = new BrabevexHashTable();
			int linhas = this.dgImpostos.Items.Count;

			if(linhas > 0)
			{
				BrabevexEntryForm impostoForm = this.componDgImpostos.GetExpandEntryForm().FormCompon;

				impostoForm.MoveFirstHandler(null, null);

				for(int linha = 0; linha < linhas; linha++)			
				{
					if(!Utilidades.ModoDelecao(impostoForm))
					{
						int impostoNota = Utilidades.ObterValorCampoInteiro(impostoForm, "ImpostoNota");
						decimal valorImposto = Utilidades.ObterValorCampoDecimal(impostoForm, "Valor");

						// Two non-deleted rows with the same ImpostoNota, for example both 3, make
						// the whole collection fail. A row marked for deletion never counts as a
						// duplicate.
						if(tabImpostos.ContainsKey(impostoNota))
							throw new InvalidOperationException("Foi encontrado um imposto retido repetido.");
                       
						tabImpostos.Add(impostoNota, valorImposto);
					}

					impostoForm.MoveNextHandler(null, null);
				}
			}

			return tabImpostos;
		}

		/// <summary>
		/// Prepara um DataSet com informações relativas aos produtos e serviços informados na nota fiscal.
		/// </summary>
		/// <returns></returns>
		private DataSet ObterDadosProdutosServicos()
		{
			// Rows.Add below is positional, so its arguments must follow the order of these
			// columns.
			DataTable tabProdutos = new DataTable();
			tabProdutos.Columns.Add("IdMaterial", typeof(int));
			tabProdutos.Columns.Add("Valor", typeof(decimal));
			tabProdutos.Columns.Add("ValorICMS", typeof(decimal));
			tabProdutos.Columns.Add("ValorICMSSubstituicao", typeof(decimal));
			tabProdutos.Columns.Add("ValorIPI", typeof(decimal));
			tabProdutos.Columns.Add("ValorPIS", typeof(decimal));
			tabProdutos.Columns.Add("ValorCofins", typeof(decimal));
			tabProdutos.Columns.Add("IdAlmoxarifado", typeof(int));

			BrabevexEntryForm itemForm = this.componDgProdutos.GetExpandEntryForm().FormCompon;

			// The cursor is positioned only when the grid has rows; with none, the loop body never
			// runs and the table stays empty.
			if(itemForm.Objects.Count > 0)
				itemForm.MoveFirstHandler(null, null);

			for(int indice = 0; indice < itemForm.Objects.Count; indice++)
			{
				if(!Utilidades.ModoDelecao(itemForm))
				{
					// The substitution value is zeroed when the item's tax situation key is "60";
					// for example, a row with that key and 15.00 of substitution gets 0.00 in
					// ValorICMSSubstituicao.
					tabProdutos.Rows.Add(Utilidades.ObterValorCampoInteiro(itemForm, "MaterialItem"), Utilidades.ObterValorCampoDecimal(itemForm, "ValorTotal"),
                        Utilidades.ObterValorCampoDecimal(itemForm, "ValorICMS"),
                        (Utilidades.ObterChaveAcessoCampoFormulario(itemForm, "SituacaoTributariaItemB").ToString() != "60" ?
							Utilidades.ObterValorCampoDecimal(itemForm, "ValorSubstituicaoTributaria") : 0.00M), 
						Utilidades.ObterValorCampoDecimal(itemForm, "ValorIPI"),
						Utilidades.ObterValorCampoDecimal(itemForm, "ValorPIS"), Utilidades.ObterValorCampoDecimal(itemForm, "ValorCOFINS"),
						Utilidades.ObterValorCampoInteiro(itemForm, "AlmoxarifadoMovimentacao"));
				}

				itemForm.MoveNextHandler(null, null);
			}

			DataTable tabServicos = new DataTable();
			tabServicos.Columns.Add("IdServico", typeof(int));
			tabServicos.Columns.Add("Valor", typeof(decimal));
			tabServicos.Columns.Add("ValorICMS", typeof(decimal));
			tabServicos.Columns.Add("ValorISS", typeof(decimal));
			tabServicos.Columns.Add("ValorPIS", typeof(decimal));
			tabServicos.Columns.Add("ValorCofins", typeof(decimal));
			tabServicos.Columns.Add("IdAlmoxarifado", typeof(int));

			BrabevexEntryForm form = this.componDgServicos.GetExpandEntryForm().FormCompon;

			if(form.Objects.Count > 0)
				form.MoveFirstHandler(null, null);

			for(int linha = 0; linha < form.Objects.Count; linha++)			
			{
				if(!Utilidades.ModoDelecao(form))
				{
					// Service rows always carry 0 as IdAlmoxarifado.
					tabServicos.Rows.Add(Utilidades.ObterValorCampoInteiro(form, "ServicoItem"), Utilidades.ObterValorCampoDecimal(form, "ValorTotal"),
						Utilidades.ObterValorCampoDecimal(form, "ValorICMS"), Utilidades.ObterValorCampoDecimal(form, "ValorISS"), 
						Utilidades.ObterValorCampoDecimal(form, "ValorPIS"), Utilidades.ObterValorCampoDecimal(form, "ValorCOFINS"), 0);
				}

				form.MoveNextHandler(null, null);
			}

			DataSet ds = new DataSet();

			// The products table is added first and the services table second.
			ds.Tables.Add(tabProdutos);
			ds.Tables.Add(tabServicos);
	
			return ds;
		}

		/// <summary>
		/// Expects the tables ContasProdutos and ContasServicos in the returned pre-entries. A
		/// missing table comes back from the name indexer as null, and the overload then does
		/// nothing for that grid.
		/// </summary>
		private void PreencherContasContabeisItensNota(DataSet dsPreLancamentos)
		{
			this.PreencherContasContabeisItensNota(dsPreLancamentos.Tables["ContasProdutos"], componDgProdutos);
			this.PreencherContasContabeisItensNota(dsPreLancamentos.Tables["ContasServicos"], componDgServicos);
		}

		private void PreencherContasContabeisItensNota(DataTable tabContas, BrabevexGrid gridItens)
		{
			// Item accounts are written only while the note is being created or edited, and only
			// when the grid has rows.
			if ((Utilidades.ModoCriacao(this.FormCompon) || Utilidades.ModoEdicao(this.FormCompon))
				&& tabContas != null && gridItens.Objects.Count > 0)
			{
				BrabevexEntryForm itemForm = gridItens.GetExpandEntryForm().FormCompon;

				// The required flags of the item form are lifted for the walk and restored in the
				// finally block, even when the walk throws.
				Hashtable tabCamposObrigatorios = Utilidades.RemoverObrigatoriedadeCampos(itemForm);

				try
				{
					itemForm.MoveFirstHandler(null, null);

					for(int linha = 0; linha < gridItens.Objects.Count; linha++)
					{
						if(!Utilidades.ModoDelecao(itemForm))
						{
							//Identifica o material/servico da linha mostrada no formulário
							int id = (gridItens == this.componDgProdutos ?
								Utilidades.ObterValorCampoInteiro(itemForm, "MaterialItem") : Utilidades.ObterValorCampoInteiro(itemForm, "ServicoItem"));

							//Localiza os pré-lançamentos desse material/serviço.
							DataRow rowLancamento = tabContas.Rows.Find(new object[] {id, 0});
							// Rows.Find above needs tabContas to have a two-column primary key; it
							// is matched against the item id and 0, and an item with no pre-entry
							// is left as it is.
							if(rowLancamento != null)
							{
								string conta = (string)rowLancamento["EkContaContabil"];
								string idConta = (string)Utilidades.ObterChaveAcessoCampoFormulario(itemForm, "ContaContabil");
								// The account is overwritten only when the suggestion is not empty
								// and differs from the current key, ignoring case; an equal
								// account leaves the row untouched and not in edit mode.
								if(!String.IsNullOrEmpty(conta) && String.Compare(conta, idConta, true) != 0)
								{
									// A row that is only being viewed is switched to edit mode
									// before the field can be filled.
									if(Utilidades.ModoExpansao(itemForm))
										itemForm.EditHandler(null, null);

									Utilidades.PreencherCampoFormulario(itemForm, "ContaContabil", rowLancamento["EkContaContabil"]);
								}
							}
						}

						itemForm.MoveNextHandler(null, null);
					}
				}
				finally
				{
					//O objetivo desse código é simular um reload da grid de produtos - a fim de repopular o DataTable e
					//as colunas de alíquota, sem no entanto precisar desenvolver mais um nova forma.
					itemForm.CloseHandler(null, null);

					//O parâmetro é uma referência, então para funcionar o evento de Fill, é necessario preenchê-lo com true.
					bool refresh = true;
					gridItens.FillHandler(true, ref refresh);

					// The required flags are restored after the grid reload, onto the same item
					// form whose flags were lifted.
					Utilidades.RedefinirObrigatoriedadeCampos(itemForm, tabCamposObrigatorios);
				}
			}
		}

		/// <summary>
		/// Reads the interface settings from the key/value string returned by the parameterless
		/// overload; each missing key yields false, and a present value must be convertible by
		/// Convert.ToBoolean.
		/// </summary>
		private void VerificarInterfaceContabil(out bool ativa, out bool primeiraFormula, out bool ipiReduzReceita)
		{
			string nfCampos = this.VerificarInterfaceContabil();

			BrabevexHashTable campos = new BrabevexHashTable();
			campos.LoadString(nfCampos);

			ativa = (campos.ContainsKey("interfaceAtiva") ? Convert.ToBoolean(campos["interfaceAtiva"]) : false);
			primeiraFormula = (campos.ContainsKey("primeiraFormula") ? Convert.ToBoolean(campos["primeiraFormula"]) : false);
			ipiReduzReceita = (campos.Contains("ipiReduzReceita") ? Convert.ToBoolean(campos["ipiReduzReceita"]) : false);
		}

		private decimal TotalizarOutrosImpostos()
		{
			// Sums the six tax totals from ObterDadosComplementares(true); for example, ICMS
			// 100.00, IPI 20.00 and the rest zero give 120.00.
			decimal vlOutrosImpostos = 0.0m;
			BrabevexHashTable tabComplementares = this.ObterDadosComplementares(true);

			System.Collections.IDictionaryEnumerator enumerador = tabComplementares.GetEnumerator();
			while(enumerador.MoveNext())
			{
				vlOutrosImpostos += Convert.ToDecimal(enumerador.Value);
			}

			return vlOutrosImpostos;
		}

		private void TratarInterfaceContabil()
		{
			try
			{
				int idTipoOperacaoNota = Utilidades.ObterValorCampoInteiro(this.componTipoOperacaoNota);
				int idCliente = Utilidades.ObterValorCampoInteiro(this.componClienteNota);

				decimal valorTotal = Utilidades.ObterValorCampoDecimal(this.componValorTotalNota);
				DateTime dataEmissao = Utilidades.ObterValorCampoData(this.componDataEmissao);

				// Without an issue date (MinValue), no pre-entries are generated and the grids are
				// left as they were.
				if(dataEmissao > DateTime.MinValue)
				{
					// Pre-entries are produced only for operation types that the accounting
					// control reports as posting to accounting.
					if(this.ctrlContabil.VerificarSeDocumentoContabiliza(idTipoOperacaoNota))
					{
						DataSet dsItens = this.ObterDadosProdutosServicos();

						// The retained taxes and the complementary data go as the string form of
						// their tables, and the items go as XML.
						string xmlPreLancamentos = this.GerarPreLancamentosContabeis(dataEmissao, idCliente, idTipoOperacaoNota,
							ObterDadosImpostosRetidos().ToString(), ObterDadosComplementares(false).ToString(),
							UtilidadesGn.DataSetParaXML(dsItens), valorTotal, Utilidades.ObterValorCampoInteiro(this.componNotaFiscalEntradaNota));

						// The grid is filled from the returned pre-entries before the item
						// accounts are written from the same DataSet.
						DataSet dsPreLancamentos = UtilidadesGn.XMLParaDataSet(xmlPreLancamentos);

						((ControleContabil)ctrlContabil).PopularGridLancamentosContabeis(dsPreLancamentos);

						PreencherContasContabeisItensNota(dsPreLancamentos);
					}
				}
			}
			catch(Exception err)
			{
				// A new error is raised only when no pending error is still waiting to be shown
				// with a description; otherwise the earlier error is kept. The exception is
				// rethrown in both cases.
				if(Thread.Exception.Number == 0 || Thread.Exception.WasShowed || Thread.Exception.Description == string.Empty)
					Thread.Exception.Raise("InterfaceSGE", 1, "Erro no tratamento da interface contábil.", err.Message, err.ToString());

				throw;
			}
		}

		private void cpoTabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The result totals are refreshed only when the results tab becomes the selected tab
			// and the results interface is active.
			if ((this.cpoTabs.SelectedTab == this.cpoTabApuracaoResultados) && this.InterfaceApuracaoAtiva())
				this.AtualizarRotulosTotaisApuracao();
		}

		/// <summary>
		/// Informa o valor a ser utilizado como Base para calculo dos impostos.
		/// </summary>
		/// <returns></returns>
		private decimal SugerirValorBaseCalculoImpostos()
		{
			///Sugestão do valor dos impostos da parte superior do cadastro de 
			///Nota. Inserida com o propósito de resolver o problema da interface
			///de modelos de nota - Fatura.
			
			decimal valor = 0.00m;
			#region Materiais
			//Calcula a base de cálculo com os valores dos impostos de materiais.
			int linhas = this.dgProdutos.Items.Count;
			// Sums ValorTotal of the non-deleted product and service rows; for example, products
			// of 100.00 and 50.00 plus a service of 30.00 give 180.00.
			if(linhas > 0)
			{
				BrabevexEntryForm itemForm = this.componDgProdutos.GetExpandEntryForm().FormCompon;

				itemForm.MoveFirstHandler(null, null);

				for(int linha = 0; linha < linhas; linha++)			
				{
					if(!Utilidades.ModoDelecao(itemForm))
						valor += Convert.ToDecimal(itemForm.GetFieldValue("ValorTotal"));

					itemForm.MoveNextHandler(null, null);
				}
			}
			#endregion

			#region Serviços
			//Calcula a base de cálculo com os valores dos impostos de serviços.
			linhas = this.dgServicos.Items.Count;
			if(linhas > 0)
			{
				BrabevexEntryForm servicoForm = this.componDgServicos.GetExpandEntryForm().FormCompon;

				servicoForm.MoveFirstHandler(null, null);

				for(int linha = 0; linha < linhas; linha++)			
				{
					if(!Utilidades.ModoDelecao(servicoForm))
						valor += Convert.ToDecimal(servicoForm.GetFieldValue("ValorTotal"));

					servicoForm.MoveNextHandler(null, null);
				}
			}

			#endregion

			// The result replaces any earlier value under this key in the activation's custom
			// values, which must be a Hashtable for the cast to work.
			if(((Hashtable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("FrmNotaFiscalSaida*ValorBaseCalculo"))
				((Hashtable)this.FormCompon.ActivationInfo.CustomValue).Remove("FrmNotaFiscalSaida*ValorBaseCalculo");

			((Hashtable)this.FormCompon.ActivationInfo.CustomValue).Add("FrmNotaFiscalSaida*ValorBaseCalculo", valor);
			return valor;
		}

		/// <summary>
		/// Realiza a validação do CFOP do item de produto.
		/// </summary>
		private void ValidarItemProdutoCFOP()
		{
			//Devolução : Já é responsável por preencher todos os CFOP com o que foi escolhido no cadastro da nota.
			if(((Hashtable)this.infTipoOperacao)["Devolucao"].ToString() == "S")
			{
				// Runs only for return operations (Devolucao "S"); it walks every row, deleted
				// ones included.
				if(this.dgProdutos.Items.Count > 0)
				{
					BrabevexEntryForm itemForm = this.componDgProdutos.GetExpandEntryForm().FormCompon;
					itemForm.MoveFirst_Click(null, null);

					for (int linha = 0; linha < this.dgProdutos.Items.Count; linha++)
					{
						object CFOPItem = Utilidades.ObterChaveAcessoCampoFormulario(itemForm, "CFOPItem");

						// Only empty item CFOPs take the note's CFOP; a CFOP that is already
						// filled is kept.
						if(CFOPItem.ToString() == string.Empty)
							Utilidades.PreencherCampoFormulario(itemForm, "CFOPItem", this.componCfopNota.EKValue);
						itemForm.MoveNext_Click(null, null);
					}
				}
			}
		}

		/// <summary>
		/// Realiza a validação do CFOP dos serviços.
		/// </summary>
		private void ValidarItemServicoCFOP()
		{
			// Unlike the product walk, this one does not depend on the operation type; it fills
			// each empty service CFOP with the note's CFOP.
			if(this.dgServicos.Items.Count > 0)
			{
				BrabevexEntryForm servicoForm = this.componDgServicos.GetExpandEntryForm().FormCompon;
				servicoForm.MoveFirst_Click(null, null);

				for (int linha = 0; linha < this.dgServicos.Items.Count; linha++)
				{
					object CFOPServico = Utilidades.ObterChaveAcessoCampoFormulario(servicoForm, "CFOP");

					if(CFOPServico.ToString() == string.Empty)
						Utilidades.PreencherCampoFormulario(servicoForm, "CFOP", this.componCfopNota.EKValue);
					servicoForm.MoveNext_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Realiza a validação do CFOP com base no Tipo de Operação e no local do Cliente.
		/// </summary>
		private void ValidarCFOP()
		{
			// Does nothing until both the operation type data and the customer's abroad flag are
			// known.
			if(infTipoOperacao != null && clienteLocalizaForaPais != null)
			{					
				if(Convert.ToBoolean(clienteLocalizaForaPais))
				{	
					//Exterior.
					this.SugerirCFOP((string)this.infTipoOperacao["CFOPPadraoExterior"]);

					//Atualiza os itens(produto e servico) com o que foi setado acima.
					ValidarItemProdutoCFOP();
					// The items are updated after the note CFOP is suggested, so empty item CFOPs
					// take the new value.
					ValidarItemServicoCFOP();
				}
				else
				{
					// For a domestic customer, the choice between in-state and out-of-state CFOP
					// needs the state flag; if that flag is null, nothing is suggested.
					if(this.clienteLocalizaForaEstado != null)
					{			
						if(Convert.ToBoolean(this.clienteLocalizaForaEstado))
							this.SugerirCFOP((string)this.infTipoOperacao["CFOPPadraoForaEstado"]);
						else
							//Dentro do estado.
							this.SugerirCFOP((string)this.infTipoOperacao["CFOPPadraoDentroEstado"]);

						//Atualiza os itens(produto e servico) com o que foi setado acima.
						ValidarItemProdutoCFOP();
						ValidarItemServicoCFOP();
					}
				}
			}
		}

		/// <summary>
		/// Stores true only when the operation type value is "S"; any other value, such as "N",
		/// stores false.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaTipoSimNao(string chave)
		{
			// An existing entry is removed first so the key always holds the current operation
			// type's value.
			if(this.componTipoOperacaoNota.Thread.CustomValue.ContainsKey(chave))
				this.componTipoOperacaoNota.Thread.CustomValue.Remove(chave);

			if(infTipoOperacao[chave].ToString() == "S")
				this.componTipoOperacaoNota.Thread.CustomValue.Add(chave, true);
			else
				this.componTipoOperacaoNota.Thread.CustomValue.Add(chave, false);
		}

		/// <summary>
		/// Uses the same name for the thread key and the operation type key.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaRawValue(string chave)
		{
			this.AdicionarChaveTipoOperacaoNotaRawValue(chave, chave);
		}

		/// <summary>
		/// Copies the raw value from the operation type data under a possibly different thread key.
		/// </summary>
		private void AdicionarChaveTipoOperacaoNotaRawValue(string chaveThread, string chaveTipoOperacao)
		{
			if(this.componTipoOperacaoNota.Thread.CustomValue.ContainsKey(chaveThread))
				this.componTipoOperacaoNota.Thread.CustomValue.Remove(chaveThread);

			// If the data is missing or lacks the key, the thread key is only removed, so no value
			// from an earlier operation type remains.
			if(this.infTipoOperacao != null && (this.infTipoOperacao.Contains(chaveTipoOperacao)))
				this.componTipoOperacaoNota.Thread.CustomValue.Add(chaveThread, infTipoOperacao[chaveTipoOperacao]);
		}

		/// <summary>
		/// Valida o tipo de operação.
		/// </summary>
		private void ValidarTipoOperacao()
		{
			// Delegates to the overload with false.
			this.ValidarTipoOperacao(false);
		}
	}
}
