using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>
	/// Pré-lançamentos contábeis de uma nota fiscal de saída, para a grade da tela: table 0 (PreLancamentos) holds the
	/// entries, ContasProdutos/ContasServicos the account suggested for each item (key: item id, sequence 0).
	/// </summary>
	public class GeradorPreLancamentosFaturamentoSaida : BrabevexControlSv
	{
		public GeradorPreLancamentosFaturamentoSaida(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// The invoice total debited to the client's account in the current company (ContaCliente), with its posting
		/// history and complement. No item account is suggested: no part records a revenue account per product or service.
		/// </summary>
		public DataSet GerarPreLancamentos(DateTime data, int idCliente, int idTipoOperacao, BrabevexHashTable impostosRetidos,
			BrabevexHashTable dadosComplementares, DataTable produtos, DataTable servicos, decimal valor, int idNFEDevolvida)
		{
			DataSet ds = new DataSet("PreLancamentosFaturamentoSaida");
			DataTable pre = ds.Tables.Add("PreLancamentos");
			pre.Columns.Add("Ordenacao", typeof(int));
			pre.Columns.Add("Data", typeof(DateTime));
			pre.Columns.Add("ContaDebito", typeof(string));
			pre.Columns.Add("ContaCredito", typeof(string));
			pre.Columns.Add("Valor", typeof(decimal));
			pre.Columns.Add("Historico", typeof(string));
			pre.Columns.Add("Complemento", typeof(string));
			TabelaContas(ds, "ContasProdutos");
			TabelaContas(ds, "ContasServicos");

			ContaCliente conta = ContaDoCliente(idCliente);
			if (valor > 0 && conta != null && conta.ContaContabil != null)
				pre.Rows.Add(1, data, conta.ContaContabil.EKey, "", Math.Round(valor, 2),
					conta.HistoricoApropriacao == null ? "" : conta.HistoricoApropriacao.EKey, conta.ComplementoApropriacao);
			return ds;
		}

		private static void TabelaContas(DataSet ds, string nome)
		{
			DataTable t = ds.Tables.Add(nome);
			t.Columns.Add("IdMatServ", typeof(int));
			t.Columns.Add("Sequencia", typeof(int));
			t.Columns.Add("EkContaContabil", typeof(string));
			t.PrimaryKey = new DataColumn[] { t.Columns[0], t.Columns[1] };
		}

		private ContaCliente ContaDoCliente(int idCliente)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (idCliente <= 0 || empresa == null)
				return null;
			Cliente cliente = new Cliente(brabevexPb);
			cliente.AutoId = idCliente;
			ContasClientes contas = new ContasClientes(brabevexPb);
			contas.FilterByClienteConta(cliente);
			contas.FilterByFiltroEmpresaNormal(empresa.Codigo);
			contas.LoadSet();
			return contas.HasObjects ? contas.CurrentObject : null;
		}

		/// <summary>True when the current company's invoice configuration says IPI reduces the revenue (ConfiguracaoNotasFiscais.IPIReduzReceita).</summary>
		public bool VerificarIPIReduzReceita()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return false;
			ConfiguracaoNotasFiscais c = new ConfiguracaoNotasFiscais(brabevexPb);
			c.EmpresaConfiguracao = empresa;
			return c.Exists() && c.IPIReduzReceita;
		}
	}
}
