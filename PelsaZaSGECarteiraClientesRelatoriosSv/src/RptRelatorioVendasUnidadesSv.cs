/*
 * Produces the unit sales report of the current company for one development, either as detail rows
 * or as counts and totals per phase and block. Process turns the filter fields into ids, dates and
 * the broker flag, then calls Gerar. Gerar validates them, builds the SQL with optional positional
 * parameters and, for any view other than detail, folds the rows with Sintetizar. ProcessOperation
 * answers one named remote method with EmpreendimentoCorrente.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptRelatorioVendasUnidades: the current company's unit sales whose contract date falls in the period, of the
	/// development (phase, block, region) chosen. View A: one row per sale (with its broker when asked); S: count and total per phase
	/// and block. Table "Result". Its Prepare asks the current development of the company's portfolio configuration (ObterEmpreendimentoCorrenteConfiguracao2544).
	/// </summary>
	public class RptRelatorioVendasUnidadesSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRelatorioVendasUnidades.rpt";

		public RptRelatorioVendasUnidadesSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other method name goes to BrabevexDataEntrySv unchanged.
			if (methodName != "ObterEmpreendimentoCorrenteConfiguracao2544")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(EmpreendimentoCorrente(), brabevexThread);
		}

		/// <summary>The key (company.code, as the screens' development field takes it) of the development the current company's portfolio configuration names; "" when none.</summary>
		public string EmpreendimentoCorrente()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return "";
			ConfiguracoesCarteirasClientes configuracoes = new ConfiguracoesCarteirasClientes(brabevexPb);
			// The configuration is filtered to the current company before LoadSet, so only that
			// company's configuration is read.
			configuracoes.FilterByEmpresaConfigurada(empresa);
			configuracoes.LoadSet();
			Empreendimento corrente = configuracoes.HasObjects ? configuracoes.CurrentObject.EmpreendimentoCorrente : null;
			// Only the configuration's current object is used. A missing configuration or
			// development gives "", as a missing company does above. The key uses the
			// development's own developer company, so developer code "10" and development code "3"
			// give "10.3".
			return corrente != null ? corrente.EmpresaEmpreendedora.Codigo + "." + corrente.Codigo : "";
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// An empty or DBNull flag counts as false; the length test keeps Convert.ToBoolean
			// away from an empty string.
			object corretores = pars["ExibirCorretores"];
			// Id parses each value as a whole integer. Anything else becomes 0, and Gerar refuses
			// a development of 0.
			return Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), Id(pars["Empreendimento"]), Id(pars["EtapaLancamento"]), Id(pars["Quadra"]),
				Id(pars["RegiaoEmpreendimento"]), Convert.ToString(pars["Visao"]),
				corretores != null && corretores != DBNull.Value && Convert.ToString(corretores).Length > 0 && Convert.ToBoolean(corretores));
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, int idEmpreendimento, int idEtapa, int idQuadra, int idRegiao, string visao, bool exibirCorretores)
		{
			// Phase, block and region are optional, and a value of 0 or less adds no condition for
			// them.
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue || idEmpreendimento <= 0)
				throw new ArgumentException("Informe o período e o empreendimento.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// The corretor column is present whatever the flag, so the result has the same shape
			// either way. When the flag is off, the column holds ''.
			string sql = "select coalesce(e.codigo, '') as etapa, coalesce(q.codigo, '') as quadra, u.codigo as unidade, p.contratonumero as contrato,"
				+ " p.contratodata, coalesce(pe.nome, '') as cliente, coalesce(p.valorvenda, 0) as valorvenda,"
				+ (exibirCorretores ? " coalesce(a.descricao, '')" : " ''") + " as corretor"
				+ " from propostasvendasunidades p join unidadesempreendimento u on u.autoid = p.unidadevendida"
				+ " join gruposunidadesempreendimento q on q.autoid = u.quadra left join etapaslancamentoempreendimento e on e.autoid = q.etapalancamento"
				+ " left join clientes c on c.autoid = p.clienteproposta left join pessoas pe on pe.autoid = c.pessoacliente"
				+ " left join agentescomerciais a on a.autoid = p.corretorcomissionado"
				+ " where p.empresaproponente = @p0 and q.empreendimento = @p1 and p.contratodata >= @p2 and p.contratodata < @p3"
				+ " and (p.contratodatadistrato is null or p.contratodatadistrato > @p3)";
			// As in the receipts report, @pN is the N-th list entry and @p3 is the day after the
			// final date. A sale stays in the result when it has no rescission date or one later
			// than @p3. A sale rescinded within the period, or on the day after it, is left out.
			List<object> valores = new List<object> { empresa.AutoId, idEmpreendimento, dataInicial.Date, dataFinal.Date.AddDays(1) };
			if (idEtapa > 0)
			{
				valores.Add(idEtapa);
				// Optional filters take the next free indexes in this order. With a phase and a
				// region but no block, they become @p4 and @p5.
				sql += " and q.etapalancamento = @p" + (valores.Count - 1);
			}
			if (idQuadra > 0)
			{
				valores.Add(idQuadra);
				sql += " and u.quadra = @p" + (valores.Count - 1);
			}
			if (idRegiao > 0)
			{
				valores.Add(idRegiao);
				sql += " and u.regiao = @p" + (valores.Count - 1);
			}
			// Sorted by phase, block and unit code. Sintetizar keeps this order, emitting each
			// phase and block group where it first appears.
			sql += " order by 1, 2, 3";
			DataTable resultado = brabevexPb.ExecuteQuery(sql, valores.ToArray());
			// Any view other than "A" returns the summary.
			if (visao != "A")
				resultado = Sintetizar(resultado);
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		private static DataTable Sintetizar(DataTable analitico)
		{
			DataTable sintetico = new DataTable();
			sintetico.Columns.Add("etapa", typeof(string));
			sintetico.Columns.Add("quadra", typeof(string));
			sintetico.Columns.Add("unidades", typeof(int));
			sintetico.Columns.Add("valorvenda", typeof(decimal));
			Dictionary<string, DataRow> grupos = new Dictionary<string, DataRow>();
			foreach (DataRow linha in analitico.Rows)
			{
				// The separator keeps distinct pairs apart: phase "1" with block "23" gives
				// "1|23", while phase "12" with block "3" gives "12|3".
				string chave = linha["etapa"] + "|" + linha["quadra"];
				DataRow total;
				if (!grupos.TryGetValue(chave, out total))
				{
					total = sintetico.Rows.Add(linha["etapa"], linha["quadra"], 0, 0m);
					grupos.Add(chave, total);
				}
				// Each detail row counts as one unit and adds its sale value; the query's coalesce
				// has already turned a null value into 0.
				total["unidades"] = (int)total["unidades"] + 1;
				total["valorvenda"] = (decimal)total["valorvenda"] + Convert.ToDecimal(linha["valorvenda"]);
			}
			return sintetico;
		}

		private static int Id(object valor)
		{
			int id;
			// Null, DBNull and non-numeric text give 0.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			// The time of day is dropped. Empty or DBNull values give DateTime.MinValue, which
			// Gerar treats as no date.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
