/*
 * Lists received invoices that carry an NF-e access key and are not cancelled, filtered by number,
 * supplier, operation type and receipt date range. Both entry points build a BrabevexHashTable of
 * filters and call RecuperarNotasFiscaisEntrada. ProcessOperation loads that table from the
 * serialized text in parameter filtros and returns the XML. Process gathers the main row's FiltroX
 * fields and turns the XML back into a DataSet. A filter that is zero, cannot be parsed or is not
 * a date is ignored.
 */
using System;
using System.Data;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarNotasFiscaisEntrada: op RecuperarNotasFiscaisEntrada2260 lists the entry invoices with an access
	/// key (not cancelled) that match the filters (a BrabevexHashTable text: Numero, Fornecedor, TipoOperacaoNF, DataRecebimentoInicial/
	/// Final; 0 or no date = any) as XML, one row a note: Numero, Serie, Recebimento, Fornecedor, ValorTotal, ChaveAcesso; Process lists the same.
	/// </summary>
	public class ActSelecionarNotasFiscaisEntradaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActSelecionarNotasFiscaisEntradaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarNotasFiscaisEntrada2260")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable filtros = new BrabevexHashTable();
			// The parameter arrives as the text form of a BrabevexHashTable, which LoadString
			// parses back into keys and values.
			filtros.LoadString(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			return BrabevexRemoteMethod.MountReturnedSet(RecuperarNotasFiscaisEntrada(filtros), brabevexThread);
		}

		/// <summary>The same list for the filters typed (FiltroX fields of the main row).</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			BrabevexHashTable filtros = new BrabevexHashTable();
			foreach (System.Collections.DictionaryEntry campo in BrabevexFilter.GetFieldsValues(filterSet))
				if (Convert.ToString(campo.Key).StartsWith("Filtro"))
					filtros[Convert.ToString(campo.Key).Substring(6)] = campo.Value;
			return UtilidadesGn.XMLParaDataSet(RecuperarNotasFiscaisEntrada(filtros));
		}

		public string RecuperarNotasFiscaisEntrada(BrabevexHashTable filtros)
		{
			// Inteiro turns null or non-numeric values into 0, which the conditions below treat as
			// no filter.
			int numero = Inteiro(filtros["Numero"]), fornecedor = Inteiro(filtros["Fornecedor"]), tipo = Inteiro(filtros["TipoOperacaoNF"]);
			DateTime inicio = Data(filtros["DataRecebimentoInicial"]), fim = Data(filtros["DataRecebimentoFinal"]);
			// The fixed conditions keep only notes with a non-empty access key and a status other
			// than C. Coalesce makes a null key or a null status count as empty.
			StringBuilder onde = new StringBuilder(" where coalesce(n.chaveacessonfe, '') <> '' and coalesce(n.statusnota, '') <> 'C'");
			// All five arguments are always passed to the query, but only those whose condition is
			// appended are referenced. Positions @p0 to @p4 follow the argument order below.
			if (numero > 0) onde.Append(" and n.numero = @p0");
			if (fornecedor > 0) onde.Append(" and n.fornecedor = @p1");
			if (tipo > 0) onde.Append(" and n.tipooperacaonota = @p2");
			if (inicio != DateTime.MinValue) onde.Append(" and n.datarecebimento >= @p3");
			// The end date is moved one day ahead and compared with <, so every time on the final
			// day matches: an end day D takes anything before midnight that starts day D+1.
			if (fim != DateTime.MinValue) onde.Append(" and n.datarecebimento < @p4");
			// Left joins keep notes whose creditor or person is missing, and those show an empty
			// supplier name.
			DataTable notas = brabevexPb.ExecuteQuery("select n.numero as \"Numero\", coalesce(n.serie, '') as \"Serie\", n.datarecebimento as \"Recebimento\", " +
				"coalesce(p.nome, '') as \"Fornecedor\", coalesce(n.valortotal, 0) as \"ValorTotal\", n.chaveacessonfe as \"ChaveAcesso\" from notasfiscaisentrada n " +
				"left join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor" + onde + " order by n.datarecebimento, n.numero",
				numero, fornecedor, tipo, inicio, fim.AddDays(1));
			// The table and set names become the XML element names that the client reads.
			notas.TableName = "NotasFiscaisEntrada";
			DataSet ds = new DataSet("NotasFiscaisEntrada");
			ds.Tables.Add(notas);
			return UtilidadesGn.DataSetParaXML(ds);
		}

		private static int Inteiro(object valor)
		{
			int i;
			// Parsing the text form accepts numbers held as strings or as boxed integers. A
			// fractional value such as 3.5 fails to parse and becomes 0.
			return valor != null && int.TryParse(Convert.ToString(valor), out i) ? i : 0;
		}

		private static DateTime Data(object valor)
		{
			// Only a boxed DateTime counts, so a date sent as text gives MinValue and its filter
			// is dropped. The time part is cut off so that the range compares whole days.
			return valor is DateTime ? ((DateTime)valor).Date : DateTime.MinValue;
		}
	}
}
