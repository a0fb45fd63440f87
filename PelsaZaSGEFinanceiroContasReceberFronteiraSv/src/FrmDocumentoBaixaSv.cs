/*
 * Wraps the generic save of a write-off record with checks before it and follow-up after it. On
 * delete, each receipt linked to the write-off is undone through ControleDocumentoBaixa and
 * deleted before the base update removes the write-off itself. On insert or update, a credit date
 * earlier than the receipt date is refused, and a new record gets the current company and a zero
 * total. After any insert or update, the saved record is reloaded and AtualizarValorTotal
 * recalculates its total.
 */
using System;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of FrmDocumentoBaixa (frm:550): a credit before the receipt date is refused; a new write-off belongs to the current company;
	/// its total is what its receipts received and its bank documents follow its dates and agent (ControleDocumentoBaixa); deleting it undoes
	/// and deletes its receipts, so their receivables get their balances back.
	/// </summary>
	public class FrmDocumentoBaixaSv : BrabevexDataEntrySv
	{
		public const string PACKAGE = "FrmDocumentoBaixaSv";

		public FrmDocumentoBaixaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentoBaixa).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			bool gravando = evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE;
			ControleDocumentoBaixa controle = new ControleDocumentoBaixa(brabevexPb);
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
			{
				Recebimentos recebimentos = new Recebimentos(brabevexPb);
				// Receipts are found by the write-off's AutoId taken from the incoming node.
				recebimentos.FilterByDocumentoBaixaRecebimento(Convert.ToInt32(rootNode[DocumentoBaixa.AutoId_Name]));
				recebimentos.LoadSet();
				foreach (Recebimento recebimento in recebimentos)
				{
					// Each receipt is undone and then deleted, one at a time, all before the base
					// update runs.
					controle.DesfazerRecebimento(recebimento, true);
					recebimento.Delete();
				}
			}
			else if (gravando)
			{
				// Both dates must be present for the check. Equal dates pass; a credit date one
				// day before the receipt date is refused with error 1, which carries the credit
				// date in pt-BR short form.
				if (rootNode[DocumentoBaixa.DataRecebimento_Name] != DBNull.Value && rootNode[DocumentoBaixa.DataCredito_Name] != DBNull.Value
					&& Convert.ToDateTime(rootNode[DocumentoBaixa.DataCredito_Name]) < Convert.ToDateTime(rootNode[DocumentoBaixa.DataRecebimento_Name]))
					Recusar(1, Convert.ToDateTime(rootNode[DocumentoBaixa.DataCredito_Name]).ToString("d", new CultureInfo("pt-BR")));
				if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
				{
					Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
					rootNode[DocumentoBaixa.EmpresaBaixa_Name] = empresa != null ? empresa.Codigo : DBNull.Value;
					// The total starts at zero; AtualizarValorTotal sets the real value after the
					// save.
					rootNode[DocumentoBaixa.ValorTotal_Name] = 0m;
				}
			}
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// Skipped when the base update returns no key.
			if (gravando && rootPK != null)
			{
				DocumentoBaixa baixa = new DocumentoBaixa(brabevexPb);
				baixa.Load(Convert.ToInt32(rootPK));
				controle.AtualizarValorTotal(baixa);
			}
			return salvos;
		}

		private void Recusar(int numero, string detalhe)
		{
			// Raises the numbered message for this package on the thread's exception object, then
			// throws with its full description, so nothing after a refusal runs and the save
			// stops.
			brabevexThread.Exception.Raise(PACKAGE, numero, detalhe);
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
