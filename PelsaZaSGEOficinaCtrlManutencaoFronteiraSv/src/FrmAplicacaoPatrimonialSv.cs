using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAplicacaoPatrimonial: the asset entity's form with its properties, control points, technical files and
	/// distributors, the tree of its sub-assets and the properties of its type.
	/// An asset can't be its own parent nor hang below one of its sub-assets; one with sub-assets can't be deleted.
	/// </summary>
	public class FrmAplicacaoPatrimonialSv : BrabevexDataEntrySv
	{
		public FrmAplicacaoPatrimonialSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.AplicacaoPatrimonial")
		{
			AddChildCollection("PropriedadesAplicacao", typeof(PropriedadeAplicacao), PropriedadeAplicacao.Aplicacao_Name);
			AddChildCollection("PontosControleAplicacao", typeof(PontoControleAplicacao), PontoControleAplicacao.Aplicacao_Name);
			AddChildCollection("AcervoTecnico", typeof(AcervoTecnico), AcervoTecnico.AplicacaoPatrimonial_Name);
			AddChildCollection("Distribuidor", typeof(DistribuidorAplicacaoPatrimonial), DistribuidorAplicacaoPatrimonial.Aplicacao_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			int id = Inteiro(rootNode, AplicacaoPatrimonial.AutoId_Name);
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSDELETE && id > 0
				&& Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from aplicacoespatrimoniais where aplicacaopai = @p0", id).Rows[0][0]) > 0)
				FrmApontamentoControleAutomatizadoSv.Recusar(brabevexThread, 2);
			int pai = Inteiro(rootNode, AplicacaoPatrimonial.AplicacaoPai_Name);
			if ((evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE) && pai > 0 && id > 0
				&& Descendentes(id).Contains(pai))
				FrmApontamentoControleAutomatizadoSv.Recusar(brabevexThread, 3);
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterAplicacaoesFilhas1856":
					return ObterAplicacaoesFilhas(Convert.ToInt32(pars["AutoId"]));
				case "ObterProrpriedadesTipoApp1853":
					return ObterPropriedadesTipoApp(Convert.ToInt32(pars["parTipoApp"]));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private static int Inteiro(DataRow row, string coluna)
		{
			return row.Table.Columns.Contains(coluna) && row[coluna] != DBNull.Value ? Convert.ToInt32(row[coluna]) : 0;
		}

		/// <summary>The asset and all the assets below it.</summary>
		private List<int> Descendentes(int id)
		{
			List<int> ids = new List<int> { id };
			for (int i = 0; i < ids.Count; i++)
				foreach (DataRow filho in brabevexPb.ExecuteQuery("select autoid from aplicacoespatrimoniais where aplicacaopai = @p0", ids[i]).Rows)
					if (!ids.Contains(Convert.ToInt32(filho[0])))
						ids.Add(Convert.ToInt32(filho[0]));
			return ids;
		}

		/// <summary>Table "Arvore" (Id, IdPai, Descricao) of the sub-assets below the asset, down the tree; no rows when it has none.</summary>
		public DataSet ObterAplicacaoesFilhas(int idAplicacao)
		{
			DataSet set = new DataSet();
			DataTable arvore = set.Tables.Add("Arvore");
			arvore.Columns.Add("Id", typeof(int));
			arvore.Columns.Add("IdPai", typeof(int));
			arvore.Columns.Add("Descricao", typeof(string));
			List<int> ids = new List<int> { idAplicacao };
			for (int i = 0; i < ids.Count; i++)
				foreach (DataRow filho in brabevexPb.ExecuteQuery("select autoid, codigo, descricao from aplicacoespatrimoniais where aplicacaopai = @p0 order by codigo", ids[i]).Rows)
				{
					int id = Convert.ToInt32(filho["autoid"]);
					if (ids.Contains(id))
						continue;
					ids.Add(id);
					arvore.Rows.Add(id, i == 0 ? DBNull.Value : ids[i], filho["codigo"] + " - " + filho["descricao"]);
				}
			return set;
		}

		/// <summary>
		/// The properties an asset of the type must describe (first column: the property's key); no rows: no part holds the
		/// properties of asset types (their screen FrmPropriedadeAplicacao is in no part).
		/// </summary>
		public DataSet ObterPropriedadesTipoApp(int idTipoAplicacao)
		{
			DataSet set = new DataSet();
			set.Tables.Add("Propriedades").Columns.Add("Propriedade", typeof(string));
			return set;
		}
	}
}
