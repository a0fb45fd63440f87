/*
 * The checks run before the generic save: an end before the start, or a new code already in use,
 * goes through Falhar and stops the update. After a successful insert, the period is reloaded by
 * its new key and stamped with the current company.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>
	/// Server side of FrmPeriodoFiscal: the generic form over PeriodoFiscal; a new period belongs to the current company, its code must be
	/// free there and it must end after it starts.
	/// </summary>
	public class FrmPeriodoFiscalSv : BrabevexDataEntrySv
	{
		public FrmPeriodoFiscalSv(BrabevexPersistenceBroker pb) : base(pb, typeof(PeriodoFiscal).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			bool novo = Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
			PelsaZa.SGE.Entidade.Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// Checked only when the end column came in and both dates are filled.
			if (rootNode.Table.Columns.Contains(PeriodoFiscal.DataFim_Name) && rootNode[PeriodoFiscal.DataFim_Name] != DBNull.Value
				&& rootNode[PeriodoFiscal.DataInicio_Name] != DBNull.Value
				&& Convert.ToDateTime(rootNode[PeriodoFiscal.DataFim_Name]) < Convert.ToDateTime(rootNode[PeriodoFiscal.DataInicio_Name]))
				Falhar("O fim do período fiscal é anterior ao seu início.");
			if (novo)
			{
				PeriodoFiscal existente = new PeriodoFiscal(brabevexPb);
				// Without a current company, the duplicate probe is not limited to one company.
				if (empresa != null)
					existente.FiltroEmpresa = empresa;
				existente.Codigo = Convert.ToString(rootNode[PeriodoFiscal.Codigo_Name]);
				if (existente.Exists())
					Falhar("Já existe o período fiscal " + existente.Codigo + ".");
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// The company is written in a second edit after the base insert, using the key that
			// insert returned. When there is no current company or no key, the period stays
			// without one.
			if (novo && empresa != null && rootPK != null && rootPK != DBNull.Value)
			{
				PeriodoFiscal periodo = new PeriodoFiscal(brabevexPb);
				periodo.Load(Convert.ToInt32(rootPK));
				periodo.Edit();
				periodo.FiltroEmpresa = empresa;
				periodo.Update();
			}
			return result;
		}

		/// <summary>
		/// Raises message 60 of BrabevexSv with the text and then throws, so the caller never goes
		/// on to save.
		/// </summary>
		private void Falhar(string detalhe)
		{
			brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
