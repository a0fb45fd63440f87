using System.Collections;
using System.Data;
using Brabevex.Client.Context;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// Seleção dos documentos que uma fatura substitui (the "new" of FrmDocumento's DocumentosSubstituicao grid opens it with the creditor
	/// typed there in the session's "SugestaoCredor"): lists the creditor's documents not yet billed (operação PesquisarDocumentos) and
	/// "Selecionar" leaves the marked ones in Thread.CustomValue["DocumentosSelecionados"] in the columns FrmDocumento reads.
	/// </summary>
	public class ActDocumentoFatura : ActSelecaoLista
	{
		public const string SUGESTAO = "SugestaoCredor", SELECIONADOS = "DocumentosSelecionados";

		public ActDocumentoFatura(BrabevexThreadContext thread) : base(thread, "3367", "Documentos da Fatura", "dgDocumentos",
			new string[] { "Documento", "Número", "Emissão", "Valor" }, new int[] { 3 }, "PesquisarDocumentos", "Marque os documentos da fatura.") { }

		/// <summary>The creditor suggested by the opener, taken out of the session (the opener adds it again on its next call).</summary>
		protected override BrabevexHashTable Parametros()
		{
			Hashtable sessao = Thread.Session.CustomValue;
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["Credor"] = sessao.ContainsKey(SUGESTAO) ? System.Convert.ToString(sessao[SUGESTAO]) : "";
			sessao.Remove(SUGESTAO);
			return pars;
		}

		protected override void Devolver(DataTable marcados)
		{
			Thread.CustomValue[SELECIONADOS] = marcados;
		}
	}
}
