/*
 * The partial form fetches single values from named server operations and recomputes PIS and
 * COFINS for the invoice's product and service items. Each lookup helper follows the same
 * sequence: put its arguments into a BrabevexHashTable, turn that into a parameter DataSet with
 * RMDataBroker.MountParametersSet, run ProcessOperation under an operation name, convert the
 * returned value to string, short or bool, then dispose the parameter objects. Flags and default
 * rates come from the CustomValue hashtables of the activation info and the thread.
 * CalcularPisCofinsFinais() spreads header discount, expenses, packaging and freight over the item
 * values, recalculates each product and then each service through the per-item overload, and
 * writes rounded totals into the header fields.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Context;
    using ControleD = PelsaZa.SGE.NotasFiscais.ControleCl;
    using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.OfficeManager.ControleGn;

	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry {
		// -------- OBTER INFORMAÇÕES DO TICKET PARA A NOTA FISCAL
		private string ObterInfoTicket(int idTicket) {
			// The hashtable key is the name under which the ticket id is passed in the parameter
			// set, and the capacity 1 matches the single argument.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idTicket", idTicket);

			// The broker converts the name/value hashtable into the DataSet shape that
			// ProcessOperation accepts.
			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			// The operation name string selects the server-side operation, and the returned
			// DataSet carries its result.
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterInfoTicket2082", vDataSetParametros);

			// GetReturnedValue pulls the single result out of the returned DataSet;
			// Convert.ToString turns null or DBNull into an empty string, so callers get "" rather
			// than null when nothing comes back.
			string textoInfoTicket = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			// Only the parameter objects are disposed here, after the result has already been read
			// from the returned DataSet.
			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return textoInfoTicket;
		}

		// -------- OBTER ITENS DO PEDIDO A SER FATURADO
		private string ObterItensPedido(int numPedido) {
			// Same call sequence as ObterInfoTicket, keyed by the order number; the item list
			// arrives as one string, and its format is left to the caller.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("numPedido", numPedido);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			// The operation result is passed back unparsed.
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterItensPedido633", vDataSetParametros);

			string listaItensPedido = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return listaItensPedido;
		}

		// -------- OBTER OBSERVAÇÃO PADRÃO
		private string ObterObservacaoPadrao() {
			// No argument is added, but an empty hashtable is still mounted because
			// ProcessOperation always takes a parameter set.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			// The default observation text is read from the server on each call, not cached on the
			// form.
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterObservacaoPadrao925", vDataSetParametros);

			string txtObservacao = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return txtObservacao;
		}

		// -------- OBTER OBSERVAÇÃO DO PEDIDO
		private string ObterObservacaoPedido(int numPedido) {
			// Keyed by order number, like ObterItensPedido, but it runs a different operation and
			// returns the order's observation text.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("numPedido", numPedido);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterObservacaoPedido1690", vDataSetParametros);

			string txtInfo = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return txtInfo;
		}

		// -------- OBTER PARÂMETROS DA NOTA FISCAL SAÍDA
		private string ObterParametrosNotaFiscalSaida(int idNotaFiscalSaida) {
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			// The invoice id is sent under the key "idNotaFiscalSaida".
			mParametros.Add("idNotaFiscalSaida", idNotaFiscalSaida);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterParametrosNotaFiscalSaida1935", vDataSetParametros);

			// Parameters come back as a single string, and this method does not split or interpret
			// them.
			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- OBTER PARÂMETROS DAS NOTAS FISCAIS
		private string ObterParametrosNotasFiscais() {
			// Parameterless variant of the previous lookup, returning settings that are not tied
			// to a specific invoice.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterParametrosNotasFiscais1838", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- CARREGAR PARÂMETROS PRÉ VISUALIZAÇÃO FORMULÁRIO E RELATÓRIOS
		private string ObterParametrosPreVisualizacao(string identificadores) {
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			// The identifiers are passed through unchanged as one string, so any joining of
			// several ids happens before this call.
			mParametros.Add("identificadores", identificadores);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterParametrosPreVisualizacao901", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- OBTER RAZAO SOCIAL DO CREDOR
		private string ObterRazaoSocialCredor(int idCredor) {
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			// The creditor's legal name is looked up by id, and an empty string comes back if the
			// operation returns null.
			mParametros.Add("idCredor", idCredor);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterRazaoSocialCredor2210", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- OBTER SERIE DEFAULT
		private string ObterSerieDefault() {
			// Takes no argument, like ObterObservacaoPadrao, and returns the default series as
			// text.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterSerieDefault2060", vDataSetParametros);

			string txtInfo = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return txtInfo;
		}

		// -------- OBTER SUBSTITUIÇÃO / DESTINATÁRIO
		public string ObterSubstituicao(int IdCliente) {
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			// The key uses the capitalised "IdCliente" exactly as the parameter is named.
			mParametros.Add("IdCliente", IdCliente);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterSubstituicao1261", vDataSetParametros);

			string listaSubstituicao = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;
			return listaSubstituicao;
		}

		// -------- OBTER TIPO DE ALTERAÇÃO DE QUANTIDADE CADASTRADO PARA A EMPRESA
		private string ObterTipoAlteracaoQuantidade(int idEmpresa) {
			// The quantity-change type configured for the company is looked up by the numeric
			// company id.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idEmpresa", idEmpresa);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterTipoAlteracaoQuantidade683", vDataSetParametros);

			string txtRetorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return txtRetorno;
		}

		// -------- OBTER TIPO DE OPERAÇÃO DEFAULT
		private string ObterTipoOperacaoDefault(string codEmpresa) {
			// The company is identified here by a string code, not by the numeric id that
			// ObterTipoAlteracaoQuantidade uses.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("codEmpresa", codEmpresa);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterTipoOperacaoDefault674", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- VERIFICA SE TIPO DE OPERAÇÃO BASEADO EM ESTADO DO CLIENTE
		private short ObterTipoOperacaoDentroForaEstado(int idCliente, string codEmpresa) {
			// Two parameters, so the capacity is 2; each one is sent by key, not by position.
			BrabevexHashTable mParametros = new BrabevexHashTable(2);
			mParametros.Add("idCliente", idCliente);
			mParametros.Add("codEmpresa", codEmpresa);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("ObterTipoOperacaoDentroForaEstado726", vDataSetParametros);

			// Convert.ToInt16 yields 0 for null, throws FormatException for non-numeric text,
			// InvalidCastException for DBNull and OverflowException outside -32768..32767, and
			// none of these is caught here.
			short retorno = System.Convert.ToInt16(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- RECUPERAR NATUREZA PARA APURAÇÃO
		public string RecuperarNaturezaParaApuracao(int idcliente, int idContaContabil) {
			// The keys "idcliente" and "idContaContabil" differ in case from each other, and each
			// is sent exactly as written.
			BrabevexHashTable mParametros = new BrabevexHashTable(2);
			mParametros.Add("idcliente", idcliente);
			mParametros.Add("idContaContabil", idContaContabil);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("RecuperarNaturezaParaApuracao982", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- RECUPERAR OBSERVAÇÃO GERAL PADRÃO
		public string RecuperarObservacaoGeral(int idObservacao) {
			// Looks up the general observation text by its id.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idObservacao", idObservacao);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("RecuperarObservacaoGeral1179", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- VERIFICA SE TIPO DE NOTA GERA APURAÇÃO DE RESULTADOS
		public bool TipoNotaGeraApuracao(int idTipoNota) {
			// Boolean lookups convert the result with Convert.ToBoolean.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idTipoNota", idTipoNota);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("TipoNotaGeraApuracao1128", vDataSetParametros);

			// Convert.ToBoolean turns null into false, parses "True"/"False" text, treats any
			// non-zero number as true and throws for DBNull or other text.
			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- VERIFICA SE O TIPO DE OPERACAO GERA CONTABILIDADE
		public bool TipoOperacaoContabilizavel(int idTipoOperacao) {
			// Reports whether the given operation type produces accounting entries, using the same
			// boolean conversion as TipoNotaGeraApuracao.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idTipoOperacao", idTipoOperacao);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("TipoOperacaoContabilizavel893", vDataSetParametros);

			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		//--- VERIFICAR SE HOUVE MUDANÇ NO DOC A RECEBER DA NOTA SAIDA
		bool VerificarDocumentoReceberModificado(int idNota) {
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idNota", idNota);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("VerificarDocumentoReceberModificado2184", vDataSetParametros);

			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// --- VERIFICAR SE A INTERFACE CONTABIL EXERCE TODAS AS PARTIDAS DOBRADAS
		public string VerificarInterfaceContabil() {
			// Takes no argument and returns the server's answer about the accounting interface as
			// text, not as a boolean.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("VerificarInterfaceContabil894", vDataSetParametros);

			string retorno = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// --- VERIFICAR SE A SÉRIE TEM NUMERAÇÃO MANUAL OU AUTOMÁTICA
		bool VerificarNumeracaoAutomaticaSerie(int idSerie) {
			// The result is true or false depending on the series' numbering mode, which the
			// server decides from the series id.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);
			mParametros.Add("idSerie", idSerie);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("VerificarNumeracaoAutomaticaSerie2299", vDataSetParametros);

			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;

			vDataSetParametros.Dispose();
			vDataSetParametros = null;
			return retorno;
		}

		#region BrabevexProcess Specifics

		// -------- VERIFICA ESTOQUE ITEM
		private bool VerificaEstoqueItem(int codMaterial, decimal quantidade, string Almox) {
			// Warehouse, quantity and material code are sent by name, so the order of the Add
			// calls does not matter.
			BrabevexHashTable mParametros = new BrabevexHashTable(3);
			mParametros.Add("Almox", Almox);
			mParametros.Add("quantidade", quantidade);
			mParametros.Add("codMaterial", codMaterial);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			// The stock check runs on the server, and the decimal quantity is passed as is, with
			// no rounding.
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("VerificaEstoqueItem714", vDataSetParametros);

			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		// -------- VERIFICA PARAMETROS CR
		private bool VerificaParametrosCR() {
			// Parameterless boolean check of the receivables settings, read through the same
			// conversion as the other boolean lookups.
			BrabevexHashTable mParametros = new BrabevexHashTable(1);

			DataSet vDataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(mParametros);
			DataSet vDataSet = componBrabevexFrm.ProcessOperation("VerificaParametrosCR979", vDataSetParametros);

			bool retorno = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(vDataSet));

			mParametros.Dispose();
			mParametros = null;
			vDataSetParametros.Dispose();
			vDataSetParametros = null;

			return retorno;
		}

		#endregion

		#region Campos Específicos do Contábil

		/// <summary>
		/// Read again on every access; a missing key gives false, while a CustomValue that is null
		/// or not a Hashtable throws at the cast or at ContainsKey.
		/// </summary>
		private bool AbateDescontoBC { get { return ((Hashtable)FormCompon.ActivationInfo.CustomValue).ContainsKey("AbaterDescontoBCICMSPISCOFINS") && System.Convert.ToBoolean(((Hashtable)FormCompon.ActivationInfo.CustomValue)["AbaterDescontoBCICMSPISCOFINS"]); } }
		/// <summary>
		/// Controls whether item ICMS is subtracted from the PIS/COFINS base in the per-item
		/// calculation, except for returns.
		/// </summary>
		private bool AbaterICMSBaseCalculoPISCOFINS { get { return ((Hashtable)FormCompon.ActivationInfo.CustomValue).ContainsKey("AbaterICMSBaseCalculoPISCOFINS") && System.Convert.ToBoolean(((Hashtable)FormCompon.ActivationInfo.CustomValue)["AbaterICMSBaseCalculoPISCOFINS"]); } }
		/// <summary>
		/// Default rates come from the thread's CustomValue under keys prefixed "FrmNFS*", and a
		/// missing key yields 0.0M instead of throwing.
		/// </summary>
		private decimal AliquotaDefaultCOFINS { get { return ((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*AliquotaCOFINS") ? Convert.ToDecimal(((Hashtable)Thread.CustomValue)["FrmNFS*AliquotaCOFINS"]) : 0.0M; } }
		private decimal AliquotaDefaultICMS { get { return ((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*AliquotaICMS") ? Convert.ToDecimal(((Hashtable)Thread.CustomValue)["FrmNFS*AliquotaICMS"]) : 0.0M; } }
		private decimal AliquotaDefaultPIS { get { return ((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*AliquotaPIS") ? Convert.ToDecimal(((Hashtable)Thread.CustomValue)["FrmNFS*AliquotaPIS"]) : 0.0M; } }

		/// <summary>
		/// Calcula Total PIS e Total COFINS com os valores modificados.
		/// </summary>
		private void CalcularPisCofinsFinais() {
			try {
				// Header totals are read once, before any item is touched, so changes made while
				// iterating do not affect the amounts being spread.
				decimal valorTotalDesconto = Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial);
				decimal valorRateioDespesa = Utilidades.ObterValorCampoDecimal(componDespesas);
				decimal valorRateioEmbalagem = Utilidades.ObterValorCampoDecimal(componValorEmbalagem);
				decimal valorTotalFrete = Utilidades.ObterValorCampoDecimal(componValorFrete);

				// Dados do produto
				int numProdutos = dgProdutos.Items.Count;
				int numServicos = dgServicos.Items.Count;
				// The expanded entry forms expose the item records one at a time, and the loops
				// move through them in place.
				BrabevexEntryForm brabevexFormItemProduto = componDgProdutos.GetExpandEntryForm().FormCompon;
				BrabevexEntryForm brabevexFormItemServico = componDgServicos.GetExpandEntryForm().FormCompon;
				// Product values are read from the grid column, while service values are read
				// through the service item form.
				ArrayList valoresItensProduto = Utilidades.ObterDadosGrid(componDgProdutos, componDgProdutosValorTotal.Name, EDITABLE_COMPON_VALUE_TYPE.Unicode);

				// Emendar os itens produto com os itens serviço para utilizar vetores do mesmo tamanho
				ControleD.ControleNotaFiscal ctrlNFS = new ControleD.ControleNotaFiscal();
				// ToArray(typeof(decimal)) throws InvalidCastException if any grid value is not a
				// boxed decimal.
				decimal[] vetorValoresProduto = (decimal[])valoresItensProduto.ToArray(typeof(decimal));
				decimal[] vetorValoresServico = ctrlNFS.MontaVetorValoresItens(ref brabevexFormItemServico, numServicos, "ValorTotal");
				// The loops below index services at numProdutos + i, so the combined vector must
				// hold products first and services after them.
				decimal[] vetorValores = ctrlNFS.EmendaVetores(vetorValoresProduto, vetorValoresServico);

				// Ratear desconto, despesa, embalagem e frete
				decimal[] rateioDesconto = UtilidadesGn.Ratear(valorTotalDesconto, vetorValores);
				decimal[] rateioDespesa = UtilidadesGn.Ratear(valorRateioDespesa, vetorValores);
				// Packaging and freight are spread over product values only, which is why the
				// service loop passes 0 for them.
				decimal[] rateioEmbalagem = UtilidadesGn.Ratear(valorRateioEmbalagem, vetorValoresProduto);
				decimal[] rateioFrete = UtilidadesGn.Ratear(valorTotalFrete, vetorValoresProduto);

				decimal totalBaseCalculoPis = 0M;
				decimal totalBaseCalculoCofins = 0M;
				decimal valorTotalPis = 0M;
				decimal valorTotalCofins = 0M;

				// With no products, the product form is never moved or closed.
				if (numProdutos > 0) {
					// The loop assumes the form's record order matches the grid order used to
					// build the vectors, so index i refers to the current record.
					brabevexFormItemProduto.MoveFirstHandler(null, null);

					for (int i = 0; i < numProdutos; i++) {
						// Desoneration is read from the current record before the per-item method
						// runs, because with AbateDescontoBC it lowers that item's base.
						decimal valorDesoneracao = Utilidades.ObterValorCampoDecimal(brabevexFormItemProduto, "ValorICMSDesonerado");

						CalcularPisCofinsFinais(
							brabevexFormItemProduto,
							vetorValoresProduto[i],
							rateioDesconto[i],
							valorDesoneracao,
							rateioDespesa[i],
							rateioEmbalagem[i],
							rateioFrete[i]);

						// Totals are read back from the item fields after the per-item call, so
						// they include any values it just rewrote.
						valorTotalPis += Utilidades.ObterValorCampoDecimal(brabevexFormItemProduto, "ValorPIS");
						valorTotalCofins += Utilidades.ObterValorCampoDecimal(brabevexFormItemProduto, "ValorCOFINS");
						totalBaseCalculoPis += Utilidades.ObterValorCampoDecimal(brabevexFormItemProduto, "BaseCalculoPIS");
						totalBaseCalculoCofins += Utilidades.ObterValorCampoDecimal(brabevexFormItemProduto, "BaseCalculoCOFINS");

						// Advancing before the next iteration keeps the current record aligned
						// with index i.
						brabevexFormItemProduto.MoveNextHandler(null, null);
					}
					// The product form is closed once every record has been visited.
					brabevexFormItemProduto.CloseHandler(null, null);
				}

				if (numServicos > 0) {
					brabevexFormItemServico.MoveFirstHandler(null, null);

					for (int i = 0; i < numServicos; i++) {
						// Services get no ICMS desoneration, packaging or freight, so those three
						// arguments are 0.
						CalcularPisCofinsFinais(
							brabevexFormItemServico,
							vetorValoresServico[i],
							rateioDesconto[numProdutos + i],
							0M,
							rateioDespesa[numProdutos + i],
							0M,
							0M);

						valorTotalPis += Utilidades.ObterValorCampoDecimal(brabevexFormItemServico, "ValorPIS");
						valorTotalCofins += Utilidades.ObterValorCampoDecimal(brabevexFormItemServico, "ValorCOFINS");
						totalBaseCalculoPis += Utilidades.ObterValorCampoDecimal(brabevexFormItemServico, "BaseCalculoPIS");
						totalBaseCalculoCofins += Utilidades.ObterValorCampoDecimal(brabevexFormItemServico, "BaseCalculoCOFINS");

						brabevexFormItemServico.MoveNextHandler(null, null);
					}
					brabevexFormItemServico.CloseHandler(null, null);
				}

				// Totals are rounded to 2 places with the default MidpointRounding.ToEven, so
				// 10.125 becomes 10.12; Validate then pushes each value into its header field.
				componBaseCalculoPIS.Validate(Math.Round(totalBaseCalculoPis, 2));
				componBaseCalculoCOFINS.Validate(Math.Round(totalBaseCalculoCofins, 2));
				componValorTotalPIS.Validate(Math.Round(valorTotalPis, 2));
				componValorTotalCOFINS.Validate(Math.Round(valorTotalCofins, 2));
			} catch (Exception e) {
				// The error is reported through the thread with code 0x5 and a user message, then
				// rethrown with its stack preserved, so the caller still sees the failure.
				Thread.Exception.Raise("OfficeManager", 0x5, "Não foi possível calcular o PIS e o COFINS com rateios. Contacte o suporte.", e);
				throw;
			}
		}

		/// <summary>
		/// Calcula PIS e Cofins do item.
		/// </summary>
		/// <param name="formItem">Item da nota fiscal de saída</param>
		/// <param name="valorTotalItem">Valor total do item</param>
		/// <param name="rateioDesconto">Rateio valor do desconto</param>
		/// <param name="desoneracao">Desoneração ICMS</param>
		/// <param name="rateioDespesa">Rateio despesa acessória</param>
		/// <param name="rateioEmbalagem">Rateio valor da embalagem</param>
		/// <param name="rateioFrete">Rateio valor do frete</param>
		private void CalcularPisCofinsFinais(BrabevexEntryForm formItem, decimal valorTotalItem, decimal rateioDesconto, decimal desoneracao, decimal rateioDespesa, decimal rateioEmbalagem, decimal rateioFrete) {
			// The base starts as item total plus its expense and packaging shares; for example
			// 1000 + 50 + 20 = 1070.
			decimal baseCalculoPisCofins = valorTotalItem + rateioDespesa + rateioEmbalagem;

			// When AbateDescontoBC is set, both the discount share and the ICMS desoneration are
			// subtracted; in the example, a 70 discount and no desoneration bring the base to
			// 1000.
			if (this.AbateDescontoBC) {
				baseCalculoPisCofins -= rateioDesconto;

				// Abater ICMS
				baseCalculoPisCofins -= desoneracao;
			}

			// For anything but a return, AbaterICMSBaseCalculoPISCOFINS also subtracts the ICMS
			// value already stored on the item.
			if (!EhDevolucao() && this.AbaterICMSBaseCalculoPISCOFINS) {
				baseCalculoPisCofins -= Utilidades.ObterValorCampoDecimal(formItem, "ValorICMS");
			}

			// The freight share only enters the base when SomarFrete is true, and it is added
			// after the subtractions.
			if (this.SomarFrete) {
				baseCalculoPisCofins += rateioFrete;
			}

			// Both taxes use this single rounded base, so BaseCalculoPIS and BaseCalculoCOFINS end
			// up equal.
			baseCalculoPisCofins = Math.Round(baseCalculoPisCofins, 2);

			decimal aliquotaPIS = Utilidades.ObterValorCampoDecimal(formItem, "AliquotaPIS");
			decimal aliquotaCOFINS = Utilidades.ObterValorCampoDecimal(formItem, "AliquotaCOFINS");

			// The rate field is multiplied as is, with no division by 100, so 0.0165 × 1000.00
			// gives 16.50.
			decimal valorPIS = Math.Round(aliquotaPIS * baseCalculoPisCofins, 2);
			decimal valorCOFINS = Math.Round(aliquotaCOFINS * baseCalculoPisCofins, 2);

			decimal valorPISFormulario = Utilidades.ObterValorCampoDecimal(formItem, "ValorPIS");
			decimal valorCOFINSFormulario = Utilidades.ObterValorCampoDecimal(formItem, "ValorCOFINS");

			// Fields are written only when PIS or COFINS differs from the form, so an unchanged
			// item is neither put into edit mode nor reported to accounting, and its base fields
			// are left as they were.
			if (valorPIS != valorPISFormulario || valorCOFINS != valorCOFINSFormulario) {
				// The edit handler is called only when the record is neither being created nor
				// edited, so a record already in one of those modes stays in it.
				if (!Utilidades.ModoCriacao(formItem) && !Utilidades.ModoEdicao(formItem))
					formItem.EditHandler(null, null);

				Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoPIS", baseCalculoPisCofins);
				Utilidades.PreencherCampoFormulario(formItem, "ValorPIS", valorPIS);
				Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoCOFINS", baseCalculoPisCofins);
				Utilidades.PreencherCampoFormulario(formItem, "ValorCOFINS", valorCOFINS);

				// ctrlContabil may be null, in which case the change is not reported to
				// accounting.
				if (ctrlContabil != null)
					ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
			}
		}

		/// <summary>
		/// Unlike the other flags, this one is read from the client component's thread context,
		/// which must be a BrabevexThreadContext; a missing key gives false.
		/// </summary>
		private bool ClienteDestacaIPI() {
			return ((Hashtable)((BrabevexThreadContext)componClienteNota.Thread).CustomValue).ContainsKey("ClienteDestacaIPI") && Convert.ToBoolean(((Hashtable)((BrabevexThreadContext)componClienteNota.Thread).CustomValue)["ClienteDestacaIPI"]);
		}

		#endregion
	}
}
