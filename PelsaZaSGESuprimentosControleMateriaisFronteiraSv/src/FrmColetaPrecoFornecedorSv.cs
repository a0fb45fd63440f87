/*
 * Serves the supplier price collection form. The constructor ties the Materiais and Servicos grids
 * to the supplier collection, and the ItensPedidos grid to each material line. UpdateObjectTree
 * refuses an insert or update that lacks a required field before the base save runs.
 * ProcessOperation routes two remote calls: one returns the supplier's data as text, the other
 * returns a process's requisition lines as a table.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>Server side of FrmColetaPrecoFornecedor: refuses a record without its required fields; the supplier's data; its materials' and services' grids.</summary>
	public class FrmColetaPrecoFornecedorSv : BrabevexDataEntrySv
	{
		/// <summary>
		/// These fields are checked only on insert and update. A field missing from the row's table
		/// counts as empty, just like a blank or whitespace-only value.
		/// </summary>
		private static readonly string[] OBRIGATORIOS = { ColetaPrecoFornecedor.Fornecedor_Name, ColetaPrecoFornecedor.FormaPagamento_Name,
			ColetaPrecoFornecedor.PrazoEntrega_Name, ColetaPrecoFornecedor.Coleta_Name };

		public FrmColetaPrecoFornecedorSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ColetaPrecoFornecedor")
		{
			AddChildCollection("Materiais", typeof(ColetaPrecoMaterial), ColetaPrecoMaterial.ColetaFornecedor_Name);
			AddChildCollection("Servicos", typeof(ColetaPrecoServico), ColetaPrecoServico.ColetaFornecedor_Name);
			// The three-argument form places ItensPedidos under the Materiais grid, so the
			// requisition links are saved as children of each material line.
			AddChildCollection("Materiais", "ItensPedidos", typeof(ItemPedidoColetaMaterial), ItemPedidoColetaMaterial.ColetaMaterial_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// Any event other than insert or update skips the check and goes straight to the base
			// save.
			int ev = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
				foreach (string campo in OBRIGATORIOS)
					if (!rootNode.Table.Columns.Contains(campo) || Convert.ToString(rootNode[campo]).Trim().Length == 0)
						throw new ArgumentException("Informe o campo " + campo + " da coleta de preço do fornecedor.");
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// The supplier data is wrapped by MountReturnedSet, while the process materials come
			// back as the DataSet built below, unwrapped.
			if (methodName == "ObterDadosFornecedor1651")
				return BrabevexRemoteMethod.MountReturnedSet(ObterDadosFornecedor(Convert.ToInt32(
					BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idFornecedor"])), brabevexThread);
			if (methodName == "ObterMateriaisProcessoCompra1545")
				return ObterMateriaisProcessoCompra(Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idProcesso"]));
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>Table "ColetaPrecos": the purchase requisition lines of the process (ItemPedidoCompra.ProcessoCompra) to quote, as
		/// 100's import reads them (Item = the line's code, material code and description, quantity, "Produto"); empty without a process.</summary>
		public DataSet ObterMateriaisProcessoCompra(int idProcesso)
		{
			// coalesce takes the pending quantity, else the ordered quantity, else 0. Item is cast
			// to text, rows are sorted by material code, and a process with no lines gives an
			// empty table.
			DataTable t = brabevexPb.ExecuteQuery("select cast(i.codigo as varchar) as \"Item\", m.codigo as \"CodigoMaterial\", coalesce(m.descricao, '') as " +
				"\"DescricaoMaterial\", coalesce(i.quantidadependente, i.quantidade, 0) as \"Quantidade\", 'Produto' as \"ItemProdutoVsServico\" " +
				"from itenspedidoscompra i join materiais m on m.autoid = i.material where i.processocompra = @p0 order by m.codigo", idProcesso);
			t.TableName = "ColetaPrecos";
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>The supplier's Banido, Email and Telefone (its person's phones) as "field=value" pairs.</summary>
		public string ObterDadosFornecedor(int idFornecedor)
		{
			Credor credor = new Credor(brabevexPb);
			credor.AutoId = idFornecedor;
			// A non-positive or unknown id skips the lookups, so the caller gets Banido false and
			// empty Email and Telefone instead of an error.
			bool existe = idFornecedor > 0 && credor.Exists();
			BrabevexHashTable dados = new BrabevexHashTable();
			dados["Banido"] = existe && credor.Banido;
			dados["Email"] = existe && credor.PessoaCredor != null ? credor.PessoaCredor.Email.Trim() : "";
			dados["Telefone"] = existe && credor.PessoaCredor != null ? credor.PessoaCredor.TelefonesDaPessoa(true, false, true) : "";
			// Email and Telefone are read only when the credor exists and has a person. The three
			// pairs are returned as text through BrabevexHashTable.ToString.
			return dados.ToString();
		}
	}
}
