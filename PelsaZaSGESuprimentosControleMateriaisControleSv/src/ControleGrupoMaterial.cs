/*
 * Collects a material group and all its descendants by walking the GrupoPai links one level at a
 * time, then returns an unloaded GruposMateriais filter on the collected ids.
 */
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
	/// <summary>Consultas sobre a árvore de grupos de materiais (GrupoPai).</summary>
	public class ControleGrupoMaterial : BrabevexControlSv
	{
		public ControleGrupoMaterial(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Filtro (não carregado) do grupo dado e de todos os seus descendentes.</summary>
		public GruposMateriais ObterFiltroGrupoComDescendentes(int idGrupo)
		{
			List<int> ids = new List<int>();
			List<int> nivel = new List<int> { idGrupo };
			// Each pass loads the children of the current level with OR'ed parent conditions. Ids
			// already collected are skipped, so a cycle in the parent links ends the loop. For
			// example, group 5 with children 8 and 9 and grandchild 12 yields 5, 8, 9, 12.
			while (nivel.Count > 0)
			{
				ids.AddRange(nivel);
				GruposMateriais filhos = new GruposMateriais(brabevexPb);
				foreach (int id in nivel)
					filhos.FilterByGrupoPai(0, "OR", 0, "=", id, 0);
				filhos.LoadSet();
				nivel = new List<int>();
				foreach (GrupoMateriais g in filhos)
					if (!ids.Contains(g.AutoId))
						nivel.Add(g.AutoId);
			}
			GruposMateriais grupos = new GruposMateriais(brabevexPb);
			// A group with no children gets a single-id equality filter; otherwise the same
			// IN-list pattern as the stock filters is used.
			if (ids.Count == 1)
				grupos.FilterByAutoId(idGrupo);
			else
				grupos.FilterByAutoId(0, "", 0, "IN ( " + string.Join(", ", ids.GetRange(0, ids.Count - 1)) + ", ", ids[ids.Count - 1], 1);
			return grupos;
		}
	}
}
