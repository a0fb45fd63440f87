using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of SelDocumentoBancos, the search of bank documents, and of the rules its grid's delete runs: a cheque ("CH")
	/// keeps its number and is cancelled instead of deleted; a reconciled document or one that paid commitments is neither deleted
	/// nor cancelled; cancelling also cancels the transfer's other side. Completes a typed cash-account code to the current company's
	/// account that ends with it, and tells whether an account belongs to another company than the current one. The search shows the
	/// current company's documents (with its head office's when VerDocumentosMatrizFilial), in transit ("T") or reconciled ("C") as
	/// its "Documentos" field asks.
	/// </summary>
	public class SelDocumentoBancosSv : BrabevexDataEntrySv
	{
		public SelDocumentoBancosSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.DocumentoBancos") { }

		/// <summary>The search as part of another screen (FrmDocumentoBancosSv's list).</summary>
		public SelDocumentoBancosSv(Brabevex.Server.EventHandlers.BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb)
		{
			BrabevexSetTypeDef(BrabevexTypeDef.Of(typeof(DocumentoBancos)));
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "CancelarDocumento703":
					return Retorno(CancelarDocumento(Convert.ToInt32(p["idDocumento"])));
				case "CompletarPrefixoEmpresaContaCaixa1532":
					return Retorno(CompletarPrefixoEmpresaContaCaixa(Convert.ToString(p["ek"])));
				case "PermiteExclusao704":
					return Retorno(PermiteExclusao(Convert.ToInt32(p["idTipo"])));
				case "ValidarExclusao794":
					return Retorno(ValidarExclusao(Convert.ToInt32(p["idDocumento"])));
				case "VerificarPossibilidade1386":
					return Retorno(VerificarPossibilidade(Convert.ToInt32(p["idConta"])));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			string conciliacao = "";
			bool matrizFilial = false;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					string nome = Convert.ToString(field["Field"]), valor = field.Table.Columns.Contains("PK") ? Convert.ToString(field["PK"]) : "";
					if (nome == "Documentos")
						conciliacao = valor;
					else if (nome == "VerDocumentosMatrizFilial")
						matrizFilial = valor.Length > 0 && "STV1".Contains(valor.Substring(0, 1).ToUpperInvariant());
					else
						continue;
					field.Delete();
				}
			}
			ControleEmpresa controle = new ControleEmpresa(brabevexPb);
			Empresa corrente = controle.EmpresaCorrente;
			HashSet<int> ids = conciliacao.Length == 0 && corrente == null ? null : new HashSet<int>();
			List<string> empresas = new List<string>();
			if (corrente != null)
			{
				empresas.Add(corrente.Codigo);
				if (matrizFilial && corrente.EmpresaPai != null)
					empresas.Add(corrente.EmpresaPai.Codigo);
			}
			if (ids != null)
				foreach (DataRow row in brabevexPb.ExecuteQuery("select autoid from documentosbancos where (@p0 = '' or (dataconciliacao is null) = (@p0 = 'T'))"
					+ " and (cardinality(@p1) = 0 or filtroempresa = any(@p1))", conciliacao, empresas.ToArray()).Rows)
					ids.Add(Convert.ToInt32(row[0]));
			FillObjectTree(ids, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			MarcarApuracao(objTree.Tables[brabevexTableName]);
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			if (!objTree.Tables[brabevexTableName].Columns.Contains("ARLancada"))
				objTree.Tables[brabevexTableName].Columns.Add("ARLancada", typeof(bool));
		}

		/// <summary>The cheque's and the card's number and holder boxes search the columns both share.</summary>
		protected override string GetControlSourceName(string ctrlName)
		{
			switch (ctrlName)
			{
				case "NumeroCheque":
				case "NumeroCartao":
					return DocumentoBancos.NumeroChequeCartao_Name;
				case "NomeTitularCheque":
				case "NomeTitularCartao":
					return DocumentoBancos.NomeTitularChequeCartao_Name;
				default:
					return base.GetControlSourceName(ctrlName);
			}
		}

		/// <summary>Grid column ARLancada: the document has its result pre-entries (apuração).</summary>
		private void MarcarApuracao(DataTable table)
		{
			if (table == null || !table.Columns.Contains("ARLancada"))
				return;
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted)
				{
					row["ARLancada"] = brabevexPb.ExecuteQuery("select 1 from prelancsbcapuracao where documentoapuracao = @p0 limit 1",
						Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name])).Rows.Count > 0;
					row.AcceptChanges();
				}
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Marks the document (and the other side of its transfer) cancelled; returns its number.</summary>
		public string CancelarDocumento(int idDocumento)
		{
			ValidarExclusao(idDocumento);
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(idDocumento);
			brabevexPb.ExecuteNonQuery("update documentosbancos set situacao = 'C' where autoid = @p0 or documentoorigem = @p0", idDocumento);
			return documento.Numero;
		}

		/// <summary>True unless the document's type is a cheque, which is cancelled to keep its number.</summary>
		public bool PermiteExclusao(int idTipo)
		{
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(brabevexPb);
			tipo.Load(idTipo);
			return tipo.Documento != "CH";
		}

		/// <summary>Refuses (f-Bancos 15 / 42) a reconciled document or one that paid commitments.</summary>
		public bool ValidarExclusao(int idDocumento)
		{
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.Load(idDocumento);
			if (documento.DataConciliacao != DateTime.MinValue)
			{
				brabevexThread.Exception.Raise("f-Bancos", 15, "O documento não pode ser excluído ou cancelado porque está conciliado.");
				throw new Exception(brabevexThread.Exception.FullDescription);
			}
			foreach (Pagamento pagamento in documento.ListaPagamentos)
				if (!pagamento.Cancelado)
				{
					brabevexThread.Exception.Raise("f-Bancos", 42);
					throw new Exception(brabevexThread.Exception.FullDescription);
				}
			return true;
		}

		/// <summary>An account code typed without its company (the key is company.code): the key of the one current-company account with that
		/// code, else of the one account of any company with it; else unchanged.</summary>
		public string CompletarPrefixoEmpresaContaCaixa(string ek)
		{
			if (ek.Length == 0 || ek.Contains("."))
				return ek;
			List<string> achadas = new List<string>();
			Empresa corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (corrente != null)
				foreach (ContaCaixa conta in new ControleContaCaixa(brabevexPb).ObterContasCaixasVisiveis(corrente))
					if (conta.Codigo == ek)
						achadas.Add(conta.EKey);
			if (achadas.Count == 0)
				foreach (DataRow row in brabevexPb.ExecuteQuery("select coalesce(empresacontacaixa, '') || '.' || codigo from contascaixas where codigo = @p0", ek).Rows)
					achadas.Add(Convert.ToString(row[0]));
			return achadas.Count == 1 ? achadas[0] : ek;
		}

		/// <summary>True when the account belongs to another company than the current one (a head office's or a branch's).</summary>
		public bool VerificarPossibilidade(int idConta)
		{
			ContaCaixa conta = new ContaCaixa(brabevexPb);
			conta.Load(idConta);
			Empresa corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			return corrente != null && conta.EmpresaContaCaixa != null && conta.EmpresaContaCaixa.Codigo != corrente.Codigo;
		}
	}
}
