/*
 * Builds the movement form entirely through base-class helpers. It declares a reference to an
 * equipment item, then the local's code and description, date, time and notes, and finishes with
 * Concluir. Concluir names the search form, the form id and the entity.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Movimento de uma aplicação patrimonial para um local (frm:417; o campo Localização de FrmAplicacaoPatrimonial o nomeia).</summary>
	public class FrmMovimento : FrmCadastroCarvao
	{
		public FrmMovimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Movimento de Aplicação Patrimonial")
		{
			// The equipment reference searches with SelAplicacaoPatrimonial and expands to
			// FrmAplicacaoPatrimonial (3338); a second client provider is set on the component
			// that Objeto returns.
			Objeto("Aplicacao", "Aplicação", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "FrmAplicacaoPatrimonial", "3338")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// Code and description are kept in locals so they can be passed to Concluir.
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Local", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição do Local", false, "BrabevexString", "v,60");
			Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Campo<BrabevexText>("Hora", "Hora", false, "BrabevexTime", "");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexText", "");
			// Called after every field is declared; it receives code and description as the form's
			// key fields.
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelMovimento", "417", "Movimento", "PelsaZa.SGE.Entidade.Movimento", codigo, descricao);
		}
	}
}
