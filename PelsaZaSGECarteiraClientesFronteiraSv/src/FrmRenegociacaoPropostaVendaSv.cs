/*
 * Extends the data-entry form for PropostaVendaUnidade. MountObjectTree adds unbound columns and a
 * status type table, FillObjectTree fills them after the base read, and UpdateObjectTree guards
 * the save. The save runs in a fixed order: root checks, then each group is checked against its
 * receipt status read from the database, then the base save, then cancellation for interrupted
 * groups. StatusRecebimento and CancelarParcelasRestantes share the RECEBIDA condition, so both
 * judge a receivable received the same way.
 */
using System;
using System.Data;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of FrmRenegociacaoPropostaVenda: the contracted proposal with its receivable groups (grid "Recebimentos").
	/// The tree also carries the renegotiation's own fields and each group's receipt status; a save refuses a change to a group
	/// with receipts unless it interrupts it, and an interrupted group's unreceived instalments beyond its new count are cancelled.
	/// </summary>
	public class FrmRenegociacaoPropostaVendaSv : BrabevexDataEntrySv
	{
		/// <summary>A group's receipt status: the code of its StatusDocumentosReceber (the grid's column shows its description).</summary>
		public const string STATUS_PENDENTE = "PD", STATUS_PARCIAL = "RP", STATUS_RECEBIDO = "RC";
		/// <summary>
		/// Serves both as the key registered in the types table and as the table name in the object
		/// tree, so MountObjectTree and FillObjectTree must use this same value.
		/// </summary>
		private const string TYPE_STATUS = TYPE_PREFIX + "PelsaZa.SGE.Entidade.StatusDocumentosReceber";

		/// <summary>A receivable (alias d) wholly received: what it owes is received.</summary>
		internal const string RECEBIDA = "(coalesce(d.totalprincipalrecebido, 0) >= coalesce(d.totalareceber, 0) + coalesce(d.totalareceberrenegociado, 0))";

		public FrmRenegociacaoPropostaVendaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PropostaVendaUnidade")
		{
			// GruposAlterados builds its relation name from this "Recebimentos" name, so renaming
			// it here also changes which rows the save validates.
			AddChildCollection("Recebimentos", typeof(GrupoRecebimento), GrupoRecebimento.Proposta_Name);
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			DataTable proposta = objTree.Tables[brabevexTableName];
			// AcrescentarColuna adds a column only when it is missing, so a column the base tree
			// already has keeps its type.
			AcrescentarColuna(proposta, "DataReferencia", typeof(DateTime));
			AcrescentarColuna(proposta, "ModeloRecebimentoReferencia", typeof(int));
			AcrescentarColuna(proposta, "GerarParcelasCoincidentes", typeof(bool));
			AcrescentarColuna(objTree.Tables[typeof(GrupoRecebimento).Name], "StatusRecebimento", typeof(string));
			types[TYPE_STATUS] = "";
			// The status table is created once per tree; FillObjectTree installs into it the
			// status objects the grid's column describes.
			if (!objTree.Tables.Contains(TYPE_STATUS))
			{
				DataTable tipo = Brabevex.Flow.BrabevexType.Mount(TYPE_STATUS, "", true, "System.Object", 0, true, false);
				tipo.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
				objTree.Tables.Add(tipo);
			}
		}

		/// <summary>Each group read gets its receipt status; the renegotiation's reference date starts at today.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable proposta = objTree.Tables[brabevexTableName];
			if (proposta != null && proposta.Columns.Contains("DataReferencia"))
				foreach (DataRow row in proposta.Rows)
					if (row.RowState != DataRowState.Deleted && row.IsNull("DataReferencia"))
					{
						row["DataReferencia"] = DateTime.Today;
						row["GerarParcelasCoincidentes"] = false;
						// AcceptChanges keeps these defaults from marking the row modified. For
						// example, a proposal read with a null DataReferencia gets today and false
						// and stays Unchanged.
						row.AcceptChanges();
					}
			DataTable grupos = objTree.Tables[typeof(GrupoRecebimento).Name];
			if (grupos != null && grupos.Columns.Contains("StatusRecebimento"))
				foreach (DataRow row in grupos.Rows)
					if (row.RowState != DataRowState.Deleted && !row.IsNull(GrupoRecebimento.AutoId_Name))
					{
						string codigo = StatusRecebimento(Convert.ToInt32(row[GrupoRecebimento.AutoId_Name]));
						StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
						status.Codigo = codigo;
						// The status object is installed only when that code exists, but the
						// column gets the code either way.
						if (status.Exists())
							InstallTypeObject(objTree.Tables[TYPE_STATUS], status, codigo, false, false, customPar);
						row["StatusRecebimento"] = codigo;
						row.AcceptChanges();
					}
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE ev = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (ev == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || ev == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				throw new InvalidOperationException("A renegociação altera apenas propostas contratadas existentes.");
			if (rootNode.Table.Columns.Contains("DataReferencia") && rootNode.IsNull("DataReferencia"))
				throw new ArgumentException("Informe a data de referência da renegociação.");
			// Every group is validated before the base save, so one refused group aborts the whole
			// save before anything is written.
			DataRow[] grupos = GruposAlterados(rootNode);
			foreach (DataRow grupo in grupos)
				ValidarGrupo(grupo);
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// Deleted rows are skipped because their values cannot be read. For example, a group
			// of 12 instalments saved as interrupted with QuantidadeParcelas 8 has its unreceived
			// instalments 9 to 12 cancelled, and received ones stay.
			foreach (DataRow grupo in grupos)
				if (grupo.RowState != DataRowState.Deleted && Interrompido(grupo))
					CancelarParcelasRestantes(Convert.ToInt32(grupo[GrupoRecebimento.AutoId_Name]), Convert.ToInt32(grupo[GrupoRecebimento.QuantidadeParcelas_Name]));
			return salvos;
		}

		/// <summary>PD (no instalment received), RP (some), or RC (all of them).</summary>
		public string StatusRecebimento(int idGrupo)
		{
			DataRow contagem = brabevexPb.ExecuteQuery("select count(*), count(*) filter (where " + RECEBIDA + ") from parcelasgruposrecebimentos p "
				+ "join documentosreceber d on d.autoid = p.documentorecebercorrespondente where p.gruporecebimentoorigem = @p0", idGrupo).Rows[0];
			long total = Convert.ToInt64(contagem[0]), recebidas = Convert.ToInt64(contagem[1]);
			// With 10 instalments, 0 received gives PD, 4 gives RP and 10 gives RC. A group with
			// no instalments counts 0 received and so gets PD.
			return recebidas == 0 ? STATUS_PENDENTE : (recebidas < total ? STATUS_PARCIAL : STATUS_RECEBIDO);
		}

		/// <summary>Cancels (status C) the group's unreceived instalments numbered above quantidade; returns how many.</summary>
		public int CancelarParcelasRestantes(int idGrupo, int quantidade)
		{
			// The cancelled status is looked up by its code C. The "not RECEBIDA" condition leaves
			// received instalments untouched, so the returned count covers only unreceived
			// instalments above quantidade.
			return brabevexPb.ExecuteNonQuery("update documentosreceber set statusdocumento = (select autoid from statusdocumentosreceber where codigo = 'C') "
				+ "where autoid in (select d.autoid from parcelasgruposrecebimentos p join documentosreceber d on d.autoid = p.documentorecebercorrespondente "
				+ "where p.gruporecebimentoorigem = @p0 and p.numeroparcelagrupo > @p1 and not " + RECEBIDA + ")", idGrupo, quantidade);
		}

		private DataRow[] GruposAlterados(DataRow rootNode)
		{
			string relacao = rootNode.Table.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + "Recebimentos";
			// When the tree has no such relation, an empty array is returned, so the save neither
			// validates nor cancels any group.
			return rootNode.Table.ChildRelations.Contains(relacao) ? rootNode.GetChildRows(relacao) : new DataRow[0];
		}

		/// <summary>A group with receipts may only be interrupted (not edited otherwise, nor deleted).</summary>
		private void ValidarGrupo(DataRow grupo)
		{
			TELOSOBJECT_EVENT_TYPE ev = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(grupo["BrabevexObj_Ev"]);
			// Inserts and other events pass unchecked; only updates and deletes of existing groups
			// are judged.
			if (ev != TELOSOBJECT_EVENT_TYPE.TELOSUPDATE && ev != TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE && ev != TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				return;
			int id = Convert.ToInt32(grupo[GrupoRecebimento.AutoId_Name]);
			// A group without a saved id, or one with no instalment received, may still be freely
			// edited or deleted.
			if (id <= 0 || StatusRecebimento(id) == STATUS_PENDENTE)
				return;
			if (ev == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				throw new InvalidOperationException("Um grupo de recebimento com recebimentos não pode ser excluído.");
			if (!Interrompido(grupo))
				throw new InvalidOperationException("Um grupo de recebimento com recebimentos não pode ser editado.");
		}

		private static bool Interrompido(DataRow grupo)
		{
			// A missing column or a null value counts as not interrupted, so a group with receipts
			// would then be refused.
			return grupo.Table.Columns.Contains(GrupoRecebimento.Interrompido_Name) && !grupo.IsNull(GrupoRecebimento.Interrompido_Name)
				&& Convert.ToBoolean(grupo[GrupoRecebimento.Interrompido_Name]);
		}

		private static void AcrescentarColuna(DataTable table, string nome, Type tipo)
		{
			if (table != null && !table.Columns.Contains(nome))
				table.Columns.Add(nome, tipo);
		}
	}
}
