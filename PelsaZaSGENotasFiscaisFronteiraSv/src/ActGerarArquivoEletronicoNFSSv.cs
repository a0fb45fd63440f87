/*
 * Both entry points end in Gerar, which checks that the output invoice exists and then passes a
 * factory for the output unwrapper to the shared GerarArquivo of the entry-invoice class. The
 * unwrapper is built inside that factory call, after GerarArquivo has set the thread culture to
 * pt-BR, and not here.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarArquivoEletronicoNFS: the NF-e XML of an output invoice (normal or contingency emission) in the layout
	/// chosen, as ActGerarArquivoEletronicoNFESv does for entry invoices (tables "Arquivo" and "PossiveisErros").
	/// </summary>
	public class ActGerarArquivoEletronicoNFSSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActGerarArquivoEletronicoNFSSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			// The screen path never uses contingency: the date is MinValue and the justification
			// is empty. EnviarDANFE counts only when its text is exactly True, so "true" gives
			// false.
			return Gerar(Convert.ToInt32(p["NotaFiscalSaida"] ?? 0), Convert.ToInt32(p["FormaEmissaoNFe"] ?? 1), DateTime.MinValue, "",
				Convert.ToString(p["FormatoArquivo"]), Convert.ToString(p["EnviarDANFE"]) == bool.TrueString);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "Gerar")
				return base.ProcessOperation(methodName, parameters);
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			string contingencia = Convert.ToString(p["contingencia"]);
			// An empty contingencia text means normal emission; any other text is parsed with the
			// invariant culture, and the contingency constructor is used.
			return Gerar(Convert.ToInt32(p["idNota"]), Convert.ToInt32(p["formaEmissao"]), contingencia.Length == 0 ? DateTime.MinValue : DateTime.Parse(contingencia,
				System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(p["justificativa"]), Convert.ToString(p["formato"]), Convert.ToBoolean(p["enviarDanfe"]));
		}

		public DataSet Gerar(int idNota, int formaEmissao, DateTime contingencia, string justificativa, string formato, bool enviarDanfe)
		{
			// An id of 0 or below is refused before the lookup.
			if (idNota <= 0 || !new NotaFiscalSaida(brabevexPb).Exists(idNota))
			{
				brabevexThread.Exception.Raise("OfficeManager", 1, "Nota fiscal de saída não encontrada.");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			return ActGerarArquivoEletronicoNFESv.GerarArquivo(() => contingencia == DateTime.MinValue
				? new UnwrapperNFeBribeNexSaida(brabevexPb, idNota, formaEmissao)
				: new UnwrapperNFeBribeNexSaida(brabevexPb, idNota, formaEmissao, contingencia, justificativa), formato, enviarDanfe);
		}
	}
}
