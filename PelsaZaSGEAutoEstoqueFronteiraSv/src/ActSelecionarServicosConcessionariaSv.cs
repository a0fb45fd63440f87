using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.AutoEstoque.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarServicosConcessionaria: op ObterServicos = XML of table "Servicos" (EkServico = code, Descricao,
	/// TipoServico, ValorUnitario): the standard services; one in servicosobrigatorios is "Obrigatório" at its final value, the others
	/// "Opcional" at their value without contract.
	/// </summary>
	public class ActSelecionarServicosConcessionariaSv : ActSelecaoListaSv
	{
		public ActSelecionarServicosConcessionariaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ServicoPadronizado", "ObterServicos") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return ObterServicos();
		}

		public DataSet ObterServicos()
		{
			DataTable servicos = brabevexPb.ExecuteQuery("select s.codigo as \"EkServico\", s.descricao as \"Descricao\"," +
				" case when o.servico is null then 'Opcional' else 'Obrigatório' end as \"TipoServico\"," +
				" cast(coalesce(o.valorfinal, s.valorsemcontrato, 0) as numeric(18,4)) as \"ValorUnitario\" from servicospadronizados s" +
				" left join (select servico, max(valorfinal) as valorfinal from servicosobrigatorios group by servico) o on o.servico = s.autoid order by s.codigo");
			return Lista("Servicos", servicos);
		}
	}
}
