/*
 * Serves the payment entry screen on the server. The constructor ties two child collections to the
 * payment, and FillInitInfoSet fills the type list the screen opens with. UpdateObjectTree wraps
 * the base save: an offset routine runs before the base deletes a payment, and another runs after
 * the base writes any other event, so the base save always sits between them. ProcessOperation
 * routes two named remote calls to public methods, and each one loads the payment by the id read
 * from the call's parameters.
 */
using System;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of FrmPagamento: the payment entity's form, the list of payment types for its "Tipo" field, the current
	/// company on a new payment, and the screen's operations (confirmation text to delete a paid payment; whether the
	/// payment's commitment was authorized).
	/// </summary>
	public partial class FrmPagamentoSv : BrabevexDataEntrySv
	{
		public FrmPagamentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Pagamento")
		{
			// Each child is tied to the payment through the named back-reference property of its
			// own entity.
			AddChildCollection("CDComplementares", typeof(CDComplementar), CDComplementar.PagamentoLancamento_Name);
			AddChildCollection("EncontroContas", typeof(EncontroContas), EncontroContas.PagamentoEC_Name);
		}

		/// <summary>Adds every payment type to the type table of the "Tipo" list.</summary>
		public override void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms,
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			base.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
			// The table id is built from TYPE_PREFIX and the type's full name. If the base already
			// added that table, the rows are appended to it; otherwise a new table is made and
			// tagged with the population type.
			string tableId = TYPE_PREFIX + typeof(TipoRecebimento).FullName;
			DataTable table = objSet.Tables[tableId];
			if (table == null)
			{
				table = BrabevexType.Mount(tableId, "", true, "System.Object", 0, true, false);
				table.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
				objSet.Tables.Add(table);
			}
			TiposRecebimentos tipos = new TiposRecebimentos(brabevexPb);
			// Sorting is set before LoadSet so the list reaches the screen ordered by description.
			tipos.SortByDescricao();
			tipos.LoadSet();
			foreach (TipoRecebimento tipo in tipos)
				InstallTypeObject(table, tipo, tipo.AutoId, false, false, customPar);
		}

		/// <summary>A new payment without a company gets the session's current company.</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// Only an insert whose tree has the company column and leaves it blank gets the
			// session company. A typed company is kept, and with no current company the field
			// stays blank.
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(Pagamento.FiltroEmpresa_Name)
				&& Convert.ToString(rootNode[Pagamento.FiltroEmpresa_Name]).Length == 0)
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				if (empresa != null)
					rootNode[Pagamento.FiltroEmpresa_Name] = empresa.Codigo;
			}
			bool excluindo = Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSDELETE;
			// The id is read from the row before the base deletes the payment, so the offsets are
			// undone while the payment still exists.
			if (excluindo)
				DesfazerEncontroContas(Convert.ToInt32(rootNode[Pagamento.AutoId_Name]));
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// rootPK comes from the base save, so a new payment's id is available here. When the
			// base reports no key, no offset runs.
			if (!excluindo && rootPK != null)
				RealizarEncontroContas(Convert.ToInt32(rootPK));
			return salvos;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				// Both operations return their single value wrapped by MountReturnedSet; any other
				// name falls to the base.
				case "RecuperarMsgExclusaoPagamento737":
					return BrabevexRemoteMethod.MountReturnedSet(RecuperarMsgExclusaoPagamento(IdPagamento(parameters)), brabevexThread);
				case "verificaAutorizacaoPagamento1307":
					return BrabevexRemoteMethod.MountReturnedSet(VerificarAutorizacaoPagamento(IdPagamento(parameters)), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private int IdPagamento(DataSet parameters)
		{
			// The caller must send "idPagamento"; Convert.ToInt32 turns a missing value into 0.
			return Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idPagamento"]);
		}

		/// <summary>Confirmation asked before a paid payment is deleted: what was paid, when, and on which commitment.</summary>
		public string RecuperarMsgExclusaoPagamento(int idPagamento)
		{
			Pagamento pagamento = new Pagamento(brabevexPb);
			pagamento.Load(idPagamento);
			// pt-BR formatting: "N2" turns 1234.5 into "1.234,50", and "d" gives day/month/year.
			CultureInfo br = new CultureInfo("pt-BR");
			string texto = "O pagamento " + pagamento.Numero + " de " + pagamento.Data.ToString("d", br) + ", no valor de " +
				pagamento.ValorAPagar.ToString("N2", br) + ", já foi pago";
			Compromisso compromisso = pagamento.CompromissoPagamento;
			// The commitment part of the text is added only when the payment has one.
			if (compromisso != null)
				texto += " (compromisso " + compromisso.PsFormat() + ")";
			return texto + ".\nDeseja realmente excluir este pagamento?";
		}

		/// <summary>True when the payment's commitment has an authorization.</summary>
		public bool VerificarAutorizacaoPagamento(int idPagamento)
		{
			Pagamento pagamento = new Pagamento(brabevexPb);
			pagamento.Load(idPagamento);
			// Without a commitment there is nothing to authorize, so the answer is false and no
			// authorizations are queried.
			if (pagamento.CompromissoPagamento == null)
				return false;
			AutorizacoesCompromissos autorizacoes = new AutorizacoesCompromissos(brabevexPb);
			autorizacoes.FilterByCompromissoAutorizacao(pagamento.CompromissoPagamento);
			autorizacoes.LoadSet();
			// True as soon as one authorization exists for that commitment.
			return autorizacoes.HasObjects;
		}
	}
}
