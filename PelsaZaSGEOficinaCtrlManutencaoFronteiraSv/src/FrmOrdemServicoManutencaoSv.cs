/*
 * Serves the maintenance service order form. The constructor registers three child grids that are
 * saved with the order. UpdateObjectTree fills in the number of a new order before the base save.
 * ProcessOperation sends three lookup calls to methods that each run a single query through Texto
 * and return its first cell as a string.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Oficina.CtrlManutencao.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmOrdemServicoManutencao: a workshop service order with its labour, plan items done and consumption grids;
	/// the asset's cost centre and priority and the configured default maintenance type. A new order gets the company's next number.
	/// </summary>
	public class FrmOrdemServicoManutencaoSv : BrabevexDataEntrySv
	{
		public FrmOrdemServicoManutencaoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao")
		{
			AddChildCollection("GridMaoObra", typeof(PelsaZa.SGE.Entidade.MaoObraUtilizada), PelsaZa.SGE.Entidade.MaoObraUtilizada.OrdemServico_Name);
			AddChildCollection("Itens", typeof(ItemExecutadoPlano), ItemExecutadoPlano.OrdemServicoItem_Name);
			AddChildCollection("Consumo", typeof(ConsumoOrdemServicoManutencao), ConsumoOrdemServicoManutencao.OrdemServico_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			string numero = OrdemServicoManutencao.Numero_Name, empresa = OrdemServicoManutencao.FiltroEmpresa_Name;
			// A number is generated only on insert, when the Numero column exists and is blank and
			// the company column holds a value, so a number the user typed is kept. The next
			// number is the highest all-digit number (1 to 9 digits) among that company's orders,
			// plus one. The company is matched by the codigo found for its autoid. For example,
			// with existing numbers "7", "12" and "A3", "A3" is ignored and the new order gets
			// "13". With none, it gets "1".
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(numero)
				&& Convert.ToString(rootNode[numero]).Trim().Length == 0 && rootNode.Table.Columns.Contains(empresa) && rootNode[empresa] != DBNull.Value)
				rootNode[numero] = Texto("select coalesce(max(cast(numero as integer)), 0) + 1 from ordensservicomanutencao where filtroempresa =" +
					" (select codigo from empresas where autoid = @p0) and numero ~ '^[0-9]{1,9}$'", Convert.ToInt32(rootNode[empresa]));
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// The parameter row is read once, before the switch, for every method name, including
			// the ones handed to the base class.
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterCentroResultadoAplicacao2217":
					// This lookup takes the asset's code as text, while ObterPrioridade takes its
					// numeric id.
					return Retorno(ObterCentroResultadoAplicacao(Convert.ToString(pars["ekAplicacaoPatrimonial"])));
				case "ObterPrioridade1989":
					return Retorno(ObterPrioridade(Convert.ToInt32(pars["idAplicacaoPatrimonial"])));
				case "ObterTipoManutencaoPadrao1991":
					return Retorno(ObterTipoManutencaoPadrao());
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>
		/// Only the first column of the first row is read. Both an empty result and a null cell
		/// give "", so callers never receive null.
		/// </summary>
		private string Texto(string sql, params object[] valores)
		{
			DataTable t = brabevexPb.ExecuteQuery(sql, valores);
			return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? "" : Convert.ToString(t.Rows[0][0]);
		}

		/// <summary>The cost centre (Estrutura) of the asset of that code; "" when none.</summary>
		public string ObterCentroResultadoAplicacao(string ekAplicacao)
		{
			// Several assets may share a code, so the one with the lowest autoid is used. An asset
			// without a cost centre drops out of the inner join and gives "".
			return Texto("select c.estrutura from aplicacoespatrimoniais a join centrosresultados c on c.autoid = a.centroresultado where a.codigo = @p0 order by a.autoid limit 1", ekAplicacao);
		}

		/// <summary>The priority code of the asset; "" when it has none.</summary>
		public string ObterPrioridade(int idAplicacao)
		{
			// The inner join drops an asset without a priority, which then gives "".
			return Texto("select p.codigo from aplicacoespatrimoniais a join prioridadesmanutencao p on p.autoid = a.prioridademanutencao where a.autoid = @p0", idAplicacao);
		}

		/// <summary>The default maintenance type code of the workshop configuration; "" when none.</summary>
		public string ObterTipoManutencaoPadrao()
		{
			// The configuration is not filtered by company, so when there are several rows the one
			// with the lowest autoid wins.
			return Texto("select t.codigo from configuracoesctrlmanutencao c join tiposmanutencao t on t.autoid = c.tipomanutencaopadrao order by c.autoid limit 1");
		}
	}
}
