/*
 * Lists the current company's free parking spots. Listar sends every operation to
 * ObterVagasLivres, which runs a single SQL query and wraps the rows as table "Vagas" through
 * Lista.
 */
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.FronteiraSv
{
	/// <summary>
	/// Server side of ActMapaVagasEstacionamento: op ObterVagasLivres = XML of table "Vagas" (Codigo, Descricao, EkVagaEstacionamento =
	/// "&lt;empresa&gt;.&lt;codigo&gt;") with the current company's spots that no open check-in holds.
	/// </summary>
	public class ActMapaVagasEstacionamentoSv : ActSelecaoListaSv
	{
		public ActMapaVagasEstacionamentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.AutoEstoque.Entidade.VagaEstacionamento", "ObterVagasLivres") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return ObterVagasLivres();
		}

		public DataSet ObterVagasLivres()
		{
			// With no current company, the parameter falls back to 0 instead of throwing, so the
			// query filters on empresavaga = 0.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// A spot is taken only while some check-in on it has aberto true; coalesce treats a
			// null aberto as false, which leaves the spot free. For company code 01 and spot A3,
			// the || concatenation yields EkVagaEstacionamento "01.A3".
			DataTable vagas = brabevexPb.ExecuteQuery("select v.codigo as \"Codigo\", v.descricao as \"Descricao\", e.codigo || '.' || v.codigo as \"EkVagaEstacionamento\"" +
				" from vagasestacionamento v join empresas e on e.autoid = v.empresavaga where v.empresavaga = @p0" +
				" and not exists (select 1 from checkinsveiculoconcessionaria c where c.vaga = v.autoid and coalesce(c.aberto, false)) order by v.codigo",
				empresa == null ? 0 : empresa.AutoId);
			return Lista("Vagas", vagas);
		}
	}
}
