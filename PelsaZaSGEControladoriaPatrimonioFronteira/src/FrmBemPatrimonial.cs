/*
 * Builds the asset entry form on FrmCadastroCarvao: five fields bound by name to BemPatrimonial
 * properties, then Concluir ties the form to its entity type and its search form.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Fronteira
{
	/// <summary>Cadastro dos bens patrimoniais (frm:1623; o número de patrimônio de FrmAplicacaoPatrimonial o abre).</summary>
	public class FrmBemPatrimonial : FrmCadastroCarvao
	{
		public FrmBemPatrimonial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bem Patrimonial")
		{
			BrabevexText codigo = Campo<BrabevexText>("CodigoBem", "Número de Patrimônio", true, "BrabevexString", "v,20");
			Campo<BrabevexText>("Adicional", "Adicional", false, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			Campo<BrabevexDate>("DataCompra", "Data da Compra", false, "BrabevexDate", "");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,255");
			// Runs after every field is declared. It names SelBemPatrimonial, which in turn names
			// this form, and passes the required code and description fields.
			Concluir("PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "SelBemPatrimonial", "1623", "BemPatrimonial",
				"PelsaZa.SGE.Controladoria.Patrimonio.Entidade.BemPatrimonial", codigo, descricao);
		}
	}
}
