using System;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Encontro de contas of a payment: a payment of an EC type with a customer lists that customer's open receivables
	/// (EncontroContas rows, value to settle 0); a value typed on a row (ParDocumentoReceberEncontroContas) becomes, on save,
	/// a receipt of that receivable in an EC settlement (DocumentoBaixa of the payment's type and the customer's receiving agent), lowering its balance.
	/// Offsets that reach the amount to pay make the payment paid; deleting the payment undoes its receipts.
	/// </summary>
	public partial class FrmPagamentoSv
	{
		public const string PACKAGE = "FrmPagamentoSv";

		/// <summary>What the EncontroContas grid and its detail screen show of a row: the receivable's number and due date, the receipt's settlement and date.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable linhas = objTree.Tables[BrabevexTypeDef.Of(typeof(EncontroContas)).Name];
			DataTable tipos = objTree.Tables[TYPE_PREFIX + typeof(DocumentosReceber).FullName];
			DataTable recebimentos = objTree.Tables[TYPE_PREFIX + typeof(Recebimento).FullName];
			if (linhas == null || tipos == null || recebimentos == null)
				return;
			foreach (DataRow linha in linhas.Rows)
			{
				if (linha[EncontroContas.DocumentoReceber_Name] == DBNull.Value)
					continue;
				DocumentosReceber documento = new DocumentosReceber(brabevexPb);
				documento.Load(linha[EncontroContas.DocumentoReceber_Name]);
				string pf = documento.NumeroDocumento + (documento.DataVencimentoDocumento == DateTime.MinValue ? "" : " - vencimento " + documento.DataVencimentoDocumento.ToString("d", new CultureInfo("pt-BR")));
				BrabevexType.AddObject(tipos, documento.AutoId, documento.NumeroDocumento, documento.NumeroDocumento, pf, true, brabevexThread);
				if (linha[EncontroContas.RecebimentoEC_Name] == DBNull.Value)
					continue;
				Recebimento recebimento = new Recebimento(brabevexPb);
				recebimento.Load(linha[EncontroContas.RecebimentoEC_Name]);
				BrabevexType.AddObject(recebimentos, recebimento.AutoId, Convert.ToString(recebimento.AutoId), Convert.ToString(recebimento.AutoId),
					recebimento.DocumentoBaixaRecebimento.NumeroDocumento + " - " + recebimento.DocumentoBaixaRecebimento.DataRecebimento.ToString("d", new CultureInfo("pt-BR")), true, brabevexThread);
			}
		}

		/// <summary>What is still to receive of a receivable.</summary>
		public static decimal Saldo(DocumentosReceber documento)
		{
			return ControleDocumentosReceber.Saldo(documento);
		}

		/// <summary>
		/// After the payment idPagamento and its rows are saved: refuses values that cannot be settled, makes the receipts of
		/// the rows given a value, marks the payment paid when the offsets reach its amount and lists the customer's open receivables.
		/// </summary>
		public void RealizarEncontroContas(int idPagamento)
		{
			Pagamento pagamento = new Pagamento(brabevexPb);
			pagamento.Load(idPagamento);
			bool encontro = pagamento.Tipo != null && pagamento.Tipo.TipoOperacao == "EC" && pagamento.ClienteEncontroContas != null;
			EncontrosContas linhas = new EncontrosContas(brabevexPb);
			linhas.FilterByPagamentoEC(pagamento);
			linhas.LoadSet();
			decimal baixado = 0, aBaixar = 0;
			foreach (EncontroContas linha in linhas)
			{
				if (linha.RecebimentoEC != null)
				{
					if (linha.ValorBaixar != linha.RecebimentoEC.ValorPrincRecebidoRecebimento)
						Recusar(2, linha.DocumentoReceber.NumeroDocumento);
					baixado += linha.ValorBaixar;
				}
				else if (linha.ValorBaixar != 0)
				{
					if (!encontro)
						Recusar(1, linha.DocumentoReceber.NumeroDocumento);
					if (linha.ValorBaixar < 0 || linha.ValorBaixar > Saldo(linha.DocumentoReceber))
						Recusar(3, linha.DocumentoReceber.NumeroDocumento + " (" + Saldo(linha.DocumentoReceber).ToString("N2", new CultureInfo("pt-BR")) + ")");
					aBaixar += linha.ValorBaixar;
				}
			}
			if (baixado + aBaixar > pagamento.ValorAPagar)
				Recusar(4, (baixado + aBaixar).ToString("N2", new CultureInfo("pt-BR")) + " > " + pagamento.ValorAPagar.ToString("N2", new CultureInfo("pt-BR")));
			if (aBaixar > 0)
				GerarRecebimentos(pagamento, linhas, aBaixar);
			if (encontro && !pagamento.Pago && baixado + aBaixar == pagamento.ValorAPagar)
			{
				pagamento.Edit();
				pagamento.Pago = true;
				pagamento.Update(true);
			}
			ListarDocumentosPendentes(pagamento, encontro && !pagamento.Pago);
		}

		private void GerarRecebimentos(Pagamento pagamento, EncontrosContas linhas, decimal total)
		{
			if (pagamento.ClienteEncontroContas.AgenteRecebedorCliente == null)
				Recusar(5, pagamento.ClienteEncontroContas.CodigoCliente.ToString());
			DocumentoBaixa baixa = new DocumentoBaixa(brabevexPb);
			baixa.CreateNew();
			baixa.TipoRecebimentoBaixa = pagamento.Tipo;
			baixa.NumeroDocumento = "EC " + pagamento.Numero;
			baixa.DataDocumento = baixa.DataRecebimento = baixa.DataCredito = pagamento.Data;
			baixa.EmpresaBaixa = pagamento.FiltroEmpresa;
			baixa.AgenteRecebedorBaixa = pagamento.ClienteEncontroContas.AgenteRecebedorCliente;
			baixa.ValorTotal = total;
			baixa.Observacao = "Encontro de contas do pagamento " + pagamento.Numero;
			baixa.Update(true);
			for (linhas.MoveFirst(); !linhas.IsAfterLast; linhas.MoveNext())
			{
				EncontroContas linha = linhas.CurrentObject;
				if (linha.RecebimentoEC != null || linha.ValorBaixar == 0)
					continue;
				DocumentosReceber documento = linha.DocumentoReceber;
				Recebimento recebimento = new Recebimento(brabevexPb);
				recebimento.CreateNew();
				recebimento.DocumentoReceberRecebimento = documento;
				recebimento.DocumentoBaixaRecebimento = baixa;
				recebimento.ValorRecebidoRecebimento = recebimento.ValorPrincRecebidoRecebimento = linha.ValorBaixar;
				recebimento.FiltroEmpresa = documento.EmpresaDocumento;
				recebimento.Update(true);
				AtualizarDocumento(documento, linha.ValorBaixar);
				linha.Edit();
				linha.ValorPendente = Saldo(documento) + linha.ValorBaixar;
				linha.RecebimentoEC = recebimento;
				linha.Update(true);
				if (documento.ClienteDocumento != null)
				{
					ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
					conta.GerarMovimentoEncontroContas(recebimento);
					conta.Persistir();
				}
			}
		}

		/// <summary>Adds valor to what the receivable has received (negative: undoes it) and sets its status: received, partly received or pending.</summary>
		private void AtualizarDocumento(DocumentosReceber documento, decimal valor)
		{
			new ControleDocumentosReceber(brabevexPb).AtualizarRecebido(documento, valor, valor);
		}

		/// <summary>
		/// Keeps one row without receipt for each open receivable of the payment's customer (its balance refreshed) while
		/// listar; rows without receipt and value that are not (or no longer) to be listed are dropped.
		/// </summary>
		private void ListarDocumentosPendentes(Pagamento pagamento, bool listar)
		{
			DataTable abertos = listar ? brabevexPb.ExecuteQuery("select d.autoid from documentosreceber d left join statusdocumentosreceber s on s.autoid = d.statusdocumento " +
				"where d.clientedocumento = @p0 and coalesce(d.empresadocumento, '') = @p1 and coalesce(s.codigo, '') not in ('RC', 'C') " +
				"and coalesce(d.totalareceber, 0) + coalesce(d.totalareceberrenegociado, 0) - coalesce(d.totalprincipalrecebido, 0) > 0 " +
				"and not exists (select 1 from encontroscontas e where e.pagamentoec = @p2 and e.documentoreceber = d.autoid and e.recebimentoec is null) " +
				"order by d.datavencimentodocumento, d.autoid", pagamento.ClienteEncontroContas.AutoId, pagamento.FiltroEmpresa, pagamento.AutoId) : new DataTable();
			EncontrosContas linhas = new EncontrosContas(brabevexPb);
			linhas.FilterByPagamentoEC(pagamento);
			linhas.LoadSet();
			for (; !linhas.IsAfterLast; linhas.MoveNext())
			{
				EncontroContas linha = linhas.CurrentObject;
				if (linha.RecebimentoEC != null)
					continue;
				decimal saldo = Saldo(linha.DocumentoReceber);
				if (!listar || (linha.ValorBaixar == 0 && saldo <= 0))
					linha.Delete();
				else if (linha.ValorPendente != saldo)
				{
					linha.Edit();
					linha.ValorPendente = saldo;
					linha.Update(true);
				}
			}
			foreach (DataRow aberto in abertos.Rows)
			{
				DocumentosReceber documento = new DocumentosReceber(brabevexPb);
				documento.Load(aberto[0]);
				EncontroContas linha = new EncontroContas(brabevexPb);
				linha.CreateNew();
				linha.PagamentoEC = pagamento;
				linha.DocumentoReceber = documento;
				linha.ValorPendente = Saldo(documento);
				linha.ValorBaixar = 0;
				linha.Update(true);
			}
		}

		/// <summary>Before the payment idPagamento is deleted: its offset receipts are undone and the receivables get their balances back.</summary>
		public void DesfazerEncontroContas(int idPagamento)
		{
			EncontrosContas linhas = new EncontrosContas(brabevexPb);
			linhas.FilterByPagamentoEC(idPagamento);
			linhas.LoadSet();
			for (; !linhas.IsAfterLast; linhas.MoveNext())
			{
				Recebimento recebimento = linhas.CurrentObject.RecebimentoEC;
				if (recebimento == null)
					continue;
				DocumentosReceber documento = recebimento.DocumentoReceberRecebimento;
				DocumentoBaixa baixa = recebimento.DocumentoBaixaRecebimento;
				if (documento.ClienteDocumento != null)
				{
					ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
					conta.ExcluirMovimento(recebimento);
					conta.Persistir();
				}
				AtualizarDocumento(documento, -recebimento.ValorPrincRecebidoRecebimento);
				linhas.CurrentObject.Edit();
				linhas.CurrentObject.RecebimentoEC = null;
				linhas.CurrentObject.Update(true);
				recebimento.Delete();
				if (baixa != null && !baixa.ListadeRecebimentos.HasObjects)
					baixa.Delete();
			}
		}

		private void Recusar(int numero, string detalhe)
		{
			brabevexThread.Exception.Raise(PACKAGE, numero, detalhe);
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
