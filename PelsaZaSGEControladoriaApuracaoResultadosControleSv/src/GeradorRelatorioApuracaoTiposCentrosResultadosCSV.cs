/*
 * Pivots the report rows into a grid with one line per account structure and one decimal column
 * per distinct Estrutura2 value, then writes that grid as CSV. Gerar runs Wrap first, which builds
 * the pivot table through a shared cursor over the sorted source rows, and then writes a header
 * and one line per account. Unlike the per-center generator, a column is captioned only with the
 * raw Estrutura2 value, and the account code is kept as text. The account's code and description
 * come from the first source row seen for that account.
 */
using System;
using System.Data;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class GeradorRelatorioApuracaoTiposCentrosResultadosCSV : GeradorRelatorioApuracaoCSV {
		/// <summary>
		/// Source rows with a non-empty Estrutura2, sorted by it; they are read sequentially
		/// through the cursor.
		/// </summary>
		private DataRow[] dadosOrigem						= null;
		private DataTable dadosTransformados				= null;
			private DataColumn colContaCodigo				= null;
			private DataColumn colContaDescricao			= null;
			private DataColumn colContaEstrutura			= null;
			/// <summary>
			/// Type columns in the order of creation; the header, the cells and the totals all
			/// follow this order.
			/// </summary>
			private ArrayList colsTiposCentros				= new ArrayList();
		private string descricaoPeriodo						= null;
		/// <summary>
		/// Printed in the first line and also used as the name of the source value column that
		/// LerValor reads.
		/// </summary>
		private string tipoValor							= null;

		private DataRow cursorDadosOrigem					= null;
		private int indiceCursorDadosOrigem					= 0;

		public GeradorRelatorioApuracaoTiposCentrosResultadosCSV(DataTable dadosRelatorioApuracao, string tipoValor, string descricaoPeriodo, string caminho)
		: base(caminho) {
			if (dadosRelatorioApuracao == null) throw new ArgumentNullException();
			dadosOrigem = OrdenarDadosOrigem(dadosRelatorioApuracao);
			this.descricaoPeriodo = descricaoPeriodo;
			this.tipoValor = tipoValor;
		}

		public override void Gerar() {
			// Must come before the header, because the type captions exist only after Wrap has
			// created the columns.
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
				foreach(DataColumn col in colsTiposCentros) GerarCampo(col.Caption);
				GerarCampo("Total");
				EncerrarRegistro();
				foreach(DataRow row in ObterDadosOrdenados()) {
					IniciarRegistro();
					GerarCampo((string)row[colContaEstrutura]);
					// ContaCodigo is a string column, so the code is written as text here rather
					// than as a number.
					GerarCampo((string)row[colContaCodigo]);
					GerarCampo((string)row[colContaDescricao]);
					foreach(DataColumn col in colsTiposCentros) GerarCampo((decimal)row[col]);
					GerarCampo(TotalizarValoresConta(row));
					EncerrarRegistro();
				}
			} catch {
				throw;
			} finally {
				EncerrarArquivo();
			}
		}

		private DataRow AcharOuCriarLinha(string estruturaConta) {
			DataRow row = dadosTransformados.Rows.Find(estruturaConta);
			if (row == null) {
				row							= dadosTransformados.NewRow();
				// The integer code is stored in the string-typed ContaCodigo column, and the
				// description is taken from the current cursor row.
				row[colContaCodigo]			= LerCodigoConta();
				row[colContaEstrutura]		= estruturaConta;
				row[colContaDescricao]		= LerDescricaoConta();
				dadosTransformados.Rows.Add(row);
			}
			return row;
		}

		/// <summary>
		/// A column is matched by exact name, so each distinct Estrutura2 value gets exactly one
		/// column.
		/// </summary>
		private DataColumn AcharOuCriarColuna(string tipoCentro) {
			foreach(DataColumn col in colsTiposCentros)
				if (col.ColumnName == tipoCentro) return col;

			DataColumn colNova = new DataColumn(tipoCentro, typeof(decimal));
			// The default of 0 fills cells for accounts that have no value for this type, so the
			// totals stay correct.
			colNova.DefaultValue		= (decimal)0;
			colNova.Caption				= tipoCentro;
			dadosTransformados.Columns.Add(colNova);
			colsTiposCentros.Add(colNova);
			return colNova;
		}

		private bool DadosRelevantes() {
			// Skips rows with an empty account structure, so the pivot never gets a line with an
			// empty key.
			return (LerEstruturaConta() != string.Empty);
		}

		private void IniciarEsquemaDadosTransformados() {
			dadosTransformados							= new DataTable("Result");
			colContaEstrutura							= dadosTransformados.Columns.Add("ContaEstrutura",	typeof(string));
			colContaCodigo								= dadosTransformados.Columns.Add("ContaCodigo",		typeof(string));
			colContaDescricao							= dadosTransformados.Columns.Add("ContaDescricao",	typeof(string));
			// The primary key lets AcharOuCriarLinha look up existing accounts with Rows.Find.
			dadosTransformados.PrimaryKey				= new DataColumn[] { colContaEstrutura };
			colContaCodigo.Caption						= "Código";
			colContaEstrutura.Caption					= "Estrutura";
			colContaDescricao.Caption					= "Descrição";
		}

		private void IniciarLeituraDadosOrigem() {
			cursorDadosOrigem							= null;
			indiceCursorDadosOrigem						= 0;
		}

		private string LerTipoCentro() {
			// The type value is read from Estrutura2 with a direct cast, unlike the account
			// readers that go through UtilidadesGn.
			if (cursorDadosOrigem == null) return string.Empty; else return (string)cursorDadosOrigem["Estrutura2"];
		}

		private int LerCodigoConta() {
			if (cursorDadosOrigem == null) return 0; else return PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerInt(cursorDadosOrigem, "Codigo1");
		}

		private string LerDescricaoConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerString(cursorDadosOrigem, "Entidade1");
		}

		private string LerEstruturaConta() {
			if (cursorDadosOrigem == null) return string.Empty; else return PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerString(cursorDadosOrigem, "Estrutura1");
		}

		private decimal LerValor() {
			if (cursorDadosOrigem == null) return 0; else return (decimal)cursorDadosOrigem[tipoValor];
		}

		private DataRow[] ObterDadosOrdenados() {
			if (dadosTransformados != null) {
				// Filters out empty account keys and sorts them as strings in ascending order.
				string filter = string.Format("{0} <> ''", colContaEstrutura.ColumnName);
				string sort = colContaEstrutura.ColumnName;
				return dadosTransformados.Select(filter, sort);
			} else {
				return null;
			}
		}

		private DataRow[] OrdenarDadosOrigem(DataTable dtDadosOrigem) {
			if (dtDadosOrigem != null) {
				string filter = string.Format("{0} <> ''", "Estrutura2");
				// Because of this sort, the type columns are created in ascending order of
				// Estrutura2.
				string sort = "Estrutura2";
				return dtDadosOrigem.Select(filter, sort);
			} else return null;
		}

		private void PreencherValor(string tipoCentro, string estruturaConta, decimal valor) {
			DataRow row = AcharOuCriarLinha(estruturaConta);
			DataColumn col = AcharOuCriarColuna(tipoCentro);
			// Overwrites rather than adds, so a repeated type and account pair keeps only the
			// value that came last.
			row[col] = valor;
		}

		private bool ProximosDadosOrigem() {
			if ((dadosOrigem != null) && (indiceCursorDadosOrigem < dadosOrigem.Length)) {
				// The post-increment makes the next call read the following row; at the end the
				// cursor becomes null.
				cursorDadosOrigem							= dadosOrigem[indiceCursorDadosOrigem++];
				return true;
			} else {
				cursorDadosOrigem							= null;
				return false;
			}
		}

		private decimal TotalizarValoresConta(DataRow row) {
			decimal valor = 0;
			// Example: types A = 40 and B = 60 total 100; a type with no value contributes its
			// default of 0.
			foreach(DataColumn col in colsTiposCentros) valor += (decimal)row[col];
			return valor;
		}

		private void Wrap() {
			IniciarEsquemaDadosTransformados();
			IniciarLeituraDadosOrigem();
			while (ProximosDadosOrigem()) {
				if (DadosRelevantes()) {
					// Example: the rows (A, 3.1, 40) and (B, 3.1, 60) produce a single line "3.1"
					// with column A = 40 and column B = 60.
					PreencherValor(LerTipoCentro(), LerEstruturaConta(), LerValor());
				}
			}
		}
	}
}
