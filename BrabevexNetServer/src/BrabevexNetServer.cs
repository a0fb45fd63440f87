/*
 * Exposes ASMX web services that either forward each call to a remote object server or run it
 * locally, exchanging DataSets as compressed strings. Each service reads the object server URL
 * once in its constructor. When that URL is non-empty, BrabevexNetBroker builds a proxy to the
 * .asmx of the same name at that URL, and the method returns the remote result unchanged.
 * Otherwise the method unzips sessionInfo into a DataSet, has BrabevexNetBroker adjust it and
 * mount a thread context, calls the matching boundary broker method, zips the resulting DataSet
 * and disposes the DataSet and the broker. The thread context from the last local call stays on
 * the service instance and is torn down when the service is disposed.
 */
namespace BrabevexNetServer
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Web;
	using System.Web.Services;
	using Brabevex.Flow;
	using Brabevex.Compression;
	using Brabevex.Server.Boundary;
	using Brabevex.Reflection;
	using Brabevex.Server.Context;
	using Brabevex.Server.Resource;
	using Brabevex.Server.Exception;

	/// <summary>
	/// Serves culture-specific resource values; unlike the two broker services it needs no session
	/// DataSet and keeps no thread context.
	/// </summary>
	[WebService(Namespace="http://www.vendor.example/BrabevexNetServer")]
	public class BrabevexResourceSv : System.Web.Services.WebService
	{
		/// <summary>
		/// Starts empty and is replaced in the constructor; an empty value makes every web method
		/// below take the local path.
		/// </summary>
		string brabevexObjServerUrl = "";

		private System.ComponentModel.IContainer components = null;

		public BrabevexResourceSv()
		{
			InitializeComponent();
			// Read once per service instance, so a changed object server URL only affects
			// instances constructed after the change.
			brabevexObjServerUrl = BrabevexNetBroker.GetObjectServerUrl();
		}

		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

            base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the values of resource resName for sessionCulture as a zipped DataSet string,
		/// either from the remote resource service or from a local BrabevexResource.
		/// </summary>
		[WebMethod]
		public string GetValuesSet(string resName, string sessionCulture)
		{
			// GetResourceProvider returns null when the URL is empty or the proxy cannot be built,
			// which selects local handling.
			localhost.BrabevexResourceSv loca = BrabevexNetBroker.GetResourceProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.GetValuesSet(resName, sessionCulture);
			} // Else if

			DataSet dstValues;

			BrabevexResource telRes = new BrabevexResource(sessionCulture);
			// The finally block disposes telRes even when reading or zipping the values throws.
			try
			{
				dstValues = telRes.GetValuesSet(resName);

				// The DataSet is zipped before it is disposed, because the string must hold its
				// content.
				string compZipSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
				if(dstValues != null)
				{
					dstValues.Dispose();
					dstValues = null;
				} // if

				return compZipSet;
			} // Try
			finally
			{
				telRes.Dispose();
				telRes = null;
			} // finally
		}
	}

	/// <summary>
	/// Forwards read-side calls (presentation info, document URLs, topics, object trees, initial
	/// info, operations) to the remote broker or to a local boundary broker. Every local path
	/// follows the same unzip, mount, call, zip, dispose sequence.
	/// </summary>
	[WebService(Namespace="http://www.vendor.example/BrabevexNetServer")]
	public class BrabevexSBroker : System.Web.Services.WebService
	{
		/// <summary>
		/// Holds the thread context from the most recent local call; each local call overwrites it
		/// through the out parameter of GetBoundaryBroker, and Dispose releases it.
		/// </summary>
		BrabevexThreadContext brabevexThread = null;
		string brabevexObjServerUrl = "";

		private System.ComponentModel.IContainer components = null;

		public BrabevexSBroker()
		{
			InitializeComponent();
			brabevexObjServerUrl = BrabevexNetBroker.GetObjectServerUrl();
		}

		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

            // Teardown goes inside out: the application is released first, then the session, then
            // the thread, and each reference is set to null so a repeated Dispose skips what is
            // already released.
            if(brabevexThread != null)
			{
				if (brabevexThread.Session != null)
				{
					if (brabevexThread.Session.Application!=null)
					{
						brabevexThread.Session.Application.Dispose();
						brabevexThread.Session.Application = null;
					}
					brabevexThread.Session.Dispose();
					brabevexThread.Session = null;
				}
				brabevexThread.Dispose();
				brabevexThread = null;
			}

            base.Dispose(disposing);
		}


		/// <summary>
		/// Same as GetRPresentationInfo with no additional parameters; both web methods share
		/// GetPresentationInfoInt.
		/// </summary>
		[WebMethod]
		public string GetPresentationInfo(string[] pvdInfo, string sessionInfo)
		{
			return GetPresentationInfoInt(pvdInfo, sessionInfo, null);
		}

		[WebMethod]
		public string GetRPresentationInfo(string[] pvdInfo, string sessionInfo, string[] adPars)
		{
			return GetPresentationInfoInt(pvdInfo, sessionInfo, adPars);
		}

		/// <summary>
		/// Shared body of both presentation-info web methods; adPars is null when called from
		/// GetPresentationInfo.
		/// </summary>
		private string GetPresentationInfoInt(string[] pvdInfo, string sessionInfo, string[] adPars)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			if (loca != null)
			{
				// The remote call always goes to GetRPresentationInfo, and its extra-parameter
				// array holds only this server's object server URL, not the caller's adPars.
				return loca.GetRPresentationInfo(pvdInfo, sessionInfo, new string[] {brabevexObjServerUrl});
			} // Else

			// sessionInfo arrives as a zipped DataSet string and must be unzipped before the
			// broker can adjust it and mount the thread context from it.
			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.GetRPresentationInfo(pvdInfo, adPars);
			// The result DataSet is compressed into the string returned to the client, and only
			// then disposed.
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			// The broker is created per call and disposed here; the thread context it was built on
			// stays in brabevexThread until the service itself is disposed.
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string GetDocUrl(string objName, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.GetDocUrl(objName, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.GetDocUrl(objName);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if (dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			}
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string GetRTopics(string objName, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.GetRTopics(objName, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.GetRTopics(objName);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if (dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			}
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string LoadTypeObject(string ek, string[] typeInfo, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.LoadTypeObject(ek, typeInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.LoadTypeObject(ek, typeInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

        [WebMethod]
		public string MountObjectTree(string[] objInfo, string[] pvdInfo, string adPars, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.MountObjectTree(objInfo, pvdInfo, adPars, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			// Both sessionInfo and adPars are zipped DataSets; the object and provider info arrays
			// pass through as plain strings.
			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.MountObjectTree(objInfo, pvdInfo, BrabevexCompressionBroker.UnZipDataSet(adPars));
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string FillObjectTree(string filterSet, string[] sorts, string[] filterInfo, string[] objInfo, string[] pvdInfo, string typeList, string adPars, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.FillObjectTree(filterSet, sorts, filterInfo, objInfo, pvdInfo, typeList, adPars, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			// filterSet and adPars are unzipped into DataSets, while sorts, filterInfo, objInfo,
			// pvdInfo and typeList pass through unchanged.
			dstValues = boundaryBroker.FillObjectTree(BrabevexCompressionBroker.UnZipDataSet(filterSet), 
				sorts, filterInfo, objInfo, pvdInfo, typeList, BrabevexCompressionBroker.UnZipDataSet(adPars));
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string GetInitInfoSet(string[] objInfo, string[] pvdInfo, string typeList, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.GetInitInfoSet(objInfo, pvdInfo, typeList, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.GetInitInfoSet(objInfo, pvdInfo, typeList);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string ProcessOperation(string parameters, string[] objInfo, string[] pvdInfo, string sessionInfo)
		{
			localhost1.BrabevexSBroker loca = BrabevexNetBroker.GetSBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.ProcessOperation(parameters, objInfo, pvdInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			// The operation parameters arrive as a zipped DataSet and are unzipped before the
			// broker runs the operation.
			dstValues = boundaryBroker.ProcessOperation(BrabevexCompressionBroker.UnZipDataSet(parameters), objInfo, pvdInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}
	}

	[WebService(Namespace="http://www.vendor.example/BrabevexNetServer")]
	public partial class BrabevexCBroker : System.Web.Services.WebService
	{
		/// <summary>
		/// Same role as in BrabevexSBroker: the context mounted by the latest local call, released
		/// in Dispose.
		/// </summary>
		BrabevexThreadContext brabevexThread = null;
		string brabevexObjServerUrl = "";

		private System.ComponentModel.IContainer components = null;

		public BrabevexCBroker()
		{
			InitializeComponent();
			brabevexObjServerUrl = BrabevexNetBroker.GetObjectServerUrl();
		}

		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

            if(brabevexThread != null)
			{
				if (brabevexThread.Session != null)
				{
					if (brabevexThread.Session.Application!=null)
					{
						brabevexThread.Session.Application.Dispose();
						brabevexThread.Session.Application = null;
					}
					brabevexThread.Session.Dispose();
					brabevexThread.Session = null;
				}
				brabevexThread.Dispose();
				brabevexThread = null;
			}

            base.Dispose(disposing);
		}

		/// <summary>
		/// Logs the session in and returns a zipped DataSet; unlike the other methods, local
		/// failures are turned into an exception DataSet for the client instead of propagating.
		/// </summary>
		[WebMethod]
		public string Login(string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.Login(sessionInfo);
			} // Else

			// Both are initialised to null so the code after the catch block can test them when
			// the failure happened before either was assigned.
			DataSet dstValues = null;
			IBrabevexBoundaryBroker boundaryBroker = null;
			string compressedSet;

			try
			{
				boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
				dstValues = boundaryBroker.Login();
			} // Try
			catch(Exception e)
			{
                // brabevexThread is assigned only after MountThread returns, so on a fresh
                // instance it is still null when unzipping, adjusting or mounting failed, and the
                // exception is then rethrown unchanged.
                if(brabevexThread != null)
				{
					// A number of zero or less means no error is recorded on the thread yet; a
					// recorded error is kept rather than replaced by error 48, which carries the
					// caught message in brackets.
					if (brabevexThread.Exception.Number <= 0)
					{
						brabevexThread.Exception.Raise("BrabevexSv",48," [" + e.Message + "]", e);
						BrabevexExceptionLog.Record(brabevexThread);
					} // if 
					// The filled exception set becomes the login result, so the client receives
					// the error as an ordinary zipped DataSet.
					dstValues = brabevexThread.ExceptionSet.Fill();
				} // if
				else
				{
					throw;
				} // else
			} // catch
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			// The broker may be null here when the exception was raised while it was being
			// created.
			if(boundaryBroker != null)
			{
				boundaryBroker.Dispose();
				boundaryBroker = null;
			} // if
			return compressedSet;
		}

		[WebMethod]
		public string ChangeUserPwd(string newPwd, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.ChangeUserPwd(newPwd, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.ChangeUserPwd(newPwd);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string AddToFavorites(string[] urlInfo, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.AddToFavorites(urlInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.AddToFavorites(urlInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string RemoveFromFavorites(string[] urlInfo, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.RemoveFromFavorites(urlInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.RemoveFromFavorites(urlInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string UpdateFavorite(string[] urlInfo, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.UpdateFavorite(urlInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.UpdateFavorite(urlInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string UpdateObjectTree(string objTree, string[] objInfo, string[] frmPvdInfo, string typeList, string adPars, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.UpdateObjectTree(objTree, objInfo, frmPvdInfo, typeList, adPars, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.UpdateObjectTree(BrabevexCompressionBroker.UnZipDataSet(objTree), objInfo, frmPvdInfo, typeList, BrabevexCompressionBroker.UnZipDataSet(adPars));
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string Process(string filterSet, string[] objInfo, string[] pvdInfo, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.Process(filterSet, objInfo, pvdInfo, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			dstValues = boundaryBroker.Process(BrabevexCompressionBroker.UnZipDataSet(filterSet), objInfo, pvdInfo);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}

		[WebMethod]
		public string ShowException(string exception, string[] info, string sessionInfo)
		{
			localhost2.BrabevexCBroker loca = BrabevexNetBroker.GetCBrokerProvider(brabevexObjServerUrl);
			if (loca != null)
			{
				return loca.ShowException(exception, info, sessionInfo);
			} // Else

			DataSet dstValues;
			IBrabevexBoundaryBroker boundaryBroker;
			string compressedSet;

			boundaryBroker = BrabevexNetBroker.GetBoundaryBroker(BrabevexCompressionBroker.UnZipDataSet(sessionInfo), out brabevexThread);
			// The exception argument is a zipped DataSet and is unzipped before the broker handles
			// it together with the info array.
			dstValues = boundaryBroker.ShowException(BrabevexCompressionBroker.UnZipDataSet(exception), info);
			compressedSet = BrabevexCompressionBroker.ZipDataSet(dstValues);
			if(dstValues != null)
			{
				dstValues.Dispose();
				dstValues = null;
			} // if
			boundaryBroker.Dispose();
			boundaryBroker = null;
			return compressedSet;
		}
	}

	// Brabevex.NET Broker	
	class BrabevexNetBroker
	{
		/// <summary>
		/// Builds a proxy for the remote resource service, or returns null to signal local
		/// handling. For example, a wsUrl ending in a slash plus "BrabevexResourceSv.asmx" gives
		/// the full endpoint, so wsUrl is expected to end with a path separator.
		/// </summary>
		internal static localhost.BrabevexResourceSv GetResourceProvider(string wsUrl)
		{
			if (wsUrl.Length == 0)	return null;
			// Any failure while constructing or configuring the proxy returns null, so the caller
			// falls back to local processing instead of failing.
			try
			{
				localhost.BrabevexResourceSv locProvider = new localhost.BrabevexResourceSv();
				locProvider.Url = wsUrl + "BrabevexResourceSv.asmx";
				// A timeout of -1 means the proxy waits indefinitely for the remote server.
				locProvider.Timeout = -1;
				return locProvider;
			} // Try
			catch 
			{
				return null;
			} // catch
		}
		
		/// <summary>
		/// Same pattern as GetResourceProvider, targeting BrabevexSBroker.asmx.
		/// </summary>
		internal static localhost1.BrabevexSBroker GetSBrokerProvider(string wsUrl)
		{
			if (wsUrl.Length == 0)	return null;
			try
			{
				localhost1.BrabevexSBroker locProvider = new localhost1.BrabevexSBroker();
				locProvider.Url = wsUrl + "BrabevexSBroker.asmx";
				locProvider.Timeout = -1;
				return locProvider;
			} // Try
			catch 
			{
				return null;
			} // catch
		}

		/// <summary>
		/// Same pattern as GetResourceProvider, targeting BrabevexCBroker.asmx.
		/// </summary>
		internal static localhost2.BrabevexCBroker GetCBrokerProvider(string wsUrl)
		{
			if (wsUrl.Length == 0)	return null;
			try
			{
				localhost2.BrabevexCBroker locProvider = new localhost2.BrabevexCBroker();
				locProvider.Url = wsUrl + "BrabevexCBroker.asmx";
				locProvider.Timeout = -1;
				return locProvider;
			} // Try
			catch 
			{
				return null;
			} // catch
		}
		
        /// <summary>
        /// The URL comes from the boundary broker; its value decides for every service whether
        /// calls are forwarded or handled locally.
        /// </summary>
        internal static string GetObjectServerUrl()
		{
			return BrabevexBoundaryBroker.GetOServerUrl();
		}
		

		/// <summary>
		/// Prepares a local call: the session DataSet is adjusted first, the thread context is then
		/// mounted from the adjusted data and handed back through thread, and a new boundary broker
		/// bound to that context is returned.
		/// </summary>
		internal static IBrabevexBoundaryBroker GetBoundaryBroker(DataSet sessionInfo, out BrabevexThreadContext thread)
		{
			// Ajust runs before MountThread, so the thread is mounted from the adjusted session
			// data.
			BrabevexSessionInfo.Ajust(sessionInfo);
			thread = BrabevexBoundaryBroker.MountThread(sessionInfo);
			return new BrabevexBoundaryBroker(thread);
		}
	}
}
