using System;
using System.Data;
using Brabevex.App.Entities;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.AutoEstoque.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.FronteiraSv
{
	/// <summary>
	/// Server side of FrmCheckInVeiculoConcessionaria: a dealer vehicle's check-in with its verifications and services; only an
	/// open check-in is changed or deleted; the vehicle's dealer and grace days, the default checklist and the user's profiles.
	/// </summary>
	public class FrmCheckInVeiculoConcessionariaSv : BrabevexDataEntrySv
	{
		public FrmCheckInVeiculoConcessionariaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria")
		{
			AddChildCollection("Verificacoes", typeof(VerificacaoCheckInVeiculo), VerificacaoCheckInVeiculo.CheckIn_Name);
			AddChildCollection("ServicosExecutados", typeof(ServicoExecutadoVeiculo), ServicoExecutadoVeiculo.CheckIn_Name);
		}

		/// <summary>A check-in that is no longer open is refused (c-AutoEstoqueSv 1), as the screen refuses to edit it.</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			object id = rootNode.Table.Columns.Contains(CheckInVeiculoConcessionaria.AutoId_Name) ? rootNode[CheckInVeiculoConcessionaria.AutoId_Name] : null;
			if ((evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSDELETE) && id != null && id != DBNull.Value)
			{
				DataTable aberto = brabevexPb.ExecuteQuery("select coalesce(aberto, false) from checkinsveiculoconcessionaria where autoid = @p0", Convert.ToInt32(id));
				if (aberto.Rows.Count > 0 && !Convert.ToBoolean(aberto.Rows[0][0]))
				{
					brabevexThread.Exception.Raise("c-AutoEstoqueSv", 1);
					throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
				}
			}
			// the screen shows the order's number (its description line) but takes none typed: a new check-in gets the next one
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(CheckInVeiculoConcessionaria.NumeroOrdemServico_Name)
				&& Convert.ToString(rootNode[CheckInVeiculoConcessionaria.NumeroOrdemServico_Name]).Trim().Length == 0)
				rootNode[CheckInVeiculoConcessionaria.NumeroOrdemServico_Name] = Escalar("select coalesce(max(numeroordemservico), 0) + 1 from checkinsveiculoconcessionaria");
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterConcessionaria2772":
					return Retorno(ObterConcessionaria(Convert.ToInt32(pars["idVeiculo"])));
				case "ObterItensVerificacoes2327":
					return Retorno(ObterItensVerificacoes());
				case "ObterSugestaoDiasCarencia2769":
					return Retorno(ObterSugestaoDiasCarencia(Convert.ToInt32(pars["idVeiculo"])));
				case "VerificarCheckInTemSolicitacaoEntrega2593":
					return Retorno(VerificarCheckInTemSolicitacaoEntrega(Convert.ToInt32(pars["idCheckIn"])));
				case "VerificarPerfilControladorUsuarioCorrente2770":
					return Retorno(VerificarPerfilUsuarioCorrente(ConfiguracaoAutoEstoque.PerfilControlador_Name));
				case "VerificarPerfilVistoriadorUsuarioCorrente2523":
					return Retorno(VerificarPerfilUsuarioCorrente(ConfiguracaoAutoEstoque.PerfilVistoriador_Name));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		private object Escalar(string sql, params object[] valores)
		{
			DataTable tabela = brabevexPb.ExecuteQuery(sql, valores);
			return tabela.Rows.Count == 0 ? null : tabela.Rows[0][0];
		}

		/// <summary>The autoid of the vehicle's dealer; 0 when none.</summary>
		public decimal ObterConcessionaria(int idVeiculo)
		{
			object concessionaria = Escalar("select concessionaria from veiculosconcessionaria where autoid = @p0", idVeiculo);
			return concessionaria == null || concessionaria == DBNull.Value ? 0m : Convert.ToDecimal(concessionaria);
		}

		/// <summary>The vehicle's grace days; 0 when none.</summary>
		public short ObterSugestaoDiasCarencia(int idVeiculo)
		{
			object dias = Escalar("select diascarencia from veiculosconcessionaria where autoid = @p0", idVeiculo);
			return dias == null || dias == DBNull.Value ? (short)0 : Convert.ToInt16(dias);
		}

		/// <summary>XML of table "Itens" (EkParteVeiculo, EkTipoAvaria): each damage type of the parts checked on every check-in.</summary>
		public string ObterItensVerificacoes()
		{
			DataTable itens = brabevexPb.ExecuteQuery("select p.codigo as \"EkParteVeiculo\", t.codigo as \"EkTipoAvaria\" from partesveiculoconcessionaria p " +
				"join tiposavariaveiculoconcessionaria t on t.parteveiculo = p.autoid where p.verificacaopadrao order by p.codigo, t.codigo");
			itens.TableName = "Itens";
			DataSet set = new DataSet();
			set.Tables.Add(itens);
			return UtilidadesGn.DataSetParaXML(set);
		}

		/// <summary>Whether a delivery request names the check-in; no part holds delivery requests, so none does.</summary>
		public bool VerificarCheckInTemSolicitacaoEntrega(int idCheckIn)
		{
			return false;
		}

		/// <summary>Whether the session's responsible has the profile (role) that the current company's yard settings name in that column.</summary>
		public bool VerificarPerfilUsuarioCorrente(string perfil)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return false;
			object role = Escalar("select " + perfil.ToLowerInvariant() + " from configuracoesautoestoque where empresaconfiguracao = @p0 order by autoid limit 1", empresa.AutoId);
			if (role == null || role == DBNull.Value)
				return false;
			BrabevexRole papel = new BrabevexRole(brabevexPb);
			papel.Load(Convert.ToInt32(role));
			ControleResponsavel responsaveis = new ControleResponsavel(brabevexPb);
			return responsaveis.VerificarPerfilResponsavel(responsaveis.ResponsavelCorrente, papel);
		}
	}
}
