using System;

using PelsaZa.SGE.DefinicoesGn;
using PelsaZa.SGE.Entidade;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.ControleSv
{
	public class ControleVeiculo : BrabevexControlSv
	{

		#region constants
		/// <summary>
		/// Pacote onde estão localizadas as mensagens desta classe.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "c-SiderurgiaSv";
		#endregion

		#region Constructors
		public ControleVeiculo(BrabevexPersistenceBroker pb)
			: base(pb)
		{
		}
		#endregion

		#region Method: BanirVeiculo
		public void BanirVeiculo(int idVeiculo, string banirVsReadmitir, string motivo)
		{

			// Only the exact string "B" bans; any other value readmits. The same-state rule as for
			// suppliers raises message 16.
			Boolean bBanir = banirVsReadmitir.Equals("B");
			Veiculo veiculo = ObterVeiculo(idVeiculo);

			if (veiculo.Banido == bBanir)
			{
				if (bBanir)
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 16, "O veículo já foi banido.");
				}
				else
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 16, "O veículo não está banido.");
				}
				throw new Exception(Thread.Exception.FullDescription);
			}
			// Unlike the supplier version, failures in Update propagate unwrapped.
			veiculo.Edit();
			veiculo.Banido = bBanir;
			veiculo.MotivoBanimento = motivo;
			veiculo.Update();

		}
		#endregion

		#region Method: ObterMotoristaPadrao
		/// <summary>
		/// Retorna o motorista cadastrado como padrão para o veículo.
		/// </summary>
		/// <param name="AutoIdVeiculo">Id do veículo que será usado na pesquisa pelo veículo</param>
		/// <returns>Motorista</returns>
		public Motorista ObterMotoristaPadrao(int AutoIdVeiculo)
		{
			Veiculo veiculo = this.ObterVeiculo(AutoIdVeiculo);
			// May be null when no default driver is registered.
			return veiculo.MotoristaPadrao;
		}
		#endregion

		#region Method: ObterDimensoesVeiculo
		/// <summary>
		/// Retorna as dimensões do veículo com o autoid informado.
		/// </summary>
		/// <param name="idVeiculo">Id do veiculo a recuperar as dimensões.</param>
		/// <returns>Dados das dimensões do veículo.</returns>
		public BrabevexHashTable ObterDimensoesVeiculo(int idVeiculo)
		{
			Veiculo veiculo = this.ObterVeiculo(idVeiculo);
			// All three dimensions must be positive; if any one is zero or negative, null is
			// returned instead of partial data.
			if (veiculo.Altura > 0 && veiculo.Comprimento > 0 && veiculo.Largura > 0 )
			{
				BrabevexHashTable dimensoesVeiculo = new BrabevexHashTable();
				dimensoesVeiculo.Add("PelsaZa.SGE.Siderurgia.Carvao.HashDimensoesAltura", veiculo.Altura);
				dimensoesVeiculo.Add("PelsaZa.SGE.Siderurgia.Carvao.HashDimensoesLargura", veiculo.Largura);
				dimensoesVeiculo.Add("PelsaZa.SGE.Siderurgia.Carvao.HashDimensoesComprimento", veiculo.Comprimento);
				return dimensoesVeiculo;
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region Method: ObterVeiculo

		/// <summary>
		/// Recupera o veiculo cujo AutoId é idVeiculo.
		/// </summary>
		/// <param name="idVeiculo">AutoId do veículo</param>
		/// <returns>Retorna o veículo cujo AutoId é idVeiculo</returns>
		public Veiculo ObterVeiculo(int idVeiculo)
		{
			Veiculo veiculo = new Veiculo(brabevexPb);
			// A missing id always raises error 2 of the steel package, so callers never receive
			// null.
			if (!veiculo.Exists(idVeiculo))
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2, "AutoId do veículo: " + idVeiculo);
				throw new Exception(Thread.Exception.FullDescription);
			}
			return veiculo;
		}
		#endregion
	}
}
