using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmApontamentoControleAutomatizado: a control reading with its fueling; the ticket of a new fueling is
	/// numbered here; the pump controller's settings, the attendant of the logged user and the users allowed to read the pump.
	/// </summary>
	public class FrmApontamentoControleAutomatizadoSv : BrabevexDataEntrySv
	{
		public FrmApontamentoControleAutomatizadoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ApontamentoDeControle")
		{
		}

		/// <summary>A new fueling gets the next ticket number; a reading of a control point of another asset is refused.</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				int aplicacao = Inteiro(rootNode, ApontamentoDeControle.Aplicacao_Name), ponto = Inteiro(rootNode, ApontamentoDeControle.PontoControleApontamento_Name);
				if (aplicacao > 0 && ponto > 0 && Contar("select count(*) from pontoscontroleaplicacao where autoid = @p0 and aplicacao = @p1", ponto, aplicacao) == 0)
					Recusar(brabevexThread, 1);
			}
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(ApontamentoDeControle.Abastecimento_Name)
				&& rootNode[ApontamentoDeControle.Abastecimento_Name] != DBNull.Value && Convert.ToBoolean(rootNode[ApontamentoDeControle.Abastecimento_Name])
				&& Inteiro(rootNode, ApontamentoDeControle.TicketAbastecimento_Name) == 0)
			{
				if (!rootNode.Table.Columns.Contains(ApontamentoDeControle.TicketAbastecimento_Name))
					rootNode.Table.Columns.Add(ApontamentoDeControle.TicketAbastecimento_Name, typeof(int));
				rootNode[ApontamentoDeControle.TicketAbastecimento_Name] = ProximoTicket();
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "GerarOsApontamento2162":
					return Retorno(GerarOsApontamento(Convert.ToInt32(Parametro(parameters, "idApontamento"))));
				case "ObterProgramacoesParaGerarOS2163":
					return Retorno(ObterProgramacoesParaGerarOS(Convert.ToInt32(Parametro(parameters, "idApontamento"))));
				case "PegarConfiguracaoControlador2189":
					return Retorno(PegarConfiguracaoControlador(Convert.ToInt32(Parametro(parameters, "idBico"))));
				case "RecuperarFrentistaLogado2288":
					return Retorno(RecuperarFrentistaLogado());
				case "UsuariosAutPermitidos2170":
					return Retorno(UsuariosAutPermitidos());
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>Refuses the request with the workshop's message (c-CtrlManutencaoSv) of that number.</summary>
		internal static void Recusar(Brabevex.Server.Context.BrabevexThreadContext thread, int numero)
		{
			thread.Exception.Raise("c-CtrlManutencaoSv", numero);
			throw new InvalidOperationException(thread.Exception.FullDescription);
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		private long Contar(string sql, params object[] valores)
		{
			return Convert.ToInt64(brabevexPb.ExecuteQuery(sql, valores).Rows[0][0]);
		}

		private static int Inteiro(DataRow row, string coluna)
		{
			return row.Table.Columns.Contains(coluna) && row[coluna] != DBNull.Value ? Convert.ToInt32(row[coluna]) : 0;
		}

		/// <summary>One more than the highest fueling ticket (1 when none).</summary>
		public int ProximoTicket()
		{
			object max = brabevexPb.ExecuteQuery("select max(ticketabastecimento) from apontamentosdecontrole").Rows[0][0];
			return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
		}

		/// <summary>
		/// The maintenance schedules due at this reading, as XML of a table (schedule, service, point, due value); "" when none.
		/// No part holds maintenance schedules (their screens, parts 141/125, are out), so no schedule is ever due.
		/// </summary>
		public string ObterProgramacoesParaGerarOS(int idApontamento)
		{
			return "";
		}

		/// <summary>Work orders of the schedules due at this reading; false when none was due (see ObterProgramacoesParaGerarOS).</summary>
		public bool GerarOsApontamento(int idApontamento)
		{
			return ObterProgramacoesParaGerarOS(idApontamento).Length > 0;
		}

		/// <summary>The nozzle's pump controller as the reader takes it: address*port*the driver's five other settings; "" for no nozzle.</summary>
		public string PegarConfiguracaoControlador(int idBico)
		{
			DataTable bomba = brabevexPb.ExecuteQuery("select b.enderecocontrolador, b.portacontrolador, b.parametroscontrolador from bicos i " +
				"join bombascombustivel b on b.autoid = i.bomba where i.autoid = @p0", idBico);
			if (bomba.Rows.Count == 0)
				return "";
			string[] campos = new string[7];
			campos[0] = Convert.ToString(bomba.Rows[0][0]);
			campos[1] = bomba.Rows[0][1] == DBNull.Value ? "0" : Convert.ToString(bomba.Rows[0][1]);
			string[] parametros = Convert.ToString(bomba.Rows[0][2]).Split('*');
			for (int i = 2; i < 7; i++)
				campos[i] = i - 2 < parametros.Length ? parametros[i - 2] : "";
			return string.Join("*", campos);
		}

		/// <summary>Access key (company.code) of the employee of the current company whose login is the session's user; "" when none.</summary>
		public string RecuperarFrentistaLogado()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			string usuario = Convert.ToString(brabevexThread.Session.UserId);
			if (empresa == null || usuario.Length == 0)
				return "";
			DataTable funcionario = brabevexPb.ExecuteQuery("select codigo from funcionarios where empresafuncionario = @p0 and lower(usuario) = lower(@p1) order by autoid limit 1",
				empresa.AutoId, usuario);
			return funcionario.Rows.Count == 0 ? "" : empresa.Codigo + "." + Convert.ToString(funcionario.Rows[0][0]);
		}

		/// <summary>Logins that may turn on the pump's automatic reading (";"-separated), from the current company's maintenance settings.</summary>
		public string UsuariosAutPermitidos()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return "";
			DataTable config = brabevexPb.ExecuteQuery("select usuariosleituraautomatica from configuracoesctrlmanutencao where empresaconfiguracao = @p0 order by autoid limit 1", empresa.AutoId);
			return config.Rows.Count == 0 ? "" : Convert.ToString(config.Rows[0][0]);
		}
	}
}
