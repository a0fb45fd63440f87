using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>
	/// Seleção dos pedidos de venda que a nota fiscal fatura (the "new" of 139's orders grid opens it with the invoice as container): lists
	/// the orders released for billing and not closed, of the invoice's client when it has one (operação ObterPedidosFaturaveis), and
	/// "Selecionar" leaves their keys (List&lt;string&gt; of order numbers) in the opener's ActivationInfo.CustomValue["SelecaoMultipla"].
	/// </summary>
	public class ActSelecionarPedidosVendas : ActSelecaoLista
	{
		public const string RETORNO = "SelecaoMultipla";

		public ActSelecionarPedidosVendas(BrabevexThreadContext thread) : base(thread, "5931", "Pedidos de Venda", "dgPedidos",
			new string[] { "Pedido", "Data", "Cliente", "Valor Total" }, new int[] { 2 }, "ObterPedidosFaturaveis", "Marque os pedidos a faturar.") { }

		protected override string Retorno
		{
			get { return RETORNO; }
		}

		protected override BrabevexHashTable Parametros()
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["Cliente"] = CampoChamador("ClienteNota");
			return pars;
		}

		protected override void Devolver(DataTable marcados)
		{
			List<string> pedidos = new List<string>();
			foreach (DataRow linha in marcados.Rows)
				pedidos.Add(Convert.ToString(linha["Pedido"]));
			if (Chamador != null)
				Chamador.ActivationInfo.CustomValue[RETORNO] = pedidos;
		}
	}
}
