using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmRateioItemNFEProdutoCentroResultado: the split's entity form and the check of the destination
	/// result center (a detail center, one no other center has as parent, and not deactivated).
	/// </summary>
	public class FrmRateioItemNFEProdutoCentroResultadoSv : BrabevexDataEntrySv
	{
		public FrmRateioItemNFEProdutoCentroResultadoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(RateioItemNFEProdutoCentroResultado).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "VerificarCentroResultado2067")
				return base.ProcessOperation(methodName, parameters);
			int idCentro = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idCentro"]);
			return BrabevexRemoteMethod.MountReturnedSet(VerificarCentroResultado(idCentro), brabevexThread);
		}

		/// <summary>True when the center exists, is not deactivated and has no child center.</summary>
		public bool VerificarCentroResultado(int idCentro)
		{
			CentroResultado centro = new CentroResultado(brabevexPb);
			centro.AutoId = idCentro;
			if (!centro.Exists() || centro.Desativado)
				return false;
			CentrosResultados filhos = new CentrosResultados(brabevexPb);
			filhos.FilterByCentroPai(centro);
			filhos.LoadSet(false, 1);
			return !filhos.HasObjects;
		}
	}
}
