using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of ActTransferenciaPesagemLote (FrmLoteProducao's "Pegar Pesagem", when weighings are the transfer base): the current
	/// company's weighings not cancelled that are in no lot or in a lot without material (the unclassified one), and Process, which moves
	/// the weighings checked (filter Pesagens: their ids, comma separated) to the open, authorized lot handed over (filter Lote) and
	/// computes the averages of the lots involved.
	/// </summary>
	public class ActTransferenciaPesagemLoteSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActTransferenciaPesagemLoteSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarPesagens")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			return BrabevexRemoteMethod.MountReturnedSet(RecuperarPesagens(Convert.ToInt32(pars["idLote"])), brabevexThread);
		}

		/// <summary>The weighings that may go to the lot: XML with schema (Pesagem, Numero, Data, Corrida, PesoLiquido, Lote), "" when none.</summary>
		public string RecuperarPesagens(int idLote)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			DataTable pesagens = brabevexPb.ExecuteQuery("select p.autoid as \"Pesagem\", p.numeropesagem as \"Numero\", p.datapesagem as \"Data\"," +
				" p.corridapesagem as \"Corrida\", p.pesoliquido as \"PesoLiquido\", coalesce(l.numerolote, '') as \"Lote\" from pesagenscorrida p" +
				" left join lotesproducao l on l.autoid = p.lotedestino where not coalesce(p.cancelado, false) and (@p0 = '' or p.empresapesagemcorrida = @p0)" +
				" and (p.lotedestino is null or (l.materiallote is null and p.lotedestino <> @p1)) order by p.datapesagem, p.autoid",
				empresa == null ? "" : empresa.Codigo, idLote);
			if (pesagens.Rows.Count == 0)
				return "";
			pesagens.TableName = "Pesagens";
			DataSet set = new DataSet("Pesagens");
			set.Tables.Add(pesagens);
			StringWriter xml = new StringWriter();
			set.WriteXml(xml, System.Data.XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int idLote;
			int.TryParse(Convert.ToString(pars["Lote"]), out idLote);
			LoteProducao lote = new LoteProducao(brabevexPb);
			if (idLote <= 0 || !lote.Exists(idLote))
				throw new ArgumentException("Informe o lote.");
			if (lote.DataFechamento != DateTime.MinValue || !lote.StatusLote)
				throw new ArgumentException(string.Format("O lote {0} não está aberto para receber pesagens.", lote.NumeroLote));
			List<int> lotes = new List<int> { idLote };
			int movidas = 0;
			foreach (string texto in Convert.ToString(pars["Pesagens"]).Split(','))
			{
				int id;
				if (!int.TryParse(texto.Trim(), out id))
					continue;
				PesagemCorrida pesagem = new PesagemCorrida(brabevexPb);
				if (!pesagem.Exists(id) || pesagem.Cancelado)
					throw new ArgumentException(string.Format("Pesagem {0} não encontrada ou cancelada.", id));
				if (pesagem.LoteDestino != null && !lotes.Contains(pesagem.LoteDestino.AutoId))
					lotes.Add(pesagem.LoteDestino.AutoId);
				pesagem.Edit();
				pesagem.LoteDestino = lote;
				pesagem.Update();
				movidas++;
			}
			if (movidas == 0)
				throw new ArgumentException("Marque as pesagens a transferir.");
			foreach (int id in lotes)
				FrmLoteProducaoSv.CalcularMedias(brabevexPb, id);
			return FrmLoteProducaoSv.Retorno(string.Format("{0} pesagem(ns) transferida(s) para o lote {1}.", movidas, lote.NumeroLote));
		}
	}
}
