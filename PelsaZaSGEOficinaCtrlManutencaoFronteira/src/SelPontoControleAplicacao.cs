/*
 * Configures the search over asset control points through the SelCadastroCarvao helpers. It adds
 * object filters and object columns for the asset and the point, plus two numeric columns. It then
 * calls Concluir naming FrmPontoControleAplicacao with id "3351".
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca dos pontos de controle das aplicações patrimoniais (frm:3351; o campo de ponto de controle dos apontamentos a abre): pela aplicação ou pelo ponto.</summary>
	public class SelPontoControleAplicacao : SelCadastroCarvao
	{
		public SelPontoControleAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pontos de Controle das Aplicações")
		{
			// As in FrmPontoControleAplicacao, the asset lookup opens SelAplicacaoPatrimonial or
			// FrmAplicacaoPatrimonial with id "3338", and its provider slot 1 becomes a plain
			// string provider.
			FiltroObjeto("Aplicacao", "Aplicação", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "FrmAplicacaoPatrimonial", "3338")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			FiltroObjeto("PontoControle", "Ponto de Controle", "BrabevexAlphaNum", "v,5", "PelsaZa.SGE.Entidade", "PontoControle",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControle", "FrmPontoControle", "5609");
			Objeto("Aplicacao", "Aplicação", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			Objeto("PontoControle", "Ponto de Controle", "PelsaZa.SGE.Entidade", "PontoControle");
			// Both numeric columns use the same types and formats as the matching fields of
			// FrmPontoControleAplicacao.
			Coluna(new BrabevexNumColumn(), "ValorReferencia", "Valor de Referência", 16, true, "BrabevexNumber", "v,16,6");
			Coluna(new BrabevexNumColumn(), "Tolerancia", "Tolerância", 10, true, "BrabevexNumber", "v,10,6");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPontoControleAplicacao", "3351", "PontoControleAplicacao", "PelsaZa.SGE.Entidade.PontoControleAplicacao");
		}
	}
}
