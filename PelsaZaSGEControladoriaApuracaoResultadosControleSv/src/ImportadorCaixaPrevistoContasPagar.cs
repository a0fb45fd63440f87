/*
 * Builds forecast cash postings for accounts payable within a date range and a company filter.
 * Importar clears the pair memory, loads pre-postings joined to their document, commitment,
 * payment and complementary charge, and handles each row in turn. For each row it scales the
 * commitment's amount to pay by the share that ObterPorcentagem derives from the pre-posting value
 * and the net document value. The commitment posting is made once per commitment and pre-posting
 * pair. A row that carries a complementary charge adds a second posting under the charge type's
 * default account, made while the form name reads FrmPagamento.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	using System;

	using Brabevex.Collections;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Persistence.Sql;

	using PelsaZa.SGE.Controladoria.ApuracaoResultados;
	using PelsaZa.SGE.Entidade;

	public class ImportadorCaixaPrevistoContasPagar : ImportadorApuracaoContasPagar {
		/// <summary>
		/// Column aliases set in ObterPreLancamentos and read back by name in Importar; each name
		/// must be the same in both places.
		/// </summary>
		private const string ALIAS_DESCRICAOTIPOCD = "DecricaoTipoCD";
		private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";
		private const string ALIAS_IDPAGAMENTO = "AutoIdPag";
		private const string ALIAS_IDTIPOCD = "AutoIdTipoCD";
		private const string ALIAS_VALORCDC = "ValorCDComplementar";
		private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";

		/// <summary>
		/// Read through NomeFormularioOrigem; Importar switches it to FrmPagamento only around the
		/// charge posting and then sets it back to FrmCompromisso, so the property reports the
		/// payment form during that call.
		/// </summary>
		private string _nomeFormularioOrigem = "FrmCompromisso";
		protected override string NomeFormularioOrigem {
			get { return _nomeFormularioOrigem; }
		}

		#region Variáveis de instancia ********************************************************
		/// <summary>
		/// Keys are the commitment id and the pre-posting id joined by '+'; cleared at the start of
		/// each Importar.
		/// </summary>
		private BrabevexHashTable memorizadorTuplaCompromissoPreLcto = new BrabevexHashTable();
		#endregion Variáveis de instancia -----------------------------------------------------

		#region Construtores ******************************************************************

		public ImportadorCaixaPrevistoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial,
			DateTime dataFinal, Empresas filtroEmpresas) :
			base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) {
		}

		#endregion Construtores ---------------------------------------------------------------

		public override void Importar()
		{
            this.ReiniciarMemorizacao();

            PreLancsCPApuracao lanctos = this.ObterPreLancamentos();

            // The joins can return one row per payment and charge of a commitment, so the same
            // commitment and pre-posting pair can appear on several rows.
            foreach (PreLancCPApuracao preLcto in lanctos) {
                decimal totalAPagar = Convert.ToDecimal(preLcto.GetSProperty(Compromisso.TotalPagar_Name));
                // Net document value is the document value less its discount, e.g. 1200 - 200 =
                // 1000.
                decimal valorTitulo = Convert.ToDecimal(preLcto.GetSProperty(Documento.ValorDocumento_Name)) - Convert.ToDecimal(preLcto.GetSProperty(ALIAS_VALORDESCONTO));

                decimal porcentagem = this.ObterPorcentagem(preLcto.Valor,valorTitulo);

                int idCompromisso = Convert.ToInt32(preLcto.GetSProperty(ALIAS_IDCOMPROMISSO));
                // Only the first row for a pair posts the commitment amount. Example: totalAPagar
                // 1000 and a porcentagem of 0.25 post Math.Round(250.00, 2) = 250.00, with
                // midpoints rounded to even. Later rows with the same pair skip this posting but
                // still reach the charge check below.
                if (!this.ParJaFoi(idCompromisso, preLcto.AutoId)) {
                    EfetuarLancamentoCaixaPrevisto(
						Convert.ToDateTime(preLcto.GetSProperty(Compromisso.DataPrevisao_Name)),
						(int)preLcto.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
						(int)preLcto.GetSProperty(PreLancCPApuracao.ContaApuracao_Name),
                        idCompromisso,
						Math.Round(totalAPagar * porcentagem, 2),
						preLcto.Historico,
						porcentagem,
                        String.Empty,
						preLcto.FiltroEmpresa);
                }

                object idTipoInFO = preLcto.GetSProperty(ALIAS_IDTIPOCD);
                // A null type means the LEFT joins found no charge; zero or negative ids are
                // skipped too. The charge value is scaled by the same porcentagem, dated by the
                // commitment's forecast date, and posted for every such row without the pair
                // check.
                if (idTipoInFO != null && 0 < (int)idTipoInFO) {
                    this._nomeFormularioOrigem = "FrmPagamento";
                    int idTipoAListar = ObterContaPadrao((int)idTipoInFO, preLcto.FiltroEmpresa);
                    decimal valorOriginalAAmortizar = Convert.ToDecimal(preLcto.GetSProperty(ALIAS_VALORCDC));
                    int idPagamento = Convert.ToInt32(preLcto.GetSProperty(ALIAS_IDPAGAMENTO));

                    EfetuarLancamentoCaixaPrevisto(
                        Convert.ToDateTime(preLcto.GetSProperty(Compromisso.DataPrevisao_Name)),
                        (int)preLcto.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
                        idTipoAListar, 
                        idPagamento,
                        Math.Round(valorOriginalAAmortizar * porcentagem, 2),
                        preLcto.Historico,
                        porcentagem,
                        (String)preLcto.GetSProperty(ALIAS_DESCRICAOTIPOCD),
                        preLcto.FiltroEmpresa);

                    // Restores the commitment form name for the next row's commitment posting.
                    this._nomeFormularioOrigem = "FrmCompromisso";
                }
            }
        }

		/// <summary>
		/// Builds the join from charge type through charge, payment, commitment and document to
		/// pre-posting. Payment, charge and charge type are LEFT joins, so a commitment without a
		/// payment or a charge still appears, with a null charge type.
		/// </summary>
		private PreLancsCPApuracao ObterPreLancamentos() {
			TiposCDComplementar tiposComplementares = new TiposCDComplementar(brabevexPb);
			CDComplementares cdComplementares = new CDComplementares(brabevexPb);
			cdComplementares.FilterByTipo(BRABEVEX_JOIN_TYPE.LEFT, tiposComplementares);

			Pagamentos pagamentos = new Pagamentos(brabevexPb);
			pagamentos.BrabevexFilterBy(
				0, "", 0, Pagamento.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.LEFT,
				cdComplementares, CDComplementar.PagamentoLancamento_Name, 0);

			Compromissos compromissos = new Compromissos(brabevexPb);
			pagamentos.LimitarAoMaximo();
			compromissos.BrabevexFilterBy(
				0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT,
				pagamentos, Pagamento.CompromissoPagamento_Name, 0);

			compromissos.LimitarAoMaximo();
			TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
			Documentos documentos = new Documentos(brabevexPb);
			// The document type join supplies the three type filters set below.
			documentos.FilterByTipoDocDocumento(tipos);
			documentos.BrabevexFilterBy(
				0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
				compromissos, Compromisso.DocumentoCompromisso_Name, 0);

			PreLancsCPApuracao prelctos = new PreLancsCPApuracao(brabevexPb);
			prelctos.FilterByDocumentoApuracao(documentos);

			// Alias para os campos
			cdComplementares.SelectTipo(ALIAS_IDTIPOCD);
			// These aliases must match the constants read in Importar; forecast date and total to
			// pay keep their entity names.
			cdComplementares.SelectValor(ALIAS_VALORCDC);
			compromissos.SelectAutoId(ALIAS_IDCOMPROMISSO);
			compromissos.SelectDataPrevisao();
			compromissos.SelectTotalPagar();
			documentos.SelectDesconto(ALIAS_VALORDESCONTO);
			documentos.SelectValorDocumento();
			pagamentos.SelectAutoID(ALIAS_IDPAGAMENTO);
			pagamentos.SelectData();
			prelctos.SelectAll();
			tiposComplementares.SelectDescricao(ALIAS_DESCRICAOTIPOCD);

			// Filtros
			compromissos.FilterByDataPrevisao(">=", DataInicial);
			compromissos.FilterByDataPrevisao("<=", DataFinal);
			documentos.FilterByCancelado(false);
			// The inner join on company code keeps only pre-postings whose company is in
			// FiltroEmpresas.
			prelctos.BrabevexFilterBy(
				0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
				this.FiltroEmpresas, Empresa.Codigo_Name, 0);

			// Only document types with AdiantamentoTipoDocumento false, GerarApuracao true and
			// OrcamentoApuracao false contribute rows.
			tipos.FilterByAdiantamentoTipoDocumento(false);
			tipos.FilterByGerarApuracao(true);
			tipos.FilterByOrcamentoApuracao(false);

			// Runs the query, so every join, select and filter must already be set.
			prelctos.LoadSet();

			return prelctos;
		}


		#region Funções auxiliares ************************************************************
		private bool ParJaFoi(int idCompromisso, int idPreLcto) {
			// Example: commitment 15 and pre-posting 7 give '15+7'; the separator keeps 1,23 and
			// 12,3 apart as '1+23' and '12+3'.
			string chave = idCompromisso + "+" + idPreLcto;
			if (this.memorizadorTuplaCompromissoPreLcto.ContainsKey(chave))
				return true;

			// Records the pair on first sight, so a single call both checks and marks it; the
			// stored 0 is never read.
			this.memorizadorTuplaCompromissoPreLcto.Add(chave, 0);
			return false;
		}

		private void ReiniciarMemorizacao() {
			// Without this step, a second Importar on the same instance would skip every pair seen
			// in the earlier run.
			this.memorizadorTuplaCompromissoPreLcto.Clear();
		}
		#endregion Funções auxiliares ---------------------------------------------------------		
	}
}
