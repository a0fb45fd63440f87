using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>Makes the entry invoices of a charcoal ticket: the supplier's own invoice (NFF) recorded as a third party's entry invoice (type T).</summary>
	public class GeradorNotasFiscaisCarvao : BrabevexControlSv
	{
		/// <summary>How the invoices are made: the day the supplier's invoice is taken as received and its operation type.</summary>
		public class Parametros
		{
			public DateTime dataRecebimentoNFEFornecedor;
			public TipoOperacaoNF tipoOperacaoNFEFornecedor;
		}

		private readonly Ticket ticket;
		private readonly Parametros parametros;

		public GeradorNotasFiscaisCarvao(BrabevexPersistenceBroker pb, Ticket ticket, Parametros parametros) : base(pb)
		{
			this.ticket = ticket;
			this.parametros = parametros;
		}

		/// <summary>Records the supplier's invoice nff as the ticket company's entry invoice (number, series, dates, values, ICMS, weights).</summary>
		public NotaFiscalEntrada GerarNotaFornecedorIsolada(NotaFiscalFornecedor nff)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.CreateNew();
			nota.EmpresaNota = ticket.EmpresaTicket;
			nota.Fornecedor = nff.Fornecedor;
			nota.Numero = (int)nff.NumeroNF;
			nota.Serie = nff.Serie;
			nota.TipoNFE = "T";
			nota.DataEmissao = nff.DataEmissao;
			nota.DataRecebimento = parametros.dataRecebimentoNFEFornecedor;
			nota.TipoOperacaoNota = parametros.tipoOperacaoNFEFornecedor;
			nota.ChaveAcessoNFe = nff.ChaveAcessoNFe;
			nota.ValorProdutos = Math.Round(nff.Metragem * nff.Preco, 2);
			nota.ValorFrete = nff.Frete;
			nota.ValorTotal = nff.ValorTotal;
			nota.BaseCalculoICMS = nff.BaseCalculoICMS;
			nota.ValorICMS = nff.ValorICMS;
			nota.PesoBruto = nff.PesoBruto;
			nota.PesoLiquido = nff.PesoLiquido;
			nota.Update(true);
			return nota;
		}
	}
}
