using System;

using System.Windows.Forms;
using System.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Collections;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Brabevex.Client.Component;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
    {
        #region CAMPOS
        /// <summary>
        /// Versão do código
        /// </summary>
        private String FORM_VERSION = "a5d82b86-bf00-45db-9a5e-a268befb2787";

        /// <summary>
        /// Armazena as informações do cliente selecionada
        /// </summary>
        private ClienteNfsDto _infoCliente = new ClienteNfsDto();

        /// <summary>
        /// Armazena as informações sobre o tipo de operação selecionada
        /// </summary>
        private TipoOperacaoNfsDto _infoTipoOperacao = new TipoOperacaoNfsDto();

        /// <summary>
        /// Armazena as informações sobre o agente comercial que está sendo utilizado atualmente
        /// </summary>
        private AgenteComercialNfsDto _infoAgente = new AgenteComercialNfsDto();

        /// <summary>
        /// Dados da nota fiscal capturado da memoria antes da execução da operação de salvar nota
        /// </summary>
        private BrabevexHashTable _infoNotaFiscal = new BrabevexHashTable();

        /// <summary>
        /// Armazena os Campos afetam Contas a Receber existentes em memoria.
        /// </summary>
        private System.Collections.Hashtable memoriaCamposAfetamContasReceber = new System.Collections.Hashtable();

        /// <summary>
        /// Indeterminado
        /// </summary>
        private readonly bool? INDETERMINADO = null;
        #endregion

        /// <summary>
        /// Resources are looked up by this form's type, so resource names must match this class.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmNotaFiscalSaidaUniversal));

        ///<summary>
        ///Construtor padrão do formulário
        ///</summary>
        public FrmNotaFiscalSaidaUniversal(BrabevexThreadContext thread)
            : base(thread)
        {
            // The entry component is created before InitializeComponent so that designer code and
            // later handlers find it already set; Dispose relies on it being non-null until
            // released.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            InitializeComponent();
            // Size comes from the session presentation settings rather than the designer, so this
            // must run after InitializeComponent or the designer size would override it.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            // Handlers are wired last, after controls exist and the skin is applied, so no handler
            // fires during construction setup.
            ConfigureComponentHandler();
        }

        public override void Dispose()
        {
            // The null check and reset make repeated Dispose calls release the entry component
            // only once.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // Base disposal runs after the helper is released, with true to also dispose managed
            // controls.
            Dispose(true);
        }
    }
}
