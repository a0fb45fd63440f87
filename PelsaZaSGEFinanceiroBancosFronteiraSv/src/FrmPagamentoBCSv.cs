using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of FrmPagamentoBC: a commitment's payment made by a bank document, with its complementary credits and
	/// debits (grid ListaCDComplementares), the commitment's amounts the screen shows and checks (ValorCompromisso, ValorPago,
	/// ValorAutorizado, SaldoOriginalPagar = what was still to pay before this payment (after it, once it is paid), ValorLimite = the most it may settle),
	/// and the screen's operations.
	/// </summary>
	public class FrmPagamentoBCSv : BrabevexDataEntrySv
	{
		private static readonly string[] Calculados = { "ValorCompromisso", "ValorPago", "ValorAutorizado", "ValorLimite",
			"SaldoOriginalPagar", "SaldoOriginalPagarAtualizado" };

		public FrmPagamentoBCSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Pagamento")
		{
			AddChildCollection("ListaCDComplementares", typeof(CDComplementar), CDComplementar.PagamentoLancamento_Name);
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			AcrescentarColunas(objTree.Tables[brabevexTableName]);
		}

		/// <summary>Each payment read gets its commitment's amounts; a paid payment or one with its credits/debits is already filled.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			PreencherValores(brabevexPb, objTree.Tables[brabevexTableName]);
		}

		/// <summary>The computed columns the screen shows, added to a table of payments (this form's, or a bank document's grid).</summary>
		public static void AcrescentarColunas(DataTable table)
		{
			if (table == null)
				return;
			foreach (string coluna in Calculados)
				if (!table.Columns.Contains(coluna))
					table.Columns.Add(coluna, typeof(decimal));
			if (!table.Columns.Contains("PreencheuCDComplementar"))
				table.Columns.Add("PreencheuCDComplementar", typeof(bool));
		}

		/// <summary>Fills the computed columns of the payments of the table.</summary>
		public static void PreencherValores(BrabevexPersistenceBroker pb, DataTable table)
		{
			if (table == null || !table.Columns.Contains("ValorLimite"))
				return;
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted || row.IsNull(Pagamento.AutoId_Name))
					continue;
				Pagamento pagamento = new Pagamento(pb);
				pagamento.Load(Convert.ToInt32(row[Pagamento.AutoId_Name]));
				if (pagamento.CompromissoPagamento != null)
				{
					// a payment already made counts in what was paid (143's Alterar takes it back out of it)
					decimal[] valores = ValoresCompromisso(pagamento.CompromissoPagamento, pagamento.Pago ? 0 : pagamento.AutoId);
					row["ValorCompromisso"] = valores[0];
					row["ValorPago"] = valores[1];
					row["ValorAutorizado"] = valores[2];
					row["SaldoOriginalPagar"] = valores[0] - valores[1];
					row["ValorLimite"] = valores[0] - valores[1];
					row["SaldoOriginalPagarAtualizado"] = valores[0] - valores[1] - (pagamento.Pago ? 0 : pagamento.ValorOriginal);
				}
				row["PreencheuCDComplementar"] = pagamento.Pago || pagamento.ListaCDComplementares.HasObjects;
				row.AcceptChanges();
			}
		}

		/// <summary>The commitment's value, what its other paid and not cancelled payments settled, and its authorized value.</summary>
		public static decimal[] ValoresCompromisso(Compromisso compromisso, int idPagamentoExcluido)
		{
			decimal pago = 0;
			foreach (Pagamento outro in compromisso.ListaPagamentos)
				if (outro.AutoId != idPagamentoExcluido && outro.Pago && !outro.Cancelado)
					pago += outro.ValorOriginal;
			return new decimal[] { compromisso.Valor, pago, compromisso.ValorAutorizado };
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "RecuperarCDComplementares749":
					return RecuperarCDComplementares(Convert.ToInt32(Parametro(parameters, "idCompromisso")));
				case "RecuperarContas825":
					return Retorno(RecuperarContas(Convert.ToInt32(Parametro(parameters, "idComporomisso"))));
				case "ValidarData748":
					return Retorno(ValidarData(Convert.ToInt32(Parametro(parameters, "idCompromisso")), Convert.ToDateTime(Parametro(parameters, "dataPagasmento"))));
				case "VerificaCredito836":
					return Retorno(VerificaCredito(Convert.ToInt32(Parametro(parameters, "idTipo"))));
				case "VerificaInterfaceContabilAtiva826":
					return Retorno(VerificaInterfaceContabilAtiva());
				case "VerificarTipoAdiantamento1925":
					return Retorno(VerificarTipoAdiantamento(Convert.ToInt32(Parametro(parameters, "idCompromisso"))));
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		private object Parametro(DataSet parameters, string nome)
		{
			return BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)[nome];
		}

		private DataSet Retorno(object valor)
		{
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>
		/// The credits and debits planned on the commitment's open payments (neither paid nor cancelled), one row each with its
		/// type's code (Tipo) and Valor, for the screen to copy into the payment being made.
		/// </summary>
		public DataSet RecuperarCDComplementares(int idCompromisso)
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add("CDComplementares");
			table.Columns.Add("Tipo", typeof(string));
			table.Columns.Add("Valor", typeof(decimal));
			foreach (DataRow cd in brabevexPb.ExecuteQuery("select t.codigo, c.valor from cdcomplementares c join tiposcdcomplementar t on t.autoid = c.tipo "
				+ "join pagamentos p on p.autoid = c.pagamentolancamento where p.compromissopagamento = @p0 and not coalesce(p.pago, false) "
				+ "and not coalesce(p.cancelado, false) order by c.autoid", idCompromisso).Rows)
				table.Rows.Add(cd[0], cd[1]);
			return ds;
		}

		/// <summary>
		/// The ledger accounts the payment may be posted to, as XML of a table (Apresentacao, ChaveAcesso): those the commitment's
		/// other payments were posted to; when there are none, every detail account of the current chart open to manual entries.
		/// </summary>
		public string RecuperarContas(int idCompromisso)
		{
			DataSet ds = new DataSet("Contas");
			DataTable table = ds.Tables.Add("Conta");
			table.Columns.Add("Apresentacao", typeof(string));
			table.Columns.Add("ChaveAcesso", typeof(string));
			Pagamentos pagamentos = new Pagamentos(brabevexPb);
			pagamentos.FilterByCompromissoPagamento(idCompromisso);
			pagamentos.LoadSet();
			foreach (Pagamento pagamento in pagamentos)
			{
				Conta conta = pagamento.ContaContabilPagamento;
				if (conta != null && table.Select("ChaveAcesso = '" + conta.EKey.Replace("'", "''") + "'").Length == 0)
					table.Rows.Add(conta.Estrutura + " - " + conta.Descricao, conta.EKey);
			}
			if (table.Rows.Count == 0)
				foreach (ContaVO.ContasRow conta in new ControleConta(brabevexPb).Pesquisar("", "", 0, "D", true).Contas.Rows)
					table.Rows.Add(conta.Estrutura + " - " + conta.Descricao, conta.ChaveAcesso);
			return UtilidadesGn.DataSetParaXML(ds);
		}

		/// <summary>A payment may not be dated before the commitment's document was issued (raises f-Bancos 40).</summary>
		public bool ValidarData(int idCompromisso, DateTime dataPagamento)
		{
			Compromisso compromisso = new Compromisso(brabevexPb);
			compromisso.Load(idCompromisso);
			Documento documento = compromisso.DocumentoCompromisso;
			if (documento != null && documento.DataEmissao != DateTime.MinValue && dataPagamento.Date < documento.DataEmissao.Date)
			{
				brabevexThread.Exception.Raise("f-Bancos", 40, documento.DataEmissao.ToString("dd/MM/yyyy"));
				throw new Exception(brabevexThread.Exception.FullDescription);
			}
			return true;
		}

		/// <summary>True when the complementary type adds to the payment (a credit, "C").</summary>
		public bool VerificaCredito(int idTipo)
		{
			TipoCDComplementar tipo = new TipoCDComplementar(brabevexPb);
			tipo.Load(idTipo);
			return tipo.CreditoDebito == "C";
		}

		/// <summary>Accounts payable (CP) to accounting (CT) interface active; false when a module is not registered.</summary>
		public bool VerificaInterfaceContabilAtiva()
		{
			Sistema cp = new Sistema(brabevexPb);
			cp.Codigo = "CP";
			Sistema ct = new Sistema(brabevexPb);
			ct.Codigo = "CT";
			if (!cp.Exists() || !ct.Exists())
				return false;
			return new ControleSistema(brabevexPb).InterfaceEstaAtiva("CP", "CT");
		}

		/// <summary>True when the commitment's document is of an advance type.</summary>
		public bool VerificarTipoAdiantamento(int idCompromisso)
		{
			Compromisso compromisso = new Compromisso(brabevexPb);
			compromisso.Load(idCompromisso);
			Documento documento = compromisso.DocumentoCompromisso;
			return documento != null && documento.TipoDocDocumento != null && documento.TipoDocDocumento.AdiantamentoTipoDocumento;
		}
	}
}
