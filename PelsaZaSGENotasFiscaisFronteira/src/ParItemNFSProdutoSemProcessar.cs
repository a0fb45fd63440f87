using System;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
// ---- Criado pela ferramenta de geração de código ----
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
  ///<summary>
  ///Descrição:Descreve a aparência dos itens de produtos de nota fiscal de saída, que podem ser modificados sem reprocessamento da nota fiscal associada.
  ///Classe:FrmParametro
  ///</summary>
  public class ParItemNFSProdutoSemProcessar : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
    /// <summary>
    /// Builds the parameter form for one outgoing invoice product item. The order is fixed: the
    /// ResourceManager and componBrabevexFrm must exist before InitializeComponent and
    /// ConfigureComponentHandler. ConfigureComponentHandler comes last because it hands the already
    /// created labels, text boxes and buttons to the Brabevex components.
    /// </summary>
    public ParItemNFSProdutoSemProcessar(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread) {

      // ---- Inicialização dos componentes gerados pela ferramenta de geração de código ----
      // ---- Configuration/Presentation/FrmXYZ/Initializer.cs.erb ----
      FORM_VERSION = "4df048ff-bf2b-4f2b-b28a-859e8a02f10f";   //Chave para controle de versões do sistema.

      // InitializeComponent declares a local ResourceManager with the same name, which shadows
      // this field there. So the instance created here is the only one the Resources property ever
      // returns.
      resources = new ResourceManager(typeof(ParItemNFSProdutoSemProcessar));
      // Create this before ConfigureComponentHandler, because every Brabevex component there takes
      // componBrabevexFrm as its Container. If it were still null at that point, the components would
      // have no owning form.
      this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm(Thread);

      // InitializeComponent reads Thread.Presentation.ImageList for the lookup buttons, so the
      // base constructor must already have stored the thread context.
      InitializeComponent();
      // This overrides whatever size the designer code set, so every form takes the width and
      // height from the thread's presentation settings.
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin is applied after the controls exist, so it reaches all of them.
      thread.Presentation.SetSkin((Brabevex.Client.Presentation.Forms.IFrmBrabevexNet) this); // Skin no Runtime
      // This must run after InitializeComponent. It assigns lbl*, cpo*, btn* and *PF controls to
      // the components, and those fields are null until InitializeComponent creates them.
      ConfigureComponentHandler();
    }

    #region Brabevex code generation

    /// <summary>
    /// Assigned once in the constructor and read in ConfigureComponentHandler, where it is passed
    /// to SetComplInfo. The assignment therefore has to stay ahead of that call.
    /// </summary>
    private string FORM_VERSION;

    #region Material de Manobra

    /// <summary>
    /// Designer container created at the top of InitializeComponent. It stays null if Dispose runs
    /// before InitializeComponent has executed, which is the case the null check in Dispose covers.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Stays null until the constructor assigns it, and Resources hands out this same reference
    /// afterwards.
    /// </summary>
    private System.Resources.ResourceManager resources = null;
    /// <summary>
    /// Disposes componBrabevexFrm first and then sets it to null, so a second Dispose call skips it
    /// instead of disposing it twice. The designer container and the base class are disposed after
    /// it.
    /// </summary>
    public override void Dispose() {
      if (this.componBrabevexFrm != null) {
        // The components registered on the form by ConfigureComponentHandler are reached through
        // this object, so disposing it releases their whole group in one call.
        this.componBrabevexFrm.Dispose();
        this.componBrabevexFrm = null;
      }

      // The container is disposed after the Brabevex form, so the form's components are torn down
      // while the designer-owned objects still exist.
      if (components != null)
        components.Dispose();
      // base.Dispose runs last. The labels, text boxes and buttons handed to the components belong
      // to this form's control tree, so they remain alive until the components holding them have
      // been disposed.
      base.Dispose();
    }

    #endregion

    //------------- LOGICAL -----------


    private void ConfigureComponentHandler() {
      // ---- Configuration/Presentation/FrmXYZ/Component.cs.erb ----


      this.componBrabevexPKey = new BrabevexNum();
      // This is a hidden, optional key holder. It is registered below as PKCompons[0], so it
      // supplies the form's primary key rather than any visible field.
      this.componBrabevexPKey.Name = "BrabevexPKey";
      // Name and SourceName carry the same string on every component configured in this method. If
      // you rename one, keep both in step unless the Brabevex layer is meant to see them differ.
      this.componBrabevexPKey.SourceName = "BrabevexPKey";
      // Each component in this method gets the same componBrabevexFrm as its Container, which is
      // what places it in the group later registered and disposed through that form.
      this.componBrabevexPKey.Container = componBrabevexFrm;
      this.componBrabevexPKey.Required = false;
      this.componBrabevexPKey.Visible = false;




      // This is a hidden, optional numeric component. Like BrabevexPKey, no label or text box is
      // attached to it.
      this.componBrabevexParent = new BrabevexNum();
      // Unlike BrabevexPKey, this component is not placed in PKCompons or DescLineCompons below.
      // Its Container is its only link to the form shown here.
      this.componBrabevexParent.Name = "BrabevexParent";
      this.componBrabevexParent.SourceName = "BrabevexParent";
      this.componBrabevexParent.Container = componBrabevexFrm;
      this.componBrabevexParent.Required = false;
      this.componBrabevexParent.Visible = false;




      // Each user object wires four controls from one row: LabelControl is the caption, EKControl
      // the text box the user types in, SearchControl the lookup button, and PFControl the
      // bordered label to the right of the button. The same pattern repeats for all nine rows.
      this.componItemNFS = new BrabevexUserObject();
      this.componItemNFS.Name = "ItemNFS";
      this.componItemNFS.SourceName = "ItemNFS";
      this.componItemNFS.Container = componBrabevexFrm;
      this.componItemNFS.LabelControl = lblItemNFS;
      this.componItemNFS.EKControl = cpoItemNFS;
      // InitializeComponent subscribes no Validating or GotFocus events on the text boxes. These
      // handler assignments are the only link shown between the cpo* boxes and the cpo*_Validating
      // and cpo*_GotFocus methods of this class.
      this.componItemNFS.ValidatingHandler = new CancelEventHandler(this.cpoItemNFS_Validating);
      this.componItemNFS.GotFocusHandler = new EventHandler(this.cpoItemNFS_GotFocus);
      // The button's Tag is "ItemNFS", the same string as this component's Name. Every lookup
      // button uses its component's Name as its Tag, so renaming a component means changing the
      // Tag too.
      this.componItemNFS.SearchControl = btnItemNFS;
      this.componItemNFS.PFControl = lblItemNFSPF;
      // The item is required but disabled. It identifies which record is being edited and is shown
      // here, but the user cannot change it on this screen.
      this.componItemNFS.Required = true;
      // ItemNFS and MaterialItem are the only two components disabled here. The other seven user
      // objects leave Enabled at the component's default.
      this.componItemNFS.Enabled = false;
      // BrabevexAutoNum pairs with the 9-character, right-aligned cpoItemNFS. Keep MaxLength in step
      // with this provider if either one changes.
      this.componItemNFS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // The last argument of each SearchProvider equals the caption and tooltip text of its row,
      // here "Item". This holds for all nine rows, so change the caption and the search title
      // together.
      this.componItemNFS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFSProduto", "", "");
      // The lookup form for the item lives in this same namespace. The search button is still
      // wired even though the component is disabled.
      this.componItemNFS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSProduto", "", "Item");


      // The material row supplies the description line through DescLineCompons[0], which
      // brabevexDescLine_Refresh later reads indirectly through GetDescLine.
      this.componMaterialItem = new BrabevexUserObject();
      this.componMaterialItem.Name = "MaterialItem";
      this.componMaterialItem.SourceName = "MaterialItem";
      this.componMaterialItem.Container = componBrabevexFrm;
      this.componMaterialItem.LabelControl = lblMaterialItem;
      this.componMaterialItem.EKControl = cpoMaterialItem;
      this.componMaterialItem.ValidatingHandler = new CancelEventHandler(this.cpoMaterialItem_Validating);
      this.componMaterialItem.GotFocusHandler = new EventHandler(this.cpoMaterialItem_GotFocus);
      this.componMaterialItem.SearchControl = btnMaterialItem;
      this.componMaterialItem.PFControl = lblMaterialItemPF;
      // The material is optional and disabled. It is still registered below as DescLineCompons[0],
      // so it feeds the description line even though it cannot be edited here.
      this.componMaterialItem.Required = false;
      this.componMaterialItem.Enabled = false;
      // The "v,8" argument matches cpoMaterialItem.MaxLength = 8. Change both together, or the
      // text box will accept more or fewer characters than the provider expects.
      this.componMaterialItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
      // The material lookup form comes from PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira,
      // not from the namespace of this form, unlike the item, IPI, PIS, COFINS, CFOp and
      // revenue-nature lookups.
      this.componMaterialItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
      this.componMaterialItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Material");


      // IPI, PIS and COFINS are the three rows that use BrabevexDigitStr with an "f,2" argument.
      // Material, A, B and CFOp use BrabevexWord with a "v,n" argument, where n always equals the
      // text box MaxLength.
      this.componSituacaoTributariaIPI = new BrabevexUserObject();
      this.componSituacaoTributariaIPI.Name = "SituacaoTributariaIPI";
      this.componSituacaoTributariaIPI.SourceName = "SituacaoTributariaIPI";
      this.componSituacaoTributariaIPI.Container = componBrabevexFrm;
      this.componSituacaoTributariaIPI.LabelControl = lblSituacaoTributariaIPI;
      this.componSituacaoTributariaIPI.EKControl = cpoSituacaoTributariaIPI;
      this.componSituacaoTributariaIPI.ValidatingHandler = new CancelEventHandler(this.cpoSituacaoTributariaIPI_Validating);
      this.componSituacaoTributariaIPI.GotFocusHandler = new EventHandler(this.cpoSituacaoTributariaIPI_GotFocus);
      this.componSituacaoTributariaIPI.SearchControl = btnSituacaoTributariaIPI;
      this.componSituacaoTributariaIPI.PFControl = lblSituacaoTributariaIPIPF;
      // This field is required, so it must have a value. Its "f,2" argument pairs with MaxLength =
      // 2 on cpoSituacaoTributariaIPI.
      this.componSituacaoTributariaIPI.Required = true;
      this.componSituacaoTributariaIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
      // The server entity is named exactly as the component, SituacaoTributariaIPI. That equality
      // holds for A, B, PIS, COFINS and CFOp too, but not for ItemNFS, MaterialItem or
      // NaturezaReceitaST.
      this.componSituacaoTributariaIPI.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI", "", "");
      this.componSituacaoTributariaIPI.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "", "Situação Tributária IPI");


      // Required like IPI. The A and B rows are the two whose lookup forms are taken from
      // PelsaZa.SGE.Vendas.Fronteira.
      this.componSituacaoTributariaA = new BrabevexUserObject();
      this.componSituacaoTributariaA.Name = "SituacaoTributariaA";
      this.componSituacaoTributariaA.SourceName = "SituacaoTributariaA";
      this.componSituacaoTributariaA.Container = componBrabevexFrm;
      this.componSituacaoTributariaA.LabelControl = lblSituacaoTributariaA;
      this.componSituacaoTributariaA.EKControl = cpoSituacaoTributariaA;
      this.componSituacaoTributariaA.ValidatingHandler = new CancelEventHandler(this.cpoSituacaoTributariaA_Validating);
      this.componSituacaoTributariaA.GotFocusHandler = new EventHandler(this.cpoSituacaoTributariaA_GotFocus);
      this.componSituacaoTributariaA.SearchControl = btnSituacaoTributariaA;
      this.componSituacaoTributariaA.PFControl = lblSituacaoTributariaAPF;
      this.componSituacaoTributariaA.Required = true;
      // The "v,2" argument pairs with cpoSituacaoTributariaA.MaxLength = 2.
      this.componSituacaoTributariaA.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
      this.componSituacaoTributariaA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaA", "", "");
      // The search form is in the sales namespace even though this screen sits under notas
      // fiscais. The lookup button for A therefore opens a form from that other namespace.
      this.componSituacaoTributariaA.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "", "Situação Tributária A");


      // B is the widest of the situation codes: the provider allows 3 characters and the box is 34
      // pixels wide, against 27 for the 2-character rows.
      this.componSituacaoTributariaB = new BrabevexUserObject();
      this.componSituacaoTributariaB.Name = "SituacaoTributariaB";
      this.componSituacaoTributariaB.SourceName = "SituacaoTributariaB";
      this.componSituacaoTributariaB.Container = componBrabevexFrm;
      this.componSituacaoTributariaB.LabelControl = lblSituacaoTributariaB;
      this.componSituacaoTributariaB.EKControl = cpoSituacaoTributariaB;
      this.componSituacaoTributariaB.ValidatingHandler = new CancelEventHandler(this.cpoSituacaoTributariaB_Validating);
      this.componSituacaoTributariaB.GotFocusHandler = new EventHandler(this.cpoSituacaoTributariaB_GotFocus);
      this.componSituacaoTributariaB.SearchControl = btnSituacaoTributariaB;
      this.componSituacaoTributariaB.PFControl = lblSituacaoTributariaBPF;
      this.componSituacaoTributariaB.Required = true;
      // The "v,3" argument pairs with cpoSituacaoTributariaB.MaxLength = 3, which is one character
      // wider than the other situation codes.
      this.componSituacaoTributariaB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
      this.componSituacaoTributariaB.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
      this.componSituacaoTributariaB.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária B");


      // PIS and COFINS are configured identically apart from names and texts. A change to one of
      // them usually needs the same change on the other.
      this.componSituacaoTributariaPIS = new BrabevexUserObject();
      this.componSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
      this.componSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
      this.componSituacaoTributariaPIS.Container = componBrabevexFrm;
      this.componSituacaoTributariaPIS.LabelControl = lblSituacaoTributariaPIS;
      this.componSituacaoTributariaPIS.EKControl = cpoSituacaoTributariaPIS;
      this.componSituacaoTributariaPIS.ValidatingHandler = new CancelEventHandler(this.cpoSituacaoTributariaPIS_Validating);
      this.componSituacaoTributariaPIS.GotFocusHandler = new EventHandler(this.cpoSituacaoTributariaPIS_GotFocus);
      this.componSituacaoTributariaPIS.SearchControl = btnSituacaoTributariaPIS;
      this.componSituacaoTributariaPIS.PFControl = lblSituacaoTributariaPISPF;
      this.componSituacaoTributariaPIS.Required = true;
      // This is the same BrabevexDigitStr "f,2" shape as IPI and COFINS, with MaxLength = 2 on the
      // text box.
      this.componSituacaoTributariaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
      this.componSituacaoTributariaPIS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
      this.componSituacaoTributariaPIS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária do PIS");


      // COFINS: required, with digit-string provider "f,2", mirroring PIS and IPI.
      this.componSituacaoTributariaCOFINS = new BrabevexUserObject();
      this.componSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
      this.componSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
      this.componSituacaoTributariaCOFINS.Container = componBrabevexFrm;
      this.componSituacaoTributariaCOFINS.LabelControl = lblSituacaoTributariaCOFINS;
      this.componSituacaoTributariaCOFINS.EKControl = cpoSituacaoTributariaCOFINS;
      this.componSituacaoTributariaCOFINS.ValidatingHandler = new CancelEventHandler(this.cpoSituacaoTributariaCOFINS_Validating);
      this.componSituacaoTributariaCOFINS.GotFocusHandler = new EventHandler(this.cpoSituacaoTributariaCOFINS_GotFocus);
      this.componSituacaoTributariaCOFINS.SearchControl = btnSituacaoTributariaCOFINS;
      this.componSituacaoTributariaCOFINS.PFControl = lblSituacaoTributariaCOFINSPF;
      this.componSituacaoTributariaCOFINS.Required = true;
      // The "f,2" argument matches cpoSituacaoTributariaCOFINS.MaxLength = 2.
      this.componSituacaoTributariaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
      this.componSituacaoTributariaCOFINS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
      this.componSituacaoTributariaCOFINS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária do COFINS");


      // CFOp is required and uses a 5-character word provider. Its box is 41 pixels wide, so its
      // button and description label start further right, at x 277 and 309.
      this.componCFOp = new BrabevexUserObject();
      this.componCFOp.Name = "CFOp";
      this.componCFOp.SourceName = "CFOp";
      this.componCFOp.Container = componBrabevexFrm;
      this.componCFOp.LabelControl = lblCFOp;
      this.componCFOp.EKControl = cpoCFOp;
      this.componCFOp.ValidatingHandler = new CancelEventHandler(this.cpoCFOp_Validating);
      this.componCFOp.GotFocusHandler = new EventHandler(this.cpoCFOp_GotFocus);
      this.componCFOp.SearchControl = btnCFOp;
      this.componCFOp.PFControl = lblCFOpPF;
      this.componCFOp.Required = true;
      // The "v,5" argument pairs with cpoCFOp.MaxLength = 5.
      this.componCFOp.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
      this.componCFOp.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
      this.componCFOp.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");


      // The component is named NaturezaReceitaST, and its button Tag is "NaturezaReceitaST", while
      // the server entity and search form use the longer NaturezaReceitaSituacaoTributaria. Rename
      // the component and Tag together, but not the provider strings.
      this.componNaturezaReceitaST = new BrabevexUserObject();
      this.componNaturezaReceitaST.Name = "NaturezaReceitaST";
      this.componNaturezaReceitaST.SourceName = "NaturezaReceitaST";
      this.componNaturezaReceitaST.Container = componBrabevexFrm;
      this.componNaturezaReceitaST.LabelControl = lblNaturezaReceitaST;
      this.componNaturezaReceitaST.EKControl = cpoNaturezaReceitaST;
      this.componNaturezaReceitaST.ValidatingHandler = new CancelEventHandler(this.cpoNaturezaReceitaST_Validating);
      this.componNaturezaReceitaST.GotFocusHandler = new EventHandler(this.cpoNaturezaReceitaST_GotFocus);
      this.componNaturezaReceitaST.SearchControl = btnNaturezaReceitaST;
      this.componNaturezaReceitaST.PFControl = lblNaturezaReceitaSTPF;
      // This is the only editable field that is optional, so it may be left empty when saving.
      // BrabevexAutoNum pairs with its 9-character, right-aligned text box.
      this.componNaturezaReceitaST.Required = false;
      this.componNaturezaReceitaST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // The server provider names the full entity, so only this string must match the entity
      // class, independently of the short component Name.
      this.componNaturezaReceitaST.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NaturezaReceitaSituacaoTributaria", "", "");
      this.componNaturezaReceitaST.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNaturezaReceitaSituacaoTributaria", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNaturezaReceitaSituacaoTributaria", "", "Natureza da Receita");





      // The form is attached only after all components have been added to the container. The
      // registrations and handler assignments that follow work on this fully populated form.
      this.componBrabevexFrm.Form = this;

      // ---- Configuration/Presentation/FrmXYZ/Component_Pos.cs.erb ----
      ((System.Collections.Hashtable)((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons)[0] = componMaterialItem;
      ((System.Collections.Hashtable)((BrabevexDataForm)this.componBrabevexFrm).PKCompons)[0] = componBrabevexPKey;

      ((BrabevexParameterForm)this.componBrabevexFrm).SetComplInfo("3971", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ParItemNFSProdutoSemProcessar", false);
      ((BrabevexForm)this.componBrabevexFrm).NewHandler = new EventHandler(this.btnBrabevexNew_Click);
      ((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
      ((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
      ((BrabevexForm)this.componBrabevexFrm).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      ((BrabevexForm)this.componBrabevexFrm).CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
    }

    /// <summary>
    /// Delegates to the parameter form. This class adds no preparation logic of its own.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      ((BrabevexParameterForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
    }

    /// <summary>
    /// This only forwards to the parameter form.
    /// </summary>
    public virtual void RefreshObjects() {
      ((BrabevexParameterForm)this.componBrabevexFrm).RefreshObjects();
    }

    /// <summary>
    /// Exposes the parameter form that owns every Brabevex component on this screen.
    /// </summary>
    public Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm FormCompon {
      // Returns whatever componBrabevexFrm holds. After Dispose that is null.
      get {
        return componBrabevexFrm;
      }
    }

    /// <summary>
    /// This hides the base Thread with the client-side type. The as cast yields null if the base
    /// thread is of another type, and members that dereference Thread would then throw.
    /// </summary>
    public new Brabevex.Client.Context.BrabevexThreadContext Thread {
      get {
        // InitializeComponent reads Thread.Presentation.ImageList through this property, so the
        // cast must succeed for the lookup buttons to get their images.
        return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
      }
    }

    public System.Resources.ResourceManager Resources {
      get {
        // Hands out the manager created in the constructor, not the local one used inside
        // InitializeComponent.
        return resources;
      }
    }

    //*** ABOUT BRABEVEX AND THE GENERATED CODE ***/
    //--- This code was generated by Brabevex Code Generation Tool ---//
    //This form was generated by the following Brabevex definitions:
    //- Component: MaterialItem

    //Specific fields and handlers

    private void InitializeComponent() {
      ResourceManager resources = new ResourceManager(typeof(ParItemNFSProdutoSemProcessar));
      this.components = new Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();





      this.lblItemNFS = new System.Windows.Forms.Label();
      this.cpoItemNFS = new System.Windows.Forms.TextBox();
      this.btnItemNFS = new System.Windows.Forms.Button();
      this.lblItemNFSPF = new System.Windows.Forms.Label();


      this.lblMaterialItem = new System.Windows.Forms.Label();
      this.cpoMaterialItem = new System.Windows.Forms.TextBox();
      this.btnMaterialItem = new System.Windows.Forms.Button();
      this.lblMaterialItemPF = new System.Windows.Forms.Label();


      this.lblSituacaoTributariaIPI = new System.Windows.Forms.Label();
      this.cpoSituacaoTributariaIPI = new System.Windows.Forms.TextBox();
      this.btnSituacaoTributariaIPI = new System.Windows.Forms.Button();
      this.lblSituacaoTributariaIPIPF = new System.Windows.Forms.Label();


      this.lblSituacaoTributariaA = new System.Windows.Forms.Label();
      this.cpoSituacaoTributariaA = new System.Windows.Forms.TextBox();
      this.btnSituacaoTributariaA = new System.Windows.Forms.Button();
      this.lblSituacaoTributariaAPF = new System.Windows.Forms.Label();


      this.lblSituacaoTributariaB = new System.Windows.Forms.Label();
      this.cpoSituacaoTributariaB = new System.Windows.Forms.TextBox();
      this.btnSituacaoTributariaB = new System.Windows.Forms.Button();
      this.lblSituacaoTributariaBPF = new System.Windows.Forms.Label();


      this.lblSituacaoTributariaPIS = new System.Windows.Forms.Label();
      this.cpoSituacaoTributariaPIS = new System.Windows.Forms.TextBox();
      this.btnSituacaoTributariaPIS = new System.Windows.Forms.Button();
      this.lblSituacaoTributariaPISPF = new System.Windows.Forms.Label();


      this.lblSituacaoTributariaCOFINS = new System.Windows.Forms.Label();
      this.cpoSituacaoTributariaCOFINS = new System.Windows.Forms.TextBox();
      this.btnSituacaoTributariaCOFINS = new System.Windows.Forms.Button();
      this.lblSituacaoTributariaCOFINSPF = new System.Windows.Forms.Label();


      this.lblCFOp = new System.Windows.Forms.Label();
      this.cpoCFOp = new System.Windows.Forms.TextBox();
      this.btnCFOp = new System.Windows.Forms.Button();
      this.lblCFOpPF = new System.Windows.Forms.Label();


      this.lblNaturezaReceitaST = new System.Windows.Forms.Label();
      this.cpoNaturezaReceitaST = new System.Windows.Forms.TextBox();
      this.btnNaturezaReceitaST = new System.Windows.Forms.Button();
      this.lblNaturezaReceitaSTPF = new System.Windows.Forms.Label();
      this.SuspendLayout();

      //
      // cpoBrabevexRoot
      //
      this.cpoBrabevexRoot.Name         = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor    = System.Drawing.Color.FromArgb((byte) 255, (byte) 245, (byte) 245, (byte) 245);
      this.cpoBrabevexRoot.ForeColor    = System.Drawing.Color.FromArgb((byte) 255, (byte) 70, (byte) 130, (byte) 180);
      this.cpoBrabevexRoot.Font         = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.Location     = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.TabIndex     = 1;
      this.cpoBrabevexRoot.TabStop      = false;
      this.cpoBrabevexRoot.Size         = new System.Drawing.Size(793, 473);
      this.cpoBrabevexRoot.BorderStyle  = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.Text         = "";






      //
      // lblItemNFS
      //
      this.lblItemNFS.Name = "lblItemNFS";
      this.lblItemNFS.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblItemNFS.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblItemNFS.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblItemNFS.Location = new System.Drawing.Point(10, 6);
      this.lblItemNFS.Size = new System.Drawing.Size(206, 17);
      this.lblItemNFS.TabIndex = 2;
      this.lblItemNFS.TabStop = false;
      this.lblItemNFS.TextAlign = ContentAlignment.MiddleLeft;
      this.lblItemNFS.Text = "Item";
      //
      // cpoItemNFS
      //
      this.cpoItemNFS.Name = "cpoItemNFS";
      this.cpoItemNFS.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoItemNFS.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoItemNFS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoItemNFS.Location = new System.Drawing.Point(226, 6);
      this.cpoItemNFS.Size = new System.Drawing.Size(76, 17);
      this.cpoItemNFS.TabIndex = 3;
      this.brabevexTip.SetToolTip(this.cpoItemNFS, "Item");
      this.cpoItemNFS.TabStop = true;
      this.cpoItemNFS.MaxLength = 9;
      this.cpoItemNFS.Multiline = false;
      this.cpoItemNFS.WordWrap = false;
      this.cpoItemNFS.TextAlign = HorizontalAlignment.Right;
      this.cpoItemNFS.Text = "";
      //
      // btnItemNFS
      //
      this.btnItemNFS.Name        = "btnItemNFS";
      this.btnItemNFS.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnItemNFS.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnItemNFS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnItemNFS.Location       = new System.Drawing.Point(312, 6);
      this.btnItemNFS.Size           = new System.Drawing.Size(22, 22);
      this.btnItemNFS.TabIndex       = 4;
      this.btnItemNFS.TabStop        = false;
      this.btnItemNFS.Tag            = "ItemNFS";
      this.btnItemNFS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnItemNFS.ImageList      = Thread.Presentation.ImageList;
      this.btnItemNFS.ImageIndex     = 12;
      this.btnItemNFS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnItemNFS.BackColor = System.Drawing.Color.Transparent;
      this.btnItemNFS.Text = "";
      //
      // lblItemNFSPF
      //
      this.lblItemNFSPF.Name = "lblItemNFSPF";
      this.lblItemNFSPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblItemNFSPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblItemNFSPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblItemNFSPF.Location = new System.Drawing.Point(344, 6);
      this.lblItemNFSPF.Size = new System.Drawing.Size(419, 21);
      this.lblItemNFSPF.TabIndex = 5;
      this.lblItemNFSPF.TabStop = false;
      this.lblItemNFSPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblItemNFSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblItemNFSPF.Text = "";
      //
      // lblMaterialItem
      //
      this.lblMaterialItem.Name = "lblMaterialItem";
      this.lblMaterialItem.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblMaterialItem.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 70, (byte) 130, (byte) 180);
      this.lblMaterialItem.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMaterialItem.Location = new System.Drawing.Point(10, 33);
      this.lblMaterialItem.Size = new System.Drawing.Size(206, 17);
      this.lblMaterialItem.TabIndex = 6;
      this.lblMaterialItem.TabStop = false;
      this.lblMaterialItem.TextAlign = ContentAlignment.MiddleLeft;
      this.lblMaterialItem.Text = "Material";
      //
      // cpoMaterialItem
      //
      this.cpoMaterialItem.Name = "cpoMaterialItem";
      this.cpoMaterialItem.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoMaterialItem.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoMaterialItem.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoMaterialItem.Location = new System.Drawing.Point(226, 33);
      this.cpoMaterialItem.Size = new System.Drawing.Size(62, 17);
      this.cpoMaterialItem.TabIndex = 7;
      this.brabevexTip.SetToolTip(this.cpoMaterialItem, "Material");
      this.cpoMaterialItem.TabStop = true;
      this.cpoMaterialItem.MaxLength = 8;
      this.cpoMaterialItem.Multiline = false;
      this.cpoMaterialItem.WordWrap = false;
      this.cpoMaterialItem.TextAlign = HorizontalAlignment.Left;
      this.cpoMaterialItem.Text = "";
      //
      // btnMaterialItem
      //
      this.btnMaterialItem.Name        = "btnMaterialItem";
      this.btnMaterialItem.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnMaterialItem.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnMaterialItem.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnMaterialItem.Location       = new System.Drawing.Point(298, 33);
      this.btnMaterialItem.Size           = new System.Drawing.Size(22, 22);
      this.btnMaterialItem.TabIndex       = 8;
      this.btnMaterialItem.TabStop        = false;
      this.btnMaterialItem.Tag            = "MaterialItem";
      this.btnMaterialItem.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnMaterialItem.ImageList      = Thread.Presentation.ImageList;
      this.btnMaterialItem.ImageIndex     = 12;
      this.btnMaterialItem.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnMaterialItem.BackColor = System.Drawing.Color.Transparent;
      this.btnMaterialItem.Text = "";
      //
      // lblMaterialItemPF
      //
      this.lblMaterialItemPF.Name = "lblMaterialItemPF";
      this.lblMaterialItemPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblMaterialItemPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblMaterialItemPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMaterialItemPF.Location = new System.Drawing.Point(330, 33);
      this.lblMaterialItemPF.Size = new System.Drawing.Size(433, 21);
      this.lblMaterialItemPF.TabIndex = 9;
      this.lblMaterialItemPF.TabStop = false;
      this.lblMaterialItemPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblMaterialItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblMaterialItemPF.Text = "";
      //
      // lblSituacaoTributariaIPI
      //
      this.lblSituacaoTributariaIPI.Name = "lblSituacaoTributariaIPI";
      this.lblSituacaoTributariaIPI.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaIPI.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblSituacaoTributariaIPI.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaIPI.Location = new System.Drawing.Point(10, 60);
      this.lblSituacaoTributariaIPI.Size = new System.Drawing.Size(206, 17);
      this.lblSituacaoTributariaIPI.TabIndex = 10;
      this.lblSituacaoTributariaIPI.TabStop = false;
      this.lblSituacaoTributariaIPI.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaIPI.Text = "Situação Tributária IPI";
      //
      // cpoSituacaoTributariaIPI
      //
      this.cpoSituacaoTributariaIPI.Name = "cpoSituacaoTributariaIPI";
      this.cpoSituacaoTributariaIPI.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoSituacaoTributariaIPI.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacaoTributariaIPI.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoTributariaIPI.Location = new System.Drawing.Point(226, 60);
      this.cpoSituacaoTributariaIPI.Size = new System.Drawing.Size(27, 17);
      this.cpoSituacaoTributariaIPI.TabIndex = 11;
      this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaIPI, "Situação Tributária IPI");
      this.cpoSituacaoTributariaIPI.TabStop = true;
      this.cpoSituacaoTributariaIPI.MaxLength = 2;
      this.cpoSituacaoTributariaIPI.Multiline = false;
      this.cpoSituacaoTributariaIPI.WordWrap = false;
      this.cpoSituacaoTributariaIPI.TextAlign = HorizontalAlignment.Left;
      this.cpoSituacaoTributariaIPI.Text = "";
      //
      // btnSituacaoTributariaIPI
      //
      this.btnSituacaoTributariaIPI.Name        = "btnSituacaoTributariaIPI";
      this.btnSituacaoTributariaIPI.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaIPI.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaIPI.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnSituacaoTributariaIPI.Location       = new System.Drawing.Point(263, 60);
      this.btnSituacaoTributariaIPI.Size           = new System.Drawing.Size(22, 22);
      this.btnSituacaoTributariaIPI.TabIndex       = 12;
      this.btnSituacaoTributariaIPI.TabStop        = false;
      this.btnSituacaoTributariaIPI.Tag            = "SituacaoTributariaIPI";
      this.btnSituacaoTributariaIPI.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaIPI.ImageList      = Thread.Presentation.ImageList;
      this.btnSituacaoTributariaIPI.ImageIndex     = 12;
      this.btnSituacaoTributariaIPI.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaIPI.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacaoTributariaIPI.Text = "";
      //
      // lblSituacaoTributariaIPIPF
      //
      this.lblSituacaoTributariaIPIPF.Name = "lblSituacaoTributariaIPIPF";
      this.lblSituacaoTributariaIPIPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaIPIPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblSituacaoTributariaIPIPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaIPIPF.Location = new System.Drawing.Point(295, 60);
      this.lblSituacaoTributariaIPIPF.Size = new System.Drawing.Size(419, 21);
      this.lblSituacaoTributariaIPIPF.TabIndex = 13;
      this.lblSituacaoTributariaIPIPF.TabStop = false;
      this.lblSituacaoTributariaIPIPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaIPIPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoTributariaIPIPF.Text = "";
      //
      // lblSituacaoTributariaA
      //
      this.lblSituacaoTributariaA.Name = "lblSituacaoTributariaA";
      this.lblSituacaoTributariaA.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaA.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblSituacaoTributariaA.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaA.Location = new System.Drawing.Point(10, 87);
      this.lblSituacaoTributariaA.Size = new System.Drawing.Size(206, 17);
      this.lblSituacaoTributariaA.TabIndex = 14;
      this.lblSituacaoTributariaA.TabStop = false;
      this.lblSituacaoTributariaA.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaA.Text = "Situação Tributária A";
      //
      // cpoSituacaoTributariaA
      //
      this.cpoSituacaoTributariaA.Name = "cpoSituacaoTributariaA";
      this.cpoSituacaoTributariaA.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoSituacaoTributariaA.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacaoTributariaA.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoTributariaA.Location = new System.Drawing.Point(226, 87);
      this.cpoSituacaoTributariaA.Size = new System.Drawing.Size(27, 17);
      this.cpoSituacaoTributariaA.TabIndex = 15;
      this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaA, "Situação Tributária A");
      this.cpoSituacaoTributariaA.TabStop = true;
      this.cpoSituacaoTributariaA.MaxLength = 2;
      this.cpoSituacaoTributariaA.Multiline = false;
      this.cpoSituacaoTributariaA.WordWrap = false;
      this.cpoSituacaoTributariaA.TextAlign = HorizontalAlignment.Left;
      this.cpoSituacaoTributariaA.Text = "";
      //
      // btnSituacaoTributariaA
      //
      this.btnSituacaoTributariaA.Name        = "btnSituacaoTributariaA";
      this.btnSituacaoTributariaA.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaA.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaA.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnSituacaoTributariaA.Location       = new System.Drawing.Point(263, 87);
      this.btnSituacaoTributariaA.Size           = new System.Drawing.Size(22, 22);
      this.btnSituacaoTributariaA.TabIndex       = 16;
      this.btnSituacaoTributariaA.TabStop        = false;
      this.btnSituacaoTributariaA.Tag            = "SituacaoTributariaA";
      this.btnSituacaoTributariaA.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaA.ImageList      = Thread.Presentation.ImageList;
      this.btnSituacaoTributariaA.ImageIndex     = 12;
      this.btnSituacaoTributariaA.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaA.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacaoTributariaA.Text = "";
      //
      // lblSituacaoTributariaAPF
      //
      this.lblSituacaoTributariaAPF.Name = "lblSituacaoTributariaAPF";
      this.lblSituacaoTributariaAPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaAPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblSituacaoTributariaAPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaAPF.Location = new System.Drawing.Point(295, 87);
      this.lblSituacaoTributariaAPF.Size = new System.Drawing.Size(282, 21);
      this.lblSituacaoTributariaAPF.TabIndex = 17;
      this.lblSituacaoTributariaAPF.TabStop = false;
      this.lblSituacaoTributariaAPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaAPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoTributariaAPF.Text = "";
      //
      // lblSituacaoTributariaB
      //
      this.lblSituacaoTributariaB.Name = "lblSituacaoTributariaB";
      this.lblSituacaoTributariaB.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaB.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblSituacaoTributariaB.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaB.Location = new System.Drawing.Point(10, 114);
      this.lblSituacaoTributariaB.Size = new System.Drawing.Size(206, 17);
      this.lblSituacaoTributariaB.TabIndex = 18;
      this.lblSituacaoTributariaB.TabStop = false;
      this.lblSituacaoTributariaB.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaB.Text = "Situação Tributária B";
      //
      // cpoSituacaoTributariaB
      //
      this.cpoSituacaoTributariaB.Name = "cpoSituacaoTributariaB";
      this.cpoSituacaoTributariaB.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoSituacaoTributariaB.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacaoTributariaB.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoTributariaB.Location = new System.Drawing.Point(226, 114);
      this.cpoSituacaoTributariaB.Size = new System.Drawing.Size(34, 17);
      this.cpoSituacaoTributariaB.TabIndex = 19;
      this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaB, "Situação Tributária B");
      this.cpoSituacaoTributariaB.TabStop = true;
      this.cpoSituacaoTributariaB.MaxLength = 3;
      this.cpoSituacaoTributariaB.Multiline = false;
      this.cpoSituacaoTributariaB.WordWrap = false;
      this.cpoSituacaoTributariaB.TextAlign = HorizontalAlignment.Left;
      this.cpoSituacaoTributariaB.Text = "";
      //
      // btnSituacaoTributariaB
      //
      this.btnSituacaoTributariaB.Name        = "btnSituacaoTributariaB";
      this.btnSituacaoTributariaB.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaB.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaB.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnSituacaoTributariaB.Location       = new System.Drawing.Point(270, 114);
      this.btnSituacaoTributariaB.Size           = new System.Drawing.Size(22, 22);
      this.btnSituacaoTributariaB.TabIndex       = 20;
      this.btnSituacaoTributariaB.TabStop        = false;
      this.btnSituacaoTributariaB.Tag            = "SituacaoTributariaB";
      this.btnSituacaoTributariaB.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaB.ImageList      = Thread.Presentation.ImageList;
      this.btnSituacaoTributariaB.ImageIndex     = 12;
      this.btnSituacaoTributariaB.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaB.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacaoTributariaB.Text = "";
      //
      // lblSituacaoTributariaBPF
      //
      this.lblSituacaoTributariaBPF.Name = "lblSituacaoTributariaBPF";
      this.lblSituacaoTributariaBPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaBPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblSituacaoTributariaBPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaBPF.Location = new System.Drawing.Point(302, 114);
      this.lblSituacaoTributariaBPF.Size = new System.Drawing.Size(461, 21);
      this.lblSituacaoTributariaBPF.TabIndex = 21;
      this.lblSituacaoTributariaBPF.TabStop = false;
      this.lblSituacaoTributariaBPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaBPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoTributariaBPF.Text = "";
      //
      // lblSituacaoTributariaPIS
      //
      this.lblSituacaoTributariaPIS.Name = "lblSituacaoTributariaPIS";
      this.lblSituacaoTributariaPIS.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaPIS.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblSituacaoTributariaPIS.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 141);
      this.lblSituacaoTributariaPIS.Size = new System.Drawing.Size(206, 17);
      this.lblSituacaoTributariaPIS.TabIndex = 22;
      this.lblSituacaoTributariaPIS.TabStop = false;
      this.lblSituacaoTributariaPIS.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaPIS.Text = "Situação Tributária do PIS";
      //
      // cpoSituacaoTributariaPIS
      //
      this.cpoSituacaoTributariaPIS.Name = "cpoSituacaoTributariaPIS";
      this.cpoSituacaoTributariaPIS.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoSituacaoTributariaPIS.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacaoTributariaPIS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoTributariaPIS.Location = new System.Drawing.Point(226, 141);
      this.cpoSituacaoTributariaPIS.Size = new System.Drawing.Size(27, 17);
      this.cpoSituacaoTributariaPIS.TabIndex = 23;
      this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaPIS, "Situação Tributária do PIS");
      this.cpoSituacaoTributariaPIS.TabStop = true;
      this.cpoSituacaoTributariaPIS.MaxLength = 2;
      this.cpoSituacaoTributariaPIS.Multiline = false;
      this.cpoSituacaoTributariaPIS.WordWrap = false;
      this.cpoSituacaoTributariaPIS.TextAlign = HorizontalAlignment.Left;
      this.cpoSituacaoTributariaPIS.Text = "";
      //
      // btnSituacaoTributariaPIS
      //
      this.btnSituacaoTributariaPIS.Name        = "btnSituacaoTributariaPIS";
      this.btnSituacaoTributariaPIS.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaPIS.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaPIS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnSituacaoTributariaPIS.Location       = new System.Drawing.Point(263, 141);
      this.btnSituacaoTributariaPIS.Size           = new System.Drawing.Size(22, 22);
      this.btnSituacaoTributariaPIS.TabIndex       = 24;
      this.btnSituacaoTributariaPIS.TabStop        = false;
      this.btnSituacaoTributariaPIS.Tag            = "SituacaoTributariaPIS";
      this.btnSituacaoTributariaPIS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaPIS.ImageList      = Thread.Presentation.ImageList;
      this.btnSituacaoTributariaPIS.ImageIndex     = 12;
      this.btnSituacaoTributariaPIS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaPIS.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacaoTributariaPIS.Text = "";
      //
      // lblSituacaoTributariaPISPF
      //
      this.lblSituacaoTributariaPISPF.Name = "lblSituacaoTributariaPISPF";
      this.lblSituacaoTributariaPISPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaPISPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblSituacaoTributariaPISPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaPISPF.Location = new System.Drawing.Point(295, 141);
      this.lblSituacaoTributariaPISPF.Size = new System.Drawing.Size(468, 21);
      this.lblSituacaoTributariaPISPF.TabIndex = 25;
      this.lblSituacaoTributariaPISPF.TabStop = false;
      this.lblSituacaoTributariaPISPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaPISPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoTributariaPISPF.Text = "";
      //
      // lblSituacaoTributariaCOFINS
      //
      this.lblSituacaoTributariaCOFINS.Name = "lblSituacaoTributariaCOFINS";
      this.lblSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaCOFINS.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblSituacaoTributariaCOFINS.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 168);
      this.lblSituacaoTributariaCOFINS.Size = new System.Drawing.Size(206, 17);
      this.lblSituacaoTributariaCOFINS.TabIndex = 26;
      this.lblSituacaoTributariaCOFINS.TabStop = false;
      this.lblSituacaoTributariaCOFINS.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaCOFINS.Text = "Situação Tributária do COFINS";
      //
      // cpoSituacaoTributariaCOFINS
      //
      this.cpoSituacaoTributariaCOFINS.Name = "cpoSituacaoTributariaCOFINS";
      this.cpoSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoSituacaoTributariaCOFINS.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoSituacaoTributariaCOFINS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacaoTributariaCOFINS.Location = new System.Drawing.Point(226, 168);
      this.cpoSituacaoTributariaCOFINS.Size = new System.Drawing.Size(27, 17);
      this.cpoSituacaoTributariaCOFINS.TabIndex = 27;
      this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaCOFINS, "Situação Tributária do COFINS");
      this.cpoSituacaoTributariaCOFINS.TabStop = true;
      this.cpoSituacaoTributariaCOFINS.MaxLength = 2;
      this.cpoSituacaoTributariaCOFINS.Multiline = false;
      this.cpoSituacaoTributariaCOFINS.WordWrap = false;
      this.cpoSituacaoTributariaCOFINS.TextAlign = HorizontalAlignment.Left;
      this.cpoSituacaoTributariaCOFINS.Text = "";
      //
      // btnSituacaoTributariaCOFINS
      //
      this.btnSituacaoTributariaCOFINS.Name        = "btnSituacaoTributariaCOFINS";
      this.btnSituacaoTributariaCOFINS.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaCOFINS.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnSituacaoTributariaCOFINS.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnSituacaoTributariaCOFINS.Location       = new System.Drawing.Point(263, 168);
      this.btnSituacaoTributariaCOFINS.Size           = new System.Drawing.Size(22, 22);
      this.btnSituacaoTributariaCOFINS.TabIndex       = 28;
      this.btnSituacaoTributariaCOFINS.TabStop        = false;
      this.btnSituacaoTributariaCOFINS.Tag            = "SituacaoTributariaCOFINS";
      this.btnSituacaoTributariaCOFINS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaCOFINS.ImageList      = Thread.Presentation.ImageList;
      this.btnSituacaoTributariaCOFINS.ImageIndex     = 12;
      this.btnSituacaoTributariaCOFINS.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.Transparent;
      this.btnSituacaoTributariaCOFINS.Text = "";
      //
      // lblSituacaoTributariaCOFINSPF
      //
      this.lblSituacaoTributariaCOFINSPF.Name = "lblSituacaoTributariaCOFINSPF";
      this.lblSituacaoTributariaCOFINSPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblSituacaoTributariaCOFINSPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblSituacaoTributariaCOFINSPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacaoTributariaCOFINSPF.Location = new System.Drawing.Point(295, 168);
      this.lblSituacaoTributariaCOFINSPF.Size = new System.Drawing.Size(468, 21);
      this.lblSituacaoTributariaCOFINSPF.TabIndex = 29;
      this.lblSituacaoTributariaCOFINSPF.TabStop = false;
      this.lblSituacaoTributariaCOFINSPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblSituacaoTributariaCOFINSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblSituacaoTributariaCOFINSPF.Text = "";
      //
      // lblCFOp
      //
      this.lblCFOp.Name = "lblCFOp";
      this.lblCFOp.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblCFOp.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 255);
      this.lblCFOp.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCFOp.Location = new System.Drawing.Point(10, 195);
      this.lblCFOp.Size = new System.Drawing.Size(206, 17);
      this.lblCFOp.TabIndex = 30;
      this.lblCFOp.TabStop = false;
      this.lblCFOp.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCFOp.Text = "CFOp";
      //
      // cpoCFOp
      //
      this.cpoCFOp.Name = "cpoCFOp";
      this.cpoCFOp.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoCFOp.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoCFOp.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoCFOp.Location = new System.Drawing.Point(226, 195);
      this.cpoCFOp.Size = new System.Drawing.Size(41, 17);
      this.cpoCFOp.TabIndex = 31;
      this.brabevexTip.SetToolTip(this.cpoCFOp, "CFOp");
      this.cpoCFOp.TabStop = true;
      this.cpoCFOp.MaxLength = 5;
      this.cpoCFOp.Multiline = false;
      this.cpoCFOp.WordWrap = false;
      this.cpoCFOp.TextAlign = HorizontalAlignment.Left;
      this.cpoCFOp.Text = "";
      //
      // btnCFOp
      //
      this.btnCFOp.Name        = "btnCFOp";
      this.btnCFOp.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnCFOp.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnCFOp.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnCFOp.Location       = new System.Drawing.Point(277, 195);
      this.btnCFOp.Size           = new System.Drawing.Size(22, 22);
      this.btnCFOp.TabIndex       = 32;
      this.btnCFOp.TabStop        = false;
      this.btnCFOp.Tag            = "CFOp";
      this.btnCFOp.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnCFOp.ImageList      = Thread.Presentation.ImageList;
      this.btnCFOp.ImageIndex     = 12;
      this.btnCFOp.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnCFOp.BackColor = System.Drawing.Color.Transparent;
      this.btnCFOp.Text = "";
      //
      // lblCFOpPF
      //
      this.lblCFOpPF.Name = "lblCFOpPF";
      this.lblCFOpPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblCFOpPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblCFOpPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCFOpPF.Location = new System.Drawing.Point(309, 195);
      this.lblCFOpPF.Size = new System.Drawing.Size(213, 21);
      this.lblCFOpPF.TabIndex = 33;
      this.lblCFOpPF.TabStop = false;
      this.lblCFOpPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCFOpPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblCFOpPF.Text = "";
      //
      // lblNaturezaReceitaST
      //
      this.lblNaturezaReceitaST.Name = "lblNaturezaReceitaST";
      this.lblNaturezaReceitaST.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblNaturezaReceitaST.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 70, (byte) 130, (byte) 180);
      this.lblNaturezaReceitaST.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNaturezaReceitaST.Location = new System.Drawing.Point(10, 222);
      this.lblNaturezaReceitaST.Size = new System.Drawing.Size(206, 17);
      this.lblNaturezaReceitaST.TabIndex = 34;
      this.lblNaturezaReceitaST.TabStop = false;
      this.lblNaturezaReceitaST.TextAlign = ContentAlignment.MiddleLeft;
      this.lblNaturezaReceitaST.Text = "Natureza da Receita";
      //
      // cpoNaturezaReceitaST
      //
      this.cpoNaturezaReceitaST.Name = "cpoNaturezaReceitaST";
      this.cpoNaturezaReceitaST.BackColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 255, (byte) 255, (byte) 255);
      this.cpoNaturezaReceitaST.ForeColor   = System.Drawing.Color.FromArgb((byte) 255, (byte) 0, (byte) 0, (byte) 0);
      this.cpoNaturezaReceitaST.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNaturezaReceitaST.Location = new System.Drawing.Point(226, 222);
      this.cpoNaturezaReceitaST.Size = new System.Drawing.Size(76, 17);
      this.cpoNaturezaReceitaST.TabIndex = 35;
      this.brabevexTip.SetToolTip(this.cpoNaturezaReceitaST, "Natureza da Receita");
      this.cpoNaturezaReceitaST.TabStop = true;
      this.cpoNaturezaReceitaST.MaxLength = 9;
      this.cpoNaturezaReceitaST.Multiline = false;
      this.cpoNaturezaReceitaST.WordWrap = false;
      this.cpoNaturezaReceitaST.TextAlign = HorizontalAlignment.Right;
      this.cpoNaturezaReceitaST.Text = "";
      //
      // btnNaturezaReceitaST
      //
      this.btnNaturezaReceitaST.Name        = "btnNaturezaReceitaST";
      this.btnNaturezaReceitaST.BackColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnNaturezaReceitaST.ForeColor   = System.Drawing.Color.FromArgb((byte) 0, (byte) 0, (byte) 0, (byte) 0);
      this.btnNaturezaReceitaST.Font        = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnNaturezaReceitaST.Location       = new System.Drawing.Point(312, 222);
      this.btnNaturezaReceitaST.Size           = new System.Drawing.Size(22, 22);
      this.btnNaturezaReceitaST.TabIndex       = 36;
      this.btnNaturezaReceitaST.TabStop        = false;
      this.btnNaturezaReceitaST.Tag            = "NaturezaReceitaST";
      this.btnNaturezaReceitaST.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnNaturezaReceitaST.ImageList      = Thread.Presentation.ImageList;
      this.btnNaturezaReceitaST.ImageIndex     = 12;
      this.btnNaturezaReceitaST.FlatStyle      = System.Windows.Forms.FlatStyle.Standard;
      this.btnNaturezaReceitaST.BackColor = System.Drawing.Color.Transparent;
      this.btnNaturezaReceitaST.Text = "";
      //
      // lblNaturezaReceitaSTPF
      //
      this.lblNaturezaReceitaSTPF.Name = "lblNaturezaReceitaSTPF";
      this.lblNaturezaReceitaSTPF.BackColor = System.Drawing.Color.FromArgb((byte) 0, (byte) 255, (byte) 255, (byte) 255);
      this.lblNaturezaReceitaSTPF.ForeColor = System.Drawing.Color.FromArgb((byte) 255, (byte) 128, (byte) 128, (byte) 128);
      this.lblNaturezaReceitaSTPF.Font      = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNaturezaReceitaSTPF.Location = new System.Drawing.Point(344, 222);
      this.lblNaturezaReceitaSTPF.Size = new System.Drawing.Size(419, 21);
      this.lblNaturezaReceitaSTPF.TabIndex = 37;
      this.lblNaturezaReceitaSTPF.TabStop = false;
      this.lblNaturezaReceitaSTPF.TextAlign = ContentAlignment.MiddleLeft;
      this.lblNaturezaReceitaSTPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblNaturezaReceitaSTPF.Text = "";

      //
      // cpoBrabevexRoot 
      //
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {





        this.lblItemNFS,
        this.cpoItemNFS,
        this.btnItemNFS,
        this.lblItemNFSPF,
        this.lblMaterialItem,
        this.cpoMaterialItem,
        this.btnMaterialItem,
        this.lblMaterialItemPF,
        this.lblSituacaoTributariaIPI,
        this.cpoSituacaoTributariaIPI,
        this.btnSituacaoTributariaIPI,
        this.lblSituacaoTributariaIPIPF,
        this.lblSituacaoTributariaA,
        this.cpoSituacaoTributariaA,
        this.btnSituacaoTributariaA,
        this.lblSituacaoTributariaAPF,
        this.lblSituacaoTributariaB,
        this.cpoSituacaoTributariaB,
        this.btnSituacaoTributariaB,
        this.lblSituacaoTributariaBPF,
        this.lblSituacaoTributariaPIS,
        this.cpoSituacaoTributariaPIS,
        this.btnSituacaoTributariaPIS,
        this.lblSituacaoTributariaPISPF,
        this.lblSituacaoTributariaCOFINS,
        this.cpoSituacaoTributariaCOFINS,
        this.btnSituacaoTributariaCOFINS,
        this.lblSituacaoTributariaCOFINSPF,
        this.lblCFOp,
        this.cpoCFOp,
        this.btnCFOp,
        this.lblCFOpPF,
        this.lblNaturezaReceitaST,
        this.cpoNaturezaReceitaST,
        this.btnNaturezaReceitaST,
        this.lblNaturezaReceitaSTPF
      });
       //
      // this
      //
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoBrabevexRoot
      });

      #region Brabevex standard code-elements

      this.Name = "ParItemNFSProdutoSemProcessar";
      this.Text = "Item de Produto de Nota Fiscal de Saída";
      this.lblBrabevexFormName.Text = "Item de Produto de Nota Fiscal de Saída";
      this.brabevexTip.SetToolTip(this, "Permite alterar dados itens de produtos de nota fiscal de saída que não requerem reprocessamento.");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);

      #endregion
    }

    /// <summary>
    /// Empty click handlers. The lookup buttons are passed to their components through
    /// SearchControl.
    /// </summary>
    public void btnCFOp_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    /// <summary>
    /// None of the btn*_Click methods is referenced anywhere in this class, and InitializeComponent
    /// subscribes no Click events on the lookup buttons. Adding code here has no effect unless
    /// something wires these handlers.
    /// </summary>
    public void btnItemNFS_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnMaterialItem_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnNaturezaReceitaST_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnSituacaoTributariaA_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnSituacaoTributariaB_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnSituacaoTributariaCOFINS_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnSituacaoTributariaIPI_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnSituacaoTributariaPIS_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    /// <summary>
    /// Closes in three steps. ClosePre may change dialogResult and confirmClose by reference, and
    /// Close receives those updated values instead of the defaults None and false.
    /// </summary>
    public void btnBrabevexClose_Click(System.Object sender, EventArgs e) {
      // The initial values are never read: ClosePre assigns both through out before Close receives
      // them, and if ClosePre throws, the catch block does not use them.
      DialogResult dialogResult = DialogResult.None;
      bool confirmClose = false;
      try {
        // If ClosePre throws, neither Close nor ClosePos runs, and control goes straight to the
        // catch block.
        this.componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
        this.componBrabevexFrm.Close(dialogResult, confirmClose);
        // ClosePos runs only after Close has returned normally. An exception from Close skips it.
        this.componBrabevexFrm.ClosePos();
      }
      catch (Exception exception) {
        // Raises only when no error is recorded yet (Number == 0). This way an error the framework
        // already registered is not replaced by the generic "BrabevexCl" 36 wrapper. The exception is
        // shown either way.
        if(Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

        // ShowException runs for every caught exception. For example, if Thread.Exception.Number
        // already holds 42, Raise is skipped and that recorded error is what gets shown.
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// The First, Help, Last, Next, Previous and State handlers are empty and are not handed to
    /// componBrabevexFrm. ConfigureComponentHandler wires only New, Undo, Fill, Close and the
    /// description-line refresh.
    /// </summary>
    public void btnBrabevexFirst_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnBrabevexHelp_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnBrabevexLast_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    /// <summary>
    /// Runs the pre, main and post steps of object creation in order. If any step throws, the later
    /// steps are skipped and the exception is reported instead of propagating to the caller.
    /// </summary>
    public void btnBrabevexNew_Click(System.Object sender, EventArgs e) {
      // Reached through the NewHandler assigned in ConfigureComponentHandler, which is the only
      // wiring shown for this method.
      try {
        componBrabevexFrm.CreateNewObjectPre();
        componBrabevexFrm.CreateNewObject();
        componBrabevexFrm.CreateNewObjectPos();
      }
      catch (Exception exception) {
        // As in the close handler, an error that is already recorded takes precedence over the
        // wrapped exception.
        if(Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

        // Reached whether the failure came from the pre, main or post step. The user sees one
        // error dialog per failed creation attempt.
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexNext_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnBrabevexPrevious_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    public void btnBrabevexState_Click(System.Object sender, EventArgs e) {
          // NOTHING
    }

    /// <summary>
    /// eventType starts at the enum default. The pre and main steps may change it by reference, and
    /// the post step receives the final value only.
    /// </summary>
    public void btnBrabevexUndo_Click(System.Object sender, EventArgs e) {
      // UndoObjectEventPre assigns eventType through out, so this initial default is overwritten
      // before UndoObjectEvent can read it.
      TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
      try {
        componBrabevexFrm.UndoObjectEventPre(out eventType);
        // Passing by ref lets UndoObjectEvent read the value chosen by the pre step and replace it
        // before the post step runs.
        componBrabevexFrm.UndoObjectEvent(ref eventType);
        componBrabevexFrm.UndoObjectEventPos(eventType);
      }
      catch (Exception exception) {
        // This keeps an existing recorded error and otherwise wraps this exception, then shows it.
        if(Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

        // As in the other lifecycle handlers, the undo error is shown here and the exception does
        // not leave this method.
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Forwards focus to the component so the Brabevex layer can react to the field being entered.
    /// </summary>
    public void cpoCFOp_GotFocus(System.Object sender, EventArgs e) {
      // The sender and event arguments pass through unchanged, so the component sees the text box
      // as the sender.
      this.componCFOp.GotFocus(sender, e);
    }

    /// <summary>
    /// Any exception from Validate cancels the event, so focus stays in the CFOp box until its text
    /// validates. The exception itself is swallowed here and not shown.
    /// </summary>
    public void cpoCFOp_Validating(System.Object sender, CancelEventArgs e) {
      // Validate receives the box's Text as it stands, which is an empty string when the box is
      // blank. How the Required flag treats that is decided inside Validate.
      try  {
        this.componCFOp.Validate(this.cpoCFOp.Text);
      } catch {
        // The bare catch takes every exception type. Unlike the lifecycle handlers, nothing is
        // raised on Thread.Exception and nothing is shown from here.
        e.Cancel = true;
      }
    }

    public void cpoItemNFS_GotFocus(System.Object sender, EventArgs e) {
      // Same forwarding as the CFOp focus handler, for the item box.
      this.componItemNFS.GotFocus(sender, e);
    }

    /// <summary>
    /// This is the same rule as the other fields: a failing Validate keeps focus in the item box,
    /// and the exception is not rethrown.
    /// </summary>
    public void cpoItemNFS_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        // The item component is disabled, so this handler matters only if the text box can still
        // take focus and lose it.
        this.componItemNFS.Validate(this.cpoItemNFS.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoMaterialItem_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the material box to its component unchanged.
      this.componMaterialItem.GotFocus(sender, e);
    }

    /// <summary>
    /// If validation of the material text throws, the focus change is cancelled and the user stays
    /// in this field.
    /// </summary>
    public void cpoMaterialItem_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        // Material is optional, so an empty box reaches Validate the same way as a filled one.
        this.componMaterialItem.Validate(this.cpoMaterialItem.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoNaturezaReceitaST_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the revenue-nature box unchanged.
      this.componNaturezaReceitaST.GotFocus(sender, e);
    }

    /// <summary>
    /// Validation failures cancel the focus change. Since this field is optional, any rule about
    /// empty text is decided inside Validate.
    /// </summary>
    public void cpoNaturezaReceitaST_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componNaturezaReceitaST.Validate(this.cpoNaturezaReceitaST.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoTributariaA_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the A box unchanged.
      this.componSituacaoTributariaA.GotFocus(sender, e);
    }

    /// <summary>
    /// If Validate throws, e.Cancel keeps focus in the field. The error is not reported from here.
    /// </summary>
    public void cpoSituacaoTributariaA_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componSituacaoTributariaA.Validate(this.cpoSituacaoTributariaA.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoTributariaB_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the B box unchanged.
      this.componSituacaoTributariaB.GotFocus(sender, e);
    }

    /// <summary>
    /// An exception from Validate keeps focus in the 3-character field.
    /// </summary>
    public void cpoSituacaoTributariaB_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componSituacaoTributariaB.Validate(this.cpoSituacaoTributariaB.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoTributariaCOFINS_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the COFINS box unchanged.
      this.componSituacaoTributariaCOFINS.GotFocus(sender, e);
    }

    /// <summary>
    /// The COFINS text is validated on leave, and a failure cancels the leave.
    /// </summary>
    public void cpoSituacaoTributariaCOFINS_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componSituacaoTributariaCOFINS.Validate(this.cpoSituacaoTributariaCOFINS.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoTributariaIPI_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the IPI box unchanged.
      this.componSituacaoTributariaIPI.GotFocus(sender, e);
    }

    /// <summary>
    /// The IPI text is validated on leave, and any exception cancels it.
    /// </summary>
    public void cpoSituacaoTributariaIPI_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componSituacaoTributariaIPI.Validate(this.cpoSituacaoTributariaIPI.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoTributariaPIS_GotFocus(System.Object sender, EventArgs e) {
      // Forwards focus on the PIS box unchanged.
      this.componSituacaoTributariaPIS.GotFocus(sender, e);
    }

    /// <summary>
    /// The PIS text is validated on leave, and any exception cancels it.
    /// </summary>
    public void cpoSituacaoTributariaPIS_Validating(System.Object sender, CancelEventArgs e) {
      try  {
        this.componSituacaoTributariaPIS.Validate(this.cpoSituacaoTributariaPIS.Text);
      } catch {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Rebuilds the description line from the form, which uses DescLineCompons[0] (the material),
    /// and writes it back. A failure is reported, not thrown.
    /// </summary>
    public void brabevexDescLine_Refresh() {
      try {
        // GetDescLine must finish before SetDescLine. If it throws, the previous description line
        // stays as it was, because SetDescLine never runs.
        string descLine = ((BrabevexDataForm)this.componBrabevexFrm).GetDescLine();
        ((BrabevexDataForm)this.componBrabevexFrm).SetDescLine(descLine);
      } catch (Exception exception) {
        if(Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

        // This is the same recorded-error rule as the other handlers: Raise only when Number is 0,
        // then show the error.
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// The same refreshing flag is passed to all three fill steps, so pre, main and post agree on
    /// whether this is a refresh.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      // Reached through the FillHandler assigned in ConfigureComponentHandler, and the refreshing
      // flag comes from that caller.
      try {
        // If FillObjectPre throws, FillObject and FillObjectPos do not run.
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        // FillObjectPos runs only when both earlier steps returned normally.
        this.componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception exception) {
        // An existing recorded error is not overwritten, and the exception is then shown to the
        // user.
        if(Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

        Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// This and the explicit interface members that follow simply forward to the base form. Callers
    /// that hold the form through IFrmBrabevexData, IFrmBrabevex or IFrmBrabevexNet reach the same base
    /// controls and state.
    /// </summary>
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl {
      // Each interface member returns the base member of the same name and keeps no state of its
      // own.
      get {
        return base.BrabevexNewCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl {
      get {
        return base.BrabevexUndoCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl {
      get {
        return base.BrabevexLastCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl {
      get {
        return base.BrabevexPreviousCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl {
      get {
        return base.BrabevexNextCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl {
      get {
        return base.BrabevexFirstCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl {
      get {
        return base.BrabevexNavLabelCtrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl {
      get {
        return base.BrabevexNavCtrl;
      }
    }
    string IFrmBrabevex.BrabevexFormName {
      get {
        return base.BrabevexFormName;
      }
    }
    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
      get {
        return base.BrabevexFormLabelCtrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
      get {
        return base.BrabevexActionsCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
      get {
        return base.BrabevexDescLineCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
      get {
        return base.BrabevexStateCtrl;
      }
    }
    /// <summary>
    /// The setter writes straight to the base member, so a value assigned through IFrmBrabevex is
    /// the same as one assigned on the form itself.
    /// </summary>
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
      get {
        return base.BrabevexAcceptCtrl;
      }
      set {
        base.BrabevexAcceptCtrl = value;
      }
    }
    /// <summary>
    /// The cancel control works the same way as the accept control: reads and writes go to the base
    /// member.
    /// </summary>
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
      get {
        return base.BrabevexCancelCtrl;
      }
      set {
        base.BrabevexCancelCtrl = value;
      }
    }
    /// <summary>
    /// Calls through IFrmBrabevexNet reach the Form methods on base.
    /// </summary>
    void IFrmBrabevexNet.Hide() {
      // Hides the form through Form.Hide on base. This class adds no hide logic of its own.
      base.Hide();
    }
    void IFrmBrabevexNet.Show() {
      // Shows the form modelessly through Form.Show on base.
      base.Show();
    }
    /// <summary>
    /// This returns the base form's modal result unchanged.
    /// </summary>
    DialogResult IFrmBrabevexNet.ShowDialog() {
      return base.ShowDialog();
    }
    void IFrmBrabevexNet.Close() {
      // This is Form.Close on base. It does not go through btnBrabevexClose_Click, so the
      // ClosePre, Close and ClosePos steps of componBrabevexFrm are not run by this path.
      base.Close();
    }
    void IFrmBrabevexNet.SuspendLayout() {
      // SuspendLayout calls should be balanced by ResumeLayout through the same interface or on
      // the form directly.
      base.SuspendLayout();
    }
    /// <summary>
    /// The flag is passed through as given, matching Form.ResumeLayout(bool).
    /// </summary>
    void IFrmBrabevexNet.ResumeLayout(bool value) {
      base.ResumeLayout(value);
    }
    /// <summary>
    /// StartPosition affects the form only if it is set before the form is shown.
    /// </summary>
    FormStartPosition IFrmBrabevexNet.StartPosition {
      get {
        return base.StartPosition;
      }
      set {
        base.StartPosition = value;
      }
    }
    FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
      get {
        return base.FormBorderStyle;
      }
      set {
        base.FormBorderStyle = value;
      }
    }
    Point IFrmBrabevexNet.Location {
      get {
        return base.Location;
      }
      set {
        base.Location = value;
      }
    }
    /// <summary>
    /// Setting MdiParent makes this form a child of the given MDI container, as with
    /// Form.MdiParent.
    /// </summary>
    Form IFrmBrabevexNet.MdiParent {
      get {
        return base.MdiParent;
      }
      set {
        base.MdiParent = value;
      }
    }
    /// <summary>
    /// As with Form.DialogResult, setting a value other than None on a form shown with ShowDialog
    /// closes that dialog.
    /// </summary>
    DialogResult IFrmBrabevexNet.DialogResult {
      get {
        return base.DialogResult;
      }
      set {
        base.DialogResult = value;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
      get {
        return base.BrabevexTools1Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
      get {
        return base.BrabevexTools2Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
      get {
        return base.BrabevexTools3Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
      get {
        return base.BrabevexFooterCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
      get {
        return base.BrabevexCloseCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
      get {
        return base.BrabevexHelpCtrl;
      }
    }
    System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
      get {
        return base.BrabevexTipCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
      get {
        return base.BrabevexFooterMsgCtrl;
      }
    }
    System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
      get {
        return base.BrabevexFooterSignCtrl;
      }
    }
    /// <summary>
    /// This is read only: the interface exposes the base collection with no setter.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
      get {
        return base.FormControls;
      }
    }
    /// <summary>
    /// The constructor overwrites the designer size with the thread's FormWidth and FormHeight. A
    /// later set through this interface replaces that size again.
    /// </summary>
    System.Drawing.Size IFrmBrabevexNet.Size {
      get {
        return base.Size;
      }
      set {
        base.Size = value;
      }
    }
    #region Brabevex
    /// <summary>
    /// The root panel sits at (10,122) and is 793 by 473 pixels. Its rows are 27 pixels apart, from
    /// y 6 for Item to y 222 for Natureza da Receita, so a tenth row would go at y 249. Tab indexes
    /// run four per row from 2 to 37, so that row would start at 38.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    /// <summary>
    /// Field naming: lbl&lt;Name&gt; is the caption, cpo&lt;Name&gt; the text box, btn&lt;Name&gt;
    /// the lookup button and lbl&lt;Name&gt;PF the bordered description label.
    /// ConfigureComponentHandler relies on this naming when it pairs the controls with components.
    /// </summary>
    private System.Windows.Forms.Label lblItemNFS;
    private System.Windows.Forms.TextBox cpoItemNFS;
    private System.Windows.Forms.Button btnItemNFS;
    private System.Windows.Forms.Label lblItemNFSPF;
    private System.Windows.Forms.Label lblMaterialItem;
    private System.Windows.Forms.TextBox cpoMaterialItem;
    private System.Windows.Forms.Button btnMaterialItem;
    private System.Windows.Forms.Label lblMaterialItemPF;
    private System.Windows.Forms.Label lblSituacaoTributariaIPI;
    private System.Windows.Forms.TextBox cpoSituacaoTributariaIPI;
    private System.Windows.Forms.Button btnSituacaoTributariaIPI;
    private System.Windows.Forms.Label lblSituacaoTributariaIPIPF;
    private System.Windows.Forms.Label lblSituacaoTributariaA;
    private System.Windows.Forms.TextBox cpoSituacaoTributariaA;
    private System.Windows.Forms.Button btnSituacaoTributariaA;
    private System.Windows.Forms.Label lblSituacaoTributariaAPF;
    private System.Windows.Forms.Label lblSituacaoTributariaB;
    private System.Windows.Forms.TextBox cpoSituacaoTributariaB;
    private System.Windows.Forms.Button btnSituacaoTributariaB;
    private System.Windows.Forms.Label lblSituacaoTributariaBPF;
    private System.Windows.Forms.Label lblSituacaoTributariaPIS;
    private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
    private System.Windows.Forms.Button btnSituacaoTributariaPIS;
    private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
    private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
    private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
    private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
    private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
    private System.Windows.Forms.Label lblCFOp;
    private System.Windows.Forms.TextBox cpoCFOp;
    private System.Windows.Forms.Button btnCFOp;
    private System.Windows.Forms.Label lblCFOpPF;
    private System.Windows.Forms.Label lblNaturezaReceitaST;
    private System.Windows.Forms.TextBox cpoNaturezaReceitaST;
    private System.Windows.Forms.Button btnNaturezaReceitaST;
    private System.Windows.Forms.Label lblNaturezaReceitaSTPF;
    #endregion
    /// <summary>
    /// Created in ConfigureComponentHandler and placed in PKCompons[0] there. It has no visible
    /// control of its own.
    /// </summary>
    private BrabevexNum componBrabevexPKey;
    /// <summary>
    /// Created alongside the key component but registered in no collection shown here.
    /// </summary>
    private BrabevexNum componBrabevexParent;




    /// <summary>
    /// The nine user-object fields stay null until ConfigureComponentHandler runs as the last step
    /// of the constructor. The Validating and GotFocus handlers dereference them without checks.
    /// </summary>
    private BrabevexUserObject componItemNFS;
    private BrabevexUserObject componMaterialItem;
    private BrabevexUserObject componSituacaoTributariaIPI;
    private BrabevexUserObject componSituacaoTributariaA;
    private BrabevexUserObject componSituacaoTributariaB;
    private BrabevexUserObject componSituacaoTributariaPIS;
    private BrabevexUserObject componSituacaoTributariaCOFINS;
    private BrabevexUserObject componCFOp;
    private BrabevexUserObject componNaturezaReceitaST;
    /// <summary>
    /// This is created in the constructor and set to null by Dispose. Every handler above assumes
    /// it is still non-null.
    /// </summary>
    private Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm componBrabevexFrm;

    #endregion
  }
}
