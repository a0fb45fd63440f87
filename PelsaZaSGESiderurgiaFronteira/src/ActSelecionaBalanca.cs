using System.Data;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Escolha da balança corrente da sessão (072 SelTicket, 096 SelTicketPA e 146 SelPesagemCorrida a abrem no sistema "BL" sem
	/// "BalancaCorrente"): lista as balanças cadastradas e "Selecionar" deixa o AutoId da marcada em Session.CustomValue["BalancaCorrente"].
	/// Em outro sistema (a câmera de 072) lista os códigos CFTV dos parâmetros internos e deixa o marcado em "CFTVATIVA".
	/// </summary>
	public class ActSelecionaBalanca : ActSelecaoLista
	{
		public const string BALANCA = "BalancaCorrente", CFTV = "CFTVATIVA";

		public ActSelecionaBalanca(BrabevexThreadContext thread) : base(thread, "5621", DaBalanca(thread) ? "Selecionar Balança Corrente" : "Selecionar CFTV Corrente",
			"dgBalancas", DaBalanca(thread) ? new string[] { "Balança", "Protocolo", "Porta Entrada", "Porta Saída" } : new string[] { "CFTV", "URL" }, new int[0],
			DaBalanca(thread) ? "ListarBalancas" : "ListarCFTV", DaBalanca(thread) ? "Marque uma balança." : "Marque um CFTV.") { }

		/// <summary>The session's current system is the scale's ("BL").</summary>
		private static bool DaBalanca(BrabevexThreadContext thread)
		{
			return System.Convert.ToString(thread.Session.CustomValue["SistemaCorrente"]) == "BL";
		}

		protected override bool SomenteUm
		{
			get { return true; }
		}

		protected override void Devolver(DataTable marcados)
		{
			if (DaBalanca(Thread))
				Thread.Session.CustomValue[BALANCA] = System.Convert.ToInt32(marcados.Rows[0][0]);
			else
				Thread.Session.CustomValue[CFTV] = System.Convert.ToString(marcados.Rows[0][0]);
		}
	}
}
