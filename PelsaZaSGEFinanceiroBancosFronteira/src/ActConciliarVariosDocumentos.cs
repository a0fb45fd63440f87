/*
 * Declares the fields of the multi-document reconciliation screen. It has two required lookups
 * (account and document type), a required start and end number, a required reconciliation date
 * that defaults to today, and an optional bank number. Placement, the finish action and the server
 * call come from the base class.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Reconciliation of the documents of an account and type in a range of numbers (frm:3563, FrmDocumentoBancos' "Conciliar", which
	/// hands over its account, type and number as both ends): the date and bank number typed are set on them (ActConciliarVariosDocumentosSv).
	/// </summary>
	public class ActConciliarVariosDocumentos : ActBancos
	{
		private BrabevexUserObject componContaCaixaDocumento, componTipo;
		private BrabevexText componNumeroInicio, componNumeroFinal, componNumeroBanco;
		private BrabevexDate componDataConciliacao;

		public ActConciliarVariosDocumentos(BrabevexThreadContext thread) : base(thread, "3563", "Conciliar Documento", "Conciliar") { }

		protected override void Campos()
		{
			componContaCaixaDocumento = TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "ContaCaixaDocumento", "Conta/Caixa", true,
				"PelsaZa.SGE.Entidade.ContaCaixa", new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "Conta/Caixa"),
				"BrabevexWord", "v,10", "BrabevexAlphaNum", "v,5");
			componTipo = TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Tipo", "Tipo", true, "PelsaZa.SGE.Entidade.TipoDocumentoBancario",
				new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "Tipo"), "BrabevexAlphaNum", "v,6");
			componNumeroInicio = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "NumeroInicio", "Número Inicial", true, "BrabevexString", "v,20", 131);
			componNumeroFinal = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "NumeroFinal", "Número Final", true, "BrabevexString", "v,20", 131);
			componDataConciliacao = TelaBancos.Campo<BrabevexDate>(componBrabevexFrm, cpoBrabevexRoot, "DataConciliacao", "Data de Conciliação", true, "BrabevexDate", "", 100);
			// The delegate is called when the framework asks for the default. It is not evaluated
			// when the screen is built, so it returns the date at that moment.
			componDataConciliacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(delegate { return System.DateTime.Today; });
			// This is the only optional field on the screen; every other field is created with
			// Required set to true.
			componNumeroBanco = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "NumeroBanco", "Número no Banco", false, "BrabevexString", "v,20", 131);
		}
	}
}
