/*
 * Declares the application-status register on the shared FrmCadastroCarvao base. It creates two
 * fields, Codigo and Descricao, then calls Concluir with the search SelSituacaoAplicacao, form
 * 1184 and the SituacaoAplicacao entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro das situações de aplicação (frm:1184): a lista do campo Situação da aplicação de FrmDocumentoBancos.</summary>
	public class FrmSituacaoAplicacao : FrmCadastroCarvao
	{
		public FrmSituacaoAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação de Aplicação")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexAlphaNum", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// Both components are passed to Concluir here, while FrmTipoDocumentoBancario passes
			// only its description.
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelSituacaoAplicacao", "1184", "SituacaoAplicacao", "PelsaZa.SGE.Entidade.SituacaoAplicacao", codigo, descricao);
		}
	}
}
