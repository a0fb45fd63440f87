/*
 * Declares the edit form for one element row of an analysis. AnaliseElemento is kept as a hidden
 * field so the row stays tied to its analysis without being shown. Elemento and Metodo are lookup
 * fields whose ServerProvider names the entity type that resolves a typed code.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira
{
	/// <summary>Linha da grade "Elementos" da análise química (FrmAnaliseQuimica; frm 5642, número livre): elemento, valor, método e se vale.</summary>
	public class FrmElementoAnalisadoGusa : FrmCadastroSuprimentos
	{
		public FrmElementoAnalisadoGusa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Elemento Analisado")
		{
			// Kept off screen; it carries the same field name that FrmAnaliseQuimica's grid gives
			// as its link.
			Oculto("AnaliseElemento", "PelsaZa.SGE.Siderurgia.Laboratorio.Entidade", "AnaliseQuimica");
			BrabevexAppObject elemento = Campo<BrabevexAppObject>("Elemento", "Elemento Químico", true, "BrabevexWord", "v,10");
			// The server provider lets the typed code be resolved to an ElementoQuimico; Metodo
			// gets the same wiring below for MetodoAnalise.
			elemento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");
			Campo<BrabevexNum>("Valor", "Valor", true, "BrabevexNumber", "v,12,4");
			BrabevexAppObject metodo = Campo<BrabevexAppObject>("Metodo", "Método", false, "BrabevexWord", "v,10");
			metodo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Siderurgia.Laboratorio.Entidade", "MetodoAnalise", "", "");
			Campo<BrabevexBoolean>("Valida", "Válida", false, null, null);
			// Uses the 5642 code that FrmAnaliseQuimica's grid gives this form, and hands the
			// Elemento control to Concluir.
			Concluir("PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "SelAnaliseQuimica", "5642", "ElementoAnalisadoGusa",
				"PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.ElementoAnalisadoGusa", elemento);
		}
	}
}
