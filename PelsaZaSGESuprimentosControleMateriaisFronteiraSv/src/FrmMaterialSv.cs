using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmMaterial: the material entity's form with its suppliers, variants and
	/// element ranges, the next code of a new material typed without one, and the screen's five operations.
	/// </summary>
	public class FrmMaterialSv : BrabevexDataEntrySv
	{
		public FrmMaterialSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Material")
		{
			AddChildCollection("Fornecedores", typeof(Fornecimento), Fornecimento.MaterialFornecido_Name);
			AddChildCollection("Variantes", typeof(Variante), Variante.MaterialAplicavel_Name);
			AddChildCollection("FaixasMaterialProducao", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.FaixaMaterial), PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.FaixaMaterial.MaterialFaixaLote_Name);
		}

		/// <summary>A new material typed without a code gets the next one (SugerirCodigoMaterial).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT
				&& (!rootNode.Table.Columns.Contains(Material.Codigo_Name) || Convert.ToString(rootNode[Material.Codigo_Name]).Trim().Length == 0))
			{
				if (!rootNode.Table.Columns.Contains(Material.Codigo_Name))
					rootNode.Table.Columns.Add(Material.Codigo_Name, typeof(string));
				rootNode[Material.Codigo_Name] = SugerirCodigoMaterial().ToString();
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ExisteEstoque490":
					return Retorno(ExisteEstoque(Convert.ToInt32(Parametro(parameters, "idMaterial"))));
				case "ObterArvoreProduto1279":
					return ObterArvoreProduto(Convert.ToInt32(Parametro(parameters, "idMaterial")));
				case "ObterVisoesTipoMaterial1277":
					return Retorno(ObterVisoesTipoMaterial(Convert.ToInt32(Parametro(parameters, "idTipoMaterial"))));
				case "SugerirCodigoMaterial1752":
					return Retorno(SugerirCodigoMaterial());
				case "VerificarSeGrupoDetalhe372":
					return Retorno(VerificarSeGrupoDetalhe(Convert.ToInt32(Parametro(parameters, "codigoGrupo"))));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		private object Escalar(string sql, params object[] valores)
		{
			return brabevexPb.ExecuteQuery(sql, valores).Rows[0][0];
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Whether some stock row of the material holds a balance.</summary>
		public bool ExisteEstoque(int idMaterial)
		{
			return Convert.ToInt64(Escalar("select count(*) from estoques where materialestoque = @p0 and coalesce(saldodisponivel, 0) <> 0", idMaterial)) > 0;
		}

		/// <summary>The material's views (display flags of its operational parameter tabs) as "field=value" pairs; "" for no type.</summary>
		public string ObterVisoesTipoMaterial(int idTipoMaterial)
		{
			TipoMaterial tipo = new TipoMaterial(brabevexPb);
			tipo.AutoId = idTipoMaterial;
			if (idTipoMaterial <= 0 || !tipo.Exists())
				return "";
			BrabevexHashTable visoes = new BrabevexHashTable();
			visoes["ExibirPOCompras"] = tipo.ExibirPOCompras;
			visoes["ExibirPOEstoque"] = tipo.ExibirPOEstoque;
			visoes["ExibirPOPlanejamento"] = tipo.ExibirPOPlanejamento;
			visoes["ExibirPOProducao"] = tipo.ExibirPOProducao;
			visoes["ExibirPOVendas"] = tipo.ExibirPOVendas;
			return visoes.ToString();
		}

		/// <summary>One more than the highest numeric material code (1 when none).</summary>
		public long SugerirCodigoMaterial()
		{
			object max = Escalar("select max(cast(codigo as bigint)) from materiais where codigo ~ '^[0-9]{1,18}$'");
			return max == null || max == DBNull.Value ? 1 : Convert.ToInt64(max) + 1;
		}

		/// <summary>A group takes materials only when it is a detail (leaf) group: it exists and no group has it as parent.</summary>
		public bool VerificarSeGrupoDetalhe(int idGrupo)
		{
			return Convert.ToInt64(Escalar("select count(*) from gruposmateriais where autoid = @p0", idGrupo)) > 0
				&& Convert.ToInt64(Escalar("select count(*) from gruposmateriais where grupopai = @p0", idGrupo)) == 0;
		}

		/// <summary>
		/// The product structure of the material: table "Arvore" (Id, IdPai, Descricao), the material at the root and, below each
		/// item, the components of its technical list in force today (the latest by start date), down to the raw materials.
		/// </summary>
		public DataSet ObterArvoreProduto(int idMaterial)
		{
			DataSet set = new DataSet();
			DataTable arvore = set.Tables.Add("Arvore");
			arvore.Columns.Add("Id", typeof(int));
			arvore.Columns.Add("IdPai", typeof(int));
			arvore.Columns.Add("Descricao", typeof(string));
			DataTable material = brabevexPb.ExecuteQuery("select codigo, descricao from materiais where autoid = @p0", idMaterial);
			if (material.Rows.Count == 0)
				return set;
			arvore.Rows.Add(1, DBNull.Value, material.Rows[0]["codigo"] + " - " + material.Rows[0]["descricao"]);
			AdicionarComponentes(arvore, 1, idMaterial, new List<int> { idMaterial });
			return set;
		}

		private void AdicionarComponentes(DataTable arvore, int idNo, int idMaterial, List<int> caminho)
		{
			DataTable componentes = brabevexPb.ExecuteQuery(
				"select c.materialfilho, m.codigo, m.descricao, c.quantidade, u.codigo as unidade from composicoeslistastecnicas c " +
				"join materiais m on m.autoid = c.materialfilho left join unidades u on u.autoid = c.unidade " +
				"where c.listatecnica = (select l.autoid from listastecnicasprodutos l where l.produto = @p0 and (l.datavigenciainicial is null or l.datavigenciainicial <= @p1) " +
				"order by l.datavigenciainicial desc nulls last, l.autoid desc limit 1) order by m.codigo", idMaterial, DateTime.Today);
			foreach (DataRow componente in componentes.Rows)
			{
				int idFilho = Convert.ToInt32(componente["materialfilho"]);
				int id = arvore.Rows.Count + 1;
				arvore.Rows.Add(id, idNo, string.Format("{0} - {1} ({2:0.######} {3})", componente["codigo"], componente["descricao"],
					componente["quantidade"] == DBNull.Value ? 0m : Convert.ToDecimal(componente["quantidade"]), componente["unidade"]).Replace(" )", ")"));
				if (!caminho.Contains(idFilho))
					AdicionarComponentes(arvore, id, idFilho, new List<int>(caminho) { idFilho });
			}
		}
	}
}
