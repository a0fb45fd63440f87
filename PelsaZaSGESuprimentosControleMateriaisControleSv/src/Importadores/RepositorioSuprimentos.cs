using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.Entidades;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv.Importadores
{
	/// <summary>Reads and stores the supplies entities an import needs, in the persistence broker's transaction.</summary>
	public class RepositorioSuprimentos
	{
		private readonly BrabevexPersistenceBroker brabevexPb;

		public RepositorioSuprimentos(BrabevexPersistenceBroker brabevexPb)
		{
			this.brabevexPb = brabevexPb;
		}

		/// <summary>The material of that code, or null.</summary>
		public Material ObterMaterial(string codigo)
		{
			Material material = new Material(brabevexPb);
			material.Codigo = codigo;
			return material.Exists() ? material : null;
		}

		/// <summary>The product's technical list valid from that date, or null.</summary>
		public ListaTecnicaProduto ObterListaTecnicaProduto(DateTime dataVigenciaInicial, Material produto)
		{
			ListasTecnicasProdutos listas = new ListasTecnicasProdutos(brabevexPb);
			listas.FilterByDataVigenciaInicial(dataVigenciaInicial);
			listas.FilterByProduto(produto);
			listas.LoadSet();
			return listas.HasObjects ? listas.CurrentObject : null;
		}

		/// <summary>The line of the list for that child material, or null.</summary>
		public ComposicaoListaTecnica ObterComposicao(ListaTecnicaProduto listaTecnica, Material materialFilho)
		{
			ComposicoesListasTecnicas composicoes = new ComposicoesListasTecnicas(brabevexPb);
			composicoes.FilterByListaTecnica(listaTecnica);
			composicoes.FilterByMaterialFilho(materialFilho);
			composicoes.LoadSet();
			return composicoes.HasObjects ? composicoes.CurrentObject : null;
		}

		/// <summary>The unit the company produces the material in, or null when it has none of its own.</summary>
		public Unidade ObterUnidadeProducao(Material material, Empresa empresa)
		{
			if (empresa == null)
				return null;
			UnidadesProducaoMateriais unidades = new UnidadesProducaoMateriais(brabevexPb);
			unidades.FilterByMaterialProducao(material);
			unidades.FilterByEmpresaProducao(empresa);
			unidades.LoadSet();
			return unidades.HasObjects ? unidades.CurrentObject.UnidadeProducao : null;
		}

		public ListaTecnicaProduto InstanciarListaTecnicaProduto()
		{
			ListaTecnicaProduto lista = new ListaTecnicaProduto(brabevexPb);
			lista.CreateNew();
			return lista;
		}

		public ComposicaoListaTecnica InstanciarComposicaoListaTecnica()
		{
			ComposicaoListaTecnica composicao = new ComposicaoListaTecnica(brabevexPb);
			composicao.CreateNew();
			return composicao;
		}

		/// <summary>Inserts the object when new, else writes its changes.</summary>
		public void Update(BrabevexPersistentObject objeto)
		{
			objeto.Update();
		}
	}
}
