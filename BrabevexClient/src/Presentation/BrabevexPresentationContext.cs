/*
 * Holds one client thread's presentation state: localized texts, skin colours and sizes, frame
 * images, the shared button ImageList and the stack of activated forms. The constructor sets
 * default colours. LoadStaticSkin loads built-in images from the main form's resources. GetInfo
 * fetches server data and lays localized texts, skin values, object-server settings and report
 * forms over those defaults, then pushes images and texts onto the main form. SetSkin and the
 * Ajust helpers read this state later to colour, size and re-parent controls on each data form.
 * Errors go through Thread.Exception, and ShowException displays each raised error once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Primitive;
using Brabevex.Client.localhost;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Requesting;
using Brabevex.Compression;
using Brabevex.Client.IsolatedStore;
using Brabevex.Security.Cryptography;

using Brabevex.Reflection;

namespace Brabevex.Client.Presentation 
{
	/// <summary>
	/// The constructor passes its thread to BrabevexClientObject, and every member here uses the
	/// inherited Thread for the session, the exception state and the application settings.
	/// </summary>
	public class BrabevexPresentationContext:BrabevexClientObject
	{
		#region Statical Labels
		internal static string NEW_CONST
		{
			get
			{
				return "Novo";
			}
		}
		#endregion

		//propagated broker
		internal BrabevexFavoriteBroker FavoriteBroker 
		{
			get
			{
				return brabevexFavoriteBroker;
			}
		}

		//propagated broker
		internal BrabevexReasonATBroker ReasonATBroker 
		{
			get
			{
				return brabevexReasonATBroker;
			}
		}

		//Context data propagated from SessionContext
		internal BrabevexHashTable AppOptions
		{
			get
			{
				return brabevexAppOptions;
			}
			set
			{
				brabevexAppOptions = value;
			}
		}

		public BrabevexOnFormShowingHandler OnFormShowingHandler 
		{
			get
			{
				return brabevexOnFormShowingHandler;
			}
			set
			{
				brabevexOnFormShowingHandler = value;
			}
		}

		public BrabevexOnFormClosedHandler OnFormClosedHandler 
		{
			get
			{
				return brabevexOnFormClosedHandler;
			}
			set
			{
				brabevexOnFormClosedHandler = value;
			}
		}

		private IFrmBrabevexMain brabevexMainForm = null;
		private Form brabevexGenMainForm = null;

		/// <summary>
		/// Activated forms keyed by their stack sequence number. AddActivatedForm creates the table
		/// on first use, so it stays null until a form is added, and Dispose sets it back to null.
		/// </summary>
		private BrabevexHashTable brabevexForms = null;
		/// <summary>
		/// Last sequence number handed out; -1 means none yet. Numbers only grow while the table
		/// exists, so a removed form's number is not given out again.
		/// </summary>
		private int brabevexFormsSeq = -1;

		private BrabevexFavoriteBroker brabevexFavoriteBroker = null;
		private BrabevexReasonATBroker brabevexReasonATBroker = null;

		/// <summary>
		/// LoadSkin sets this once a skin row has been read. SetSkin recolours the Help and Close
		/// buttons only when it is true.
		/// </summary>
		private bool  brabevexSkinLoaded = false;
		/// <summary>
		/// Localized texts by key, filled by ExtractLocRes. It stays null until a server answer
		/// that contains BrabevexPsLoc is processed.
		/// </summary>
		private BrabevexHashTable brabevexLocRes = null;

		private System.Drawing.Image brabevexFrameTools1Img = null;
		private System.Drawing.Image brabevexFrameTools2Img = null;
		private System.Drawing.Image brabevexFrameTools3Img = null;
		private System.Drawing.Image brabevexFrameFooterImg = null;
		private System.Drawing.Image brabevexFramePresentationImg = null;
		private System.Drawing.Image brabevexFrameLoginImg = null;
		private System.Drawing.Image brabevexLoginImg = null;

		/// <summary>
		/// Shared button images. Controls hold indices into this list, so SetSkin depends on the
		/// exact order in which LoadStaticSkin adds them.
		/// </summary>
		private System.Windows.Forms.ImageList brabevexImages = null;
		private BrabevexHashTable brabevexCustomImages = null;

		private Brabevex.Client.Component.BrabevexHelp brabevexHelp = null;

		/// <summary>
		/// Help content address from the server. It stays empty unless ExtractAppInfo finds a
		/// non-empty value.
		/// </summary>
		internal string ContentDocUrl = "";

		private BrabevexOnFormShowingHandler brabevexOnFormShowingHandler = null;
		private BrabevexOnFormClosedHandler brabevexOnFormClosedHandler = null;
		private BrabevexHashTable brabevexAppOptions = null;

		private System.Drawing.Color brabevexRequiredBackColor;
		private System.Drawing.Color brabevexOptionalBackColor;
		private System.Drawing.Color brabevexFilteredForeColor;
		private System.Drawing.Color brabevexFilteredBackColor;

		private System.Drawing.Color brabevexEnabledForeColor;
		
		private System.Drawing.Color brabevexCreatingForeColor;
		private System.Drawing.Color brabevexEditingForeColor;
		private System.Drawing.Color brabevexDeletingForeColor;
		private System.Drawing.Color brabevexAdSearchingForeColor;
		private System.Drawing.Color brabevexDisabledForeColor;

		private int brabevexMnLpWidth;
		private int brabevexMnLpHeight;
		private System.Drawing.Color brabevexMnLpBackColor;

		private int brabevexMnTpLocationX;
		private int brabevexMnTpLocationY;
		private System.Drawing.Color brabevexMnTpBackColor;

		private System.Drawing.Color brabevexMnTgHeaderBackColor;
		private System.Drawing.Color brabevexMnTgBorderColor;

		private int brabevexMnFtgHeight;
		private System.Drawing.Color brabevexMnFvBackColor;
			
		private System.Drawing.Color brabevexMnMsgForeColor;
		private System.Drawing.Color brabevexMnForeColor;

		private System.Drawing.Color brabevexFrmBackColor;
		private System.Drawing.Color brabevexDEFrmBackColor;

		private System.Drawing.Color brabevexFrmContainerBackColor;
		private System.Drawing.Color brabevexDEFrmContainerBackColor;

		private System.Drawing.Color brabevexFrmMsgForeColor;

		private System.Drawing.Color brabevexBtForeColor;
		private System.Drawing.Color brabevexDEBtForeColor;
		private System.Drawing.Color brabevexSLBtForeColor;
		private System.Drawing.Color brabevexACBtForeColor;
		private System.Drawing.Color brabevexRTBtForeColor;

		private System.Drawing.Color brabevexTtForeColor;
		private System.Drawing.Color brabevexDcForeColor;

		private System.Drawing.Color brabevexReqLabelForeColor;
		private System.Drawing.Color brabevexOptLabelForeColor;
		private System.Drawing.Color brabevexPfLabelForeColor;

		private bool brabevexUseFormFullHeight = false;

		private BorderStyle brabevexFieldBorderStyle = BorderStyle.Fixed3D;

		/// <summary>
		/// Starts as TopLeft. LoadSkin maps any unrecognized server value to BottomCenter, not back
		/// to this default.
		/// </summary>
		private ContentAlignment brabevexDEFrmBtnStyle = ContentAlignment.TopLeft;
		/// <summary>
		/// Navigator placement read by AjustNavButtons. LoadSkin never changes it; only
		/// DEFormNavigatorStyle does.
		/// </summary>
		private ContentAlignment brabevexDEFrmNavStyle = ContentAlignment.BottomRight;

		private string brabevexBackText = null;
		private string brabevexBackToolTip = null;
		private string brabevexCloseText = null;
		private string brabevexCloseToolTip = null;
		private string brabevexHelpText = null;
		private string brabevexHelpToolTip = null;

		private string brabevexPwdNewText = null;
		private string brabevexPwdNewToolTip = null;
		private string brabevexPwdConfText = null;
		private string brabevexPwdConfToolTip = null;
		private string brabevexPwdChangeText = null;
		private string brabevexPwdChangeToolTip = null;
		private string brabevexForgottenPwdUserIdText = null;
		private string brabevexForgottenPwdUserIdToolTip = null;
		private string brabevexForgottenPwdBirthDateText = null;
		private string brabevexForgottenPwdBirthDateToolTip = null;
		private string brabevexForgottenPwdRegisterText = null;
		private string brabevexForgottenPwdLinkText = null;
		private string brabevexForgottenPwdRegisterToolTip = null;

		private string brabevexSortOptionText = null;

		internal FrmBrabevexCPrinter CPrinterForm = null;
		internal FrmBrabevexCRptFormat CRptFormatForm = null;
		internal BrabevexActivatedForm ProcessForm = null;

		public int LoginCount = 0;
		public bool LockGridObjEvents = false;
		public bool ShowRootNavigation = true;

		
		//Constructor
		public BrabevexPresentationContext(BrabevexThreadContext thread):base(thread)
		{
			// Both brokers share this context's thread. Dispose releases them, and
			// FavoriteBroker.Prepare is called from Prepare.
			brabevexFavoriteBroker = new BrabevexFavoriteBroker(thread);
			brabevexReasonATBroker = new BrabevexReasonATBroker(thread);        

			//Configure default color palette and skin parameters
			brabevexRequiredBackColor = System.Drawing.Color.Gainsboro;
			brabevexOptionalBackColor = System.Drawing.Color.WhiteSmoke;
			brabevexFilteredForeColor = System.Drawing.Color.DimGray;
			brabevexFilteredBackColor = System.Drawing.Color.Transparent;

			brabevexCreatingForeColor = System.Drawing.Color.Red;
			brabevexEditingForeColor = System.Drawing.Color.Red;
			brabevexAdSearchingForeColor = System.Drawing.Color.Red;
			brabevexDeletingForeColor = System.Drawing.Color.Red;

			brabevexEnabledForeColor = System.Drawing.Color.Black;
			brabevexDisabledForeColor = System.Drawing.Color.Black;

			brabevexMnLpWidth = 190;
			brabevexMnLpHeight = 700;
			brabevexMnLpBackColor = System.Drawing.Color.Transparent;  
      
			brabevexMnTpLocationX = 0;
			brabevexMnTpLocationY = 136;
			brabevexMnTpBackColor = System.Drawing.Color.Transparent;  

			brabevexMnTgHeaderBackColor = System.Drawing.Color.Transparent;
			brabevexMnTgBorderColor = System.Drawing.Color.Transparent;  

			brabevexMnFtgHeight = 310;
			brabevexMnFvBackColor = System.Drawing.Color.Transparent;

			brabevexMnMsgForeColor = System.Drawing.Color.Yellow;
			brabevexMnForeColor = System.Drawing.Color.WhiteSmoke;  

			// The favorites background starts as this RGB colour. MainFavoritesBackColor returns
			// it until LoadSkin or a caller sets another value.
			brabevexMnFvBackColor = System.Drawing.Color.FromArgb(160, 174, 211);

			brabevexFrmBackColor = System.Drawing.Color.Ivory;
			brabevexDEFrmBackColor = System.Drawing.Color.FromArgb(247,243, 233);

			brabevexFrmContainerBackColor = System.Drawing.Color.WhiteSmoke;
			brabevexDEFrmContainerBackColor = System.Drawing.Color.FromArgb(247,243, 233);

			brabevexBtForeColor = System.Drawing.Color.RoyalBlue;
			brabevexDEBtForeColor = System.Drawing.Color.RoyalBlue;
			brabevexSLBtForeColor = System.Drawing.Color.RoyalBlue;
			brabevexACBtForeColor = System.Drawing.Color.Green;
			brabevexRTBtForeColor = System.Drawing.Color.Green;

			brabevexTtForeColor = System.Drawing.Color.Green;
			brabevexDcForeColor = System.Drawing.Color.Khaki;

			brabevexFrmMsgForeColor = System.Drawing.Color.Yellow;

			brabevexReqLabelForeColor = System.Drawing.Color.Blue;
			brabevexOptLabelForeColor = System.Drawing.Color.SteelBlue;
			brabevexPfLabelForeColor = System.Drawing.Color.Gray;
			// 16x16 images at 24-bit depth. The ImageList scales each image added later to this
			// size, so resource images of other sizes are resized.
			brabevexImages = new ImageList();
			brabevexImages.ColorDepth = ColorDepth.Depth24Bit;
			brabevexImages.ImageSize = new System.Drawing.Size(16,16);
			brabevexImages.TransparentColor = System.Drawing.Color.Transparent;

			// Starts with room for 20 entries. Dispose releases it together with its contents.
			brabevexCustomImages = new BrabevexHashTable(20);

			brabevexHelp = new Brabevex.Client.Component.BrabevexHelp(thread);
		}
		
		/// <summary>
		/// Releases the form table, both brokers, the custom image table and the help component.
		/// Each is set to null, so a repeated Dispose skips it. The base class is disposed last.
		/// </summary>
		public override void Dispose()
		{
			if(brabevexForms != null)
			{
				brabevexForms.Dispose(true);
				brabevexForms = null;
			}
			if(brabevexFavoriteBroker != null)
			{
				brabevexFavoriteBroker.Dispose();
				brabevexFavoriteBroker = null;
			}
			if(brabevexReasonATBroker != null)
			{
				brabevexReasonATBroker.Dispose();
				brabevexReasonATBroker = null;
			}
			if(brabevexCustomImages != null)
			{
				brabevexCustomImages.Dispose(true);
				brabevexCustomImages = null;
			}
			if(brabevexHelp != null)
			{
				brabevexHelp.Dispose();
				brabevexHelp = null;
			}


			base.Dispose();
		}

		/// <summary>
		/// Sends application identity to the server and fetches presentation data: localized texts,
		/// skin, object server, help URL and report settings. It returns the server DataSet, or
		/// null on any failure. A failure also shows the error and exits the session.
		/// brabevexMainForm must be set before the call, because its assembly name, version and Text
		/// are read first.
		/// </summary>
		public DataSet GetInfo(int appId, string appName, string appSpc, string appCulture, string appClVersion)
		{
			bool OK = true;
			DataSet retSet = null;
			BrabevexSessionContext sessionCtx;
			// Request arguments for GetPresentationInfo. Only slots 0 and 4 are filled below; the
			// other four stay null.
			string[] rs = new string[6];

			try
			{
				// The session's application values are filled in first, so MountSessionInfo and
				// the Passivate call made for the remote request run with the new values.
				// AppControl gets the version string read from the main form's assembly.
				sessionCtx = Thread.Session;
				sessionCtx.Application.AppId = appId;
				sessionCtx.Application.AppName = appName;
				sessionCtx.Application.AppAsm = brabevexMainForm.GetType().Assembly.GetName().Name;
				sessionCtx.Application.AppLabel = brabevexMainForm.Text;
				sessionCtx.Application.AppSpc = appSpc;
				sessionCtx.Application.AppCulture = appCulture;
				sessionCtx.Application.AppClCVersion = brabevexMainForm.GetType().Assembly.GetName().Version.ToString();
				sessionCtx.Application.AppControl = sessionCtx.Application.AppClCVersion;

				Thread.MountSessionInfo();

				rs[0] = "";
				rs[4] = appClVersion;

				// With remote tiers the request goes through a web-service provider, and the
				// compressed DataSet it returns is unzipped here. Otherwise a local broker takes
				// only rs and returns the DataSet directly.
				if(sessionCtx.Application.UseRemoteServerTiers)
				{
					BrabevexSBroker boundaryBroker = null;
					try
					{
						boundaryBroker = BrabevexRequestBroker.GetWsSProvider(30000, Thread);
						retSet = BrabevexCompressionBroker.UnZipDataSet(boundaryBroker.GetPresentationInfo(rs, sessionCtx.Passivate()));
					}
					catch(Exception ex)
					{
						// The first remote request is retried once, and only when its HTTP status
						// is proxy authentication required. BrabevexUserSetting checks the
						// credentials, and then a fresh provider repeats the call. Any other error
						// is rethrown to the outer catch, as is an error from the retry itself.
						if(boundaryBroker != null)
						{
							boundaryBroker.Dispose();
							boundaryBroker = null;
						}
						// When proxy authentication is required, authenticate and get a new provider
						if( Brabevex.Context.BrabevexProxyContext.GetHttpStatus(ex) == (int)System.Net.HttpStatusCode.ProxyAuthenticationRequired )
						{
							BrabevexUserSetting set = new BrabevexUserSetting(Thread);
							set.VerifyHttpAuthentication();
							set.Dispose();
							set = null;
						}
						else
						{
							throw ex;
						}
						boundaryBroker = null;
						boundaryBroker = BrabevexRequestBroker.GetWsSProvider(30000, Thread);
						retSet = BrabevexCompressionBroker.UnZipDataSet(boundaryBroker.GetPresentationInfo(rs, sessionCtx.Passivate()));
					}
					// Releases the provider that produced retSet, whether it came from the first
					// try or from the retry.
					if(boundaryBroker != null)
					{
						boundaryBroker.Dispose();
						boundaryBroker = null;
					}
				}
				else
				{
					IBrabevexBoundaryBroker boundaryBroker = BrabevexRequestBroker.GetFormEventBroker(Thread);
					retSet = boundaryBroker.GetPresentationInfo(rs);
					((IDisposable)boundaryBroker).Dispose();
					boundaryBroker = null;
				}

				// ExtractLocRes must run first. It removes "BrabevexPsLoc" from the set, and all
				// GetLocDescription calls below read the table it fills. LoadSkin needs
				// brabevexMainForm because it can set its background.
				ExtractLocRes(retSet);
				LoadSkin(retSet);
				ExtractObjServerInfo(retSet);
				ExtractAppInfo(retSet);

				brabevexCloseText = GetLocDescription("BrabevexClose.Text");
				brabevexCloseToolTip = GetLocDescription("BrabevexClose.ToolTip");
				brabevexBackText = GetLocDescription("BrabevexBack.Text");
				brabevexBackToolTip = GetLocDescription("BrabevexBack.ToolTip");
				brabevexHelpText = GetLocDescription("BrabevexHelp.Text");
				brabevexHelpToolTip = GetLocDescription("BrabevexHelp.ToolTip");
				brabevexPwdNewText = GetLocDescription("BrabevexPwdNew.Text");
				brabevexPwdNewToolTip = GetLocDescription("BrabevexPwdNew.ToolTip");
				brabevexPwdConfText = GetLocDescription("BrabevexPwdConf.Text");
				brabevexPwdConfToolTip = GetLocDescription("BrabevexPwdConf.ToolTip");
				brabevexPwdChangeText = GetLocDescription("BrabevexPwdChange.Text");
				brabevexPwdChangeToolTip = GetLocDescription("BrabevexPwdChange.ToolTip");
				brabevexForgottenPwdUserIdText = GetLocDescription("BrabevexForgottenPwdUserId.Text");
				brabevexForgottenPwdUserIdToolTip = GetLocDescription("BrabevexForgottenPwdUserId.ToolTip");
				brabevexForgottenPwdBirthDateText = GetLocDescription("BrabevexForgottenPwdBirthDate.Text");
				brabevexForgottenPwdBirthDateToolTip = GetLocDescription("BrabevexForgottenPwdBirthDate.ToolTip");
				brabevexForgottenPwdRegisterText = GetLocDescription("BrabevexForgottenPwdRegister.Text");
				brabevexForgottenPwdRegisterToolTip = GetLocDescription("BrabevexForgottenPwdRegister.ToolTip");
				brabevexForgottenPwdLinkText = GetLocDescription("BrabevexForgottenPwdLink.Text");

				brabevexSortOptionText = GetLocDescription("BrabevexSortOption.Text");

				ExtractReportConfig(retSet);

				// Activate runs only after every Extract step has read its tables from the raw
				// server set. The DataSet it returns is the one that is checked and returned.
				retSet = sessionCtx.Activate(retSet);

				// A DataSet that carries server exceptions makes OK false. The block below then
				// clears retSet, shows the error and exits the session, just as it does for a
				// thrown error.
				OK = Thread.NoExceptionsInReturnedInfo(retSet, false, true);

				// A title T and version V become "T (V)". Each successful call appends the version
				// once more.
				brabevexMainForm.Text = brabevexMainForm.Text + " (" + sessionCtx.Application.AppClCVersion + ")";

				brabevexMainForm.BrabevexFooterMsgCtrl.Text = Thread.Session.Application.FullAppPath;

				LocalizeMainForm();
				SetStaticImages();
			}
			catch(Exception ex)
			{    
				// A Number below 1 means nothing has been raised yet. Only then is the error
				// wrapped as package "BrabevexCl" number 36, which keeps any more specific error
				// that was raised earlier.
				if(Thread.Exception.Number < 1)
				{
					ex = new BrabevexUnknownException(ex.Message, ex);
					Thread.Exception.Raise("BrabevexCl",
						ErrorCode.Unexpected,
						ex.Message,
						ex);
					Thread.Exception.DescCompl += " - Http Connection failed: " + ex.Message;
				}
				OK = false;
			}
			// Every failure, thrown or reported inside the DataSet, ends here. The caller gets
			// null, and the session has already been told to exit.
			if(!OK)
			{
				retSet = null;
				ShowException();        
				Thread.Session.Exit();
			}
			return retSet;
		}

		public string BackText
		{
			get
			{
				return brabevexBackText;
			}
		}

		public string BackToolTip
		{
			get
			{
				return brabevexBackToolTip;
			}
		}

		public string CloseText
		{
			get
			{
				return brabevexCloseText;
			}
		}

		public string CloseToolTip
		{
			get
			{
				return brabevexCloseToolTip;
			}
		}

		public string HelpText
		{
			get
			{
				return brabevexHelpText;
			}
		}

		public string HelpToolTip
		{
			get
			{
				return brabevexHelpToolTip;
			}
		}

		public string PwdNewText
		{
			get
			{
				return brabevexPwdNewText;
			}
		}

		public string PwdNewToolTip
		{
			get
			{
				return brabevexPwdNewToolTip;
			}
		}

		public string PwdConfText
		{
			get
			{
				return brabevexPwdConfText;
			}
		}

		public string PwdConfToolTip
		{
			get
			{
				return brabevexPwdConfToolTip;
			}
		}

		public string PwdChangeText
		{
			get
			{
				return brabevexPwdChangeText;
			}
		}

		public string PwdChangeToolTip
		{
			get
			{
				return brabevexPwdChangeToolTip;
			}
		}

		public string ForgottenPwdUserIdText
		{
			get
			{
				return brabevexForgottenPwdUserIdText;
			}
		}

		public string ForgottenPwdUserIdToolTip
		{
			get
			{
				return brabevexForgottenPwdUserIdToolTip;
			}
		}

		public string ForgottenPwdBirthDateText
		{
			get
			{
				return brabevexForgottenPwdBirthDateText;
			}
		}

		public string ForgottenPwdBirthDateToolTip
		{
			get
			{
				return brabevexForgottenPwdBirthDateToolTip;
			}
		}

		public string ForgottenPwdRegisterText
		{
			get
			{
				return brabevexForgottenPwdRegisterText;
			}
		}

		public string ForgottenPwdRegisterToolTip
		{
			get
			{
				return brabevexForgottenPwdRegisterToolTip;
			}
		}

		public string ForgottenPwdLinkText
		{
			get
			{
				return brabevexForgottenPwdLinkText;
			}
		}

		internal string SortOptionText
		{
			get
			{
				return brabevexSortOptionText;
			}
		}

		public IFrmBrabevexMain MainForm
		{
			get
			{
				return brabevexMainForm;
			}
			set
			{
				brabevexMainForm = value;
			}
		}

		public Form GenMainForm
		{
			get
			{
				return brabevexGenMainForm;
			}
			set
			{
				brabevexGenMainForm = value;
			}
		}

		/// <summary>
		/// Fixed design size of 813 x 669 used by FormSize. PctFrameSize reuses the width with its
		/// own fixed height.
		/// </summary>
		public int FormWidth
		{
			get
			{
				return 813;
			}
		}

		public int FormHeight
		{
			get
			{
				return 669;
			}
		}

		public bool UseFormFullHeight
		{
			get
			{
				return brabevexUseFormFullHeight;
			}
			set
			{
				brabevexUseFormFullHeight = value;
			}
		}

		public BorderStyle FormFieldBorderStyle
		{
			get
			{
				return brabevexFieldBorderStyle;
			}
			set
			{
				brabevexFieldBorderStyle = value;
			}
		}

		public ContentAlignment DEFormButtonStyle
		{
			get
			{
				return brabevexDEFrmBtnStyle;
			}
			set
			{
				brabevexDEFrmBtnStyle = value;
			}
		}

		public enum FORM_VIEW 
		{
			FORM = 1,
			DATASHEET = 2
		}

		public ContentAlignment DEFormNavigatorStyle
		{
			get
			{
				return brabevexDEFrmNavStyle;
			}
			set
			{
				brabevexDEFrmNavStyle = value;
			}
		}

		public int MainLeftPanelWidth
		{
			get
			{
				return brabevexMnLpWidth;
			}
			set
			{
				brabevexMnLpWidth = value;
			}
		}

		public int MainLeftPanelHeight
		{
			get
			{
				return brabevexMnLpHeight;
			}
			set
			{
				brabevexMnLpHeight = value;
			}
		}

		/// <summary>
		/// Built from the two stored values on each read. Prepare sizes the main form's left panel
		/// from it.
		/// </summary>
		internal System.Drawing.Size MainLeftPanelSize
		{
			get
			{
				return new System.Drawing.Size(brabevexMnLpWidth, brabevexMnLpHeight);
			}
		}

		public System.Drawing.Color MainLeftPanelBackColor
		{
			get
			{
				return brabevexMnLpBackColor;
			}
			set
			{
				brabevexMnLpBackColor = value;
			}
		}

		public int MainTaskPanelLocationX
		{
			get
			{
				return brabevexMnTpLocationX;
			}
			set
			{
				brabevexMnTpLocationX = value;
			}
		}

		public int MainTaskPanelLocationY
		{
			get
			{
				return brabevexMnTpLocationY;
			}
			set
			{
				brabevexMnTpLocationY = value;
			}
		}

		internal System.Drawing.Point MainTaskPanelLocation
		{
			get
			{
				return new System.Drawing.Point(brabevexMnTpLocationX, brabevexMnTpLocationY);
			}
		}

		public System.Drawing.Color MainTaskPanelBackColor
		{
			get
			{
				return brabevexMnTpBackColor;
			}
			set
			{
				brabevexMnTpBackColor = value;
			}
		}

		public System.Drawing.Color MainTaskGroupHeaderBackColor 
		{
			get
			{
				return brabevexMnTgHeaderBackColor;
			}
			set
			{
				brabevexMnTgHeaderBackColor = value;
			}
		}

		public System.Drawing.Color MainTaskGroupBorderColor 
		{
			get
			{
				return brabevexMnTgBorderColor;
			}
			set
			{
				brabevexMnTgBorderColor = value;
			}
		}

		public int MainFavoritesTaskGroupHeight
		{
			get
			{
				return brabevexMnFtgHeight;
			}
			set
			{
				brabevexMnFtgHeight = value;
			}
		}

		public System.Drawing.Color MainFavoritesBackColor
		{
			get
			{
				return brabevexMnFvBackColor;
			}
			set
			{
				brabevexMnFvBackColor = value;
				// Without a main form only the value is stored. Prepare doesn't apply this colour,
				// so it reaches the control only through this setter.
				if(brabevexMainForm != null)
				{
					brabevexMainForm.FavoritesCtrl.BackColor = brabevexMnFvBackColor;
				}
			}
		}

		public System.Drawing.Color MainLabelForeColor
		{
			get
			{
				return brabevexMnForeColor;
			}
			set
			{
				brabevexMnForeColor = value;
				if(brabevexMainForm != null)
				{
					brabevexMainForm.ProcessLogCtrl.LinkColor = brabevexMnForeColor;
					brabevexMainForm.ChangePwdCtrl.LinkColor = brabevexMnForeColor;
					brabevexMainForm.ExitCtrl.LinkColor = brabevexMnForeColor;
					brabevexMainForm.ReloginCtrl.LinkColor = brabevexMnForeColor;
					brabevexMainForm.FavoritesCtrl.ForeColor = brabevexMnForeColor;
				}
			}
		}

		public System.Drawing.Color MainMsgForeColor
		{
			get
			{
				return brabevexMnMsgForeColor;
			}
			set
			{
				brabevexMnMsgForeColor = value;
			}
		}

		/// <summary>
		/// Places the first form to the right of the left panel, offset down from the main window
		/// by an amount chosen from the OS version: 51 px for 5.1, 45 for 6.0 and 43 for any other.
		/// A negative X is clamped to 2. Example: main window at (-8, 0) on another version gives
		/// (192, 43) with the default 190-px panel.
		/// </summary>
		public System.Drawing.Point FirstFormLocation 
		{
			get
			{
				int baseTop = brabevexMainForm.Location.X;
				int y = brabevexMainForm.Location.Y;
				Version val;


				if(baseTop< 0)
				{
					baseTop = 2;
				}

				val = Environment.OSVersion.Version;

				if(val.Major == 5 && val.Minor == 1)
				{
					return new System.Drawing.Point(baseTop + brabevexMnLpWidth, y + 51);
				}
				else if(val.Major == 6 && val.Minor==0)
				{
					return new System.Drawing.Point(baseTop + brabevexMnLpWidth, y + 45);
				}
				else
				{
					return new System.Drawing.Point(baseTop + brabevexMnLpWidth, y + 43);
				}
			}
		}

		public System.Drawing.Color RequiredBackColor
		{
			get
			{
				return brabevexRequiredBackColor;
			}
			set
			{
				brabevexRequiredBackColor = value;
			}
		}

		public System.Drawing.Color OptionalBackColor
		{
			get
			{
				return brabevexOptionalBackColor;
			}
			set
			{
				brabevexOptionalBackColor = value;
			}
		}

		public System.Drawing.Color FilteredForeColor
		{
			get
			{
				return brabevexFilteredForeColor;
			}
			set
			{
				brabevexFilteredForeColor = value;
			}
		}

		public System.Drawing.Color FilteredBackColor
		{
			get
			{
				return brabevexFilteredBackColor;
			}
			set
			{
				brabevexFilteredBackColor = value;
			}
		}

		public System.Drawing.Color DisabledForeColor
		{
			get
			{
				return brabevexDisabledForeColor;
			}
			set
			{
				brabevexDisabledForeColor = value;
			}
		}

		public System.Drawing.Color EnabledForeColor
		{
			get
			{
				return brabevexEnabledForeColor;
			}
			set
			{
				brabevexEnabledForeColor = value;
			}
		}
		
		public System.Drawing.Color CreatingForeColor
		{
			get
			{
				return brabevexCreatingForeColor;
			}
			set
			{
				brabevexCreatingForeColor = value;
			}
		}

		public System.Drawing.Color EditingForeColor
		{
			get
			{
				return brabevexEditingForeColor;
			}
			set
			{
				brabevexEditingForeColor = value;
			}
		}

		public System.Drawing.Color DeletingForeColor
		{
			get
			{
				return brabevexDeletingForeColor;
			}
			set
			{
				brabevexDeletingForeColor = value;
			}
		}

		public System.Drawing.Color AdSearchingForeColor
		{
			get
			{
				return brabevexAdSearchingForeColor;
			}
			set
			{
				brabevexAdSearchingForeColor = value;
			}
		}

		public System.Drawing.Color FormContainerBackColor 
		{
			get
			{
				return brabevexFrmContainerBackColor;
			}
			set
			{
				brabevexFrmContainerBackColor = value;
				// Setting the general container colour also overwrites the DE one. Set
				// DEFormContainerBackColor afterwards to keep the two different.
				brabevexDEFrmContainerBackColor = brabevexFrmContainerBackColor;
			}
		}

		public System.Drawing.Color DEFormContainerBackColor
		{
			get
			{
				return brabevexDEFrmContainerBackColor;
			}
			set
			{
				brabevexDEFrmContainerBackColor = value;
			}
		}

		public bool SkinLoaded
		{
			get
			{
				return brabevexSkinLoaded;
			}
			set
			{
				brabevexSkinLoaded = value;
			}
		}

		public System.Drawing.Color ButtonForeColor 
		{
			get
			{
				return brabevexBtForeColor;
			}
		}

		public System.Drawing.Color DEButtonForeColor
		{
			get
			{
				return brabevexDEBtForeColor;
			}
		}

		public System.Drawing.Color SLButtonForeColor
		{
			get
			{
				return brabevexSLBtForeColor;
			}
		}

		public System.Drawing.Color ACButtonForeColor
		{
			get
			{
				return brabevexACBtForeColor;
			}
		}

		public System.Drawing.Color RTButtonForeColor
		{
			get
			{
				return brabevexRTBtForeColor;
			}
		}

		public System.Drawing.Color TitleForeColor
		{
			get
			{
				return brabevexTtForeColor;
			}
		}

		public System.Drawing.Color DescForeColor 
		{
			get
			{
				return brabevexDcForeColor;
			}
		}

		public System.Drawing.Color FormMsgForeColor 
		{
			get
			{
				return brabevexFrmMsgForeColor;
			}
			set
			{
				brabevexFrmMsgForeColor = value;
			}
		}

		public System.Drawing.Color FormPfLabelForeColor
		{
			get
			{
				return brabevexPfLabelForeColor;
			}
			set
			{
				brabevexPfLabelForeColor = value;
			}
		}

		public System.Drawing.Color FormBackColor
		{
			get
			{
				return brabevexFrmBackColor;
			}
			set
			{
				brabevexFrmBackColor = value;
				// Setting the general back colour also overwrites the DE one. Set DEFormBackColor
				// afterwards to keep the two different.
				brabevexDEFrmBackColor = brabevexFrmBackColor;
			}
		}

		public System.Drawing.Color DEFormBackColor
		{
			get
			{
				return brabevexDEFrmBackColor;
			}
			set
			{
				brabevexDEFrmBackColor = value;
			}
		}

		public System.Drawing.Color FormButtonForeColor
		{
			get
			{
				return brabevexBtForeColor;
			}
			set
			{
				brabevexBtForeColor = value;
				// One write recolours all five button kinds. Set the specific ones afterwards to
				// make them differ.
				brabevexDEBtForeColor = brabevexBtForeColor;
				brabevexSLBtForeColor = brabevexBtForeColor;
				brabevexACBtForeColor = brabevexBtForeColor;
				brabevexRTBtForeColor = brabevexBtForeColor;
			}
		}

		public System.Drawing.Color DEFormButtonForeColor
		{
			get
			{
				return brabevexDEBtForeColor;
			}
			set
			{
				brabevexDEBtForeColor = value;
			}
		}

		public System.Drawing.Color SLFormButtonForeColor
		{
			get
			{
				return brabevexSLBtForeColor;
			}
			set
			{
				brabevexSLBtForeColor = value;
			}
		}

		public System.Drawing.Color ACFormButtonForeColor
		{
			get
			{
				return brabevexACBtForeColor;
			}
			set
			{
				brabevexACBtForeColor = value;
			}
		}

		public System.Drawing.Color RTFormButtonForeColor
		{
			get
			{
				return brabevexRTBtForeColor;
			}
			set
			{
				brabevexRTBtForeColor = value;
			}
		}

		public System.Drawing.Color FormTitleForeColor 
		{
			get
			{
				return brabevexTtForeColor;
			}
			set
			{
				brabevexTtForeColor = value;
			}
		}

		public System.Drawing.Color FormObjDescForeColor
		{
			get
			{
				return brabevexDcForeColor;
			}
			set
			{
				brabevexDcForeColor = value;
			}
		}

		public System.Drawing.Color FormReqLabelForeColor
		{
			get
			{
				return brabevexReqLabelForeColor;
			}
			set
			{
				brabevexReqLabelForeColor = value;
			}
		}

		public System.Drawing.Color FormOptLabelForeColor
		{
			get
			{
				return brabevexOptLabelForeColor;
			}
			set
			{
				brabevexOptLabelForeColor = value;
			}
		}

		public string LoginInfo
		{
			get
			{
				// Without a previous login, marked by DateTime.MinValue, only the user name is
				// returned. Otherwise the localized last-login label and the date, formatted with
				// the thread's current culture, are appended.
				string rs = Thread.Session.UserName;
				if(Thread.Session.LastLogin != DateTime.MinValue)
				{
					rs = rs + " - " + GetLocDescription("BrabevexLastLoginMsg") + ": " + Convert.ToString(Thread.Session.LastLogin);
				}
				return rs;
			}
		}

		public Color LoginInfoForeColor
		{
			get
			{
				return Color.AliceBlue;
			}
		}

		public System.Drawing.Image FrameTools1Img
		{
			get
			{
				return brabevexFrameTools1Img;
			}
		}

		public System.Drawing.Image FrameTools2Img
		{
			get
			{
				return brabevexFrameTools2Img;
			}
		}

		public System.Drawing.Image FrameTools3Img
		{
			get
			{
				return brabevexFrameTools3Img;
			}
		}

		public System.Drawing.Image FrameFooterImg
		{
			get
			{
				return brabevexFrameFooterImg;
			}
		}

		public System.Drawing.Image FramePresentationImg
		{
			get
			{
				return brabevexFramePresentationImg;
			}
		}

		public System.Drawing.Image FrameLoginImg
		{
			get
			{
				return brabevexFrameLoginImg;
			}
		}

		public System.Drawing.Image LoginImg
		{
			get
			{
				return brabevexLoginImg;
			}
		}

		public ImageList ImageList
		{
			get
			{
				return brabevexImages;
			}
		}

		public BrabevexHashTable CustomImageList 
		{
			get
			{
				return brabevexCustomImages;
			}
		}

		internal Brabevex.Client.Component.BrabevexHelp Help
		{
			get
			{
				return brabevexHelp;
			}
		}

		// Ajustar Location de acordo com o layout
		public Point VerticalExpandLocation(int ContainerLevelIndex, int ContainerHLevelIndex, Point ContainerLocation)
		{
			// Only the root container, with both level indexes 0, gets a fixed spot 4 px to the
			// right of and below FirstFormLocation. Any deeper container's forms open at that
			// container's own location.
			if( (ContainerHLevelIndex == 0) && (ContainerLevelIndex == 0) )
			{
				int x = FirstFormLocation.X + 4;
				int y = FirstFormLocation.Y + 4;

				return new Point(x, y);
			}
			else
			{
				return ContainerLocation;
			}
		}

		/// <summary>
		/// Unpacks the container's two level indexes, its form location and its object level, then
		/// passes them to the overload below. That overload places the form as
		/// VerticalExpandLocation does.
		/// </summary>
		public Point HorizontalExpandLocation(IBrabevexFormComponent containerFormCompon)
		{
			return HorizontalExpandLocation(containerFormCompon.ActivationInfo.LevelIndex,
				containerFormCompon.ActivationInfo.HLevelIndex,
				containerFormCompon.GenForm.Location,
				containerFormCompon.Objects.ObjectType.ObjectLevel);

		}

		public Point HorizontalExpandLocation(int containerLevelIndex, int containerHLevelIndex, Point containerLocation, int containerObjectLevel)
		{
			return VerticalExpandLocation(containerLevelIndex, containerHLevelIndex, containerLocation);
		}

		public Point FormLocation
		{
			get
			{
				// 5 px left of the left panel's right edge, so 185 with the default width.
				return new Point(brabevexMnLpWidth - 5, 0);
			}
		}

		public System.Drawing.Size FormSize
		{
			get
			{
				return new System.Drawing.Size(FormWidth, FormHeight);
			}
		}

		// Criando os Identficadores dos paineis.
		public Point PctFrameLocation
		{
			get
			{
				// Same X as FormLocation and 104 px down. PctFrameSize pairs it with FormWidth and
				// a fixed height of 501.
				return new Point(brabevexMnLpWidth - 5, 104);
			}
		}
		public System.Drawing.Size PctFrameSize
		{
			get
			{
				return new System.Drawing.Size(FormWidth, 501);
			}
		}
		public Point FilterLocation
		{
			get
			{
				// Unlike FormLocation, this is measured from the main window's own position: its X
				// plus the panel width, and its Y plus 24.
				return new Point(brabevexMainForm.Location.X + brabevexMnLpWidth, brabevexMainForm.Location.Y + 24);
			}
		}

		public Point LoginLocation
		{
			get
			{
				return FormLocation;
			}
		}

		#region ShowState methods

		// obsolete
		public void ShowSystemException()
		{
			ShowException();
		}

		// preferable
		public void ShowException()
		{
			// Shows the pending error only once. A Number of 0 or below means there is nothing to
			// show, and WasShowed blocks a second display. The details line reads
			// "[Package,Number] " followed by DescCompl; for example, a Prepare error starts with
			// "[BrabevexCl,48] ".
			if(Thread.Exception.Number > 0)
			{
				if(!Thread.Exception.WasShowed)
				{
					Cursor.Current = System.Windows.Forms.Cursors.Default;
					ShowMessage(Thread.Exception.Description,
						"[" + Thread.Exception.Package + "," + Convert.ToString(Thread.Exception.Number) + "] " +
						Thread.Exception.DescCompl,
						Thread.Exception.Comment);
					Thread.Exception.WasShowed = true;
				}
			}
		}

		/// <summary>
		/// Uses an empty comment and exception styling by default.
		/// </summary>
		public void ShowMessage(string msg, string details)
		{
			ShowMessage(msg, details, "");
		}

		public void ShowMessage(string msg, string details, string comment)
		{
			ShowMessage(msg, details, comment, true);
		}

		public void ShowMessage(string msg, string details, string comment, bool asExc)
		{
			// The cursor is reset first so a wait cursor left by the caller doesn't stay over the
			// modal box. The box is disposed once ShowDialog returns.
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			FrmBrabevexMessageBox msgBoxFrm = new FrmBrabevexMessageBox(msg, details, comment, asExc, Thread);         
			msgBoxFrm.StartPosition = FormStartPosition.CenterParent;
			msgBoxFrm.ShowDialog();

			msgBoxFrm.Dispose();
			msgBoxFrm = null;
		}

		public void ShowProposedValuesTree(System.Data.DataSet propVlsTree, int root)
		{
			FrmBrabevexTree treeFrm = new FrmBrabevexTree(propVlsTree, root);
			// Modal, so the caller waits until the tree is closed, and the dialog is disposed
			// right after.
			treeFrm.ShowDialog();
			treeFrm.Dispose();
		}

		public void ShowRTopics(DataSet rSet)
		{
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			FrmBrabevexRTopics rTopicFrm = new FrmBrabevexRTopics(rSet, Thread);
			rTopicFrm.StartPosition = FormStartPosition.CenterParent;
			rTopicFrm.ShowDialog();

			rTopicFrm.Dispose();
			rTopicFrm = null;
		}

		#endregion

		public void NavigateTo(String url)
		{
			NavigateTo(url, "");
		}

       
		/// <summary>
		/// Opens the address through WinForms Help with the main Form as parent. A failure is
		/// raised under BrabevexCl with the address put before the message and is shown at once;
		/// nothing is thrown to the caller.
		/// </summary>
		public void NavigateTo(String url, string keyword)
		{
			try
			{
				System.Windows.Forms.Help.ShowHelp(brabevexGenMainForm, url, keyword);
			}
			catch(Exception ex)
			{
				ex = new BrabevexUnknownException(ex.Message, ex);
				Thread.Exception.Raise("BrabevexCl",
					ErrorCode.Unexpected,
					url + " --> " + ex.Message,
					ex);
				ShowException();
			}
		}

		//Funcao para ser usada somente na emissao de relatorios.
		internal void NavigateToReport(String repName)
		{
			// With remote tiers, the report is shown by the object server's (else the web tier's)
			// BrabevexRptViewer.aspx. Message 46 is then shown once and cleared, so it never stays
			// as a pending exception.
			if(Thread.Session.Application.UseRemoteServerTiers)
			{
				// TrimEnd drops a trailing '/' from the base, so exactly one separator comes
				// before the page name. The report name is escaped as data, so a name "A B"
				// becomes "A%20B" and characters like '&' can't split the query.
				string server = Thread.Session.Application.FullObjectServerUrl.Length > 0 ? Thread.Session.Application.FullObjectServerUrl : Thread.Session.Application.FullEventProcessingPath;
				NavigateTo(server.TrimEnd('/') + "/BrabevexRptViewer.aspx?Report=" + Uri.EscapeDataString(repName));

				Thread.Exception.Raise("BrabevexCl", 46, "");
				MessageBox.Show(Thread.Exception.Description);
				Thread.Exception.Clear();
			}
			else
			{
				// Without remote tiers the report name is appended directly to
				// FullOnlineRptExpPath, so that path has to end with its own separator.
				NavigateTo(Thread.Session.Application.FullOnlineRptExpPath + repName);
			}
		}

		/// <summary>
		/// Extrai do dataset de localizacao as informacoes de descricoes localizadas, salvando 
		/// numa hashtable a ser utilizada pelo metodo GetLocDescription.
		/// </summary>

		private void ExtractLocRes(DataSet retSet)
		{
			if(retSet != null)
			{
				if(retSet.Tables.Contains("BrabevexPsLoc"))
				{
					DataTable rsLocRes = retSet.Tables["BrabevexPsLoc"];
					// The table is taken out of the set, so later Extract steps and Activate never
					// see it, and a second call on the same set finds nothing.
					retSet.Tables.Remove(rsLocRes);
					// The first call sizes the table to the row count. Later calls clear it, so
					// texts from an earlier answer don't survive into the new one.
					if(brabevexLocRes == null)
					{
						brabevexLocRes = new BrabevexHashTable(rsLocRes.Rows.Count);
					}
					else
					{
						brabevexLocRes.Clear();
					}

					foreach(DataRow row in rsLocRes.Rows)
					{
						// Keys are the name column converted to strings, and a duplicate name
						// keeps the value of its last row. Values are stored as the raw column
						// objects and are only converted to strings when GetLocDescription reads
						// them.
						brabevexLocRes[Convert.ToString(row["name"])] = row["value"];
					}
					rsLocRes.Dispose();
					rsLocRes = null;
				}
			}
		}

		/// <summary>
		/// Reads only the first row of BrabevexOServer. An empty Url or DirSep keeps the session's
		/// current value. A DirSep string longer than one character makes Convert.ToChar throw, and
		/// GetInfo's catch then turns that into a failed start.
		/// </summary>
		private void ExtractObjServerInfo(DataSet retSet)
		{
			if(retSet != null)
			{
				if(retSet.Tables.Contains("BrabevexOServer"))
				{
					DataTable rsOServer = retSet.Tables["BrabevexOServer"];
					if(rsOServer.Rows.Count > 0)
					{
						DataRow server = rsOServer.Rows[0];
						if(Convert.ToString(server["Url"]).Length > 0)
						{
							Thread.Session.Application.FullObjectServerUrl = Convert.ToString(server["Url"]);
						}
						if(Convert.ToString(server["DirSep"]).Length > 0)
						{
							Thread.Session.Application.DIR_SEP = Convert.ToChar(server["DirSep"]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Only a non-empty ContentDocUrl in the first row replaces the current value. An empty row
		/// set, a missing table or an empty value leaves ContentDocUrl as it was.
		/// </summary>
		private void ExtractAppInfo(DataSet retSet)
		{
			DataTable rs;
			if(retSet != null)
			{
				if(retSet.Tables.Contains("BrabevexHelp"))
				{
					rs = retSet.Tables["BrabevexHelp"];
					if(rs.Rows.Count > 0 && Convert.ToString(rs.Rows[0]["ContentDocUrl"]).Length > 0)
					{
						ContentDocUrl = Convert.ToString(rs.Rows[0]["ContentDocUrl"]);
					}
				}
			}
		}

		/// <summary>
		/// Copies server skin values into this context. Images come from the first row of
		/// "BrabevexImages" and colours and sizes from the first row of "BrabevexSkin". A DBNull
		/// column keeps the value already set, whether that is the constructor default or a
		/// resource image. SkinLoaded turns true only when the skin table has at least one row.
		/// </summary>
		internal void LoadSkin(DataSet retSet)
		{
			if(retSet != null)
			{
				if(retSet.Tables.Contains("BrabevexImages"))
				{
					DataTable rs = retSet.Tables["BrabevexImages"];
					if(rs.Rows.Count > 0)
					{
						System.Data.DataRow rownSource = rs.Rows[0];

						if(rownSource["FrameTools1"] != System.DBNull.Value)
						{
							brabevexFrameTools1Img = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameTools1"]));
						}

						if(rownSource["FrameTools2"] != System.DBNull.Value)
						{
							brabevexFrameTools2Img = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameTools2"]));
						}

						if(rownSource["FrameTools3"] != System.DBNull.Value)
						{
							brabevexFrameTools3Img = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameTools3"]));
						}

						if(rownSource["FrameFooter"] != System.DBNull.Value)
						{
							brabevexFrameFooterImg = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameFooter"]));
						}

						if(rownSource["FramePresentation"] != System.DBNull.Value)
						{
							brabevexFramePresentationImg = BrabevexImage.Deserialize(Convert.ToString(rownSource["FramePresentation"]));
						}

						if(rownSource["FrameLogin"] != System.DBNull.Value)
						{
							brabevexFrameLoginImg = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameLogin"]));
						}

						// FrameMain goes straight to the main form and its left panel, so
						// brabevexMainForm must already be set. It is the only image in this block
						// that is not kept in a field.
						if(rownSource["FrameMain"] != System.DBNull.Value)
						{
							brabevexMainForm.BackgroundImage = BrabevexImage.Deserialize(Convert.ToString(rownSource["FrameMain"]));
							brabevexMainForm.LeftPanel.BackgroundImage = brabevexMainForm.BackgroundImage;
						}

						if(rownSource["OpenSession"] != System.DBNull.Value)
						{
							brabevexLoginImg = BrabevexImage.Deserialize(Convert.ToString(rownSource["OpenSession"]));
						}
					}
					rs = null;
				}

				if(retSet.Tables.Contains("BrabevexSkin"))
				{
					DataTable rs = retSet.Tables["BrabevexSkin"];
					if(rs.Rows.Count > 0)
					{
						System.Data.DataRow rownSource = rs.Rows[0];

						// Skin values go through the public setters rather than the fields, so the
						// setters' side effects run too. Some setters push colours to main-form
						// controls, and others copy their value into DE or button variants.
						if(rownSource["MNLPWidth"] != System.DBNull.Value)
						{
							MainLeftPanelWidth = System.Convert.ToInt32(rownSource["MNLPWidth"]);
						}

						if(rownSource["MNLPHeight"] != System.DBNull.Value)
						{
							MainLeftPanelHeight = System.Convert.ToInt32(rownSource["MNLPHeight"]);
						}

						if(rownSource["MNLPBackColor"] != System.DBNull.Value)
						{
							MainLeftPanelBackColor = BrabevexColor.From(Convert.ToString(rownSource["MNLPBackColor"]));
						}

						if(rownSource["MNTPLocationX"] != System.DBNull.Value)
						{
							MainTaskPanelLocationX = System.Convert.ToInt32(rownSource["MNTPLocationX"]);
						}

						if(rownSource["MNTPLocationY"] != System.DBNull.Value)
						{
							MainTaskPanelLocationY = System.Convert.ToInt32(rownSource["MNTPLocationY"]);
						}

						if(rownSource["MNTPBackColor"] != System.DBNull.Value)
						{
							MainTaskPanelBackColor = BrabevexColor.From(Convert.ToString(rownSource["MNTPBackColor"]));
						}

						if(rownSource["MNTGHeaderBackColor"] != System.DBNull.Value)
						{
							MainTaskGroupHeaderBackColor = BrabevexColor.From(Convert.ToString(rownSource["MNTGHeaderBackColor"]));
						}

						if(rownSource["MNTGBorderColor"] != System.DBNull.Value)
						{
							MainTaskGroupBorderColor = BrabevexColor.From(Convert.ToString(rownSource["MNTGBorderColor"]));
						}

						if(rownSource["MNFTGHeight"] != System.DBNull.Value)
						{
							MainFavoritesTaskGroupHeight = System.Convert.ToInt32(rownSource["MNFTGHeight"]);
						}

						if(rownSource["MNFVBackColor"] != System.DBNull.Value)
						{
							// This setter also recolours the main form's favorites control, but
							// only if a main form exists.
							MainFavoritesBackColor = BrabevexColor.From(Convert.ToString(rownSource["MNFVBackColor"]));
						}

						if(rownSource["MNLabelColor"] != System.DBNull.Value)
						{
							// This setter also recolours the main form's four links and the
							// favorites text.
							MainLabelForeColor  = BrabevexColor.From(Convert.ToString(rownSource["MNLabelColor"]));
						}     

						if(rownSource["MNMsgColor"] != System.DBNull.Value)
						{
							MainMsgForeColor = BrabevexColor.From(Convert.ToString(rownSource["MNMsgColor"]));
						}     

						if(rownSource["PGUseFullHeight"] != System.DBNull.Value)
						{
							UseFormFullHeight = System.Convert.ToBoolean(rownSource["PGUseFullHeight"]);
						}
             
						// Order matters. PGBackColor's setter also overwrites the DE back colour,
						// so PGDEBackColor is read afterwards and wins when both are present. The
						// container pair below works the same way.
						if(rownSource["PGBackColor"] != System.DBNull.Value)
						{
							FormBackColor = BrabevexColor.From(Convert.ToString(rownSource["PGBackColor"]));
						}
             
						if(rownSource["PGDEBackColor"] != System.DBNull.Value)
						{
							DEFormBackColor = BrabevexColor.From(Convert.ToString(rownSource["PGDEBackColor"]));
						}

						if(rownSource["PGContainerBackColor"] != System.DBNull.Value)
						{
							FormContainerBackColor = BrabevexColor.From(Convert.ToString(rownSource["PGContainerBackColor"]));
						}

						if(rownSource["PGDEContainerBackColor"] != System.DBNull.Value)
						{
							DEFormContainerBackColor = BrabevexColor.From(Convert.ToString(rownSource["PGDEContainerBackColor"]));
						}

						// FormButtonForeColor copies its value into the DE, SL, AC and RT button
						// colours, and the four specific columns that follow override it one by
						// one. Example: if only PGButtonColor is set, all five colours share its
						// value.
						if(rownSource["PGButtonColor"] != System.DBNull.Value)
						{
							FormButtonForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGButtonColor"]));
						}
             
						if(rownSource["PGDEButtonColor"] != System.DBNull.Value)
						{
							DEFormButtonForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGDEButtonColor"]));
						}

						if(rownSource["PGSLButtonColor"] != System.DBNull.Value)
						{
							SLFormButtonForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGSLButtonColor"]));
						}

						if(rownSource["PGACButtonColor"] != System.DBNull.Value)
						{
							ACFormButtonForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGACButtonColor"]));
						}

						if(rownSource["PGRTButtonColor"] != System.DBNull.Value)
						{
							RTFormButtonForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGRTButtonColor"]));
						}

						if(rownSource["PGTitleColor"] != System.DBNull.Value)
						{
							FormTitleForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGTitleColor"]));
						}

						if(rownSource["PGDescColor"] != System.DBNull.Value)
						{
							FormObjDescForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGDescColor"]));
						}

						if(rownSource["PGMsgColor"] != System.DBNull.Value)
						{
							FormMsgForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGMsgColor"]));
						}

						if(rownSource["PGLabelColor"] != System.DBNull.Value)
						{
							FormReqLabelForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGLabelColor"]));
						}

						if(rownSource["PGOptColor"] != System.DBNull.Value)
						{
							FormOptLabelForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGOptColor"]));
						}

						if(rownSource["PGPfColor"] != System.DBNull.Value)
						{
							FormPfLabelForeColor = BrabevexColor.From(Convert.ToString(rownSource["PGPfColor"]));
						}

						if(rownSource["PGBorderStyle"] != System.DBNull.Value)
						{
							// Only FixedSingle and None are recognized. Any other string becomes
							// Fixed3D.
							switch(Convert.ToString(rownSource["PGBorderStyle"]))
							{
								case "FixedSingle":
									FormFieldBorderStyle = BorderStyle.FixedSingle;
									break;
								case "None":
									FormFieldBorderStyle = BorderStyle.None;
									break;
								default:
									FormFieldBorderStyle = BorderStyle.Fixed3D;
									break;
							}
						}

						if(rownSource["PGDEButtonStyle"] != System.DBNull.Value)
						{
							// Any unrecognized string, TopLeft included, becomes BottomCenter.
							// Only MiddleRight, BottomRight and BottomLeft make AjustBtnStyle
							// resize buttons, and only the two Bottom styles make SetSkin move the
							// editing buttons onto the form body.
							switch(Convert.ToString(rownSource["PGDEButtonStyle"]))
							{
								case "MiddleRight":
									DEFormButtonStyle = ContentAlignment.MiddleRight;
									break;
								case "BottomRight":
									DEFormButtonStyle = ContentAlignment.BottomRight;
									break;
								case "BottomLeft":
									DEFormButtonStyle = ContentAlignment.BottomLeft;
									break;
								default:
									DEFormButtonStyle = ContentAlignment.BottomCenter;
									break;
							}
						}

						// This is set whenever a skin row exists, even if every column in it was
						// DBNull.
						brabevexSkinLoaded = true;
					}
					rs = null;
				}
			}
		}

		/// <summary>
		/// Returns "" while no localized table has been loaded, so texts read before GetInfo come
		/// back empty.
		/// </summary>
		public string GetLocDescription(string key)
		{
			if(brabevexLocRes != null)
			{
				return Convert.ToString(brabevexLocRes[key]);
			}

			return "";
		}


		/// <summary>
		/// Sets the text and tooltip of the main form's four links from localized keys. It needs
		/// brabevexMainForm and runs after ExtractLocRes inside GetInfo.
		/// </summary>
		private void LocalizeMainForm()
		{
			ToolTip tip = brabevexMainForm.BrabevexTipCtrl;

			brabevexMainForm.ReloginCtrl.Text = GetLocDescription("BrabevexMainLogin.Text");
			tip.SetToolTip(brabevexMainForm.ReloginCtrl, GetLocDescription("BrabevexMainLogin.ToolTip"));

			brabevexMainForm.ChangePwdCtrl.Text = GetLocDescription("BrabevexMainChangePwd.Text");
			tip.SetToolTip(brabevexMainForm.ChangePwdCtrl, GetLocDescription("BrabevexMainChangePwd.ToolTip"));

			brabevexMainForm.ProcessLogCtrl.Text = GetLocDescription("BrabevexMainProcessLog.Text");
			tip.SetToolTip(brabevexMainForm.ProcessLogCtrl, GetLocDescription("BrabevexMainProcessLog.ToolTip"));

			brabevexMainForm.ExitCtrl.Text = GetLocDescription("BrabevexMainExit.Text");
			tip.SetToolTip(brabevexMainForm.ExitCtrl, GetLocDescription("BrabevexMainExit.ToolTip"));
		}

		/// <summary>
		/// Loads the built-in images from the main form's resources for the session's resource
		/// culture. It sets the main form references only if they are still null, so an earlier
		/// assignment is kept. Each call appends 22 more images to brabevexImages. The indices used
		/// by SetSkin assume this runs only once.
		/// </summary>
		public void LoadStaticSkin(IFrmBrabevexMain mainForm)
		{
			// Every GetObject call below uses the session's resource culture, so the session
			// decides which localized resource set supplies the images.
			System.Resources.ResourceManager resources = mainForm.Resources;
			System.Globalization.CultureInfo culture = Thread.Session.ResourcesCultureInfo;

			if(brabevexMainForm == null)
			{
				brabevexMainForm = mainForm;
			}

			if(brabevexGenMainForm == null)
			{
				brabevexGenMainForm = mainForm as Form;
			}

			// These frame images come from resources. When LoadSkin runs afterwards, it replaces
			// any image for which the server sends a non-DBNull value.
			brabevexFrameTools1Img = (Image)resources.GetObject("FrameTools1.Image", culture);
			brabevexFrameTools2Img = (Image)resources.GetObject("FrameTools2.Image", culture);
			brabevexFrameTools3Img = (Image)resources.GetObject("FrameTools3.Image", culture);
			brabevexFrameFooterImg = (Image)resources.GetObject("FrameFooter.Image", culture);
			brabevexFramePresentationImg = (Image)resources.GetObject("FramePresentation.Image", culture);
			brabevexFrameLoginImg = (Image)resources.GetObject("FrameLogin.Image", culture);
			brabevexLoginImg = (Image)resources.GetObject("Login.Image", culture);
			
#region Botoes
			// The add order here is the contract with SetSkin. Besides the indices listed there,
			// Back is 2, ClearAll 4, Filter 5, Right 6, Cancel 11, Favorite 18, NextPage 19, Up 20
			// and Down 21.
			brabevexImages.Images.Add((Image)resources.GetObject("Help.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Close.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Back.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("FooterSign.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("ClearAll.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Filter.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Right.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("New.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Edit.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Delete.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Save.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Cancel.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Search.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("AdSearch.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("First.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Previous.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Next.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Last.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Favorite.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("NextPage.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Up.Image", culture));
			brabevexImages.Images.Add((Image)resources.GetObject("Down.Image", culture));
#endregion

			// Lays out the main form's frames from FirstFormLocation. It needs both main-form
			// references, which the checks above fill in when they are still null.
			AjustStaticSkin();
		}

		private int GetBottomY(IFrmBrabevexNet frm)
		{
			// 35 px above the form's bottom edge. Example: a form 669 px high gives 634.
			return frm.Size.Height - 35;
		}
          
		private int GetBottomNavY(IFrmBrabevexNet frm)
		{
			// 15 px below GetBottomY. For a 669-px form this is 649, and AjustNavButtons puts the
			// navigator 10 px above that, at 639.
			return GetBottomY(frm) + 15;
		}

		/// <summary>
		/// Applies colours, images and button layout to one form. The ImageIndex values below are
		/// positions in brabevexImages and depend on the exact add order in LoadStaticSkin: 0 Help,
		/// 1 Close, 3 FooterSign, 7 New through 17 Last. Inserting or reordering an image there
		/// shifts every index used here.
		/// </summary>
		public void SetSkin(IFrmBrabevexNet frm)
		{
			// lc is the single point where AjustCtrlParent places each moved editing button: 16 px
			// from the left and 35 px above the form's bottom edge.
			Point lc = new Point(16, GetBottomY(frm)); // left control
			int navY = GetBottomNavY(frm);

			// The layout below is in the design's pixels: no font-based scaling (Mono's default font is wider).
			if(frm is Form)
			{
				((Form)frm).AutoScale = false;
				// This aligns the links the form already has. The ControlAdded handler covers
				// links added later, and it is removed before it is added so a repeated SetSkin on
				// the same form keeps one subscription.
				AlignLinkTexts((Form)frm);
				// a link the screen adds later (e.g. RptGerarFluxoCaixa's "Navegar" in its Prepare) too
				((Form)frm).ControlAdded -= AlignAddedLink;
				((Form)frm).ControlAdded += AlignAddedLink;
			}

			// All image, colour, size and parent changes below happen under one suspended layout.
			// ResumeLayout(false) at the end resumes it without forcing an immediate layout pass.
			frm.SuspendLayout();

			frm.BackColor = brabevexFrmBackColor;

			SetToolsImage(frm);

			frm.BrabevexHelpCtrl.ImageList = brabevexImages;
			frm.BrabevexHelpCtrl.ImageIndex = 0;
			
			frm.BrabevexCloseCtrl.ImageList = brabevexImages;
			frm.BrabevexCloseCtrl.ImageIndex = 1;

			frm.BrabevexFooterSignCtrl.SizeMode = PictureBoxSizeMode.StretchImage;
			frm.BrabevexFooterSignCtrl.Image = brabevexImages.Images[3];

			// In full-height mode the form is stretched to the main window's height and its footer
			// is moved to the new bottom.
			if(brabevexUseFormFullHeight)
			{
				AjustFormFullHeight(frm);
			}

			if(frm is IFrmBrabevexDataEntry)
			{
				// Data-entry and parameter forms replace the general back colour set above with
				// the DE colour. This happens before any moved control copies frm.BackColor.
				frm.BackColor = brabevexDEFrmBackColor;
				IFrmBrabevexDataEntry formDE = frm as IFrmBrabevexDataEntry;

				formDE.BrabevexNewCtrl.ImageList = brabevexImages;
				formDE.BrabevexNewCtrl.ImageIndex = 7;
				
				formDE.BrabevexEditCtrl.ImageList = brabevexImages;
				formDE.BrabevexEditCtrl.ImageIndex = 8;

				formDE.BrabevexDeleteCtrl.ImageList = brabevexImages;
				formDE.BrabevexDeleteCtrl.ImageIndex = 9;

				formDE.BrabevexSaveCtrl.ImageList = brabevexImages;
				formDE.BrabevexSaveCtrl.ImageIndex = 10;

				// Undo uses index 11, which holds the image loaded as Cancel.
				formDE.BrabevexUndoCtrl.ImageList = brabevexImages;
				formDE.BrabevexUndoCtrl.ImageIndex = 11;

				formDE.BrabevexSearchCtrl.ImageList = brabevexImages;
				formDE.BrabevexSearchCtrl.ImageIndex = 12;

				formDE.BrabevexAdSearchCtrl.ImageList = brabevexImages;
				formDE.BrabevexAdSearchCtrl.ImageIndex = 13;

				formDE.BrabevexFirstCtrl.ImageList = brabevexImages;
				formDE.BrabevexFirstCtrl.ImageIndex = 14;

				formDE.BrabevexPreviousCtrl.ImageList = brabevexImages;
				formDE.BrabevexPreviousCtrl.ImageIndex = 15;

				formDE.BrabevexNextCtrl.ImageList = brabevexImages;
				formDE.BrabevexNextCtrl.ImageIndex = 16;

				formDE.BrabevexLastCtrl.ImageList = brabevexImages;
				formDE.BrabevexLastCtrl.ImageIndex = 17;

				// Only the two bottom styles take the editing buttons out of Tools1 and put them
				// on the form body at lc.
				if(brabevexDEFrmBtnStyle ==  ContentAlignment.BottomRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomLeft)
				{
					Control.ControlCollection controls = formDE.BrabevexTools1Ctrl.Controls;

					AjustCtrlParent(formDE.BrabevexNewCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexEditCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexDeleteCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexSaveCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexUndoCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexSearchCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexAdSearchCtrl, formDE, controls, lc);
				}

				AjustNavButtons(formDE, formDE.BrabevexTools3Ctrl.Controls, navY);
				formDE = null;
			}
			else if(frm is IFrmBrabevexParameter)
			{
				// Parameter forms get only the New and Undo images and the four navigation images.
				// Their other buttons keep their designer images.
				frm.BackColor = brabevexDEFrmBackColor;
				IFrmBrabevexParameter formDE = frm as IFrmBrabevexParameter;

				formDE.BrabevexNewCtrl.ImageList = brabevexImages;
				formDE.BrabevexNewCtrl.ImageIndex = 7;

				formDE.BrabevexUndoCtrl.ImageList = brabevexImages;
				formDE.BrabevexUndoCtrl.ImageIndex = 11;

				formDE.BrabevexFirstCtrl.ImageList = brabevexImages;
				formDE.BrabevexFirstCtrl.ImageIndex = 14;

				formDE.BrabevexPreviousCtrl.ImageList = brabevexImages;
				formDE.BrabevexPreviousCtrl.ImageIndex = 15;

				formDE.BrabevexNextCtrl.ImageList = brabevexImages;
				formDE.BrabevexNextCtrl.ImageIndex = 16;

				formDE.BrabevexLastCtrl.ImageList = brabevexImages;
				formDE.BrabevexLastCtrl.ImageIndex = 17;

				if(brabevexDEFrmBtnStyle ==  ContentAlignment.BottomRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomLeft)
				{
					Control.ControlCollection controls = formDE.BrabevexTools1Ctrl.Controls;

					AjustCtrlParent(formDE.BrabevexNewCtrl, formDE, controls, lc);
					AjustCtrlParent(formDE.BrabevexUndoCtrl, formDE, controls, lc);
				}

				AjustNavButtons(formDE, formDE.BrabevexTools3Ctrl.Controls, navY);
				formDE = null;
			}


			// Help and Close keep their designer colour unless a server skin was loaded.
			if(brabevexSkinLoaded)
			{
				frm.BrabevexHelpCtrl.ForeColor = brabevexBtForeColor;
				frm.BrabevexCloseCtrl.ForeColor = brabevexBtForeColor;
			}

			frm.ResumeLayout(false);
		}

		/// <summary>
		/// Mono's LinkLabel moves the link areas, which libgdiplus measures already aligned, by the text alignment once
		/// more: a link not aligned top-left draws no text and takes no click. Under Mono such a link is set top-left
		/// (no move) and its string format keeps the alignment, so text, link area and click agree.
		/// </summary>
		private static void AlignAddedLink(object sender, ControlEventArgs e)
		{
			// Sender is the form the handler was attached to, so the whole form is rescanned. This
			// also covers links inside a container that was added later.
			AlignLinkTexts((Control)sender);
		}

		private static void AlignLinkTexts(Control parent)
		{
			// When the field isn't found, format is null and no link changes. The Mono.Runtime
			// type check limits the change to Mono.
			System.Reflection.FieldInfo format = typeof(Label).GetField("string_format", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			foreach(Control child in parent.Controls)
			{
				LinkLabel link = child as LinkLabel;
				if(link != null && link.TextAlign != ContentAlignment.TopLeft && format != null && Type.GetType("Mono.Runtime") != null)
				{
					int align = (int)link.TextAlign;
					link.TextAlign = ContentAlignment.TopLeft;
					StringFormat sf = (StringFormat)format.GetValue(link);
					// ContentAlignment uses one bit per cell: within a row the columns are 1, 2
					// and 4, and each row down multiplies by 0x10. Example: MiddleRight is 0x40;
					// 0x40 & 0x444 is non-zero, giving Far horizontally, and 0x40 is at least 0x10
					// but below 0x100, giving Center vertically.
					sf.Alignment = (align & 0x444) != 0 ? StringAlignment.Far : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
					sf.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
					// Only a link whose handle exists needs its text reset. Changing the text to a
					// different string and then back gives two real changes, so what is shown is
					// laid out again with the new format.
					if(link.IsHandleCreated)
					{
						string text = link.Text;
						link.Text = text + " ";
						link.Text = text;
					}
				}
				// Recursion reaches every child, so links inside nested panels are handled as
				// well.
				AlignLinkTexts(child);
			}
		}

		private void SetToolsImage(IFrmBrabevexNet frm)
		{
			// A null frame image clears that panel's background. SetStaticImages uses this same
			// method for the main form.
			if(frm != null)
			{
				frm.BrabevexTools1Ctrl.BackgroundImage = brabevexFrameTools1Img;
				frm.BrabevexTools2Ctrl.BackgroundImage = brabevexFrameTools2Img;
				frm.BrabevexTools3Ctrl.BackgroundImage = brabevexFrameTools3Img;
				frm.BrabevexFooterCtrl.BackgroundImage = brabevexFrameFooterImg;
			}
		}

		//Preenche a altura da aplicacao
		public void AjustFormFullHeight(IFrmBrabevexNet frm)
		{
			// Example: a 768-px main window makes the form 718 px high, and a 40-px footer then
			// sits at Y 662, 16 px above the bottom. This needs brabevexGenMainForm to be set.
			frm.Size = new System.Drawing.Size(frm.Size.Width, brabevexGenMainForm.Size.Height - 50);
			frm.BrabevexFooterCtrl.Location = new Point(0, frm.Size.Height - frm.BrabevexFooterCtrl.Size.Height - 16);
		}

		public void AjustPresentationFrame()
		{
			if(brabevexUseFormFullHeight)
			{
				AjustFrameHeight(brabevexMainForm.BrabevexPresentationFrame, brabevexMainForm.BrabevexPresentationImg);
			}
		}

		public void AjustLoginFrame()
		{
			if(brabevexUseFormFullHeight)
			{
				// The login picture is stretched so it fills the frame after the resize.
				brabevexMainForm.BrabevexLoginImg.SizeMode = PictureBoxSizeMode.StretchImage;
				AjustFrameHeight(brabevexMainForm.BrabevexLoginFrame, brabevexMainForm.BrabevexLoginImg);
			}
		}

		// Preenche altura da aplicacao
		internal void AjustFrameHeight(System.Windows.Forms.Panel frame, PictureBox frameImg)
		{
			// Example: a 768-px main window and a frame at Y 104 give 579. The frame and its
			// picture change only when the height differs, and the footer then moves up to overlap
			// the frame's last 2 px.
			int frameHeight = brabevexGenMainForm.Size.Height - frame.Location.Y - 85;
			
			if(frame.Size.Height != frameHeight)
			{
				frame.Size = new System.Drawing.Size(frame.Size.Width, frameHeight);
				frameImg.Size = new System.Drawing.Size(frame.Size.Width, frame.Size.Height);
				brabevexMainForm.BrabevexFooterCtrl.Location = new Point(brabevexMainForm.BrabevexFooterCtrl.Location.X,
					frame.Location.Y + frame.Size.Height - 2);
			}
		}

		/// <summary>
		/// Moves the navigator according to brabevexDEFrmNavStyle. Top styles re-parent it into
		/// Tools2 or Tools3. Bottom styles re-parent it onto the form body only in full-height
		/// mode; otherwise it stays in the footer. BottomRight keeps its current X. Other
		/// alignments leave it untouched.
		/// </summary>
		private void AjustNavButtons(IFrmBrabevexData frm, System.Windows.Forms.Control.ControlCollection controls, int navY)
		{
			// Top styles put the navigator at Y 0 of the new panel, and bottom styles in
			// full-height mode put it 10 px above navY. All moved navigators are brought to the
			// front so other controls don't cover them.
			Control nav = frm.BrabevexNavCtrl;
			int formWidth = frm.Size.Width;

			switch(brabevexDEFrmNavStyle)
			{
				case ContentAlignment.TopLeft:
					// In WinForms, adding a control to another collection also detaches it from
					// its old parent. So the navigator ends up in Tools2 even if it did not start
					// in the footer.
					frm.BrabevexFooterCtrl.Controls.Remove(nav);
					frm.BrabevexTools2Ctrl.Controls.Add(nav);
					nav.Location = new Point(16, 0);
					nav.BringToFront();
					break;
				case ContentAlignment.TopCenter:
					frm.BrabevexFooterCtrl.Controls.Remove(nav);
					frm.BrabevexTools3Ctrl.Controls.Add(nav);
					// Centred over formWidth minus 200. Example: width 813 and a 200-px navigator
					// give 613/2 - 100 = 206.
					nav.Location = new Point(GetCenterX(formWidth - 200, nav.Size.Width), 0);
					nav.BringToFront();
					break;
				case ContentAlignment.BottomRight:
					if(brabevexUseFormFullHeight)
					{
						frm.BrabevexFooterCtrl.Controls.Remove(nav);
						frm.FormControls.Add(nav);
						// The navigator keeps its X, moves 10 px above navY and takes the form's
						// back colour, because it now lies on the form body.
						nav.Location = new Point(nav.Location.X, navY - 10);
						nav.BackColor = frm.BackColor;
						AjustNavCtrls(frm);
						nav.BringToFront();
					}
					break;
				case ContentAlignment.BottomLeft:
					if(brabevexUseFormFullHeight)
					{
						frm.BrabevexFooterCtrl.Controls.Remove(nav);
						frm.FormControls.Add(nav);
						nav.Location = new Point(1, navY - 10);
						nav.BackColor = frm.BackColor;
						AjustNavCtrls(frm);
						nav.BringToFront();
					}
					else
					{
						// Without full height the navigator stays in the footer and moves only to
						// its left edge.
						nav.Location = new Point(1, 0);
					}
					break;
				case ContentAlignment.BottomCenter:
					if(brabevexUseFormFullHeight)
					{
						frm.BrabevexFooterCtrl.Controls.Remove(nav);
						frm.FormControls.Add(nav);
						nav.Location = new Point(GetCenterX(formWidth, nav.Size.Width), navY - 10);
						nav.BackColor = frm.BackColor;
						AjustNavCtrls(frm);
						nav.BringToFront();
					}
					else
					{
						// Without full height the navigator stays in the footer, centred across
						// the whole form width at Y 0.
						nav.Location = new Point(GetCenterX(formWidth, nav.Size.Width), 0);
					}
					break;
				default:
					break;
			}
		}

		private void AjustNavCtrls(IFrmBrabevexData frm)
		{
			AjustNavCtrl(frm.BrabevexNavCtrl, false, frm);
			AjustNavCtrl(frm.BrabevexFirstCtrl, false, frm);
			AjustNavCtrl(frm.BrabevexPreviousCtrl, false, frm);
			AjustNavCtrl(frm.BrabevexNavLabelCtrl, false, frm);
			AjustNavCtrl(frm.BrabevexNextCtrl, false, frm);
			AjustNavCtrl(frm.BrabevexLastCtrl, false, frm);
		}


		/// <summary>
		/// Each call gives the control the form's back colour and makes it 14 px taller, so calling
		/// AjustNavCtrls twice on one form adds 28 px.
		/// </summary>
		private void AjustNavCtrl(Control ctrl, bool ajustForeColor, IFrmBrabevexData frm)
		{
			ctrl.BackColor = frm.BackColor;

				ctrl.Size = new System.Drawing.Size(ctrl.Size.Width, ctrl.Size.Height + 14);
		}

		//Gets a new X position based on title align, (where 15 is Main Form Margin)
		private int GetLeftX(int currentX, int xRef)
		{
			// Example: currentX 40 and xRef 15 give 27. Any currentX below xRef gives 0.
			if(currentX >= xRef)
			{
				return currentX - xRef + 2;
			}
			else
			{
				return 0;
			}
		}

		//Gets a new X position based on takst align, (where 15 is Main Form Margin)
		private int GetRightX(int currentX, int xRef, int frmWidth, int margin)
		{
			// Example: width 813, xRef 600 and margin 15 give xCalc 198, so a currentX of 10
			// becomes 208. When xCalc is 0 or less, currentX comes back unchanged.
			int xCalc = frmWidth - xRef - margin;
			
			if(xCalc > 0)
			{
				return currentX + xCalc;
			}
			else
			{
				return currentX;
			}

		}

		//Gets a new X position based on takst align, (where 15 is Main Form Margin)
		private int GetCenterX(int frmWidth, int ctrlWidth)
		{
			// Both halves use integer division before the subtraction. Example: width 813 and
			// control 100 give 406 - 50 = 356.
			return Convert.ToInt32(frmWidth/2 - ctrlWidth/2);
		}

		/// <summary>
		/// Applies the skin sizes and colours to the main form's left and task panels, prepares the
		/// favorites and enables three of the main links. Without a main form it does nothing.
		/// </summary>
		public void Prepare()
		{
			if(brabevexMainForm != null)
			{
				try
				{
					//Main form
					brabevexMainForm.LeftPanel.SuspendLayout();
					brabevexMainForm.BrabevexTaskPanel.SuspendLayout();

					brabevexMainForm.LeftPanel.Size = MainLeftPanelSize;
					brabevexMainForm.LeftPanel.BackColor = brabevexMnLpBackColor;


					brabevexMainForm.BrabevexTaskPanel.Location = MainTaskPanelLocation;

					// The task panel's width leaves its X on both sides plus 10 px, and its height
					// runs down to the left panel's bottom. Example with the defaults: 190 - 0 -
					// 10 = 180 wide and 700 - 136 = 564 high.
					brabevexMainForm.BrabevexTaskPanel.Size = new System.Drawing.Size(brabevexMainForm.LeftPanel.Size.Width - 2 * brabevexMainForm.BrabevexTaskPanel.Location.X - 10,
						brabevexMainForm.LeftPanel.Size.Height - brabevexMainForm.BrabevexTaskPanel.Location.Y);
					brabevexMainForm.BrabevexTaskPanel.BackColor = brabevexMnTpBackColor;

					brabevexMainForm.BrabevexCTask.Settings.Header.NormalBorderColor = brabevexMnTgHeaderBackColor;
					brabevexMainForm.BrabevexCTask.Settings.TaskGroupInfo.NormalBorderColor = brabevexMnTgBorderColor;
					brabevexMainForm.BrabevexCTask.BackColor = brabevexMnTpBackColor;

					brabevexFavoriteBroker.Prepare();

					brabevexMainForm.ProcessLogCtrl.Enabled = true;
					brabevexMainForm.ChangePwdCtrl.Enabled = true;
					brabevexMainForm.ExitCtrl.Enabled = true;
					brabevexMainForm.BrabevexFooterMsgCtrl.ForeColor = Thread.Presentation.MainMsgForeColor;

					AjustPresentationFrame();

					brabevexMainForm.BrabevexTaskPanel.ResumeLayout(false);
					brabevexMainForm.LeftPanel.ResumeLayout(false);

				}
				catch(Exception ex)
				{			
					// Unlike GetInfo, errors here are rethrown to the caller. An error that was
					// already raised keeps its number; any other becomes BrabevexCl number 48.
					if(Thread.Exception.Number < 1)
					{
						ex = new BrabevexUnknownException(ex.Message, ex);
						Thread.Exception.Raise("BrabevexCl", 
							48,
							ex.Message,
							ex);
					}
					throw ex;
				}
			}
		}

		/// <summary>
		/// Resizes the button only for MiddleRight, BottomRight and BottomLeft, the same three
		/// styles AjustBtnLocation checks. Any other style leaves the button as designed.
		/// </summary>
		internal void AjustBtnStyle(Button btn)
		{
			if(brabevexDEFrmBtnStyle == ContentAlignment.MiddleRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomLeft)
			{
				using(Bitmap bmp = new Bitmap(10, 10))
				using(Graphics g = Graphics.FromImage(bmp))
				{
					// The width is the text measured without '&' mnemonic markers and wrapped at
					// 150 px, plus 30 px for the image; the height is fixed at 30. Example: text
					// measuring 52.4 px gives 82. The 10x10 bitmap only supplies a Graphics for
					// measuring.
					btn.Size = new System.Drawing.Size(Convert.ToInt32(g.MeasureString(btn.Text.Replace("&", ""), btn.Font, 150).Width) + 30, 30);
				}

				// The image goes left and the text right, so both fit in the widened button.
				btn.ImageAlign = ContentAlignment.MiddleLeft;
				btn.TextAlign = ContentAlignment.MiddleRight;
			}
		}

		internal void AjustBtnLocation(Button btn)
		{
			if(brabevexDEFrmBtnStyle == ContentAlignment.MiddleRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomRight || brabevexDEFrmBtnStyle == ContentAlignment.BottomLeft)
			{
				// Each call moves the button another 8 px down, so it is meant to run once per
				// button.
				btn.Location = new Point(btn.Location.X, btn.Location.Y + 8);
			}
		}
        
		/// <summary>
		/// Resizes and then moves the form's Help and Close buttons. A second call on the same form
		/// moves them down once more.
		/// </summary>
		public void AjustFormBtns(IFrmBrabevexNet frm)
		{
			AjustBtnStyle(frm.BrabevexHelpCtrl);
			AjustBtnLocation(frm.BrabevexHelpCtrl);

			AjustBtnStyle(frm.BrabevexCloseCtrl);
			AjustBtnLocation(frm.BrabevexCloseCtrl);
		}

		private void AjustCtrlParent(Control ctrl, IFrmBrabevex frm, System.Windows.Forms.Control.ControlCollection controls, Point lc)
		{
			// Moves the control from its tool panel onto the form body at lc and gives it the
			// form's back colour to match its new parent. Every control moved during one SetSkin
			// call gets the same lc.
			controls.Remove(ctrl);
			frm.FormControls.Add(ctrl);
			ctrl.Location = lc;
			ctrl.BackColor = frm.BackColor;
		}

		private void ExtractReportConfig(DataSet retSet)
		{
			// Both report forms are built from the server set before Activate runs. Each GetInfo
			// call creates new instances and replaces the previous references.
			CPrinterForm = new FrmBrabevexCPrinter(retSet, Thread);
			CRptFormatForm = new FrmBrabevexCRptFormat(retSet, Thread);
		}

		private void SetStaticImages()
		{
			// Pushes the frame images, possibly replaced by LoadSkin, onto the main form's tool
			// panels, login picture and presentation picture.
			SetToolsImage(brabevexMainForm);

			brabevexMainForm.BrabevexLoginImg.Image = brabevexFrameLoginImg;

			brabevexMainForm.LoginCtrl.Image = brabevexLoginImg;

			brabevexMainForm.BrabevexPresentationImg.Image = brabevexFramePresentationImg;
		}

		private void AjustStaticSkin()
		{
			// Every frame gets its left position from FirstFormLocation, which adds the left panel
			// width to the main form's X.
			Point referenceLocation = FirstFormLocation;

			int baseLeft = referenceLocation.X;
			int baseTop = referenceLocation.Y;
			// The vertical shift actually applied below is a fixed 2 px, not FirstFormLocation's
			// Y.
			baseTop = 2;

			// The main form grows by 20 px. Each call repeats both the growth and the 2-px shift.
			brabevexMainForm.Size = new System.Drawing.Size(brabevexMainForm.Size.Width, brabevexMainForm.Size.Height + 20);

			brabevexMainForm.BrabevexTools1Ctrl.Location = new Point(baseLeft, brabevexMainForm.BrabevexTools1Ctrl.Location.Y + baseTop);
			brabevexMainForm.BrabevexTools2Ctrl.Location = new Point(baseLeft, brabevexMainForm.BrabevexTools2Ctrl.Location.Y + baseTop);
			brabevexMainForm.BrabevexTools3Ctrl.Location = new Point(baseLeft, brabevexMainForm.BrabevexTools3Ctrl.Location.Y + baseTop);
			brabevexMainForm.BrabevexLoginFrame.Location = new Point(baseLeft, brabevexMainForm.BrabevexLoginFrame.Location.Y + baseTop);
			brabevexMainForm.BrabevexPresentationFrame.Location = new Point(baseLeft, brabevexMainForm.BrabevexPresentationFrame.Location.Y + baseTop);
			brabevexMainForm.BrabevexFooterCtrl.Location = new Point(baseLeft, brabevexMainForm.BrabevexFooterCtrl.Location.Y + baseTop);

			brabevexMainForm.BrabevexFooterMsgCtrl.Visible = true;
			brabevexMainForm.BrabevexFooterMsgCtrl.ForeColor = MainMsgForeColor;
			brabevexMainForm.BrabevexFooterMsgCtrl.TextAlign = ContentAlignment.MiddleCenter;

			// Makes Enter on the main form press the login button.
			brabevexGenMainForm.AcceptButton = brabevexMainForm.LoginCtrl;

			AjustLoginFrame();
		}

		public void ShowPresentationGroup()
		{
			// Shows the five presentation areas in one batch. Each SuspendLayout has a matching
			// ResumeLayout(false), panels first and the main form last, so no layout runs between
			// the visibility changes.
			brabevexMainForm.SuspendLayout();
			brabevexMainForm.BrabevexTools1Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexTools2Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexTools3Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexPresentationFrame.SuspendLayout();
			brabevexMainForm.BrabevexFooterCtrl.SuspendLayout();

			brabevexMainForm.BrabevexTools1Ctrl.Visible = true;
			brabevexMainForm.BrabevexTools2Ctrl.Visible = true;
			brabevexMainForm.BrabevexTools3Ctrl.Visible = true;
			brabevexMainForm.BrabevexPresentationFrame.Visible = true;
			brabevexMainForm.BrabevexFooterCtrl.Visible = true;

			brabevexMainForm.BrabevexTools1Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexTools2Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexTools3Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexPresentationFrame.ResumeLayout(false);
			brabevexMainForm.BrabevexFooterCtrl.ResumeLayout(false);
			brabevexMainForm.ResumeLayout(false);
		}

		public void HidePresentationGroup()
		{
			// Mirrors ShowPresentationGroup, hiding the same five areas under the same suspend and
			// resume order.
			brabevexMainForm.SuspendLayout();
			brabevexMainForm.BrabevexTools1Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexTools2Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexTools3Ctrl.SuspendLayout();
			brabevexMainForm.BrabevexPresentationFrame.SuspendLayout();
			brabevexMainForm.BrabevexFooterCtrl.SuspendLayout();

			brabevexMainForm.BrabevexTools1Ctrl.Visible = false;
			brabevexMainForm.BrabevexTools2Ctrl.Visible = false;
			brabevexMainForm.BrabevexTools3Ctrl.Visible = false;
			brabevexMainForm.BrabevexPresentationFrame.Visible = false;
			brabevexMainForm.BrabevexFooterCtrl.Visible = false;

			brabevexMainForm.BrabevexTools1Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexTools2Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexTools3Ctrl.ResumeLayout(false);
			brabevexMainForm.BrabevexPresentationFrame.ResumeLayout(false);
			brabevexMainForm.BrabevexFooterCtrl.ResumeLayout(false);
			brabevexMainForm.ResumeLayout(false);
		}

		//Gerenciamento de pilha de formularios
		internal void AddActivatedForm(BrabevexForm frm)
		{
			// The first form creates the table and gets 0, and each later form gets the next
			// number. Example: three adds give 0, 1 and 2; removing 1 and adding again gives 3.
			if(brabevexForms == null)
			{
				brabevexForms = new BrabevexHashTable(30);
				brabevexFormsSeq = 0;
			}
			else
			{
				brabevexFormsSeq++;
			}

			frm.ActivationInfo.StackSeq = brabevexFormsSeq;
			brabevexForms[brabevexFormsSeq] = frm;
		}

		internal void RemoveActivatedForm(BrabevexForm frm)
		{
			if(brabevexForms != null)
			{
				// A negative StackSeq means the form was never added or was already removed.
				// Setting it to -1 after removal makes a second call a no-op.
				if(frm.ActivationInfo.StackSeq >= 0)
				{
					if(brabevexForms.Contains(frm.ActivationInfo.StackSeq))
					{
						brabevexForms.Remove(frm.ActivationInfo.StackSeq);
						frm.ActivationInfo.StackSeq = -1;
					}
				}
			}
		}

		public void CloseActivatedForms()
		{
			System.Collections.IDictionaryEnumerator enumerator;
			BrabevexForm frm;
			int i;

			if(brabevexForms != null)
			{
				// Walks Count entries with one enumerator and calls each form's CloseHandler with
				// a null sender and null args. An exception from one handler is swallowed, so the
				// loop still moves on to the next form.
				enumerator = brabevexForms.GetEnumerator();
				enumerator.Reset();
				i = 0;

				while(i < brabevexForms.Count)
				{
					enumerator.MoveNext();
					frm = enumerator.Value as BrabevexForm;
                    
					try
					{                         
						((System.EventHandler) frm.CloseHandler)(null, null);
					}
					catch
					{
					}
	                
					i += 1;
				}
			}
		}

		public void SetUserCulture(string userCulture)
		{
			// The previous culture name is discarded.
			string oldCulture;
			SetUserCulture(userCulture, out oldCulture);
		}

		/// <summary>
		/// actualCulture receives the culture that was current before the change, so a caller can
		/// restore it. An unknown culture name makes the CultureInfo constructor throw before the
		/// thread culture changes, but actualCulture has already been set by then. The UI culture
		/// follows the new culture.
		/// </summary>
		internal void SetUserCulture(string userCulture, out string actualCulture)
		{			
			actualCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(userCulture);
			System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;			
		}
	}
}
