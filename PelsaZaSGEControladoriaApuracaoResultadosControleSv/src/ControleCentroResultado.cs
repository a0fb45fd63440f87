using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	/// <summary>Centros de resultado da apuração: busca pelo código reduzido e validação.</summary>
	public class ControleCentroResultado : BrabevexControlSv
	{
		public ControleCentroResultado(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The centre of that reduced code; raises and throws when there is none.</summary>
		public CentroResultado ObterCentroResultado(int codigoReduzido)
		{
			CentroResultado centro = new CentroResultado(brabevexPb);
			centro.CodigoReduzido = codigoReduzido;
			if (centro.Exists())
				return centro;
			Thread.Exception.Raise("OfficeManager", 3, "Centro de resultado de código reduzido " + codigoReduzido + " não encontrado.");
			throw new Exception(Thread.Exception.FullDescription);
		}

		/// <summary>Refuses a missing centre, else the centre's own checks (CentroResultado.CrivoCentroResultados).</summary>
		public void CrivoCentroResultados(CentroResultado centro, bool exigirExistente, bool exigirTotalizador, bool exigirDetalhe)
		{
			if (centro == null)
			{
				Thread.Exception.Raise("OfficeManager", 2, "Centro de resultado é obrigatório para a apuração de resultados.");
				throw new Exception(Thread.Exception.FullDescription);
			}
			centro.CrivoCentroResultados(exigirExistente, exigirTotalizador, exigirDetalhe);
		}
	}
}
