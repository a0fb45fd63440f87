/*
 * Builds the material listing report. Process reads the screen's filter values, sets the layout
 * name and calls Listar. Listar narrows the group collection by structure prefixes, then the
 * materials by those groups and by the two use flags, and loads them. Resultado turns the
 * materials into a table and sorts it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.RelatoriosSv
{
	/// <summary>
	/// Server side of the materials listing (RptListagemMateriais): the materials of a group and the groups below it,
	/// without those out of use or discontinued when asked, or only those of the current company's groups of interest,
	/// in the order the screen chose (C code, A description, F maker, G group description). Table "Result".
	/// </summary>
	public class RptListagemMateriaisSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptListagemMateriais.rpt";

		public RptListagemMateriaisSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// A missing Grupo becomes 0, which skips the group filter; the three checkboxes go
			// through Marcado.
			return Listar(Convert.ToString(pars["Ordenacao"]), Convert.ToInt32(pars["Grupo"] ?? 0), Marcado(pars["ForaDeUso"]),
				Marcado(pars["Descontinuado"]), Marcado(pars["ApenasMateriaisInteresse"]));
		}

		public DataSet Listar(string ordenacao, int idGrupo, bool semForaDeUso, bool semDescontinuados, bool apenasInteresse)
		{
			Materiais materiais = new Materiais(brabevexPb);
			GruposMateriais grupos = new GruposMateriais(brabevexPb);
			bool filtraGrupos = false;
			if (idGrupo > 0)
			{
				GrupoMateriais raiz = new GrupoMateriais(brabevexPb);
				raiz.Load(idGrupo);
				// The pattern selects every group whose structure begins with the chosen group's
				// structure, the chosen group included.
				grupos.FilterByEstrutura(raiz.Estrutura + "%");
				filtraGrupos = true;
			}
			if (apenasInteresse)
			{
				List<string> estruturas = EstruturasInteresse();
				// A company with no interests gets an empty table rather than an unfiltered list.
				if (estruturas.Count == 0)
					return Resultado(new List<Material>(), ordenacao);
				for (int i = 0; i < estruturas.Count; i++)
					grupos.FilterByEstrutura(0, i == 0 ? "" : "OR", i == 0 ? 1 : 0, "=", estruturas[i] + "%", i == estruturas.Count - 1 ? 1 : 0);
				filtraGrupos = true;
			}
			if (filtraGrupos)
				materiais.FilterByGrupo(grupos);
			if (semForaDeUso)
			{
				// The second call joins with OR on null, so a material whose flag is false or
				// unset counts as in use and is kept.
				materiais.FilterByForaUso(0, "", 1, "=", false, 0);
				materiais.FilterByForaUso(0, "OR", 0, "=", null, 1);
			}
			if (semDescontinuados)
			{
				materiais.FilterByDescontinuado(0, "", 1, "=", false, 0);
				materiais.FilterByDescontinuado(0, "OR", 0, "=", null, 1);
			}
			materiais.LoadSet();
			List<Material> lista = new List<Material>();
			foreach (Material material in materiais)
				lista.Add(material);
			return Resultado(lista, ordenacao);
		}

		/// <summary>Structures of the groups the current company is interested in (none without a current company).</summary>
		private List<string> EstruturasInteresse()
		{
			List<string> estruturas = new List<string>();
			// With no current company the list stays empty, which makes Listar return an empty
			// table.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return estruturas;
			InteressesEmpresaGrupoMateriais interesses = new InteressesEmpresaGrupoMateriais(brabevexPb);
			interesses.FilterByEmpresaInteressada(empresa);
			interesses.LoadSet();
			foreach (InteresseEmpresaGrupoMateriais interesse in interesses)
				if (interesse.GrupoInteresse != null)
					estruturas.Add(interesse.GrupoInteresse.Estrutura);
			return estruturas;
		}

		private static DataSet Resultado(List<Material> materiais, string ordenacao)
		{
			DataTable resultado = new DataTable("Result");
			resultado.Columns.Add("Codigo", typeof(string));
			resultado.Columns.Add("Descricao", typeof(string));
			resultado.Columns.Add("Grupo", typeof(string));
			resultado.Columns.Add("Fabricante", typeof(string));
			resultado.Columns.Add("ForaUso", typeof(bool));
			resultado.Columns.Add("Descontinuado", typeof(bool));
			foreach (Material material in materiais)
			{
				// A missing group or maker gives an empty text instead of a null reference.
				GrupoMateriais grupo = material.Grupo;
				Fabricante fabricante = material.FabricanteMaterial;
				resultado.Rows.Add(material.Codigo, material.Descricao, grupo == null ? "" : grupo.Descricao,
					fabricante == null ? "" : fabricante.Nome, material.ForaUso, material.Descontinuado);
			}
			// Clone copies only the columns; rows are imported in the view's sort order, so the
			// returned table is itself sorted.
			DataTable ordenado = resultado.Clone();
			foreach (DataRowView linha in new DataView(resultado, "", Ordem(ordenacao), DataViewRowState.CurrentRows))
				ordenado.ImportRow(linha.Row);
			DataSet retorno = new DataSet();
			retorno.Tables.Add(ordenado);
			return retorno;
		}

		/// <summary>Sort of the screen's codes: C code, A description, F maker, G group; code breaks ties.</summary>
		private static string Ordem(string ordenacao)
		{
			// Any other code, including "C", null or an unknown letter, sorts by Codigo alone.
			switch (ordenacao)
			{
				case "A": return "Descricao, Codigo";
				case "F": return "Fabricante, Codigo";
				case "G": return "Grupo, Codigo";
				default: return "Codigo";
			}
		}

		private static bool Marcado(object valor)
		{
			bool marcado;
			// Only a value that bool.TryParse reads as true counts, e.g. "True"; "1" or "S" counts
			// as unchecked.
			return valor != null && bool.TryParse(Convert.ToString(valor), out marcado) && marcado;
		}
	}
}
