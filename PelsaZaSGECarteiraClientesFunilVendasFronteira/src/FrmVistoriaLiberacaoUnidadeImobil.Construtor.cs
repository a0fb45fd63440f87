using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Presentation;


using System.IO.Ports;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmVistoriaLiberacaoUnidadeImobil : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {

        /// <summary>
        /// Parameterless constructor for the inspection and release screen; this class adds no
        /// logic, so search, navigation, save, edit and delete come from FrmBrabevexDataEntry.
        /// </summary>
        public FrmVistoriaLiberacaoUnidadeImobil()
        {
            // InitializeComponent creates the controls declared in the designer part of this
            // partial class, so any code that touches those controls must run after this call or
            // it finds them null.
            InitializeComponent();
        }

        #region [[ CAMPOS ]]

        #region [[ ESTADO DO FORMULARIO ]]


        #endregion

        #region [ EVENTOS ]

        #region [ FKF Funcionalidades Genericas ]

        #region [ FKF Comandos Genericos de Form ]

        #region [ Fim de Form Brabevex ]

        #endregion

        #region [ Pesquisa ]


        #endregion

        #region [  Alteracao Registro ]

        #endregion

        #region [ Entrada de Dados ]


        #endregion


        #endregion

        #region [ Outros Forms (ie, CAD, Cpa, Obs) ]

        #endregion

        #region [  Outros Botoes ]

        #endregion

        #region [ Outros Eventos ]


        #endregion


        #endregion


        #endregion
        #endregion

    }
}
