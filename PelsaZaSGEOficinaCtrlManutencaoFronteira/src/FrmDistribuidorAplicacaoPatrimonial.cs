/*
 * Declares the Distributor row of an asset application on FrmCadastroSuprimentos: a hidden link to
 * AplicacaoPatrimonial, a person reference flagged true that searches through SelPessoa, and three
 * text fields flagged false for contact, area code and phone.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Distribuidor de uma aplicação patrimonial: a linha da grade "Distribuidor" de FrmAplicacaoPatrimonial (frm:3347).</summary>
	public class FrmDistribuidorAplicacaoPatrimonial : FrmCadastroSuprimentos
	{
		public FrmDistribuidorAplicacaoPatrimonial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Distribuidor")
		{
			Oculto("Aplicacao", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			BrabevexUserObject pessoa = Objeto("PessoaDistribuidor", "Distribuidor", true, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa",
				"PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			Campo<BrabevexText>("Contato", "Contato", false, "BrabevexString", "v,50");
			Campo<BrabevexText>("DDD", "DDD", false, "BrabevexString", "v,8");
			Campo<BrabevexText>("Telefone", "Telefone", false, "BrabevexString", "v,80");
			// Only the person reference is passed to Concluir; the "3347" matches the summary's
			// form number.
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "3347", "Distribuidor", "PelsaZa.SGE.Entidade.DistribuidorAplicacaoPatrimonial", pessoa);
		}
	}
}
