/*
 * Runs a search dialog. The user fills the search fields and presses the recover button, and the
 * matching objects are loaded from the server into a selection grid in pages of
 * Thread.Session.Application.SelTopLimit rows. Prepare copies the object-type metadata of
 * brabevexObjs onto the grid's own collection brabevexGdObjs, optionally builds a sort menu on the
 * recover button, and then lets ProcessEvents start a search at once. Recover keeps a copy of the
 * mounted filter in brabevexLastFilterSet and resets the bookmark, and RecoverWithLastFilter later
 * moves the bookmark by one page and reruns that stored filter. ClosePre hands the grid's table
 * back to the caller, and clearing the fields resets the sort choice, the paging and the stored
 * filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Brabevex.Security;
using Brabevex.Security.Cryptography;
using Brabevex.Event;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Data;
using Brabevex.Collections;

namespace Brabevex.Client.Component.Compounds.Forms
{
    /// <summary>
    /// Represents a dialog that allows the user to quickly query one or many systems objects.
    /// </summary>
    /// <example>
    /// <para>For more details and implementation code, see the topic <b>Forms</b>.</para>
    /// </example>
    public class BrabevexSearchForm : BrabevexForm, IBrabevexDataFormComponent
    {

        #region Brabevex atributes and properties
        /// <summary>
        /// Selection grid fed from brabevexGdObjs. ValidateConfig requires it, and Prepare reads
        /// its ExpandProvider, so it must be assigned before Prepare.
        /// </summary>
        private BrabevexGrid brabevexGdCompon = null;
        /// <summary>
        /// Made visible by FillObjects only while the grid holds at least one row, and hidden again
        /// when the fields are cleared.
        /// </summary>
        private Label brabevexSelLblCtrl = null;

        /// <summary>
        /// Clear button, whose Click is wired in PrepareHandlers to ClearComponsHandler.
        /// </summary>
        private Button brabevexClearComponsCtrl = null;

        /// <summary>
        /// Recover button: its Click starts a search, and MountSortOptions attaches the sort menu
        /// to it as its context menu.
        /// </summary>
        private Button brabevexRecoverCtrl = null;
        
        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public Button RecoverControl
        {
            get
            {
                return brabevexRecoverCtrl;
            }
            set
            {
                brabevexRecoverCtrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public Button ClearComponsControl
        {
            get
            {
                return brabevexClearComponsCtrl;
            }
            set
            {
                brabevexClearComponsCtrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public Label SelectionLblControl
        {
            get
            {
                return brabevexSelLblCtrl;
            }
            set
            {
                brabevexSelLblCtrl = value;
            }
        }

        /// <summary>
        /// Typed view of the dialog, used to reach the selection and constraint labels in
        /// PrepareHandlers and LocalizeBrabevexControls.
        /// </summary>
        private IFrmBrabevexSearch brabevexForm = null;

        /// <summary>
        /// Gets or sets the main widget of this component.
        /// </summary>
        public new IFrmBrabevexSearch Form
        {
            get
            {
                return brabevexForm;
            }
            set
            {
                brabevexForm = value;
                // The same object is also stored in brabevexGenForm, so the base-class side (for
                // example GenForm in Prepare) sees the form assigned here.
                brabevexGenForm = brabevexForm;
            }
        }

        /// <summary>
        /// Result collection shown in the grid, separate from brabevexObjs, which holds the search
        /// fields. Prepare and PrepareGdObjs copy the type metadata of brabevexObjs onto it.
        /// </summary>
        private BrabevexDataCollection brabevexGdObjs;

        /// <summary>
        /// Gets or sets the result set of the complement form.
        /// </summary>
        public override BrabevexDataCollection GdObjects
        {
            get
            {
                return brabevexGdObjs;
            }
            set
            {
                brabevexGdObjs = value;
            }
        }

        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public BrabevexGrid GridCompon
        {
            get
            {
                return brabevexGdCompon;
            }
            set
            {
                brabevexGdCompon = value;
                // The setter dereferences the value, so a null assignment fails here; every
                // assigned grid is switched to selection mode.
                brabevexGdCompon.IsSelGrid = true;
            }
        }

        /// <summary>
        /// When a handler is assigned before PrepareHandlers runs, it is subscribed instead of
        /// Recover_Click.
        /// </summary>
        private EventHandler brabevexRecoverHandler = null;

        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public EventHandler RecoverHandler
        {
            get
            {
                return brabevexRecoverHandler;
            }
            set
            {
                brabevexRecoverHandler = value;
            }
        }

        /// <summary>
        /// When a handler is assigned before PrepareHandlers runs, it is subscribed instead of
        /// ClearCompons_Click.
        /// </summary>
        private EventHandler brabevexClearComponsHandler = null;

        /// <summary>
        /// Gets or sets the relation to visual components.
        /// </summary>
        public EventHandler ClearComponsHandler
        {
            get
            {
                return brabevexClearComponsHandler;
            }
            set
            {
                brabevexClearComponsHandler = value;
            }
        }

        /// <summary>
        /// Independent copy of the filter used by the last search, including any appended TC_
        /// complex filters. RecoverWithLastFilter reruns it for every page change. It is disposed
        /// on clear and in Dispose.
        /// </summary>
        private DataSet brabevexLastFilterSet = null;

        /// <summary>
        /// Row offset of the current page, where 0 is the first page. It moves in steps of
        /// SelTopLimit, so with a limit of 50, two forward steps give 100.
        /// </summary>
        private short brabevexBookMark = 0;

        /// <summary>
        /// Gets the pagination state.
        /// </summary>
        internal short Bookmark
        {
            get
            {
                return brabevexBookMark;
            }
        }
        #endregion

        #region Sort fields
        /// <summary>
        /// When set before Prepare, MountSortOptions is skipped, so the recover button gets no sort
        /// menu and ClearSortOptions returns at once.
        /// </summary>
        private bool brabevexDisabledSortOptions = false;

        /// <summary>
        /// Gets or sets whether the sort options are disabled.
        /// </summary>
        public bool DisabledSortOptions
        {
            get
            {
                return brabevexDisabledSortOptions;
            }
            set
            {
                brabevexDisabledSortOptions = value;
            }
        }

        /// <summary>
        /// Manual sort chosen from the menu: a field's SourceName, with " (D)" appended for
        /// descending order. It is empty when no manual sort is active.
        /// </summary>
        private string brabevexSortCol = "";

        /// <summary>
        /// Context menu of the recover button, holding one radio item per sortable search field.
        /// </summary>
        private ContextMenu brabevexSortMenu = null;
        #endregion

    #region Constructor

        /// <summary>
        /// Initializes a instance of BrabevexSearchForm with the specified thread context.
        /// </summary>
        /// <param name="thread">All Brabevex user informations.</param>
        public BrabevexSearchForm(BrabevexThreadContext thread)
            : base(thread)
        {
            // Marks the form as a search form. The complex filter table starts empty, so Recover
            // uses the basic filter unchanged unless entries are added.
            brabevexTp = BRABEVEX_FORM_TYPE.SEARCH;
            brabevexComplexFilters = new BrabevexHashTable(10);
        }

        #endregion

        #region Prepare

        /// <summary>
        /// Initiate the form.
        /// </summary>
        /// <param name="activationInfo">Parameters for activation.</param>
        /// <param name="container">Brabevex immediate father form.</param>
        /// <param name="returnedInfo">Forms data exchange informations.</param>
        public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The wait cursor is reset in the finally block, so it is restored even when
            // preparation throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                base.Prepare(activationInfo, container, returnedInfo);

                //For complement forms, configure the descriptive compons first. Prepares besides for the normal form.
                if (activationInfo.FullPrepare)
                {
                    this.GenForm.BrabevexActionsCtrl.Visible = true;

                    MountObjTable(false);
                    brabevexObjs.CreateNew();

                    // The collection is created only once; later prepares reuse it and only
                    // refresh its type metadata below.
                    if (brabevexGdObjs == null)
                    {
                        brabevexGdObjs = new BrabevexDataCollection("Object", this.Thread);
                    }
                    brabevexGdObjs.ObjectType.TableName = brabevexObjs.ObjectType.TableName;
                    brabevexGdObjs.ObjectType.LevelIndex = brabevexObjs.ObjectType.LevelIndex;
                    // The expand provider info comes from the grid, which is why GridCompon has to
                    // be set before Prepare.
                    brabevexGdObjs.ObjectType.FrmPvdInfo = brabevexGdCompon.ExpandProvider.ToStringArray(true);
                    brabevexGdObjs.ObjectType.ObjectLevel = brabevexObjs.ObjectType.ObjectLevel;
                    brabevexGdObjs.ObjectType.BrabevexTypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;

                    // Default values are filled before the fields are enabled and before
                    // ProcessEvents may start a search.
                    this.FillDefaultValues();

                    if (!brabevexDisabledSortOptions)
                    {
                        MountSortOptions();
                    }

                    this.EnableCompons(true);

                    if (brabevexActivationInfo.HLevelIndex > 0)
                    {
                        this.SetChildState(-1);
                        this.SetChildClose(2);
                    }

                    if (brabevexFirstFieldCompon != null)
                    {
                        brabevexFirstFieldCompon.Focus();
                    }
                    // ProcessEvents runs last, so any automatic search happens after the metadata,
                    // sort menu and fields are configured.
                    ProcessEvents();
                }

                // The status is set to PREPARED even when FullPrepare is false, and Activate acts
                // only in this status.
                this.brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// It is responsible for manipulating the events generated by the Parameters object passed in preparing the form.
        /// </summary>
        public void ProcessEvents()
        {
            // Decides the grid's first content. At level 0, an AutoLoad object searches at once;
            // filters from the caller open the form already searched when double-click expansion
            // is on and the form is kept on return; otherwise the grid is only enabled, empty. At
            // deeper levels an existing object set is shown without a server call.
            DataSet complexFilter;

            if (brabevexActivationInfo.LevelIndex == 0)
            {
                // AutoLoad searches at once. An empty filter set is created and kept on brabevexObjs
                // when none exists.
                if (brabevexObjs.AutoLoad)
                {
                    if (brabevexObjs.Filter == null)
                    {
                        complexFilter = Brabevex.Flow.BrabevexFilter.MountSet();
                        brabevexObjs.Filter = complexFilter;
                    }
                    else
                    {
                        complexFilter = brabevexObjs.Filter;
                    }

                    Recover(complexFilter);
                    complexFilter = null;
                }
                else
                {
                    if (brabevexActivationInfo.Filters != null && brabevexActivationInfo.ExpandOnDoubleClick &&
                        !brabevexActivationInfo.DisposeOnReturn)
                    {
                        DataSet autoOpenFilters = brabevexActivationInfo.Filters;
                        Recover(autoOpenFilters);
                        autoOpenFilters = null;
                    }
                    else
                    {
                        brabevexGdCompon.Enable(TELOSOBJECT_EVENT_TYPE.NONE);
                    }
                }
            }
            else if (brabevexObjs.BrabevexObjectsSet != null)
            {
                // forceExpand is true, so a single existing row is expanded automatically unless
                // brabevexObjs is AutoLoad.
                FillObjects(true);
            }
        }
        #endregion

        #region Activate

        /// <summary>
        /// Shows the form.
        /// </summary>
        public void Activate()
        {
            // Does nothing until Prepare has set the PREPARED status.
            if (brabevexStatus == BRABEVEX_FORM_STATUS.PREPARED)
            {
                if (brabevexActivationInfo.ForceFirstFieldFocus)
                {
                    if (FirstFieldCompon != null)
                    {
                        FirstFieldCompon.Focus();
                    }

                    // The flag is cleared so the first field is forced to take focus only on the
                    // first activation.
                    brabevexActivationInfo.ForceFirstFieldFocus = false;
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Verifies the harmony in the connection between the relations of components with the screen.
        /// </summary>
        protected internal override void ValidateConfig()
        {
            // The four required references are checked in order. The first missing one raises
            // error 5 naming that property and throws a modeling exception, so the later checks
            // are not reached.
            base.ValidateConfig();
            if (brabevexGdCompon == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, "[this, GridCompon]");
                throw new BrabevexModelingException(Thread);
            }

            if (brabevexRecoverCtrl == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, "[this, RecoverControl]");
                throw new BrabevexModelingException(Thread);
            }

            if (brabevexClearComponsCtrl == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, "[this, ClearComponsControl]");
                throw new BrabevexModelingException(Thread);
            }

            if (brabevexSelLblCtrl == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, "[this, SelectionLblControl]");
                throw new BrabevexModelingException(Thread);
            }
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Prepares the form events.
        /// </summary>
        protected internal override void PrepareHandlers()
        {
            base.PrepareHandlers();

            // A handler assigned from outside is kept; only a missing one is replaced by the
            // default.
            if (RecoverHandler == null)
            {
                RecoverHandler = new EventHandler(Recover_Click);
            }
            brabevexRecoverCtrl.Click += RecoverHandler;

            if (Thread.Presentation.SkinLoaded)
            {
                brabevexRecoverCtrl.ForeColor = Thread.Presentation.SLButtonForeColor;
            }

            if (ClearComponsHandler == null)
            {
                ClearComponsHandler = new EventHandler(ClearCompons_Click);
            }
            brabevexClearComponsCtrl.Click += ClearComponsHandler;

            if (Thread.Presentation.SkinLoaded)
            {
                brabevexClearComponsCtrl.ForeColor = Thread.Presentation.SLButtonForeColor;
            }

            // Both labels are reached through brabevexForm, so Form must be assigned before this
            // runs.
            if (Thread.Presentation.SkinLoaded)
            {
                brabevexForm.BrabevexSelLblCtrl.ForeColor = Thread.Presentation.FormOptLabelForeColor;
                brabevexForm.BrabevexConstrLblCtrl.ForeColor = Thread.Presentation.FormOptLabelForeColor;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Reload the selected objects (a search left by its close box, not by Voltar, has had no set mounted yet).
        /// </summary>
        public override void RefreshObjects()
        {
            // PrepareGdObjs mounts an empty object set only when none exists, so a loaded result
            // is kept and FillObjects always has a set to show.
            PrepareGdObjs();
            FillObjects(false);
        }

        /// <summary>
        /// Releases the memory of all properties.
        /// </summary>
        public override void Dispose()
        {
            // References are dropped, and each owned data set and the sort menu are disposed and
            // set to null, so a repeated call skips them.
            brabevexGdCompon = null;
            brabevexRecoverCtrl = null;
            brabevexClearCtrl = null;
            brabevexSelLblCtrl = null;

            if (brabevexGdObjs != null)
            {
                brabevexGdObjs.Dispose();
                brabevexGdObjs = null;
            }

            if (brabevexComplexFilters != null)
            {
                brabevexComplexFilters.Dispose();
                brabevexComplexFilters = null;
            }

            if (brabevexComplexSet != null)
            {
                brabevexComplexSet.Dispose();
                brabevexComplexSet = null;
            }

            if (brabevexLastFilterSet != null)
            {
                brabevexLastFilterSet.Dispose();
                brabevexLastFilterSet = null;
            }

            // An exception while disposing the sort menu is swallowed, so base.Dispose still runs.
            try
            {
                if (brabevexSortMenu != null)
                {
                    brabevexSortMenu.Dispose();
                    brabevexSortMenu = null;
                }
            }
            catch
            { }

            base.Dispose();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Performs a search.
        /// </summary>
        public void Recover_Click(object sender, EventArgs e)
        {
            // Recover() finishes its own error display through Recover(DataSet), so the cursor is
            // reset after it returns.
            Cursor.Current = Cursors.WaitCursor;
            Recover();
            Cursor.Current = Cursors.Default;
        }

        private void Recover()
        {
            // CompleteObject(true) runs before MountSet reads brabevexObjs.BrabevexObjectsSet to
            // build the filter from the current field state.
            this.CompleteObject(true);

            DataSet complexSet = Thread.FilterBroker.MountSet(brabevexObjs.BrabevexObjectsSet,
                                                brabevexObjs.ObjectType.BrabevexTypeSet, false);
            Recover(complexSet);
            // The set can be disposed here because Recover stores its own copy in
            // brabevexLastFilterSet.
            complexSet.Dispose();
            complexSet = null;
        }

        private void Recover(DataSet filterSet)
        {
            DataSet lastSet;

            try
            {
                // With complex filters present, the basic set is copied before TC_-prefixed
                // complex filters are appended, so the caller's set is left unchanged. In both
                // branches brabevexLastFilterSet ends up independent of filterSet, because Recover()
                // disposes filterSet right after this call returns.
                if (brabevexComplexFilters.Count > 0)
                {
                    //Merge basic filter with complete filter.
                    lastSet = filterSet.Copy();
                    Thread.FilterBroker.AppendSet(lastSet, brabevexComplexSet, "TC_");
                    brabevexLastFilterSet = lastSet;
                }
                else
                {
                    lastSet = filterSet;
                    brabevexLastFilterSet = lastSet.Copy();
                }

                // Every new search starts on the first page, whatever page was showing before.
                brabevexBookMark = 0;
                RecoverWithBookmark(lastSet);
            }
            catch (Exception excp)
            {
                // A positive Number means a Brabevex error was already raised. Anything else is
                // wrapped as an unknown exception, so ShowSystemException always has something to
                // display.
                if (Thread.Exception.Number <= 0)
                {
                    excp = new BrabevexUnknownException(excp.Message, excp);
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
                }

                Thread.Presentation.ShowSystemException();
            }
        }

        internal void RecoverWithLastFilter(bool forward)
        {
            // Steps the bookmark by one page and reruns the stored filter. With a limit of 100,
            // going back from 200 gives 100; going back at 0 sets changed to false, and no query
            // is made.
            bool changed = true;

            if (forward)
            {
                brabevexBookMark += Convert.ToInt16(Thread.Session.Application.SelTopLimit);
            }
            else
            {
                if (brabevexBookMark > 0)
                {
                    brabevexBookMark -= Convert.ToInt16(Thread.Session.Application.SelTopLimit);
                }
                else
                {
                    changed = false;
                }
            }

            if (changed)
            {
                RecoverWithBookmark(brabevexLastFilterSet);
            }
        }

        private void RecoverWithBookmark(DataSet fullSet)
        {
            // Loads one page for fullSet at brabevexBookMark, stores the rows and the returned
            // type set on both collections, fills the grid, and then sets the pagination buttons
            // from the row count.
            BrabevexHashTable typeList;
            DataSet newTypeSet;
            DataSet newObjSet;
            int retRows;
            string[] sortBy;

            try
            {
                newObjSet = brabevexGdObjs.BrabevexObjectsSet;
                newTypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;
                // The type list is derived from the current type set and disposed right after the
                // load.
                typeList = BrabevexDataSet.GetTypeList(newTypeSet);

                #region SortOption - Manual ou Componentes estáticos.
                // Sort precedence: a column picked from the menu, then the activation sorts, then
                // no sort at all.
                if (brabevexSortCol.Length > 0)
                {
                    sortBy = new string[] { brabevexSortCol };
                }
                else if (brabevexActivationInfo.Sorts != null)
                {
                    sortBy = brabevexActivationInfo.Sorts.GetArray();
                }
                else
                {
                    sortBy = null;
                }
                #endregion

                // The page size is SelTopLimit and the offset is brabevexBookMark. newObjSet and
                // newTypeSet come back through ref and may be replaced by the server result.
                LoadObjectsFromServer(fullSet,
                                      sortBy,
                                      2,
                                      true,
                                      Thread.Session.Application.SelTopLimit,
                                      false,
                                      brabevexBookMark,
                                      brabevexObjs.ObjectType.ObjectName,
                                      typeList,
                                      null,
                                      ref newObjSet,
                                      false,
                                      ref newTypeSet);

                // The returned type set is stored on both collections, so later fills and
                // PrepareGdObjs work with the same metadata.
                brabevexObjs.ObjectType.BrabevexTypeSet = newTypeSet;
                brabevexGdObjs.ObjectType.BrabevexTypeSet = newTypeSet;
                brabevexGdObjs.BrabevexObjectsSet = newObjSet;
                newObjSet = null;
                newTypeSet = null;

                typeList.Dispose();
                typeList = null;

                retRows = brabevexGdObjs.BrabevexObjectsTable.Rows.Count;

                // The "nothing found" message is shown only for a search the user started by hand,
                // meaning no activation filters and no AutoLoad. Error 11 is raised just to get
                // its text and is then cleared.
                if (retRows <= 0)
                {
                    if (brabevexActivationInfo.Filters == null &&
                        !brabevexObjs.AutoLoad)
                    {
                        Thread.Exception.Raise("BrabevexCl", 11, "");
                        MessageBox.Show(Thread.Exception.Description, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Thread.Exception.Clear();
                    }
                }

                FillObjects(true);

                // A page holding exactly SelTopLimit rows may have more after it, which the third
                // flag passed to AjustPaginationBtns tracks. The second flag is true only past the
                // first page, and the first is true when either is. On the first page a full
                // result also shows message 49 with "@q" replaced by the limit, so a limit of 100
                // puts "100" into that text.
                if (brabevexBookMark <= 0)
                {
                    if (retRows == Thread.Session.Application.SelTopLimit)
                    {
                        Thread.Exception.Raise("BrabevexCl", 49);
                        string m = Thread.Exception.Description;
                        m = m.Replace("@q", Convert.ToString(Thread.Session.Application.SelTopLimit));
                        MessageBox.Show(m + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Thread.Exception.Clear();
                        brabevexGdCompon.AjustPaginationBtns(true, false, true);
                    }
                    else
                    {
                        brabevexGdCompon.AjustPaginationBtns(false, false, false);
                    }
                }
                else
                {
                    if (retRows == Thread.Session.Application.SelTopLimit)
                    {
                        brabevexGdCompon.AjustPaginationBtns(true, true, true);
                    }
                    else
                    {
                        brabevexGdCompon.AjustPaginationBtns(true, true, false);
                    }
                }
            }
            catch (Exception excp)
            {
                // Errors are reported here and not rethrown, so a failed page change does not
                // reach the button handler.
                if (Thread.Exception.Number <= 0)
                {
                    excp = new BrabevexUnknownException(excp.Message, excp);
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
                }
                Thread.Presentation.ShowSystemException();
            }
        }

        /// <summary>
        /// Provides the search result to the specified grid.
        /// </summary>
        /// <param name="forceExpand">Force automatic expansion of a record.</param>
        public override void FillObjects(bool forceExpand)
        {
            int retRows;
            bool retWasLimitQueryField = false;

            // The exception state is cleared first, so Number in the catch reflects only errors
            // raised during this fill.
            Thread.Exception.Clear();

            try
            {
                GridCompon.FillHandler(false, ref retWasLimitQueryField);
                GridCompon.Enable(TELOSOBJECT_EVENT_TYPE.NONE);
                // The count is taken from the collection after FillHandler has refreshed the grid.
                retRows = brabevexGdObjs.Count;

                if (retRows > 0)
                {
                    brabevexSelLblCtrl.Visible = true;
                }
                else
                {
                    brabevexSelLblCtrl.Visible = false;
                }

                if (!brabevexObjs.AutoLoad)
                {
                    // A single row is expanded by calling the grid's double-click handler with
                    // null arguments; AutoLoad searches never auto-expand.
                    if (forceExpand && retRows == 1)
                    {
                        GridCompon.DoubleClickHandler(null, null);
                    }
                }

                FillAutomaticCompons(null);
            }
            catch (Exception excp)
            {
                // Unlike the search methods, a non-Brabevex error is wrapped with code 04 and
                // rethrown to the caller.
                if (Thread.Exception.Number <= 0)
                {
                    excp = new BrabevexUnknownException(excp.Message, excp);
                    Thread.Exception.Raise("BrabevexCl", 04, excp.Message, excp);
                }
                throw excp;
            }
        }
        #endregion

        #region Button handlers

        /// <summary>
        /// Clears all components.
        /// </summary>
        public void ClearCompons_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The parameterless overload clears the fields; the rest resets the sort, paging and
            // result state kept by this form.
            ClearCompons_Click();

            // Passing null removes " (D)" from every sort item and unchecks all of them.
            ClearSortOptions(null);
            brabevexSortCol = "";

            brabevexGdCompon.Enable(TELOSOBJECT_EVENT_TYPE.NONE);
            brabevexGdCompon.AjustPaginationBtns(false, false, false);

            // The stored filter is dropped and the bookmark reset, so the next search starts from
            // a fresh filter and page 0.
            if (brabevexLastFilterSet != null)
            {
                brabevexLastFilterSet.Dispose();
                brabevexLastFilterSet = null;
            }

            brabevexBookMark = 0;

            brabevexSelLblCtrl.Visible = false;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region IBrabevexDataForm
        /// <summary>
        /// Frees all treated data and relations.
        /// </summary>
        /// <param name="result">The result provided back to his parent or initiating complement component.</param>
        /// <param name="dispose">Is a result in a complement component.</param>
        public override void ClosePre(out DialogResult result, out bool dispose)
        {
            // The selected table is handed back only when the form is kept on return; otherwise
            // base.ClosePre alone decides the result.
            if (!brabevexActivationInfo.DisposeOnReturn)
            {
                PrepareGdObjs();
                // PrepareGdObjs runs first, so a form closed before any search still returns a
                // mounted, empty table.
                brabevexReturnedInfo.SelectedObject_Table = brabevexGdObjs.BrabevexObjectsTable;

                if (brabevexActivationInfo.Filters != null)
                {
                    // A search opened with activation filters (its caller shows only what it finds)
                    // closes that caller when it is left without a choice; a chosen, new or edited
                    // object, or record navigation, keeps the caller open to show it.
                    brabevexReturnedInfo.IndCloseCaller = brabevexReturnedInfo.SelectedObject_PK == null
                        && brabevexReturnedInfo.LastEvent == TELOSOBJECT_EVENT_TYPE.NONE_TELOSOBJECT_EVENT_TYPE;
                }
            }

            // The base runs last, after the returned info has been filled in.
            base.ClosePre(out result, out dispose);
        }
        #endregion

        #region Acertos finais

        internal void PrepareGdObjs()
        {
            // Acts only when the grid collection has no object set yet. It mounts an empty one and
            // repeats Prepare's metadata copy, leaving an existing result untouched.
            if (brabevexGdObjs.BrabevexObjectsSet == null)
            {
                DataSet newTypeSet;
                DataSet newObjSet = null;

                newTypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;

                // MountObjSet may replace the type set through ref, so it is stored back on
                // brabevexObjs before being copied to brabevexGdObjs.
                MountObjSet(ref newObjSet, ref newTypeSet);

                brabevexObjs.ObjectType.BrabevexTypeSet = newTypeSet;
                brabevexGdObjs.ObjectType.TableName = brabevexObjs.ObjectType.TableName;
                brabevexGdObjs.ObjectType.LevelIndex = brabevexObjs.ObjectType.LevelIndex;
                brabevexGdObjs.ObjectType.FrmPvdInfo = brabevexGdCompon.ExpandProvider.ToStringArray(true);
                brabevexGdObjs.ObjectType.ObjectLevel = brabevexObjs.ObjectType.ObjectLevel;
                brabevexGdObjs.ObjectType.BrabevexTypeSet = brabevexObjs.ObjectType.BrabevexTypeSet;
                brabevexGdObjs.BrabevexObjectsSet = newObjSet;
                newObjSet = null;
                newTypeSet = null;
            }
        }

        #endregion

        #region Metodos de Localização

        /// <summary>
        /// Search in the properties file the relations of messages and applies them to the constant messages.
        /// </summary>
        /// <param name="tipControl">To allow customization of original message ToolTip component.</param>
        protected internal override void LocalizeBrabevexControls(System.Windows.Forms.ToolTip tipControl)
        {
            base.LocalizeBrabevexControls(tipControl);

            // The selection label text depends on whether a double click expands the row or only
            // selects it.
            if (brabevexActivationInfo.ExpandOnDoubleClick)
            {
                brabevexForm.BrabevexSelLblCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexExpandMsg.Text");
            }
            else
            {
                brabevexForm.BrabevexSelLblCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexSelectMsg.Text");
            }

            brabevexForm.BrabevexConstrLblCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexConstrMsg.Text");

            // Button captions and tooltips are localized; a custom tooltip control passed in
            // receives them.
            brabevexClearComponsCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexClearCtrls.Text");
            tipControl.SetToolTip(brabevexClearComponsCtrl, Thread.Presentation.GetLocDescription("BrabevexClearCtrls.ToolTip"));

            brabevexRecoverCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexRecover.Text");
            tipControl.SetToolTip(brabevexRecoverCtrl, Thread.Presentation.GetLocDescription("BrabevexRecover.ToolTip"));
        }
        #endregion

        #region Sort Methods

        private void MountSortOptions()
        {
            // index counts only the items actually added, so the menu indexes stay consecutive.
            int index = 0;
            brabevexSortMenu = new ContextMenu();
            brabevexRecoverCtrl.ContextMenu = brabevexSortMenu;

            BrabevexField componFld;
            IDictionaryEnumerator enumCompons = brabevexCompons.GetEnumerator();
            enumCompons.Reset();

            // The enumerator is advanced once per component, driven by Count and not by MoveNext's
            // result.
            for (int i = 0; i < brabevexCompons.Count; i++)
            {
                enumCompons.MoveNext();
                // A component that is not a BrabevexField gives null here and causes a
                // NullReferenceException on the next line.
                componFld = enumCompons.Value as BrabevexField;

                // Only TELOSTOKEN fields with a non-empty SourceName get an item, because
                // SourceName becomes the sort column in SortOption_Click.
                if (componFld.Tp == EDITABLE_COMPON_TYPE.TELOSTOKEN)
                {
                    if (componFld.SourceName.Length > 0)
                    {
                        MountSortOption(ref index, componFld.Label, brabevexSortMenu);
                    }
                }
            }
            enumCompons = null;
        }

        private void MountSortOption(ref int index, string label, ContextMenu options)
        {
            MenuItem newOption = new MenuItem();
            // The text is the SortOptionText prefix, a space and the label; SortOption_Click
            // strips that prefix to find the label again, so the two formats must stay in step.
            newOption.Text = Thread.Presentation.SortOptionText + " " + label;
            newOption.Index = index;
            newOption.Click += new EventHandler(SortOption_Click);
            // Items show a radio mark, and ClearSortOptions keeps at most one of them checked.
            newOption.RadioCheck = true;
            options.MenuItems.Add(newOption);
            index += 1;
        }

        internal void SortOption_Click(object sender, EventArgs e)
        {
            if (sender is MenuItem)
            {
                MenuItem option = ((MenuItem)sender);
                // The checked state is read before ClearSortOptions unchecks every item.
                bool wasChecked = option.Checked;
                // Passing the clicked item keeps its " (D)" marker while every other item loses
                // it.
                ClearSortOptions(option);

                // Clicking the already-checked item toggles descending order: a first click gives
                // "... X", a second gives "... X (D)", and a third goes back to "... X".
                if (wasChecked)
                {
                    UpdateSortOptionLabel(option, true, true);
                }

                option.Checked = true;
                // Reset before the lookup, so a label with no matching field leaves no manual
                // sort.
                brabevexSortCol = "";

                string label = option.Text;
                bool descOrder;
                // For text "<prefix> Name (D)", descOrder becomes true, removing "(D)" leaves a
                // trailing space, removing the prefix and trimming yields "Name".
                if (option.Text.IndexOf(" (D)") >= 0)
                {
                    descOrder = true;
                    label = label.Replace("(D)", "");
                }
                else
                {
                    descOrder = false;
                }
                label = label.Replace(Thread.Presentation.SortOptionText, "").Trim();

                BrabevexField componFld;
                IDictionaryEnumerator enumCompons = brabevexCompons.GetEnumerator();
                enumCompons.Reset();

                for (int i = 0; i < brabevexCompons.Count; i++)
                {
                    enumCompons.MoveNext();
                    componFld = enumCompons.Value as BrabevexField;

                    if (componFld.Tp == EDITABLE_COMPON_TYPE.TELOSTOKEN)
                    {
                        // The match is made on the visible label, so two search fields with the
                        // same label resolve to the first one the enumeration returns. If no label
                        // matches, brabevexSortCol stays empty and RecoverWithBookmark falls back to
                        // the activation sorts.
                        if (componFld.Label == label)
                        {
                            brabevexSortCol = componFld.SourceName;

                            if (descOrder)
                            {
                                brabevexSortCol += " (D)";
                            }

                            // Setting i to Count ends the loop after the first matching field.
                            i = brabevexCompons.Count;
                        }
                    }
                }
                enumCompons = null;
            }
        }

        private void UpdateSortOptionLabel(MenuItem option, bool addDesc, bool removeDesc)
        {
            // addDesc applies only when the marker is absent, and removeDesc only when it is
            // present; removal cuts the text at the marker.
            int index = option.Text.IndexOf(" (D)");

            if (index < 0)
            {
                if (addDesc)
                {
                    option.Text += " (D)";
                }
            }
            else
            {
                if (removeDesc)
                {
                    option.Text = option.Text.Substring(0, index);
                }
            }
        }

        private void ClearSortOptions(MenuItem item)
        {
            // No menu exists when sorting is disabled, so there is nothing to reset.
            if (brabevexSortMenu == null)
            {
                return;
            }

            foreach (MenuItem option in brabevexSortMenu.MenuItems)
            {
                // Every other item loses its " (D)" marker, and all items, including the kept one,
                // are unchecked; SortOption_Click checks the clicked item again afterwards.
                if (item == null || option != item)
                {
                    UpdateSortOptionLabel(option, false, true);
                }
                option.Checked = false;
            }
        }
        #endregion

    }
}
