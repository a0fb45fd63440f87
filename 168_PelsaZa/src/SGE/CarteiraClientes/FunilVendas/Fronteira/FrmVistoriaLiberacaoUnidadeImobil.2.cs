using System.Windows.Forms;
using Brabevex.Logging.Service.Client;
using Brabevex.Logging.Util;
using Brabevex.Logging;
using Brabevex.Client.Presentation.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Consumer;
using Brabevex.Client.Presentation.Forms.DataEntry;


using PelsaZa.SGE.CarteiraClientes.FunilVendas.Modelo;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Controle;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using An.SGE.Biblioteca.Controle;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MaskFilterLib.ws;
using An.SGE.Biblioteca.Apoio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using PelsaZa.GestaoBilheteria.Fronteira;
using An.SGE.Biblioteca.Dialog;
using An.SGE.Biblioteca.Fronteira;
using PelsaZa.SGE.BombonierePDV.Controle;
using PelsaZa.SGE.BombonierePDV.Modelo;
using DevExpress.Skins;
using DevExpress.UserSkins;
using An.SGE.Biblioteca.Datasul.TCA.Controle;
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
