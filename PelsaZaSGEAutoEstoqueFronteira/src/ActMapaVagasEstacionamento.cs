using System.Data;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>
	/// Mapa das vagas (o botão "Mapa" de FrmCheckInVeiculoConcessionaria o abre): lista as vagas livres da empresa corrente (operação
	/// ObterVagasLivres) e "Selecionar" deixa a marcada em ActivationInfo.CustomValue["EkVagaEstacionamento"] de quem o abriu.
	/// </summary>
	public class ActMapaVagasEstacionamento : ActSelecaoLista
	{
		public const string VAGA = "EkVagaEstacionamento";

		public ActMapaVagasEstacionamento(BrabevexThreadContext thread) : base(thread, "4273", "Mapa de Vagas", "dgVagas",
			new string[] { "Vaga", "Descrição" }, new int[0], "ObterVagasLivres", "Marque a vaga.") { }

		protected override void Devolver(DataTable marcados)
		{
			Chamador.ActivationInfo.CustomValue[VAGA] = System.Convert.ToString(marcados.Rows[0][VAGA]);
		}
	}
}
