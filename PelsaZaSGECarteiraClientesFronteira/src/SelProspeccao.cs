/*
 * Builds the prospect search: the constructor hands its title to SelCadastroCarvao, declares three
 * filters and five grid columns, then calls Concluir with the form, form number and entity names
 * the search is tied to.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das prospecções (frm:4423): por nome, CPF/CNPJ e código.</summary>
	public class SelProspeccao : SelCadastroCarvao
	{
		public SelProspeccao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prospecções")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,100");
			Filtro("CNP", "CPF/CNPJ", 130, "BrabevexString", "v,20");
			Filtro("Codigo", "Código", 80, "BrabevexNatural", "v,9");
			// Each column that also has a filter repeats that filter's type name and mask string,
			// for example Nome with BrabevexString and v,100.
			Coluna(new BrabevexNumColumn(), "Codigo", "Código", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,100");
			Coluna(new BrabevexTextColumn(), "CNP", "CPF/CNPJ", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "TelefoneCelular", "Celular", 20, true, "BrabevexString", "v,30");
			Coluna(new BrabevexTextColumn(), "Email", "E-mail", 40, true, "BrabevexString", "v,100");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "4423", "Prospeccao", "PelsaZa.SGE.Entidade.Prospeccao");
		}
	}
}
