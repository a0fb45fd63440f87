/*
 * Collects filter values on a form and turns them into a filter DataSet for the current thread
 * context. Prepare mounts the object table, creates a blank object with default values and focuses
 * the first field. Finish completes that object, has the thread's filter broker build the filter
 * set, and stores it together with the object type set before closing. Prepare must run first,
 * because Finish reads the object collection it set up.
 */
namespace Brabevex.Client.Component.Compounds.Forms
{
    using System.Data;
    using System.Windows.Forms;

    using Brabevex.Client.Component;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;

    public class BrabevexFilterForm : BrabevexForm, IBrabevexFormComponent
    {
        // Fields
        private Button brabevexFnshCtrl;
        private IFrmBrabevexFilter brabevexForm;

        // Methods
        public BrabevexFilterForm(BrabevexThreadContext thread) : base(thread)
        {
            this.brabevexTp = BRABEVEX_FORM_TYPE.FILTER;
        }

        public override void Dispose()
        {
            this.brabevexFnshCtrl = null;
            base.Dispose();
        }

        public void Finish()
        {
            DataSet set = null;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The entered values are copied into the object first, so MountSet builds the
                // filter set from the current input.
                this.CompleteObject(true);
                set = base.Thread.FilterBroker.MountSet(this.brabevexObjs.BrabevexObjectsSet, this.brabevexObjs.ObjectType.BrabevexTypeSet, true);
                base.Thread.FormFilters = set;
                base.Thread.Session.AppTypeSet = this.brabevexObjs.ObjectType.BrabevexTypeSet;
                set = null;
                // The close handler runs only after the filters and type set are stored; if an
                // earlier step throws, the form stays open.
                this.CallCloseHandler();
            }
            finally
            {
                // The wait cursor is reset whether Finish succeeds or throws.
                Cursor.Current = Cursors.Default;
            }
        }

        public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                base.Prepare(activationInfo, container, returnedInfo);
                this.MountObjTable(true);
                this.brabevexObjs.CreateNew();
                this.FillDefaultValues();
                this.EnableCompons(true);
                this.brabevexFirstFieldCompon.Focus();
                // PREPARED is set only after every step above has completed without an exception.
                this.brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // Properties
        public Button FinishControl
        {
            get
            {
                return this.brabevexFnshCtrl;
            }
            set
            {
                this.brabevexFnshCtrl = value;
            }
        }

        public IFrmBrabevexFilter Form
        {
            get
            {
                return this.brabevexForm;
            }
            set
            {
                this.brabevexForm = value;
                // The base class's general form reference is set to the same object, so the two
                // references do not diverge.
                base.brabevexGenForm = this.brabevexForm;
            }
        }

    }
}
