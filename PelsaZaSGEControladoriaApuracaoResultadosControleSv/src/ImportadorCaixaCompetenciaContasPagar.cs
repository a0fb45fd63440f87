/*
 * Turns accounts-payable pre-postings into competence postings. ObterPreLancamentos loads the
 * pre-postings whose documents match the date window and the company filter. The query also brings
 * each document's value, receipt date and discount, so Importar can work out the net installment
 * value and the pre-posting's share of it. Importar passes each pre-posting to
 * EfetuarLancamentoCompetencia only once. listaIdJaForam is never cleared, so an AutoId posted by
 * an earlier Importar call on the same instance is skipped as well.
 */
using System;
using System.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class ImportadorCaixaCompetenciaContasPagar : ImportadorApuracaoContasPagar
	{
		/// <summary>
		/// Alias under which the discount is selected in ObterFiltroDocumentos and read back in
		/// Importar, so both uses must use the same text.
		/// </summary>
		private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";

		protected override string NomeFormularioOrigem
		{	
			get 
			{
				return "FrmDocumento";
			}
		}

		/// <summary>
		/// AutoIds already posted by this instance; JaFoi uses it to skip repeated rows of the
		/// loaded set.
		/// </summary>
		private ArrayList listaIdJaForam = new ArrayList();

		public ImportadorCaixaCompetenciaContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
			 : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
		}

		public override void Importar()
		{
			PreLancsCPApuracao preLancamentos = ObterPreLancamentos();
			foreach (PreLancCPApuracao preLanc in preLancamentos) 
			{
				if (!JaFoi(preLanc)) 
				{
					// Net installment value is the document value minus the discount, e.g. 1000
					// minus 100 gives 900, and porcentagem is the pre-posting's share of that
					// figure.
					decimal valorParcela = Convert.ToDecimal(preLanc.GetSProperty(Documento.ValorDocumento_Name)) - Convert.ToDecimal(preLanc.GetSProperty(ALIAS_VALORDESCONTO));
					decimal porcentagem = this.ObterPorcentagem(preLanc.Valor, valorParcela);

					// The posting is dated by the document's receipt date and carries the full
					// pre-posting value, not the value multiplied by porcentagem.
					this.EfetuarLancamentoCompetencia(
						Convert.ToDateTime(preLanc.GetSProperty(Documento.DataRecebimentoDocto_Name)),
						Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.CentroApuracao_Name)),
						Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.ContaApuracao_Name)),
						Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.DocumentoApuracao_Name)),
						preLanc.Valor,
						preLanc.Historico,
						porcentagem,
						string.Empty,
						preLanc.FiltroEmpresa);
				}
			}
		}

		/// <summary>
		/// Checks and records in one step: the first call for an AutoId stores it and returns
		/// false, and later calls return true, so the caller must post whenever false comes back.
		/// </summary>
		private bool JaFoi(PreLancCPApuracao preLanc) {
			if (!listaIdJaForam.Contains(preLanc.AutoId)) {
				listaIdJaForam.Add(preLanc.AutoId);
				return false;
			} else {
				return true;
			}
		}

		/// <summary>
		/// Builds an unloaded document query that ObterPreLancamentos uses as a subquery: not
		/// cancelled, received between DataInicial and DataFinal inclusive, and of a type with
		/// GerarApuracao true and AdiantamentoTipoDocumento, GerarSoPrevistoRealizadoAR and
		/// OrcamentoApuracao false.
		/// </summary>
		private Documentos ObterFiltroDocumentos() {
			TiposDocumentos tiposDocQueGeramApuracao = new TiposDocumentos(this.brabevexPb);
			tiposDocQueGeramApuracao.FilterByAdiantamentoTipoDocumento(false);
			tiposDocQueGeramApuracao.FilterByGerarApuracao(true);
			tiposDocQueGeramApuracao.FilterByGerarSoPrevistoRealizadoAR(false);
			tiposDocQueGeramApuracao.FilterByOrcamentoApuracao(false);

			Documentos docFiltro = new Documentos(this.brabevexPb);
			docFiltro.FilterByCancelado(false);
			docFiltro.FilterByDataRecebimentoDocto(">=", this.DataInicial);
			docFiltro.FilterByDataRecebimentoDocto("<=", this.DataFinal);
			docFiltro.FilterByTipoDocDocumento(tiposDocQueGeramApuracao);
			// These Select calls add the columns that Importar reads back through GetSProperty.
			docFiltro.SelectValorDocumento();
			docFiltro.SelectDataRecebimentoDocto();
			docFiltro.SelectDesconto(ALIAS_VALORDESCONTO);

			return docFiltro;
		}

		protected PreLancsCPApuracao ObterPreLancamentos()
		{
			Documentos docFiltro = this.ObterFiltroDocumentos();

			PreLancsCPApuracao preLancamentos = new PreLancsCPApuracao(this.brabevexPb);
			preLancamentos.FilterByDocumentoApuracao(docFiltro);
			// Keeps only pre-postings whose FiltroEmpresa equals the Codigo of an Empresa in
			// FiltroEmpresas.
			preLancamentos.BrabevexFilterBy((short)0, "", (short)0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.NATURAL, this.FiltroEmpresas, Empresa.Codigo_Name, (short)0);
			preLancamentos.SelectAll();

			// Nothing is read before LoadSet; the filters and selections set on the nested
			// document and type queries shape this one loaded set.
			preLancamentos.LoadSet();
			return preLancamentos;
		}
	}
}
