using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>Contas caixas of a company.</summary>
	public class ControleContaCaixa : BrabevexControlSv
	{
		public ControleContaCaixa(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The active (not deactivated) accounts of the company, the current one when null, by code.</summary>
		public List<ContaCaixa> ObterContasCaixasVisiveis(Empresa empresa)
		{
			if (empresa == null)
				empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ContasCaixas contas = new ContasCaixas(brabevexPb);
			contas.FilterByEmpresaContaCaixa(empresa);
			contas.FilterByDesativada(0, "", 1, "=", false, 0);
			contas.FilterByDesativada(0, "OR", 0, "=", null, 1);
			contas.SortByCodigo();
			contas.LoadSet();
			List<ContaCaixa> visiveis = new List<ContaCaixa>();
			foreach (ContaCaixa conta in contas)
				visiveis.Add(conta);
			return visiveis;
		}
	}
}
