using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Entidade
{
	/// <summary>Proposta de venda de unidade (tabela propostasvendasunidades) como a nomeia o relatório 204: a mesma entidade de PelsaZa.SGE.Entidade.</summary>
	public class PropostaVendaUnidade : PelsaZa.SGE.Entidade.PropostaVendaUnidade
	{
		public PropostaVendaUnidade(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
