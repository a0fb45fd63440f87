using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of ActAutorizarCompras: op RecuperarOrdensComrpas1058 lists the orders awaiting authorisation (Situacao N) of the
	/// filters; Process authorises the orders the screen left in the session by the responsible typed, one result line per order.
	/// </summary>
	public class ActAutorizarComprasSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string ORDENS = "PelsaZa.SGE.Suprimentos.ControleMateriais.OrdensCompras";
		public const string RESULTADO = "PelsaZa.SGE.Suprimentos.ControleMateriais.ResultadoAutorizacaoCompras";

		public ActAutorizarComprasSv(BrabevexPersistenceBroker pb) : base(pb, typeof(OrdemCompra).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarOrdensComrpas1058")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			DataSet ds = new DataSet("OrdensCompras");
			ds.Tables.Add(RecuperarOrdens(filtros));
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ds), brabevexThread);
		}

		/// <summary>The new orders of the filters (DataInicial/DataFinal, NumeroInicial/NumeroFinal, ProcessoCompra, Setor, Comprador: ids),
		/// in the screen's column order: number, date, value (sum of the lines' ValorFinal), supplier, payment terms, centre, AutoId.</summary>
		public DataTable RecuperarOrdens(BrabevexHashTable filtros)
		{
			StringBuilder sql = new StringBuilder("select o.codigo as \"Numero\", o.data as \"Data\", round(coalesce((select sum(i.valorfinal) from itensordenscompra i " +
				"where i.ordemcompra = o.autoid), 0), 2) as \"Valor\", coalesce(p.nome, '') as \"Fornecedor\", coalesce(c.descricao, '') as \"CondicaoPagamento\", " +
				"coalesce(r.descricao, '') as \"CentroResultado\", o.autoid as \"AutoId\" from ordenscompra o left join credores f on f.autoid = o.fornecedor " +
				"left join pessoas p on p.autoid = f.pessoacredor left join condicoespagamento c on c.autoid = o.condicaopagamento " +
				"left join centrosresultados r on r.autoid = o.centroresultado where coalesce(o.situacao, 'N') = 'N'");
			ArrayList valores = new ArrayList();
			Filtro(sql, valores, filtros, "DataInicial", "o.data >= ");
			Filtro(sql, valores, filtros, "DataFinal", "o.data < ");
			Filtro(sql, valores, filtros, "NumeroInicial", "o.codigo >= ");
			Filtro(sql, valores, filtros, "NumeroFinal", "o.codigo <= ");
			Filtro(sql, valores, filtros, "ProcessoCompra", "o.processocompra = ");
			Filtro(sql, valores, filtros, "Setor", "o.setor = ");
			Filtro(sql, valores, filtros, "Comprador", "o.comprador = ");
			DataTable tabela = brabevexPb.ExecuteQuery(sql.Append(" order by o.codigo").ToString(), valores.ToArray());
			tabela.TableName = "OrdensCompras";
			return tabela;
		}

		private static void Filtro(StringBuilder sql, ArrayList valores, BrabevexHashTable filtros, string nome, string condicao)
		{
			if (!filtros.ContainsKey(nome) || filtros[nome] == null || Convert.ToString(filtros[nome]).Length == 0)
				return;
			string p = "@p" + valores.Count;
			object valor = filtros[nome];
			if (nome.StartsWith("Data"))
				valor = Convert.ToDateTime(valor).Date.AddDays(nome == "DataFinal" ? 1 : 0);
			else
				valor = Convert.ToInt32(valor);
			valores.Add(valor);
			sql.Append(" and ").Append(condicao).Append(p);
		}

		/// <summary>Authorises the orders of the session's list by the responsible of field Autorizante; the result lines go to the session.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable campos = BrabevexFilter.GetFieldsValues(filterSet);
			Hashtable sessao = brabevexPb.Thread.Session.CustomValue;
			BrabevexHashTable ordens = UtilidadesGn.Desserializar(Convert.ToString(sessao[ORDENS] ?? ""));
			int autorizante = Convert.ToString(campos["Autorizante"]).Length > 0 ? Convert.ToInt32(campos["Autorizante"]) : 0;
			sessao[RESULTADO] = Autorizar(ordens.Values, autorizante);
			return null;
		}

		/// <summary>One line per order "Ordem de compra N þ AUTORIZADA" or "... þ NÃO AUTORIZADA: why" (already authorised, no lines).
		/// No order or no responsible: refused.</summary>
		public string Autorizar(ICollection ordens, int idAutorizante)
		{
			if (ordens == null || ordens.Count == 0)
				throw new InvalidOperationException("Marque as ordens de compra a autorizar.");
			Responsavel autorizante = new Responsavel(brabevexPb);
			autorizante.AutoId = idAutorizante;
			if (idAutorizante <= 0 || !autorizante.Exists())
				throw new InvalidOperationException("Informe o autorizante das ordens de compra.");
			StringBuilder resultado = new StringBuilder();
			foreach (object id in ordens)
			{
				OrdemCompra ordem = new OrdemCompra(brabevexPb);
				ordem.Load(Convert.ToInt32(id));
				string motivo = ordem.Situacao == OrdemCompra.AUTORIZADA ? "já autorizada"
					: Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from itensordenscompra where ordemcompra = @p0", ordem.AutoId).Rows[0][0]) == 0
					? "a ordem não tem itens" : null;
				if (motivo == null)
				{
					ordem.Edit();
					ordem.Situacao = OrdemCompra.AUTORIZADA;
					ordem.Autorizante = autorizante;
					ordem.DataAutorizacao = DateTime.Now;
					ordem.Update();
				}
				resultado.Append("Ordem de compra ").Append(ordem.Codigo).Append('þ').Append(motivo == null ? "AUTORIZADA" : "NÃO AUTORIZADA: " + motivo).Append('\n');
			}
			return resultado.ToString();
		}
	}
}
