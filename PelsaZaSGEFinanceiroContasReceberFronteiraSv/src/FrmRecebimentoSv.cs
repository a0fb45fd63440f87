/*
 * Keeps a receipt's effects consistent across save and delete. For an update or delete, the stored
 * receipt is loaded first and its effects are undone, and its former write-off is remembered. A
 * save then runs Validar, which checks the receivable and the amounts and fills in the company.
 * After the base update, a saved receipt is reloaded and applied with EfetivarRecebimento. When
 * the former write-off differs from the current one, the former is reloaded and its total
 * recomputed.
 */
using System;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of FrmRecebimento (frm:538): a receipt of a cancelled receivable, of no value or whose principal exceeds what is left to
	/// receive is refused (the principal is the value received when not typed); a saved receipt updates its receivable, the client's current
	/// account, the write-off's total and bank documents (ControleDocumentoBaixa), a changed or deleted one is undone first.
	/// </summary>
	public class FrmRecebimentoSv : BrabevexDataEntrySv
	{
		public const string PACKAGE = "FrmRecebimentoSv";

		public FrmRecebimentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Recebimento).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			bool gravando = evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE;
			ControleDocumentoBaixa controle = new ControleDocumentoBaixa(brabevexPb);
			DocumentoBaixa baixaAnterior = null;
			if (evento != TELOSOBJECT_EVENT_TYPE.TELOSINSERT && (gravando || evento == TELOSOBJECT_EVENT_TYPE.TELOSDELETE))
			{
				Recebimento anterior = new Recebimento(brabevexPb);
				anterior.Load(Convert.ToInt32(rootNode[Recebimento.AutoId_Name]));
				baixaAnterior = anterior.DocumentoBaixaRecebimento;
				// The flag is true on delete, when there was no former write-off, or when the row
				// now points to a different write-off. It is false only for an update that keeps
				// the same write-off, and the ids are compared as text.
				controle.DesfazerRecebimento(anterior, !gravando || baixaAnterior == null
					|| Convert.ToString(rootNode[Recebimento.DocumentoBaixaRecebimento_Name]) != Convert.ToString(baixaAnterior.AutoId));
			}
			if (gravando)
				Validar(rootNode);
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			int idBaixa = 0;
			if (gravando && rootPK != null)
			{
				Recebimento recebimento = new Recebimento(brabevexPb);
				recebimento.Load(Convert.ToInt32(rootPK));
				controle.EfetivarRecebimento(recebimento);
				// The saved receipt's write-off id is read after EfetivarRecebimento; the check
				// below compares against it.
				idBaixa = recebimento.DocumentoBaixaRecebimento.AutoId;
			}
			// On delete idBaixa stays 0, so the former write-off is always recalculated; on an
			// update that keeps the same write-off this step is skipped.
			if (baixaAnterior != null && baixaAnterior.AutoId != idBaixa)
			{
				baixaAnterior.Load(baixaAnterior.AutoId);
				controle.AtualizarValorTotal(baixaAnterior);
			}
			return salvos;
		}

		private void Validar(DataRow row)
		{
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			// The row must carry the receivable's id; it is converted without a null check.
			documento.Load(Convert.ToInt32(row[Recebimento.DocumentoReceberRecebimento_Name]));
			if (documento.StatusDocumento != null && documento.StatusDocumento.Codigo == "C")
				Recusar(1, documento.NumeroDocumento);
			decimal recebido = Valor(row, Recebimento.ValorRecebidoRecebimento_Name), principal = Valor(row, Recebimento.ValorPrincRecebidoRecebimento_Name);
			if (recebido <= 0)
				Recusar(2, documento.NumeroDocumento);
			// A principal of zero or not typed takes the received value: 150 received with no
			// principal gives a principal of 150, which is then checked against the balance.
			if (principal == 0)
				row[Recebimento.ValorPrincRecebidoRecebimento_Name] = principal = recebido;
			// A negative principal, or one above ControleDocumentosReceber.Saldo, is refused with
			// error 3, and the message carries the balance in pt-BR format.
			decimal saldo = ControleDocumentosReceber.Saldo(documento);
			if (principal < 0 || principal > saldo)
				Recusar(3, documento.NumeroDocumento + " (" + saldo.ToString("N2", new CultureInfo("pt-BR")) + ")");
			// The receipt takes the receivable's company, and a null one is stored as DBNull.
			row[Recebimento.FiltroEmpresa_Name] = documento.EmpresaDocumento ?? (object)DBNull.Value;
		}

		private static decimal Valor(DataRow row, string coluna)
		{
			return row.Table.Columns.Contains(coluna) && row[coluna] != DBNull.Value ? Convert.ToDecimal(row[coluna]) : 0m;
		}

		private void Recusar(int numero, string detalhe)
		{
			brabevexThread.Exception.Raise(PACKAGE, numero, detalhe);
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
