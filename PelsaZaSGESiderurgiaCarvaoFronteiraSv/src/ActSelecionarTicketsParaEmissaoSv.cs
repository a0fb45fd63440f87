/*
 * Lists charcoal tickets for issuing or paying documents, lists complementary notes, and assembles
 * the data of a note for the chosen tickets. Filters arrive either as the screen's fields
 * (Process) or as serialized BrabevexHashTable text (ProcessOperation). Both become a table whose
 * keys carry the FILTRO prefix, and Recuperar and RecuperarNotas read that table. Valores turns
 * the supplier and period filters into where-clause text plus parameters @p0 to @p3, leaving slots
 * 4 and 5 for Recuperar. ObterDadosParaNota checks the chosen tickets against each other and
 * returns their totals as XML.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarTicketsParaEmissao: the closed charcoal tickets a document is to be issued for (NFE: no entry
	/// note yet; NFC: a complement and no complementary note yet; PGF: invoiced, to pay the supplier; PGT: with a carrier, to pay
	/// it), the complementary notes (PCP) and the data of the note to issue for the chosen tickets.
	/// </summary>
	public class ActSelecionarTicketsParaEmissaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Prefix of every filter key; the client's serialized filters must use the same prefix, or
		/// Recuperar and RecuperarNotas will not find them.
		/// </summary>
		private const string FILTRO = "PelsaZa.SGE.Siderurgia.Carvao.HashFiltro";

		public ActSelecionarTicketsParaEmissaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Parameters are read once, before the switch, even for operation names the switch
			// passes on to the base form.
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "Recuperar740":
					return Recuperar(Filtros(pars["filtros"]));
				case "RecuperarNotas1177":
					return RecuperarNotas(Filtros(pars["FiltrosBusca"]));
				case "ObterDadosParaNota975":
					BrabevexHashTable tickets = new BrabevexHashTable();
					// The ticket ids travel as the values of a serialized table; its keys are not
					// used.
					tickets.LoadString(Convert.ToString(pars["listaTickets"]));
					return BrabevexRemoteMethod.MountReturnedSet(ObterDadosParaNota(tickets.Values, Convert.ToString(pars["tipoNota"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The screen's fields as typed (supplier id, dates, ticket, mode, production type): the tickets of Recuperar.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			BrabevexHashTable filtros = new BrabevexHashTable();
			// The supplier id is turned into the credor's EKey text, which Valores later splits at
			// its last dot into a company part and a code.
			if (Id(p["Fornecedor"]) > 0)
			{
				PelsaZa.SGE.Entidade.Credor credor = new PelsaZa.SGE.Entidade.Credor(brabevexPb);
				credor.Load(Id(p["Fornecedor"]));
				filtros[FILTRO + "Credor"] = credor.EKey;
			}
			foreach (string campo in new string[] { "DataInicial", "DataFinal" })
				if (p[campo] != null && Convert.ToString(p[campo]).Length > 0)
					filtros[FILTRO + campo] = Convert.ToDateTime(p[campo]).ToString(CultureInfo.CurrentCulture);
			filtros[FILTRO + "TicketEspecifico"] = p["TicketEspecifico"];
			filtros[FILTRO + "SelecionarTicketsPara"] = p["SelecionarTicketsPara"];
			filtros[FILTRO + "SelecionarTipoProducao"] = p["TipoProducao"];
			return Recuperar(filtros);
		}

		private static BrabevexHashTable Filtros(object texto)
		{
			BrabevexHashTable filtros = new BrabevexHashTable();
			filtros.LoadString(Convert.ToString(texto));
			return filtros;
		}

		/// <summary>The tickets of the mode (filter ...SelecionarTicketsPara), in the grid's column order; the billing id is the ticket's.</summary>
		public DataSet Recuperar(BrabevexHashTable filtros)
		{
			string modo = Convert.ToString(filtros[FILTRO + "SelecionarTicketsPara"]);
			// In PGT mode the supplier filter applies to the carrier column, because those tickets
			// are listed to pay the carrier.
			string credor = modo == "PGT" ? "t.transportadorcarvao" : "t.fornecedorcarvao";
			// Only tickets with a closing date are listed, whatever the mode.
			StringBuilder onde = new StringBuilder(" where t.datafechamento is not null");
			switch (modo)
			{
				case "NFE": onde.Append(" and t.nfegerada is null"); break;
				case "NFC": onde.Append(" and t.nfegerada is not null and coalesce(t.valortotalcomplement, 0) > 0 and t.nfecomplementarpreco is null"); break;
				case "PGF": onde.Append(" and t.nfegerada is not null"); break;
				case "PGT": onde.Append(" and t.transportadorcarvao is not null"); break;
				// An unknown or empty mode is refused before any query runs.
				default: throw new ArgumentException("Informe para que os tickets são selecionados.");
			}
			// Valores appends the supplier and period conditions and returns all six parameter
			// values; the ticket and production filters below use @p4 and @p5.
			object[] valores = Valores(filtros, onde, credor, "t.datafechamento");
			if (Convert.ToString(filtros[FILTRO + "TicketEspecifico"]).Length > 0)
				onde.Append(" and t.autoid = @p4");
			if (Convert.ToString(filtros[FILTRO + "SelecionarTipoProducao"]).Length > 0)
				onde.Append(" and cf.producaocarvao = (select codigo from tiposproducaocarvao where autoid = @p5)");
			// Both slots are filled even when their clause was not added; a missing or non-numeric
			// value becomes 0.
			valores[4] = Id(filtros[FILTRO + "TicketEspecifico"]);
			valores[5] = Id(filtros[FILTRO + "SelecionarTipoProducao"]);
			// The column aliases are the grid's captions. Contrato is always empty, and the last
			// column carries the ticket's own autoid under the caption AutoId Faturamento.
			DataTable tabela = brabevexPb.ExecuteQuery("select t.numero as \"Ticket\", t.datafechamento as \"Data Faturamento\", coalesce(pf.nome, '') as \"Fornecedor\", " +
				"coalesce(pt.nome, '') as \"Transportador\", coalesce(en.logradouro, '') as \"Fazenda de Origem\", coalesce(cc.codigo, '') as \"Classe de Carvão\", " +
				"'' as \"Contrato\", coalesce(t.volumenota, 0) as \"Volume Nota\", coalesce(t.volumecomplementar, 0) as \"Volume Compl.\", coalesce(t.pesoliquido, 0) as \"Peso\", " +
				"coalesce(t.precounitarionota, 0) as \"Preço Unit. Nota\", coalesce(t.precounitariocomplem, 0) as \"Preço Unit. Compl.\", " +
				"coalesce(t.valortotalnota, 0) as \"Total Nota\", coalesce(t.valortotalcomplement, 0) as \"Total Compl.\", t.autoid as \"AutoId Faturamento\" from tickets t " +
				"left join credores cf on cf.autoid = t.fornecedorcarvao left join pessoas pf on pf.autoid = cf.pessoacredor " +
				"left join credores ct on ct.autoid = t.transportadorcarvao left join pessoas pt on pt.autoid = ct.pessoacredor " +
				"left join enderecos en on en.autoid = t.enderecoorigem left join classescarvao cc on cc.autoid = t.classecarvaorecebido" + onde +
				" order by t.datafechamento, t.numero", valores);
			tabela.TableName = "Tickets";
			DataSet resultado = new DataSet("Tickets");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>The complementary notes made from the supplier's tickets and issued in the period.</summary>
		public DataSet RecuperarNotas(BrabevexHashTable filtros)
		{
			// Only notes that some ticket links as its complementary price note are listed.
			StringBuilder onde = new StringBuilder(" where n.autoid in (select nfecomplementarpreco from tickets)");
			// Here the supplier and period filters apply to the note's own supplier and issue
			// date.
			object[] valores = Valores(filtros, onde, "n.fornecedor", "n.dataemissao");
			DataTable tabela = brabevexPb.ExecuteQuery("select n.numero as \"Nota\", coalesce(n.serie, '') as \"Série\", n.dataemissao as \"Emissão\", " +
				"coalesce(p.nome, '') as \"Fornecedor\", coalesce(n.valortotal, 0) as \"Valor\", n.autoid as \"AutoId Nota\" from notasfiscaisentrada n " +
				"left join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor" + onde + " order by n.dataemissao, n.numero", valores);
			tabela.TableName = "Notas";
			DataSet resultado = new DataSet("Notas");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>Supplier (typed key: company.code or code) and period filters as @p0..@p3; room for two more.</summary>
		private object[] Valores(BrabevexHashTable filtros, StringBuilder onde, string colunaCredor, string colunaData)
		{
			// The defaults keep each parameter typed even when its condition is not added: a short
			// code, a string company, two dates and two ints.
			object[] valores = new object[] { (short)0, "", DateTime.MinValue, DateTime.MinValue, 0, 0 };
			string credor = Convert.ToString(filtros[FILTRO + "Credor"]);
			if (credor.Length > 0)
			{
				// The supplier key is split at its last dot. "3.15" gives code 15 with "3" in @p1
				// and adds the company condition. "15", with no dot, gives code 15 and no company
				// condition.
				int ponto = credor.LastIndexOf('.');
				short codigo;
				// A code part that is not a short, as in "3.x", is refused.
				if (!short.TryParse(credor.Substring(ponto + 1), out codigo))
					throw new ArgumentException("Fornecedor inválido: " + credor + ".");
				onde.Append(" and " + colunaCredor + " in (select autoid from credores where codigo = @p0" + (ponto > 0 ? " and empresacredor = @p1)" : ")"));
				valores[0] = codigo;
				valores[1] = ponto > 0 ? credor.Substring(0, ponto) : "";
			}
			DateTime inicio = Data(filtros[FILTRO + "DataInicial"]), fim = Data(filtros[FILTRO + "DataFinal"]);
			// Either end of the period may be missing; when both are present and reversed, the
			// request is refused.
			if (inicio > DateTime.MinValue && fim > DateTime.MinValue && inicio > fim)
				throw new ArgumentException("Data final anterior à data inicial.");
			if (inicio > DateTime.MinValue) onde.Append(" and " + colunaData + " >= @p2");
			if (fim > DateTime.MinValue) onde.Append(" and " + colunaData + " < @p3");
			valores[2] = inicio;
			// The end day counts whole: a final day D is compared as less than D plus one day, so
			// tickets closed during D are included.
			valores[3] = fim == DateTime.MinValue ? fim : fim.AddDays(1);
			return valores;
		}

		/// <summary>
		/// The note to issue for the tickets (all of one supplier, none already with that note): XML of table "Nota" (TipoNota,
		/// Fornecedor = supplier's id, Quantidade, ValorProdutos, PrecoUnitario) and table "Tickets" (AutoId, Numero, Quantidade, Valor).
		/// </summary>
		public string ObterDadosParaNota(ICollection idsTickets, string tipoNota)
		{
			// Any tipoNota other than this exact text is treated as an entry note.
			bool complementar = tipoNota == "Nota Fiscal Complementar";
			DataTable itens = new DataTable("Tickets");
			itens.Columns.Add("AutoId", typeof(int));
			itens.Columns.Add("Numero", typeof(int));
			itens.Columns.Add("Quantidade", typeof(decimal));
			itens.Columns.Add("Valor", typeof(decimal));
			int fornecedor = 0;
			decimal quantidade = 0, valor = 0;
			foreach (object id in idsTickets)
			{
				int idTicket;
				// Ids that are not integers are skipped without an error.
				if (!int.TryParse(Convert.ToString(id), out idTicket))
					continue;
				Ticket ticket = new Ticket(brabevexPb);
				ticket.Load(idTicket);
				// A ticket without a supplier counts as 0. From the first non-zero supplier on,
				// each ticket's supplier is compared with the one kept from the tickets before it.
				int deste = ticket.FornecedorCarvao == null ? 0 : ticket.FornecedorCarvao.AutoId;
				if (fornecedor != 0 && deste != fornecedor)
					throw new ArgumentException("Os tickets escolhidos são de fornecedores diferentes.");
				// For a complementary note the ticket must not have a complementary price note
				// yet; for any other type it must not have an entry note yet.
				if ((complementar ? ticket.NFEComplementarPreco : ticket.NFEGerada) != null)
					throw new ArgumentException(string.Format("O ticket {0} já tem a nota emitida.", ticket.Numero));
				fornecedor = deste;
				// Complementary volume and value, or note volume and value, depending on the note
				// type.
				decimal q = complementar ? ticket.VolumeComplementar : ticket.VolumeNota, v = complementar ? ticket.ValorTotalComplement : ticket.ValorTotalNota;
				itens.Rows.Add(ticket.AutoId, ticket.Numero, q, v);
				quantidade += q;
				valor += v;
			}
			// An empty id list, or one where no id is an integer, is refused.
			if (itens.Rows.Count == 0)
				throw new ArgumentException("Escolha os tickets da nota.");
			DataTable nota = new DataTable("Nota");
			nota.Columns.Add("TipoNota", typeof(string));
			nota.Columns.Add("Fornecedor", typeof(int));
			nota.Columns.Add("Quantidade", typeof(decimal));
			nota.Columns.Add("ValorProdutos", typeof(decimal));
			nota.Columns.Add("PrecoUnitario", typeof(decimal));
			// The unit price is the total value divided by the quantity, rounded to two places:
			// 1000 over 8 gives 125.00. With quantity 0 the value itself is used. The quantity
			// itself is not rounded.
			nota.Rows.Add(tipoNota, fornecedor, quantidade, Math.Round(valor, 2), Math.Round(quantidade == 0 ? valor : valor / quantidade, 2));
			DataSet dados = new DataSet("DadosNota");
			dados.Tables.Add(nota);
			dados.Tables.Add(itens);
			return PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(dados);
		}

		private static int Id(object valor)
		{
			int id;
			// Null or non-integer text gives 0.
			return int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			DateTime data;
			// The time part is dropped; empty or unparseable text gives DateTime.MinValue, which
			// Valores treats as no limit.
			return DateTime.TryParse(Convert.ToString(valor), CultureInfo.CurrentCulture, DateTimeStyles.None, out data) ? data.Date : DateTime.MinValue;
		}
	}
}
