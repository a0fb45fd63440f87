/*
 * Builds the entry form for one technical document of an application. The constructor declares a
 * hidden back-reference to AplicacaoPatrimonial, a Descricao text field and a LocalizacaoQualidade
 * lookup opened through frm 5698. It then hands the form's identity and the description field to
 * Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Documento do acervo técnico de uma aplicação patrimonial: a linha da grade "AcervoTecnico" de FrmAplicacaoPatrimonial (frm:3344).</summary>
	public class FrmAcervoTecnico : FrmCadastroSuprimentos
	{
		public FrmAcervoTecnico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Acervo Técnico")
		{
			// Hidden field holding the owning application; the parent grid's expand filter
			// compares this same AplicacaoPatrimonial field with "=".
			Oculto("AplicacaoPatrimonial", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,50");
			Objeto("Localizacao", "Localização", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "LocalizacaoQualidade",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelLocalizacaoQualidade", "FrmLocalizacaoQualidade", "5698");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "3344", "AcervoTecnico", "PelsaZa.SGE.Entidade.AcervoTecnico", descricao);
		}
	}
}
