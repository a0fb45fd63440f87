using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmValeBalanceiroEntrada (the scale's entry voucher of a charcoal ticket): the generic form over Ticket,
	/// with the scale settings of the current company (none when it has no charcoal configuration), the camera settings of the session's CFTV,
	/// what the plate brings, the potential alarms after a save, the banned-supplier check and the driver's carrier (its typed key).
	/// </summary>
	public class FrmValeBalanceiroEntradaSv : BrabevexDataEntrySv
	{
		public FrmValeBalanceiroEntradaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		/// <summary>A ticket begun here with New is saved with the next number of its company (as the gate's entry does).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			new FrmTicketPortariaEntradaSv(brabevexPb).NumerarNovo(rootNode);
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterDadosConfiguracaoCarvao722":
					ControleConfiguracaoCarvao configuracao = new ControleConfiguracaoCarvao(brabevexPb);
					return BrabevexRemoteMethod.MountReturnedSet(configuracao.ObterConfiguracaoEmpresaCorrente() == null ? ""
						: configuracao.ObterParametrosConfiguracaoBalanca().ToString(), brabevexThread);
				case "VerificarFornecedorBanido1431":
					Credor credor = new Credor(brabevexPb);
					credor.Load(Convert.ToInt32(pars["idFornecedor"]));
					return BrabevexRemoteMethod.MountReturnedSet(credor.Banido, brabevexThread);
				case "ObterInformacoesCFTV2248":
					return BrabevexRemoteMethod.MountReturnedSet(PelsaZa.SGE.Siderurgia.FronteiraSv.TicketBalancaSv.InformacoesCFTV(brabevexPb,
						Convert.ToString(pars["codigocftv"])), brabevexThread);
				case "ObterInfoVeiculo723":
					return BrabevexRemoteMethod.MountReturnedSet(ObterInfoVeiculo(Convert.ToInt32(pars["idVeiculo"]), Convert.ToInt32(pars["idTicket"])), brabevexThread);
				case "EstimarAlarmesPotenciais1433":
					DataSet ret = BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
					DataTable alarmes = FrmTicketDescargaTaraSv.AlarmesPotenciais(brabevexPb, Convert.ToInt32(pars["idTicket"]));
					alarmes.TableName = "AlarmesPotenciais";
					ret.Tables.Add(alarmes);
					return ret;
				case "VerificarDataDeRevisao800":
					// A vehicle records no revision date of its measures / weight, so none has expired.
					return BrabevexRemoteMethod.MountReturnedSet(false, brabevexThread);
				case "ObterVencimentosDocumentos2264":
					// A creditor records no expiry of its documents (CTF, permits, licence): none is checked.
					BrabevexHashTable vencimentos = new BrabevexHashTable();
					vencimentos["VerificarVencimentoDocumentosFornecedor"] = false;
					return BrabevexRemoteMethod.MountReturnedSet(vencimentos.ToString(), brabevexThread);
				case "ObterTransportadorMotorista724":
					Motorista motorista = new Motorista(brabevexPb);
					motorista.Load(Convert.ToInt32(pars["idMotorista"]));
					return BrabevexRemoteMethod.MountReturnedSet(motorista.Transportador == null ? "" : motorista.Transportador.EKey, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>What the plate typed brings (TicketBalancaSv.InfoVeiculo: banned, driver, carrier) and the supplier (its code) of the
		/// vehicle's latest other ticket.</summary>
		public string ObterInfoVeiculo(int idVeiculo, int idTicket)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(new PelsaZa.SGE.Siderurgia.FronteiraSv.TicketBalancaSv(brabevexPb, typeof(Ticket).FullName).InfoVeiculo(idVeiculo));
			DataTable ultimo = brabevexPb.ExecuteQuery("select fornecedorcarvao from tickets where placaveiculo = @p0 and autoid <> @p1" +
				" and fornecedorcarvao is not null order by autoid desc limit 1", idVeiculo, idTicket);
			if (ultimo.Rows.Count > 0)
			{
				Credor fornecedor = new Credor(brabevexPb);
				fornecedor.Load(Convert.ToInt32(ultimo.Rows[0][0]));
				info["PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"] = fornecedor.EKey;
			}
			return info.ToString();
		}
	}
}
