using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.FronteiraSv
{
	/// <summary>
	/// Server side of ActMapaVagasEstacionamento: op ObterVagasLivres = XML of table "Vagas" (Codigo, Descricao, EkVagaEstacionamento =
	/// "&lt;empresa&gt;.&lt;codigo&gt;") with the current company's spots that no open check-in holds.
	/// </summary>
	public class ActMapaVagasEstacionamentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActMapaVagasEstacionamentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.AutoEstoque.Entidade.VagaEstacionamento") { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterVagasLivres")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ObterVagasLivres()), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return ObterVagasLivres();
		}

		public DataSet ObterVagasLivres()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			DataTable vagas = brabevexPb.ExecuteQuery("select v.codigo as \"Codigo\", v.descricao as \"Descricao\", e.codigo || '.' || v.codigo as \"EkVagaEstacionamento\"" +
				" from vagasestacionamento v join empresas e on e.autoid = v.empresavaga where v.empresavaga = @p0" +
				" and not exists (select 1 from checkinsveiculoconcessionaria c where c.vaga = v.autoid and coalesce(c.aberto, false)) order by v.codigo",
				empresa == null ? 0 : empresa.AutoId);
			vagas.TableName = "Vagas";
			DataSet ds = new DataSet("Vagas");
			ds.Tables.Add(vagas);
			return ds;
		}
	}
}
