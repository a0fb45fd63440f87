using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarProdutos (opened by RptGeracaoArquivo): "RecuperarProdutos1734" lists the materials of the
	/// group (and its subgroups) that have a balance in the warehouse (0 = any group / warehouse), in code order.
	/// </summary>
	public class ActSelecionarProdutosSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActSelecionarProdutosSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Material).FullName) { }

		/// <summary>The screen keeps its selection on the client (session "ProdutosSelecionados"): nothing runs here; as an action's server
		/// side it gets the parameter tree its Prepare needs.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarProdutos1734")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			return BrabevexRemoteMethod.MountReturnedSet(RecuperarProdutos(Convert.ToInt32(pars["idGrupoMateriais"]), Convert.ToInt32(pars["idAlmoxarifado"])), brabevexThread);
		}

		/// <summary>The materials as XML of a DataSet (MaterialCodigo, MaterialDescricao, MaterialAutoId, MaterialEKey).</summary>
		public string RecuperarProdutos(int idGrupoMateriais, int idAlmoxarifado)
		{
			Materiais materiais = idAlmoxarifado > 0
				? new ControleEstoque(brabevexPb).ObterFiltroMateriaisEstoqueData(DateTime.MinValue, new ArrayList { idAlmoxarifado }, null)
				: new Materiais(brabevexPb);
			if (idGrupoMateriais > 0)
				materiais.FilterByGrupo(true, new ControleGrupoMaterial(brabevexPb).ObterFiltroGrupoComDescendentes(idGrupoMateriais));
			materiais.SortByCodigo();
			materiais.LoadSet();
			DataTable produtos = new DataTable("Produtos");
			foreach (string coluna in new string[] { "MaterialCodigo", "MaterialDescricao", "MaterialAutoId", "MaterialEKey" })
				produtos.Columns.Add(coluna);
			foreach (Material m in materiais)
				produtos.Rows.Add(m.Codigo, m.Descricao, m.AutoId, m.EKey);
			DataSet ds = new DataSet("Produtos");
			ds.Tables.Add(produtos);
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
