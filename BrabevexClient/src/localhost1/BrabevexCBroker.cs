/*
 * This proxy follows the same pattern as the presentation proxy: arguments go positionally to
 * Invoke under an action built from NS, and the string reply is returned. The inherited Url must
 * be set by the caller before the first call. The server-side broker shown in this program answers
 * each of these calls by name, which is why the method and parameter names must stay as they are.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Brabevex.Client.localhost1 {
	/// <summary>
	/// SOAP proxy of the web service BrabevexCBroker.asmx (part 232): login, password, favorites,
	/// updates and processes. Data sets travel zipped (BrabevexCompressionBroker) with the passivated session.
	/// </summary>
	[WebServiceBinding(Name = "BrabevexCBrokerSoap", Namespace = BrabevexCBroker.NS)]
	public class BrabevexCBroker : SoapHttpClientProtocol {
		/// <summary>
		/// This holds the same value as the presentation proxy. Both services share one namespace,
		/// so their actions differ only by method name.
		/// </summary>
		internal const string NS = "http://www.vendor.example/BrabevexNetServer";

		[SoapDocumentMethod(NS + "/Login", RequestNamespace = NS, ResponseNamespace = NS)]
		public string Login(string sessionInfo) {
			// Login sends only the session info. The server reads the user id and password out of
			// that set and checks them against brabevex_user, so they must already be in it.
			return (string)Invoke("Login", new object[] { sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/ChangeUserPwd", RequestNamespace = NS, ResponseNamespace = NS)]
		public string ChangeUserPwd(string newPwd, string sessionInfo) {
			return (string)Invoke("ChangeUserPwd", new object[] { newPwd, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/RegisterForgottenPwd", RequestNamespace = NS, ResponseNamespace = NS)]
		public string RegisterForgottenPwd(string userId, string birthDate, string configSufix, string sessionInfo) {
			// The server broker shown answers this call with an exception set and registers
			// nothing.
			return (string)Invoke("RegisterForgottenPwd", new object[] { userId, birthDate, configSufix, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/AddToFavorites", RequestNamespace = NS, ResponseNamespace = NS)]
		public string AddToFavorites(string[] urlInfo, string sessionInfo) {
			return (string)Invoke("AddToFavorites", new object[] { urlInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/RemoveFromFavorites", RequestNamespace = NS, ResponseNamespace = NS)]
		public string RemoveFromFavorites(string[] urlInfo, string sessionInfo) {
			return (string)Invoke("RemoveFromFavorites", new object[] { urlInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/UpdateFavorite", RequestNamespace = NS, ResponseNamespace = NS)]
		public string UpdateFavorite(string[] urlInfo, string sessionInfo) {
			return (string)Invoke("UpdateFavorite", new object[] { urlInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/UpdateObjectTree", RequestNamespace = NS, ResponseNamespace = NS)]
		public string UpdateObjectTree(string objTree, string[] objInfo, string[] frmPvdInfo, string typeList, string adPars, string sessionInfo) {
			return (string)Invoke("UpdateObjectTree", new object[] { objTree, objInfo, frmPvdInfo, typeList, adPars, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/Process", RequestNamespace = NS, ResponseNamespace = NS)]
		public string Process(string filterSet, string[] objInfo, string[] pvdInfo, string sessionInfo) {
			return (string)Invoke("Process", new object[] { filterSet, objInfo, pvdInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/ShowException", RequestNamespace = NS, ResponseNamespace = NS)]
		public string ShowException(string exception, string[] info, string sessionInfo) {
			return (string)Invoke("ShowException", new object[] { exception, info, sessionInfo })[0];
		}
	}
}
