using System;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Collections;

namespace PelsaZa.SGE.Aplicacao
{
    public partial class SGE : BrabevexClientObject, IBrabevexMain
    {
        #region Variables
        #endregion

        #region Properties
        public BrabevexHashTable Options
        {
            get
            {
                return brabevexOptions;
            }
        }
        #endregion

        #region Constructors
        #endregion

        #region Methods

        #region Events
        public void GenericMenu_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread BrabevexMenuForm = new BrabevexMenuThread())
            {
                // The clicked menu entry itself is the key; an entry with no stored value, or one
                // that is not a BrabevexMenu, leaves Menu null.
                BrabevexMenuForm.Menu = brabevexOptions[sender] as BrabevexMenu;
                // Opens on the client's Thread; the using block disposes BrabevexMenuForm once Open
                // returns.
                BrabevexMenuForm.Open(Thread);
            }
        }
        #endregion

        #region Utils
        #endregion

        #endregion
    }
}
