/*
 * Sets up the electronic-payment agreement search. It adds filters on NumConvenio and Descricao
 * and matching columns, then calls Concluir naming FrmConvenio, form 1867 and the Convenio entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Busca dos convênios de pagamento eletrônico (frm:1867): por número e descrição.</summary>
	public class SelConvenio : SelCadastroCarvao
	{
		public SelConvenio(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Convênios")
		{
			Filtro("NumConvenio", "Número do Convênio", 150, "BrabevexString", "v,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// MostrarCodigo is called after the filters and before the columns; SelBanco and
			// SelFaixaPorcentagemAplicacao do not make this call.
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "NumConvenio", "Número do Convênio", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmConvenio", "1867", "Convenio", "PelsaZa.SGE.Entidade.Convenio");
		}
	}
}
