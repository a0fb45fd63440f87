/*
 * Declares a data-entry form that derives from FrmBrabevexDataEntry and is identified by a fixed
 * GUID string. Its constructor runs the overridden BrabevexFormInitialize, which records the DAO
 * file name and sets IsSingleton to false. Of the overridden navigation, edit and delete handlers,
 * only search and save act, and both call Exibir.
 */
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    /// <summary>Ticket de antecipacao</summary>
    public partial class FrmTicketAntecipacao : FrmBrabevexDataEntry
	{
		#region Constantes

		public const string FORM_ID		= "{34E88E61-30CB-424F-9020-A2D0E5675080}";
		#endregion

		public FrmTicketAntecipacao()
		{
			// Only the second argument reaches the override, which stores it as
			// BrabevexDAOFileName and ignores the app name and module.
			this.BrabevexFormInitialize(c_Master.A_TELO_cLoadEntryApp,c_Block.D_TELO_mXMLCarvao,c_Block.L_TELO_mXMLCarvao);
		}

		#region BrabevexFormEvent
		// --------------------------------------------------------
		// Implementacao de Eventos do OfficeManager
		// --------------------------------------------------------
		protected override void BrabevexFormInitialize(	string brabevexAppName, string brabevexModuleDAOFileName,
			string brabevexModule)
		{
			BrabevexDAOFileName = brabevexModuleDAOFileName;
			IsSingleton = false;
		}

		protected override void OnBrabevexFirst()
		{
		}

		protected override void OnBrabevexPrevious()
		{
		}

		protected override void OnBrabevexNext()
		{
		}

		protected override void OnBrabevexLast()
		{
		}

		protected override void OnBrabevexNew()
		{
		}

		protected override void OnBrabevexEdit()
		{
		}

		protected override void OnBrabevexDelete()
		{
		}

		protected override void OnBrabevexAdSearch()
		{
		}

		protected override void OnBrabevexSearch()
		{
            // Search and save share Exibir, so any change to it affects both actions.
            Exibir();
		}
		protected override void OnBrabevexSave()
		{
			Exibir();
		}
		#endregion

		public void Exibir()
		{
		}
    }
}
