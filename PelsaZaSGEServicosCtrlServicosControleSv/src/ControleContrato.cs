/*
 * Converts between an adjustment's stored contracted rows and a grid of services by months.
 * MontarDatagrama reads the adjustment's periods and service values and builds the grid.
 * CarregarCronograma takes a grid in the same layout, possibly edited, and creates, updates or
 * deletes contracted rows to match it. Both rely on the column arithmetic 4*p+k from
 * NovaTabelaPeriodos, so period order and service row order must not change between building and
 * loading.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
	/// <summary>
	/// The schedule (datagrama) of a contract adjustment: per service of the adjustment and per month (Periodo) from its start
	/// to its end, the quantity and value contracted (Contratado). Tables Quantidade and Valor: column 0 the service
	/// description, then four columns a period (ids of the contracted row, period and service, and last the quantity or
	/// value, named MM/yyyy; "-" when nothing is contracted). Servicos (Servico, Descricao, Ajuste), Precos (Servico, Preco),
	/// Periodos (Periodo, Data) follow the same orders.
	/// </summary>
	public class ControleContrato : BrabevexControlSv
	{
		public ControleContrato(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet MontarDatagrama(int idAjuste)
		{
			AjusteContratual ajuste = new AjusteContratual(this.brabevexPb);
			ajuste.Load(idAjuste);

			DataSet ds = new DataSet();
			DataTable servicos = ds.Tables.Add(DefinicaoTabelas.TABELA_SERVICOS);
			servicos.Columns.Add("Servico", typeof(int));
			servicos.Columns.Add("Descricao", typeof(string));
			servicos.Columns.Add("Ajuste", typeof(int));
			DataTable precos = ds.Tables.Add(DefinicaoTabelas.TABELA_PRECOS);
			precos.Columns.Add("Servico", typeof(int));
			precos.Columns.Add("Preco", typeof(decimal));
			DataTable periodos = ds.Tables.Add(DefinicaoTabelas.TABELA_PERIODOS);
			periodos.Columns.Add("Periodo", typeof(int));
			periodos.Columns.Add("Data", typeof(DateTime));

			Periodos listaPeriodos = new Periodos(this.brabevexPb);
			// The start is rounded down to the 1st, so an adjustment dated on the 15th still
			// includes its own month's period. The end bound is exclusive, and a DataFinal of
			// MinValue means no end bound at all.
			listaPeriodos.FilterByData(">=", new DateTime(ajuste.Data.Year, ajuste.Data.Month, 1));
			if (ajuste.DataFinal != DateTime.MinValue)
				listaPeriodos.FilterByData("<", ajuste.DataFinal);
			listaPeriodos.SortByData();
			listaPeriodos.LoadSet();
			foreach (Periodo periodo in listaPeriodos)
				periodos.Rows.Add(periodo.AutoId, periodo.Data);

			// Both tables get identical columns, so a cell at the same position in each refers to
			// the same contracted row.
			DataTable quantidades = NovaTabelaPeriodos(DefinicaoTabelas.TABELA_QUANTIDADE, periodos);
			DataTable valores = NovaTabelaPeriodos(DefinicaoTabelas.TABELA_VALOR, periodos);
			ds.Tables.Add(quantidades);
			ds.Tables.Add(valores);

			ValoresServico valoresServico = new ValoresServico(this.brabevexPb);
			valoresServico.FilterByAjusteContratual(ajuste);
			valoresServico.LoadSet();
			foreach (ValorServico valor in valoresServico)
			{
				ServicoPadronizado servico = valor.Servico;
				servicos.Rows.Add(servico.AutoId, servico.Descricao, ajuste.AutoId);
				precos.Rows.Add(servico.AutoId, valor.ValorFinal);
				DataRow qtd = quantidades.Rows.Add(servico.Descricao);
				DataRow val = valores.Rows.Add(servico.Descricao);
				for (int p = 0; p < periodos.Rows.Count; p++)
				{
					// A new query runs for every service and period, so S services over P periods
					// run S×P queries. When several rows match, only the current object is used.
					Contratados contratados = new Contratados(this.brabevexPb);
					contratados.FilterByAjuste(ajuste);
					contratados.FilterByServicoContratado(servico);
					contratados.FilterByPeriodo(periodos.Rows[p]["Periodo"]);
					contratados.LoadSet();
					Contratado contratado = contratados.HasObjects ? contratados.CurrentObject : null;
					foreach (DataRow linha in new DataRow[] { qtd, val })
					{
						// Column 0 holds the description. Period p fills columns 4p+1 to 4p+4. For
						// example, p = 0 uses columns 1 to 4 and p = 1 uses columns 5 to 8. The
						// three ids are written into both tables.
						linha[4 * p + 1] = contratado != null ? contratado.AutoId.ToString() : "-";
						linha[4 * p + 2] = periodos.Rows[p]["Periodo"].ToString();
						linha[4 * p + 3] = servico.AutoId.ToString();
					}
					// The columns are untyped (string), so quantities and values are stored as
					// text, the same as the "-" marker.
					qtd[4 * p + 4] = contratado != null ? contratado.Quantidade : "-";
					val[4 * p + 4] = contratado != null ? contratado.ValorFinal : "-";
				}
			}
			return ds;
		}

		/// <summary>Stores the quantities and values of a schedule as contracted rows of its adjustment ("-" removes one).</summary>
		public void CarregarCronograma(DataSet datagrama)
		{
			DataTable servicos = datagrama.Tables[DefinicaoTabelas.TABELA_SERVICOS];
			DataTable periodos = datagrama.Tables[DefinicaoTabelas.TABELA_PERIODOS];
			DataTable quantidades = datagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE];
			DataTable valores = datagrama.Tables[DefinicaoTabelas.TABELA_VALOR];
			for (int i = 0; i < servicos.Rows.Count; i++)
			{
				for (int p = 0; p < periodos.Rows.Count; p++)
				{
					object quantidade = quantidades.Rows[i][4 * p + 4];
					object valor = valores.Rows[i][4 * p + 4];
					string id = Convert.ToString(quantidades.Rows[i][4 * p + 1]);
					Contratado contratado = new Contratado(this.brabevexPb);
					// The id is read only from the quantity table. An id of "-", an empty id, or
					// one that Exists does not find leads to a new row.
					bool existe = id != "-" && id != "" && contratado.Exists(Convert.ToInt32(id));
					// A "-" quantity deletes an existing row or skips the cell. The value table is
					// not consulted for it.
					if ("-".Equals(Convert.ToString(quantidade)))
					{
						if (existe)
							contratado.Delete();
						continue;
					}
					if (existe)
						contratado.Edit();
					else
					{
						contratado.CreateNew();
						// Row i of Servicos must describe the same service as row i of Quantidade.
						// MontarDatagrama guarantees this by adding both rows in the same loop.
						AjusteContratual ajuste = new AjusteContratual(this.brabevexPb);
						ajuste.Load(servicos.Rows[i]["Ajuste"]);
						Periodo periodo = new Periodo(this.brabevexPb);
						periodo.Load(periodos.Rows[p]["Periodo"]);
						ServicoPadronizado servico = new ServicoPadronizado(this.brabevexPb);
						servico.Load(servicos.Rows[i]["Servico"]);
						contratado.Ajuste = ajuste;
						contratado.Periodo = periodo;
						contratado.ServicoContratado = servico;
					}
					contratado.Quantidade = Convert.ToDecimal(quantidade);
					// A real quantity paired with a "-" value is stored with a value of 0.
					contratado.ValorFinal = "-".Equals(Convert.ToString(valor)) ? 0 : Convert.ToDecimal(valor);
					contratado.Update();
				}
			}
		}

		/// <summary>
		/// Each period adds four columns, for example Contratado7, Periodo7, Servico7 and then one
		/// named by month and year, such as 03/yyyy. This follows the order of the Periodos rows.
		/// </summary>
		private static DataTable NovaTabelaPeriodos(string nome, DataTable periodos)
		{
			DataTable tabela = new DataTable(nome);
			tabela.Columns.Add("Descricao");
			foreach (DataRow periodo in periodos.Rows)
			{
				string p = periodo["Periodo"].ToString();
				tabela.Columns.Add("Contratado" + p);
				tabela.Columns.Add("Periodo" + p);
				tabela.Columns.Add("Servico" + p);
				tabela.Columns.Add(((DateTime)periodo["Data"]).ToString("MM/yyyy"));
			}
			return tabela;
		}
	}
}
