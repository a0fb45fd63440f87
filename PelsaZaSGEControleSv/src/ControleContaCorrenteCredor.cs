/*
 * Keeps a creditor's running current account: credits from payable documents and advance refunds,
 * debits from payments and account offsets, and their reversals are added, removed or reversed per
 * source record, and the balances are then recomputed. The movimentos list is a date-ordered cache
 * of this creditor's stored movements from dataInicial on. RefreshMovimentos widens it backward on
 * demand and records the balance carried in from before it. The generate, delete and reverse calls
 * change only that cache and the condemned list. Nothing is written until Persistir, which
 * rechains SaldoAnterior/SaldoPosterior over the cache, deletes condemned rows and empties the
 * cache; another creditor's movements are handled by a second controller for that creditor,
 * persisted at once.
 */
using System;
using System.Collections;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.ControleSv {
	public class ControleContaCorrenteCredor : BrabevexControlSv {
		private Credor credor = null;
		/// <summary>
		/// Earliest date the cache covers; MaxValue means nothing is loaded yet, so the first
		/// RefreshMovimentos call loads every stored movement dated on or after its date.
		/// </summary>
		private DateTime dataInicial = DateTime.MaxValue;
		/// <summary>
		/// This creditor's movements dated from dataInicial on, stored and new alike, kept in
		/// ascending Data order by Inserir; Persistir chains balances in this order.
		/// </summary>
		private ArrayList movimentos = new ArrayList();
		/// <summary>
		/// Movements taken out of movimentos by Remover, deleted from storage in Persistir unless
		/// they were never saved.
		/// </summary>
		private ArrayList movimentosCondenados = new ArrayList();
		/// <summary>
		/// SaldoPosterior of the one movement RefreshMovimentos loads from those dated before
		/// dataInicial, or 0 when there is none; the starting balance of the chain Persistir
		/// computes.
		/// </summary>
		private decimal saldoAnterior = 0;
		
		/// <summary>
		/// A null creditor is rejected because every filter and ownership check compares against
		/// its AutoId.
		/// </summary>
		public ControleContaCorrenteCredor(BrabevexPersistenceBroker brabevexPb, Credor credor) : base(brabevexPb) {
			if (credor == null) {
				throw new System.ArgumentNullException();
			}
			this.credor = credor;
		}

		/// <summary>
		/// True when the movement's CredorMovimento property, read through GetSProperty as an int,
		/// holds this creditor's AutoId.
		/// </summary>
		private bool EhMovimentoCredor(MovimentoCCCredor movimento) {
			int autoIdCredor = (int)movimento.GetSProperty(MovimentoCCCredor.CredorMovimento_Name);
			bool result = (autoIdCredor != credor.AutoId);
			return !result;
		}

		/// <summary>
		/// Widens the cache back to dataMovimento, then returns the first cached movement whose
		/// campoOrigem property equals idEntidadeOrigem; movements with that property unset are
		/// skipped, and null means no match in the window.
		/// </summary>
		private MovimentoCCCredor EncontrarMovimentoLista(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento) {
			MovimentoCCCredor movimento = null;
			RefreshMovimentos(dataMovimento);
			foreach (MovimentoCCCredor m in movimentos) {
				object autoId = m.GetSProperty(campoOrigem);
				if (autoId == null) {
					continue;
				}
				int autoIdInt = (int) autoId;
				if (autoIdInt == idEntidadeOrigem) {
					movimento = m;
					break;
				}
			}
			return movimento;
		}

		/// <summary>
		/// When the cache search misses, for example because the stored movement is dated before
		/// dataMovimento, a probe with only campoOrigem set is checked with Exists(). If it is this
		/// creditor's, the cache is widened to the stored movement's own Data and searched again,
		/// so the caller gets the cached instance that Persistir and Remover work on. If it belongs
		/// to another creditor the probe itself is returned, and callers hand it to that creditor's
		/// controller. Null when nothing exists.
		/// </summary>
		private MovimentoCCCredor EncontrarMovimento(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento) {
			MovimentoCCCredor movimento = EncontrarMovimentoLista(campoOrigem, idEntidadeOrigem, dataMovimento);
			if (movimento == null) {
				MovimentoCCCredor movimentoBanco = new MovimentoCCCredor(brabevexPb);
				movimentoBanco.SetSProperty(campoOrigem, idEntidadeOrigem);
				if (movimentoBanco.Exists()) {
					if (EhMovimentoCredor(movimentoBanco)) {
						movimento = EncontrarMovimentoLista(campoOrigem, idEntidadeOrigem, movimentoBanco.Data);
					} else {
						movimento = movimentoBanco;
					}
				}
			}
			return movimento;
		}

		/// <summary>
		/// Each overload picks the movement field that links back to its source type and the source
		/// date that bounds the cache search.
		/// </summary>
		private MovimentoCCCredor EncontrarMovimento(CompromissoDocumentoBancos origem) {
			return EncontrarMovimento(MovimentoCCCredor.DevolucaoAdiantamentoOrigem_Name, 
				origem.AutoId, 
				origem.Documento.DataLancamento);
		}

		/// <summary>
		/// Searches from DataEmissao while GerarMovimentoDocumentoPagar dates the movement with
		/// DataRecebimentoDocto; when that date is earlier, the list search misses and the storage
		/// probe in EncontrarMovimento finds it.
		/// </summary>
		private MovimentoCCCredor EncontrarMovimento(Documento origem) {
			return EncontrarMovimento(MovimentoCCCredor.DocumentoPagarOrigem_Name, 
				origem.AutoId, 
				origem.DataEmissao);
		}

		private MovimentoCCCredor EncontrarMovimento(Pagamento origem) {
			return EncontrarMovimento(MovimentoCCCredor.PagamentoOrigem_Name, 
				origem.AutoID, 
				origem.Data);
		}
		
		public void EstornarMovimento(CompromissoDocumentoBancos origemMovimentoAEstornar, DateTime dataEstorno) {
			EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
		}
		
		/// <summary>
		/// With origemSeraExcluida the movement's link to the source is cleared, putting an
		/// unchanged movement into edit mode first, so it no longer points at a record about to be
		/// deleted.
		/// </summary>
		public void EstornarMovimento(CompromissoDocumentoBancos origemMovimentoAEstornar, 
			DateTime dataEstorno,
			bool origemSeraExcluida) {
			
			MovimentoCCCredor movimento = EncontrarMovimento(origemMovimentoAEstornar);
			EstornarMovimento(movimento, dataEstorno);
			if (movimento != null && origemSeraExcluida) {
				if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.NoUpdated) {
					movimento.Edit();
				}
				movimento.DevolucaoAdiantamentoOrigem = null;
			}
		}
		
		public void EstornarMovimento(Documento origemMovimentoAEstornar, DateTime dataEstorno) {
			EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
		}
		
		/// <summary>
		/// Same as the refund overload, clearing DocumentoPagarOrigem instead.
		/// </summary>
		public void EstornarMovimento(Documento origemMovimentoAEstornar, 
			DateTime dataEstorno,
			bool origemSeraExcluida) {
			
			MovimentoCCCredor movimento = EncontrarMovimento(origemMovimentoAEstornar);
			EstornarMovimento(movimento, dataEstorno);
			if (movimento != null && origemSeraExcluida) {
				if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.NoUpdated) {
					movimento.Edit();
				}
				movimento.DocumentoPagarOrigem = null;
			}
		}
		
		public void EstornarMovimento(Pagamento origemMovimentoAEstornar, DateTime dataEstorno) {
			EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
		}
		
		/// <summary>
		/// Same pattern for payments, doing nothing when no movement is found.
		/// </summary>
		public void EstornarMovimento(Pagamento origemMovimentoAEstornar, 
			DateTime dataEstorno,
			bool origemSeraExcluida) {
			
			MovimentoCCCredor movimento = EncontrarMovimento(origemMovimentoAEstornar);
			if (movimento != null) {
				EstornarMovimento(movimento, dataEstorno);
				if (origemSeraExcluida) {
					if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.NoUpdated) {
						movimento.Edit();
					}
					movimento.PagamentoOrigem = null;
				}
			}
		}

		/// <summary>
		/// A movement of another creditor is reversed by that creditor's own controller, persisted
		/// right away. For this creditor, a movement with zero ValorAuxiliar gets a new CAN
		/// movement with credit and debit swapped, and the original is kept, so a debit of 200 is
		/// netted by a credit of 200. Movements with a nonzero ValorAuxiliar, which here are the
		/// PAGCAD ones with no credit or debit, get none.
		/// </summary>
		private void EstornarMovimento(MovimentoCCCredor movimento, DateTime dataEstorno) {
			if (movimento != null && !EhMovimentoCredor(movimento)) {
				ControleContaCorrenteCredor ccCredorMovimentado = new ControleContaCorrenteCredor(brabevexPb, movimento.CredorMovimento);
				ccCredorMovimentado.EstornarMovimento(movimento, dataEstorno);
				ccCredorMovimentado.Persistir();
			} else if (movimento != null && movimento.ValorAuxiliar == 0.0M) {
				// The reversal is never dated before the original: reversing on the 5th a movement
				// of the 10th dates it the 10th, so it sorts after the original.
				dataEstorno = dataEstorno < movimento.Data ? movimento.Data : dataEstorno;
				MovimentoCCCredor movimentoEstorno = new MovimentoCCCredor(brabevexPb);
				movimentoEstorno.CreateNew();
				movimentoEstorno.CredorMovimento = movimento.CredorMovimento;
				movimentoEstorno.Data = dataEstorno;
				movimentoEstorno.Historico = "Estorno de " + movimento.Historico;
				movimentoEstorno.Tipo = "CAN";
				movimentoEstorno.ValorAuxiliar = 0.0M;
				movimentoEstorno.ValorCredito = movimento.ValorDebito;
				movimentoEstorno.ValorDebito = movimento.ValorCredito;
				Inserir(movimentoEstorno);
			}
		}
		
		public void ExcluirMovimento(CompromissoDocumentoBancos origem) {
			ExcluirMovimento(EncontrarMovimento(origem));
		}

		public void ExcluirMovimento(Documento origem) {
			ExcluirMovimento(EncontrarMovimento(origem));
		}
		
		public void ExcluirMovimento(Pagamento origem) {
			ExcluirMovimento(EncontrarMovimento(origem));
		}

		/// <summary>
		/// This creditor's movement goes from the cache to the condemned list; another creditor's
		/// is removed by a controller for that creditor, persisted at once so its balances are
		/// rechained.
		/// </summary>
		private void ExcluirMovimento(MovimentoCCCredor movimento) {
			if (movimento != null) {
				if (EhMovimentoCredor(movimento)) {
					Remover(movimento);
				} else {
					ControleContaCorrenteCredor ccCredorMovimentado = new ControleContaCorrenteCredor(brabevexPb, movimento.CredorMovimento);
					ccCredorMovimentado.ExcluirMovimento(movimento);
					ccCredorMovimentado.Persistir();
				}
			}
		}
		
		/// <summary>
		/// Any movement already linked to this source is removed first, so a repeat call replaces
		/// rather than duplicates; a new credit of ValorDevolucao is created only when the
		/// document's Operacao is 1, otherwise the call only removes.
		/// </summary>
		public void GerarMovimentoDevolucaoAdiantamento(CompromissoDocumentoBancos origem) {
			if (origem == null) {
				throw new System.ArgumentNullException("Documento de origem não pode ser nulo.");
			}
			ExcluirMovimento(origem);
			if (origem.Documento.Operacao == 1) {
				MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
				movimento.CredorMovimento = credor;
				movimento.Data = origem.Documento.DataLancamento;
				movimento.Tipo = "DEVAD";
				movimento.Historico = String.Format( "{0} {1} devolvido ref adiantamento {2}",
					origem.Documento.Tipo.Descricao,
					origem.Documento.Numero,
					origem.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento);
				movimento.DevolucaoAdiantamentoOrigem = origem;
				decimal valor = origem.ValorDevolucao; 
				movimento.ValorAuxiliar = 0.0M;
				movimento.ValorCredito = valor;
				movimento.ValorDebito = 0.0M;
				movimento.CreateNew();
				Inserir(movimento);
			}
		}

		/// <summary>
		/// Credits ValorDocumento on the receipt date, only for documents of this creditor.
		/// Advance-type, forecast and substitute documents end with no movement, after any old one
		/// is removed.
		/// </summary>
		public void GerarMovimentoDocumentoPagar(Documento documentoOrigem) {
			if (documentoOrigem == null) {
				throw new System.ArgumentNullException("Documento de origem não pode ser nulo.");
			}
			if (documentoOrigem.CredorDocumento.AutoId != credor.AutoId) {
				throw new System.ArgumentException("Documento de origem não é do credor da conta corrente.");
			}
			ExcluirMovimento(documentoOrigem);
			if (!documentoOrigem.TipoDocDocumento.AdiantamentoTipoDocumento 
				&& !documentoOrigem.TipoDocDocumento.Previsao 
				&& !documentoOrigem.Substituto) {
				MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
				movimento.CreateNew();
				movimento.CredorMovimento = credor;
				movimento.DocumentoPagarOrigem = documentoOrigem;
				movimento.Data = documentoOrigem.DataRecebimentoDocto;
				movimento.Tipo = "DOC";
				movimento.ValorAuxiliar = 0.0M;
				movimento.ValorCredito = documentoOrigem.ValorDocumento;
				movimento.ValorDebito = 0.0M;
				movimento.Historico = String.Format( "{0} {1}",
					documentoOrigem.TipoDocDocumento.Descricao,
					documentoOrigem.NumeroDocumento);
				Inserir(movimento);
			}
		}

		/// <summary>
		/// Debits ValorOriginal for a payment settled by account offset (TipoOperacao EC),
		/// replacing any earlier movement for the same payment.
		/// </summary>
		public void GerarMovimentoEncontroContas(Pagamento pagamentoOrigem) {
			if (pagamentoOrigem == null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser nulo.");
			}
			if (pagamentoOrigem.Tipo.TipoOperacao != "EC") {
				throw new System.ArgumentException("Pagamento de origem tem que ser com encontro de contas.");
			}
			
			ExcluirMovimento(pagamentoOrigem);
			MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
			movimento.CredorMovimento = credor;
			movimento.Data = pagamentoOrigem.Data;
			movimento.Tipo = "ENC";
			movimento.Historico = String.Format( "Pagamento de {0} {1} com encontro de contas",
				pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao,
				pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento);
			movimento.PagamentoOrigem = pagamentoOrigem;
			movimento.ValorAuxiliar = 0.0M;
			movimento.ValorCredito = 0.0M;
			movimento.ValorDebito = pagamentoOrigem.ValorOriginal;
			movimento.CreateNew();
			Inserir(movimento);
		}
		
		/// <summary>
		/// Paying an advance document debits it (PAGDAD), paying with an advance records only
		/// ValorAuxiliar (PAGCAD), and anything else takes the normal path, which skips
		/// borderô-linked payments.
		/// </summary>
		public void GerarMovimentoPagamento(Pagamento pagamentoOrigem) {
			if (pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.AdiantamentoTipoDocumento) {
				GerarMovimentoPagamentoDeAdiantamento(pagamentoOrigem);
			} else if (pagamentoOrigem.CompromissoAdiantamento != null) {
				GerarMovimentoPagamentoComAdiantamento(pagamentoOrigem);
			} else {
				GerarMovimentoPagamentoNormal(pagamentoOrigem);
			}
		}

		/// <summary>
		/// For payments tied to a BD document, which the normal path skips; passing true makes the
		/// movement be created anyway.
		/// </summary>
		public void GerarMovimentoPagamentoEletronico(Pagamento pagamentoOrigem) {
			if (pagamentoOrigem == null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser nulo.");
			}
			if (pagamentoOrigem.DocumentoBC == null
				|| pagamentoOrigem.DocumentoBC.Tipo.Documento != "BD") {
				throw new System.ArgumentNullException("Pagamento de origem tem que ser vinculado a um borderô.");
			}
			GerarMovimentoPagamentoNormalOuEletronico(pagamentoOrigem, true);
		}
		
		private void GerarMovimentoPagamentoNormal(Pagamento pagamentoOrigem) {
			GerarMovimentoPagamentoNormalOuEletronico(pagamentoOrigem, false);
		}
		
		/// <summary>
		/// Advance-related payments are rejected since they have their own methods. A movement is
		/// created unless the payment has a BD document and this is not the electronic path, so a
		/// normal call on a borderô payment only removes its movement.
		/// </summary>
		private void GerarMovimentoPagamentoNormalOuEletronico(Pagamento pagamentoOrigem, bool pagamentoEletronico) {
			if (pagamentoOrigem == null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser nulo.");
			}
			if (pagamentoOrigem.CompromissoAdiantamento != null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser com adiantamento.");
			}
			if (pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.AdiantamentoTipoDocumento) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser de adiantamento.");
			}
			ExcluirMovimento(pagamentoOrigem);
			if (pagamentoOrigem.DocumentoBC == null 
				|| pagamentoEletronico 
				|| pagamentoOrigem.DocumentoBC.Tipo.Documento != "BD") {
				// The history names the bank document when there is one, else the payment's own
				// document type and number, else those parts stay blank.
				string descTipoBanco = string.Empty;
				string numeroBanco = string.Empty;
				if (pagamentoOrigem.DocumentoBC != null) {
					descTipoBanco = pagamentoOrigem.DocumentoBC.Tipo.Descricao;
					numeroBanco = pagamentoOrigem.DocumentoBC.Numero;
				} else if (pagamentoOrigem.TipoDocumentoPagamento != null) {
					descTipoBanco = pagamentoOrigem.TipoDocumentoPagamento.Descricao;
					numeroBanco = pagamentoOrigem.NumeroDocumentoPagamento;
				}
				MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
				movimento.CredorMovimento = credor;
				movimento.Data = pagamentoOrigem.Data;
				movimento.Tipo = "PAG";
				movimento.Historico = String.Format( "Pagamento com {0} {1} de {2} {3}",
					descTipoBanco,
					numeroBanco,
					pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao,
					pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento);
				movimento.PagamentoOrigem = pagamentoOrigem;
				movimento.ValorAuxiliar = 0.0M;
				movimento.ValorCredito = 0.0M;
				movimento.ValorDebito = pagamentoOrigem.ValorOriginal;
				movimento.CreateNew();
				Inserir(movimento);
			}
		}
		
		/// <summary>
		/// Only ValorAuxiliar is set; credit and debit stay zero, so Persistir's balance is
		/// unchanged by it and EstornarMovimento creates no reversal for it.
		/// </summary>
		private void GerarMovimentoPagamentoComAdiantamento(Pagamento pagamentoOrigem) {
			if (pagamentoOrigem == null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser nulo.");
			}
			if (pagamentoOrigem.CompromissoAdiantamento == null) {
				throw new System.ArgumentNullException("Pagamento de origem tem que ser com adiantamento.");
			}
			ExcluirMovimento(pagamentoOrigem);
			MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
			movimento.CredorMovimento = credor;
			movimento.Data = pagamentoOrigem.Data;
			movimento.Tipo = "PAGCAD";
			movimento.Historico = String.Format("Pagamento de {0} {1} com o adiantamento {2}", 
				pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao,
				pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento,
				pagamentoOrigem.CompromissoAdiantamento.DocumentoCompromisso.NumeroDocumento);
			movimento.PagamentoOrigem = pagamentoOrigem;
			movimento.ValorAuxiliar = pagamentoOrigem.ValorOriginal;
			movimento.ValorCredito = 0.0M;
			movimento.ValorDebito = 0.0M;
			movimento.CreateNew();
			Inserir(movimento);
		}
		
		/// <summary>
		/// Debits the payment of an advance document, naming the bank or payment document as the
		/// normal path does.
		/// </summary>
		private void GerarMovimentoPagamentoDeAdiantamento(Pagamento pagamentoOrigem) {
			if (pagamentoOrigem == null) {
				throw new System.ArgumentNullException("Pagamento de origem não pode ser nulo.");
			}
			if (! pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.AdiantamentoTipoDocumento) {
				throw new System.ArgumentNullException("Pagamento de origem tem que ser de adiantamento.");
			}
			ExcluirMovimento(pagamentoOrigem);
			string descTipoBanco = string.Empty;
			string numeroBanco = string.Empty;
			if (pagamentoOrigem.DocumentoBC != null) {
				descTipoBanco = pagamentoOrigem.DocumentoBC.Tipo.Descricao;
				numeroBanco = pagamentoOrigem.DocumentoBC.Numero;
			} else if (pagamentoOrigem.TipoDocumentoPagamento != null) {
				descTipoBanco = pagamentoOrigem.TipoDocumentoPagamento.Descricao;
				numeroBanco = pagamentoOrigem.NumeroDocumentoPagamento;
			}
			MovimentoCCCredor movimento = new MovimentoCCCredor(brabevexPb);
			movimento.CredorMovimento = credor;
			movimento.Data = pagamentoOrigem.Data;
			movimento.Tipo = "PAGDAD";
			movimento.Historico = String.Format( "Pagamento com {0} {1} do adiantamento {2}",
				descTipoBanco,
				numeroBanco,
				pagamentoOrigem.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento);
			movimento.PagamentoOrigem = pagamentoOrigem;
			movimento.ValorAuxiliar = 0.0M;
			movimento.ValorCredito = 0.0M;
			movimento.ValorDebito = pagamentoOrigem.ValorOriginal;
			movimento.CreateNew();
			Inserir(movimento);
		}
		
		/// <summary>
		/// Widens the cache to the movement's date, then inserts it before the first movement with
		/// a later Data, after any of the same date: dates [1, 3, 3, 5] and a new 3 give index 3,
		/// so [1, 3, 3, 3new, 5]. RefreshMovimentos calls this for each loaded record after moving
		/// dataInicial, so those calls load nothing more.
		/// </summary>
		private void Inserir(MovimentoCCCredor movimento) {
			RefreshMovimentos(movimento.Data);
			if (movimento == null) {
				throw new System.ArgumentNullException();
			}
			int i;
			for (i = 0; i < movimentos.Count; i++) {
				MovimentoCCCredor m = (MovimentoCCCredor) movimentos[i];
				if (m.Data > movimento.Data) {
					break;
				}
			}
			movimentos.Insert(i, movimento);
		}

		/// <summary>
		/// Walks the ordered cache from saldoAnterior: each SaldoAnterior is the running balance
		/// and SaldoPosterior adds credit and subtracts debit, so 100, then a credit of 50 gives
		/// 150, then a debit of 30 gives 120. Every cached movement is updated because an insert or
		/// removal shifts all later balances. Condemned ones are deleted unless still New, then the
		/// cache is emptied so the next call reloads from storage.
		/// </summary>
		public void Persistir() {
			decimal saldo = saldoAnterior;
			foreach (MovimentoCCCredor movimento in movimentos) {
				// Stored movements are put into edit mode before their balance fields change.
				if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.NoUpdated) {
					movimento.Edit();
				}
				movimento.SaldoAnterior = saldo;
				saldo = movimento.SaldoAnterior + movimento.ValorCredito - movimento.ValorDebito;
				movimento.SaldoPosterior = saldo;
				movimento.Update();
			}
			
			foreach (MovimentoCCCredor movimento in movimentosCondenados) {
				if (movimento.BrabevexUpdatingMode != BRABEVEX_RS_UPDATING_MODE.New) {
					movimento.Delete();
				}
			}
			ReiniciarMovimentos();
		}
		
		/// <summary>
		/// Only ever moves dataInicial earlier. Loads stored movements in [data, old dataInicial),
		/// the part not yet cached, then sets saldoAnterior from the one movement loaded from those
		/// before the new dataInicial. dataInicial is set before the loop so the Inserir calls in
		/// it start no further load.
		/// </summary>
		private void RefreshMovimentos(DateTime data) {
			if (data < dataInicial) {
				DateTime dataFim = dataInicial;
				dataInicial = data;
				MovimentosCCCredores mccc = new MovimentosCCCredores(brabevexPb);
				mccc.FilterByCredorMovimento(credor);
				mccc.FilterByData(">=", dataInicial);
				mccc.FilterByData("<", dataFim);
				mccc.LoadSet();
				while (! mccc.IsAfterLast) {
					MovimentoCCCredor m = new MovimentoCCCredor(brabevexPb);
					m.Load(mccc.CurrentObject.AutoId, true);
					Inserir(m);
					mccc.MoveNext();
				}
				
				MovimentosCCCredores mcccAtrasados = new MovimentosCCCredores(brabevexPb);
				mcccAtrasados.FilterByCredorMovimento(credor);
				mcccAtrasados.FilterByData("<", dataInicial);
				mcccAtrasados.SortByOrdemPadrao(true, 1);
				mcccAtrasados.LoadSet(false, 1);
				if (mcccAtrasados.HasObjects) {
					saldoAnterior = mcccAtrasados.CurrentObject.SaldoPosterior;
				} else {
					saldoAnterior = 0;
				}
			}
		}
		
		/// <summary>
		/// Drops the cache and condemned list and resets dataInicial so the next access reloads.
		/// </summary>
		private void ReiniciarMovimentos() {
			movimentos.Clear();
			movimentosCondenados.Clear();
			dataInicial = DateTime.MaxValue;
		}

		/// <summary>
		/// Matches by AutoId or by reference, so a separately loaded copy of a stored movement
		/// still removes the cached one, and an unsaved movement is found by identity.
		/// </summary>
		private void Remover(MovimentoCCCredor movimento) {
			if (movimento == null) {
				throw new System.ArgumentNullException();
			}
			RefreshMovimentos(movimento.Data);
			for (int i = 0; i < movimentos.Count; i++) {
				MovimentoCCCredor m = (MovimentoCCCredor) movimentos[i];
				if (m.AutoId == movimento.AutoId || ReferenceEquals(m,movimento)) {
					movimentos.RemoveAt(i);
					movimentosCondenados.Add(m);
					break;
				}
			}
		}
	}
}
