/*
 * Guards saves and deletes of a receivable and keeps related data in step. Before the base update,
 * a delete goes through Excluindo, which refuses when receipts exist and removes the client's
 * current-account movement. An insert or update goes through Validar, which checks values, dates
 * and number uniqueness and rewrites the server-kept columns in the incoming row. After the save,
 * the record is reloaded. On update, when its status is PD, RP or RC, its received totals are
 * recomputed, and when it has both a client and a type, its current-account movement is
 * regenerated and persisted.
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
	/// Server side of FrmDocumentosReceber (frm:487): refuses a value, discount or due date that cannot be and a number already used for the
	/// type in the company; keeps the company, the amount to receive (value - discount), what was received and the status, and the client's
	/// current account; DataQuitacao (the due date 045's remittance writes) takes the due date typed, as 049 sets it; a receivable with receipts
	/// is not deleted.
	/// </summary>
	public class FrmDocumentosReceberSv : BrabevexDataEntrySv
	{
		public const string PACKAGE = "FrmDocumentosReceberSv";
		/// <summary>
		/// These are columns the form may not change: on update Validar copies them back from the
		/// stored record, overwriting whatever the client sent.
		/// </summary>
		private static readonly string[] Mantidos = { DocumentosReceber.TotalPrincipalRecebido_Name, DocumentosReceber.TotalRecebido_Name,
			DocumentosReceber.TotalaReceberRenegociado_Name, DocumentosReceber.StatusDocumento_Name, DocumentosReceber.EmpresaDocumento_Name, DocumentosReceber.DataQuitacao_Name };

		public FrmDocumentosReceberSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentosReceber).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			bool inserindo = evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
			bool gravando = inserindo || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE;
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				Excluindo(Convert.ToInt32(rootNode[DocumentosReceber.AutoId_Name]));
			else if (gravando)
				Validar(rootNode, inserindo);
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (gravando && rootPK != null)
			{
				DocumentosReceber documento = new DocumentosReceber(brabevexPb);
				documento.Load(Convert.ToInt32(rootPK));
				string status = documento.StatusDocumento != null ? documento.StatusDocumento.Codigo : "";
				// Skipped on insert, where Validar has already set the received totals to zero.
				if (!inserindo && (status == "PD" || status == "RP" || status == "RC"))
					new ControleDocumentosReceber(brabevexPb).AtualizarRecebido(documento, 0, 0);
				// A movement is generated only when both client and type are set; otherwise no
				// movement is written.
				if (documento.ClienteDocumento != null && documento.TipoDocumentoDocumento != null)
				{
					ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
					conta.GerarMovimentoDocumentoReceber(documento);
					conta.Persistir();
				}
			}
			return salvos;
		}

		private void Validar(DataRow row, bool inserindo)
		{
			// A missing column or null value reads as zero through Valor, so an absent value is
			// refused with error 1.
			decimal valor = Valor(row, DocumentosReceber.ValorDocumentoReceber_Name), desconto = Valor(row, DocumentosReceber.Desconto_Name);
			if (valor <= 0)
				Recusar(1, Convert.ToString(row[DocumentosReceber.NumeroDocumento_Name]));
			// The discount may range from zero up to the full value: with a value of 100,
			// discounts from 0 to 100 pass and 100.01 gives error 2.
			if (desconto < 0 || desconto > valor)
				Recusar(2, desconto.ToString("N2", new CultureInfo("pt-BR")));
			// A due date before the issue date is refused with error 3; the same day passes, and
			// the check is skipped if either date is null.
			if (row[DocumentosReceber.DataEmissao_Name] != DBNull.Value && row[DocumentosReceber.DataVencimentoDocumento_Name] != DBNull.Value
				&& Convert.ToDateTime(row[DocumentosReceber.DataVencimentoDocumento_Name]) < Convert.ToDateTime(row[DocumentosReceber.DataEmissao_Name]))
				Recusar(3, Convert.ToDateTime(row[DocumentosReceber.DataVencimentoDocumento_Name]).ToString("d", new CultureInfo("pt-BR")));
			// On insert the id is 0, so the uniqueness query below excludes only autoid 0.
			int id = inserindo ? 0 : Convert.ToInt32(row[DocumentosReceber.AutoId_Name]);
			if (inserindo)
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				row[DocumentosReceber.EmpresaDocumento_Name] = empresa != null ? empresa.Codigo : DBNull.Value;
				// The PD status is loaded by its code, and its AutoId goes into the row.
				StatusDocumentosReceber pendente = new StatusDocumentosReceber(brabevexPb);
				pendente.Codigo = "PD";
				pendente.Load();
				row[DocumentosReceber.StatusDocumento_Name] = pendente.AutoId;
				row[DocumentosReceber.TotalPrincipalRecebido_Name] = row[DocumentosReceber.TotalRecebido_Name] = row[DocumentosReceber.TotalaReceberRenegociado_Name] = 0m;
				// A new receivable's DataQuitacao starts as the due date typed.
				row[DocumentosReceber.DataQuitacao_Name] = row[DocumentosReceber.DataVencimentoDocumento_Name];
			}
			else
			{
				DocumentosReceber atual = new DocumentosReceber(brabevexPb);
				atual.Load(id);
				foreach (string coluna in Mantidos)
					row[coluna] = atual.GetSProperty(coluna) ?? DBNull.Value;
				// a due date changed by hand moves DataQuitacao with it (or gives an empty one); otherwise it stays (a renegotiated one too)
				if (!row[DocumentosReceber.DataVencimentoDocumento_Name].Equals(atual.DataVencimentoDocumento) || atual.DataQuitacao == DateTime.MinValue)
					row[DocumentosReceber.DataQuitacao_Name] = row[DocumentosReceber.DataVencimentoDocumento_Name];
				// Value less discount plus the renegotiated total may not fall below the principal
				// already received. Value 100, discount 10, renegotiated 0 and 95 received gives
				// 90, which is under 95 and refused with error 5.
				if (valor - desconto + atual.TotalaReceberRenegociado < atual.TotalPrincipalRecebido)
					Recusar(5, atual.TotalPrincipalRecebido.ToString("N2", new CultureInfo("pt-BR")));
			}
			// Set after the checks, on insert and on update alike.
			row[DocumentosReceber.TotalaReceber_Name] = valor - desconto;
			// The number must be unique per company, type and series. A null company or series is
			// compared as empty text, the record itself is excluded by autoid, and a null type is
			// sent as 0. A match gives error 4.
			if (Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from documentosreceber where coalesce(empresadocumento, '') = @p0 " +
				"and tipodocumentodocumento = @p1 and numerodocumento = @p2 and coalesce(serie, '') = @p3 and autoid <> @p4",
				Convert.ToString(row[DocumentosReceber.EmpresaDocumento_Name]), Convert.ToInt32(row[DocumentosReceber.TipoDocumentoDocumento_Name] == DBNull.Value ? 0 : row[DocumentosReceber.TipoDocumentoDocumento_Name]),
				Convert.ToString(row[DocumentosReceber.NumeroDocumento_Name]), Convert.ToString(row[DocumentosReceber.Serie_Name]), id).Rows[0][0]) > 0)
				Recusar(4, Convert.ToString(row[DocumentosReceber.NumeroDocumento_Name]));
		}

		private void Excluindo(int id)
		{
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			documento.Load(id);
			Recebimentos recebimentos = new Recebimentos(brabevexPb);
			recebimentos.FilterByDocumentoReceberRecebimento(documento);
			recebimentos.LoadSet();
			// Any receipt blocks the delete with error 6 before the current-account movement is
			// touched.
			if (recebimentos.HasObjects)
				Recusar(6, documento.NumeroDocumento);
			if (documento.ClienteDocumento != null)
			{
				ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
				conta.ExcluirMovimento(documento);
				conta.Persistir();
			}
		}

		private static decimal Valor(DataRow row, string coluna)
		{
			// Returns 0 both for a column the row lacks and for a null value.
			return row.Table.Columns.Contains(coluna) && row[coluna] != DBNull.Value ? Convert.ToDecimal(row[coluna]) : 0m;
		}

		private void Recusar(int numero, string detalhe)
		{
			brabevexThread.Exception.Raise(PACKAGE, numero, detalhe);
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
