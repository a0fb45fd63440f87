using System;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Servidor de FrmAvaliacaoChecklistVenda: a avaliação com a grade "Itens" (suas AvaliacaoItemChecklistVenda), salvas juntas.</summary>
	public class FrmAvaliacaoChecklistVendaSv : BrabevexDataEntrySv
	{
		public FrmAvaliacaoChecklistVendaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.AvaliacaoChecklistVenda")
		{
			AddChildCollection("Itens", typeof(AvaliacaoItemChecklistVenda), AvaliacaoItemChecklistVenda.AvaliacaoChecklist_Name);
		}
	}
}
