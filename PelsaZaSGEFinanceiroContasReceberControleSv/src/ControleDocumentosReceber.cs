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
	}
}
