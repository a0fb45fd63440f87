using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Siderurgia.DefinicoesGn;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmBoletimAnaliseQuimica: the exit ticket with its analysed elements (ElementosQuimicos) and ObterElementos, the
	/// elements a new bulletin starts with — the averages of the ticket's lot (FrmLoteProducaoSv.CalcularMedias): value found = the lot's average
	/// (our reading: the shipment carries the lot's composition), with its lowest and highest; the order's range is recorded nowhere (empty).</summary>
	public class FrmBoletimAnaliseQuimicaSv : BrabevexDataEntrySv
	{
		public FrmBoletimAnaliseQuimicaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketPA).FullName)
		{
			AddChildCollection("ElementosQuimicos", typeof(ElementoAnalisadoTicketPA), ElementoAnalisadoTicketPA.Ticket_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterElementos1937")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			return BrabevexRemoteMethod.MountReturnedSet(ObterElementos(Convert.ToInt32(pars["idTicketPA"])), brabevexThread);
		}

		/// <summary>ElementoAnalisadoTicketPADataSet XML of the averages of the ticket's lot; "" when it has none.</summary>
		public string ObterElementos(int idTicketPA)
		{
			DataTable medias = brabevexPb.ExecuteQuery("select f.elementoquimicofaixalote, f.mediaelemento, f.minimolote, f.maximolote from ticketspas t join faixaslote f on f.lotefaixa = t.lote" +
				" join elementosquimicos e on e.autoid = f.elementoquimicofaixalote where t.autoid = @p0 order by e.codigo", idTicketPA);
			if (medias.Rows.Count == 0)
				return "";
			ElementoAnalisadoTicketPADataSet ds = new ElementoAnalisadoTicketPADataSet();
			foreach (DataRow m in medias.Rows)
			{
				DataRow row = ds.ElementoAnalisadoTicketPA.NewRow();
				row["ElementoQuimicoAnalisado"] = Convert.ToString(m[0]);
				row["ValorEncontrado"] = m[1];
				row["MediaLote"] = m[1];
				row["MinimoLote"] = m[2];
				row["MaximoLote"] = m[3];
				ds.ElementoAnalisadoTicketPA.Rows.Add(row);
			}
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
