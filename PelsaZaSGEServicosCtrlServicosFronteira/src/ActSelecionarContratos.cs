using System.Data;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>
	/// Seleção dos contratos a faturar (016 ActGerarDocumentosReceberContratos a abre): lista os contratos ativos da empresa (operação
	/// PesquisarContratos) e "Selecionar" deixa os marcados, nas colunas da grade de 016, em Thread.CustomValue["ListaContratos"].
	/// </summary>
	public class ActSelecionarContratos : ActSelecaoLista
	{
		public const string LISTA = "ListaContratos";

		public ActSelecionarContratos(BrabevexThreadContext thread) : base(thread, "3558", "Seleção de Contratos", "dgContratos", new string[] { "Codigo", "Cliente",
			"Tipo Contrato", "Centro Resultado", "Data Início Contrato", "Data Termino Contrato", "Data Início Faturamento", "Data Término Faturamento" },
			new int[] { 5, 6, 7, 8 }, "PesquisarContratos", "Marque os contratos a selecionar.") { }

		protected override void Devolver(DataTable marcados)
		{
			DataSet lista = new DataSet("Contratos");
			lista.Tables.Add(marcados);
			Thread.CustomValue[LISTA] = UtilidadesGn.DataSetParaXML(lista);
		}
	}
}
