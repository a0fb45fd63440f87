/*
 * Builds realized cash postings for accounts payable from payments dated within a range. Importar
 * clears the pair memory once and then runs two query passes. The first reads pre-postings on the
 * paid document; the second reads pre-postings on documents billed into that paid document through
 * DocumentoFaturaCP. Each row is scaled by the share ObterPorcentagem derives from the pre-posting
 * value and the net document value. The payment posting is made once per payment and pre-posting
 * pair unless the payment settles an advance, and each row's complementary charge adds a posting
 * under the charge type's default account.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	using Brabevex.Collections;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Persistence.Sql;

	using System;

	using PelsaZa.SGE.Controladoria.ApuracaoResultados;
	using PelsaZa.SGE.Entidade;

	public class ImportadorCaixaRealizadoContasPagar : ImportadorApuracaoContasPagar {
		private const string ALIAS_DATALANCAMENTOBC = "DataLancamentoBC";
		private const string ALIAS_DESCRICAOTIPOCDC = "DescricaoTipoCDC";
		private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";
		private const string ALIAS_IDPAGAMENTO = "AutoIdPag";
		private const string ALIAS_IDTIPOCDC = "AutoIdTipoCD";
		private const string ALIAS_VALORCDC = "ValorCDComplementar";
		private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";

		/// <summary>
		/// Always FrmPagamento, because every posting here passes a payment id.
		/// </summary>
		protected override string NomeFormularioOrigem {
			get { return "FrmPagamento"; }
		}

		#region Variáveis de instancia ********************************************************
		/// <summary>
		/// Keys are the payment id and the pre-posting id joined by '+'; the same table is shared
		/// by both passes of one Importar.
		/// </summary>
		private BrabevexHashTable memorizadorTuplaPagamentoPreLcto = new BrabevexHashTable();
		#endregion Variáveis de instancia -----------------------------------------------------

		#region Construtores ******************************************************************

		public ImportadorCaixaRealizadoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial,
			DateTime dataFinal, Empresas filtroEmpresas) :
			base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) {
		}
		#endregion Construtores ---------------------------------------------------------------

		/// <summary>
		/// Loads the payment by id and reports whether it has a CompromissoAdiantamento. Because of
		/// the short-circuit in Importar, it runs once per newly seen pair.
		/// </summary>
		private bool EhBaixaComAdiantamento(int idPagamento) {
			Pagamento tmp = new Pagamento(this.brabevexPb);
			tmp = (Pagamento)tmp.Load(idPagamento);
			return tmp.CompromissoAdiantamento != null;
		}

		public override void Importar() {
			// Cleared only here, so a pair already posted in the normal pass is skipped in the
			// substitution pass.
			this.ReiniciarMemorizacao();

            PreLancsCPApuracao them = this.ObterPreLancamentosNormais();
            this.Importar(them);
            // Each set is disposed before the next query loads, so only one result set is held at
            // a time.
            them.Dispose(); them = null;

            PreLancsCPApuracao substituicao = this.ObterPreLancamentosSubstituicao();
            this.Importar(substituicao);
            substituicao.Dispose(); substituicao = null;
		}

        private void Importar(PreLancsCPApuracao preLancs)
        {
            foreach (PreLancCPApuracao preLcto in preLancs)
            {
                DateTime dataMovimento = ObterDataPagamento(preLcto);
                decimal valorPagamento = Convert.ToDecimal(preLcto.GetSProperty(Pagamento.ValorOriginal_Name));
                // Net document value is the document value less its discount, e.g. 1200 - 200 =
                // 1000. In the substitution pass the value comes from the paid document and the
                // discount from the billed document.
                decimal valorTitulo = Convert.ToDecimal(preLcto.GetSProperty(Documento.ValorDocumento_Name)) - Convert.ToDecimal(preLcto.GetSProperty(ALIAS_VALORDESCONTO));
                decimal porcentagem = this.ObterPorcentagem(preLcto.Valor, valorTitulo);
                int idPagamento = Convert.ToInt32(preLcto.GetSProperty(ALIAS_IDPAGAMENTO));

                // ParJaFoi runs first and marks the pair even when the payment settles an advance,
                // so a later row with that pair skips both checks. Example: a payment of 800 with
                // a porcentagem of 0.5 posts Math.Round(400.00, 2) = 400.00.
                if (!this.ParJaFoi(idPagamento, preLcto.AutoId) && !this.EhBaixaComAdiantamento(idPagamento))
                {
                    EfetuarLancamentoCaixaRealizado(
                        dataMovimento,
                        (int)preLcto.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
                        (int)preLcto.GetSProperty(PreLancCPApuracao.ContaApuracao_Name),
                        idPagamento,
                        Math.Round(valorPagamento * porcentagem, 2),
                        preLcto.Historico,
                        porcentagem,
                        String.Empty,
                        preLcto.FiltroEmpresa);
                }

                object idTipoInFo = preLcto.GetSProperty(ALIAS_IDTIPOCDC);
                // Both queries INNER join the charge type, so rows carry one. The charge posting
                // is made for every row, without the pair check, and is dated by the payment date
                // rather than the bank posting date used above.
                if (idTipoInFo != null)
                {
                    int idTipoAListar = ObterContaPadrao((int)idTipoInFo, preLcto.FiltroEmpresa);
                    decimal valorOriginalAAmortizar = Convert.ToDecimal(preLcto.GetSProperty(ALIAS_VALORCDC));

                    EfetuarLancamentoCaixaRealizado(
                        Convert.ToDateTime(preLcto.GetSProperty(Pagamento.Data_Name)),
                        (int)preLcto.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
                        idTipoAListar,
                        idPagamento,
                        Math.Round(valorOriginalAAmortizar * porcentagem, 2),
                        preLcto.Historico,
                        porcentagem,
                        (String)preLcto.GetSProperty(ALIAS_DESCRICAOTIPOCDC),
                        preLcto.FiltroEmpresa);
                }
            }
        }

        /// <summary>
        /// Falls back to the payment date when the row's bank posting date is null.
        /// </summary>
        private DateTime ObterDataPagamento(PreLancCPApuracao preLanc)
        {
            DateTime retorno;

            if (preLanc.GetSProperty(ALIAS_DATALANCAMENTOBC) == null)
                retorno = Convert.ToDateTime(preLanc.GetSProperty(Pagamento.Data_Name));
            else
                retorno = Convert.ToDateTime(preLanc.GetSProperty(ALIAS_DATALANCAMENTOBC));

            return retorno;
        }

        private PreLancsCPApuracao ObterPreLancamentosNormais()
        {
            // Charges are INNER-joined to their type, and payments to both a bank document and a
            // charge. Only payments with a bank document and at least one complementary charge
            // enter this set, and a payment with several charges yields several rows.
            TiposPagamento tiposPagamento = new TiposPagamento(brabevexPb);
            TiposCDComplementar tiposComplementares = new TiposCDComplementar(brabevexPb);
            CDComplementares cdComplementares = new CDComplementares(brabevexPb);
            cdComplementares.BrabevexFilterBy(0, "", 0, CDComplementar.Tipo_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, tiposComplementares, TipoCDComplementar.AutoID_Name, 0);

            // CAIXA REALIZADO
            DocumentosBancos docBC = new DocumentosBancos(brabevexPb);
            Pagamentos pagamentos = new Pagamentos(brabevexPb);
            pagamentos.FilterByDocumentoBC(BRABEVEX_JOIN_TYPE.INNER, docBC);

            // Esse filtro é para caixa realizado
            pagamentos.BrabevexFilterBy(0, "", 0, Pagamento.AutoID_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER,
                cdComplementares, CDComplementar.PagamentoLancamento_Name, 0);
            // Payment type filter: the payment has no type or, through the 'or' connector, its
            // type has Egresso true.
            pagamentos.FilterByTipo(0, "", 1, "=", null, 0);
            tiposPagamento.FilterByEgresso(0, "or", 0, "=", true, 1);
            pagamentos.BrabevexFilterBy(0, "or", 0, Pagamento.Tipo_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, tiposPagamento, TipoPagamento.AutoID_Name, 0);

            Compromissos compromissos = new Compromissos(brabevexPb);
            pagamentos.LimitarAoMaximo();
            compromissos.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            Documentos documentos = new Documentos(brabevexPb);
            compromissos.LimitarAoMaximo();
            documentos.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, compromissos, Compromisso.DocumentoCompromisso_Name, 0);

            // Descrição do preLcto
            PreLancsCPApuracao prelctos = new PreLancsCPApuracao(brabevexPb);
            // Pre-postings are taken directly from the paid document.
            prelctos.FilterByDocumentoApuracao(documentos);

            // Alias dos campos acima
            cdComplementares.SelectValor(ALIAS_VALORCDC); 
            compromissos.SelectAutoId(ALIAS_IDCOMPROMISSO);
            documentos.SelectDesconto(ALIAS_VALORDESCONTO);
            documentos.SelectValorDocumento();
            // Feeds ObterDataPagamento.
            docBC.SelectDataLancamento(ALIAS_DATALANCAMENTOBC);
            pagamentos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagamentos.SelectData();
            pagamentos.SelectValorOriginal();
            prelctos.SelectAll();
            // The type id and description feed the charge branch in Importar.
            tiposComplementares.SelectAutoID(ALIAS_IDTIPOCDC);
            tiposComplementares.SelectDescricao(ALIAS_DESCRICAOTIPOCDC);

            // Filtros
            documentos.FilterByCancelado(false);
            // Payments and documents must both be uncancelled. The inclusive date range applies to
            // the payment date, not the bank date.
            pagamentos.FilterByCancelado(false);
            pagamentos.FilterByData(">=", DataInicial);
            pagamentos.FilterByData("<=", DataFinal);

            // The inner join on company code keeps only pre-postings whose company is in
            // FiltroEmpresas.
            prelctos.BrabevexFilterBy(0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
                this.FiltroEmpresas, Empresa.Codigo_Name, 0);

            // Runs the query, so every join, select and filter must already be in place.
            prelctos.LoadSet();
            return prelctos;
        }

        /// <summary>
        /// Uses the same payment, charge, commitment and document chain as
        /// ObterPreLancamentosNormais, extended through DocumentosFaturaCP. The pre-postings
        /// therefore come from documents billed into the paid document, not from the paid document
        /// itself.
        /// </summary>
        private PreLancsCPApuracao ObterPreLancamentosSubstituicao()
        {
            TiposPagamento tiposPagamento = new TiposPagamento(brabevexPb);
            TiposCDComplementar tiposComplementares = new TiposCDComplementar(brabevexPb);
            CDComplementares cdComplementares = new CDComplementares(brabevexPb);
            cdComplementares.BrabevexFilterBy(0, "", 0, CDComplementar.Tipo_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, tiposComplementares, TipoCDComplementar.AutoID_Name, 0);

            // CAIXA REALIZADO
            DocumentosBancos docBC = new DocumentosBancos(brabevexPb);
            Pagamentos pagamentos = new Pagamentos(brabevexPb);
            pagamentos.FilterByDocumentoBC(BRABEVEX_JOIN_TYPE.INNER, docBC);

            // Esse filtro é para caixa realizado
            pagamentos.BrabevexFilterBy(0, "", 0, Pagamento.AutoID_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER,
                cdComplementares, CDComplementar.PagamentoLancamento_Name, 0);
            pagamentos.FilterByTipo(0, "", 1, "=", null, 0);
            tiposPagamento.FilterByEgresso(0, "or", 0, "=", true, 1);
            pagamentos.BrabevexFilterBy(0, "or", 0, Pagamento.Tipo_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, tiposPagamento, TipoPagamento.AutoID_Name, 0);

            Compromissos compromissos = new Compromissos(brabevexPb);
            pagamentos.LimitarAoMaximo();
            compromissos.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            Documentos documentos = new Documentos(brabevexPb);
            compromissos.LimitarAoMaximo();
            documentos.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, compromissos, Compromisso.DocumentoCompromisso_Name, 0);

            // Links the paid document to each document billed into it; documentosFaturados holds
            // those billed documents.
            DocumentosFaturaCP documentosFatura = new DocumentosFaturaCP(brabevexPb);
            documentosFatura.FilterByDocumentoFatura(documentos);
            Documentos documentosFaturados = new Documentos(brabevexPb);
            docBC.LimitarAoMaximo();
            documentosFaturados.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER, documentosFatura, DocumentoFaturaCP.DocumentoFaturado_Name, 0);


            // Descrição do preLcto
            PreLancsCPApuracao prelctos = new PreLancsCPApuracao(brabevexPb);
            // Pre-postings are read from the billed documents, so one payment can reach the
            // pre-postings of several billed documents.
            prelctos.FilterByDocumentoApuracao(documentosFaturados);

            // Alias dos campos acima
            cdComplementares.SelectValor(ALIAS_VALORCDC);
            // The discount comes from the billed document, while ValorDocumento below is selected
            // from the paid document; both feed valorTitulo.
            documentosFaturados.SelectDesconto(ALIAS_VALORDESCONTO);
            // The billed document's id is selected under the commitment alias.
            documentosFaturados.SelectAutoId(ALIAS_IDCOMPROMISSO);
            documentos.SelectValorDocumento();
            docBC.SelectDataLancamento(ALIAS_DATALANCAMENTOBC);
            pagamentos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagamentos.SelectData();
            pagamentos.SelectValorOriginal();
            prelctos.SelectAll();
            tiposComplementares.SelectAutoID(ALIAS_IDTIPOCDC);
            tiposComplementares.SelectDescricao(ALIAS_DESCRICAOTIPOCDC);

            // Filtros
            documentos.FilterByCancelado(false);
            // Same cancellation and payment-date filters as the normal pass.
            pagamentos.FilterByCancelado(false);
            pagamentos.FilterByData(">=", DataInicial);
            pagamentos.FilterByData("<=", DataFinal);

            prelctos.BrabevexFilterBy(0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
                this.FiltroEmpresas, Empresa.Codigo_Name, 0);

            prelctos.LoadSet();
            return prelctos;
        }

		private bool ParJaFoi(int idPagamento, int idPreLcto) {
			// Example: payment 42 and pre-posting 9 give '42+9'.
			string chave = idPagamento + "+" + idPreLcto;
			if (this.memorizadorTuplaPagamentoPreLcto.ContainsKey(chave))
				return true;

			// Records the pair on first sight, so a single call both checks and marks it.
			this.memorizadorTuplaPagamentoPreLcto.Add(chave, 0);
			return false;
		}

		private void ReiniciarMemorizacao() {
			// Called once per Importar, before the normal pass.
			this.memorizadorTuplaPagamentoPreLcto.Clear();
		}
	}
}
