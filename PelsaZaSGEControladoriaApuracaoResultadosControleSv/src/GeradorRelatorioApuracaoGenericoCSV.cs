/*
 * Writes the report rows as flat CSV, sorted by Estrutura2 and then Estrutura1, with the detail
 * entries of each row printed directly beneath it. Gerar writes the main header, then the detail
 * header only when there are detail rows. It then loops over the summary rows; for each one it
 * selects the details whose Referencia matches, ordered by Data. Numeric cells go through
 * ObterValorSeValido, which maps missing values to 0 and clamps negatives to 0.
 */
using System;
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {

	public class GeradorRelatorioApuracaoGenericoCSV : GeradorRelatorioApuracaoCSV {

		/// <summary>
		/// Summary rows; must not be null. Gerar sorts them itself, so their input order does not
		/// matter.
		/// </summary>
		private DataTable dados;
		/// <summary>
		/// Optional detail rows linked to summary rows by Referencia; null turns the detail section
		/// off.
		/// </summary>
		private DataTable dadosDetalhes;

		public GeradorRelatorioApuracaoGenericoCSV(DataTable dadosRelatorioApuracao, DataTable dadosDetalhes, string caminho)
		: base(caminho) {
			if (dadosRelatorioApuracao == null) throw new System.ArgumentNullException();
			dados = dadosRelatorioApuracao;
			this.dadosDetalhes = dadosDetalhes;
		}

		private void EscreverCabecalho() {
			IniciarRegistro();

			GerarCampo("Estrutura 2");
			GerarCampo("Codigo 2");
			GerarCampo("Entidade 2");

			GerarCampo("Estrutura 1");
			GerarCampo("Codigo 1");
			GerarCampo("Entidade 1");

			// An empty spacer column that separates the identification fields from the values;
			// EscreverLinha writes a matching empty cell.
			GerarCampo("");

			GerarCampo("Orçado");
			GerarCampo("Competência");
			GerarCampo("Caixa Previsto");
			GerarCampo("Caixa Realizado");

			GerarCampo("% Orçado");
			GerarCampo("% Competência");
			GerarCampo("% Caixa Previsto");
			GerarCampo("% Caixa Realizado");

			EncerrarRegistro();
		}

		private void EscreverCabecalhoDetalhes() {
			IniciarRegistro();

			GerarCampo("Credor");
			GerarCampo("Histórico");
			GerarCampo("Entidade");
			GerarCampo("Número");
			GerarCampo("Tipo");
			GerarCampo("Data");
			GerarCampo("Rateio");

			GerarCampo("Orçado");
			GerarCampo("Competência");
			GerarCampo("Caixa Previsto");
			GerarCampo("Caixa Realizado");
			EncerrarRegistro();
		}

		private void EscreverLinha(DataRow row) {
			IniciarRegistro();
			GerarCampo(UtilidadesGn.LerString(row, "Estrutura2"));
			// LerInt gives an int, which is cast so it goes out through the decimal overload like
			// the other numeric cells.
			GerarCampo((decimal)UtilidadesGn.LerInt(row, "Codigo2"));
			GerarCampo(UtilidadesGn.LerString(row, "Entidade2"));
			GerarCampo(UtilidadesGn.LerString(row, "Estrutura1"));
			GerarCampo((decimal)UtilidadesGn.LerInt(row, "Codigo1"));
			GerarCampo(UtilidadesGn.LerString(row, "Entidade1"));
			GerarCampo("");
			GerarCampo(ObterValorSeValido(row, "ValorOrcado"));
			GerarCampo(ObterValorSeValido(row, "ValorCompetencia"));
			GerarCampo(ObterValorSeValido(row, "ValorPrevisto"));
			GerarCampo(ObterValorSeValido(row, "ValorRealizado"));
			GerarCampo(ObterValorSeValido(row, "PercentualOrcado"));
			GerarCampo(ObterValorSeValido(row, "PercentualCompetencia"));
			GerarCampo(ObterValorSeValido(row, "PercentualPrevisto"));
			GerarCampo(ObterValorSeValido(row, "PercentualRealizado"));
			EncerrarRegistro();
		}

		private void EscreverLinhaDetalhe(DataRow row) {
			IniciarRegistro();
			GerarCampo(UtilidadesGn.LerString(row, "Credor"));
			GerarCampo(UtilidadesGn.LerString(row, "Historico"));
			GerarCampo(UtilidadesGn.LerString(row, "EntidadeOrigem"));
			GerarCampo(UtilidadesGn.LerString(row, "Numero"));
			GerarCampo(UtilidadesGn.LerString(row, "Tipo"));
			// Written through the value's own ToString, so the date text follows that type's
			// default formatting.
			GerarCampo(row["Data"].ToString());
			GerarCampo(ObterValorSeValido(row, "PercentualRateado"));
			GerarCampo(ObterValorSeValido(row, "ValorOrcado"));
			GerarCampo(ObterValorSeValido(row, "ValorCompetencia"));
			GerarCampo(ObterValorSeValido(row, "ValorPrevisto"));
			GerarCampo(ObterValorSeValido(row, "ValorRealizado"));
			EncerrarRegistro();
		}

		public override void Gerar() {
			IniciarArquivo();
			try {
				EscreverCabecalho();
				// The detail header is written once, under the main header, not once before each
				// group.
				if (dadosDetalhes != null && dadosDetalhes.Rows.Count > 0) EscreverCabecalhoDetalhes();
				// An empty filter keeps every row; the sort string orders by center structure,
				// then account structure.
				foreach(DataRow row in dados.Select("", "Estrutura2,Estrutura1")) {
					EscreverLinha(row);

					if (dadosDetalhes == null) continue;
					// The Referencia value is concatenated into the filter expression, for example
					// "Referencia=42", and the matches are sorted by Data.
					DataRow[] detalhes = dadosDetalhes.Select("Referencia=" + row["Referencia"], "Data");
					foreach (DataRow dRow in detalhes)
						EscreverLinhaDetalhe(dRow);
				}
			} catch {
				throw;
			} finally {
				EncerrarArquivo();
			}
		}
		
		private decimal ObterValorSeValido(DataRow row, string nomeColuna) {
			object valor = row[nomeColuna];
			// Null or DBNull becomes 0 before conversion, so Convert.ToDecimal does not fail on a
			// missing value.
			if (valor == null || valor == DBNull.Value) valor = 0.0m;
			decimal valorRetorno = Convert.ToDecimal(valor);
			// Negatives are clamped to zero, so -12.5 is written as 0 and 80 stays 80.
			return ((valorRetorno < 0) ? 0 : valorRetorno);
		}
	}
}
