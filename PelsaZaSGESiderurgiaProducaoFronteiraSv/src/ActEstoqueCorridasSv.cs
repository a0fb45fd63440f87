using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of ActEstoqueCorridas (FrmLoteProducao's "Estoque"): with ListarCorridas, the current company's corridas in stock (net
	/// weighed, not cancelled, less what corridaslotes already gave to lots, balance above zero); else the corridas in the lot handed over
	/// (filter Lote) with what is left of each: weighed into it and given to it, less what those weighed into it gave to other lots.
	/// Answer: table "Corridas".
	/// </summary>
	public class ActEstoqueCorridasSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActEstoqueCorridasSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int idLote;
			int.TryParse(Convert.ToString(pars["Lote"]), out idLote);
			string listar = Convert.ToString(pars["ListarCorridas"]).ToUpperInvariant();
			DataTable corridas;
			if (listar == "S" || listar == "TRUE" || listar == "1")
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				corridas = brabevexPb.ExecuteQuery("select c.corridapesagem as \"Corrida\", c.pesado as \"Pesado\", coalesce(l.qtd, 0) as \"Transferido\"," +
					" c.pesado - coalesce(l.qtd, 0) as \"Saldo\" from (select corridapesagem, sum(pesoliquido) * 0.001 as pesado from pesagenscorrida" +
					" where corridapesagem is not null and not coalesce(cancelado, false) and (@p0 = '' or empresapesagemcorrida = @p0) group by corridapesagem) c" +
					" left join (select corridacorridalote, sum(quantidadesolicitada) as qtd from corridaslotes group by corridacorridalote) l" +
					" on l.corridacorridalote = c.corridapesagem where c.pesado - coalesce(l.qtd, 0) > 0 order by 1", empresa == null ? "" : empresa.Codigo);
			}
			else
			{
				if (idLote <= 0)
					throw new ArgumentException("Informe o lote.");
				corridas = brabevexPb.ExecuteQuery("select corrida as \"Corrida\", qtd as \"Quantidade\" from (" + FrmLoteProducaoSv.CORRIDAS_LOTE + ") q where qtd > 0 order by 1",
					idLote);
			}
			corridas.TableName = "Corridas";
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(corridas);
			return resultado;
		}
	}
}
