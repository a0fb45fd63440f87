/*
 * Configures the receivable-group search on SelCadastroCarvao. Besides the Sequencial and
 * Descricao filters, the grid shows the owning proposal as an object column tied to the
 * PropostaVendaUnidade entity, plus principal value, installment count and first due date.
 * Concluir registers it as form 4442.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Search of the receivable groups of sale proposals (FrmGrupoRecebimento, 119 and the group fields of 182 open it): by sequence and description.</summary>
	public class SelGrupoRecebimento : SelCadastroCarvao
	{
		public SelGrupoRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupos de Recebimento")
		{
			Filtro("Sequencial", "Sequencial", 200, "BrabevexInteger", "v,3");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			BrabevexUserObjectColumn proposta = new BrabevexUserObjectColumn();
			Coluna(proposta, "Proposta", "Proposta", 9, true, "BrabevexNatural", "v,9");
			// ServerProvider is assigned after Coluna has already received proposta. It lands on
			// that same column object and ties the column to the PropostaVendaUnidade entity.
			proposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			Coluna(new BrabevexNumColumn(), "Sequencial", "Sequencial", 3, true, "BrabevexInteger", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 40, true, "BrabevexString", "v,60");
			// ValorPrincipal and DataPrimeiroVencimento are columns only.
			// SelGrupoRecebimentoPadrao's grid has neither.
			Coluna(new BrabevexNumColumn(), "ValorPrincipal", "Valor Principal", 15, true, "BrabevexCurrency", "");
			Coluna(new BrabevexNumColumn(), "QuantidadeParcelas", "Parcelas", 3, true, "BrabevexInteger", "v,3");
			Coluna(new BrabevexDateColumn(), "DataPrimeiroVencimento", "1º Vencimento", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimento", "4442", "GrupoRecebimento", "PelsaZa.SGE.Entidade.GrupoRecebimento");
		}
	}
}
