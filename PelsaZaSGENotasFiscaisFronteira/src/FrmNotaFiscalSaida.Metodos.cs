/*
 * Holds the output-invoice screen's running totals, its wrappers for server operations, the values
 * it reads from the loaded operation type and client, tab and total upkeep, and the field
 * validation handlers. Every server call except the credit analysis goes through Operar. Parametro
 * or a fresh table carries the named parameters, the data broker mounts them into a DataSet, and
 * the returned value is converted by the caller. infTipoOperacao and infCliente are shared state
 * that most helpers read, so they must be loaded before the suggestions that depend on them.
 * TotalizaGridProdutos stores product totals in fields and adds the service fields to them, which
 * this file only reads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>The screen members the part's pieces call and no piece holds: the running totals of the product and service grids,
	/// the field handlers and the server operations of FrmNotaFiscalSaidaSv.</summary>
	public partial class FrmNotaFiscalSaida
	{
		/// <summary>
		/// Running totals split by grid. The product fields are written by TotalizaGridProdutos.
		/// The service fields are only read here and added to the product values, so each header
		/// total is the sum of both grids. Each field is 0 until it is assigned.
		/// </summary>
		private decimal valorProdutos, valorServicos, valorICMSProdutos, valorICMSServicos, valorIPIProdutos, valorISSServicos,
			valorPISProdutos, valorPISServicos, valorCOFINSProdutos, valorCOFINSServicos,
			valorBaseCalculoICMSProdutos, valorBaseCalculoICMSServicos, valorBaseCalculoPISProdutos, valorBaseCalculoPISServicos,
			valorBaseCalculoCOFINSProdutos, valorBaseCalculoCOFINSServicos, valorSTProdutos, valorSTServicos,
			valorBaseCalculoSTProdutos, valorBaseCalculoSTServicos, valorComissaoAgenteComercialProdutos, valorComissaoAgenteComercialServicos,
			valorComissaoCoordenadorProdutos, valorComissaoCoordenadorServicos;
		private decimal pesoBrutoAntigo, pesoBrutoNovo, pesoLiquidoAntigo, pesoLiquidoNovo;

		#region operações do servidor (FrmNotaFiscalSaidaSv)

		/// <summary>
		/// The parameter table becomes a DataSet, ProcessOperation runs the named server operation,
		/// and GetReturnedValue extracts its single value. Callers convert the result with Convert,
		/// so a null result becomes "", 0 or false.
		/// </summary>
		private object Operar(string operacao, BrabevexHashTable parametros)
		{
			DataSet parametrosSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
			return componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(componBrabevexFrm.ProcessOperation(operacao, parametrosSet));
		}

		/// <summary>
		/// Builds a table with a capacity of one and a single pair. Callers that need more
		/// parameters add keys to the returned table.
		/// </summary>
		private static BrabevexHashTable Parametro(string nome, object valor)
		{
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			parametros[nome] = valor;
			return parametros;
		}

		private string ObterHashTableTipoOperacao(int idTipoOperacao)
		{
			return Convert.ToString(Operar("ObterHashTableTipoOperacao561", Parametro("idTipoOperacao", idTipoOperacao)));
		}

		private string ObterCFOsPossiveisTipoOperacao(int idTipoOperacao)
		{
			return Convert.ToString(Operar("ObterCFOsPossiveisTipoOperacao563", Parametro("idTipoOperacao", idTipoOperacao)));
		}

		private decimal ObterICMSClienteEmpresa(int idCliente)
		{
			return Convert.ToDecimal(Operar("ObterICMSClienteEmpresa597", Parametro("idCliente", idCliente)));
		}

		private string ObterDescricaoCFOP(int idCfop)
		{
			return Convert.ToString(Operar("ObterDescricaoCFOP2515", Parametro("idCFOP", idCfop)));
		}

		private string RecuperarNaturezaParaApuracao(int idCliente, int idContaContabil)
		{
			BrabevexHashTable parametros = Parametro("idcliente", idCliente);
			parametros["idContaContabil"] = idContaContabil;
			return Convert.ToString(Operar("RecuperarNaturezaParaApuracao981", parametros));
		}

		private string VerificarInterfaceContabil()
		{
			return Convert.ToString(Operar("VerificarInterfaceContabil885", new BrabevexHashTable()));
		}

		private bool InterfaceApuracaoAtiva()
		{
			return Convert.ToBoolean(Operar("InterfaceApuracaoAtiva915", new BrabevexHashTable()));
		}

		private string GerarPreLancamentosContabeis(DateTime data, int idCliente, int idTipoOperacao, string dadosImpostosRetidos,
			string dadosComplementares, string dadosProdutosServicos, decimal valor, int idNFEDevolvida)
		{
			BrabevexHashTable parametros = Parametro("data", data);
			parametros["idCliente"] = idCliente;
			parametros["idTipoOperacao"] = idTipoOperacao;
			parametros["dadosImpostosRetidos"] = dadosImpostosRetidos;
			parametros["dadosComplementares"] = dadosComplementares;
			parametros["dadosProdutosServicos"] = dadosProdutosServicos;
			parametros["valor"] = valor;
			parametros["idNFEDevolvida"] = idNFEDevolvida;
			return Convert.ToString(Operar("GerarPreLancamentosContabeis1673", parametros));
		}

		/// <summary>The client's invoice data as a table text: the server's ';' list (payment condition, document type, ISS retention,
		/// person type, billing note, receiving agent, SUFRAMA code, abroad flag, IPI) under the names the screen reads.</summary>
		private string ObterInformacoesCliente(int idCliente)
		{
			// Position i of the ';' list maps to nomes[i]. Missing positions and the literal text
			// "null" become "". For example, "12;NF;true;F;;null" gives CondicaoPagamento "12",
			// TipoDocumento "NF", RetISS "True" and PessoaTipo "F", and every later name gets "".
			string[] campos = Convert.ToString(Operar("ObterInformacoesCliente711", Parametro("idCliente", idCliente))).Split(';');
			string[] nomes = { "CondicaoPagamento", "TipoDocumento", "RetISS", "PessoaTipo", "ObservacaoFaturamento", "AgenteRecebedor", "CodigoSuframa", "LocalizaForaPais", "DestacaIPI", "Natureza" };
			BrabevexHashTable info = new BrabevexHashTable();
			for (int i = 0; i < nomes.Length; i++)
			{
				string valor = i < campos.Length && campos[i] != "null" ? campos[i] : "";
				// RetISS and DestacaIPI become "True" only for a case-insensitive "True", so
				// "true" gives "True" and "1" gives "False". LocalizaForaPais is "True" only when
				// the field holds exactly the text "LocalizaForaPais".
				if (nomes[i] == "RetISS" || nomes[i] == "DestacaIPI")
					valor = (valor.Equals("True", StringComparison.OrdinalIgnoreCase)).ToString();
				else if (nomes[i] == "LocalizaForaPais")
					valor = (valor == "LocalizaForaPais").ToString();
				info[nomes[i]] = valor;
			}
			// The table is returned as text so that IniciarInformacoesCliente can rebuild it with
			// LoadString.
			return info.ToString();
		}

		private void IniciarInformacoesCliente()
		{
			// A new table is built on each call, so keys from a previously chosen client do not
			// survive. SugerirNaturezaFinanceira reads this table afterwards.
			infCliente = new BrabevexHashTable();
			infCliente.LoadString(ObterInformacoesCliente(Utilidades.ObterValorCampoInteiro(componClienteNota)));
		}

		/// <summary>The client's credit status: Aprovado, NaoTemConfiguracaoVendas, LimiteNaoExiste or LimiteEstourado.</summary>
		private string FazAnaliseCreditoCliente()
		{
			// Without both a client and a company, no analysis is requested and "" is returned.
			if (Utilidades.CampoNulo(componClienteNota) || Utilidades.CampoNulo(componEmpresaNota))
				return "";
			BrabevexHashTable parametros = Parametro("idEmpresa", Utilidades.ObterValorCampoInteiro(componEmpresaNota));
			parametros["idCliente"] = Utilidades.ObterValorCampoInteiro(componClienteNota);
			parametros["valorNota"] = 0m;
			parametros["akCondicaoPagamento"] = Convert.ToString(componCondicaoPagamentoNota.EKValue);
			// ProcessOperation is called directly instead of through Operar, because the answer is
			// read from the "Resumo" table rather than from a single returned value.
			DataSet credito = componBrabevexFrm.ProcessOperation("AnalisarCreditoCliente682", componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros));
			// A null result, a missing "Resumo" table or an empty one all give "".
			if (credito == null || !credito.Tables.Contains("Resumo") || credito.Tables["Resumo"].Rows.Count == 0)
				return "";
			return Convert.ToString(credito.Tables["Resumo"].Rows[0]["Texto"]);
		}

		private ParametroNotasFiscaisDataset ParametrosSistema
		{
			get
			{
				// The parameters are fetched from the server on first access only. Later reads
				// reuse the cached dataset.
				if (_parametrosSistema == null)
					_parametrosSistema = (ParametroNotasFiscaisDataset)UtilidadesGn.XMLParaDataSet(typeof(ParametroNotasFiscaisDataset),
						Convert.ToString(Operar("ObterParametrosNotasFiscais1837", new BrabevexHashTable())));
				return _parametrosSistema;
			}
		}

		private bool TipoOperacaoContabilizavel(int idTipoOperacao)
		{
			// An id of zero or less returns false without calling the server. This method is
			// handed to the accounting controller as its operation-type check.
			return idTipoOperacao > 0 && Convert.ToBoolean(Operar("TipoOperacaoContabilizavel886", Parametro("idTipoOperacao", idTipoOperacao)));
		}

		private string GerarPreLancamentosApuracao(int idCliente, decimal valorTotalNota, string dadosProdutosServicos)
		{
			BrabevexHashTable parametros = Parametro("idCliente", idCliente);
			parametros["valorTotalNota"] = valorTotalNota;
			parametros["dadosProdutosServicos"] = dadosProdutosServicos;
			return Convert.ToString(Operar("GerarPreLancamentosApuracao2818", parametros));
		}

		#endregion

		#region dados do tipo de operação e do cliente

		private bool Suframa
		{
			// Only the presence of the key counts, whatever value it holds.
			get { return Thread.CustomValue.ContainsKey("FrmNFS*Suframa"); }
		}

		/// <summary>The SUFRAMA discount as a fraction: the ICMS rate between the company's and the client's state.</summary>
		private decimal PercentualDescontoSuframa
		{
			get
			{
				// A null value gives a 0 rate instead of a conversion.
				object aliquota = Thread.CustomValue["FrmNFS*AliquotaICMS"];
				return aliquota == null ? 0 : Convert.ToDecimal(aliquota);
			}
		}

		/// <summary>
		/// Unlike the SUFRAMA rate, these check whether the key exists, and give 0 when it is
		/// absent.
		/// </summary>
		private decimal AliquotaDefaultCOFINS { get { return Thread.CustomValue.ContainsKey("FrmNFS*AliquotaCOFINS") ? Convert.ToDecimal(Thread.CustomValue["FrmNFS*AliquotaCOFINS"]) : 0m; } }
		private decimal AliquotaDefaultPIS { get { return Thread.CustomValue.ContainsKey("FrmNFS*AliquotaPIS") ? Convert.ToDecimal(Thread.CustomValue["FrmNFS*AliquotaPIS"]) : 0m; } }

		private object InformacaoTipoOperacao(string chave)
		{
			// Returns null when no operation type is loaded or the key is absent. Callers then see
			// "" after Convert.ToString, so their comparisons with "S" are false.
			return infTipoOperacao != null && infTipoOperacao.ContainsKey(chave) ? infTipoOperacao[chave] : null;
		}

		private object SituacaoTributariaCOFINS { get { return InformacaoTipoOperacao(SITUACAO_TRIBUTARIA_COFINS); } }
		private object SituacaoTributariaPIS { get { return InformacaoTipoOperacao(SITUACAO_TRIBUTARIA_PIS); } }
		private object SituacaoTributariaIPI { get { return InformacaoTipoOperacao(SITUACAO_TRIBUTARIA_IPI); } }
		private object SituacaoTributariaB { get { return InformacaoTipoOperacao(SITUACAOTRIBUTARIA_B); } }
		private object EnquadramentoLegalIPI { get { return InformacaoTipoOperacao(ENQUADRAMENTO_LEGAL_IPI); } }

		private bool TipoOperacaoDestacaICMS()
		{
			return Convert.ToString(InformacaoTipoOperacao("DestacaICMS")) == "S";
		}

		/// <summary>Freight charged to the recipient (responsible codes 1 and 4) joins the invoice total.</summary>
		private bool FretePorContaDestinatario()
		{
			if (Utilidades.CampoNulo(componResponsavelFrete))
				return false;
			// For example, code "1" or "4" gives true, and "2" gives false.
			string codigo = Convert.ToString(componResponsavelFrete.PKValue);
			return codigo == "1" || codigo == "4";
		}

		/// <summary>The fields the operation type rules: the returned input invoice on a return, the destination on a transfer,
		/// the commercial agent on a sale.</summary>
		private void RestringeCamposTipoOperacao()
		{
			// Both enabling and requirement follow the current type, so calling this again after
			// the type changes switches the fields back as well.
			bool devolucao = EhDevolucao();
			bool transferencia = EhTransferencia();
			Utilidades.HabilitarComponente(componNotaFiscalEntradaNota, devolucao);
			Utilidades.HabilitarComponente(componFornecedorNFE, devolucao);
			Utilidades.HabilitarComponente(componEmpresaDestino, transferencia);
			Utilidades.HabilitarComponente(componAlmoxarifadoDestino, transferencia);
			componEmpresaDestino.Required = transferencia;
			// The agent is required only when the operation type's CaracterizaVenda is exactly
			// "S".
			componAgenteComercialNota.Required = Convert.ToString(InformacaoTipoOperacao("CaracterizaVenda")) == "S";
		}

		/// <summary>Hands the items what they read from the header: payment condition, agent and client.</summary>
		private void AdicionarValores()
		{
			// These values are copied into the activation custom values as they are at the time of
			// the call. The method must run again after the header fields change.
			Hashtable custom = FormCompon.ActivationInfo.CustomValue;
			custom["CondicaoPagamento"] = componCondicaoPagamentoNota.PKValue;
			custom["AgenteComercial"] = componAgenteComercialNota.PKValue;
			custom["Cliente"] = componClienteNota.PKValue;
		}

		private void SugerirNaturezaFinanceira()
		{
			// A suggestion is made only when client data is loaded, carries a nature and the field
			// is empty, so a nature the user entered is never overwritten.
			if (infCliente != null && Convert.ToString(infCliente["Natureza"]) != "" && Utilidades.CampoNulo(componNatureza))
				componNatureza.Validate(infCliente["Natureza"]);
		}

		/// <summary>The number is typed unless the series numbers automatically.</summary>
		private void TratarComportamentoCampoNumero()
		{
			int serie = Utilidades.ObterValorCampoInteiro(componSerie);
			// A series of zero or less skips the server call and counts as manual numbering, which
			// leaves the number field enabled and required.
			bool automatica = serie > 0 && Convert.ToBoolean(Operar("VerificarNumeracaoAutomaticaSerie2298", Parametro("idSerie", serie)));
			Utilidades.HabilitarComponente(componNumero, !automatica);
			componNumero.Required = !automatica;
		}

		#endregion

		#region abas e totais

		/// <summary>The results tab shows when the results interface is on.</summary>
		private void ControlarAbaApuracao()
		{
			// The flag is kept in a field. Membership is checked before removing or adding, so
			// repeated calls neither duplicate the tab nor fail.
			interfaceApuracaoAtiva = InterfaceApuracaoAtiva();
			if (!interfaceApuracaoAtiva && cpoTabs.TabPages.Contains(cpoTabApuracaoResultados))
				cpoTabs.TabPages.Remove(cpoTabApuracaoResultados);
			else if (interfaceApuracaoAtiva && !cpoTabs.TabPages.Contains(cpoTabApuracaoResultados))
				cpoTabs.TabPages.Add(cpoTabApuracaoResultados);
		}

		private void AtualizarRotulosTotaisApuracao()
		{
			new PelsaZa.SGE.ControleCl.ControleIApuracaoCl().AtualizarTotais(componDgApuracao, Utilidades.ObterValorCampoDecimal(componValorTotalNota),
				btnValorTotalDocumento, btnValorTotalPendente, btnValorTotalLancado);
		}

		/// <summary>Totals of the product lines (not those marked for deletion) into the header: products, ICMS, IPI, PIS, COFINS, ST,
		/// commissions; the services' shares kept by TotalizaGridServicos are added.</summary>
		private void TotalizaGridProdutos()
		{
			// For a complementary invoice the method returns before anything is touched, so the
			// header fields and the product fields keep their earlier values.
			if (Convert.ToString(InformacaoTipoOperacao(NOTA_COMPLEMENTAR)) == "S")
				return;
			decimal total = 0, icms = 0, baseIcms = 0, ipi = 0, pis = 0, basePis = 0, cofins = 0, baseCofins = 0, st = 0, baseSt = 0, comissao = 0, coordenador = 0;
			int linhas = dgProdutos.Items.Count;
			if (linhas > 0)
			{
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm item = componDgProdutos.GetExpandEntryForm().FormCompon;
				// The expanded entry form walks the records from the first one, stepping once per
				// grid item. Rows in deletion mode are stepped past but not summed.
				item.MoveFirst_Click(null, null);
				for (int i = 0; i < linhas; i++)
				{
					if (!Utilidades.ModoDelecao(item))
					{
						total += Utilidades.ObterValorCampoDecimal(item, "ValorTotal");
						icms += Utilidades.ObterValorCampoDecimal(item, "ValorICMS");
						baseIcms += Utilidades.ObterValorCampoDecimal(item, "BaseCalculoICMS");
						ipi += Utilidades.ObterValorCampoDecimal(item, "ValorIPI");
						pis += Utilidades.ObterValorCampoDecimal(item, "ValorPIS");
						basePis += Utilidades.ObterValorCampoDecimal(item, "BaseCalculoPIS");
						cofins += Utilidades.ObterValorCampoDecimal(item, "ValorCOFINS");
						baseCofins += Utilidades.ObterValorCampoDecimal(item, "BaseCalculoCOFINS");
						st += Utilidades.ObterValorCampoDecimal(item, "ValorSubstituicaoTributaria");
						baseSt += Utilidades.ObterValorCampoDecimal(item, "BaseCalculoSubstituicao");
						comissao += Utilidades.ObterValorCampoDecimal(item, "ValorComissaoVendedor");
						coordenador += Utilidades.ObterValorCampoDecimal(item, "ValorComissaoCoordenador");
					}
					item.MoveNext_Click(null, null);
				}
			}
			// The product shares are stored before the header is validated, so that a later
			// service total can add to them.
			valorProdutos = total; valorICMSProdutos = icms; valorBaseCalculoICMSProdutos = baseIcms; valorIPIProdutos = ipi;
			valorPISProdutos = pis; valorBaseCalculoPISProdutos = basePis; valorCOFINSProdutos = cofins; valorBaseCalculoCOFINSProdutos = baseCofins;
			valorSTProdutos = st; valorBaseCalculoSTProdutos = baseSt; valorComissaoAgenteComercialProdutos = comissao; valorComissaoCoordenadorProdutos = coordenador;
			componValorTotalProdutos.Validate(total);
			// The IPI total takes only the products, with no service share.
			componValorTotalIPI.Validate(ipi);
			componValorTotalICMS.Validate(icms + valorICMSServicos);
			componBaseCalculoICMS.Validate(baseIcms + valorBaseCalculoICMSServicos);
			componValorTotalPIS.Validate(pis + valorPISServicos);
			componBaseCalculoPIS.Validate(basePis + valorBaseCalculoPISServicos);
			componValorTotalCOFINS.Validate(cofins + valorCOFINSServicos);
			componBaseCalculoCOFINS.Validate(baseCofins + valorBaseCalculoCOFINSServicos);
			// The ST base and value are rounded to two places with decimal.Round's default to-even
			// rounding. For example, 10.005 gives 10.00 and 10.015 gives 10.02.
			componBaseCalculoSubstituicao.Validate(decimal.Round(baseSt + valorBaseCalculoSTServicos, 2));
			componValorICMSSubstituicao.Validate(decimal.Round(st + valorSTServicos, 2));
			componComissaoAgenteComercial.Validate(comissao + valorComissaoAgenteComercialServicos);
			componComissaoCoordenador.Validate(coordenador + valorComissaoCoordenadorServicos);
			// The invoice total is recomputed only after every header total above holds its new
			// value.
			AtualizaValorTotalNota();
		}

		/// <summary>The value of an observation mark "&lt;NAME&gt;" or "&lt;prefix|NAME&gt;" from the invoice's data, prefixed; "" when it has none.</summary>
		private string ObterValor(string marcacao, BrabevexHashTable htRetorno)
		{
			// Trim removes every leading and trailing '<' and '>', and the prefix ends at the
			// first '|'. For example, "<R$ |Valor>" with Valor "10" gives "R$ 10". A missing key
			// or an empty value gives "" and drops the prefix.
			string nome = marcacao.Trim('<', '>');
			string prefixo = "";
			int barra = nome.IndexOf('|');
			if (barra >= 0)
			{
				prefixo = nome.Substring(0, barra);
				nome = nome.Substring(barra + 1);
			}
			string valor = htRetorno != null && htRetorno.ContainsKey(nome) ? Convert.ToString(htRetorno[nome]) : "";
			return valor == "" ? "" : prefixo + valor;
		}

		#endregion

		/// <summary>The accounting controller of the entries tab (interface settings of the server) and the results tab.</summary>
		private void IniciarInterfacesContabeis()
		{
			bool ativa, primeiraFormula, ipiReduzReceita;
			// Reads three interface settings that configure the controller built next.
			VerificarInterfaceContabil(out ativa, out primeiraFormula, out ipiReduzReceita);
			ctrlContabil = new PelsaZa.SGE.ControleCl.ControleContabilNFS(FormCompon, componDgPreLancamentosContabeis, cpoTabs, cpoTabLancamentoContabil,
				ativa, primeiraFormula, ipiReduzReceita, new PelsaZa.SGE.ControleCl.ControleContabilNFS.dlgVerificadorTipoOperacao(TipoOperacaoContabilizavel));
			((Hashtable)FormCompon.ActivationInfo.CustomValue)["CtrlContabil"] = ctrlContabil;
			// Whether the results tab is shown is decided only after the accounting controller
			// exists.
			ControlarAbaApuracao();
		}

		/// <summary>The accounting pre-entries of the invoice, generated on the server from its header, lines and retained taxes.</summary>
		private void btnGerarPLC_Click(object sender, EventArgs e)
		{
			try
			{
				// Any failure is shown through Mostrar instead of leaving the click handler.
				TratarInterfaceContabil();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		/// <summary>The results entries of the invoice, generated on the server from its client, total and lines.</summary>
		private void btnGerarPLAR_Click(object sender, EventArgs e)
		{
			try
			{
				// The nature is suggested before the entries are generated.
				SugerirNaturezaApuracao();
				DataSet apuracoes = UtilidadesGn.XMLParaDataSet(GerarPreLancamentosApuracao(Utilidades.ObterValorCampoInteiro(componClienteNota),
					Utilidades.ObterValorCampoDecimal(componValorTotalNota), UtilidadesGn.DataSetParaXML(ObterDadosProdutosServicos())));
				// Each row of the first returned table becomes a new record: it is opened, filled
				// from the row and closed. When no table is returned, nothing is added.
				if (apuracoes.Tables.Count > 0)
					foreach (DataRow linha in apuracoes.Tables[0].Rows)
					{
						Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm item = componDgApuracao.GetExpandEntryForm().FormCompon;
						item.NewHandler(null, null);
						Utilidades.PreencherCamposFormulario(item, linha, true, false, true);
						item.CloseHandler(null, null);
					}
				bool alterado = true;
				// The grid is refreshed before the labels are recomputed, so the totals include
				// the new records.
				componDgApuracao.FillHandler(true, ref alterado);
				AtualizarRotulosTotaisApuracao();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		#region campos

		private void Validar(Brabevex.Client.Component.Atomics.BrabevexField compon, Control cpo, CancelEventArgs e)
		{
			try
			{
				// When validation fails, the Validating event is cancelled so focus stays on the
				// field, and the error is shown. With a null e, as in direct calls, only the
				// message appears.
				compon.Validate(cpo.Text);
			}
			catch (Exception ex)
			{
				if (e != null)
					e.Cancel = true;
				Mostrar(ex);
			}
		}

		public void cpoCondicaoPagamentoNota_Validating(object sender, CancelEventArgs e)
		{
			Validar(componCondicaoPagamentoNota, cpoCondicaoPagamentoNota, e);
		}

		public void cpoMeioPagamentoNota_Validating(object sender, CancelEventArgs e)
		{
			Validar(componMeioPagamentoNota, cpoMeioPagamentoNota, e);
		}

		public void cpoAgenteComercialNota_Validating(object sender, CancelEventArgs e)
		{
			Validar(componAgenteComercialNota, cpoAgenteComercialNota, e);
		}

		/// <summary>The CFOP typed (or, with sender "TipoOperacao", the one suggested) is checked against the operation type's list.</summary>
		public void cpoCfopNota_Validating(object sender, CancelEventArgs e)
		{
			// Validar swallows its error, so the description is still suggested whenever the field
			// holds a CFOP after the attempt.
			Validar(componCfopNota, cpoCfopNota, e);
			if (!Utilidades.CampoNulo(componCfopNota))
				SugerirDescricaoCFOP();
		}

		public void cpoTipoOperacaoNota_Validating(object sender, CancelEventArgs e)
		{
			// Suggestions run after ValidarTipoOperacao in a fixed order: purpose, which also
			// re-applies the number field's behaviour, then model, series and fiscal situation. If
			// one step throws, the later ones are skipped and the event is cancelled.
			Validar(componTipoOperacaoNota, cpoTipoOperacaoNota, e);
			try
			{
				if (!Utilidades.CampoNulo(componTipoOperacaoNota))
				{
					ValidarTipoOperacao();
					SugerirFinalidadeEmissaoTipoOperacao();
					SugerirModeloTipoOperacao();
					SugerirSerieTipoOperacao();
					SugerirSituacaoFiscal();
				}
			}
			catch (Exception ex)
			{
				if (e != null)
					e.Cancel = true;
				Mostrar(ex);
			}
		}

		public void cpoClienteNota_Validating(object sender, CancelEventArgs e)
		{
			Validar(componClienteNota, cpoClienteNota, e);
			try
			{
				// The client is checked only once an operation type has been loaded, because
				// ValidarCliente runs only when infTipoOperacao is set.
				if (!Utilidades.CampoNulo(componClienteNota) && infTipoOperacao != null)
					ValidarCliente(sender, e);
			}
			catch (Exception ex)
			{
				if (e != null)
					e.Cancel = true;
				Mostrar(ex);
			}
		}

		#endregion
	}
}
