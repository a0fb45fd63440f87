/*
 * ProcessOperation answers only the "ObterDadosNota2181" call: it passes the idNota parameter to
 * ObterDadosNota and wraps the XML in the returned set, while other names go to the base class.
 * Process first updates the invoice header from the main row, then hands each line row to
 * AlterarItem. Both paths load the invoice through Nota first, so a refused invoice stops the call
 * before any data is built or edited. Ref, D and EK convert between the screen's values and the
 * entities. Recusar raises a thread error and throws, which ends the whole call.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActAlterarNFESemProcessar: an entry invoice's fiscal data (CFOP, model, access key, service place and date;
	/// each product/service line's CFOP, tax situations, PIS/COFINS base nature, rates, bases and values) read for the screen as
	/// XML (op ObterDadosNota2181: table DadosNota one row a line, note columns repeated, codes as the fields take them; table
	/// SimplesRemessa empty, no remittance relation being recorded) and written back by Execute (main row NFE/..., one row a
	/// line keyed by ItemNFE). An invoice already processed (ImportadaEF) or cancelled (StatusNota "C") is refused.
	/// </summary>
	public class ActAlterarNFESemProcessarSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Names of the six decimal columns, added in this order and filled in this order by each
		/// row. AlterarItem reads the same keys from each edited row.
		/// </summary>
		private static readonly string[] VALORES = { "AliquotaPis", "AliquotaCofins", "BaseCalculoPis", "BaseCalculoCofins", "ValorPis", "ValorCofins" };

		public ActAlterarNFESemProcessarSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterDadosNota2181")
				return base.ProcessOperation(methodName, parameters);
			// Convert.ToInt32 turns a missing (null) idNota into 0, which Nota refuses.
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterDadosNota(idNota), brabevexThread);
		}

		public string ObterDadosNota(int idNota)
		{
			NotaFiscalEntrada nota = Nota(idNota);
			DataTable t = new DataTable("DadosNota");
			// Rows.Add below fills these columns by position, so the names and the values must
			// stay in the same order. MunicipioDestino and SetorSimplesRemessa are always filled
			// with "".
			foreach (string c in new string[] { "NotaCFOp", "NotaModelo", "ChaveAcessoNFe", "MunicipioPrestacaoServico", "MunicipioDestino", "Item", "ItemCFOp",
				"ItemCSTPIS", "ItemCSTCOFINS", "ItemCSTA", "ItemCSTB", "ItemCSTIPI", "ItemProduto", "NaturezaBCPisCofins", "SetorSimplesRemessa" })
				t.Columns.Add(c, typeof(string));
			foreach (string c in VALORES)
				t.Columns.Add(c, typeof(decimal));
			t.Columns.Add("DataExecucaoServico", typeof(DateTime));
			t.Columns.Add("ItemEhProduto", typeof(bool));
			// An unset date (DateTime.MinValue) goes out as DBNull, so the column is empty rather
			// than showing year 1.
			object data = nota.DataExecucaoServico == DateTime.MinValue ? DBNull.Value : nota.DataExecucaoServico;
			ItensNFEProduto produtos = new ItensNFEProduto(brabevexPb);
			produtos.FilterByNFEItem(nota);
			produtos.LoadSet();
			// Product lines come first, each flagged ItemEhProduto true, and every row repeats the
			// header values. Rates are multiplied by 100, e.g. a stored AliquotaPIS of 0.0165 goes
			// out as 1.65.
			foreach (ItemNFEProduto i in produtos)
				t.Rows.Add(EK(nota.CFOPNota), EK(nota.ModeloDocumento), nota.ChaveAcessoNFe, EK(nota.MunicipioPrestacaoServico), "", i.AutoId.ToString(),
					EK(i.CFOPItem), EK(i.SituacaoTributariaPIS), EK(i.SituacaoTributariaCOFINS), EK(i.SituacaoTributariaItemA), EK(i.SituacaoTributariaItemB),
					EK(i.SituacaoTributariaIPI), EK(i.MaterialItem), EK(i.NaturezaBCPisCofins), "", i.AliquotaPIS * 100, i.AliquotaCOFINS * 100, i.BaseCalculoPIS,
					i.BaseCalculoCOFINS, i.ValorPIS, i.ValorCOFINS, data, true);
			// Service lines follow, flagged false. They carry no CST A or IPI, so those columns
			// get "", and ItemProduto holds the service's key.
			ItensNFEServico servicos = new ItensNFEServico(brabevexPb);
			servicos.FilterByNFSItem(nota);
			servicos.LoadSet();
			foreach (ItemNFEServico i in servicos)
				t.Rows.Add(EK(nota.CFOPNota), EK(nota.ModeloDocumento), nota.ChaveAcessoNFe, EK(nota.MunicipioPrestacaoServico), "", i.AutoId.ToString(),
					EK(i.CFOP), EK(i.SituacaoTributariaPIS), EK(i.SituacaoTributariaCOFINS), "", EK(i.SituacaoTributariaB), "", EK(i.ServicoItem),
					EK(i.NaturezaBCPisCofins), "", i.AliquotaPIS * 100, i.AliquotaCOFINS * 100, i.BaseCalculoPIS, i.BaseCalculoCOFINS, i.ValorPIS, i.ValorCOFINS, data, false);
			DataSet ds = new DataSet("DadosNota");
			ds.Tables.Add(t);
			// The SimplesRemessa table gets its one column but no rows.
			ds.Tables.Add("SimplesRemessa").Columns.Add("ItemNFEProduto", typeof(string));
			return UtilidadesGn.DataSetParaXML(ds);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// main holds the header group's values. A missing NFE key converts to 0 and Nota
			// refuses it before any Edit.
			Hashtable main = BrabevexFilter.GetFieldsValues(filterSet);
			NotaFiscalEntrada nota = Nota(Convert.ToInt32(main["NFE"]));
			nota.Edit();
			// A header reference keeps its current value when the screen sent nothing, because Ref
			// returns null and ?? falls back to the stored value. ChaveAcessoNFe is replaced by
			// any non-null value, even "".
			nota.CFOPNota = Ref<CFOp>(main["CFOp"]) ?? nota.CFOPNota;
			nota.ModeloDocumento = Ref<ModeloDocumentoFiscal>(main["Modelo"]) ?? nota.ModeloDocumento;
			if (main["ChaveAcessoNFe"] != null)
				nota.ChaveAcessoNFe = Convert.ToString(main["ChaveAcessoNFe"]);
			nota.MunicipioPrestacaoServico = Ref<Municipio>(main["MunicipioPrestacaoServico"]) ?? nota.MunicipioPrestacaoServico;
			// The date is written only when it is non-empty, so an empty value leaves the stored
			// date.
			if (main["DataExecucaoServico"] != null && Convert.ToString(main["DataExecucaoServico"]).Length > 0)
				nota.DataExecucaoServico = Convert.ToDateTime(main["DataExecucaoServico"]);
			// The header is saved before any line is touched.
			nota.Update();
			int alterados = 0;
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
			{
				// The main row was already read above; rows with no ItemNFE key are also skipped
				// and are not counted.
				if (BrabevexFilter.GetRowGroupName(filterSet, row) == "BrabevexMain")
					continue;
				Hashtable f = BrabevexFilter.GetFieldsValues(filterSet, row);
				if (f["ItemNFE"] == null || Convert.ToString(f["ItemNFE"]).Length == 0)
					continue;
				// A row is treated as a service line when its group name starts with "Servico";
				// any other group is tried as a product first.
				AlterarItem(nota, Convert.ToInt32(f["ItemNFE"]), f, BrabevexFilter.GetRowGroupName(filterSet, row).StartsWith("Servico"));
				// AlterarItem either writes the line or throws through Recusar, so alterados
				// counts only lines written.
				alterados++;
			}
			DataTable result = new DataTable("Result");
			result.Columns.Add("Nota", typeof(int));
			result.Columns.Add("ItensAlterados", typeof(int));
			// One row: the invoice id and the lines written, e.g. 3 after three line rows that had
			// an ItemNFE key.
			result.Rows.Add(nota.AutoId, alterados);
			DataSet ret = new DataSet();
			ret.Tables.Add(result);
			return ret;
		}

		/// <summary>Writes a (service: of the services grid's group) line's CFOP, tax situations, base nature and PIS/COFINS figures (those given); the line must belong to the invoice.</summary>
		public void AlterarItem(NotaFiscalEntrada nota, int idItem, Hashtable f, bool ehServico)
		{
			// The product branch runs only for a non-service row whose id is a product line of
			// this invoice. In every other case the id is looked up as a service line of the
			// invoice.
			ItemNFEProduto produto = new ItemNFEProduto(brabevexPb);
			produto.AutoId = idItem;
			if (!ehServico && produto.Exists() && produto.NFEItem != null && produto.NFEItem.AutoId == nota.AutoId)
			{
				produto.Edit();
				// Same keep-if-empty rule as the header, through Ref with ?? and through D's
				// fallback. Product lines also take CST A, CST B and IPI.
				produto.CFOPItem = Ref<CFOp>(f["CFOp"]) ?? produto.CFOPItem;
				produto.SituacaoTributariaPIS = Ref<SituacaoTributariaPIS>(f["SituacaoTributariaPIS"]) ?? produto.SituacaoTributariaPIS;
				produto.SituacaoTributariaCOFINS = Ref<SituacaoTributariaCOFINS>(f["SituacaoTributariaCOFINS"]) ?? produto.SituacaoTributariaCOFINS;
				produto.SituacaoTributariaItemA = Ref<SituacaoTributariaA>(f["SituacaoTributariaA"]) ?? produto.SituacaoTributariaItemA;
				produto.SituacaoTributariaItemB = Ref<SituacaoTributariaB>(f["SituacaoTributariaB"]) ?? produto.SituacaoTributariaItemB;
				produto.SituacaoTributariaIPI = Ref<SituacaoTributariaIPI>(f["SituacaoTributariaIPI"]) ?? produto.SituacaoTributariaIPI;
				produto.NaturezaBCPisCofins = Ref<NaturezaBCPisCofins>(f["NaturezaBCPisCofins"]) ?? produto.NaturezaBCPisCofins;
				produto.AliquotaPIS = D(f["AliquotaPis"], produto.AliquotaPIS);
				produto.AliquotaCOFINS = D(f["AliquotaCofins"], produto.AliquotaCOFINS);
				produto.BaseCalculoPIS = D(f["BaseCalculoPis"], produto.BaseCalculoPIS);
				produto.BaseCalculoCOFINS = D(f["BaseCalculoCofins"], produto.BaseCalculoCOFINS);
				produto.ValorPIS = D(f["ValorPis"], produto.ValorPIS);
				produto.ValorCOFINS = D(f["ValorCofins"], produto.ValorCOFINS);
				produto.Update();
				return;
			}
			ItemNFEServico servico = new ItemNFEServico(brabevexPb);
			servico.AutoId = idItem;
			// Recusar throws, so Edit below runs only for a service line that belongs to this
			// invoice.
			if (!servico.Exists() || servico.NFSItem == null || servico.NFSItem.AutoId != nota.AutoId)
				Recusar("O item " + idItem + " não pertence à nota fiscal.");
			servico.Edit();
			// Service lines update CST B but not CST A or IPI; those keys in the row are ignored
			// here.
			servico.CFOP = Ref<CFOp>(f["CFOp"]) ?? servico.CFOP;
			servico.SituacaoTributariaPIS = Ref<SituacaoTributariaPIS>(f["SituacaoTributariaPIS"]) ?? servico.SituacaoTributariaPIS;
			servico.SituacaoTributariaCOFINS = Ref<SituacaoTributariaCOFINS>(f["SituacaoTributariaCOFINS"]) ?? servico.SituacaoTributariaCOFINS;
			servico.SituacaoTributariaB = Ref<SituacaoTributariaB>(f["SituacaoTributariaB"]) ?? servico.SituacaoTributariaB;
			servico.NaturezaBCPisCofins = Ref<NaturezaBCPisCofins>(f["NaturezaBCPisCofins"]) ?? servico.NaturezaBCPisCofins;
			servico.AliquotaPIS = D(f["AliquotaPis"], servico.AliquotaPIS);
			servico.AliquotaCOFINS = D(f["AliquotaCofins"], servico.AliquotaCOFINS);
			servico.BaseCalculoPIS = D(f["BaseCalculoPis"], servico.BaseCalculoPIS);
			servico.BaseCalculoCOFINS = D(f["BaseCalculoCofins"], servico.BaseCalculoCOFINS);
			servico.ValorPIS = D(f["ValorPis"], servico.ValorPIS);
			servico.ValorCOFINS = D(f["ValorCofins"], servico.ValorCOFINS);
			servico.Update();
		}

		/// <summary>
		/// Checks run in this order: id and existence, then cancellation, then escrita-fiscal
		/// processing. An id of 0 or less is refused without calling Exists.
		/// </summary>
		private NotaFiscalEntrada Nota(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.AutoId = idNota;
			if (idNota <= 0 || !nota.Exists())
				Recusar("Nota fiscal de entrada " + idNota + " não encontrada.");
			if (nota.StatusNota == "C")
				Recusar("A nota fiscal de entrada " + nota.Numero + " está cancelada.");
			if (nota.ImportadaEF)
				Recusar("A nota fiscal de entrada " + nota.Numero + " já foi processada na escrita fiscal.");
			return nota;
		}

		/// <summary>
		/// Builds the entity through its broker constructor and loads it by the key converted to
		/// int; a non-numeric key makes Convert.ToInt32 throw. The null result for an empty key is
		/// what lets callers keep the current value with ??.
		/// </summary>
		private T Ref<T>(object pk) where T : BrabevexPersistentObject
		{
			if (pk == null || pk == DBNull.Value || Convert.ToString(pk).Length == 0)
				return null;
			T obj = (T)Activator.CreateInstance(typeof(T), brabevexPb);
			obj.Load(Convert.ToInt32(pk));
			return obj;
		}

		/// <summary>
		/// Returns atual for null, DBNull or an empty string, so a field the screen left blank is
		/// not zeroed. Other values parse with the invariant culture, e.g. "1.65" reads as 1.65 on
		/// any server culture.
		/// </summary>
		private static decimal D(object valor, decimal atual)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? atual : Convert.ToDecimal(valor, CultureInfo.InvariantCulture);
		}

		private static string EK(BrabevexPersistentObject obj)
		{
			// A missing reference becomes "", so the table's string columns never hold null.
			return obj == null ? "" : obj.EKey;
		}

		/// <summary>
		/// Records the reason as error 1 of "OfficeManager" on the thread, then throws with its
		/// full description. Recusar never returns, so each check that calls it stops the current
		/// operation.
		/// </summary>
		private void Recusar(string motivo)
		{
			brabevexThread.Exception.Raise("OfficeManager", 1, motivo);
			throw new Exception(brabevexThread.Exception.FullDescription);
		}
	}
}
