/*
 * Stock queries over Estoque rows, each built by adding filters to a fresh Estoques collection on
 * the broker. ObterQuantidadeMaterialEstoque sums the available balance into one value.
 * ObterEstoque and ObterFiltroMateriaisEstoqueData share FiltrarEstoque, which keeps nonzero
 * balances recorded up to the given day and narrows them by id lists through FiltrarIds.
 * ObterEstoque loads rows into a list, while ObterFiltroMateriaisEstoqueData returns an unloaded
 * Materiais filter built from the selected material column.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
	/// <summary>Consultas de estoque sobre os saldos por empresa, material e almoxarifado (entidade Estoque).</summary>
	public class ControleEstoque : BrabevexControlSv
	{
		public ControleEstoque(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Saldo disponível do material no almoxarifado da empresa (código); zero sem saldo registrado.</summary>
		public decimal ObterQuantidadeMaterialEstoque(string codigoEmpresa, int idMaterial, int idAlmoxarifado)
		{
			Estoques estoques = new Estoques(brabevexPb);
			estoques.FilterByFiltroEmpresa(codigoEmpresa);
			estoques.FilterByMaterialEstoque(idMaterial);
			estoques.FilterByAlmoxarifadoEstoque(idAlmoxarifado);
			// Selecting the SUM of SaldoDisponivel collapses the filtered rows into one aggregate
			// value instead of loading every position.
			estoques.BrabevexSelect(Estoque.SaldoDisponivel_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, Estoque.SaldoDisponivel_Name);
			estoques.LoadSet();
			if (!estoques.HasObjects)
				return 0;
			object saldo = estoques.CurrentObject.GetSProperty(Estoque.SaldoDisponivel_Name);
			// A SUM over no matching rows is NULL in SQL and arrives as null or DBNull; both are
			// read as zero.
			return saldo == null || saldo == DBNull.Value ? 0 : Convert.ToDecimal(saldo);
		}

		/// <summary>
		/// Stock positions (Estoque rows) of the company recorded up to the end of data, with a balance, limited to the given
		/// warehouses and products (empty list = all).
		/// </summary>
		public System.Collections.Generic.List<Estoque> ObterEstoque(Empresa empresa, DateTime data, System.Collections.Generic.List<int> idsAlmoxarifados, System.Collections.Generic.List<int> idsProdutos)
		{
			// A null company skips the company filter, so positions of every company are returned.
			Estoques estoques = FiltrarEstoque(empresa == null ? null : empresa.Codigo, data, idsAlmoxarifados, idsProdutos);
			// Sorting by material before loading makes the returned list come out grouped by
			// material.
			estoques.SortByMaterialEstoque();
			estoques.LoadSet();
			System.Collections.Generic.List<Estoque> lista = new System.Collections.Generic.List<Estoque>();
			foreach (Estoque e in estoques)
				lista.Add(e);
			return lista;
		}

		/// <summary>Filter (not loaded) of the materials the current company holds in stock at data (see ObterEstoque).</summary>
		public Materiais ObterFiltroMateriaisEstoqueData(DateTime data, System.Collections.ArrayList idsAlmoxarifados, System.Collections.ArrayList idsProdutos)
		{
			Empresa empresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(brabevexPb).EmpresaCorrente;
			// The company is the current one. Null ArrayLists become empty lists, which FiltrarIds
			// treats as no restriction.
			Estoques estoques = FiltrarEstoque(empresa == null ? null : empresa.Codigo, data, ParaLista(idsAlmoxarifados), ParaLista(idsProdutos));
			// The query is reduced to its material column and handed to FilterByAutoId, so
			// materials are matched against it without loading stock rows here.
			estoques.SelectMaterialEstoque();
			Materiais materiais = new Materiais(brabevexPb);
			materiais.FilterByAutoId(true, estoques);
			return materiais;
		}

		private Estoques FiltrarEstoque(string codigoEmpresa, DateTime data, System.Collections.Generic.List<int> idsAlmoxarifados, System.Collections.Generic.List<int> idsProdutos)
		{
			Estoques estoques = new Estoques(brabevexPb);
			if (codigoEmpresa != null)
				estoques.FilterByFiltroEmpresa(codigoEmpresa);
			// Only zero balances are excluded; negative balances pass.
			estoques.FilterBySaldoDisponivel("<>", 0m);
			// DateTime.MinValue means no date limit. Otherwise the bound is the next midnight, so
			// a data of 15:40 still keeps every row recorded on that calendar day.
			if (data != DateTime.MinValue)
				estoques.BrabevexFilterBy(0, "", 0, Estoque.BrabevexRgDt_Name, "<", data.Date.AddDays(1), 0);
			FiltrarIds(estoques, Estoque.AlmoxarifadoEstoque_Name, idsAlmoxarifados);
			FiltrarIds(estoques, Estoque.MaterialEstoque_Name, idsProdutos);
			return estoques;
		}

		private static void FiltrarIds(Estoques estoques, string coluna, System.Collections.Generic.List<int> ids)
		{
			// A null or empty list adds no condition, which is why an empty list means all.
			if (ids == null || ids.Count == 0)
				return;
			// One id uses equality. Several ids build an IN list: all but the last are joined into
			// the operator text and the last is the value. For example, [3, 7, 9] gives operator
			// "IN ( 3, 7, " with value 9 and final argument 1.
			if (ids.Count == 1)
				estoques.BrabevexFilterBy(0, "", 0, coluna, "=", ids[0], 0);
			else
				estoques.BrabevexFilterBy(0, "", 0, coluna, "IN ( " + string.Join(", ", ids.GetRange(0, ids.Count - 1)) + ", ", ids[ids.Count - 1], 1);
		}

		/// <summary>
		/// Each element goes through Convert.ToInt32, so an element that cannot be converted
		/// throws; a null list yields an empty one.
		/// </summary>
		private static System.Collections.Generic.List<int> ParaLista(System.Collections.ArrayList ids)
		{
			System.Collections.Generic.List<int> lista = new System.Collections.Generic.List<int>();
			if (ids != null)
				foreach (object id in ids)
					lista.Add(Convert.ToInt32(id));
			return lista;
		}
	}
}
