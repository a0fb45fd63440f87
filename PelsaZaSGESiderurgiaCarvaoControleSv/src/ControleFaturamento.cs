using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>Billing of charcoal tickets: the data an entry invoice (or its complement) of a ticket is filled in with.</summary>
	public class ControleFaturamento : BrabevexControlSv
	{
		public ControleFaturamento(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>Tables "Nota" (type, supplier, quantity, value, unit price) and "Tickets" (the ticket) of the invoice tipoNota of the ticket.</summary>
		public DataSet GerarDadosParaNotaFiscal(int idTicket, string tipoNota)
		{
			string xml = new PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv.ActSelecionarTicketsParaEmissaoSv(brabevexPb).ObterDadosParaNota(new int[] { idTicket }, tipoNota);
			return UtilidadesGn.XMLParaDataSet(xml);
		}
	}
}
