/*
 * Connects a data-entry form's toolbar buttons and field events to a form component
 * (componBrabevexFrm) and to one component per field. Each toolbar action runs as a Pre, action
 * and Pos call triple on componBrabevexFrm. New, Edit and Delete first pass the form to
 * periodoFiscal.VerificarPeriodoProcessado, and an exception there stops the action before any
 * step runs. Each field forwards GotFocus to its component, and its Validating handler passes the
 * control's text to that component's Validate, cancelling the event if it throws. Two private
 * helpers fetch a material or an operation type from the server as an XML string. That string is
 * parsed into typed datasets that fill the description field and the tax-situation fields.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    using Brabevex.Client.Presentation.Forms;
	#region Usings

			using System;
			using System.Data;
			using System.ComponentModel;
			using System.Windows.Forms;
			using Brabevex.Client;
			using Brabevex.Client.Component.Atomics;
			using Brabevex.Client.Component.Compounds;
			using Brabevex.Client.Component.Compounds.Forms;
			using Brabevex.Collections;
			using Brabevex.Event;
			using Brabevex.Context;

	#endregion

	#region FrmItemNFSProdutoEF

			public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
			{
				public void btnCFOPItem_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnClassificacaoFiscalItem_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnMaterialItem_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnSituacaoTributariaCOFINS_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnSituacaoTributariaIPI_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnSituacaoTributariaPIS_Click(System.Object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// In browse mode the advanced search recovers objects; in any other mode it
				/// prepares filtering. The only input is componBrabevexFrm.Objects.CurrentEvent.
				/// </summary>
				public void btnBrabevexAdSearch_Click(System.Object sender, System.EventArgs e)
				{
				    try
				    {
				        // The comparison is against TELOSEVENT_BROWSE only, so every other event
				        // value takes the filtering branch.
				        if(this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSEVENT_BROWSE){
				            this.componBrabevexFrm.AdPrepareFiltering();
				        }else{
				            this.componBrabevexFrm.AdRecoverObjects();        
				        }
				    }
				    catch(System.Exception ex)
				    {
				        // A new exception is raised only when Thread.Exception.Number is 0, so an
				        // error number already set keeps its own code and message. ShowException
				        // then displays whatever is recorded, and this same pattern is repeated in
				        // every toolbar handler below.
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				/// <summary>
				/// Closing takes three steps, and the dialog result and flag that ClosePre produces
				/// feed straight into Close. Failures are reported with ERRMSGI_FRM_CLOSE instead
				/// of ErrorCode.Unexpected.
				/// </summary>
				public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
				{
				    DialogResult ok;	
				    bool forever;
				    try
				    {
				        // ClosePre fills ok and forever, and both are handed unchanged to Close on
				        // the next line. Close therefore must not run without ClosePre first.
				        this.componBrabevexFrm.ClosePre(out ok, out forever);
				        this.componBrabevexFrm.Close(ok, forever);
				        this.componBrabevexFrm.ClosePos();
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", (int)BrabevexClientError.ERRMSGI_FRM_CLOSE, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				/// <summary>
				/// Delete checks the fiscal period before touching the object. If
				/// VerificarPeriodoProcessado throws, DeleteObjectPre is never called and the catch
				/// below reports the error.
				/// </summary>
				public void btnBrabevexDelete_Click(System.Object sender, System.EventArgs e)
				{
				    try
				    {
				        periodoFiscal.VerificarPeriodoProcessado(this.FormCompon);

				        // The three delete calls run strictly in order, and an exception in any of
				        // them skips the rest.
				        this.componBrabevexFrm.DeleteObjectPre();
				        this.componBrabevexFrm.DeleteObject();
				        this.componBrabevexFrm.DeleteObjectPos();
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				/// <summary>
				/// Edit follows the same order as Delete: the period check comes first, then
				/// EditObjectPre, EditObject and EditObjectPos. A throw at any point goes to the
				/// shared reporting below.
				/// </summary>
				public void btnBrabevexEdit_Click(System.Object sender, System.EventArgs e)
				{
				    try
				    {
				        periodoFiscal.VerificarPeriodoProcessado(this.FormCompon);

				        this.componBrabevexFrm.EditObjectPre();
				        this.componBrabevexFrm.EditObject();
				        this.componBrabevexFrm.EditObjectPos();
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				public void btnBrabevexFirst_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnBrabevexLast_Click(System.Object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// New runs the period check and the create triple, then fills tax-situation
				/// defaults from the container's operation type. That lookup is done only when a
				/// TipoOperacao field exists and has a non-empty EKValue.
				/// </summary>
				public void btnBrabevexNew_Click(System.Object sender, System.EventArgs e)
				{
				    try 
				    {
				        periodoFiscal.VerificarPeriodoProcessado(this.FormCompon);

				        this.componBrabevexFrm.CreateNewObjectPre();
				        this.componBrabevexFrm.CreateNewObject();
				        this.componBrabevexFrm.CreateNewObjectPos();                
				        // A null Container yields a null field, so the defaults are skipped. A
				        // "TipoOperacao" entry of another type throws InvalidCastException, which
				        // lands in the catch that clears the form.
				        Brabevex.Client.Component.Atomics.BrabevexField codeTipoOperacao = this.FormCompon.Container == null ? null : (Brabevex.Client.Component.Atomics.BrabevexField)this.FormCompon.Container.Compons["TipoOperacao"];
				        // The check tests EKValue, but the lookup below uses PKValue converted to
				        // int. A PKValue that cannot be converted throws into the catch.
				        if(codeTipoOperacao != null && codeTipoOperacao.EKValue != string.Empty)
				        {
				            PelsaZa.SGE.NotasFiscais.DefinicoesGn.TipoOperacaoDataset tipoOperacaoDataset;
				            // ObterParametrosTipoOperacao returns the server's reply as a string,
				            // and XMLParaDataSet parses it into a TipoOperacaoDataset.
				            tipoOperacaoDataset = (PelsaZa.SGE.NotasFiscais.DefinicoesGn.TipoOperacaoDataset)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.NotasFiscais.DefinicoesGn.TipoOperacaoDataset), ObterParametrosTipoOperacao(Convert.ToInt32(codeTipoOperacao.PKValue)));
				            // Only row 0 of TipoOperacao is read, so an empty table throws. The
				            // general situation is the A key followed by the B key as a string
				            // concatenation; for example "1" and "00" give "100". The value goes
				            // through Validate rather than being assigned directly.
				            this.componSituacaoTributaria.Validate(tipoOperacaoDataset.TipoOperacao[0].SituacaoTributariaAEKey + tipoOperacaoDataset.TipoOperacao[0].SituacaoTributariaBEKey);
				            // The IPI situation takes its key from the same row 0 and is also set
				            // by validating it on its component.
				            this.componSituacaoTributariaIPI.Validate(tipoOperacaoDataset.TipoOperacao[0].SituacaoTributariaIPIEKey);
				        }
				    }
				    catch (System.Exception ex)
				    {   
				        // Unlike the other handlers, a failed New also blanks the form before
				        // showing the error. That happens even when the failure came from the
				        // period check.
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }

				        // LimparCampos clears the fields, and Save, Search and Undo are disabled
				        // so a half-created object cannot be saved or undone. FillHandler(true) is
				        // called before the exception is shown.
				        ControleCl.Utilidades.LimparCampos(this.FormCompon);
				        this.BrabevexSaveCtrl.Enabled = false;
				        this.BrabevexSearchCtrl.Enabled = false;
				        this.BrabevexUndoCtrl.Enabled = false;
				        this.FormCompon.FillHandler(true);

				        this.Thread.Presentation.ShowException();
				    }
				}
				public void btnBrabevexNext_Click(System.Object sender, System.EventArgs e)
				{
				}
				public void btnBrabevexPrevious_Click(System.Object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// SaveObjectPre reports the event the form was in before saving. The same value is
				/// given to SaveObjectPos after SaveObjectOnServer, so the Pos step can restore
				/// state from it.
				/// </summary>
				public void btnBrabevexSave_Click(System.Object sender, System.EventArgs e)
				{
				    TELOSOBJECT_EVENT_TYPE prevEvent;
				    try 
				    {
				        // prevEvent is declared outside the try but is only assigned by this call.
				        // If SaveObjectPre throws, neither of the later calls runs.
				        this.componBrabevexFrm.SaveObjectPre(out prevEvent);
				        this.componBrabevexFrm.SaveObjectOnServer();
				        this.componBrabevexFrm.SaveObjectPos(prevEvent);
				    }
				    catch (System.Exception ex)
				    {   
				        if (this.Thread.Exception.Number == 0)
				        {
				            // Save failures that are not already recorded are raised with
				            // ERRMSGI_FRM_SAVE.
				            Thread.Exception.Raise("BrabevexCl", (int)BrabevexClientError.ERRMSGI_FRM_SAVE, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				public void btnBrabevexSearch_Click(System.Object sender, System.EventArgs e)
				{
				    try
				    {
				        this.componBrabevexFrm.SearchObject();
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				public void btnBrabevexState_Click(System.Object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// Undo takes the prior event from UndoObjectEventPre and passes it by ref to
				/// UndoObjectEvent, which may change it. The possibly changed value then goes to
				/// UndoObjectEventPos.
				/// </summary>
				public void btnBrabevexUndo_Click(System.Object sender, System.EventArgs e)
				{
				    TELOSOBJECT_EVENT_TYPE prevEvent;
				    try
				    {
				        // The Pre call must come first because it is the only place prevEvent gets
				        // a value.
				        this.componBrabevexFrm.UndoObjectEventPre(out prevEvent);
				        this.componBrabevexFrm.UndoObjectEvent(ref prevEvent);
				        this.componBrabevexFrm.UndoObjectEventPos(prevEvent);
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", (int)BrabevexClientError.ERRMSGI_FRM_SAVE, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				public void btnUnidade_Click(System.Object sender, System.EventArgs e)
				{
				}
				/// <summary>
				/// Each GotFocus handler forwards the original sender and event args unchanged to
				/// the field's component.
				/// </summary>
				public void cpoAliquotaCOFINS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componAliquotaCOFINS.GotFocus(sender, e);
				}
				/// <summary>
				/// Each Validating handler below follows this shape. The control's Text goes to the
				/// component's Validate, and any exception is swallowed and turned into e.Cancel =
				/// true. In Windows Forms a cancelled Validating keeps focus in the control, so the
				/// user cannot leave a field whose text the component rejects. No error is shown
				/// from here.
				/// </summary>
				public void cpoAliquotaCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componAliquotaCOFINS.Validate(this.cpoAliquotaCOFINS.Text);
				    }
				    catch
				    {
				        // The bare catch takes every exception type and keeps no exception object,
				        // so the cause is not kept anywhere.
				        e.Cancel = true;
				    }
				}
				public void cpoAliquotaICMSST_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componAliquotaICMSST.GotFocus(sender, e);
				}
				public void cpoAliquotaICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componAliquotaICMSST.Validate(this.cpoAliquotaICMSST.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoAliquotaIPI_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componAliquotaIPI.GotFocus(sender, e);
				}
				public void cpoAliquotaIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componAliquotaIPI.Validate(this.cpoAliquotaIPI.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoAliquotaISSQN_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componAliquotaISSQN.GotFocus(sender, e);
				}
				public void cpoAliquotaISSQN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componAliquotaISSQN.Validate(this.cpoAliquotaISSQN.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoAliquotaPIS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componAliquotaPIS.GotFocus(sender, e);
				}
				/// <summary>
				/// Every tax field — PIS, COFINS, IPI, ICMS, ICMS ST and ISSQN rate, base and value
				/// — uses the same pass-through validation. Any links between the values are kept
				/// by the components, not by these handlers.
				/// </summary>
				public void cpoAliquotaPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componAliquotaPIS.Validate(this.cpoAliquotaPIS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoCOFINS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoCOFINS.GotFocus(sender, e);
				}
				public void cpoBaseCalculoCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoCOFINS.Validate(this.cpoBaseCalculoCOFINS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoICMS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoICMS.GotFocus(sender, e);
				}
				public void cpoBaseCalculoICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoICMS.Validate(this.cpoBaseCalculoICMS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoICMSST_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoICMSST.GotFocus(sender, e);
				}
				public void cpoBaseCalculoICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoICMSST.Validate(this.cpoBaseCalculoICMSST.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoIPI_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoIPI.GotFocus(sender, e);
				}
				public void cpoBaseCalculoIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoIPI.Validate(this.cpoBaseCalculoIPI.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoISSQN_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoISSQN.GotFocus(sender, e);
				}
				public void cpoBaseCalculoISSQN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoISSQN.Validate(this.cpoBaseCalculoISSQN.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoBaseCalculoPIS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componBaseCalculoPIS.GotFocus(sender, e);
				}
				public void cpoBaseCalculoPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componBaseCalculoPIS.Validate(this.cpoBaseCalculoPIS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoCFOPItem_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componCFOPItem.GotFocus(sender, e);
				}
				public void cpoCFOPItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componCFOPItem.Validate(this.cpoCFOPItem.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoClassificacaoFiscalItem_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componClassificacaoFiscalItem.GotFocus(sender, e);
				}
				public void cpoClassificacaoFiscalItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componClassificacaoFiscalItem.Validate(this.cpoClassificacaoFiscalItem.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoCodigo_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componCodigo.GotFocus(sender, e);
				}
				/// <summary>
				/// Code is checked like any other field, so a rejected code also keeps focus in its
				/// control.
				/// </summary>
				public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componCodigo.Validate(this.cpoCodigo.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoDescontoDespesa_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componDescontoDespesa.GotFocus(sender, e);
				}
				public void cpoDescontoDespesa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componDescontoDespesa.Validate(this.cpoDescontoDespesa.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoDescricao_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componDescricao.GotFocus(sender, e);
				}
				public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componDescricao.Validate(this.cpoDescricao.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoItemEF_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componItemEF.GotFocus(sender, e);
				}
				public void cpoItemEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componItemEF.Validate(this.cpoItemEF.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoMaterialItem_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componMaterialItem.GotFocus(sender, e);
				}
				/// <summary>
				/// Material validation also fills the description, but only when the material
				/// component reports ValueChanged and the text is non-empty. Re-entering the same
				/// material or clearing the field therefore does no server lookup.
				/// </summary>
				public void cpoMaterialItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        // The material is validated first, so PKValue below is the value that has
				        // just been accepted.
				        this.componMaterialItem.Validate(this.cpoMaterialItem.Text);
				        if(this.componMaterialItem.ValueChanged && this.cpoMaterialItem.Text != string.Empty)
				        {
				            PelsaZa.SGE.Suprimentos.ControleMateriais.DefinicoesGn.MaterialDataset materialDataset;
				            // PKValue is converted to int and sent to ObterParametrosMaterial, and
				            // the XML reply is parsed into a MaterialDataset. A server failure or
				            // a value that cannot be converted throws, which cancels validation of
				            // the material field.
				            materialDataset = (PelsaZa.SGE.Suprimentos.ControleMateriais.DefinicoesGn.MaterialDataset)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.Suprimentos.ControleMateriais.DefinicoesGn.MaterialDataset), ObterParametrosMaterial(Convert.ToInt32(this.componMaterialItem.PKValue)));
				            // The description is set by validating row 0's Abreviatura through
				            // componDescricao, so it passes the description component's own rules.
				            // An empty Material table throws here and also cancels the material
				            // field.
				            this.componDescricao.Validate(materialDataset.Material[0].Abreviatura);
				        }
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoPercentualICMS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componPercentualICMS.GotFocus(sender, e);
				}
				public void cpoPercentualICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componPercentualICMS.Validate(this.cpoPercentualICMS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoQuantidade_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componQuantidade.GotFocus(sender, e);
				}
				public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componQuantidade.Validate(this.cpoQuantidade.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoSituacaoTributaria_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componSituacaoTributaria.GotFocus(sender, e);
				}
				/// <summary>
				/// The general tax situation here is the same component that New fills with the
				/// concatenated A and B keys.
				/// </summary>
				public void cpoSituacaoTributaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componSituacaoTributaria.Validate(this.cpoSituacaoTributaria.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoSituacaoTributariaCOFINS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componSituacaoTributariaCOFINS.GotFocus(sender, e);
				}
				public void cpoSituacaoTributariaCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componSituacaoTributariaCOFINS.Validate(this.cpoSituacaoTributariaCOFINS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoSituacaoTributariaIPI_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componSituacaoTributariaIPI.GotFocus(sender, e);
				}
				/// <summary>
				/// The IPI situation component is the second one New fills from the operation type.
				/// </summary>
				public void cpoSituacaoTributariaIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componSituacaoTributariaIPI.Validate(this.cpoSituacaoTributariaIPI.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoSituacaoTributariaPIS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componSituacaoTributariaPIS.GotFocus(sender, e);
				}
				public void cpoSituacaoTributariaPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componSituacaoTributariaPIS.Validate(this.cpoSituacaoTributariaPIS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoTipoItem_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componTipoItem.GotFocus(sender, e);
				}
				public void cpoTipoItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componTipoItem.Validate(this.cpoTipoItem.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoUnidade_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componUnidade.GotFocus(sender, e);
				}
				public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componUnidade.Validate(this.cpoUnidade.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorCOFINS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorCOFINS.GotFocus(sender, e);
				}
				public void cpoValorCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorCOFINS.Validate(this.cpoValorCOFINS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorICMS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorICMS.GotFocus(sender, e);
				}
				public void cpoValorICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorICMS.Validate(this.cpoValorICMS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorICMSST_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorICMSST.GotFocus(sender, e);
				}
				public void cpoValorICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorICMSST.Validate(this.cpoValorICMSST.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorIPI_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorIPI.GotFocus(sender, e);
				}
				public void cpoValorIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorIPI.Validate(this.cpoValorIPI.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorISSQN_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorISSQN.GotFocus(sender, e);
				}
				public void cpoValorISSQN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorISSQN.Validate(this.cpoValorISSQN.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorPIS_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorPIS.GotFocus(sender, e);
				}
				public void cpoValorPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorPIS.Validate(this.cpoValorPIS.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				public void cpoValorTotal_GotFocus(System.Object sender, System.EventArgs e)
				{
				    this.componValorTotal.GotFocus(sender, e);
				}
				public void cpoValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
				{
				    try
				    {
				        this.componValorTotal.Validate(this.cpoValorTotal.Text);
				    }
				    catch
				    {
				        e.Cancel = true;
				    }
				}
				/// <summary>
				/// Reads the description line from componBrabevexFrm and writes it straight back,
				/// which makes the component recompute and show it. Errors use the shared
				/// raise-then-show handling.
				/// </summary>
				public void brabevexDescLine_Refresh()
				{
				    try
				    {   
				        string descriptor = this.componBrabevexFrm.GetDescLine();
				        this.componBrabevexFrm.SetDescLine(descriptor);
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				/// <summary>
				/// The refreshing flag is passed unchanged to all three fill steps, so Pre, Fill
				/// and Pos all see the same mode. The steps run in order, and an exception stops
				/// the remaining ones.
				/// </summary>
				public void brabevexObject_Fill(bool refreshing)
				{
				    try
				    {
				        this.componBrabevexFrm.FillObjectPre(refreshing);
				        this.componBrabevexFrm.FillObject(refreshing);
				        this.componBrabevexFrm.FillObjectPos(refreshing);
				    }
				    catch(System.Exception ex)
				    {
				        if (this.Thread.Exception.Number == 0)
				        {
				            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				        }
				        this.Thread.Presentation.ShowException();
				    }
				}
				public void brabevexObject_LeaveExpansion()
				{
				}
				public void brabevexObject_UpdateTree()
				{
				}
				#region Métodos Privados
                /// <summary>
                /// Runs the server operation "ObterParametrosMaterial1549" with a single idMaterial
                /// parameter and returns its result as a string. The callers parse that string as
                /// XML.
                /// </summary>
                private string ObterParametrosMaterial(int idMaterial)
                {
				    // The hashtable is created with capacity 1 because it carries only one entry.
				    BrabevexHashTable parametros = new BrabevexHashTable (1);
				    parametros["idMaterial"] = idMaterial;
					DataSet parametersSet;
					DataSet resultSet;
					string strResult;
				
				    // MountParametersSet turns the hashtable into the DataSet that
				    // ProcessOperation expects. The broker used is the one on componBrabevexFrm's
				    // Thread.
				    parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
				    resultSet = this.componBrabevexFrm.ProcessOperation("ObterParametrosMaterial1549",parametersSet);
				    // GetReturnedValue pulls the returned value out of the result set, and
				    // Convert.ToString turns it into the string handed back to the caller.
				    strResult = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet)); 

				    // The hashtable and parameter set are disposed only after the value has been
				    // read. If an earlier call throws, these lines are skipped and the exception
				    // goes to the calling handler.
				    parametros.Dispose (); parametros = null;
				    parametersSet.Dispose(); parametersSet = null;
					return strResult;
                }
                /// <summary>
                /// Same sequence as ObterParametrosMaterial, but it runs
                /// "ObterParametrosTipoOperacao1276" with an idTipoOperacao parameter. Only
                /// btnBrabevexNew_Click calls it.
                /// </summary>
                private string ObterParametrosTipoOperacao(int idTipoOperacao)
                {
				    BrabevexHashTable parametros = new BrabevexHashTable (1);
				    parametros["idTipoOperacao"] = idTipoOperacao;
					DataSet parametersSet;
					DataSet resultSet;
					string strResult;
				
				    // The parameter set is built the same way as for the material lookup, through
				    // the broker on componBrabevexFrm's Thread.
				    parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
				    resultSet = this.componBrabevexFrm.ProcessOperation("ObterParametrosTipoOperacao1276",parametersSet);
				    strResult = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet)); 

				    // The disposal order and the skip-on-throw behaviour match the material
				    // helper.
				    parametros.Dispose (); parametros = null;
				    parametersSet.Dispose(); parametersSet = null;
					return strResult;
                }
				#endregion
				#region Campos Secundarios
				/// <summary>
				/// These explicit interface members expose the form's own buttons to the framework
				/// through IFrmBrabevexDataEntry. The setters replace the form's button fields, so the
				/// form and the framework always refer to the same controls.
				/// </summary>
				Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
				{
				    // Each getter returns the form field of the same name, so the interface and
				    // the form hand out the same Button object.
				    get
				    {
				        return this.BrabevexSearchCtrl;
				    }
				}
				Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
				{
				    get
				    {
				        return this.BrabevexAdSearchCtrl;
				    }
				}
				Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
				{
				    get
				    {
				        return this.BrabevexDeleteCtrl;
				    }
				}
				Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
				{
				    get
				    {
				        return this.BrabevexSaveCtrl;
				    }
				}
				Button IFrmBrabevexDataEntry.BrabevexEditCtrl
				{
				    get
				    {
				        return this.BrabevexEditCtrl;
				    }
				}
				#endregion

			}

	#endregion

}
