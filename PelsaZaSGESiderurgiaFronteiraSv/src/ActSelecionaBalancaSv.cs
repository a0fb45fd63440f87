using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionaBalanca: op ListarBalancas lists the scales of table balancas (Balanca = AutoId, Protocolo, PortaEntrada,
	/// PortaSaida); op ListarCFTV the camera codes whose internal parameter "CFTV.&lt;code&gt;.URL" is set (CFTV, URL). Both as XML of a data set.
	/// </summary>
	public class ActSelecionaBalancaSv : ActSelecaoListaSv
	{
		public ActSelecionaBalancaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Balanca", "ListarBalancas", "ListarCFTV") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return operacao == "ListarCFTV" ? ListarCFTV() : ListarBalancas();
		}

		public DataSet ListarBalancas()
		{
			return Lista("Balancas", brabevexPb.ExecuteQuery("select autoid as \"Balanca\", coalesce(protocolobalanca, '') as \"Protocolo\"," +
				" coalesce(portaentrada, 0) as \"PortaEntrada\", coalesce(portasaida, 0) as \"PortaSaida\" from balancas order by autoid"));
		}

		public DataSet ListarCFTV()
		{
			return Lista("Cameras", brabevexPb.ExecuteQuery("select substr(nomeparametro, 6, length(nomeparametro) - 9) as \"CFTV\", coalesce(valor, '') as \"URL\"" +
				" from parametrosinternos where nomeparametro like 'CFTV.%.URL' order by 1"));
		}
	}
}
