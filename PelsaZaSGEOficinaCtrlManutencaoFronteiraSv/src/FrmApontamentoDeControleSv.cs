using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmApontamentoDeControle (092), the typed control reading: the automated reading's checks and answers,
	/// plus the point's reference value and last reading, the attendant's user and the tickets already used; its lubrications' grid.
	/// </summary>
	public class FrmApontamentoDeControleSv : FrmApontamentoControleAutomatizadoSv
	{
		public FrmApontamentoDeControleSv(BrabevexPersistenceBroker pb) : base(pb)
		{
			AddChildCollection("Lubrificacoes", typeof(PelsaZa.SGE.Entidade.ServicoLubrificacaoApontado), PelsaZa.SGE.Entidade.ServicoLubrificacaoApontado.Apontamento_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = methodName.EndsWith("2347") || methodName.EndsWith("2167") ? null : BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			object valor;
			switch (methodName)
			{
				case "GerarOsApontamento1914":
					valor = GerarOsApontamento(Convert.ToInt32(pars["idApontamento"]));
					break;
				case "ObterProgramacoesParaGerarOS2003":
					valor = ObterProgramacoesParaGerarOS(Convert.ToInt32(pars["idApontamento"]));
					break;
				case "ObterValorReferencia1885":
					valor = ObterValorReferencia(Convert.ToInt32(pars["idPontoCtrlApp"]));
					break;
				case "RecuperarFrentista2289":
					valor = RecuperarFrentista(Convert.ToInt32(pars["funcindicado"]));
					break;
				case "RecuperarFrentistaLogado2347":
					valor = RecuperarFrentistaLogado();
					break;
				case "UsuariosAutPermitidos2167":
					valor = UsuariosAutPermitidos();
					break;
				case "VerificarSeTicketAbastecimentoJaFoiUsado2050":
					valor = TicketJaUsado("ticketabastecimento", Convert.ToInt32(pars["ticket"]), Convert.ToInt32(pars["idApontamento"]));
					break;
				case "VerificarSeTicketLubrificacaoJaFoiUsado2051":
					valor = TicketJaUsado("ticketlubrificacao", Convert.ToInt32(pars["ticket"]), Convert.ToInt32(pars["idApontamento"]));
					break;
				default:
					return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The asset's control point: its reference value and the value of its latest reading (by date, hour), as a BrabevexHashTable string.</summary>
		public string ObterValorReferencia(int idPontoCtrlApp)
		{
			BrabevexHashTable resposta = new BrabevexHashTable(2);
			DataTable ponto = brabevexPb.ExecuteQuery("select valorreferencia from pontoscontroleaplicacao where autoid = @p0", idPontoCtrlApp);
			if (ponto.Rows.Count > 0 && ponto.Rows[0][0] != DBNull.Value)
				resposta["ValorReferencia"] = Convert.ToDecimal(ponto.Rows[0][0]);
			DataTable leitura = brabevexPb.ExecuteQuery("select valor from apontamentosdecontrole where pontocontroleapontamento = @p0 and valor is not null " +
				"order by data desc nulls last, hora desc nulls last, autoid desc limit 1", idPontoCtrlApp);
			if (leitura.Rows.Count > 0)
				resposta["UltimaLeitura"] = Convert.ToDecimal(leitura.Rows[0][0]);
			return resposta.ToString();
		}

		/// <summary>True when the employee has a login (the user responsible for the employee).</summary>
		public bool RecuperarFrentista(int funcionario)
		{
			DataTable usuario = brabevexPb.ExecuteQuery("select usuario from funcionarios where autoid = @p0", funcionario);
			return usuario.Rows.Count > 0 && Convert.ToString(usuario.Rows[0][0]).Trim().Length > 0;
		}

		/// <summary>True when another reading (not idApontamento) already holds this ticket in the column given.</summary>
		public bool TicketJaUsado(string coluna, int ticket, int idApontamento)
		{
			return Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from apontamentosdecontrole where " + coluna + " = @p0 and autoid <> @p1",
				ticket, idApontamento).Rows[0][0]) > 0;
		}
	}
}
