/*
 * Builds the analysis form in its constructor. Campo and Objeto calls bind controls to
 * AnaliseQuimica fields by name, Grade embeds the element rows, Coluna declares the grid's
 * columns, and Concluir registers the search screen and entity type once everything is declared.
 * Each name passed must equal one of the entity's _Name constants, because that string is the only
 * link between control and stored field.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira
{
	/// <summary>Análise química de uma pesagem de corrida (frm:2148; a lista de análises das pesagens de corrida 145/146 a abre), com os valores
	/// dos elementos analisados (grade "Elementos", FrmElementoAnalisadoGusa).</summary>
	public class FrmAnaliseQuimica : FrmCadastroSuprimentos
	{
		public FrmAnaliseQuimica(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Análise Química")
		{
			// Data is kept in a variable because it is handed to Concluir at the end.
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Campo<BrabevexText>("Hora", "Hora", false, "BrabevexTime", "");
			// Each reference field names the entity type plus the search screen, form and code
			// used to look it up.
			Objeto("PesagemAnalise", "Pesagem", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "PesagemCorrida",
				"PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "FrmPesagemCorrida", "1928");
			Objeto("CorridaAnalise", "Corrida", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Corrida",
				"PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "FrmCorrida", "1926");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexText", "");
			// The grid names FrmElementoAnalisadoGusa and its 5642 code. AnaliseElemento is the
			// child field that ties each row to this analysis.
			BrabevexGrid elementos = Grade("Elementos", "Elementos", "PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "FrmElementoAnalisadoGusa", "5642",
				"AnaliseElemento", 200);
			// The column names repeat ElementoAnalisadoGusa's field names. The object columns give
			// the entity type that resolves Elemento and Metodo.
			Coluna(elementos, new BrabevexUserObjectColumn(), "Elemento", "Elemento", 10, true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "ElementoQuimico");
			Coluna(elementos, new BrabevexNumColumn(), "Valor", "Valor", 12, true, "BrabevexNumber", "v,12,4");
			Coluna(elementos, new BrabevexUserObjectColumn(), "Metodo", "Método", 10, true, "BrabevexWord", "v,10",
				"PelsaZa.SGE.Siderurgia.Laboratorio.Entidade", "MetodoAnalise");
			Coluna(elementos, new BrabevexBooleanColumn(), "Valida", "Válida", 5, true, "BrabevexBoolean", "");
			// Comes after every field and column, and pairs this form with SelAnaliseQuimica under
			// the same 2148 code, together with the entity's full type name.
			Concluir("PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "SelAnaliseQuimica", "2148", "AnaliseQuimica",
				"PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica", data);
		}
	}
}
