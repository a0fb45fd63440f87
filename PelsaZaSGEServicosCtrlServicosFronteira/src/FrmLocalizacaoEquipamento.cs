/*
 * Declares a form with a hidden Contrato link, Codigo and Descricao text fields, and an
 * Equipamento lookup whose classes sit in another namespace, then finishes it with Concluir under
 * SelContrato and "1016".
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Equipamento de um contrato e onde está: a linha da grade "ContratoEquipamento" de FrmContrato.</summary>
	public class FrmLocalizacaoEquipamento : FrmCadastroSuprimentos
	{
		public FrmLocalizacaoEquipamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Equipamento do Contrato")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			// Codigo and Descricao match the two text columns of FrmContrato's equipment grid;
			// only these two components go to Concluir, and the Equipamento lookup is left out.
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,6");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", false, "BrabevexText", "v,60");
			Objeto("Equipamento", "Equipamento", false, "BrabevexWord", "v,20", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade", "AplicacaoPatrimonial",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "FrmAplicacaoPatrimonial", "1012");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "ContratoEquipamento", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.LocalizacaoEquipamento", codigo, descricao);
		}
	}
}
