/*
 * ProcessOperation answers the screen's read op by passing the invoice id to ObterDadosNota, whose
 * XML carries the current keys. Process later receives the edited grid and writes the note's
 * header first, then each item row through AlterarItem. Both paths load the invoice through Nota,
 * so the cancelled and processed checks run before any read or write. Ref turns each posted key
 * into an entity or null, and every assignment falls back to the current value on null, so a blank
 * field leaves that attribute unchanged.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActAlterarNFSSemProcessar: an output invoice's fiscal data (CFOP, model, and each product/service line's
	/// CFOP and tax situations) read for the screen as XML (op ObterDadosNota2182: one row a line, note columns repeated, codes
	/// as the fields take them) and written back by Execute (main row NFS/CFOp/Modelo, one row a line keyed by ItemNFS).
	/// An invoice already processed (ImportadaEF) or cancelled is refused.
	/// </summary>
	public class ActAlterarNFSSemProcessarSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActAlterarNFSSemProcessarSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other method name goes to the base data-entry handling.
			if (methodName != "ObterDadosNota2182")
				return base.ProcessOperation(methodName, parameters);
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterDadosNota(idNota), brabevexThread);
		}

		public string ObterDadosNota(int idNota)
		{
			// Nota throws for a missing, cancelled or processed invoice, so the screen gets no
			// data for it.
			NotaFiscalSaida nota = Nota(idNota);
			DataTable t = new DataTable("DadosNota");
			foreach (string c in new string[] { "NotaCFOp", "NotaModelo", "Item", "ItemCFOp", "ItemCSTPIS", "ItemCSTCOFINS", "ItemCSTA", "ItemCSTB", "ItemCSTIPI", "ItemProduto" })
				t.Columns.Add(c, typeof(string));
			// ItemEhProduto tells the screen which grid a row belongs to: true for product lines,
			// false for service lines.
			t.Columns.Add("ItemEhProduto", typeof(bool));
			ItensNFSProduto produtos = new ItensNFSProduto(brabevexPb);
			produtos.FilterByNFSItem(nota);
			produtos.LoadSet();
			// Product lines are added before service lines; the note's CFOP and model are repeated
			// on every row, so the screen can read them from any row.
			foreach (ItemNFSProduto i in produtos)
				t.Rows.Add(EK(nota.CfopNota), EK(nota.ModeloDocumento), i.AutoId.ToString(), EK(i.CFOPItem), EK(i.SituacaoTributariaPIS), EK(i.SituacaoTributariaCOFINS),
					EK(i.SituacaoTributariaItemA), EK(i.SituacaoTributariaItemB), EK(i.SituacaoTributariaIPI), EK(i.MaterialItem), true);
			ItensNFSServico servicos = new ItensNFSServico(brabevexPb);
			servicos.FilterByNFSItem(nota);
			servicos.LoadSet();
			// Service lines have no A or IPI situation, so those columns get an empty string.
			foreach (ItemNFSServico i in servicos)
				t.Rows.Add(EK(nota.CfopNota), EK(nota.ModeloDocumento), i.AutoId.ToString(), EK(i.CFOP), EK(i.SituacaoTributariaPIS), EK(i.SituacaoTributariaCOFINS),
					"", EK(i.SituacaoTributariaB), "", EK(i.ServicoItem), false);
			DataSet ds = new DataSet("DadosNota");
			ds.Tables.Add(t);
			return UtilidadesGn.DataSetParaXML(ds);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable main = BrabevexFilter.GetFieldsValues(filterSet);
			// The header values come from the main row, read without a row argument.
			NotaFiscalSaida nota = Nota(Convert.ToInt32(main["NFS"]));
			nota.Edit();
			// A blank CFOp or Modelo makes Ref return null, and the note keeps its current value.
			nota.CfopNota = Ref<CFOp>(main["CFOp"]) ?? nota.CfopNota;
			nota.ModeloDocumento = Ref<ModeloDocumentoFiscal>(main["Modelo"]) ?? nota.ModeloDocumento;
			// The header is saved before any item is touched, so this Update has already run when
			// a later item is refused.
			nota.Update();
			int alterados = 0;
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
			{
				// The main row's fields were read above; only the grid rows are items.
				if (BrabevexFilter.GetRowGroupName(filterSet, row) == "BrabevexMain")
					continue;
				Hashtable f = BrabevexFilter.GetFieldsValues(filterSet, row);
				// Rows without an ItemNFS key are skipped and not counted.
				if (f["ItemNFS"] == null || Convert.ToString(f["ItemNFS"]).Length == 0)
					continue;
				// Rows whose group name starts with Servico are written as service lines; all
				// others are tried first as product lines.
				AlterarItem(nota, Convert.ToInt32(f["ItemNFS"]), f, BrabevexFilter.GetRowGroupName(filterSet, row).StartsWith("Servico"));
				// alterados counts the rows sent to AlterarItem: with a main row, a product row
				// with ItemNFS 10 and a row with a blank ItemNFS, the result row holds the note id
				// and 1.
				alterados++;
			}
			DataTable result = new DataTable("Result");
			result.Columns.Add("Nota", typeof(int));
			result.Columns.Add("ItensAlterados", typeof(int));
			result.Rows.Add(nota.AutoId, alterados);
			DataSet ret = new DataSet();
			ret.Tables.Add(result);
			return ret;
		}

		/// <summary>Writes a (service: of the services grid's group) line's CFOP and tax situations (those given); the line must belong to the invoice.</summary>
		public void AlterarItem(NotaFiscalSaida nota, int idItem, Hashtable f, bool ehServico)
		{
			// A product line is written only when it is not flagged as a service, it exists and it
			// points at this invoice; otherwise the same id is tried as a service line.
			ItemNFSProduto produto = new ItemNFSProduto(brabevexPb);
			produto.AutoId = idItem;
			if (!ehServico && produto.Exists() && produto.NFSItem != null && produto.NFSItem.AutoId == nota.AutoId)
			{
				produto.Edit();
				produto.CFOPItem = Ref<CFOp>(f["CFOp"]) ?? produto.CFOPItem;
				produto.SituacaoTributariaPIS = Ref<SituacaoTributariaPIS>(f["SituacaoTributariaPIS"]) ?? produto.SituacaoTributariaPIS;
				produto.SituacaoTributariaCOFINS = Ref<SituacaoTributariaCOFINS>(f["SituacaoTributariaCOFINS"]) ?? produto.SituacaoTributariaCOFINS;
				produto.SituacaoTributariaItemA = Ref<SituacaoTributariaA>(f["SituacaoTributariaA"]) ?? produto.SituacaoTributariaItemA;
				produto.SituacaoTributariaItemB = Ref<SituacaoTributariaB>(f["SituacaoTributariaB"]) ?? produto.SituacaoTributariaItemB;
				produto.SituacaoTributariaIPI = Ref<SituacaoTributariaIPI>(f["SituacaoTributariaIPI"]) ?? produto.SituacaoTributariaIPI;
				produto.Update();
				return;
			}
			ItemNFSServico servico = new ItemNFSServico(brabevexPb);
			servico.AutoId = idItem;
			// When the id is neither a product nor a service line of this invoice, Recusar throws
			// and nothing is written.
			if (!servico.Exists() || servico.NFSItem == null || servico.NFSItem.AutoId != nota.AutoId)
				Recusar("O item " + idItem + " não pertence à nota fiscal.");
			servico.Edit();
			servico.CFOP = Ref<CFOp>(f["CFOp"]) ?? servico.CFOP;
			servico.SituacaoTributariaPIS = Ref<SituacaoTributariaPIS>(f["SituacaoTributariaPIS"]) ?? servico.SituacaoTributariaPIS;
			servico.SituacaoTributariaCOFINS = Ref<SituacaoTributariaCOFINS>(f["SituacaoTributariaCOFINS"]) ?? servico.SituacaoTributariaCOFINS;
			servico.SituacaoTributariaB = Ref<SituacaoTributariaB>(f["SituacaoTributariaB"]) ?? servico.SituacaoTributariaB;
			servico.Update();
		}

		/// <summary>
		/// Checks run in order: id and existence, then cancelled, then already processed in the
		/// fiscal bookkeeping; the first one that fails gives the message.
		/// </summary>
		private NotaFiscalSaida Nota(int idNota)
		{
			NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
			nota.AutoId = idNota;
			if (idNota <= 0 || !nota.Exists())
				Recusar("Nota fiscal de saída " + idNota + " não encontrada.");
			if (nota.Cancelada)
				Recusar("A nota fiscal de saída " + nota.Numero + " está cancelada.");
			if (nota.ImportadaEF)
				Recusar("A nota fiscal de saída " + nota.Numero + " já foi processada na escrita fiscal.");
			return nota;
		}

		/// <summary>The referenced object of that key (autoid, as the screen's fields hold it); null when none was given.</summary>
		private T Ref<T>(object pk) where T : BrabevexPersistentObject
		{
			// Null, DBNull and empty text all mean no key was given, so the callers' ?? keeps the
			// current value.
			if (pk == null || pk == DBNull.Value || Convert.ToString(pk).Length == 0)
				return null;
			// T must have a constructor that takes the persistence broker; the object is loaded by
			// the key converted to int.
			T obj = (T)Activator.CreateInstance(typeof(T), brabevexPb);
			obj.Load(Convert.ToInt32(pk));
			return obj;
		}

		private static string EK(BrabevexPersistentObject obj)
		{
			// Null references become empty text, so the XML columns never hold null.
			return obj == null ? "" : obj.EKey;
		}

		private void Recusar(string motivo)
		{
			// The message is raised in the thread's exception area and then thrown with its full
			// description, so a caller never continues past a Recusar call.
			brabevexThread.Exception.Raise("OfficeManager", 1, motivo);
			throw new Exception(brabevexThread.Exception.FullDescription);
		}
	}
}
