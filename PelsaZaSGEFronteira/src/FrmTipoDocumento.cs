/*
 * Declares the document type form through its base class's helpers: a required code and
 * description, then eight optional on/off flags. Concluir gets the form id 235 together with code
 * and description.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos tipos de documento (frm:235; os campos Tipo de Documento / Meio de Pagamento dos documentos a pagar, a receber e bancários o abrem).</summary>
	public class FrmTipoDocumento : FrmCadastroCarvao
	{
		public FrmTipoDocumento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Documento")
		{
			// The code takes the BrabevexWord type, the same type used for the other codes typed
			// into lookups, such as the tax code in FrmImpostoNaFonteCredor.
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,3");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// Boolean fields pass null for both type name and spec, as FrmVeiculo's Banido does.
			// Each of the eight flags is optional.
			Campo<BrabevexBoolean>("AdiantamentoTipoDocumento", "Adiantamento", false, null, null);
			Campo<BrabevexBoolean>("Previsao", "Previsão", false, null, null);
			Campo<BrabevexBoolean>("GerarFluxoCaixa", "Gerar fluxo de caixa", false, null, null);
			Campo<BrabevexBoolean>("PermiteSubstituicao", "Permite substituição", false, null, null);
			Campo<BrabevexBoolean>("GerarApuracao", "Gerar apuração", false, null, null);
			Campo<BrabevexBoolean>("GerarSoPrevistoRealizadoAR", "Gerar só previsto/realizado na apuração", false, null, null);
			Campo<BrabevexBoolean>("OrcamentoApuracao", "Orçamento na apuração", false, null, null);
			Campo<BrabevexBoolean>("GeraInterfaceContabil", "Gera interface contábil", false, null, null);
			// codigo and descricao are passed in that order.
			Concluir("PelsaZa.SGE.Fronteira", "SelTipoDocumento", "235", "TipoDocumento", "PelsaZa.SGE.Entidade.TipoDocumento", codigo, descricao);
		}
	}
}
