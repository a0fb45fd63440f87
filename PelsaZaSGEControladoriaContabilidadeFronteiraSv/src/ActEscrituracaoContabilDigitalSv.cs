using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>
	/// Server side of ActEscrituracaoContabilDigital: the ECD file of the typed period. Its text goes back in the session
	/// under the screen's FORM_VERSION (the screen saves it), its report under "ECD" (the generator's). Operation
	/// ObterProfundidadePlanoContas2191: the levels of the current company's chart of accounts (the suggested level).
	/// </summary>
	public class ActEscrituracaoContabilDigitalSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string PACKAGE = "c-ContabilidadeFronteiraSv";
		public const string RETORNO_ARQUIVO = "f7491785-87a5-434a-8feb-b66ce5d349e4";

		public ActEscrituracaoContabilDigitalSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			Gerar(Data(pars["DataInicialExercicio"]), Data(pars["DataFinalExercicio"]), Convert.ToString(pars["NumeroOrderm"]),
				Convert.ToString(pars["IndicadorSituacaoEspecial"]), Marcado(pars["GerarRegistroEncerramento"]), Convert.ToString(pars["Consolidacao"]),
				Convert.ToInt32(pars["Nivel"] ?? 0), Convert.ToString(pars["VersaoLayout"]));
			return null;
		}

		public string Gerar(DateTime inicio, DateTime fim, string numeroOrdem, string situacaoEspecial, bool encerramento, string consolidacao, int nivel, string versaoLayout)
		{
			((IDictionary)brabevexThread.Session.CustomValue).Remove(RETORNO_ARQUIVO);
			ObterProfundidadePlanoContas(brabevexPb);
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				string arquivo = new PadraoEscrituracaoDigital(brabevexPb, inicio, fim, numeroOrdem, situacaoEspecial, encerramento, consolidacao, nivel,
					versaoLayout).GerarArquivoED();
				((IDictionary)brabevexThread.Session.CustomValue)[RETORNO_ARQUIVO] = arquivo;
				return arquivo;
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterProfundidadePlanoContas2191")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(ObterProfundidadePlanoContas(brabevexPb), brabevexThread);
		}

		/// <summary>Levels of the current company's chart of accounts; raises when the company has no accounting company.</summary>
		public static int ObterProfundidadePlanoContas(BrabevexPersistenceBroker pb)
		{
			Empresa empresa = new ControleEmpresa(pb).EmpresaCorrente;
			if (empresa == null || empresa.EmpresaContabil == null || empresa.EmpresaContabil.PlanoEmpresa == null)
			{
				pb.Thread.Exception.Raise(PACKAGE, 2, Convert.ToString(((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"]));
				throw new InvalidOperationException(pb.Thread.Exception.FullDescription);
			}
			return empresa.EmpresaContabil.PlanoEmpresa.Niveis;
		}

		/// <summary>A date field's value (DateTime.MinValue when empty).</summary>
		public static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		public static bool Marcado(object valor)
		{
			string texto = Convert.ToString(valor);
			return texto == "1" || texto.Equals("S", StringComparison.OrdinalIgnoreCase) || texto.Equals("true", StringComparison.OrdinalIgnoreCase);
		}
	}
}
