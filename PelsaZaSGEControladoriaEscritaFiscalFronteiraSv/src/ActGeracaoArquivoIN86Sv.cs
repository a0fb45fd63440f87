using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>
	/// Server side of ActGeracaoArquivoIN86: builds the IN86 files of the typed fiscal period (with the complementary
	/// files when an ADE is chosen) and hands them back in the session as "InfoArquivoRemessa" (XML of the file table).
	/// </summary>
	public class ActGeracaoArquivoIN86Sv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string RETORNO_ARQUIVOS = "InfoArquivoRemessa";

		public ActGeracaoArquivoIN86Sv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			string ade = Convert.ToString(pars["AtoDeclaratorioExecutivo"]);
			Executar(Convert.ToInt32(pars["PeriodoFiscal"] ?? 0), ade.Trim().Length == 0 ? null : ade);
			return null;
		}

		public void Executar(int idPeriodo, string ade)
		{
			IDictionary customs = brabevexPb.Thread.Session.CustomValue;
			customs.Remove(RETORNO_ARQUIVOS);
			DataSet arquivos = new ControleIN86Builder(brabevexPb, idPeriodo).Gerar(ade);
			StringWriter xml = new StringWriter();
			arquivos.WriteXml(xml, XmlWriteMode.WriteSchema);
			customs[RETORNO_ARQUIVOS] = xml.ToString();
		}
	}
}
