using System;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>
	/// Atualização (rendimento) de uma aplicação financeira num dia.
	/// </summary>
	public class ControleAtualizacaoAplicacao : BrabevexControlSv
	{
		public ControleAtualizacaoAplicacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Sem atualizarPosteriores: cria (ou recalcula, mantendo o ajuste) o movimento de atualização da data quando a
		/// aplicação rende nela. Com atualizarPosteriores: recalcula, sem novos documentos bancários, os movimentos de
		/// atualização já existentes a partir da data e posteriores ao último resgate (após um resgate ou seu estorno).
		/// </summary>
		public void AtualizarAplicacao(AplicacaoFinanceira aplicacao, DateTime data, bool atualizarPosteriores, bool gerarDocumentoBancos)
		{
			ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb, aplicacao);
			if (!atualizarPosteriores)
			{
				if (controleAplicacao.AplicacaoTemRendimento(data))
					AtualizarDia(aplicacao, data, gerarDocumentoBancos);
				return;
			}
			DateTime ultimoResgate = controleAplicacao.ObterUltimaDataMovimento(EnunTipoMovimento.RESGATE);
			DateTime inicio = ultimoResgate >= data ? ultimoResgate.AddDays(1) : data;
			List<DateTime> datas = new List<DateTime>();
			foreach (MovimentoAplicacao movimento in new ControleMovimentoAtualizacao(brabevexPb, aplicacao).BuscarMovimentos(inicio, DateTime.MinValue))
				if (!datas.Contains(movimento.DataMovimento))
					datas.Add(movimento.DataMovimento);
			foreach (DateTime dataPosterior in datas)
				AtualizarDia(aplicacao, dataPosterior, false);
		}

		private void AtualizarDia(AplicacaoFinanceira aplicacao, DateTime data, bool gerarDocumentoBancos)
		{
			ControleMovimentoAtualizacao controle = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
			controle.DataMovimento = data;
			MovimentosAplicacoes movimentosDia = controle.BuscarMovimentos(data);
			if (movimentosDia.HasObjects)
			{
				controle.ValorAjuste = movimentosDia.CurrentObject.ValorAjuste;
				controle.Editar(gerarDocumentoBancos);
			}
			else
				controle.Criar(gerarDocumentoBancos);
		}
	}
}
