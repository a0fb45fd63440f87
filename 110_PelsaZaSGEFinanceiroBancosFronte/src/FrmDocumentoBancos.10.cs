namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    #region Using namespaces
    using System.Data.OleDb;
    using System.Windows.Forms;
    using System.Resources;
    using Brabevex.Shared;
    using Brabevex.Shared.BrabevexGlobalResource;
    using Brabevex.Shared.BrabevexFormFunctions;
    using Brabevex.Shared.BrabevexExceptions;
    using Brabevex.Shared.BrabevexWindows;
    using Brabevex.Client.CommLayers;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Presentation.UserControls.AutoCompleteUCs;
    using Brabevex.Client.Presentation.UserControls.BrabevexDataGridView;
    using Brabevex.Client.Presentation.UserControls.BoundFieldsUCs;
    using Brabevex.Client.Presentation.UserControls.BrabevexValidationErrorProvider;
    using c_SGE.Business.Contabilidade.Regras;
    using c_SGE.Business.Contabilidade.Entities;
    using Brabevex.Shared.BrabevexClasses;
    using c_SGE.Business.Integracao.Regras;
    using c_SGE.Business.Integracao.Entities;
    using c_SGE.Business.Autorizacao.Entities;
    using c_SGE.Business.Sistema.Entities;
    using c_OfficeManager.Business.Configuracao.Regras;
    using PelsaZa.SGE.Contabilidade.Apoio.Fronteira;
    using c_OfficeManager.Shared.BrabevexGlobalResources;
	using c_SGE.Business.Bancos.Entities;
    using c_SGE.Business.Financeiro.Entities;
    using c_OfficeManager.Business.Smartreporting.Regras;
    using c_OfficeManager.Business.Smartreporting.Entities;
    using c_OfficeManager.Business.Documento.Regras;
    using PelsaZa.SGE.Financeiro.Apoio.Fronteira;
	using c_SGE.Business.Almoxarifado.Entities;
	#endregion

	#region Class Definition
	public partial class FrmDocumentoBancos: FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
    }
    #endregion
}
