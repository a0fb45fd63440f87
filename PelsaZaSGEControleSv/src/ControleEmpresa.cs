using System.Collections;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>
	/// The session's current company (code in Session.CustomValue["EmpresaCorrente"]) and the company sets built
	/// from it: a company with its descendants, a branch with its head office.
	/// </summary>
	public class ControleEmpresa : BrabevexControlSv
	{
		public ControleEmpresa(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The current company; null when the session names none or an unknown code.</summary>
		public Empresa EmpresaCorrente
		{
			get
			{
				object codigo = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
				return codigo == null ? null : ObterEmpresa(codigo.ToString());
			}
		}

		/// <summary>The company with that code, or null.</summary>
		public Empresa ObterEmpresa(string codigo)
		{
			Empresa empresa = new Empresa(brabevexPb);
			empresa.Codigo = codigo;
			return empresa.Exists() ? empresa : null;
		}

		/// <summary>For a branch its head office, otherwise the current company itself.</summary>
		public Empresa ObterEmpresaComTratamentoFilial()
		{
			Empresa corrente = EmpresaCorrente;
			return corrente != null && corrente.Filial && corrente.EmpresaPai != null ? corrente.EmpresaPai : corrente;
		}

		/// <summary>Filter (not loaded) of the company and of every company below it through EmpresaPai.</summary>
		public Empresas ObterEmpresaComDescendentes(Empresa empresa)
		{
			List<int> ids = new List<int> { empresa.AutoId };
			for (int i = 0; i < ids.Count; i++)
			{
				Empresas filhas = new Empresas(brabevexPb);
				filhas.FilterByEmpresaPai(ids[i]);
				filhas.LoadSet();
				foreach (Empresa filha in filhas)
					if (!ids.Contains(filha.AutoId))
						ids.Add(filha.AutoId);
			}
			return Filtro(ids);
		}

		/// <summary>Filter (not loaded) of the company and of every company below it (as ObterEmpresaComDescendentes).</summary>
		public Empresas ObterFiltroEmpresaComDescendentes(Empresa empresa)
		{
			return ObterEmpresaComDescendentes(empresa);
		}

		/// <summary>Filter (not loaded) of the company and of its head office, when it has one.</summary>
		public Empresas ObterFiltroEmpresaComMatriz(Empresa empresa)
		{
			List<int> ids = new List<int> { empresa.AutoId };
			if (empresa.EmpresaPai != null)
				ids.Add(empresa.EmpresaPai.AutoId);
			return Filtro(ids);
		}

		/// <summary>Filter (not loaded) of the company and of its branches (the companies below it).</summary>
		public Empresas ObterFiltroEmpresaComFiliais(Empresa empresa)
		{
			return ObterEmpresaComDescendentes(empresa);
		}

		/// <summary>Filter (not loaded) of the whole group of the current company: its head office and every branch.</summary>
		public Empresas obterFiltroEmpresasMatrizFiliais()
		{
			return ObterEmpresaComDescendentes(ObterEmpresaComTratamentoFilial());
		}

		/// <summary>
		/// Filter (not loaded) for a report's company scope (ManipuladorFiltroMatrizFilial's list and the screens' five options): "CF" the
		/// current company and its branches (companies below it marked Filial), "F" only the branches, "CFH" the current company and its
		/// daughters (companies below it not marked Filial), "FH" only the daughters, anything else ("C") only the current company.
		/// </summary>
		public Empresas ObterFiltroEmpresaComTratamentoConsolidacao(string escopo)
		{
			Empresa corrente = EmpresaCorrente;
			List<int> ids = new List<int>();
			if (escopo != "F" && escopo != "FH")
				ids.Add(corrente.AutoId);
			if (escopo == "CF" || escopo == "F" || escopo == "CFH" || escopo == "FH")
			{
				Empresas abaixo = ObterEmpresaComDescendentes(corrente);
				abaixo.LoadSet();
				foreach (Empresa empresa in abaixo)
					if (empresa.AutoId != corrente.AutoId && empresa.Filial == !escopo.EndsWith("H"))
						ids.Add(empresa.AutoId);
			}
			// None: an id that no company has, so the filter selects nothing.
			if (ids.Count == 0)
				ids.Add(0);
			return Filtro(ids);
		}

		private Empresas Filtro(List<int> ids)
		{
			Empresas empresas = new Empresas(brabevexPb);
			List<string> lista = ids.ConvertAll(id => id.ToString());
			empresas.BrabevexFilterBy(0, "", 0, "empresas.autoid in (" + string.Join(",", lista.ToArray()) + ")", 0);
			return empresas;
		}

		/// <summary>The client whose person is the company's (first by id); null when none.</summary>
		public Cliente ObterClienteReferenteEmpresa(Empresa empresa)
		{
			return ClienteDaPessoa(brabevexPb, empresa == null ? null : empresa.Pessoa);
		}

		/// <summary>The client whose person is pessoa (first by id); null when none.</summary>
		public static Cliente ClienteDaPessoa(BrabevexPersistenceBroker pb, PelsaZa.OfficeManager.Entidade.Pessoa pessoa)
		{
			if (pessoa == null)
				return null;
			Clientes clientes = new Clientes(pb);
			clientes.FilterByPessoaCliente(pessoa);
			clientes.SortByAutoId();
			clientes.LoadSet();
			return clientes.HasObjects ? clientes.CurrentObject : null;
		}
	}
}
