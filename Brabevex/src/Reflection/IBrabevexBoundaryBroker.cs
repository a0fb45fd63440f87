using System;
using System.Data;

namespace Brabevex.Reflection {
	/// <summary>
	/// The client-server contract: what the client (in process) and the web services of the net
	/// server ask of the server tier. Every call returns a DataSet in the returned-info format.
	/// </summary>
	public interface IBrabevexBoundaryBroker : IDisposable {
		DataSet Login();
		DataSet ChangeUserPwd(string newPwd);
		DataSet RegisterForgottenPwd(string userId, string birthDate, string configSufix);
		string GetObjectServerUrl();
		DataSet GetPresentationInfo(string[] pvdInfo);
		DataSet GetRPresentationInfo(string[] pvdInfo, string[] adPars);
		DataSet GetDocUrl(string objName);
		DataSet GetRTopics(string objName);
		DataSet LoadTypeObject(string ek, string[] typeInfo);
		DataSet GetInitInfoSet(string[] objInfo, string[] pvdInfo, string typeList);
		DataSet MountObjectTree(string[] objInfo, string[] pvdInfo, DataSet adPars);
		DataSet FillObjectTree(DataSet filterSet, string[] sorts, string[] filterInfo, string[] objInfo, string[] pvdInfo, string typeList, DataSet adPars);
		DataSet UpdateObjectTree(DataSet objTree, string[] objInfo, string[] frmPvdInfo, string typeList, DataSet adPars);
		DataSet ProcessOperation(DataSet parameters, string[] objInfo, string[] pvdInfo);
		DataSet Process(DataSet filterSet, string[] objInfo, string[] pvdInfo);
		DataSet ShowException(DataSet exception, string[] info);
		DataSet AddToFavorites(string[] urlInfo);
		DataSet RemoveFromFavorites(string[] urlInfo);
		DataSet UpdateFavorite(string[] urlInfo);
	}
}
