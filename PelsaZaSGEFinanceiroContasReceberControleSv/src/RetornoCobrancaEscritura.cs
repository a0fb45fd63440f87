/*
 * Imports a bank return file for receivables billing and applies each record to the matching
 * receivable document. LeArquivoRetorno reads the file content twice. The first pass checks every
 * detail record. Any record with an unregistered occurrence, or whose agent has no account, blocks
 * all updates. The second pass applies the occurrence actions through AtualizaConformeOcorrencia
 * and fills a report. Field positions come from the bank's layout, loaded by
 * RecuperaPosicoesdoArquivo. Each record is parsed into instance fields by RecuperaTodosDados, and
 * the other methods then read those fields. Errors and the XML report are left in the session's
 * CustomValue hashtable under "ErrosCobranca" and "RelatorioRetorno".
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using System.Text;
using System.IO;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>
	/// All parsed values live in instance fields and are overwritten record by record. The
	/// liquidation table, the report table and the acsess index keep growing for as long as the
	/// instance is used.
	/// </summary>
	public class RetornoCobrancaEscritura :BrabevexControlSv
	{
		/// <summary>
		/// Collects the error messages from both passes. It is cleared before the second pass, so
		/// only that pass's acceptable errors remain.
		/// </summary>
		BrabevexHashTable hash = new BrabevexHashTable(100);
		DataSet dset = new DataSet();
		/// <summary>
		/// Holds one row per liquidated record: the document AutoId, the dates and the amounts.
		/// AtualizaLiquidacao reads it back by index.
		/// </summary>
		DataTable tabela = new DataTable("BorderoLiquidacao");
		/// <summary>
		/// Report rows, one per applied record. They are serialized with schema into the session at
		/// the end of the second pass.
		/// </summary>
		DataTable tbrelatorio = new DataTable("Result");
		string linha ="";
		string Pos01 ="";
		string Pos02 ="";
		/// <summary>
		/// Parts of the document key, which is split on '*'. The count of parts (2, 3 or 4) decides
		/// how RecuperarDocumento looks the document up.
		/// </summary>
		string[] chavedoc;
		string dataliquidacao ="";
		string numDocumento ="";
		string numBanco = "";
		string carteira ="";
		string ocorrencia = "";
		string dataocorrencia = "";
		string datavencimento = "";
		string valordocumento = "";
		string bancocobrador = "";
		string agencia = "";
		string especie = "";
		string abatimento = "";
		string desconto = "";
		string valorpago = "";
		string jurosmora = "";
		string outrosabat = "";
		string datacredito = "";
		string outroscreditos = "";
		string erroaceitavel = "";
		string erronaoaceitavel = "";
		/// <summary>
		/// Index into tabela of the next liquidation row to post. It is advanced both when a
		/// receipt is posted and when one already exists.
		/// </summary>
		int acsess = 0;
		/// <summary>
		/// Report row for the record being applied. It is created in AtualizaConformeOcorrencia
		/// before CriarDadosRelatorioRetorno fills it.
		/// </summary>
		DataRow rowrel;

		object [] linharesult = new object[9];

		/// <summary>
		/// The array fields hold a bank layout spec split on ',', as start position (1-based) and
		/// length. A spec like "111,6" reads Substring(110, 6). A field is only read when both
		/// parts are present.
		/// </summary>
		string [] p01;
		string [] p02;
		string [] p03;
		string [] p04;
		string [] p05;
		string [] p06;
		string [] p07;
		string [] p08;
		string p09;
		string [] p10;
		string [] p11;
		string [] p12;
		string [] p13;
		string p14;
		string [] p15;
		string p16;
		string [] p17;
		string p18;
		string [] p19;
		string p20;
		string [] p21;
		string p22;
		string [] p23;
		string [] p24;
		string p25;

		/// <summary>
		/// Column order in tabela must match the object array passed to LoadDataRow in
		/// AtualizaConformeOcorrencia.
		/// </summary>
		public RetornoCobrancaEscritura(BrabevexPersistenceBroker brabevexPbk):base(brabevexPbk)
		{
			//Initialization
			tabela.Columns.Add("AutoId");
			tabela.Columns.Add("dtLiquidacao");
			tabela.Columns.Add("dtCredito");
			tabela.Columns.Add("ValorPago");
			tabela.Columns.Add("Juros");
			tabela.Columns.Add("Multa");
			tabela.Columns.Add("Desconto");
			
			// Typed columns, so the DateTime and Decimal values keep their types in the written
			// XML schema.
			tbrelatorio.Columns.Add("TipoDocumento",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("NumeroDoc",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("NossoNumero",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("Serie",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("Cliente",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("DtVencimento",Type.GetType("System.DateTime"));
			tbrelatorio.Columns.Add("ValorDoc",Type.GetType("System.Decimal"));
			tbrelatorio.Columns.Add("ValorPago",Type.GetType("System.Decimal"));
			tbrelatorio.Columns.Add("DtOcorrencia",Type.GetType("System.DateTime"));
			tbrelatorio.Columns.Add("Ocorrencia",Type.GetType("System.String"));
			tbrelatorio.Columns.Add("DescOcorrencia",Type.GetType("System.String"));
		}

		/// <summary>
		/// The sr parameter is the file content itself, not a path. The bank's CaminhoRetorno is
		/// only checked to be non-empty.
		/// </summary>
		public void LeArquivoRetorno(string sr,AgenteRecebedor agente)
		{
			// Set to 1 when any record has a non-acceptable error. That keeps the second, updating
			// pass from running at all.
			int flag = 0;
			try
			{
				if (!agente.ContaAgente.AgenciaConta.BancoAgencia.CaminhoRetorno.Equals(""))
				{
					StringReader sr1 = new StringReader(sr);
					linha = sr1.ReadLine();
					// The header record must start with '0' then '2'. Any other header skips all
					// processing without raising an error. A non-digit in either place makes
					// Convert.ToInt32 throw.
					Pos01 = linha.Substring(0,1);
					Pos02 = linha.Substring(1,1);
					if(Convert.ToInt32(Pos01) == 0 && Convert.ToInt32(Pos02) == 2)
					{
						// The layout must be loaded before RecuperaTodosDados is called for any
						// record.
						RecuperaPosicoesdoArquivo(agente);

						//Primeira varredura no arquivo, verificação de todos os erros, naquivo possam ocorrer de inicio
						DocumentosReceber documento = new DocumentosReceber(brabevexPb);
						while ((linha = sr1.ReadLine())!=null)
						{
							Pos01 = linha.Substring(0,1);
							// Records starting with '9' are trailers and are skipped. Every other
							// record is treated as detail.
							if(Convert.ToInt32(Pos01)!=9)
							{
								erroaceitavel = "";
								erronaoaceitavel ="";
								this.RecuperaTodosDados(linha);
								documento = this.RecuperarDocumento();
								// When the key has 2 to 4 parts but no document matches, the
								// message names the document number. Keys of any other length make
								// RecuperarDocumento return null and give "Documento Nulo".
								if (documento == null && chavedoc.Length == 4)
									erroaceitavel = "Documento: " +  chavedoc[2].Trim() + "Série:" + chavedoc[3].Trim() + ". Erro: Numero do Documento Não Encontrado!";
								else if (documento == null && chavedoc.Length == 3)
									erroaceitavel = "Documento: " +  chavedoc[2].Trim() + ". Erro: Numero do Documento Não Encontrado!";
								else if (documento == null && chavedoc.Length == 2)
									erroaceitavel = "Documento: " +  chavedoc[1].Trim() + ". Erro: Numero do Documento Não Encontrado!";
								else if (chavedoc.Length != 4 && chavedoc.Length != 3 && chavedoc.Length != 2)
									erroaceitavel = "Documento: Documento Nulo";
								else 
									erroaceitavel = this.VerificaErroAceitavel(documento, agente);
								if (!erroaceitavel.Equals(""))
									hash.Add(erroaceitavel);

								// Runs even when the document was not found. The occurrence code
								// is checked against the bank regardless, and a null document
								// falls back to the raw number in the message.
								erronaoaceitavel = this.VerificaErroNaoAceitavel(documento,agente,this.ocorrencia,this.numBanco,this.agencia);
								if (!erronaoaceitavel.Equals(""))
								{
									flag = 1;
									hash.Add(erronaoaceitavel);
								}
							}
						}
						// Updates are all-or-nothing at the level of grave errors. Acceptable
						// errors only skip their own record in the second pass.
						if(flag != 1)
						{
							Decimal total = 0;
							int quantLinhas = 0;
							hash.Clear();
							// Re-reads from the start, and the header is consumed here without
							// being checked again.
							StringReader sr2 = new StringReader(sr);
							linha = sr2.ReadLine();
							while ((linha = sr2.ReadLine())!=null)
							{
								Pos01 = linha.Substring(0,1);
								if(Convert.ToInt32(Pos01)!=9)
								{
									erroaceitavel = "";
									this.RecuperaTodosDados(linha);
									documento = this.RecuperarDocumento();
									if (documento == null && chavedoc.Length == 4)
										erroaceitavel = "Documento: " +  chavedoc[2].Trim() + "Série:" + chavedoc[3].Trim() + ". Erro: Numero do Documento Não Encontrado!";
									else if (documento == null && chavedoc.Length == 3)
										erroaceitavel = "Documento: " +  chavedoc[2].Trim() + ". Erro: Numero do Documento Não Encontrado!";
									else if (documento == null && chavedoc.Length == 2)
										erroaceitavel = "Documento: " +  chavedoc[1].Trim() + ". Erro: Numero do Documento Não Encontrado!";
									else if (chavedoc.Length != 4 && chavedoc.Length != 3 && chavedoc.Length != 2)
										erroaceitavel = "Documento: Documento Nulo";
									else 
										erroaceitavel = this.VerificaErroAceitavel(documento, agente);
									// Only records with no acceptable error are applied. A
									// document already received, cancelled or held by another
									// agent is left untouched.
									if (erroaceitavel.Equals(""))
									{
										AtualizaConformeOcorrencia(documento,agente);
										total += Convert.ToDecimal(this.valorpago);
										quantLinhas ++;
									}
									else
									{
										this.hash.Add(erroaceitavel);
										// The session entry is replaced on every error, and here
										// it holds the hashtable object itself. The abort branch
										// further down stores the string form instead.
										if (((System.Collections.Hashtable)this.Thread.Session.CustomValue).ContainsKey("ErrosCobranca"))
											((System.Collections.Hashtable)this.Thread.Session.CustomValue).Remove("ErrosCobranca");
										((System.Collections.Hashtable)this.Thread.Session.CustomValue).Add("ErrosCobranca",this.hash);
									}
								}
							}
							dset.Tables.Add(tbrelatorio);
							StringBuilder stb = new StringBuilder();
							StringWriter xmSW = new StringWriter(stb);
							dset.WriteXml(xmSW,XmlWriteMode.WriteSchema);
							// An empty string is stored when no record was applied, so the caller
							// can tell there is nothing to show.
							string resultado = tbrelatorio.Rows.Count > 0 ? stb.ToString() : "";
							if (((System.Collections.Hashtable)this.Thread.Session.CustomValue).ContainsKey("RelatorioRetorno"))
							{
								((System.Collections.Hashtable)this.Thread.Session.CustomValue).Remove("RelatorioRetorno");
							}
							((System.Collections.Hashtable)this.Thread.Session.CustomValue).Add("RelatorioRetorno",resultado);
						}
						else
						{
							if (((System.Collections.Hashtable)this.Thread.Session.CustomValue).ContainsKey("ErrosCobranca"))
								((System.Collections.Hashtable)this.Thread.Session.CustomValue).Remove("ErrosCobranca");
							((System.Collections.Hashtable)this.Thread.Session.CustomValue).Add("ErrosCobranca",this.hash.ToString());
						}
					}
				}
				else
				{
					// Raised before any parsing when the receiving bank has no return path set.
					throw new Exception("Defina o Caminho de Retorno no Banco do Agente Recebedor Informado!");
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the occurrence by its code and the agent's bank. Each flag is tested on its own,
		/// so one occurrence can trigger several actions. Liquidation is posted only after the
		/// other actions, and the report row is filled and added last.
		/// </summary>
		public void AtualizaConformeOcorrencia(DocumentosReceber documento, AgenteRecebedor agente)
		{
			bool liquidou = false;
			rowrel = tbrelatorio.NewRow();
			OcorrenciaRetorno ocorrenciaretorno = new OcorrenciaRetorno(this.brabevexPb);
			ocorrenciaretorno.CodigoOcorrencia = this.ocorrencia;
			ocorrenciaretorno.BancoOcorrencia = agente.ContaAgente.AgenciaConta.BancoAgencia;
			ocorrenciaretorno.Load();
			if(ocorrenciaretorno.EntradaConfirmada == true)
			{
				this.AtualizaEntradaConfirmada(documento);
			}
			if (ocorrenciaretorno.EntradaRejeitada == true)
			{
				this.AtualizaEntradaRejeitada(documento, agente);
			}
			if (ocorrenciaretorno.Liquidacao == true || ocorrenciaretorno.LiquidacaoCartorio == true)
			{
				// The "Multa" column takes the other-credits value, with empty text taken as zero.
				// The false argument leaves the row in the Added state.
				this.tabela.LoadDataRow(new object[]{documento.AutoId,this.dataliquidacao,this.datacredito,Convert.ToDecimal(this.valorpago),Convert.ToDecimal(this.jurosmora),(outroscreditos.Equals("")?0:Convert.ToDecimal(this.outroscreditos)),Convert.ToDecimal(this.desconto)}, false);
				liquidou = true;
			}
			if (ocorrenciaretorno.BaixaConfirmada == true)
			{
				this.AtualizaBaixaConfirmada(documento,agente);
			}
			if (ocorrenciaretorno.DescontoConcedido == true)
			{
				this.AtualizaDescontoConcedido(documento);
			}
			if (ocorrenciaretorno.VencimentoAlterado == true)
			{
				this.AtualizaVencimentoAlterado(documento);
			}
			if (ocorrenciaretorno.EnviadoCartorio == true)
			{
				this.AtualizaEnviadoCartorio(documento);
			}
			if (ocorrenciaretorno.Protesto == true)
			{
				this.AtualizaProtesto(documento);
			}
			if (liquidou)
			{
				// Posts the row just added to tabela, which AtualizaLiquidacao finds through
				// acsess.
				this.AtualizaLiquidacao(agente);
				if (ocorrenciaretorno.LiquidacaoCartorio == true)
				{
					// A notary liquidation also gets a note on the document after the receipt has
					// been posted.
					documento.Edit();
					documento.ObsComplementar = "Documento Liquidado em Cartório";
					documento.Update(true);
				}
			}
			this.CriarDadosRelatorioRetorno(documento);
			rowrel["Ocorrencia"] = ocorrenciaretorno.CodigoOcorrencia.ToString();
			rowrel["DescOcorrencia"] = ocorrenciaretorno.DescricaoOcorrenciaRetorno;
			tbrelatorio.Rows.Add(this.rowrel);
		}

		public void AtualizaEntradaConfirmada(DocumentosReceber documento)
		{
			documento.Edit();
			// Keeps at most the first 15 characters of the bank's own number.
			if (this.numBanco.Length >= 15)
				documento.NumeroDocBanco = numBanco.Substring(0,15);
			else
				documento.NumeroDocBanco = numBanco.Substring(0, numBanco.Length);
			documento.Update();
		}

		/// <summary>
		/// Returns the document to status "PD", removes it from its bordero filter, and records an
		/// occurrence dated from the file. The occurrence uses the current company's default
		/// receipt type.
		/// </summary>
		public void AtualizaEntradaRejeitada(DocumentosReceber documento, AgenteRecebedor agente)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(this.brabevexPb);
			status.Codigo="PD";
			status.Load();
			UtilitariosContasReceber util = new UtilitariosContasReceber(this.brabevexPb);
			// Needs the session to hold "EmpresaCorrente". Without it, ToString on the missing
			// entry throws.
			util.FiltroEmpresa = ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
			util.Load();
			documento.Edit();
			documento.FiltroBordero = null;
			documento.StatusDocumento = status;
			Ocorrencia ocorrencia = new Ocorrencia(this.brabevexPb);
			ocorrencia.CreateNew();
			ocorrencia.DocumentosReceberOcorrencia = documento;
			ocorrencia.DataOcorrencia = Convert.ToDateTime(this.dataocorrencia);
			ocorrencia.AgenteRecebedorOcorrencia = agente;
			ocorrencia.TipoRecebimentoOcorrencia = util.TipodeRecebimentoPadrao;
			ocorrencia.Update();
			documento.Update(true);
		}

		/// <summary>
		/// Finds or creates the settlement batch, posts one receipt for the tabela row at acsess,
		/// and books the interest, fine and discount entries. It then adds to the batch total and
		/// generates the bank, client account and, when enabled, accounting movements.
		/// </summary>
		public void AtualizaLiquidacao(AgenteRecebedor agente)
		{
			HistoricoDocumentosReceber histrocum = new HistoricoDocumentosReceber(this.brabevexPb);
			DocumentoBaixa doc_baixa = new DocumentoBaixa(brabevexPb);
			DocumentosBaixas document_baixa = new DocumentosBaixas(brabevexPb);
			UtilitariosContasReceber util = new UtilitariosContasReceber(this.brabevexPb);
			util.FiltroEmpresa = ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
			util.Load();
			StatusDocumentosReceber status = new StatusDocumentosReceber(this.brabevexPb);
			status.Codigo = "RC";
			status.Load();
			try
			{
				Decimal valor_total = 0;
				// The liquidation and credit dates always come from the first row of tabela,
				// whatever row acsess points to.
				string dataatual = this.tabela.Rows[0]["dtLiquidacao"].ToString();
				// Batch number suffix: two-digit day, two-digit month, last two digits of the
				// year, then the hour without padding. Every liquidation in the same hour shares
				// one batch for the bank.
				string documentobaixa = DateTime.Now.Day.ToString("00")+DateTime.Now.Month.ToString("00")+DateTime.Now.Year.ToString().Substring(2,2)+DateTime.Now.Hour.ToString();
				doc_baixa.NumeroDocumento = agente.ContaAgente.AgenciaConta.BancoAgencia.Numero+"/"+documentobaixa;
				doc_baixa.AgenteRecebedorBaixa = agente;
				string datacredito = (this.tabela.Rows[0]["dtCredito"].ToString());
				// Turns six characters like "112233" into "11/22/33" before Convert.ToDateTime.
				datacredito = datacredito.Substring(0,2)+"/"+datacredito.Substring(2,2)+"/"+datacredito.Substring(4,2);
				doc_baixa.TipoRecebimentoBaixa = util.CobrancaEscrituralPadrao;
				doc_baixa.DataDocumento = Convert.ToDateTime(dataatual);
				doc_baixa.DataRecebimento = Convert.ToDateTime(dataatual);
				doc_baixa.DataCredito = Convert.ToDateTime(datacredito);

				// An existing batch keeps its running ValorTotal, and the new receipt is added to
				// it further down.
				if(doc_baixa.Exists())
				{
					doc_baixa.Edit();
					valor_total = doc_baixa.ValorTotal;
				}
				else
				{
					doc_baixa.CreateNew();
					doc_baixa.NumeroDocumento = agente.ContaAgente.AgenciaConta.BancoAgencia.Numero+"/"+documentobaixa;
					doc_baixa.AgenteRecebedorBaixa = agente;
				}
				// These fields are written after either branch, so a found batch and a new one end
				// up with the same values.
				doc_baixa.TipoRecebimentoBaixa = util.CobrancaEscrituralPadrao;
				doc_baixa.DataDocumento = Convert.ToDateTime(dataatual);
				doc_baixa.DataRecebimento = Convert.ToDateTime(dataatual);
				doc_baixa.DataCredito = Convert.ToDateTime(datacredito);
				doc_baixa.ValorTotal = valor_total;
				doc_baixa.Update(true);

				Recebimento recebimento = new Recebimento(this.brabevexPb);
				DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
				int id_docum = Convert.ToInt32(this.tabela.Rows[acsess]["AutoId"]);
				documento.AutoId = id_docum;
				documento.Load();
				recebimento.DocumentoBaixaRecebimento = doc_baixa;
				recebimento.DocumentoReceberRecebimento = documento;
				// A receipt already linking this batch and document is not posted again. The index
				// still advances so the next row lines up with the next liquidation.
				if (recebimento.Exists())
				{
					acsess ++;
					return;
				}
				recebimento.CreateNew();
				recebimento.DocumentoBaixaRecebimento = doc_baixa;
				recebimento.DocumentoReceberRecebimento = documento;
				string valorrecebido = this.tabela.Rows[acsess]["ValorPago"].ToString();
				recebimento.ValorRecebidoRecebimento = Convert.ToDecimal(valorrecebido);
				recebimento.FiltroEmpresa = ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
				recebimento.ValorPrincRecebidoRecebimento = recebimento.ValorRecebidoRecebimento;
				LancamentoComplementar lanc_compl = new LancamentoComplementar(this.brabevexPb);
				decimal valor = 0;
				// Each Verificar call also writes a history entry when its value is above zero.
				// Each runs once here and its result is reused further down.
				bool temJuros = VerificarJurosMora(documento);
				bool temMulta = VerificarOutrosCreditos(documento);
				bool temDesconto = VerificarDesconto(documento);
				// Principal is the amount paid, less interest and fine, plus the discount. For
				// example, paid 110.00 with interest 8.00, fine 2.00 and discount 0 gives a
				// principal of 100.00.
				if (temJuros)
					valor -= Convert.ToDecimal(this.tabela.Rows[acsess]["Juros"]);
				if (temMulta)
					valor -= Convert.ToDecimal(this.tabela.Rows[acsess]["Multa"]);
				if (temDesconto)
					valor += Convert.ToDecimal(this.tabela.Rows[acsess]["Desconto"]);
				recebimento.ValorPrincRecebidoRecebimento = recebimento.ValorRecebidoRecebimento + valor;
				recebimento.Update(true);

				ControleContaCorrenteAgenteComercial conta_ag = new ControleContaCorrenteAgenteComercial(this.brabevexPb);
				// Runs after the receipt is saved, so the movement sees the final principal.
				conta_ag.GerarMovimento(recebimento);
				if(temJuros)
				{
					lanc_compl.CreateNew();
					lanc_compl.FiltroEmpresa = recebimento.FiltroEmpresa;
					lanc_compl.RecebimentoLancamento = recebimento;
					lanc_compl.ValorLancamento = Convert.ToDecimal(this.tabela.Rows[acsess]["Juros"]);
					lanc_compl.TipoCDLancamento = util.JurosCobrancaEscritural;
					lanc_compl.Update();
				}
				if (temMulta)
				{
					// The same object is reused for each entry. Clear then CreateNew starts a new
					// record instead of editing the previous one.
					lanc_compl.Clear();
					lanc_compl.CreateNew();
					lanc_compl.FiltroEmpresa = recebimento.FiltroEmpresa;
					lanc_compl.RecebimentoLancamento = recebimento;
					lanc_compl.ValorLancamento = Convert.ToDecimal(this.tabela.Rows[acsess]["Multa"]);
					lanc_compl.TipoCDLancamento = util.MultaCobrancaEscritural;
					lanc_compl.Update();
				}
				if (temDesconto)
				{
					lanc_compl.Clear();
					lanc_compl.CreateNew();
					lanc_compl.FiltroEmpresa = recebimento.FiltroEmpresa;
					lanc_compl.RecebimentoLancamento = recebimento;
					lanc_compl.ValorLancamento = Convert.ToDecimal(this.tabela.Rows[acsess]["Desconto"]);
					lanc_compl.TipoCDLancamento = util.DescontoCobrancaEscritural;
					lanc_compl.Update();
				}
				// Adds the full amount paid, not the principal, to the batch total.
				valor_total += Convert.ToDecimal(valorrecebido);
				acsess ++;

				doc_baixa.Edit();
				doc_baixa.ValorTotal = valor_total;
				doc_baixa.Update(true);

				ControleDocumentosReceber control_doc = new ControleDocumentosReceber(brabevexPb);
				control_doc.GerarDocumentoBancosReceber(doc_baixa.AutoId);

				ControleContaCorrenteCliente control_cli = new ControleContaCorrenteCliente(this.brabevexPb, recebimento.DocumentoReceberRecebimento.ClienteDocumento);
				control_cli.GerarMovimentoRecebimento(recebimento);
				control_cli.Persistir();
				//Gerar Pré-Lancamento de Recebimento
				if(new ControleSistema(brabevexPb).InterfaceEstaAtiva("CR","CT"))
				{
					GeradorPreLancamentosContasReceber geradorpreLan = new GeradorPreLancamentosContasReceber(this.brabevexPb);
					geradorpreLan.GerarPreLancamentos(doc_baixa);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Like a rejected entry, this returns the document to "PD", detaches it from the bordero
		/// and records an occurrence. It also notes the liquidation date from the file.
		/// </summary>
		public void AtualizaBaixaConfirmada(DocumentosReceber documento, AgenteRecebedor agente)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(this.brabevexPb);
			status.Codigo="PD";
			status.Load();
			UtilitariosContasReceber util = new UtilitariosContasReceber(this.brabevexPb);
			util.FiltroEmpresa = ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
			util.Load();
			documento.Edit();
			documento.FiltroBordero = null;
			documento.ObsComplementar = "Baixado em:" + Convert.ToDateTime(this.dataliquidacao).ToString();
			documento.StatusDocumento = status;
			Ocorrencia ocorrencia = new Ocorrencia(this.brabevexPb);
			ocorrencia.CreateNew();
			ocorrencia.DocumentosReceberOcorrencia = documento;
			ocorrencia.DataOcorrencia = Convert.ToDateTime(this.dataocorrencia);
			ocorrencia.AgenteRecebedorOcorrencia = agente;
			ocorrencia.TipoRecebimentoOcorrencia = util.TipodeRecebimentoPadrao;
			ocorrencia.Update();
			documento.Update(true);
		}

		public void AtualizaDescontoConcedido(DocumentosReceber documento)
		{
			documento.Edit();
			documento.Desconto = Convert.ToDecimal(this.desconto);
			// Amount to receive becomes the document value less the file's discount. For example,
			// 200.00 with a discount of 15.50 gives 184.50.
			documento.TotalaReceber = documento.ValorDocumentoReceber - documento.Desconto;
			documento.ObsComplementar = "Desconto de R$ " +  documento.Desconto.ToString() + " em " + Convert.ToDateTime(this.dataocorrencia).ToShortDateString();
			documento.Update();
		}

		public void AtualizaVencimentoAlterado(DocumentosReceber documento)
		{
			documento.Edit();
			documento.ObsComplementar = "Vencimento Alterado em: " + Convert.ToDateTime(this.dataocorrencia).ToShortDateString();
			documento.Update();
		}

		public void AtualizaEnviadoCartorio(DocumentosReceber documento)
		{
			documento.Edit();
			documento.ObsComplementar = "Enviado para Cartório em: " + Convert.ToDateTime(this.dataocorrencia).ToShortDateString();
			documento.Update();
		}

		public void AtualizaProtesto(DocumentosReceber documento)
		{
			documento.Edit();
			documento.ObsComplementar = "Documento Protestado em: " + Convert.ToDateTime(this.dataocorrencia).ToShortDateString();
			documento.Update();
		}

		/// <summary>
		/// Loads the layout of the agent's bank by its number. It must run before any record is
		/// parsed, because RecuperaTodosDados splits on the arrays filled here.
		/// </summary>
		public void RecuperaPosicoesdoArquivo(AgenteRecebedor agente)
		{
			Banco banco = new Banco(brabevexPb);
			banco.Numero = agente.ContaAgente.AgenciaConta.BancoAgencia.Numero;
			banco.Load();
			p01 = banco.DataLiquidacao.Split(',');
			p02 = banco.NroDocumento.Split(',');
			p03 = banco.NroBanco.Split(',');
			p04 = banco.Carteira.Split(',');
			p05 = banco.Ocorrencia.Split(',');
			p06 = banco.DataOcorrencia.Split(',');
			p07 = banco.DataVencimento.Split(',');
			p08 = banco.ValorDocumento.Split(',');
			p09 = banco.QCDValorPago;
			p10 = banco.BancoCobrador.Split(',');
			p11 = banco.AgenciaCobradora.Split(',');
			p12 = banco.Especie.Split(',');
			p13 = banco.Abatimento.Split(',');
			p14 = banco.QCDAbatimento;
			p15 = banco.Desconto.Split(',');
			p16 = banco.QCDDesconto;
			p17 = banco.ValorPago.Split(',');
			p18 = banco.QCDValorPago;
			p19 = banco.JurosMora.Split(',');
			p20 = banco.QCDJurosMora;
			p21 = banco.OutrosAbatimentos.Split(',');
			p22 = banco.QCDOutrosAbatimentos;
			p23 = banco.DataCredito.Split(',');
			p24 = banco.OutrosCreditos.Split(',');
			p25 = banco.QCDOutrosCreditos;
		}

		/// <summary>
		/// Cuts each configured field out of a fixed-width record into the instance fields. A field
		/// with no spec keeps the value from the previous record.
		/// </summary>
		public void RecuperaTodosDados(string linha)
		{
			// This local holds the record-type character. The occurrence code goes to
			// this.ocorrencia further down.
			string ocorrencia = "";
			if (p01.Length > 1)
			{
				dataliquidacao = linha.Substring(Convert.ToInt32(p01[0])-1,Convert.ToInt32(p01[1]));
				// The six-character date gets slashes after the second and fourth characters, so
				// "112233" becomes "11/22/33". The same is done to the occurrence and due dates
				// below.
				dataliquidacao = dataliquidacao.Substring(0,2)+"/"+dataliquidacao.Substring(2,2)+"/"+dataliquidacao.Substring(4,2);
			}
			ocorrencia =  linha.Substring(0,1);
			if (p02.Length > 1)
			{
				// Records of type '7' use fixed positions for the document number (39 to 63) and
				// the bank number (65 to 81) instead of the bank layout.
				if (ocorrencia == "7")
				{
					numDocumento = linha.Substring(38,25).Trim();
				}
				else
				{
					numDocumento = linha.Substring(Convert.ToInt32(p02[0])-1,Convert.ToInt32(p02[1])).Trim();
				}
				// The document key is split on '*'. For example, "3*DP*1050*A" gives company
				// AutoId 3, type DP, number 1050 and series A.
				chavedoc = numDocumento.Split('*');
			}
			if (p03.Length > 1)
			{
				if (ocorrencia == "7")
				{
					numBanco = linha.Substring(64,17).Trim();
				}
				else
				{
					numBanco = linha.Substring(Convert.ToInt32(p03[0])-1,Convert.ToInt32(p03[1]));
				}

			}
			if (p04.Length > 1)
			{
				carteira = linha.Substring(Convert.ToInt32(p04[0])-1,Convert.ToInt32(p04[1]));
			}
			if (p05.Length > 1)
			{
				this.ocorrencia=linha.Substring(Convert.ToInt32(p05[0])-1,Convert.ToInt32(p05[1]));
			}
			if (p06.Length > 1)
			{
				dataocorrencia = linha.Substring(Convert.ToInt32(p06[0])-1,Convert.ToInt32(p06[1]));
				dataocorrencia = dataocorrencia.Substring(0,2)+"/"+dataocorrencia.Substring(2,2)+"/"+dataocorrencia.Substring(4,2);
			}
			if (p07.Length > 1)
			{
				datavencimento = linha.Substring(Convert.ToInt32(p07[0])-1,Convert.ToInt32(p07[1]));
				datavencimento = datavencimento.Substring(0,2)+"/"+datavencimento.Substring(2,2)+"/"+datavencimento.Substring(4,2);
			}
			// Taken from the current culture so the inserted separator matches what
			// Convert.ToDecimal expects.
			string separador = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (p08.Length > 1)
			{
				valordocumento = linha.Substring(Convert.ToInt32(p08[0])-1,Convert.ToInt32(p08[1]));
				// The file holds amounts with two implied decimals. The current culture's decimal
				// separator goes before the last two digits, e.g. "0000010550" becomes "00000105,50"
				// under pt-BR, so Convert.ToDecimal, which reads with that culture, gets 105.50.
				valordocumento = valordocumento.Substring(0,(valordocumento.Length - 2)) + separador + valordocumento.Substring((valordocumento.Length - 2), 2);
			}
			if (p10.Length > 1)
			{
				bancocobrador = linha.Substring(Convert.ToInt32(p10[0])-1,Convert.ToInt32(p10[1]));
			}
			if (p11.Length > 1)
			{
				agencia = linha.Substring(Convert.ToInt32(p11[0])-1,Convert.ToInt32(p11[1]));
			}
			if (p12.Length > 1)
			{
				especie = linha.Substring(Convert.ToInt32(p12[0])-1,Convert.ToInt32(p12[1]));
			}
			if (p13.Length > 1)
			{
				abatimento = linha.Substring(Convert.ToInt32(p13[0])-1,Convert.ToInt32(p13[1]));
			}
			if (p15.Length > 1)
			{
				desconto = linha.Substring(Convert.ToInt32(p15[0])-1,Convert.ToInt32(p15[1]));
				// The discount, amount paid, interest, other rebates and other credits get the
				// same two-implied-decimal conversion as the document value.
				desconto = desconto.Substring(0,(desconto.Length - 2)) + separador + desconto.Substring((desconto.Length - 2), 2);
			}
			if (p17.Length > 1)
			{
				valorpago = linha.Substring(Convert.ToInt32(p17[0])-1,Convert.ToInt32(p17[1]));
				valorpago = valorpago.Substring(0,(valorpago.Length - 2)) + separador + valorpago.Substring((valorpago.Length - 2), 2);
			}
			if (p19.Length > 1)
			{
				jurosmora = linha.Substring(Convert.ToInt32(p19[0])-1,Convert.ToInt32(p19[1]));
				jurosmora = jurosmora.Substring(0,(jurosmora.Length - 2)) + separador + jurosmora.Substring((jurosmora.Length - 2), 2);
			}
			if (p21.Length > 1)
			{
				outrosabat = linha.Substring(Convert.ToInt32(p21[0])-1,Convert.ToInt32(p21[1]));
				outrosabat = outrosabat.Substring(0,(outrosabat.Length - 2)) + separador + outrosabat.Substring((outrosabat.Length - 2), 2);
			}
			if (p23.Length > 1)
			{
				// Kept as raw digits. AtualizaLiquidacao adds the slashes when it reads the value
				// back from tabela.
				datacredito = linha.Substring(Convert.ToInt32(p23[0])-1,Convert.ToInt32(p23[1]));
			}
			if (p24.Length > 1)
			{
				outroscreditos = linha.Substring(Convert.ToInt32(p24[0])-1,Convert.ToInt32(p24[1]));
				outroscreditos = outroscreditos.Substring(0,(outroscreditos.Length - 2)) + separador + outroscreditos.Substring((outroscreditos.Length - 2), 2);
			}
		}

		/// <summary>
		/// Builds the lookup keys from chavedoc and returns the document only if Exists() finds it.
		/// It returns null for a key that is not found and for a key of any other length.
		/// </summary>
		public DocumentosReceber RecuperarDocumento()
		{
			DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
			TipoDocumento tipoDoc = new TipoDocumento(this.brabevexPb);
			if (chavedoc.Length == 4)
			{
				tipoDoc.Codigo = chavedoc[1].Trim();
				tipoDoc.Load();
				// With four parts, the first is the company's AutoId, which is converted to its
				// code.
				int empresa_cod = Convert.ToInt32(chavedoc[0].Trim());
				Empresa empr = new Empresa(brabevexPb);
				empr.AutoId = empresa_cod;
				empr.Load();
				documento.EmpresaDocumento = empr.Codigo;
				documento.TipoDocumentoDocumento = tipoDoc;
				documento.NumeroDocumento = chavedoc[2].Trim();
				// An empty series part leaves Serie unset, so it is not part of the lookup.
				if (!chavedoc[3].Equals(""))
				{
					documento.Serie = chavedoc[3].Trim();
				}
			}
			else if (chavedoc.Length == 3)
			{
				tipoDoc.Codigo = chavedoc[1].Trim();
				tipoDoc.Load();
				int empresa_cod = Convert.ToInt32(chavedoc[0].Trim());
				Empresa empr = new Empresa(brabevexPb);
				empr.AutoId = empresa_cod;
				empr.Load();
				documento.EmpresaDocumento = empr.Codigo;
				documento.TipoDocumentoDocumento = tipoDoc;
				documento.NumeroDocumento = chavedoc[2].Trim();
				// The three-part form also matches on the due date from the file and an empty
				// series.
				documento.DataVencimentoDocumento = Convert.ToDateTime(this.datavencimento);
				documento.Serie = "";
			}
			else if (chavedoc.Length == 2)
			{
				tipoDoc.Codigo = chavedoc[0].Trim();
				tipoDoc.Load();
				Empresa empr = new Empresa(brabevexPb);
				// The two-part form has no company part and uses the session's current company.
				empr.Codigo = ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
				empr.Load();
				documento.EmpresaDocumento = empr.Codigo;
				documento.TipoDocumentoDocumento = tipoDoc;
				documento.NumeroDocumento = chavedoc[1].Trim();
				documento.Serie = "";
			}
			else
			{
				return null;
			}
			if (!documento.Exists())
				return null;
			return documento;
		}

		/// <summary>
		/// Returns the first match, checked in order: already received ("RC"), cancelled ("C"), or
		/// held by a different receiving agent. An empty string means the record can be applied.
		/// </summary>
		public string VerificaErroAceitavel(DocumentosReceber documento, AgenteRecebedor agenteretorno)
		{
			string erro = "";
			StatusDocumentosReceber statusrecebido = new StatusDocumentosReceber(this.brabevexPb);
			statusrecebido.Codigo = "RC";
			statusrecebido.Load();
			StatusDocumentosReceber statuscancelado = new StatusDocumentosReceber(this.brabevexPb);
			statuscancelado.Codigo = "C";
			statuscancelado.Load();
			if (documento.StatusDocumento.AutoId.Equals(statusrecebido.AutoId))
			{
				erro = "Documento: " + documento.NumeroDocumento + ". Erro: Documento Já Recebido!(O Documento NÃO foi Atualizado)";
			}
			else if (documento.StatusDocumento.AutoId.Equals(statuscancelado.AutoId))
			{
				erro = "Documento: " + documento.NumeroDocumento + ". Erro: Documento Cancelado.(O Documento NÃO foi Atualizado)";
			}
			else if (documento.FiltroAgenteRecebedor.AutoId != agenteretorno.AutoId)
			{
				erro = "Documento: " + documento.NumeroDocumento + ". Erro: Ocorrencia do Documento não se encontra no Agente Recebedor informado.(O Documento NÃO foi Atualizado)";
			}
			
			return erro;
		}

		/// <summary>
		/// Grave errors are an occurrence code not registered for the agent's bank, or a found
		/// document whose receiving agent has no account. Either one blocks the whole file.
		/// </summary>
		public string VerificaErroNaoAceitavel(DocumentosReceber documento, AgenteRecebedor agente, string ocorrenciaretorno, string numBanco, string agencia)
		{
			string erro = "";
			OcorrenciaRetorno ocorrencia_retorno = new OcorrenciaRetorno(this.brabevexPb);
			ocorrencia_retorno.CodigoOcorrencia = ocorrenciaretorno;
			ocorrencia_retorno.BancoOcorrencia = agente.ContaAgente.AgenciaConta.BancoAgencia;
			if (!ocorrencia_retorno.Exists())
			{
				erro = "Documento: " + (documento != null ? documento.NumeroDocumento : this.numDocumento) + ". Erro GRAVE: " + "Ocorrência de Retorno não cadastrada no Sistema.(O Documento NÃO foi Atualizado)";
			}
			else if (documento != null && documento.FiltroAgenteRecebedor.ContaAgente == null)
			{
				erro = erro = "Documento: " + documento.NumeroDocumento + ". Erro GRAVE: " + "Não existe Conta definida neste Agente Recebedor.(O Documento NÃO foi Atualizado)";
			} 
			return erro;
		}

		/// <summary>
		/// The interest value must already hold the culture's decimal separator from
		/// RecuperaTodosDados.
		/// </summary>
		public bool VerificarJurosMora(DocumentosReceber documento)
		{
			bool flag = false;
			if (Convert.ToDecimal(jurosmora) > 0)
			{
				HistoricoDocumentosReceber historico = new HistoricoDocumentosReceber(this.brabevexPb);
				historico.CreateNew();
				historico.DocumentoReceberHistorico = documento;
				historico.DataHora = DateTime.Now;
				historico.DescricaoHistorico = "Juros Recebidos: " + Convert.ToDecimal(this.jurosmora).ToString();
				historico.Update();
				flag = true;
			}
			return flag;	
		}

		public bool VerificarOutrosCreditos(DocumentosReceber documento)
		{
			bool flag = false;
			// Empty other-credits text counts as zero, so a layout without that field never
			// records a fine.
			decimal multa = (this.outroscreditos.Equals("")?0:Convert.ToDecimal(this.outroscreditos));
			if (Convert.ToDecimal(multa) > 0)
			{
				HistoricoDocumentosReceber historico = new HistoricoDocumentosReceber(this.brabevexPb);
				historico.CreateNew();
				historico.DocumentoReceberHistorico = documento;
				historico.DataHora = DateTime.Now;
				historico.DescricaoHistorico = "Multa Recebida: " + Convert.ToDecimal(multa).ToString();
				historico.Update();
				flag = true;
			}
			return flag;
		}

		public bool VerificarDesconto(DocumentosReceber documento)
		{
			bool flag = false;
			if (Convert.ToDecimal(desconto) > 0)
			{
				HistoricoDocumentosReceber historico = new HistoricoDocumentosReceber(this.brabevexPb);
				historico.CreateNew();
				historico.DocumentoReceberHistorico = documento;
				historico.DataHora = DateTime.Now;
				historico.DescricaoHistorico = "Desconto Concedido: " + Convert.ToDecimal(this.desconto).ToString();
				historico.Update();
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Fills every report column except the occurrence ones, which the caller sets afterwards.
		/// </summary>
		public void CriarDadosRelatorioRetorno(DocumentosReceber documento)
		{
			rowrel["TipoDocumento"] = documento.TipoDocumentoDocumento.Codigo;
			rowrel["NossoNumero"] = documento.NumeroDocBanco;
			rowrel["NumeroDoc"] = documento.NumeroDocumento;
			rowrel["Serie"] = documento.Serie;
			rowrel["Cliente"] = documento.ClienteDocumento.PessoaCliente.Nome;
			rowrel["DtVencimento"] = documento.DataVencimentoDocumento;
			rowrel["ValorDoc"] = documento.ValorDocumentoReceber;
			// A zero or negative amount paid is shown as 0.
			rowrel["ValorPago"] = (Convert.ToDecimal(this.valorpago) > 0)?Convert.ToDecimal(this.valorpago):0;
			rowrel["DtOcorrencia"] = Convert.ToDateTime(this.dataocorrencia);
		}
	}
}
