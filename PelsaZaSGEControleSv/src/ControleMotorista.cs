/*
 * Driver queries: adding a name filter to a caller's Motoristas set, loading a driver by id or
 * throwing, and returning that driver's Transportador.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleMotorista : BrabevexControlSv
	{
		#region CONSTANTES

		private const string PACOTE_MENSAGENS_ERRO = "c-SiderurgiaSv";

		#endregion
		
		public ControleMotorista(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FiltrarPesquisaMotoristas(Motoristas motoristas, string nome)
		{ 
			// A null or empty name adds no filter, so the caller's set keeps its existing
			// criteria.
			if (nome != null && !nome.Equals(""))
			{
				Pessoas pessoas = new Pessoas(brabevexPb);
				// The % wildcards on both sides match any person whose name contains the text.
				// Drivers are then restricted to those people.
				pessoas.FilterByNome("%" + nome + "%");
				motoristas.FilterByPessoaMotorista(pessoas);
			}
		}

        public Motorista ObterMotorista(int idMotorista)
        {
            Motorista motorista = new Motorista(brabevexPb);
            if (!motorista.Exists(idMotorista))
            {
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 3, "Id do Motorista: " + idMotorista);
                throw new System.Exception(Thread.Exception.FullDescription);
            }
            return motorista;
        }

        /// <summary>
        /// An unknown id throws from ObterMotorista, so this never returns the carrier of a missing
        /// driver.
        /// </summary>
        public Credor ObterTransportadorPadrao(int idMotorista)
        {
            Motorista motorista = ObterMotorista(idMotorista);
            return motorista.Transportador;
        }
    }
}
