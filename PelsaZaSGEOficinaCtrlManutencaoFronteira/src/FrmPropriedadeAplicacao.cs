/*
 * Defines the row form for one property of an asset through the FrmCadastroSuprimentos helpers. It
 * adds a hidden asset reference, a required property looked up through SelPropriedadeModelo and
 * FrmPropriedadeModelo, an optional reference value, a unit lookup and an observation. It then
 * calls Concluir with the grid name "PropriedadesAplicacao".
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Propriedade de uma aplicação patrimonial: a linha da grade "PropriedadesAplicacao" de FrmAplicacaoPatrimonial (frm:429).</summary>
	public class FrmPropriedadeAplicacao : FrmCadastroSuprimentos
	{
		public FrmPropriedadeAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Propriedades")
		{
			Oculto("Aplicacao", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			// Kept in a local because Concluir takes it as its last argument.
			BrabevexUserObject propriedade = Objeto("Propriedade", "Propriedade", true, "BrabevexAlphaNum", "v,5", "PelsaZa.SGE.Entidade", "PropriedadeModelo",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPropriedadeModelo", "FrmPropriedadeModelo", "5697");
			Campo<BrabevexText>("ValorReferencia", "Valor de Referência", false, "BrabevexString", "v,30");
			Objeto("Unidade", "Unidade", false, "BrabevexWord", "v,6", "PelsaZa.SGE.Entidade", "Unidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "FrmUnidade", "415");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexText", "");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "429", "PropriedadesAplicacao", "PelsaZa.SGE.Entidade.PropriedadeAplicacao", propriedade);
		}
	}
}
