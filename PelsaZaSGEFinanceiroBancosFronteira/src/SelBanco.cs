/*
 * Sets up the bank search on the shared SelCadastroCarvao base. It adds two filters and three grid
 * columns, then calls Concluir naming FrmBanco, form 1132 and the Banco entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Busca dos bancos (frm:1132): por número e descrição.</summary>
	public class SelBanco : SelCadastroCarvao
	{
		public SelBanco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bancos")
		{
			Filtro("Numero", "Número", 100, "BrabevexDigitStr", "f,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// Numero gets the same BrabevexDigitStr primitive and f,3 format as a column that it
			// has as a filter.
			Coluna(new BrabevexTextColumn(), "Numero", "Número", 6, true, "BrabevexDigitStr", "f,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// PadraoPagtoEletronico appears only as a column and has no filter.
			Coluna(new BrabevexTextColumn(), "PadraoPagtoEletronico", "Padrão do Pagamento Eletrônico", 30, true, "BrabevexAlpha", "v,2");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmBanco", "1132", "Banco", "PelsaZa.SGE.Entidade.Banco");
		}
	}
}
