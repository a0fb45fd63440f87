namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    #region Using namespaces
    using System.Data.OleDb;
    using System.Windows.Forms;
    using System.Resources;
    using Brabevex.Client.Presentation.Forms;
	#endregion

	#region Class Definition
	public partial class FrmDocumentoBancos: FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
    }
    #endregion
}
