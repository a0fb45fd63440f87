using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.OfficeManager.ControleSv
{
	/// <summary>
	/// Server twin of an ActSelecaoLista: each of its operations gives the rows to list as XML of a data set; Process gives the
	/// first operation's set for the filter's values.
	/// </summary>
	public abstract class ActSelecaoListaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		private readonly string[] operacoes;

		protected ActSelecaoListaSv(BrabevexPersistenceBroker pb, string entidade, params string[] operacoes) : base(pb, entidade)
		{
			this.operacoes = operacoes;
		}

		/// <summary>The rows of operacao; parametros: the operation's parameters (or the filter's values), null where not given.</summary>
		protected abstract DataSet Listar(string operacao, BrabevexHashTable parametros);

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (Array.IndexOf(operacoes, methodName) < 0)
				return base.ProcessOperation(methodName, parameters);
			DataRow linha = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			BrabevexHashTable parametros = new BrabevexHashTable();
			foreach (DataColumn coluna in linha.Table.Columns)
				parametros[coluna.ColumnName] = linha[coluna];
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(Listar(methodName, parametros)), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return Listar(operacoes[0], BrabevexFilter.GetFieldsValues(filterSet));
		}

		/// <summary>A data set named nome holding tabela, renamed nome.</summary>
		protected static DataSet Lista(string nome, DataTable tabela)
		{
			tabela.TableName = nome;
			DataSet ds = new DataSet(nome);
			ds.Tables.Add(tabela);
			return ds;
		}
	}
}
