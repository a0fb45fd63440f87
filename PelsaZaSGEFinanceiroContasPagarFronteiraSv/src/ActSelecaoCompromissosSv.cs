/*
 * Answers PesquisarCompromissos by running the inherited commitment search and, when the filters
 * ask for it, trimming the rows to those the database confirms as authorized, as advances with a
 * positive balance, or both. Any other operation goes to the base class, and the result returns as
 * the XML of a DataSet named Compromissos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecaoCompromissos: PesquisarCompromissos of ActAcaoSelecaoDocumentoSv, keeping, with filter Autorizado = 1,
	/// the authorized commitments only and, with Adiantamento = 1, the advances with a balance (SaldoAdiantamento &gt; 0) only.
	/// </summary>
	public class ActSelecaoCompromissosSv : ActAcaoSelecaoDocumentoSv
	{
		public ActSelecaoCompromissosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "PesquisarCompromissos")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			DataSet ds = new DataSet("Compromissos");
			ds.Tables.Add(Selecionaveis(filtros));
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ds), brabevexThread);
		}

		/// <summary>The commitments of the filters that the opener's restrictions (Autorizado, Adiantamento) allow.</summary>
		public DataTable Selecionaveis(BrabevexHashTable filtros)
		{
			DataTable tabela = PesquisarCompromissos(filtros, null);
			bool autorizados = UtilidadesGn.LerInt(filtros, "Autorizado") == 1, adiantamentos = UtilidadesGn.LerInt(filtros, "Adiantamento") == 1;
			// There is nothing to trim when the search found no rows or neither restriction is on.
			// In that case the any(@p0) query never runs.
			if (tabela.Rows.Count == 0 || (!autorizados && !adiantamentos))
				return tabela;
			List<int> ids = new List<int>();
			foreach (DataRow linha in tabela.Rows)
				ids.Add(Convert.ToInt32(linha["AutoId"]));
			List<int> aceitos = new List<int>();
			// Each condition is ORed with its flag negated, so a restriction that is off lets
			// every row through. For example, autorizados true and adiantamentos false keeps the
			// ids whose autorizacao is true, whatever their advance balance.
			foreach (DataRow linha in brabevexPb.ExecuteQuery("select autoid from compromissos where autoid = any(@p0) and (coalesce(autorizacao, false) or not @p1) " +
				"and (coalesce(saldoadiantamento, 0) > 0 or not @p2)", ids.ToArray(), autorizados, adiantamentos).Rows)
				aceitos.Add(Convert.ToInt32(linha[0]));
			// Select() returns a snapshot array, so rows can be removed from tabela.Rows while
			// looping.
			foreach (DataRow linha in tabela.Select())
				if (!aceitos.Contains(Convert.ToInt32(linha["AutoId"])))
					tabela.Rows.Remove(linha);
			tabela.AcceptChanges();
			return tabela;
		}
	}
}
