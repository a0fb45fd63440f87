/*
 * Configures the search for sale forms on the SelCadastroCarvao base. It has a single Numero
 * filter, a Numero column, two object entries (Empreendimento, and Corretor typed as
 * AgenteComercial) and a delivery-date column. Concluir registers form number 4843, which is the
 * number SelPropostaVendaUnidade's Formulario lookup names.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos formulários de venda de unidades (frm:4843): por número.</summary>
	public class SelFormularioVendaUnidade : SelCadastroCarvao
	{
		public SelFormularioVendaUnidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Formulários de Venda")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Objeto("Empreendimento", "Empreendimento", "PelsaZa.SGE.Entidade", "Empreendimento");
			// The field is called Corretor, but its entity type is AgenteComercial.
			Objeto("Corretor", "Corretor", "PelsaZa.SGE.Entidade", "AgenteComercial");
			Coluna(new BrabevexDateColumn(), "DataEntrega", "Data de Entrega", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFormularioVendaUnidade", "4843", "FormularioVendaUnidade", "PelsaZa.SGE.Entidade.FormularioVendaUnidade");
		}
	}
}
