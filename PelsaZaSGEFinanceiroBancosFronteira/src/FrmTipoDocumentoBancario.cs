/*
 * Declares the bank-document-type register on the same base: four text fields, a Natureza object
 * field and three flags, then a Concluir call that names the search SelTipoDocumentoBancario and
 * form 1180.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Cadastro dos tipos de documento bancário (frm:1180; o campo Tipo dos documentos bancários e os tipos da configuração o abrem).</summary>
	public class FrmTipoDocumentoBancario : FrmCadastroCarvao
	{
		public FrmTipoDocumentoBancario(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Documento Bancário")
		{
			// Codigo is not kept in a variable, because only descricao is handed to Concluir.
			Campo<BrabevexText>("Codigo", "Código", true, "BrabevexAlphaNum", "v,6");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// No code here limits Documento or Movimento to the letters listed in their labels;
			// each is given only a primitive and a format.
			Campo<BrabevexText>("Documento", "Documento (CH = Cheque, BD = Borderô)", true, "BrabevexAlpha", "v,2");
			Campo<BrabevexText>("Movimento", "Movimento (C = Crédito, D = Débito)", true, "BrabevexAlpha", "v,1");
			// The Natureza field names the entity Natureza, the search SelNatureza and the
			// register FrmNatureza (form 1062), all from PelsaZa.SGE.Fronteira.
			Objeto("NaturezaTipoDocumento", "Natureza", false, "BrabevexWord", "v,6", "PelsaZa.SGE.Entidade", "Natureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "FrmNatureza", "1062");
			// The three flags pass null for both primitive and format.
			Campo<BrabevexBoolean>("NumeracaoAutomatica", "Numeração Automática", false, null, null);
			Campo<BrabevexBoolean>("GeraContabilidade", "Gera Contabilidade", false, null, null);
			Campo<BrabevexBoolean>("GeraApuracao", "Gera Apuração de Resultados", false, null, null);
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "1180", "Tipo de Documento Bancário", "PelsaZa.SGE.Entidade.TipoDocumentoBancario", descricao);
		}
	}
}
