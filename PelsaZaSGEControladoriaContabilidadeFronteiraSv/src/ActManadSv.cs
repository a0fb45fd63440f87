using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;

namespace PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>
	/// Server side of ActManad: the MANAD file of the typed year (1 January to 31 December) for the current company. The
	/// generator leaves the file and its summary in the session ("ECD_MANAD"), which the screen writes where the user chooses.
	/// </summary>
	public class ActManadSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActManadSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			DateTime exercicio = ActEscrituracaoContabilDigitalSv.Data(pars["Exercicio"]);
			if (exercicio == DateTime.MinValue)
			{
				Thread.Exception.Raise(ActEscrituracaoContabilDigitalSv.PACKAGE, 1, "Exercício");
				throw new InvalidOperationException(Thread.Exception.FullDescription);
			}
			Gerar(exercicio.Year);
			return null;
		}

		public bool Gerar(int ano)
		{
			ActEscrituracaoContabilDigitalSv.ObterProfundidadePlanoContas(brabevexPb);
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				return new PadraoEscrituracaoDigitalMANAD(brabevexPb, new DateTime(ano, 1, 1), new DateTime(ano, 12, 31)).GerarArquivoED();
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}
	}
}
