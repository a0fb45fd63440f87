using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	/// <summary>Avaliações (preenchimentos) dos checklists de venda e de relacionamento.</summary>
	public class ControleCheckListVenda : BrabevexControlSv
	{
		public ControleCheckListVenda(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Creates the evaluation of the phase's default checklist (ControleFaseRelacionamento.ObterCheckListPadraoFase of the
		/// current configuration) for a relationship service, one item evaluation per item of the checklist; returns its id.
		/// Raises c-FunilVendasSv 2 and throws when the phase has no default checklist.
		/// </summary>
		public int CriarAvaliacaoCheckListRelacionamento(AtendimentoRelacionamento atendimento, string codigoFase)
		{
			ConfiguracaoFunilVenda configuracao = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(true);
			ChecklistVenda checklist = new ControleFaseRelacionamento(brabevexPb).ObterCheckListPadraoFase(configuracao, codigoFase);
			if (checklist == null)
			{
				Thread.Exception.Raise("c-FunilVendasSv", 2, codigoFase);
				throw new Exception(Thread.Exception.FullDescription);
			}
			return CriarAvaliacaoCheckList(checklist);
		}

		/// <summary>Creates an evaluation of the checklist with one (unanswered) item evaluation per item; returns its id.</summary>
		public int CriarAvaliacaoCheckList(ChecklistVenda checklist)
		{
			AvaliacaoChecklistVenda avaliacao = new AvaliacaoChecklistVenda(brabevexPb);
			avaliacao.CreateNew();
			avaliacao.Checklist = checklist;
			avaliacao.Descricao = checklist.Descricao;
			avaliacao.DataAvaliacao = DateTime.Today;
			avaliacao.Update(true);

			AssociacoesChecklistsItens itens = new AssociacoesChecklistsItens(brabevexPb);
			itens.FilterByChecklist(checklist);
			itens.SortBySequencial();
			itens.LoadSet();
			foreach (AssociacaoChecklistItem item in itens)
			{
				AvaliacaoItemChecklistVenda avaliacaoItem = new AvaliacaoItemChecklistVenda(brabevexPb);
				avaliacaoItem.CreateNew();
				avaliacaoItem.AvaliacaoChecklist = avaliacao;
				avaliacaoItem.ItemChecklist = item.ItemChecklist;
				avaliacaoItem.Update();
			}
			return avaliacao.AutoId;
		}
	}
}
