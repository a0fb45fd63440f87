using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarContratos: op PesquisarContratos lists the active contracts of the session's company (all when it has
	/// none) as XML of table "Contratos" in the columns of 016's grid: Codigo (the contract's key), Cliente, TipoContrato, CentroResultado,
	/// DataInicioContrato, DataTerminoContrato, DataInicioFaturamento (after the grace date when there is one), DataTerminoFaturamento.
	/// </summary>
	public class ActSelecionarContratosSv : ActSelecaoListaSv
	{
		public ActSelecionarContratosSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato", "PesquisarContratos") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return PesquisarContratos();
		}

		public DataSet PesquisarContratos()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			DataTable contratos = brabevexPb.ExecuteQuery("select c.autoid as \"Codigo\", coalesce(p.nome, '') as \"Cliente\", coalesce(t.descricao, '') as \"TipoContrato\"," +
				" coalesce(cr.descricao, '') as \"CentroResultado\", c.datainicio as \"DataInicioContrato\", c.datatermino as \"DataTerminoContrato\"," +
				" coalesce(c.datacarencia, c.datainicio) as \"DataInicioFaturamento\", c.datatermino as \"DataTerminoFaturamento\" from contratos c" +
				" left join clientes cl on cl.autoid = c.cliente left join pessoas p on p.autoid = cl.pessoacliente left join tiposcontrato t on t.autoid = c.tipocontrato" +
				" left join centrosresultados cr on cr.autoid = c.centroresultadocontrato where coalesce(c.ativo, true) and (@p0 = 0 or c.filtroempresa = @p0) order by c.autoid",
				empresa == null ? 0 : empresa.AutoId);
			return Lista("Contratos", contratos);
		}
	}
}
