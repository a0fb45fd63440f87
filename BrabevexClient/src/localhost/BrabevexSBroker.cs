/*
 * Every method here puts its arguments in declared order into an object array and sends it through
 * SoapHttpClientProtocol.Invoke as a document-style call, whose action is NS followed by the
 * method name. It then casts the first element of the reply to string. The endpoint is the
 * inherited Url property, which this class does not set, so the caller must set it before the
 * first call. Element names on the wire come from each method's parameter names, so both the names
 * and the array order must match the service's signature.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Brabevex.Client.localhost {
	/// <summary>
	/// SOAP proxy of the web service BrabevexSBroker.asmx (part 232): presentation, type objects and
	/// operations. Data sets travel zipped (BrabevexCompressionBroker) with the passivated session.
	/// </summary>
	[WebServiceBinding(Name = "BrabevexSBrokerSoap", Namespace = BrabevexSBroker.NS)]
	public class BrabevexSBroker : SoapHttpClientProtocol {
		/// <summary>
		/// This one namespace serves the binding, every SOAP action and the request and response
		/// elements, so the service must declare the same value for its actions to resolve.
		/// </summary>
		internal const string NS = "http://www.vendor.example/BrabevexNetServer";

		[SoapDocumentMethod(NS + "/GetPresentationInfo", RequestNamespace = NS, ResponseNamespace = NS)]
		public string GetPresentationInfo(string[] pvdInfo, string sessionInfo) {
			// Invoke returns the return value first, followed by any out values, hence the [0].
			return (string)Invoke("GetPresentationInfo", new object[] { pvdInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/GetRPresentationInfo", RequestNamespace = NS, ResponseNamespace = NS)]
		public string GetRPresentationInfo(string[] pvdInfo, string sessionInfo, string[] adPars) {
			return (string)Invoke("GetRPresentationInfo", new object[] { pvdInfo, sessionInfo, adPars })[0];
		}

		[SoapDocumentMethod(NS + "/GetDocUrl", RequestNamespace = NS, ResponseNamespace = NS)]
		public string GetDocUrl(string objName, string sessionInfo) {
			return (string)Invoke("GetDocUrl", new object[] { objName, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/GetRTopics", RequestNamespace = NS, ResponseNamespace = NS)]
		public string GetRTopics(string objName, string sessionInfo) {
			return (string)Invoke("GetRTopics", new object[] { objName, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/LoadTypeObject", RequestNamespace = NS, ResponseNamespace = NS)]
		public string LoadTypeObject(string ek, string[] typeInfo, string sessionInfo) {
			return (string)Invoke("LoadTypeObject", new object[] { ek, typeInfo, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/MountObjectTree", RequestNamespace = NS, ResponseNamespace = NS)]
		public string MountObjectTree(string[] objInfo, string[] pvdInfo, string adPars, string sessionInfo) {
			return (string)Invoke("MountObjectTree", new object[] { objInfo, pvdInfo, adPars, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/FillObjectTree", RequestNamespace = NS, ResponseNamespace = NS)]
		public string FillObjectTree(string filterSet, string[] sorts, string[] filterInfo, string[] objInfo, string[] pvdInfo, string typeList, string adPars, string sessionInfo) {
			return (string)Invoke("FillObjectTree", new object[] { filterSet, sorts, filterInfo, objInfo, pvdInfo, typeList, adPars, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/GetInitInfoSet", RequestNamespace = NS, ResponseNamespace = NS)]
		public string GetInitInfoSet(string[] objInfo, string[] pvdInfo, string typeList, string sessionInfo) {
			return (string)Invoke("GetInitInfoSet", new object[] { objInfo, pvdInfo, typeList, sessionInfo })[0];
		}

		[SoapDocumentMethod(NS + "/ProcessOperation", RequestNamespace = NS, ResponseNamespace = NS)]
		public string ProcessOperation(string parameters, string[] objInfo, string[] pvdInfo, string sessionInfo) {
			return (string)Invoke("ProcessOperation", new object[] { parameters, objInfo, pvdInfo, sessionInfo })[0];
		}
	}
}
