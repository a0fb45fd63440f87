/*
 * Builds the asset search screen on SelCadastroCarvao: filters on code and description, a grid of
 * code, description and purchase date, and Concluir naming FrmBemPatrimonial as the form to open.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Fronteira
{
	/// <summary>Busca dos bens patrimoniais (frm:1623): pelo número de patrimônio ou pela descrição.</summary>
	public class SelBemPatrimonial : SelCadastroCarvao
	{
		public SelBemPatrimonial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bens Patrimoniais")
		{
			// Field names and type specs repeat those of the matching FrmBemPatrimonial fields.
			Filtro("CodigoBem", "Número de Patrimônio", 150, "BrabevexString", "v,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			Coluna(new BrabevexTextColumn(), "CodigoBem", "Número", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			Coluna(new BrabevexDateColumn(), "DataCompra", "Compra", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "FrmBemPatrimonial", "1623", "BemPatrimonial", "PelsaZa.SGE.Controladoria.Patrimonio.Entidade.BemPatrimonial");
		}
	}
}
