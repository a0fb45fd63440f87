using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>Documentos (títulos) a receber.</summary>
	public class ControleDocumentosReceber : BrabevexControlSv
	{
		public ControleDocumentosReceber(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>Gera os documentos bancários de recebimento da baixa idBaixa (ver ControleDocumentoBaixa.GerarDesdobramentosBaixaDocumento).</summary>
		public void GerarDocumentoBancosReceber(int idBaixa)
		{
			DocumentoBaixa baixa = new DocumentoBaixa(brabevexPb);
			baixa.Load(idBaixa);
			new ControleDocumentoBaixa(brabevexPb).GerarDesdobramentosBaixaDocumento(baixa);
		}

		/// <summary>What is still to receive of a receivable.</summary>
		public static decimal Saldo(DocumentosReceber documento)
		{
			return documento.TotalaReceber + documento.TotalaReceberRenegociado - documento.TotalPrincipalRecebido;
		}

		/// <summary>Adds what a receipt received (negative: undoes it) to the receivable and sets its status: received, partly received or pending.</summary>
		public void AtualizarRecebido(DocumentosReceber documento, decimal principal, decimal recebido)
		{
			documento.Edit();
			documento.TotalPrincipalRecebido += principal;
			documento.TotalRecebido += recebido;
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			status.Codigo = Saldo(documento) <= 0 ? "RC" : documento.TotalPrincipalRecebido > 0 ? "RP" : "PD";
			status.Load();
			documento.StatusDocumento = status;
			documento.Update(true);
		}
	}
}
