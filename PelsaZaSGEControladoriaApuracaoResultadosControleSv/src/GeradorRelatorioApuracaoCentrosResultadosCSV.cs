/*
 * Pivots the report rows into a grid with one line per account structure (Estrutura1) and one
 * decimal column per cost-center structure (Estrutura2), then writes that grid as CSV. Gerar first
 * calls Wrap, which builds the pivot table in memory, and only then writes the header and data
 * lines. All the Ler* helpers read the single shared cursor row that ProximosDadosOrigem advances.
 * This makes the pivot depend on call order: a line or column created during Wrap takes its code
 * and description from whichever source row is current at that moment.
 */
using System;
using System.Data;
using System.Collections;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class GeradorRelatorioApuracaoCentrosResultadosCSV : GeradorRelatorioApuracaoCSV {
		/// <summary>
		/// Source rows with a non-empty Estrutura2, sorted by it; set once in the constructor and
		/// walked by the cursor.
		/// </summary>
		private DataRow[] dadosOrigem						= null;
		/// <summary>
		/// Pivot table keyed by ContaEstrutura; each Wrap call rebuilds it from scratch.
		/// </summary>
		private DataTable dadosTransformados				= null;
			private DataColumn colContaCodigo				= null;
			private DataColumn colContaDescricao			= null;
			private DataColumn colContaEstrutura			= null;
			/// <summary>
			/// Cost-center columns in the order they were created; the header, the cells and the
			/// total all use this same order.
			/// </summary>
			private ArrayList colsCentros					= new ArrayList();
		private string descricaoPeriodo						= null;
		/// <summary>
		/// Used both as a label in the first line and as the source column name that LerValor
		/// reads.
		/// </summary>
		private string tipoValor							= null;

		/// <summary>
		/// Shared by every Ler* method; it is null before the first row and after the last, and the
		/// readers then return 0 or an empty string.
		/// </summary>
		private DataRow cursorDadosOrigem					= null;
		private int indiceCursorDadosOrigem					= 0;

		public GeradorRelatorioApuracaoCentrosResultadosCSV(DataTable dadosRelatorioApuracao, string tipoValor, string descricaoPeriodo, string caminho)
		: base(caminho) {
			if (dadosRelatorioApuracao == null) throw new ArgumentNullException();
			dadosOrigem = OrdenarDadosOrigem(dadosRelatorioApuracao);
			this.descricaoPeriodo = descricaoPeriodo;
			this.tipoValor = tipoValor;
		}

		public override void Gerar() {
			// Must run before the header is written, because the header captions come from the
			// columns Wrap creates.
			Wrap();
			IniciarArquivo();
			try {
				IniciarRegistro();
				GerarCampo("Período:");
				GerarCampo(descricaoPeriodo);
				GerarCampo("Tipo de valor:");
				GerarCampo(tipoValor);
				EncerrarRegistro();
				IniciarRegistro();
				GerarCampo(colContaEstrutura.Caption);
				GerarCampo(colContaCodigo.Caption);
				GerarCampo(colContaDescricao.Caption);
				foreach(DataColumn col in colsCentros) GerarCampo(col.Caption);
				GerarCampo("Total");
				EncerrarRegistro();
				foreach(DataRow row in ObterDadosOrdenados()) {
					IniciarRegistro();
					GerarCampo((string)row[colContaEstrutura]);
					// The code is stored as int and widened to decimal for the numeric GerarCampo
					// overload.
					GerarCampo((decimal)((int)row[colContaCodigo]));
					GerarCampo((string)row[colContaDescricao]);
					foreach(DataColumn col in colsCentros) GerarCampo((decimal)row[col]);
					GerarCampo(TotalizarValoresConta(row));
					EncerrarRegistro();
				}
			} catch {
				throw;
			} finally {
				// Closes the file whether writing succeeds or throws; the catch only rethrows.
				EncerrarArquivo();
			}
		}

		/// <summary>
		/// Code and description are read from the current cursor row, so the first source row seen
		/// for an account sets them, and later rows for that account only add values.
		/// </summary>
		private DataRow AcharOuCriarLinha(string estruturaConta) {
			DataRow row = dadosTransformados.Rows.Find(estruturaConta);
			if (row == null) {
				row							= dadosTransformados.NewRow();
				row[colContaCodigo]			= LerCodigoConta();
				row[colContaEstrutura]		= estruturaConta;
				row[colContaDescricao]		= LerDescricaoConta();
				dadosTransformados.Rows.Add(row);
			}
			return row;
		}

		/// <summary>
		/// Linear search by column name; a new column's caption is built from the current row, for
		/// example "1.2 [15] Loja".
		/// </summary>
		private DataColumn AcharOuCriarColuna(string estruturaCentro) {
			foreach(DataColumn col in colsCentros)
				if (col.ColumnName == estruturaCentro) return col;

			DataColumn colNova = new DataColumn(estruturaCentro, typeof(decimal));
			// A default of 0 means cells with no source value print as 0 and add nothing to the
			// total, including accounts created before this column existed.
			colNova.DefaultValue		= (decimal)0;
			colNova.Caption				= string.Format("{0} [{1}] {2}", estruturaCentro, LerCodigoCentro(), LerDescricaoCentro());
			dadosTransformados.Columns.Add(colNova);
			colsCentros.Add(colNova);
			return colNova;
		}

		private bool DadosRelevantes() {
			// Rows with an empty Estrutura1 are skipped, on top of the Estrutura2 filter applied
			// in OrdenarDadosOrigem.
			return (LerEstruturaConta() != string.Empty);
		}

		private void IniciarEsquemaDadosTransformados() {
			dadosTransformados							= new DataTable("Result");
			colsCentros.Clear();
			colContaEstrutura							= dadosTransformados.Columns.Add("ContaEstrutura",	typeof(string));
			colContaCodigo								= dadosTransformados.Columns.Add("ContaCodigo",		typeof(int));
			colContaDescricao							= dadosTransformados.Columns.Add("ContaDescricao",	typeof(string));
			// The primary key is what makes Rows.Find in AcharOuCriarLinha work.
			dadosTransformados.PrimaryKey				= new DataColumn[] { colContaEstrutura };
			colContaCodigo.Caption						= "Código";
			colContaEstrutura.Caption					= "Estrutura";
			colContaDescricao.Caption					= "Descrição";
		}

		private void IniciarLeituraDadosOrigem() {
			cursorDadosOrigem							= null;
			indiceCursorDadosOrigem						= 0;
		}

		private int LerCodigoCentro() {
			if (cursorDadosOrigem == null) return 0; else return UtilidadesSv.LerInt(cursorDadosOrigem, "Codigo2");
		}

		private int LerCodigoConta() {
			if (cursorDadosOrigem == null) return 0; else return UtilidadesSv.LerInt(cursorDadosOrigem, "Codigo1");
		}

		private string LerDescricaoCentro() {
			if (cursorDadosOrigem == null) return string.Empty; else return UtilidadesSv.LerString(cursorDadosOrigem, "Entidade2");
		}

		private string LerDescricaoConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return UtilidadesSv.LerString(cursorDadosOrigem, "Entidade1");
		}

		private string LerEstruturaCentro() {
			if (cursorDadosOrigem == null) return string.Empty; else return UtilidadesSv.LerString(cursorDadosOrigem, "Estrutura2");
		}

		private string LerEstruturaConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return UtilidadesSv.LerString(cursorDadosOrigem, "Estrutura1");
		}

		private decimal LerValor() {
			if (cursorDadosOrigem == null) return 0; else return (decimal)cursorDadosOrigem[tipoValor];
		}

		private DataRow[] ObterDadosOrdenados() {
			if (dadosTransformados != null) {
				// Keeps accounts with a non-empty structure and sorts them as strings, so "10"
				// comes before "2".
				string filter = string.Format("{0} <> ''", colContaEstrutura.ColumnName);
				string sort = colContaEstrutura.ColumnName;
				return dadosTransformados.Select(filter, sort);
			} else {
				return null;
			}
		}

		private DataRow[] OrdenarDadosOrigem(DataTable dtDadosOrigem) {
			if (dtDadosOrigem != null) {
				// Sorting by Estrutura2 makes the centers appear, and so get their columns, in
				// ascending structure order.
				string filter = string.Format("{0} <> ''", "Estrutura2");
				string sort = "Estrutura2";
				return dtDadosOrigem.Select(filter, sort);
			} else return null;
		}

		private void PreencherValor(string estruturaCentro, string estruturaConta, decimal valor) {
			DataRow row = AcharOuCriarLinha(estruturaConta);
			DataColumn col = AcharOuCriarColuna(estruturaCentro);
			// This is an assignment, not a sum, so a later source row for the same center and
			// account replaces the earlier value.
			row[col] = valor;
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

		private decimal TotalizarValoresConta(DataRow row) {
			decimal valor = 0;
			// Example: a row with 100 under center 1.1 and 50 under 1.2, and no value for 1.3,
			// totals 100 + 50 + 0 = 150.
			foreach(DataColumn col in colsCentros) valor += (decimal)row[col];
			return valor;
		}

		private void Wrap() {
			IniciarEsquemaDadosTransformados();
			IniciarLeituraDadosOrigem();
			// Example: the source rows (1.1, 3.1, 100) and (1.2, 3.1, 50) produce a single line
			// "3.1" with columns 1.1 = 100 and 1.2 = 50.
			while (ProximosDadosOrigem()) {
				if (DadosRelevantes()) {
					PreencherValor(LerEstruturaCentro(), LerEstruturaConta(), LerValor());
				}
			}
		}
	}
}
