/*
 * Runs the technical list import on the server. Process reads the screen's fields and the
 * spreadsheet text kept in the session under KEY_PLANILHA. Importar builds a pt-BR culture
 * adjusted to the chosen decimal separator and date format, and parses the text with
 * SpreadsheetReader. It then runs ImportadorListasTecnicasProdutos for the current company inside
 * one transaction and returns the importer's errors and warnings as two tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv.Importadores;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of ActImportarListasTecnicas: imports the technical lists of the spreadsheet text the screen put in the
	/// session, read with the screen's field and text delimiters, decimal separator and date format. Returns tables "Erros" and
	/// "Avisos" (column "Texto").
	/// </summary>
	public class ActImportarListasTecnicasSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string KEY_PLANILHA = "ActImportarListasTecnicas_ConteudoPlanilha";

		public ActImportarListasTecnicasSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// The spreadsheet content does not come in filterSet; it must already be in the
			// session. A missing key becomes an empty string through Convert.ToString.
			string conteudo = Convert.ToString(((IDictionary)brabevexPb.Thread.Session.CustomValue)[KEY_PLANILHA]);
			return Importar(conteudo, Convert.ToString(pars["DelimitadorCampos"]), Convert.ToString(pars["SeparadorDecimal"]),
				Convert.ToString(pars["FormatoData"]), Convert.ToString(pars["DelimitadorTexto"]));
		}

		public DataSet Importar(string conteudo, string delimitador, string separadorDecimal, string formatoData, string delimitadorTexto = "")
		{
			// Starts from pt-BR. A separator that is not exactly one character, or an empty date
			// format, leaves pt-BR's own setting in place.
			CultureInfo cultura = (CultureInfo)new CultureInfo("pt-BR").Clone();
			if (separadorDecimal.Length == 1)
			{
				cultura.NumberFormat.NumberDecimalSeparator = separadorDecimal;
				// The group separator is set to the other one of '.' and ',' so it differs from
				// the decimal one. For example, decimal "." gives group ",", and "," or any other
				// single character gives group ".".
				cultura.NumberFormat.NumberGroupSeparator = separadorDecimal == "." ? "," : ".";
			}
			if (formatoData.Length > 0)
				cultura.DateTimeFormat.ShortDatePattern = formatoData;

			ImportadorListasTecnicasProdutos imp = new ImportadorListasTecnicasProdutos();
			imp.Empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// Delimiters that are not exactly one character fall back to ';' for fields and '"'
			// for text. Null content is read as empty.
			imp.Planilha = new SpreadsheetReader(conteudo ?? "", delimitador.Length == 1 ? delimitador[0] : ';',
				delimitadorTexto.Length == 1 ? delimitadorTexto[0] : '"', false, cultura);
			imp.Repositorio = new RepositorioSuprimentos(brabevexPb);
			// The whole import runs in one transaction, opened here and committed only after
			// Importar returns.
			brabevexPb.BeginTransaction();
			imp.Importar();
			brabevexPb.Transaction.Commit();
			brabevexPb.CloseTransaction();

			DataSet result = new DataSet("Resultado");
			result.Tables.Add(Tabela("Erros", imp.Erros));
			result.Tables.Add(Tabela("Avisos", imp.Avisos));
			return result;
		}

		/// <summary>
		/// Builds a one-column table, Texto, with one row per message in list order. An empty list
		/// gives an empty table, so the result always holds both Erros and Avisos.
		/// </summary>
		private static DataTable Tabela(string nome, System.Collections.Generic.List<string> textos)
		{
			DataTable tabela = new DataTable(nome);
			tabela.Columns.Add("Texto", typeof(string));
			foreach (string texto in textos)
				tabela.Rows.Add(texto);
			return tabela;
		}
	}
}
