/*
 * Declares the financial nature form through its base class's helpers: six fields, three of them
 * required, then Concluir with the form id 1062.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro das naturezas financeiras (frm:1062; os campos Natureza dos documentos a pagar, a receber e bancários o abrem).</summary>
	public class FrmNatureza : FrmCadastroCarvao
	{
		public FrmNatureza(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Natureza")
		{
			Campo<BrabevexNum>("CodigoReduzido", "Código Reduzido", true, "BrabevexNatural", "V,6");
			Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexString", "v,60");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			Campo<BrabevexText>("Apelido", "Apelido", false, "BrabevexString", "v,20");
			// This and the next field are one-letter fields. Their allowed letters appear only in
			// their labels.
			Campo<BrabevexText>("Tipo", "Crédito ou Débito (C/D)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexText>("TipDetalheTotalizador", "Detalhe ou Totalizador (D/T)", false, "BrabevexAlpha", "v,1");
			// Only descricao is handed to Concluir. The required CodigoReduzido and Estrutura
			// fields are not.
			Concluir("PelsaZa.SGE.Fronteira", "SelNatureza", "1062", "Natureza", "PelsaZa.SGE.Entidade.Natureza", descricao);
		}
	}
}
