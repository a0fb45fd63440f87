/*
 * Client-side context for one thread. It owns the RM data broker, the filter broker and the
 * presentation context, and it runs the session lifecycle: login, logoff, password change and
 * forgotten-password requests. Each server call goes one of two ways, chosen by
 * UseRemoteServerTiers. The web-service proxy path passivates the session and unzips the reply.
 * The local boundary broker path calls the broker directly. The reply is then passed to
 * Session.Activate and checked by NoExceptionsInReturnedInfo. Failures are recorded on the
 * inherited Exception object and rethrown. UpdateSessionInfo keeps the first row of the session
 * info DataSet in step with application and session state, and OpenSession depends on that row
 * already existing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Brabevex;
using Brabevex.Primitive;
using Brabevex.Context;
using Brabevex.Compression;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation;
using Brabevex.Client.Requesting;
using Brabevex.Client.Presentation.Forms;
using System.IO;

namespace Brabevex.Client.Context {
    /// <summary>
    /// Class that holds the context of the Brabevex Application (Client Side)
    /// </summary>
    ///
    public class BrabevexThreadContext : Brabevex.Context.BrabevexThreadContext {

        #region Data Elements

        /// <summary>
        /// Created with this context in the constructor and disposed in Dispose.
        /// </summary>
        private Brabevex.Client.Data.BrabevexRMDataBroker brabevexRmBroker;
        private Brabevex.Client.Presentation.BrabevexPresentationContext brabevexPresentation;
        /// <summary>
        /// Stays null until assigned through FormFilters; Dispose disposes it when it is set.
        /// </summary>
        private DataSet brabevexFilters = null;
        private Brabevex.Client.Data.BrabevexFilterBroker brabevexFilterBroker;

        /// <summary>
        /// Exposed through ForceSessionExit; no method shown here reads it.
        /// </summary>
        private bool brabevexForceSessionExit = false;

        /// <summary>
        /// Holds the same session that is handed to the base constructor; Dispose sets it to null
        /// and the Session setter can replace it.
        /// </summary>
        private BrabevexSessionContext brabevexSession;

        #endregion

        #region Constructors

        /// <summary>
        /// Each broker and the presentation context receive this instance, so they can reach the
        /// context's session and exception state.
        /// </summary>
        public BrabevexThreadContext(BrabevexSessionContext session) : base(session) {
            //Populate Data Fields
            brabevexRmBroker = new Brabevex.Client.Data.BrabevexRMDataBroker(this);
            brabevexPresentation = new Brabevex.Client.Presentation.BrabevexPresentationContext(this);
            brabevexFilterBroker = new Brabevex.Client.Data.BrabevexFilterBroker(this);
            
            brabevexSession = session;
        }

        /// <summary>
        /// Frees this instance and its resources
        /// </summary>
        public override void Dispose() {
            // Each owned object is disposed and then set to null, so a second Dispose call skips
            // the objects already released.
            brabevexSession = null;

            if (brabevexRmBroker != null) {
                brabevexRmBroker.Dispose();
                brabevexRmBroker = null;
            }

            if (brabevexPresentation != null) {
                brabevexPresentation.Dispose();
                brabevexPresentation = null;
            }

            if (brabevexFilters != null) {
                brabevexFilters.Dispose();
                brabevexFilters = null;
            }
        }

        #endregion

        #region Properties

        public Brabevex.Client.Data.BrabevexRMDataBroker RMDataBroker {
            get { return brabevexRmBroker; }
        }

        public Brabevex.Client.Presentation.BrabevexPresentationContext Presentation {
            get { return brabevexPresentation; }
        }

        public Brabevex.Client.Data.BrabevexFilterBroker FilterBroker {
            get { return brabevexFilterBroker; }
        }

        public BrabevexSessionContext Session {
            get { return brabevexSession; }
            set { brabevexSession = value; }
        }

        public DataSet FormFilters {
            get { return brabevexFilters; }
            set { brabevexFilters = value; }
        }       

        public bool ForceSessionExit {
            get { return brabevexForceSessionExit; }
            set { brabevexForceSessionExit = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores the credentials and config suffix in two places: the session properties and row 0
        /// of SessionInfo. It then logs in on the chosen tier and checks that the reply echoes the
        /// same user and password. On success it applies the login data to the main form, the
        /// application context, help, favorites and reasons, and returns the activated login
        /// DataSet. Every failure path shows the exception and throws.
        /// </summary>
        public DataSet OpenSession(string user, string pwd, string configSufix) {
            bool isSucc = true;
            DataSet retSet = null;
            DataRow row = null;

            try {
                BrabevexSessionContext sessionCtx = this.Session;
                sessionCtx.UserId = user;
                sessionCtx.UserPassword = pwd;
                sessionCtx.ConfigNameSufix = configSufix;

                // Requires SessionInfo to already have a table with at least one row, as
                // UpdateSessionInfo creates. Otherwise the index throws, and the catch below
                // reports it as an unknown error.
                row = sessionCtx.SessionInfo.Tables[0].Rows[0];
                row["UserId"] = user;
                row["UserPassword"] = pwd;
                row["Sufix"] = configSufix;

                // Commits the row edits before Passivate serializes the session for the remote
                // call.
                sessionCtx.SessionInfo.AcceptChanges();

                if (sessionCtx.Application.UseRemoteServerTiers) {
                    // The finally block disposes the proxy even when Login or UnZipDataSet throws.
                    localhost1.BrabevexCBroker wsCProvider = BrabevexRequestBroker.GetWsCProvider(this);
                    try {
                        retSet = BrabevexCompressionBroker.UnZipDataSet(wsCProvider.Login(sessionCtx.Passivate()));
                    }
                    finally {
                        wsCProvider.Dispose();
                    }
                    wsCProvider = null;
                }
                else{                   
                    IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(this);
                    retSet = bndryBroker.Login();
                    bndryBroker.Dispose();
                    bndryBroker = null;
                }
                // Activate runs on the raw reply before the exception check, so the check sees the
                // activated set.
                retSet = sessionCtx.Activate(retSet);
                // disposeSet is false because the login tables are still read below when the call
                // succeeds.
                isSucc = this.NoExceptionsInReturnedInfo(retSet, false, true);

                if (isSucc) {
                    row = retSet.Tables["BrabevexLogin"].Rows[0];
                    // A non-null UserId in the reply must match the one sent, ignoring case. For
                    // example, "abc" sent and "ABC" returned passes, while "abd" returned raises
                    // CorruptedData with the returned value.
                    if (!row["UserId"].Equals(System.DBNull.Value) && !Convert.ToString(row["UserId"]).ToUpper().Equals(this.Session.UserId.ToUpper())) {
                        this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.CorruptedData, Convert.ToString(row["UserId"]));
                        isSucc = false;
                    }
                    // Same echo check for the password, but the error reports the literal text
                    // "Password" rather than the value.
                    if (!row["UserPwd"].Equals(System.DBNull.Value) && !Convert.ToString(row["UserPwd"]).ToUpper().Equals(this.Session.UserPassword.ToUpper())) {
                        this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.CorruptedData, "Password");
                        isSucc = false;
                    }

                    if (isSucc) {
                        BrabevexSessionInfo.UpdateLoginInfo(retSet, this);
                        this.UpdateSessionInfo();

                        // Keeps what ExtractStr returns for the text and ")", adds ")" back, then
                        // appends the application's title complement.
                        this.Presentation.GenMainForm.Text = BrabevexString.ExtractStr(this.Presentation.GenMainForm.Text, 1, ")") + ")" + this.Session.Application.AppTitleComplement;
                        this.Presentation.MainForm.BrabevexFooterMsgCtrl.Text = this.Presentation.LoginInfo;

                        BrabevexApplicationContext appCtx = this.Session.Application;
                        // Convert.ToInt32 throws on a DBNull here; the catch turns that into an
                        // unknown error.
                        appCtx.SelTopLimit = Convert.ToInt32(row["SelTopLimit"]);

                        this.Presentation.Help.UrlSufix = Convert.ToString(row["DocUrlSufix"]);

                        appCtx = null;
                        row = null;

                        //Load MyFavorites
                        this.Presentation.FavoriteBroker.UpdateFavoriteTable(retSet);

                        //Load System Reason AT
                        this.Presentation.ReasonATBroker.UpdateReasonATTable(retSet);
                    }
                }
            }
            catch (Exception exc) {
                // Number <= 0 means nothing has been raised yet. Errors already raised keep their
                // own code instead of being replaced by UnknownError.
                if (this.Exception.Number <= 0) {
                    exc = new BrabevexUnknownException(exc.Message, exc);
                    this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.UnknownError, exc.Message, exc);
                }
                isSucc = false;
            }

            // Shows the recorded error, then throws the recorded SException, or a new unknown
            // exception built from this context when none was recorded.
            if (!isSucc) {
                retSet = null;
                this.Presentation.ShowException();

                if (this.Exception.SException != null) throw this.Exception.SException;
                else throw new BrabevexUnknownException(this);
            }

            return retSet;
        }

        /// <summary>
        /// Does nothing unless a user is set. On a successful Logoff it clears the view and empties
        /// UserId, so a repeated call returns at once.
        /// </summary>
        public void CloseSession() {
            if (this.Session.UserId.Length > 0) {

                bool isSucc = true;
                DataSet retSet = null;

                try {
                    // The same three-part request info goes to ProcessOperation on both tiers,
                    // along with an empty string array.
                    string[] reqInfo = new string[3];
                    reqInfo[0] = "Brabevex";
                    reqInfo[1] = "3";
                    reqInfo[2] = "Logoff";

                    if (this.Session.Application.UseRemoteServerTiers) {
                        localhost.BrabevexSBroker wsSProvider = BrabevexRequestBroker.GetWsSProvider(this);
                        // The remote path sends a zipped null DataSet as the payload, together
                        // with the passivated session.
                        retSet = BrabevexCompressionBroker.UnZipDataSet(wsSProvider.ProcessOperation(BrabevexCompressionBroker.ZipDataSet(null), reqInfo, new string[0], this.Session.Passivate()));
                        wsSProvider.Dispose();
                        wsSProvider = null;
                    }
                    else {
                        IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(this);
                        retSet = bndryBroker.ProcessOperation(null, reqInfo, new string[0]);
                        bndryBroker.Dispose();
                        bndryBroker = null;
                    }

                    retSet = this.Session.Activate(retSet);
                    isSucc = this.NoExceptionsInReturnedInfo(retSet, false, true);

                    if (isSucc) {
                        // Activated forms are closed before ClearView disposes the favorites and
                        // removes the main menu.
                        this.Presentation.CloseActivatedForms();

                        this.ClearView();
                        this.Session.UserId = "";

                        reqInfo = null;
                    }
                    else {
                        // On a failed check, the reply is replaced by the filled exception set;
                        // both paths later set retSet to null when isSucc is false.
                        retSet = this.ExceptionSet.Fill();
                    }

                }
                catch (Exception exc) {
                    if (this.Exception.Number <= 0) {
                        exc = new BrabevexUnknownException(exc.Message, exc);
                        this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.UnknownError, exc.Message, exc);
                    }
                    // Records the exception and fills the exception set; isSucc is not changed in
                    // this catch.
                    retSet = this.ExceptionSet.Fill();
                }

                if (!isSucc) {
                    retSet = null;
                    this.Presentation.ShowException();

                    if (this.Exception.SException != null) throw this.Exception.SException;
                    else throw new BrabevexUnknownException(this);
                }
            }
        }
        
        /// <summary>
        /// Builds the filter form through BrabevexMenuThread.PrepareForm, shows it modally at the
        /// presentation's FilterLocation, then disposes it. Errors not already raised become
        /// FormLoadError, prefixed with the provider's full name, and are rethrown.
        /// </summary>
        internal static void GetAppFilters(BrabevexProviderInfo provider, BrabevexThreadContext thread) {
            Brabevex.Client.Presentation.Forms.IFrmBrabevex frmBrabevex = null;

            try {
                BrabevexMenuThread.PrepareForm(provider, ref frmBrabevex, "", -1, thread);

                // Location is only honoured when StartPosition is Manual.
                frmBrabevex.StartPosition = FormStartPosition.Manual;
                frmBrabevex.Location = thread.Presentation.FilterLocation;
                frmBrabevex.ShowDialog();

                frmBrabevex.Dispose();
                frmBrabevex = null;
            }
            catch (Exception exc) {
                if (thread.Exception.Number <= 0) {
                    exc = new BrabevexUnknownException(exc.Message, exc);
                    thread.Exception.Raise("BrabevexCl", BrabevexErrorEnums.FormLoadError, "[" + provider.FullName + "] " + exc.Message, exc);
                }
                throw exc;
            }
        }

        /// <summary>
        /// Resets the main window to a logged-out state. It disables the process log, relogin and
        /// change-password controls, clears the favorites control, disposes the favorites table and
        /// removes the menu. The wait cursor is restored in finally even if a step throws.
        /// </summary>
        public void ClearView() {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try {
                IFrmBrabevexMain frmBrabevexMain = this.Presentation.MainForm;
                
                // Layout is suspended on both panels while their contents change and resumed in
                // reverse order. Passing false to ResumeLayout skips an immediate layout pass.
                frmBrabevexMain.LeftPanel.SuspendLayout();
                frmBrabevexMain.BrabevexTaskPanel.SuspendLayout();

                frmBrabevexMain.ProcessLogCtrl.Enabled = false;
                frmBrabevexMain.ReloginCtrl.Enabled = false;
                frmBrabevexMain.ChangePwdCtrl.Enabled = false;
                
                if (frmBrabevexMain.FavoritesCtrl != null) {
                    frmBrabevexMain.FavoritesCtrl.Clear();
                }
                
                if (this.Presentation.FavoriteBroker.FavoritesTable != null) {
                    this.Presentation.FavoriteBroker.FavoritesTable.Dispose();
                    this.Presentation.FavoriteBroker.FavoritesTable = null;
                }

                frmBrabevexMain.BrabevexTaskPanel.ResumeLayout(false);
                frmBrabevexMain.LeftPanel.ResumeLayout(false);

                frmBrabevexMain = null;

                this.Presentation.GenMainForm.Menu = null;
            }
            finally {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Compares the two entries with an exact, case-sensitive string match. A mismatch raises
        /// corPwdNotMatch and makes no server call. On success the new password replaces the stored
        /// one and a confirmation message is shown. On failure the recorded exception is thrown
        /// without ShowException being called.
        /// </summary>
        public void ChangeUserPwd(string pwdNew, string pwdConf) {
            bool isSucc = true;
            DataSet retSet = null;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Clearing first lets the Number <= 0 test below reflect only errors from this call.
            this.Exception.Clear();

            if (pwdNew != pwdConf) {
                this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.corPwdNotMatch);
                isSucc = false;
            }
            else {
                try {
                    if (this.Session.Application.UseRemoteServerTiers) {
                        localhost1.BrabevexCBroker wsCProvider = BrabevexRequestBroker.GetWsCProvider(this);
                        try {
                            retSet = BrabevexCompressionBroker.UnZipDataSet(wsCProvider.ChangeUserPwd(pwdNew, this.Session.Passivate()));
                        }
                        finally {
                            wsCProvider.Dispose();
                        }
                        wsCProvider = null;
                    }
                    else {
                        IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(this);
                        retSet = bndryBroker.ChangeUserPwd(pwdNew);
                        bndryBroker.Dispose();
                        bndryBroker = null;
                    }

                    retSet = this.Session.Activate(retSet);
                    // disposeSet is true because retSet is not used after the check.
                    isSucc = this.NoExceptionsInReturnedInfo(retSet, true, true);

                    if (isSucc) {
                        // Updates the stored password in the session and, when present, in row 0
                        // of SessionInfo, so later passivated calls carry the new value.
                        this.Session.UserPassword = pwdNew;

                        // Each level is checked, so a missing or empty SessionInfo is skipped
                        // without error.
                        if (this.Session.SessionInfo != null) {
                            if (this.Session.SessionInfo.Tables.Count > 0) {
                                if (this.Session.SessionInfo.Tables[0].Rows.Count > 0) {
                                    this.Session.SessionInfo.Tables[0].Rows[0]["UserPassword"] = pwdNew;
                                }
                            }
                        }
                    }

                }
                catch (Exception exc) {
                    if (this.Exception.Number <= 0) {
                        exc = new BrabevexUnknownException(exc.Message, exc);
                        this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.UnknownError, exc.Message, exc);
                    }
                    isSucc = false;
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
            if (isSucc) {
                // Success is reported by raising a success code, showing its description, comment
                // and complement, then clearing it, so it does not linger as an error.
                this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.corPwdChangedSuc);
                this.Presentation.ShowMessage(this.Exception.Description, this.Exception.DescCompl, this.Exception.Comment, false);
                this.Exception.Clear();
            }
            else {
                if (this.Exception.SException != null) throw this.Exception.SException;
                else throw new BrabevexUnknownException(this);
            }
        }

        /// <summary>
        /// Sends the user id, birth date and config suffix on the chosen tier and checks the reply
        /// without calling Activate on it. It then shows a success message or throws the recorded
        /// exception, in the same way as ChangeUserPwd.
        /// </summary>
        public void RegisterForgottenPwd(string userId, string birthDate, string configSufix) {
            bool isSucc = true;
            DataSet retSet = null;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.Exception.Clear();

            try {
                if (this.Session.Application.UseRemoteServerTiers) {
                    localhost1.BrabevexCBroker wsCProvider = BrabevexRequestBroker.GetWsCProvider(this);
                    retSet = BrabevexCompressionBroker.UnZipDataSet(wsCProvider.RegisterForgottenPwd(userId, birthDate, configSufix, this.Session.Passivate()));
                    wsCProvider.Dispose();
                    wsCProvider = null;
                }
                else {
                    IBrabevexBoundaryBroker bndryBroker = BrabevexRequestBroker.GetFormEventBroker(this);
                    retSet = bndryBroker.RegisterForgottenPwd(userId, birthDate, configSufix);
                    bndryBroker.Dispose();
                    bndryBroker = null;
                }

                isSucc = this.NoExceptionsInReturnedInfo(retSet, true, true);
            }
            catch (Exception exc) {
                if (this.Exception.Number <= 0) {
                    exc = new BrabevexUnknownException(exc.Message, exc);
                    this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.UnknownError, exc.Message, exc);
                }
                isSucc = false;
            }

            // The cursor is reset before the message box is shown or the exception is thrown.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            if (isSucc) {
                this.Exception.Raise("BrabevexCl", BrabevexErrorEnums.corPwdReqSuc);
                this.Presentation.ShowMessage(this.Exception.Description, this.Exception.DescCompl, this.Exception.Comment, false);
                this.Exception.Clear();
            }
            else {
                if (this.Exception.SException != null) throw this.Exception.SException;
                else throw new BrabevexUnknownException(this);
            }
        }        

        /// <summary>
        /// Builds or refreshes session info first, because UpdateRemoteInfo reads the session and
        /// calls UpdateSessionInfo again.
        /// </summary>
        internal void MountSessionInfo() {
            this.UpdateSessionInfo();
            this.UpdateRemoteInfo();
        }

        /// <summary>
        /// Creates SessionInfo with BrabevexSessionInfo.Mount and a new row when none exists;
        /// otherwise it overwrites row 0 in place. The row is filled from the application context,
        /// the session's suffix and culture, and the session's id and timestamps.
        /// </summary>
        public void UpdateSessionInfo() {
            BrabevexSessionContext sessionCtx = this.Session;
            BrabevexApplicationContext appCtx = sessionCtx.Application;
            DataRow row = null;
            bool newRow = true;

            if (sessionCtx.SessionInfo == null) {
                sessionCtx.SessionInfo = BrabevexSessionInfo.Mount();
                row = sessionCtx.SessionInfo.Tables[0].NewRow();
            }
            else {
                row = sessionCtx.SessionInfo.Tables[0].Rows[0];
                newRow = false;
            }

            row["AppId"] = appCtx.AppId;
            row["AppName"] = appCtx.AppName;
            row["AppSpc"] = appCtx.AppSpc;
            row["AppAsm"] = appCtx.AppAsm;
            row["AppLabel"] = appCtx.AppLabel;
            row["AppCulture"] = appCtx.AppCulture;
            row["AppCVersion"] = appCtx.AppClCVersion;
            row["AppCtrl"] = appCtx.AppControl;

            row["Sufix"] = sessionCtx.ConfigNameSufix;
            row["UserCulture"] = sessionCtx.UserCulture;

            row["Id"] = this.Session.Id;
            row["OpenedAt"] = this.Session.OpenedAt;
            row["UpdatedAt"] = this.Session.UpdatedAt;
            row["ClosedAt"] = this.Session.ClosedAt;

            // The web-service tier records ViaWebServices and uses '/' as DIR_SEP; the local tier
            // records Remoting and uses the platform's directory separator.
            if (appCtx.UseRemoteServerTiers) {
                row["RequestType"] = (int)BrabevexRequestTypeEnums.ViaWebServices;
                this.Session.Application.DIR_SEP = '/';
            }
            else {
                row["RequestType"] = (int)BrabevexRequestTypeEnums.Remoting;
                this.Session.Application.DIR_SEP = System.IO.Path.DirectorySeparatorChar;
            }

            // Only a freshly created row is added; an existing row is already in the table.
            if (newRow) sessionCtx.SessionInfo.Tables[0].Rows.Add(row);            

            row = null;
            
            // UpdateFilters runs before AcceptChanges, so any changes it makes to SessionInfo are
            // committed too.
            this.Session.UpdateFilters();

            this.Session.SessionInfo.AcceptChanges();
        }

        private void UpdateRemoteInfo() {
            // Only the local tier asks the boundary broker for its object server URL. The session
            // row is then refreshed after FullEventProcessingPath is set.
            if (!this.Session.Application.UseRemoteServerTiers) {
                IBrabevexBoundaryBroker bndryBroker = Brabevex.Client.Requesting.BrabevexRequestBroker.GetFormEventBroker(true, this);
                brabevexSession.Application.FullEventProcessingPath = bndryBroker.GetObjectServerUrl();
                bndryBroker.Dispose();
                bndryBroker = null;
                this.UpdateSessionInfo();
            }
        }

        /// <summary>
        /// Returns true when ExceptionSet finds no exception objects in retSet. When some are found
        /// and raiseExc is set, the main form, if present, refines the exception from the set. The
        /// set is disposed only when exceptions are found and disposeSet is true; a clean set is
        /// always left to the caller.
        /// </summary>
        internal bool NoExceptionsInReturnedInfo(DataSet retSet, bool disposeSet, bool raiseExc) {
            bool hasException = this.ExceptionSet.HasObjects(retSet, false, raiseExc);

            if (hasException) {
                if (raiseExc) {
                    if (brabevexPresentation.MainForm != null) {
                        if (brabevexPresentation.MainForm != null) {
                            brabevexPresentation.MainForm.RefineException(retSet);
                        }
                    }
                }

                if (disposeSet) retSet.Dispose();
            }
            return !hasException;
        }

        #endregion

    }
}
