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

		/// <summary>
		/// The evaluation of a sale funnel's phase (CV, VCC, VL, VC, PS): the one recorded in the funnel's column of the phase
		/// (ControleFaseFunil.ObterNomeAvaliacaoCheckListFase), else a new evaluation of the phase's default checklist of the current
		/// configuration (ControleFaseFunil.ObterCheckListPadraoFase), recorded there; 0 when the configuration names none.
		/// </summary>
		public int CriarAvaliacaoCheckListFunil(FunilVendaEmpreendimento funil, string codigoFase)
		{
			string coluna = ControleFaseFunil.ObterNomeAvaliacaoCheckListFase(codigoFase);
			if (coluna.Length == 0)
				return 0;
			object atual = funil.GetSProperty(coluna);
			if (atual != null && atual != DBNull.Value && Convert.ToInt32(atual) > 0)
				return Convert.ToInt32(atual);
			ConfiguracaoFunilVenda configuracao = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(false);
			ChecklistVenda checklist = configuracao == null ? null : ControleFaseFunil.ObterCheckListPadraoFase(configuracao, codigoFase);
			if (checklist == null)
				return 0;
			int id = CriarAvaliacaoCheckList(checklist);
			funil.Edit();
			funil.SetSProperty(coluna, id);
			funil.Update(true);
			return id;
		}

		/// <summary>The phase's evaluation (CriarAvaliacaoCheckListFunil) of the one funnel a phase screen loads: the AutoId field of its filters.</summary>
		public void CriarAvaliacaoCheckListFormulario(System.Data.DataSet filters, string codigoFase)
		{
			if (filters == null || !filters.Tables.Contains("BrabevexField"))
				return;
			foreach (System.Data.DataRow campo in filters.Tables["BrabevexField"].Select("Field = 'AUTOID'"))
			{
				int id;
				FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
				if (int.TryParse(Convert.ToString(campo["PK"]), out id) && id > 0 && funil.Exists(id, false))
					CriarAvaliacaoCheckListFunil(funil, codigoFase);
			}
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
