using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
	/// <summary>
	/// Controle das propostas de venda contratadas: cotações dos índices de correção de um grupo de recebimento e as parcelas que
	/// uma antecipação pode alcançar.
	/// </summary>
	public class ControlePropostaVenda : BrabevexControlSv
	{
		public ControlePropostaVenda(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Cotações do índice de correção do grupo (null quando o grupo não tem índice).</summary>
		public List<Cotacao> ObterCotacoesNecessariasParaCorrecaoMonetaria(GrupoRecebimento grupo)
		{
			return ObterListaCotacoesNecessariasParaCorrecaoMonetaria(grupo, grupo.IndiceCorrecao);
		}

		/// <summary>Cotações do índice desde o mês da data base de reajuste do grupo, por data (null sem índice).</summary>
		public List<Cotacao> ObterListaCotacoesNecessariasParaCorrecaoMonetaria(GrupoRecebimento grupo, Moeda indice)
		{
			if (indice == null)
				return null;
			Cotacoes cotacoes = new Cotacoes(brabevexPb);
			cotacoes.FilterByCodigo(indice);
			if (grupo.DataBaseReajuste > DateTime.MinValue)
				cotacoes.FilterByDataCotacao(">=", new DateTime(grupo.DataBaseReajuste.Year, grupo.DataBaseReajuste.Month, 1));
			cotacoes.SortByDataCotacao();
			cotacoes.LoadSet();
			return new List<Cotacao>(cotacoes);
		}

		/// <summary>
		/// Parcelas do grupo que uma simulação de antecipação alcança: documento pendente ou em borderô, previstas depois da data, por número.
		/// </summary>
		public ParcelasGruposRecebimentos ObterParcelasAntecipaveisParaSimulacao(GrupoRecebimento grupo, DateTime data)
		{
			List<int> ids = new List<int>();
			foreach (DataRow linha in brabevexPb.ExecuteQuery("select pg.autoid from parcelasgruposrecebimentos pg"
				+ " join documentosreceber d on d.autoid = pg.documentorecebercorrespondente join statusdocumentosreceber s on s.autoid = d.statusdocumento"
				+ " where pg.gruporecebimentoorigem = @p0 and s.codigo in ('PD', 'EB') and pg.dataprevista > @p1", grupo.AutoId, data).Rows)
				ids.Add(Convert.ToInt32(linha[0]));
			ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
			if (ids.Count == 0)
				ids.Add(0);
			parcelas.FilterByAutoId(ids);
			parcelas.SortByNumeroParcelaGrupo();
			parcelas.LoadSet();
			return parcelas;
		}
	}
}
