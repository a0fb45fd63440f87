/*
 * Creates the objects the client uses to reach the server: a boundary broker loaded by a fixed
 * type name, form and application providers loaded from provider info, and two web service proxies
 * aimed at the session's event-processing path. All of them share one error rule. A
 * thread.Exception.Number of zero or below means nothing has been raised yet, so a failure raises
 * a new error only in that case, keeps any earlier error otherwise, and then throws. Types come
 * from thread.TypeLoader and are built with Activator.CreateInstance plus an "as" cast. A type
 * that loads but lacks the expected interface therefore ends as a null result and a
 * BrabevexLoadException.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Brabevex.Net;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Flow;
using Brabevex.Compression;
using Brabevex.Client.localhost;
using Brabevex.Client.localhost1;
using Brabevex.Client.Requesting;

namespace Brabevex.Client.Requesting {
	public class BrabevexRequestBroker {
		internal static IBrabevexBoundaryBroker GetFormEventBroker(BrabevexThreadContext thread) {
			// Passing false means the session customs are always sent to the broker's constructor.
			return GetFormEventBroker(false, thread);
		}

		/// <summary>
		/// Unless useNullConstr is set, the broker's constructor gets the session customs as its
		/// single argument, and UpdateCustoms runs before the type is loaded.
		/// </summary>
		internal static IBrabevexBoundaryBroker GetFormEventBroker(bool useNullConstr, BrabevexThreadContext thread) {
			string							fullName = "";
			Type							providerType = null;
			IBrabevexBoundaryBroker			objBrokerPvd = null;
			object[]						constrArgs;
			if (useNullConstr)
				constrArgs = null;
			else {
				constrArgs = new object[1];
				// UpdateCustoms runs outside the try, so an exception from it propagates without
				// the wrapping done in the catch below.
				constrArgs[0] =	thread.Session.UpdateCustoms();
			}
			try {
				// The name is set first so that messages raised in the catch include it.
				fullName = "Brabevex.Server.Boundary.BrabevexBoundaryBroker";
				providerType = thread.TypeLoader.GetProviderType("Brabevex.Server.Boundary", "Brabevex.Server.Boundary", "BrabevexBoundaryBroker", BrabevexTypeEnum.Event);
				if (providerType == null) {
					if (thread.Exception.Number <= 0)
						thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
					throw new BrabevexLoadException(thread);
				}
				// Casting with "as" yields null when the type does not implement the interface;
				// that case is handled after the try.
				objBrokerPvd = Activator.CreateInstance(providerType, constrArgs) as IBrabevexBoundaryBroker;
			} catch (System.Exception e) {
				// The catch also receives the BrabevexLoadException thrown above. Because an error
				// is already raised by then, that exception is rethrown unchanged. Only exceptions
				// with nothing raised yet, such as a failing constructor, are wrapped as unknown
				// errors.
				if (thread.Exception.Number <= 0) {
					e = new BrabevexUnknownException(e.Message, e);
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + e.Message, e);
				}
				throw e;
			}
			// Reached when the created object does not implement IBrabevexBoundaryBroker, because
			// the "as" cast returns null.
			if (objBrokerPvd == null) {
				if (thread.Exception.Number <= 0)
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
				throw new BrabevexLoadException(thread);
			}
			return objBrokerPvd;
		}

		public static IFrmBrabevex GetFormProvider (BrabevexProviderInfo providerInfo, object[] constrArgs, BrabevexThreadContext thread) {
			string							fullName = "";
			Type							providerType = null;
			IFrmBrabevex						objFormPvd = null;
			Cursor							lastCursor;
			// A null or empty assembly name is rejected before the cursor changes or any type
			// lookup happens.
			if ((providerInfo.AssemblyName == null) || (providerInfo.AssemblyName.Length == 0)) {
				thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD);
				throw new BrabevexLoadException(thread);
			}
			// The cursor is restored on both success and error paths. It is not restored if the
			// empty-assembly check throws, since that runs before the cursor changes.
			lastCursor = Cursor.Current;
			Cursor.Current = Cursors.AppStarting;
			try {
				fullName = providerInfo.FullName;
				providerType = thread.TypeLoader.GetProviderType(providerInfo.AssemblyName, providerInfo.NameSpace, providerInfo.ClassName, BrabevexTypeEnum.Client);
				if (providerType == null) {
					if (thread.Exception.Number <= 0)
						thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
					throw new BrabevexLoadException(thread);
				}
				// Here the cursor is restored on success; the catch restores it on failure.
				objFormPvd = Activator.CreateInstance(providerType, constrArgs) as IFrmBrabevex;
				Cursor.Current = lastCursor;
			} catch (System.Exception e) {
				if (thread.Exception.Number <= 0) {
					e = new BrabevexUnknownException(e.Message, e);
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + e.Message, e);
				}
				Cursor.Current = lastCursor;
				throw e;
			}
			if (objFormPvd == null) {
				// Unlike the boundary broker, this raises the load error whatever Number already
				// holds.
				thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
				throw new BrabevexLoadException(thread);
			}
			return objFormPvd;
		}

		/// <summary>
		/// Takes the same steps as GetFormProvider but expects IBrabevexMain. It also raises the
		/// final load error without checking Number.
		/// </summary>
		public static IBrabevexMain GetAppProvider (BrabevexProviderInfo providerInfo, object[] constrArgs, BrabevexThreadContext thread) {
			string							fullName = "";
			Type							providerType = null;
			IBrabevexMain						objAppPvd = null;
			Cursor							lastCursor;
			if ((providerInfo.AssemblyName == null) || (providerInfo.AssemblyName.Length == 0)) {
				thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD);
				throw new BrabevexLoadException(thread);
			}
			lastCursor = Cursor.Current;
			Cursor.Current = Cursors.AppStarting;
			try {
				fullName = providerInfo.FullName;
				providerType = thread.TypeLoader.GetProviderType(providerInfo.AssemblyName, providerInfo.NameSpace, providerInfo.ClassName, BrabevexTypeEnum.Client);
				if (providerType == null) {
					if (thread.Exception.Number <= 0)
						thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
					throw new BrabevexLoadException(thread);
				}
				objAppPvd = Activator.CreateInstance(providerType, constrArgs) as IBrabevexMain;
				Cursor.Current = lastCursor;
			} catch (System.Exception e) {
				if (thread.Exception.Number <= 0) {
					e = new BrabevexUnknownException(e.Message, e);
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, fullName + ": " + e.Message, e);
				}
				Cursor.Current = lastCursor;
				throw e;
			}
			if (objAppPvd == null) {
				thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD, fullName + ": " + thread.Exception.Description + " " + thread.Exception.DescCompl);
				throw new BrabevexLoadException(thread);
			}
			return objAppPvd;
		}

		internal static BrabevexSBroker GetWsSProvider(BrabevexThreadContext thread) {
			// Passes -1, so the proxy never times out.
			return GetWsSProvider(-1, thread);
		}
		
		/// <summary>
		/// Timeout -1 is infinite for web service proxies. The URL is the session's processing path
		/// with the .asmx name appended directly, so the path must end with a separator.
		/// </summary>
		internal static BrabevexSBroker GetWsSProvider(int timeOut, BrabevexThreadContext thread) {
			string			fullName = "Brabevex.NetServer.BrabevexSBroker";
			BrabevexSBroker	objPvd;
			try {
				objPvd = new BrabevexSBroker();
				// With a session proxy, requests go through its WebProxy and send credentials up
				// front. Without one, both settings stay at their defaults.
				if (thread.Session.Proxy != null) {
					objPvd.Proxy = thread.Session.Proxy.WebProxy;
					// PreAuthenticate is turned on only when a session proxy is configured.
					objPvd.PreAuthenticate = true;
				}
				objPvd.Url = thread.Session.Application.FullEventProcessingPath + @"BrabevexSBroker.asmx";
				objPvd.Timeout = timeOut;
				return objPvd;
			} catch (System.Exception e) {
				if (thread.Exception.Number <= 0) {
					e = new BrabevexUnknownException(e.Message, e);
					// Errors from building the proxy or reading the session path end up here. The
					// description is "Http Connection failed", and the proxy name plus the message
					// go in the complement.
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, "Http Connection failed", fullName + ": " + e.Message, "", "", "", "", "", 0, e, false);
				}
				throw e;
			}
		}

		internal static BrabevexCBroker GetWsCProvider (BrabevexThreadContext thread) {
			string			fullName = "Brabevex.NetServer.BrabevexCBroker";
			BrabevexCBroker	objPvd;
			try {
				objPvd = new BrabevexCBroker();
				if (thread.Session.Proxy != null) {
					objPvd.Proxy = thread.Session.Proxy.WebProxy;
					objPvd.PreAuthenticate = true;
				}
				objPvd.Url = thread.Session.Application.FullEventProcessingPath + @"BrabevexCBroker.asmx";
				// This proxy has no timeout overload and always waits without limit.
				objPvd.Timeout = -1;
				return objPvd;
			} catch (System.Exception e) {
				if (thread.Exception.Number <= 0) {
					e = new BrabevexUnknownException(e.Message, e);
					thread.Exception.Raise("BrabevexGn", (int)BrabevexGError.TELOSGERROR_UNEXPECTED, "Http Connection failed", fullName + ": " + e.Message, "", "", "", "", "", 0, e, false);
				}
				throw e;
			}
		}
	}
}
