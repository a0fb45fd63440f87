/*
 * Builds the data for a print preview of an outgoing invoice from the form's header fields and
 * item grids. It also keeps the order list and the product and service grids in step when orders
 * are removed, runs a customer credit check, spreads header amounts over the lines, and manages
 * the assessment tab. GerarPreVisualizacaoNotaFiscal sends a request built from series, customer,
 * carrier, first order and item keys to ObterParametrosPreVisualizacao. It then fills a DataSet
 * table by table and stores its XML in the session before opening the report. The grid walks read
 * rows through the grid's expanded entry form, which acts as a cursor moved by MoveFirst and
 * MoveNext, so each walk starts from the first row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using System.Threading;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

using PelsaZa.SGE.ControleCl;

using PelsaZa.SGE.NotasFiscais.ControleCl;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.Vendas.DefinicoesGn;


namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		/// <summary>
		/// Adds an "Impostos" table with one row per row of the taxes grid, read through the grid's
		/// expanded entry form.
		/// </summary>
		private void GerarDataTableImpostos(DataSet ds)
		{
			DataTable dtImpostos = new DataTable("Impostos");
			
			dtImpostos.Columns.Add("ImpostoDescricao");
			dtImpostos.Columns.Add("ImpostoPercentual");
			// Only the value column is typed decimal; columns added by name alone are string
			// columns, so the percentage below is stored as ready-made text.
			dtImpostos.Columns.Add("ImpostoValor", Type.GetType("System.Decimal"));
			
			if (dgImpostos.Items.Count > 0)
			{
				// The entry form is a cursor over the grid rows, so moving it to the first row
				// before the loop makes iteration i read row i; MoveNextHandler at the end of each
				// pass advances it.
				BrabevexEntryForm formImpostos = componDgImpostos.GetExpandEntryForm().FormCompon;
				
				((BrabevexDataForm) formImpostos).MoveFirst_Click(null, null);
				
				for (int i = 0 ; i < dgImpostos.Items.Count ; i++)
				{
					DataRow dr = dtImpostos.NewRow();
					// The description is the field's displayed value (PFValue), not its key, in
					// upper case.
					dr["ImpostoDescricao"] = ((BrabevexEditableComponent) ((BrabevexField) formImpostos.Compons["ImpostoNota"])).PFValue.ToUpper();
					// The stored value is multiplied by 100 and rounded to two places before the
					// percent sign is appended, e.g. 0.1234 gives 12.34 and the text "12.34%".
					dr["ImpostoPercentual"] = System.Convert.ToString(Math.Round((System.Convert.ToDecimal(formImpostos.GetFieldValue("Percentual"))*100), 2)) + "%";
					dr["ImpostoValor"] = formImpostos.GetFieldValue("Valor");
					dtImpostos.Rows.Add(dr);
					
					((BrabevexDataForm) formImpostos).MoveNextHandler(null, null);
				}
			}
			// The table is added even when the grid is empty, so the DataSet always contains it,
			// possibly with no rows.
			ds.Tables.Add(dtImpostos);
		}
		
		/// <summary>
		/// Builds the single-row "CalculosImpostos" table; the ICMS base and the products total
		/// come from GerarDataTableItens, and every other amount is read from the form.
		/// </summary>
		private void GerarDataTableCalculosImpostos(DataSet ds, decimal baseCalculoICMS, decimal valorTotalProdutos)
		{
			DataTable dtCalculosImpostos = new DataTable("CalculosImpostos");
			
			dtCalculosImpostos.Columns.Add("CalculoImpostoBaseCalculoICMS", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorICMS", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoBaseCalculoICMSSubstituicao", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorICMSSubstituicao", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorFrete", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorSeguro", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoDespesas", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorTotalIPI", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorTotalNotaFiscal", Type.GetType("System.Decimal"));
			dtCalculosImpostos.Columns.Add("CalculoImpostoValorTotalProdutos", Type.GetType("System.Decimal"));
			
			DataRow dr = dtCalculosImpostos.NewRow();
			
			// When freight is the recipient's and the freight ICMS rate is positive, freight joins
			// the ICMS base, e.g. base 1000.00 with freight 50.00 at 12% becomes 1050.00; only the
			// local copy of the parameter changes.
			if (this.FretePorContaDestinatario())
			{
				decimal aliquotaFreteICMS = Utilidades.ObterValorCampoDecimal(componAliquotaICMSFrete);
				// new decimal(0,0,0,false,2) is zero with two decimal places (0.00), so any rate
				// above zero qualifies.
				if (aliquotaFreteICMS > new decimal(0,0,0,false,2))
					baseCalculoICMS = baseCalculoICMS + Utilidades.ObterValorCampoDecimal(componValorFrete);
			}
			
			dr["CalculoImpostoBaseCalculoICMS"] = baseCalculoICMS;
			dr["CalculoImpostoValorTotalProdutos"] = valorTotalProdutos;
			
			// Each optional amount is written only when its text box has text; otherwise the
			// column stays DBNull rather than zero.
			if (cpoValorTotalICMS.Text.Length > 0)
				dr["CalculoImpostoValorICMS"] = componValorTotalICMS.PKValue;
			
			if (cpoBaseCalculoSubstituicao.Text.Length > 0)
				dr["CalculoImpostoBaseCalculoICMSSubstituicao"] = componBaseCalculoSubstituicao.PKValue;
			
			if (cpoValorICMSSubstituicao.Text.Length > 0)
				dr["CalculoImpostoValorICMSSubstituicao"] = componValorICMSSubstituicao.PKValue;
			
			if (cpoValorFrete.Text.Length > 0)
				dr["CalculoImpostoValorFrete"] = componValorFrete.PKValue;
			
			if (cpoValorSeguro.Text.Length > 0)
				dr["CalculoImpostoValorSeguro"] = componValorSeguro.PKValue;
			
			if (cpoDespesas.Text.Length > 0)
				dr["CalculoImpostoDespesas"] = componDespesas.PKValue;
			
			if (cpoValorTotalIPI.Text.Length > 0)
				dr["CalculoImpostoValorTotalIPI"] = componValorTotalIPI.PKValue;
			
			// The invoice total is written unconditionally, unlike the optional amounts above.
			dr["CalculoImpostoValorTotalNotaFiscal"] = componValorTotalNota.PKValue;
			dtCalculosImpostos.Rows.Add(dr);
			
			ds.Tables.Add(dtCalculosImpostos);
		}
		
		/// <summary>
		/// Builds the single-row "Transportador" table: carrier identity comes from the parameters
		/// returned for the preview, vehicle and volume data from the form fields.
		/// </summary>
		private void GerarDataTableTransportador(DataSet ds, BrabevexHashTable htRetorno)
		{
			DataTable dtTransportador = new DataTable("Transportador");
			
			dtTransportador.Columns.Add("TransportadorRazaoSocial");
			dtTransportador.Columns.Add("TransportadorEndereco");
			dtTransportador.Columns.Add("TransportadorCNPJ");
			dtTransportador.Columns.Add("TransportadorInscricaoEstadual");
			dtTransportador.Columns.Add("TransportadorEmitenteDestinatario");
			dtTransportador.Columns.Add("TransportadorPlacaVeiculo");
			dtTransportador.Columns.Add("TransportadorUFVeiculo");
			
			dtTransportador.Columns.Add("VolumeQuantidade", Type.GetType("System.Decimal"));
			dtTransportador.Columns.Add("VolumeEspecie");
			dtTransportador.Columns.Add("VolumeMarca");
			dtTransportador.Columns.Add("VolumeNumero");
			dtTransportador.Columns.Add("VolumePesoBruto", Type.GetType("System.Decimal"));
			dtTransportador.Columns.Add("VolumePesoLiquido", Type.GetType("System.Decimal"));
			
			dtTransportador.Columns.Add("Redespacho");
			
			DataRow dr = dtTransportador.NewRow();
			
			// Only the company-name key is tested; the address, CNPJ and state registration keys
			// are read on the assumption that they come together with it.
			if (htRetorno.ContainsKey("TransportadorRazaoSocial"))
			{
				dr["TransportadorRazaoSocial"] = htRetorno["TransportadorRazaoSocial"].ToString().ToUpper();
				dr["TransportadorEndereco"] = htRetorno["TransportadorEndereco"].ToString().ToUpper();
				// The CNPJ is stored masked by ControleFormatos.MascararCPF_CNPJ instead of
				// upper-cased like the neighbouring fields.
				dr["TransportadorCNPJ"] = ControleFormatos.MascararCPF_CNPJ(htRetorno["TransportadorCNPJ"].ToString());
				dr["TransportadorInscricaoEstadual"] = htRetorno["TransportadorInscricaoEstadual"].ToString().ToUpper();
			}
			
			dr["TransportadorEmitenteDestinatario"] = componResponsavelFrete.PFValue.ToUpper();
			dr["TransportadorPlacaVeiculo"] = componPlaca.EKValue.ToUpper();
			dr["TransportadorUFVeiculo"] = componUFPlacaTransportador.EKValue.ToUpper();
			
			// Numeric volume fields go through ObterValorCampoDecimal so the decimal columns get
			// decimal values; text fields are upper-cased.
			dr["VolumeQuantidade"] = Utilidades.ObterValorCampoDecimal(componQuantidadeVolumes);
			dr["VolumeEspecie"] = componEspecie.EKValue.ToUpper();
			dr["VolumeMarca"] = componMarca.EKValue.ToUpper();
			dr["VolumeNumero"] = componNumeroVolumes.PFValue;
			dr["VolumePesoBruto"] = Utilidades.ObterValorCampoDecimal(componPesoBruto);
			dr["VolumePesoLiquido"] = Utilidades.ObterValorCampoDecimal(componPesoLiquido);
			
			// The redispatch value is looked up under the upper-case key "REDESPACHO" and copied
			// unchanged.
			if (htRetorno.ContainsKey("REDESPACHO"))
				dr["Redespacho"] = htRetorno["REDESPACHO"];

			dtTransportador.Rows.Add(dr);

			ds.Tables.Add(dtTransportador);
		}

		/// <summary>
		/// Entry point of the preview: builds the request, loads the returned parameters, fills the
		/// DataSet, places it in the session and opens the report form.
		/// </summary>
		public void GerarPreVisualizacaoNotaFiscal()
		{
			BrabevexHashTable htPre = new BrabevexHashTable();
			// Series and customer are always sent; carrier and redispatch are added only when
			// their text boxes are filled.
			htPre.Add("Serie",componSerie.EKValue);
			htPre.Add("PessoaCliente",componClienteNota.PKValue);
			
			if (cpoTransportadorNota.Text != string.Empty)
				htPre.Add("PessoaCredor",componTransportadorNota.PKValue);
			
			if (cpoRedespacho.Text != string.Empty)
				htPre.Add("PessoaRedespacho",componRedespacho.PKValue);
				
			// Only the first key of pedidosImportados is sent as "Pedido" because of the break;
			// with no imported orders the key is absent.
			foreach (object ap in pedidosImportados.Keys) {
				htPre.Add("Pedido",ap);
				break;
			}
				
			if (dgProdutos.Items.Count > 0)
			{
				string materiais = string.Empty;
				string variantes = string.Empty;
				
				BrabevexEntryForm formItens = componDgProdutos.GetExpandEntryForm().FormCompon;
				
				((BrabevexDataForm)formItens).MoveFirst_Click(null,null);
				
				// Rows flagged for deletion are skipped but the cursor still advances, and
				// material and variant codes are joined with ";" in matching positions, e.g.
				// "10;11" and "A;B".
				for (int k = 0; k < dgProdutos.Items.Count; k++)
				{
					if (!Utilidades.ModoDelecao(formItens))
					{
						if (materiais != string.Empty)
							materiais = materiais + ";";
						
						if (variantes != string.Empty)
							variantes = variantes + ";";
						
						materiais = materiais + Utilidades.ObterValorCampoFormulario(formItens,"MaterialItem");
						variantes = variantes + Utilidades.ObterValorCampoFormulario(formItens,"VarianteItem");
					}
					((BrabevexDataForm)formItens).MoveNext_Click(null,null);
				}		
				
				// Empty lists are not sent at all, so the keys are absent rather than empty.
				if (materiais != string.Empty)
					htPre.Add("Materiais",materiais);
				
				if (variantes != string.Empty)
					htPre.Add("Variantes",variantes);
			}	
			
			// The request goes out as the hash table's string form and the answer comes back as a
			// string that LoadString parses into a new table.
			string retorno = this.ObterParametrosPreVisualizacao(htPre.ToString());
			
			BrabevexHashTable htRetorno = new BrabevexHashTable();
			htRetorno.LoadString(retorno);
			// Payment condition and customer purchase order are taken from the form and appended
			// after the returned values are loaded.
			htRetorno.Add("CONDICAOPAGAMENTO",componCondicaoPagamentoNota.PFValue); 
			htRetorno.Add("ORDEMCOMPRA",componOrdemCompraCliente.EKValue); 
			
			DataSet ds = new DataSet();
			
			// The table builders take the returned parameters where needed and each adds its own
			// table to the same DataSet.
			GerarDataTableResult(ds,htRetorno);
			GerarDataTableDestinatarioRemetente(ds,htRetorno);
			GerarDataTableVendas(ds);

			decimal baseCalculoICMS;
			decimal valorTotalProdutos;
			
			// GerarDataTableItens must run before GerarDataTableCalculosImpostos because its out
			// values are that method's inputs.
			GerarDataTableItens(ds, out baseCalculoICMS, out valorTotalProdutos);
			GerarDataTableImpostos(ds);
			GerarDataTableCalculosImpostos(ds, baseCalculoICMS, valorTotalProdutos);
			GerarDataTableTransportador(ds, htRetorno);

			// Hashtable.Add throws on an existing key, so the previous XML is removed first and
			// the session slot is replaced on every preview.
			if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("FrmNotaFiscalSaida*XMLDataSet")){
				((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("FrmNotaFiscalSaida*XMLDataSet");
			}
			((System.Collections.Hashtable)Thread.Session.CustomValue).Add("FrmNotaFiscalSaida*XMLDataSet", UtilidadesGn.DataSetParaXML(ds));
			

			// The invoice-type slot is replaced the same way and always set to "Saída" by this
			// form.
			if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("PreVisualizacao*TipoNotaFiscal")){
				((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("PreVisualizacao*TipoNotaFiscal");
			}
			((System.Collections.Hashtable)Thread.Session.CustomValue).Add("PreVisualizacao*TipoNotaFiscal", "Saída");
			
			// The report form is opened only after both session values are in place.
			BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptVisualizacaoNFSEmissao", string.Empty),
					null, componBrabevexFrm, this.Thread);
		}

		/// <summary>
		/// Removes the selected orders from the invoice, then undoes every product and service row
		/// whose PedidoOrigem belongs to a removed order and refills both grids.
		/// </summary>
		private void RemoveItensPedidoNaNota()
		{
			int qtdRowSelect = dgPedidosNota.SelectedItems.Count;

			Hashtable itensMarcados = new Hashtable(qtdRowSelect);

			for (int i = 0; i < qtdRowSelect; i++)
			{
				bool prche = false;
				// The third column holds the order id followed by a space, e.g. "1234 - ..."
				// yields 1234; rows with empty text are skipped.
				string valor = dgPedidosNota.SelectedItems[i].SubItems[2].Text;
				
				if (valor != "")
				{
					int somatot = Convert.ToInt32(valor.Substring(0,valor.IndexOf(" ")));
					
					// If any unselected row carries the same order id, prche becomes true and the
					// order is kept, since other rows still refer to it.
					for (int y = 0; y < dgPedidosNota.Items.Count; y++)
					{					
						string vitem = dgPedidosNota.Items[y].SubItems[2].Text;
						
						if (!dgPedidosNota.Items[y].Selected)
						{
							if (Convert.ToInt32(vitem.Substring(0,vitem.IndexOf(" "))) == somatot)
								prche = true;
						}
					}
					
					if (!prche)
					{
						// The id goes into itensMarcados, which drives the grid clean-up below,
						// and is dropped from pedidosImportados.
						pedidosImportados.Remove(somatot);
						// The indexer is used because two selected rows may carry the same
						// order id, and setting an existing key does not throw.
						itensMarcados[somatot] = "";
						
						PedidoDataset.PedidoRow pdr = null;
						
						// The matching order row in dsPedido is located by AutoId; AcceptChanges
						// after removal leaves no deleted row pending in the table.
						foreach (PedidoDataset.PedidoRow row in dsPedido.Pedido)
						{
							if (row.AutoId == somatot)
							{
								pdr = row;
								break;
							}
						}
						
						if (pdr != null)
						{
							dsPedido.Pedido.RemovePedidoRow(pdr);
							dsPedido.Pedido.AcceptChanges();
						}
					}
				}
			}

			int cttotcad = dgProdutos.Items.Count;
			
			if (cttotcad > 0)
			{
				// An undone row leaves the grid, so the walk restarts from the first row with one
				// row fewer; setting i to -1 makes the next pass i = 0, e.g. with three rows and
				// the second linked, the walk restarts with two rows.
				BrabevexEntryForm formItens = componDgProdutos.GetExpandEntryForm().FormCompon;
				
				((BrabevexDataForm)formItens).MoveFirst_Click(null,null);
				
				for (int i = 0; i < cttotcad; i++)
				{
					int pItem = Utilidades.ObterValorCampoInteiro(formItens, "PedidoOrigem");
					
					if (itensMarcados.ContainsKey(pItem))
					{
						((BrabevexDataForm)formItens).UndoHandler(null,null);
						// In the products grid the cursor is moved back to the first row only when
						// more than one row existed before the undo; the services grid below
						// always moves back.
						if (cttotcad > 1)
							((BrabevexDataForm)formItens).MoveFirst_Click(null,null);
						
						i = -1;
						cttotcad = cttotcad - 1;
					}
					else
					{
						((BrabevexDataForm)formItens).MoveNext_Click(null,null);
					}
				}		
			}

			cttotcad = dgServicos.Items.Count;
			
			if (cttotcad > 0)
			{
				BrabevexEntryForm formServico = componDgServicos.GetExpandEntryForm().FormCompon;
				
				((BrabevexDataForm)formServico).MoveFirst_Click(null,null);
				
				for (int i = 0; i < cttotcad; i++)
				{
					int pItem = Utilidades.ObterValorCampoInteiro(formServico, "PedidoOrigem");
					
					if (itensMarcados.ContainsKey(pItem))
					{
						((BrabevexDataForm)formServico).UndoHandler(null,null);
						((BrabevexDataForm)formServico).MoveFirst_Click(null,null);
						
						i = -1;
						cttotcad = cttotcad - 1;
					}
					else
					{
						((BrabevexDataForm)formServico).MoveNext_Click(null,null);
					}
				}
			}
				
			bool cancelar = false;
			
			// Both grids are refilled after the removals; the cancel flag is not examined
			// afterwards.
			componDgProdutos.FillHandler(true, ref cancelar);
			componDgServicos.FillHandler(true, ref cancelar);
		}

		/// <summary>
		/// Returns the credit status text for "Aprovado", "NaoTemConfiguracaoVendas" and
		/// "LimiteNaoExiste", and an empty string when company or customer is missing, after the
		/// exceeded-limit or overdue-documents paths, or for any other status.
		/// </summary>
		public string FazAnaliseCreditoCliente()
		{
			// Checa os dados para fazer a analise.
			if(componClienteNota.PKValue != null && componEmpresaNota.PKValue != null)
			{
				DataSet creditoCliente = null;
				// The third argument is zero with one decimal place (0.0).
				creditoCliente = AnalisarCreditoCliente(System.Convert.ToInt32(componEmpresaNota.PKValue),
					System.Convert.ToInt32(componClienteNota.PKValue),
															new decimal(0, 0, 0, false, 1),
															componCondicaoPagamentoNota.EKValue);

				DataTable dtDocumentos = creditoCliente.Tables["Documentos"];
				DataTable dtResumo = creditoCliente.Tables["Resumo"];

				// The first Resumo row carries the status text that chooses the branch.
				DataRow dr = dtResumo.Rows[0];

				switch (dr["Texto"].ToString())
				{
					case "Aprovado" :
						return "Aprovado";
					case "NaoTemConfiguracaoVendas" :
						return "NaoTemConfiguracaoVendas";
					case "LimiteNaoExiste" :
						MessageBox.Show("O cliente não possui limite de crédito cadastrado.","Atenção",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return "LimiteNaoExiste";
					// Exceeded-limit details are the Resumo rows from index 1 on, skipping the
					// status row, and the goto then also runs the overdue-documents check.
					case "LimiteEstourado" :
						ListaMensagens listaCredito = new ListaMensagens("O limite de crédito do cliente foi ultrapassado.",
																		"Análise de Crédito do Cliente");

						int	count = dtResumo.Rows.Count;

						for (int i = 1; i < count; i++)
						{
							dr = dtResumo.Rows[i];
							listaCredito.AdicionarMensagem(dr["Texto"].ToString(), dr["Valor"].ToString(), false);
						}

						listaCredito.Show();
						goto case "DocumentosAtrasados";
					case "DocumentosAtrasados" :

						count = dtDocumentos.Rows.Count;

						// The overdue list is shown only when Documentos has more than one row;
						// rows whose text contains "atrasado" get true as the third argument.
						if ( count > 1)
						{
							listaCredito = new ListaMensagens("O cliente possui documentos atrasados além do atraso máximo permitido.",
																		"Análise de Crédito do Cliente");
							for (int i = 0; i < count; i++)
							{
								dr = dtDocumentos.Rows[i];

								if (dr["Texto"].ToString().IndexOf("atrasado")== -1)
									listaCredito.AdicionarMensagem(dr["Texto"].ToString(), dr["Valor"].ToString(), false);
								else
									listaCredito.AdicionarMensagem(dr["Texto"].ToString(), dr["Valor"].ToString(), true);
									

							}

							listaCredito.Show();
						}
						break;
				}
			}
			return "";
		}

		/// <summary>
		/// Chama a rotina de remoção de pedidos, a primeira remove os itens da lista
		/// dos itens selecionados caso o cliente tenha sido alterado. Para tanto a lista
		/// de selecionados deve conter todos os itens da lista de pedidos do caso.
		/// </summary>
		private void RemoverPedidosClienteAntigo()
		{
			// Selecting every row first makes RemoveItensPedidoNaNota find no unselected row
			// sharing an order id, so all orders with a readable id are removed.
			int tamanho = dgPedidosNota.Items.Count;
			
			if (tamanho > 0)
			{
				for (int i = 0; i < tamanho; i++)
				{
					dgPedidosNota.Items[i].Selected = true;
				}
				RemoveItensPedidoNaNota();
			}
		}

		/// <summary>
		/// Remove da lista de pedidos os itens para os quias não foi possível recuperar a chave.
		/// </summary>
		private void RemoveItensMortos()
		{
			// Drops order rows whose id column is empty; after each removal the count shrinks and
			// the scan restarts from the first row.
			int qtdItens = dgPedidosNota.Items.Count;
			
			if (qtdItens > 0)
			{
				for (int i = 0; i < qtdItens; i++)
				{
					string pchave = dgPedidosNota.Items[i].SubItems[2].Text;
					
					if (pchave == "")
					{
						dgPedidosNota.Items.Remove(dgPedidosNota.Items[i]);
						qtdItens--;
						i = -1;
					}
				}
			}
        }

		/// <summary>
		/// Spreads header discount and expenses over products and services together, and packaging
		/// and freight over products only, writing each share into the row's ValorRateado fields.
		/// </summary>
		private void RateiaDadosCabecalho()
		{
			int qtdItens,qtdServ;
			
			qtdItens = dgProdutos.Items.Count;
			qtdServ = dgServicos.Items.Count;
			
			if ((qtdItens+qtdServ) > 0)
			{
				decimal pValorFrete = new decimal(0);
				decimal pValorEmbalagem = new decimal(0);
				decimal pValorTotalDesconto = new decimal(0);
				decimal pDespesas = new decimal(0);
					
				// A null or DBNull header amount counts as zero.
				if (componValorFrete.PKValue != null && componValorFrete.PKValue != System.DBNull.Value)
					pValorFrete = System.Convert.ToDecimal(componValorFrete.PKValue);
				
				if (componValorEmbalagem.PKValue != null && componValorEmbalagem.PKValue != System.DBNull.Value)
					pValorEmbalagem = System.Convert.ToDecimal(componValorEmbalagem.PKValue);
				
				if (componValorTotalDescontoComercial.PKValue != null && componValorTotalDescontoComercial.PKValue != System.DBNull.Value)
					pValorTotalDesconto = System.Convert.ToDecimal(componValorTotalDescontoComercial.PKValue);
				
				if (componDespesas.PKValue != null && componDespesas.PKValue != System.DBNull.Value)
					pDespesas = System.Convert.ToDecimal(componDespesas.PKValue);

				int pTmProd = dgProdutos.Items.Count;
				int pTmServ = dgServicos.Items.Count;
				
				BrabevexEntryForm formItem = componDgProdutos.GetExpandEntryForm().FormCompon;
				BrabevexEntryForm formServ = componDgServicos.GetExpandEntryForm().FormCompon;
				
				System.Collections.ArrayList valorItens = Utilidades.ObterDadosGrid(componDgProdutos,componDgProdutosValorTotal.Name,EDITABLE_COMPON_VALUE_TYPE.PF);
				
				ControleNotaFiscal cnf = new ControleNotaFiscal();
				
				decimal[] vtItens = (decimal[]) valorItens.ToArray(typeof(System.Decimal));
				decimal[] vtServ = cnf.MontaVetorValoresItens(ref formServ,qtdServ,"ValorTotal");
				
				decimal[] todosItens = cnf.EmendaVetores(vtItens,vtServ);
				
				decimal[] dadosDesconto = cnf.RateiaValores(todosItens,pValorTotalDesconto);
				decimal[] dadosDespesas = cnf.RateiaValores(todosItens,pDespesas);
				
				decimal[] dadosEmbalagem = cnf.RateiaValores(vtItens,pValorEmbalagem);
				decimal[] dadosFrete = cnf.RateiaValores(vtItens,pValorFrete);
				
				// Both cursors are reset to the first row so the i-th share lands on the i-th row.
				if (qtdItens > 0)
					((BrabevexDataForm)formItem).MoveFirstHandler(null,null);
					
				if (qtdServ > 0)
					((BrabevexDataForm)formServ).MoveFirstHandler(null,null);

				
				for (int i = 0; i < pTmProd; i++)
				{
					cnf.ValidaCampoFormularioGrid(ref formItem,"ValorRateadoFrete",dadosFrete[i]);
					cnf.ValidaCampoFormularioGrid(ref formItem,"ValorRateadoEmbalagem",dadosEmbalagem[i]);
					cnf.ValidaCampoFormularioGrid(ref formItem,"ValorRateadoDesconto",dadosDesconto[i]);
					cnf.ValidaCampoFormularioGrid(ref formItem,"ValorRateadoDespesas",dadosDespesas[i]);
					
					((BrabevexDataForm)formItem).MoveNextHandler(null,null);
				}
				
				for (int i = 0; i < pTmServ; i++)
				{
					cnf.ValidaCampoFormularioGrid(ref formServ,"ValorRateadoDesconto",dadosDesconto[pTmProd+i]);
					cnf.ValidaCampoFormularioGrid(ref formServ,"ValorRateadoDespesas",dadosDespesas[pTmProd+i]);
					
					((BrabevexDataForm)formServ).MoveNextHandler(null,null);
				}
			}
		}
		
		/// <summary>
		/// On activation the quantity-change type for index 0 (order) is stored in the thread's
		/// custom values, replacing any earlier entry because Hashtable.Add throws on duplicates.
		/// </summary>
		private void FrmNotaFiscalSaidaPedido_Activated(object sender, System.EventArgs e)
		{
			if(((System.Collections.Hashtable)Thread.CustomValue).ContainsKey("FrmNFSVenda*TipoAlteracao")){
				((System.Collections.Hashtable)Thread.CustomValue).Remove("FrmNFSVenda*TipoAlteracao");
			}
			((System.Collections.Hashtable)Thread.CustomValue).Add("FrmNFSVenda*TipoAlteracao", ObterTipoAlteracaoQuantidade(0));/* tipoAlteracao = 0 : Pedido */
		}
		
		/// <summary>
		/// Shows or hides the assessment tab, then blocks its controls when the operation type does
		/// not generate an assessment.
		/// </summary>
		private void ControlarAbaApuracao()
		{
			this.ExibirAbaApuracao(this.interfaceApuracaoAtiva);

			int tipoOperacao = Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota);
			Utilidades.BloquearComponentes(this.cpoTabApuracao.Controls,!this.TipoNotaGeraApuracao(tipoOperacao));
		}

		private void ExibirAbaApuracao(bool exibir)
		{
			// The selected tab is saved and restored because adding or removing a page can change
			// the selection.
			TabPage pageSelecionada = this.cpoTabs.SelectedTab;
			
			if (this.cpoTabs.TabPages.Contains(this.cpoTabApuracao))
			{
				if (!exibir)
					this.cpoTabs.TabPages.Remove(this.cpoTabApuracao);
			}
			else if (exibir)
				this.cpoTabs.TabPages.Add(this.cpoTabApuracao);
			
			this.cpoTabs.SelectedTab = pageSelecionada;
		}

		/// <summary>
		/// Verifica se o total esperado de apuração é igual ao total lançado na grid de apuração.
		/// </summary>
		private void CrivoApuracao()
		{
			// The check runs only when the assessment interface is active and the operation type
			// generates an assessment.
			if (this.InterfaceApuracaoAtiva())
			{
				int tipoOperacao = Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota);
			
				if (this.TipoNotaGeraApuracao(tipoOperacao))
				{
					ControleIApuracaoCl controleApuracao = new ControleIApuracaoCl();
					
					// Só barra se for lançada a partir do período de contabilização ano/mês. O parâmetro para "ignorar"
					// a barragem é o segundo parâmetro igual a data de emissão, caso esta data seja superior a do período
					// "ano/mês" existe a barragem.
					controleApuracao.barrarLancamento(this.ObterDataBloqueioApuracao(),System.Convert.ToDateTime(this.componDataEmissao.PKValue), this.Thread);
					
					// The amount posted in the assessment grid is checked against the expected
					// total from CalcularTotalEsperadoApuracao.
					decimal totalLancado = controleApuracao.totalLancadoGridApuracao(this.componDgApuracao);
					controleApuracao.verificarTotalLancado(this.Thread, this.CalcularTotalEsperadoApuracao(), totalLancado);
				}
			}
		}
		
		/// <summary>
		/// Atualiza os rótulos dos totais da grid da apuração.
		/// </summary>
		private void AtualizarRotulosTotaisApuracao()
		{
			// Computes the expected total and delegates to the overload, which needs it passed in.
			decimal totalEsperado = this.CalcularTotalEsperadoApuracao();
			
			this.AtualizarRotulosTotaisApuracao(totalEsperado);
		}

		/// <summary>
		/// Atualiza os rótulos dos totais da grid da apuração.
		/// </summary>
		private void AtualizarRotulosTotaisApuracao(decimal totalEsperado)
		{
			ControleIApuracaoCl controleApuracao = new ControleIApuracaoCl();
			
			controleApuracao.AtualizarTotais(this.componDgApuracao, totalEsperado,
				this.btnValorTotalDocumento,
				this.btnValorTotalPendente,
				this.btnValorTotalLancado);
		}
		
		/// <summary>
		/// Coloca na customizável o histórico padronizado usado pela grid da apuração.
		/// </summary>
		private void AdicionarValoresApuracao()
		{
			// The standard history is replaced on each call, since an existing key would block the
			// Add.
			BrabevexHashTable customizavel = this.FormCompon.ActivationInfo.CustomValue;
			
			if (customizavel.Contains("HistoricoPadronizado"))
				customizavel.Remove("HistoricoPadronizado");
			customizavel.Add("HistoricoPadronizado",this.GerarHistoricoApuracao());
		}
	}
}
