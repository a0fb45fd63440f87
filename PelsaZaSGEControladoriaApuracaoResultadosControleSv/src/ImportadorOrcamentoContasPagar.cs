/*
 * Builds budget postings for accounts payable from commitments whose forecast date falls in the
 * window. ObterPreLancamentos nests the commitment, document and document-type queries inside the
 * pre-posting query. It selects the commitment id, forecast date and total, plus the document
 * discount and value. Importar posts each commitment and pre-posting pair once, dated by the
 * forecast date. The value is the commitment total times the pre-posting's share of the net
 * document value. The pair memory is cleared at the start of every Importar call.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;
using Brabevex.Collections;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class ImportadorOrcamentoContasPagar : ImportadorApuracaoContasPagar {
		/// <summary>
		/// Alias under which the commitment AutoId is selected and read back in Importar; both uses
		/// must match.
		/// </summary>
		private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";

		private  string _nomeFormularioOrigem = "FrmCompromisso";

		protected  override string NomeFormularioOrigem {
			get {
				return _nomeFormularioOrigem;
			}
		}

		/// <summary>
		/// Keys are "idCompromisso+idPreLcto" strings, and only whether a key is present matters.
		/// </summary>
		private BrabevexHashTable memorizadorTuplaCompromissoPreLcto = new BrabevexHashTable();

		public ImportadorOrcamentoContasPagar( BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
			: base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) {
		}

		public override void Importar() {
			this.ReiniciarMemorizacao();

			PreLancsCPApuracao preLancamentos = this.ObterPreLancamentos();
			foreach (PreLancCPApuracao preLanc in preLancamentos) {
				decimal valorTotal = Convert.ToDecimal(preLanc.GetSProperty(Compromisso.TotalPagar_Name));
				// Net installment value, e.g. a document value of 1000 minus a discount of 200
				// gives 800.
				decimal valorParcela = Convert.ToDecimal(preLanc.GetSProperty(Documento.ValorDocumento_Name)) - Convert.ToDecimal(preLanc.GetSProperty(Documento.Desconto_Name));
				decimal porcentagem = this.ObterPorcentagem(preLanc.Valor, valorParcela);
				int idCompromisso = Convert.ToInt32(preLanc.GetSProperty(ALIAS_IDCOMPROMISSO));

				// The key holds both ids, so the same pre-posting is still posted once for each
				// different commitment.
				if (ParJaFoi(idCompromisso, preLanc.AutoId)) {
					continue;
				}

				this.EfetuarLancamentoOrcamento(
					Convert.ToDateTime(preLanc.GetSProperty(Compromisso.DataPrevisao_Name)),
					(int)preLanc.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
					(int)preLanc.GetSProperty(PreLancCPApuracao.ContaApuracao_Name),
					idCompromisso,
					Math.Round(valorTotal * porcentagem, 2),
					preLanc.Historico,
					porcentagem,
					string.Empty,
					preLanc.FiltroEmpresa);
			}
		}

		/// <summary>
		/// Filters and selections are added after the queries are linked and before the single
		/// LoadSet that reads everything.
		/// </summary>
		private PreLancsCPApuracao ObterPreLancamentos() {
			Compromissos compromissos = new Compromissos(this.brabevexPb);

			TiposDocumentos tiposDocumentos = new TiposDocumentos(this.brabevexPb);

			Documentos documentos = new Documentos(this.brabevexPb);
			documentos.FilterByTipoDocDocumento(tiposDocumentos);
			// Links the document AutoId to the commitment's DocumentoCompromisso, so only
			// documents with a commitment in the window pass.
			documentos.BrabevexFilterBy((short)0, "", (short)0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.NATURAL, compromissos, Compromisso.DocumentoCompromisso_Name, (short)0);

			PreLancsCPApuracao preLancamentos = new PreLancsCPApuracao(this.brabevexPb);
			preLancamentos.FilterByDocumentoApuracao(documentos);

			compromissos.SelectAutoId(ImportadorOrcamentoContasPagar.ALIAS_IDCOMPROMISSO);
			compromissos.SelectDataPrevisao();
			compromissos.SelectTotalPagar();
			documentos.SelectDesconto();
			documentos.SelectValorDocumento();
			preLancamentos.SelectAll();

			compromissos.FilterByDataPrevisao(">=", this.DataInicial);
			compromissos.FilterByDataPrevisao("<=", this.DataFinal);
			documentos.FilterByCancelado(false);
			preLancamentos.BrabevexFilterBy((short)0, "", (short)0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.NATURAL, this.FiltroEmpresas, Empresa.Codigo_Name, (short)0);

			tiposDocumentos.FilterByGerarApuracao(true);
			// Only document types marked for budget apuração, the opposite of the
			// OrcamentoApuracao false filter used by the cash importers.
			tiposDocumentos.FilterByOrcamentoApuracao(true);

			preLancamentos.LoadSet();
			return preLancamentos;
		}

		private bool ParJaFoi(int idCompromisso, int idPreLcto) {
			// E.g. commitment 12 with pre-posting 7 gives "12+7"; the separator keeps pairs such
			// as 1 and 23 apart from 12 and 3.
			string key = idCompromisso + "+" + idPreLcto;
			if (memorizadorTuplaCompromissoPreLcto.ContainsKey(key)) {
				// Já foi!
				return true;
			} else {
				memorizadorTuplaCompromissoPreLcto.Add(key, 0);
				return false;
			}
		}

		private void ReiniciarMemorizacao() {
			memorizadorTuplaCompromissoPreLcto.Clear();
		}
	}
}
