using System.Data;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>
	/// Seleção dos serviços do check-in (o "novo" da grade de serviços de FrmCheckInVeiculoConcessionaria o abre; nenhuma tabela liga
	/// serviços a concessionária ou veículo, e EkConcessionaria/EkVeiculo não filtram): lista os serviços padronizados (operação ObterServicos;
	/// TipoServico "Obrigatório" os de servicosobrigatorios, "Opcional" os outros) e "Selecionar" deixa os marcados (TipoServico, EkServico, ValorUnitario) em ActivationInfo.CustomValue[nome desta classe] de quem o abriu.
	/// </summary>
	public class ActSelecionarServicosConcessionaria : ActSelecaoLista
	{

		public ActSelecionarServicosConcessionaria(BrabevexThreadContext thread) : base(thread, "4276", "Serviços do Check-In", "dgServicos",
			new string[] { "Serviço", "Descrição", "Tipo", "Valor Unitário" }, new int[0], "ObterServicos", "Marque os serviços.") { }

		protected override void Devolver(DataTable marcados)
		{
			Chamador.ActivationInfo.CustomValue[GetType().Name] = marcados;
		}
	}
}
