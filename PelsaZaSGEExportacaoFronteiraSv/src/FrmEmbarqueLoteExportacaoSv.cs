using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Exportacao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmEmbarqueLoteExportacao: the shipment's entity form, the data the screen takes from the sales order
	/// (port, unit price in the foreign currency), the foreign currency's quotation on a date, the invoice items shipped and the exchange contracts the shipment settles (grids GridItensNotas, ContratosCambio).
	/// </summary>
	public class FrmEmbarqueLoteExportacaoSv : BrabevexDataEntrySv
	{
		public FrmEmbarqueLoteExportacaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(EmbarqueLoteExportacao).FullName)
		{
			AddChildCollection("GridItensNotas", typeof(ItemNotaEmbarcado), ItemNotaEmbarcado.Embarque_Name);
			AddChildCollection("ContratosCambio", typeof(LiquidacaoContratoCambioEmbarque), LiquidacaoContratoCambioEmbarque.EmbarqueLiquidante_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars;
			switch (methodName)
			{
				case "ObterCotacao2159":
					pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					return BrabevexRemoteMethod.MountReturnedSet(ObterCotacao(Convert.ToDateTime(pars["data"])), brabevexThread);
				case "ObterDadosPedido2158":
					pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
					return BrabevexRemoteMethod.MountReturnedSet(ObterDadosPedido(Convert.ToInt32(pars["idPedido"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The quotation on data of the foreign currency (the first by code that has one); 0 when there is none.</summary>
		public decimal ObterCotacao(DateTime data)
		{
			decimal valor = 0;
			string codigo = null;
			using (Cotacoes cotacoes = new Cotacoes(brabevexPb))
			{
				cotacoes.FilterByDataCotacao(data.Date);
				cotacoes.LoadSet();
				foreach (Cotacao cotacao in cotacoes)
				{
					Moeda moeda = cotacao.Codigo;
					if (moeda != null && moeda.Estrangeira && (codigo == null || string.CompareOrdinal(moeda.Codigo, codigo) < 0))
					{
						codigo = moeda.Codigo;
						valor = cotacao.Valor;
					}
				}
			}
			return valor;
		}

		/// <summary>
		/// What a shipment takes from its sales order, as a serialized table: "Porto" (the order's pick-up town, by access key)
		/// and "PrecoUnitarioMoedaEstrangeira" (the unit price of its first product line); "" when the order does not exist.
		/// </summary>
		public string ObterDadosPedido(int idPedido)
		{
			Pedido pedido = new Pedido(brabevexPb);
			pedido.AutoId = idPedido;
			if (!pedido.Exists())
				return "";
			pedido.Load(idPedido);
			BrabevexHashTable dados = new BrabevexHashTable();
			if (pedido.Coleta != null)
				dados["Porto"] = pedido.Coleta.EKey;
			using (ItensPedidoProduto itens = new ItensPedidoProduto(brabevexPb))
			{
				itens.FilterByPedidoItem(pedido);
				itens.LoadSet();
				if (itens.HasObjects)
					dados["PrecoUnitarioMoedaEstrangeira"] = itens.CurrentObject.PrecoUnitario;
			}
			return dados.ToString();
		}
	}
}
