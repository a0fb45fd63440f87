/*
 * Reconciles a run of bank documents in one call. Process reads the filter fields and passes them
 * to Conciliar. Conciliar loads every open candidate of the account and type and keeps those that
 * NaFaixa places in range. It updates each kept document by its autoid and adds a message row for
 * it. Each update is a separate statement, issued while walking the candidates.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of ActConciliarVariosDocumentos: the documents of the account and type whose numbers lie between the two typed
	/// (compared as numbers when all are numeric), neither cancelled nor reconciled, take the reconciliation date and bank number
	/// (what FrmDocumentoBancosSv's Desconciliar clears). Table "Resultado" (Mensagem, Numero).
	/// </summary>
	public class ActConciliarVariosDocumentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActConciliarVariosDocumentosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			return Conciliar(ParametroSv.Id(pars["ContaCaixaDocumento"]), ParametroSv.Id(pars["Tipo"]), ParametroSv.Texto(pars["NumeroInicio"]),
				ParametroSv.Texto(pars["NumeroFinal"]), ParametroSv.Data(pars["DataConciliacao"]), ParametroSv.Texto(pars["NumeroBanco"]));
		}

		public DataSet Conciliar(int idConta, int idTipo, string inicio, string fim, DateTime data, string numeroBanco)
		{
			// A zero or negative id, an empty number bound or a MinValue date counts as missing.
			if (idConta <= 0 || idTipo <= 0 || inicio.Length == 0 || fim.Length == 0 || data == DateTime.MinValue)
				ParametroSv.Falhar(Thread, "Informe a conta, o tipo, os números inicial e final e a data de conciliação.");
			DataTable candidatos = brabevexPb.ExecuteQuery("select autoid, numero from documentosbancos where contacaixadocumento = @p0 and tipo = @p1 " +
				"and coalesce(situacao, '') <> 'C' and dataconciliacao is null order by autoid", idConta, idTipo);
			DataTable resultado = new DataTable("Resultado");
			resultado.Columns.Add("Mensagem", typeof(string));
			resultado.Columns.Add("Numero", typeof(string));
			foreach (DataRow row in candidatos.Rows)
			{
				// Stored numbers are trimmed before comparison, but the bounds are not trimmed
				// here.
				string numero = Convert.ToString(row["numero"]).Trim();
				if (!NaFaixa(numero, inicio, fim))
					continue;
				brabevexPb.ExecuteNonQuery("update documentosbancos set dataconciliacao = @p0, numerobanco = @p1 where autoid = @p2", data, numeroBanco, row["autoid"]);
				resultado.Rows.Add("Documento " + numero + " conciliado em " + data.ToString("dd/MM/yyyy") + ".", numero);
			}
			// An empty result means no candidate fell in the range.
			if (resultado.Rows.Count == 0)
				ParametroSv.Falhar(Thread, "Nenhum documento a conciliar de " + inicio + " a " + fim + ".");
			DataSet set = new DataSet("Resultado");
			set.Tables.Add(resultado);
			return set;
		}

		public static bool NaFaixa(string numero, string inicio, string fim)
		{
			decimal n, i, f;
			// All three must parse for a numeric compare. With bounds 9 to 20, "15" is in range,
			// but an ordinal text compare would put it outside, since "1" sorts before "9".
			if (decimal.TryParse(numero, out n) && decimal.TryParse(inicio, out i) && decimal.TryParse(fim, out f))
				return n >= i && n <= f;
			return string.CompareOrdinal(numero, inicio) >= 0 && string.CompareOrdinal(numero, fim) <= 0;
		}
	}
}
