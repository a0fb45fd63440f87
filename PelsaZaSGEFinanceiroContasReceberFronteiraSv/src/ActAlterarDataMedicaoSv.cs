/*
 * Changes the measurement data of one receivable document. Process reads the filter fields, turns
 * blank values into null and unreadable ids into 0, and hands them to Alterar. Alterar validates
 * them, loads the document, applies only the values given and saves it.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ActAlterarDataMedicao: on the receivable document typed, sets the measurement date (the
	/// measurement schedule line chosen), the presumption rate and the expected date, each only when typed.
	/// </summary>
	public class ActAlterarDataMedicaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActAlterarDataMedicaoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			object aliquota = pars["aliquotanova"];
			object prevista = pars["DataPrevista"];
			// A missing Documento gives id 0, which Alterar refuses; a blank DataMedicao gives 0
			// and leaves the measurement date unchanged. For example, aliquotanova "15" becomes
			// 15, and "  " becomes null.
			Alterar(Id(pars["Documento"]), Id(pars["DataMedicao"]),
				Vazio(aliquota) ? null : Convert.ToDecimal(aliquota),
				Vazio(prevista) ? null : Convert.ToDateTime(prevista).Date);
			// The changed document is not sent back; the screen gets an empty result set.
			return new DataSet("Resultado");
		}

		public DocumentosReceber Alterar(int idDocumento, int idCronograma, decimal? aliquota, DateTime? dataPrevista)
		{
			if (idDocumento <= 0)
				throw new ArgumentException("Informe o documento.");
			if (idCronograma <= 0 && aliquota == null && dataPrevista == null)
				throw new ArgumentException("Informe a data de medição, a alíquota ou a data prevista a alterar.");
			// A null rate passes, because lifted comparisons with null are false; 100 is accepted,
			// while 101 and -1 are refused.
			if (aliquota < 0 || aliquota > 100)
				throw new ArgumentException("Alíquota fora do intervalo de 0 a 100.");
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			documento.Load(idDocumento);
			documento.Edit();
			if (idCronograma > 0)
			{
				CronogramaMedicao cronograma = new CronogramaMedicao(brabevexPb);
				cronograma.Load(idCronograma);
				documento.DataMedicao = cronograma;
			}
			if (aliquota != null)
				documento.AliquotaPresuncao = aliquota.Value;
			if (dataPrevista != null)
				documento.DataPrevista = dataPrevista.Value;
			documento.Update();
			return documento;
		}

		private static bool Vazio(object valor)
		{
			// "0" is not blank, so a typed zero rate is applied.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim().Length == 0;
		}

		private static int Id(object valor)
		{
			int id;
			// Non-numeric or null input gives 0; "-3" parses to -3, which Alterar treats like no
			// id.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
