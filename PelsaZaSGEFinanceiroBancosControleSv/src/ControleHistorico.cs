/*
 * Records history entries for bank documents: each entry gets a fresh history record, the current
 * responsible person from ControleResponsavel, and a description, then is saved through the shared
 * persistence broker.
 */
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	public class ControleHistorico: BrabevexControlSv
	{
		public ControleHistorico(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{
		}

		private void Registrar(string descricao)
		{
			ControleResponsavel controlerResponsavel = new ControleResponsavel(brabevexPb); 
			HistoricoDocumentoBancos historico = new HistoricoDocumentoBancos(brabevexPb);
			// CreateNew must come before the field assignments so they apply to a new record.
			historico.CreateNew();
			historico.Responsavel = controlerResponsavel.ResponsavelCorrente;
			historico.Descricao = descricao;
			historico.Update(true);
		}

		public void RegistrarCriação()
		{
			// Passes a fixed creation message to the shared recording path.
			Registrar("Documento foi criado.");
		}
	}
}
