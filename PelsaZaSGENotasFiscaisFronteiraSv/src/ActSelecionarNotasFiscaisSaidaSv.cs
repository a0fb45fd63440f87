/*
 * Lists issued invoices that have an NF-e access key and are not cancelled, for one customer or
 * for all. The ActSelecaoListaSv base handles the operation RecuperarNotasFiscaisSaida and calls
 * Listar, which passes on the Cliente parameter.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarNotasFiscaisSaida: op RecuperarNotasFiscaisSaida (param Cliente, 0 = any) = XML of table
	/// "NotasFiscaisSaida" (Numero, Serie, Emissao, Cliente, ValorTotal, ChaveAcesso): the outgoing invoices with an access key, not cancelled.
	/// </summary>
	public class ActSelecionarNotasFiscaisSaidaSv : ActSelecaoListaSv
	{
		public ActSelecionarNotasFiscaisSaidaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName, "RecuperarNotasFiscaisSaida") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			// A missing Cliente parameter becomes 0, which the query reads as every customer.
			return RecuperarNotasFiscaisSaida(Convert.ToInt32(parametros["Cliente"] ?? 0));
		}

		public DataSet RecuperarNotasFiscaisSaida(int cliente)
		{
			// The condition @p0 = 0 switches the customer filter off inside the SQL, so the query
			// text stays the same for every call. The total is cast to two decimal places, and the
			// series text comes from the series table through the note's series id.
			DataTable notas = brabevexPb.ExecuteQuery("select n.numero as \"Numero\", coalesce(s.serie, '') as \"Serie\", n.dataemissao as \"Emissao\"," +
				" coalesce(p.nome, '') as \"Cliente\", cast(coalesce(n.valortotalnota, 0) as numeric(18,2)) as \"ValorTotal\", n.chaveacessonfe as \"ChaveAcesso\"" +
				" from notasfiscaissaida n left join seriesnotasfiscais s on s.autoid = n.serie left join clientes c on c.autoid = n.clientenota" +
				" left join pessoas p on p.autoid = c.pessoacliente where coalesce(n.chaveacessonfe, '') <> '' and not coalesce(n.cancelada, false)" +
				" and (@p0 = 0 or n.clientenota = @p0) order by n.dataemissao, n.numero", cliente);
			// Lista, from the base class, packages the table under the name NotasFiscaisSaida.
			return Lista("NotasFiscaisSaida", notas);
		}
	}
}
