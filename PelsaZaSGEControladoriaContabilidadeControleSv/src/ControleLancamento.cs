using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>Lançamentos contábeis: a data limite da contabilidade para os documentos de cada módulo.</summary>
	public class ControleLancamento : BrabevexControlSv
	{
		public ControleLancamento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// The closing date kept on the current company's interface between the module (e.g. "PA", "BC", "FS") and the
		/// accounting ("CT"), in either order; DateTime.MinValue when there is none, so that every date passes.
		/// </summary>
		public DateTime ObterDataLimiteContabilidade(string modulo)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			Sistema sistemaModulo = new Sistema(brabevexPb);
			sistemaModulo.Codigo = modulo;
			Sistema contabilidade = new Sistema(brabevexPb);
			contabilidade.Codigo = "CT";
			if (empresa == null || !sistemaModulo.Exists() || !contabilidade.Exists())
				return DateTime.MinValue;

			foreach (Sistema[] par in new Sistema[][] { new Sistema[] { sistemaModulo, contabilidade }, new Sistema[] { contabilidade, sistemaModulo } })
			{
				InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
				interfaces.FilterBySistema1(par[0]);
				interfaces.FilterBySistema2(par[1]);
				interfaces.FilterByFiltroEmpresa(empresa.Codigo);
				interfaces.LoadSet();
				if (interfaces.HasObjects)
					return interfaces.CurrentObject.DataLimite;
			}
			return DateTime.MinValue;
		}

		/// <summary>
		/// Saldos das contas de resultado (grupos de receitas e despesas) no encerramento de dataEncerramento, sem os lançamentos desse
		/// encerramento: colunas IdConta, CodigoReduzido, Estrutura, Descricao, TipoCreditoDebito, TipoDetalheTotalizador, Valor (saldo na
		/// natureza da conta). nivel &lt;= 0: só contas analíticas; senão as contas até esse nível.
		/// </summary>
		public DataTable ObterSaldosContasAntesEncerramento(DateTime dataEncerramento, string escopoEmpresas, int nivel)
		{
			DataTable balancete = new ControleBalancete(brabevexPb).ObterDadosBalancete(DateTime.MinValue, dataEncerramento, null, nivel, "",
				"", escopoEmpresas, true).Tables[0];
			ControleGrupoContabil grupos = new ControleGrupoContabil(brabevexPb);
			GruposContabeis receitas = grupos.ObterGrupoReceitas();
			GruposContabeis despesas = grupos.ObterGrupoDespesas();

			DataTable saldos = new DataTable("Saldos");
			foreach (string coluna in new string[] { "IdConta", "CodigoReduzido", "Estrutura", "Descricao", "TipoCreditoDebito", "TipoDetalheTotalizador" })
				saldos.Columns.Add(coluna, balancete.Columns[coluna].DataType);
			saldos.Columns.Add(ItemLancamento.Valor_Name, typeof(decimal));
			foreach (DataRow r in balancete.Rows)
			{
				string estrutura = r["Estrutura"].ToString();
				if (nivel <= 0 && r["TipoDetalheTotalizador"].ToString() == "T")
					continue;
				if (!grupos.ContaPertenceGrupo(estrutura, receitas) && !grupos.ContaPertenceGrupo(estrutura, despesas))
					continue;
				saldos.Rows.Add(r["IdConta"], r["CodigoReduzido"], estrutura, r["Descricao"], r["TipoCreditoDebito"], r["TipoDetalheTotalizador"], r["SaldoAtual"]);
			}
			return saldos;
		}
	}
}
