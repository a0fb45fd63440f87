using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of FrmContaCaixa: the cash account's form and its operations (structure of an accounting account by its
	/// reduced code, the structure pattern and the chart of the current company, whether an account type is a guaranteed account),
	/// with its reconciliation parameters (grid ParametrosContabeisConciliacao) as a child collection.
	/// </summary>
	public class FrmContaCaixaSv : BrabevexDataEntrySv
	{
		public FrmContaCaixaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ContaCaixa")
		{
			AddChildCollection("ParametrosContabeisConciliacao", typeof(ParametroContabilConciliacao), ParametroContabilConciliacao.ContaCaixaParametrizada_Name);
		}

		/// <summary>
		/// The company column holds the company's code (the entity refers to it by Codigo) while the screen sends the company's key:
		/// after the save the key is turned into the code.
		/// </summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			object empresa = rootNode.Table.Columns.Contains(ContaCaixa.EmpresaContaCaixa_Name) && rootNode.RowState != DataRowState.Deleted
				? rootNode[ContaCaixa.EmpresaContaCaixa_Name] : null;
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			int id;
			if (empresa != null && empresa != DBNull.Value && int.TryParse(Convert.ToString(empresa), out id) && rootPK != null
				&& rootEventType != TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				brabevexPb.ExecuteNonQuery("update contascaixas set empresacontacaixa = e.codigo from empresas e where e.autoid = @p0 and contascaixas.autoid = @p1",
					id, Convert.ToInt32(rootPK));
			return result;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ObterEstruturaConta764":
					return BrabevexRemoteMethod.MountReturnedSet(ObterEstruturaConta(Convert.ToInt32(Parametro(parameters, "codigoReduzido"))), brabevexThread);
				case "ObterPadraoEstruturaConta765":
					return BrabevexRemoteMethod.MountReturnedSet(new ControlePlanoContas(brabevexPb).PlanoContasCorrente.PadraoEstruturas, brabevexThread);
				case "ObterPlanoContasCorrente766":
					return BrabevexRemoteMethod.MountReturnedSet(new ControlePlanoContas(brabevexPb).PlanoContasCorrente.Descricao, brabevexThread);
				case "VerificarContaGarantida2017":
					return BrabevexRemoteMethod.MountReturnedSet(VerificarContaGarantida(Convert.ToInt32(Parametro(parameters, "AutoIdContaGarantida"))), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		/// <summary>Structure of the current chart's account with that reduced code ("" when there is none).</summary>
		public string ObterEstruturaConta(int codigoReduzido)
		{
			Conta conta = new ControleConta(brabevexPb).ObterConta(codigoReduzido);
			return conta == null ? "" : conta.Estrutura;
		}

		/// <summary>True when the account type is a guaranteed account.</summary>
		public bool VerificarContaGarantida(int idTipoConta)
		{
			if (idTipoConta <= 0)
				return false;
			TipoConta tipo = new TipoConta(brabevexPb);
			tipo.Load(idTipoConta);
			return tipo.Garantida;
		}
	}
}
