/*
 * On insert or update of a series, looks up the notes configuration of the session's current
 * company. It refuses the save when there is none, or when another series of that configuration
 * has the same series and entry/exit value. Otherwise it lets the base class store the tree, then
 * loads the stored series by its key and attaches it to that configuration. A refusal throws
 * before the base save is reached. Other events skip both the check and the attach.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmSerieNotaFiscal (frm:2977): a series belongs to the notes configuration of the session's current company (the one
	/// the invoices list their series from); it is refused when the company has none, or when the series is already in it for E/S.
	/// </summary>
	public class FrmSerieNotaFiscalSv : BrabevexDataEntrySv
	{
		public FrmSerieNotaFiscalSv(BrabevexPersistenceBroker pb) : base(pb, typeof(SerieNotaFiscal).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			ConfiguracaoNotasFiscais configuracao = null;
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				configuracao = new ConfiguracaoNotasFiscais(brabevexPb);
				configuracao.EmpresaConfiguracao = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				if (configuracao.EmpresaConfiguracao == null || !configuracao.Exists())
					Recusar("A empresa corrente não tem configuração de notas fiscais.");
				// A new row has no AutoId yet, so 0 is used and "autoid <> 0" excludes nothing. On
				// update, the row's own id keeps it from counting as a duplicate of itself.
				object id = rootNode.Table.Columns.Contains("AutoId") && rootNode["AutoId"] != DBNull.Value ? rootNode["AutoId"] : 0;
				if (Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from seriesnotasfiscais where configuracaonotafiscal = @p0 and serie = @p1 " +
					"and entradasaida = @p2 and autoid <> @p3", configuracao.AutoId, Convert.ToString(rootNode[SerieNotaFiscal.Serie_Name]),
					Convert.ToString(rootNode[SerieNotaFiscal.EntradaSaida_Name]), Convert.ToInt32(id)).Rows[0][0]) > 0)
					Recusar("Já existe a série " + rootNode[SerieNotaFiscal.Serie_Name] + " nesta empresa.");
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// configuracao is only set for insert and update, so the attach runs just for those
			// events, and only when the base save returned a key.
			if (configuracao != null && rootPK != null && rootPK != DBNull.Value)
			{
				SerieNotaFiscal serie = new SerieNotaFiscal(brabevexPb);
				serie.Load(Convert.ToInt32(rootPK));
				serie.Edit();
				serie.ConfiguracaoNotaFiscal = configuracao;
				serie.Update();
			}
			return result;
		}

		/// <summary>
		/// Raises the framework error for the client and then throws, so the caller's remaining
		/// steps, including the base save, never run.
		/// </summary>
		private void Recusar(string detalhe)
		{
			brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
