/*
 * Sets up the search of the units' down-payment slips: one object filter on Unidade, then a grid
 * of unit, due date and buying prospect, finished by Concluir with the
 * FrmSinalUnidadeEmpreendimento names.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos sinais (boletos) das unidades (frm:4685): por unidade e vencimento.</summary>
	public class SelSinalUnidadeEmpreendimento : SelCadastroCarvao
	{
		public SelSinalUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Sinais (Boletos)")
		{
			// The Unidade filter names SelUnidadeEmpreendimento, FrmUnidadeEmpreendimento and
			// 4421, the same names SelUnidadeEmpreendimento passes to its own Concluir.
			FiltroObjeto("Unidade", "Unidade", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento",
				"PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "FrmUnidadeEmpreendimento", "4421");
			MostrarCodigo();
			Objeto("Unidade", "Unidade", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento");
			Coluna(new BrabevexDateColumn(), "DataVencimento", "Vencimento", 10, true, "BrabevexDate", "");
			Objeto("ProspeccaoComprador", "Comprador", "PelsaZa.SGE.Entidade", "Prospeccao");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSinalUnidadeEmpreendimento", "4685", "SinalUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.SinalUnidadeEmpreendimento");
		}
	}
}
