/*
 * Writes a CSV with a value-type record, a heading record, and then one record per filtered source
 * row, in account-structure order. The constructor selects and sorts the rows once. Gerar then
 * advances a shared cursor with ProximosDadosOrigem, and each reader method reads the current row,
 * returning 0 or empty when there is no current row. The total re-reads the same clamped period
 * values that were printed, and the file is closed in finally even if writing throws.
 */
using System;
using System.Data;
using System.Collections.Specialized;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	/// <summary>
	/// One line per account, sorted by account structure, with a value per period and a total. Rows
	/// with an empty Estrutura1 are excluded.
	/// </summary>
	public class GeradorRelatorioApuracaoMultiPeriodosCSV : GeradorRelatorioApuracaoCSV {
		private DataRow[] dadosOrigem						= null;
		private StringCollection rotulosPeriodos			= null;
		private string tipoValor							= null;

		private DataRow cursorDadosOrigem					= null;
		private int indiceCursorDadosOrigem					= 0;

		public GeradorRelatorioApuracaoMultiPeriodosCSV(DataTable dadosRelatorioApuracao, string tipoValor, StringCollection rotulosPeriodos, string caminho)
		: base(caminho) {
			if (dadosRelatorioApuracao == null) throw new ArgumentNullException("dadosRelatorioApuracao");
			if(rotulosPeriodos == null) throw new ArgumentNullException("rotulosPeriodos");
			// Select returns a detached array, so rows added to the table later never appear in
			// the report.
			dadosOrigem = OrdenarDadosOrigem(dadosRelatorioApuracao);
			this.rotulosPeriodos = rotulosPeriodos;
			this.tipoValor = tipoValor;
		}

		public override void Gerar() {
			IniciarArquivo();
			try {
				IniciarRegistro();
				GerarCampo("Tipo de valor:");
				GerarCampo(tipoValor);
				EncerrarRegistro();
				IniciarRegistro();
				GerarCampo("Estrutura");
				GerarCampo("Código");
				GerarCampo("Descrição");
				// The order of these headings must match the 1-based period index used in the data
				// loop below.
				foreach(string rotulo in rotulosPeriodos) GerarCampo(rotulo);
				GerarCampo("Total");
				EncerrarRegistro();
				while (ProximosDadosOrigem()) {
					IniciarRegistro();
					GerarCampo(LerEstruturaConta());
					GerarCampo((decimal)LerCodigoConta());
					GerarCampo(LerDescricaoConta());
					// With an empty rotulosPeriodos, no period fields are written and the total is
					// 0.
					for(int i = 1; i <= rotulosPeriodos.Count; i++) GerarCampo(LerValorPeriodo(i));
					GerarCampo(TotalizarValoresConta());
					EncerrarRegistro();
				}
			} catch {
				throw;
			} finally {
				EncerrarArquivo();
			}
		}

		private bool EhContaZerada() {
            return TotalizarValoresConta() == 0;
		}

		private int LerCodigoConta() {
			// Codigo1 must hold a non-null int. The unboxing cast throws on DBNull or any other
			// type.
			if (cursorDadosOrigem == null) return 0; else return (int)cursorDadosOrigem["Codigo1"];
		}

		private string LerDescricaoConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Entidade1"];
		}

		private string LerEstruturaConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Estrutura1"];
		}

		/// <summary>
		/// Same column rule as the per-centre report: a single tipoValor column, or tipoValor with
		/// period i appended. Missing columns give 0 and negatives are clamped to 0.
		/// </summary>
		private decimal LerValorPeriodo(int i) {
			if (cursorDadosOrigem == null) return 0; else {
				string nomeColunaValores = cursorDadosOrigem.Table.Columns.Contains(tipoValor) ? tipoValor : string.Format("{0}{1}", tipoValor, i);
				decimal valor = 0.0m;
				// The column check uses the first row's table, which every sorted row shares. For
				// example, -5 becomes 0 and 12.5 stays 12.5.
				if (dadosOrigem.Length > 0 && dadosOrigem[0].Table.Columns.Contains(nomeColunaValores)) valor = (decimal)cursorDadosOrigem[nomeColunaValores];
				return valor > 0.0m ? valor : 0.0m;
			}
		}

		private DataRow[] OrdenarDadosOrigem(DataTable dtDadosOrigem) {
			string filter = string.Format("{0} <> ''", "Estrutura1");
			string sort = "Estrutura1";
			return dtDadosOrigem.Select(filter, sort);
		}

		private bool ProximosDadosOrigem() {
			if ((dadosOrigem != null) && (indiceCursorDadosOrigem < dadosOrigem.Length)) {
				cursorDadosOrigem							= dadosOrigem[indiceCursorDadosOrigem++];
				return true;
			} else {
				cursorDadosOrigem							= null;
				return false;
			}
		}

		/// <summary>
		/// Total of the clamped period values read for the current cursor row.
		/// </summary>
		private decimal TotalizarValoresConta() {
			decimal valor = 0;
			// Example: period values 10, -3 and 4 are read as 10, 0 and 4, giving a total of 14.
			for(int i = 1; i <= rotulosPeriodos.Count; i++) valor += LerValorPeriodo(i);
			return valor;
		}
	}
}
