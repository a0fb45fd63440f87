using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.FronteiraSv
{
	/// <summary>
	/// Server side of FrmCredor: the creditor entity's form, the charcoal production types of its "ProducaoCarvao" list,
	/// the current company on a new creditor, and the screen's six checks.
	/// </summary>
	public class FrmCredorSv : BrabevexDataEntrySv
	{
		public FrmCredorSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Credor")
		{
			AddChildCollection("GridImpostoNaFonteCredor", typeof(ImpostoNaFonteCredor), ImpostoNaFonteCredor.CredorImposto_Name);
			AddChildCollection("InscricoesRurais", typeof(InscricaoRural), InscricaoRural.FornecedorCarvao_Name);
			AddChildCollection("CasosPagamentoTaxaReposicao", typeof(CasoPagamentoTaxaReposicao), CasoPagamentoTaxaReposicao.FornecedorCarvao_Name);
		}

		/// <summary>Adds every charcoal production type (keyed by its code, as Credor.ProducaoCarvao holds it).</summary>
		public override void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms,
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			base.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
			string tableId = TYPE_PREFIX + typeof(TipoProducaoCarvao).FullName;
			DataTable table = objSet.Tables[tableId];
			if (table == null)
			{
				table = BrabevexType.Mount(tableId, "", true, "System.Object", 0, true, false);
				table.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
				objSet.Tables.Add(table);
			}
			TiposProducaoCarvao tipos = new TiposProducaoCarvao(brabevexPb);
			tipos.LoadSet();
			foreach (TipoProducaoCarvao tipo in tipos)
				InstallTypeObject(table, tipo, tipo.Codigo, false, false, customPar);
		}

		/// <summary>A new creditor gets the company's next code and, when none was given, the session's current company
		/// (set on the saved object: the tree's reference column holds keys, the company is referenced by its code).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			Empresa empresa = null;
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
			{
				if (!rootNode.Table.Columns.Contains(Credor.EmpresaCredor_Name) || Convert.ToString(rootNode[Credor.EmpresaCredor_Name]).Length == 0)
					empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				if (rootNode.Table.Columns.Contains(Credor.Codigo_Name) && (rootNode[Credor.Codigo_Name] == DBNull.Value || Convert.ToInt32(rootNode[Credor.Codigo_Name]) == 0))
					rootNode[Credor.Codigo_Name] = ProximoCodigo(empresa != null ? empresa.Codigo : Convert.ToString(rootNode[Credor.EmpresaCredor_Name]));
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (empresa != null && rootPK != null && rootPK != DBNull.Value)
			{
				Credor credor = new Credor(brabevexPb);
				credor.Load(Convert.ToInt32(rootPK));
				credor.Edit();
				credor.EmpresaCredor = empresa;
				credor.Update();
			}
			return result;
		}

		/// <summary>Code of a new creditor: one more than the company's highest (the screen shows "(Auto)").</summary>
		public short ProximoCodigo(string codigoEmpresa)
		{
			Credores credores = new Credores(brabevexPb);
			credores.FilterByEmpresaCredor(codigoEmpresa);
			credores.BrabevexSortBy("codigo desc");
			credores.LoadSet(false, 1);
			return (short)(credores.HasObjects ? credores.CurrentObject.Codigo + 1 : 1);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "InterfaceContabilAtiva855":
					return Retorno(InterfaceContabilAtiva());
				case "PessoaPermitida1852":
					return Retorno(PessoaPermitida(Convert.ToInt32(Parametro(parameters, "idPessoa"))));
				case "ValidarNatureza710":
					return Retorno(ValidarNatureza(Convert.ToInt32(Parametro(parameters, "codNatureza"))));
				case "VerificaContaTotalizadora1584":
					return Retorno(VerificaContaTotalizadora(Convert.ToInt32(Parametro(parameters, "CodConta"))));
				case "VerificaQualificacaoObrigatoria2047":
					return Retorno(ConfiguracaoSGE.ObterInstancia(brabevexPb).QualificacaoCredorObrigatoria);
				case "VerificaUsoCotistaCarvao734":
					return Retorno(new ControleConfiguracaoCarvao(brabevexPb).UsaParametrosCotista(Convert.ToString(Parametro(parameters, "EmpresaCorrente"))));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		private DataSet Retorno(bool valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Accounts payable (CP) to accounting (CT) interface active for the current company; false when a module is not registered.</summary>
		public bool InterfaceContabilAtiva()
		{
			Sistema cp = new Sistema(brabevexPb);
			cp.Codigo = "CP";
			Sistema ct = new Sistema(brabevexPb);
			ct.Codigo = "CT";
			if (!cp.Exists() || !ct.Exists())
				return false;
			return new ControleSistema(brabevexPb).InterfaceEstaAtiva("CP", "CT");
		}

		/// <summary>A person may be a creditor only with its CPF/CNPJ filled in.</summary>
		public bool PessoaPermitida(int idPessoa)
		{
			Pessoa pessoa = new Pessoa(brabevexPb);
			pessoa.AutoId = idPessoa;
			return pessoa.Exists() && pessoa.CNP.Trim().Length > 0;
		}

		/// <summary>The default nature must exist and be a detail (leaf) nature: raises "c-SGESv" 5 otherwise.</summary>
		public bool ValidarNatureza(int idNatureza)
		{
			Natureza natureza = new Natureza(brabevexPb);
			natureza.CodigoReduzido = idNatureza;
			if (!natureza.Exists())
			{
				brabevexThread.Exception.Raise("c-SGESv", 5, "Natureza: " + idNatureza);
				throw new DataException(brabevexThread.Exception.FullDescription);
			}
			Naturezas filhas = new Naturezas(brabevexPb);
			filhas.FilterByEstrutura("like", natureza.Estrutura + ".%");
			filhas.LoadSet(false, 1);
			if (filhas.HasObjects)
			{
				brabevexThread.Exception.Raise("c-SGESv", 5, "A natureza " + natureza.Estrutura + " não é de detalhe");
				throw new DataException(brabevexThread.Exception.FullDescription);
			}
			return true;
		}

		/// <summary>True when the account of this reduced code (current chart) is a totalizer, not a detail account.</summary>
		public bool VerificaContaTotalizadora(int codigoReduzido)
		{
			Conta conta = new ControleConta(brabevexPb).ObterConta(codigoReduzido);
			return conta != null && !"D".Equals(conta.TipoDetalheTotalizador);
		}
	}
}
