/*
 * Weighbridge screen for raw-material tickets. It inherits the shared operations and adds
 * VerificarSeOrdemCompraAutorizada1082, which checks whether the order behind a purchase-order
 * line is authorised.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmTicketMP: the weighbridge operations of TicketBalancaSv over TicketMP, with its alarms grid (GridAlarmes).</summary>
	public class FrmTicketMPSv : TicketBalancaSv
	{
		public FrmTicketMPSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketMP).FullName)
		{
			AddChildCollection("GridAlarmes", typeof(AlarmePesagemBalanca), AlarmePesagemBalanca.TicketMP_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Every other operation goes to TicketBalancaSv.
			if (methodName != "VerificarSeOrdemCompraAutorizada1082")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(OrdemCompraAutorizada(Id(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread),
				"idItemOrdemCompra")), brabevexThread);
		}

		/// <summary>The purchase-order line's order is authorised (006 ActAutorizarCompras: Situacao A).</summary>
		public bool OrdemCompraAutorizada(int idItemOrdemCompra)
		{
			// One matching row is enough. An unknown or zero line id gives false.
			return brabevexPb.ExecuteQuery("select 1 from itensordenscompra i join ordenscompra o on o.autoid = i.ordemcompra where i.autoid = @p0 and o.situacao = @p1",
				idItemOrdemCompra, PelsaZa.SGE.Entidade.OrdemCompra.AUTORIZADA).Rows.Count > 0;
		}
	}
}
