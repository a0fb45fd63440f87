/*
 * Writes a CSV with one line per source row, listing the center and account and then one value per
 * period plus a total. The rows are streamed straight from the filtered, sorted source through a
 * shared cursor, with no pivoting. The period values come from columns named tipoValor followed by
 * the 1-based period index, or from the single column named tipoValor when one exists. There are
 * as many period labels as period columns that Gerar reads.
 */
using System;
using System.Data;
using System.Collections.Specialized;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class GeradorRelatorioApuracaoMultiPeriodosCentrosResultados : GeradorRelatorioApuracaoCSV {
		private DataRow[] dadosOrigem						= null;
		/// <summary>
		/// The number of labels decides how many period columns are read and written, as well as
		/// the header text.
		/// </summary>
		private StringCollection rotulosPeriodos			= null;
		private string tipoValor							= null;

		private DataRow cursorDadosOrigem					= null;
		private int indiceCursorDadosOrigem					= 0;

		public GeradorRelatorioApuracaoMultiPeriodosCentrosResultados(DataTable dadosRelatorioApuracao, string tipoValor, StringCollection rotulosPeriodos, string caminho)
		: base(caminho) {
			// Both the data and the labels must be present; a null tipoValor is not checked here.
			if (dadosRelatorioApuracao == null) throw new ArgumentNullException("dadosRelatorioApuracao");
			if(rotulosPeriodos == null) throw new ArgumentNullException("rotulosPeriodos");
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
				// The group header line puts "Centros" over three columns, "Contas" over the next
				// three, and "Períodos" over the period values.
				IniciarRegistro();
				GerarCampo("Centros");
				GerarCampo(string.Empty);
				GerarCampo(string.Empty);
				GerarCampo("Contas");
				GerarCampo(string.Empty);
				GerarCampo(string.Empty);
				GerarCampo("Períodos");
				EncerrarRegistro();
				IniciarRegistro();
				GerarCampo("Estrutura");
				GerarCampo("Código");
				GerarCampo("Descrição");
				GerarCampo("Estrutura");
				GerarCampo("Código");
				GerarCampo("Descrição");
				foreach(string rotulo in rotulosPeriodos) GerarCampo(rotulo);
				GerarCampo("Total");
				EncerrarRegistro();
				// Each call moves the cursor, so every Ler* call inside the loop reads the same
				// source row.
				while (ProximosDadosOrigem()) {
					IniciarRegistro();
					GerarCampo(LerEstruturaCentro());
					GerarCampo((decimal)LerCodigoCentro());
					GerarCampo(LerDescricaoCentro());
					GerarCampo(LerEstruturaConta());
					GerarCampo((decimal)LerCodigoConta());
					GerarCampo(LerDescricaoConta());
					// Period indices start at 1 to match the column suffixes built in
					// LerValorPeriodo.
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

		private int LerCodigoCentro() {
			if (cursorDadosOrigem == null) return 0; else return (int)cursorDadosOrigem["Codigo2"];
		}

		private int LerCodigoConta() {
			if (cursorDadosOrigem == null) return 0; else return (int)cursorDadosOrigem["Codigo1"];
		}

		private string LerDescricaoCentro() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Entidade2"];
		}

		private string LerDescricaoConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Entidade1"];
		}

		private string LerEstruturaCentro() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Estrutura2"];
		}

		private string LerEstruturaConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Estrutura1"];
		}

		private decimal LerValorPeriodo(int i) {
			if (cursorDadosOrigem == null) return 0; else {
				// Example: with tipoValor "ValorRealizado" and no column of that exact name,
				// period 2 reads "ValorRealizado2"; when the exact name exists, every period reads
				// that same column.
				string nomeColunaValores = cursorDadosOrigem.Table.Columns.Contains(tipoValor) ? tipoValor : string.Format("{0}{1}", tipoValor, i);
				decimal valor = 0.0m;
				// A column that does not exist yields 0 instead of an exception.
				if (dadosOrigem.Length > 0 && dadosOrigem[0].Table.Columns.Contains(nomeColunaValores)) valor = (decimal)cursorDadosOrigem[nomeColunaValores];
				// Negative values are clamped to 0 before they are written or added up.
				return valor > 0.0m ? valor : 0.0m;
			}
		}


		private DataRow[] OrdenarDadosOrigem(DataTable dtDadosOrigem) {
			// Only rows with a non-empty account structure are kept; they are ordered by center
			// structure and then by account structure.
			string filter = string.Format("{0} <> ''", "Estrutura1");
			string sort = string.Format("{0}, {1}", "Estrutura2", "Estrutura1");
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

		private decimal TotalizarValoresConta() {
			decimal valor = 0;
			// Sums the clamped values, so periods of 100, -20 and 30 total 100 + 0 + 30 = 130.
			for(int i = 1; i <= rotulosPeriodos.Count; i++) valor += LerValorPeriodo(i);
			return valor;
		}
	}
}
