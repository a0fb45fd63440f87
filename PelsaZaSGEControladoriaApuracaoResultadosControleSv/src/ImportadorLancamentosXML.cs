/*
 * Imports apuração postings from XML text. LerArquivo reads the source system from the Sistema
 * attribute of LancamentosApuracao. It collects one PseudoLancamento of raw strings per Lancamento
 * element, filled from child elements whose names match TagLancamento. Persistir checks the
 * earliest date against the lock date, then opens one transaction. In it, the current company's
 * existing postings from the same source system within the file's date range are deleted, and one
 * posting is created per PseudoLancamento. Any failed delete or posting is logged through
 * RegistrarErro and rolls back the whole import.
 */
using System;
using System.Collections;
using System.IO;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Xml;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;
using Brabevex.Collections;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class ImportadorLancamentosXML : ImportadorArquivoExterno {

		public ImportadorLancamentosXML(BrabevexPersistenceBroker brabevexPb)
			: base(brabevexPb) {
		}

		#region Métodos Privados

		/// <summary>
		/// Member names must equal the child element names exactly, since LerArquivo maps elements
		/// with Enum.IsDefined and Enum.Parse on the element name, which are case-sensitive.
		/// </summary>
		private enum TagLancamento {
			Data,
			ContaApuracao,
			CentroResultado,
			Historico,
			ValorCompetencia,
			ValorCaixaPrevisto,
			ValorCaixaRealizado
		}

		/// <summary>
		/// Holds one posting as raw strings; conversion waits until Persistir, so malformed values
		/// fail there rather than during reading.
		/// </summary>
		private struct PseudoLancamento {
			public string data;
			public string codigoContaApuracao;
			public string codigoCentroResultado;
			public string historico;
			public string valorCompetencia;
			public string valorCaixaPrevisto;
			public string valorCaixaRealizado;

			/// <summary>
			/// Being a struct method, it changes the local copy in LerArquivo; list.Add boxes a
			/// copy at the Lancamento end tag, so resetting the local afterwards leaves stored
			/// entries intact.
			/// </summary>
			public void Atribuir(TagLancamento tag, string valor) {
				switch (tag) {
					case TagLancamento.Data:
						this.data = valor;
						break;
					case TagLancamento.ContaApuracao:
						this.codigoContaApuracao = valor;
						break;
					case TagLancamento.CentroResultado:
						this.codigoCentroResultado = valor;
						break;
					case TagLancamento.Historico:
						this.historico = valor;
						break;
					case TagLancamento.ValorCompetencia:
						this.valorCompetencia = valor;
						break;
					case TagLancamento.ValorCaixaPrevisto:
						this.valorCaixaPrevisto = valor;
						break;
					case TagLancamento.ValorCaixaRealizado:
						this.valorCaixaRealizado = valor;
						break;
				}
			}
		}

		#endregion

		#region Métodos Importação

		protected override ArrayList LerArquivo(string dados, out string sistemaOrigem) {
			XmlTextReader textReader = null;
			ArrayList list = new ArrayList();

			// A new value replaces this one at each Lancamento start tag, which clears fields left
			// over from the previous posting.
			PseudoLancamento pseudoLancamento = new PseudoLancamento();
			// Stays empty when no LancamentosApuracao element appears, and GetAttribute gives null
			// when Sistema is missing; Persistir rejects both cases.
			sistemaOrigem = string.Empty;

			try {
				using (StringReader sr = new StringReader(dados)) {
					textReader = new XmlTextReader(sr);
					// With a null resolver the reader does not fetch external resources such as
					// DTDs.
					textReader.XmlResolver = null;

					bool avancar = true;
					// Skipping Read after a value element matters: otherwise a Lancamento end tag
					// right after the last value would be passed over and that posting never
					// added.
					while (!avancar || textReader.Read()) {
						avancar = true;
						switch (textReader.NodeType) {
							case XmlNodeType.Element:
								if (textReader.Name.Equals("LancamentosApuracao")) {
									sistemaOrigem = textReader.GetAttribute("Sistema");
								} else if (textReader.Name.Equals("Lancamento")) {
									pseudoLancamento = new PseudoLancamento();
								} else if (Enum.IsDefined(typeof(TagLancamento), textReader.Name)) {
									TagLancamento tag = (TagLancamento)Enum.Parse(typeof(TagLancamento), textReader.Name);
									// ReadElementString moves past the end tag, so the reader is
									// already on the next node and the loop handles it without Read.
									pseudoLancamento.Atribuir(tag, textReader.ReadElementString());
									avancar = false;
								}
								break;
							case XmlNodeType.EndElement:
								if (textReader.Name.Equals("Lancamento")) {
									list.Add(pseudoLancamento);
								}
								break;
						}
					}
				}
			} catch (Exception ex) {
				// The error is reported through the thread exception and then rethrown, so the
				// caller still sees it, and the finally block closes the reader in every case.
				this.Thread.Exception.Raise("OfficeManager", (short)3, ex.Message);
				throw;
			} finally {
				if (textReader != null) {
					textReader.Close();
				}
			}
			return list;
		}

		protected override void Persistir(ArrayList listaPseudoLancamentos, string sistemaOrigem) {
			// Checked before any database access, so a file without a source system changes
			// nothing.
			if (sistemaOrigem == null || sistemaOrigem.Equals(string.Empty)) {
				throw new ArgumentException("Não foi possível determinar o sistema de origem. Verifique o arquivo XML.");
			}

			Empresa empresaAtual = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
			string filtroEmpresa = empresaAtual.Codigo;

			DateTime dataBloqueio = new ControleImportacao(this.brabevexPb).ObterDataBloqueio();

			ControleContaResultado controleContaResultado = new ControleContaResultado(this.brabevexPb);
			ControleCentroResultado controleCentroResultado = new ControleCentroResultado(this.brabevexPb);

			// Starting at the extremes lets the first posting set both bounds; e.g. postings on
			// days 5, 20 and 12 of a month give 5 to 20, which also bounds the delete below.
			DateTime menorData = DateTime.MaxValue;
			DateTime maiorData = DateTime.MinValue;

			foreach (PseudoLancamento pseudoLancamento in listaPseudoLancamentos) {
				DateTime dataLancamento = Convert.ToDateTime(pseudoLancamento.data);

				if (dataLancamento < menorData) {
					menorData = dataLancamento;
				}

				if (Convert.ToDateTime(pseudoLancamento.data) > maiorData) {
					maiorData = dataLancamento;
				}
			}

			// The lock check uses only the earliest date; a hit stops the import.
			if (menorData <= dataBloqueio) {
				string mensagemBloqueio = string.Format("Lançamento bloqueado pela data limite da apuração - Data do lançamento: {0} - Data limite: {1}", menorData.ToShortDateString(), dataBloqueio.ToShortDateString());
				this.Thread.Exception.Raise("OfficeManager", (short)Brabevex.SgbdExceptions.SGBDExceptions.UserNotAllowOperation, mensagemBloqueio);
				throw new InvalidOperationException(mensagemBloqueio);
			}

			// Becomes false on any delete or insert failure, and that single flag decides between
			// commit and rollback for the whole file.
			bool sucesso = true;

			this.brabevexPb.BeginTransaction();
			try {
				// Replaces earlier imports from the same source and company across the whole
				// range, including days inside it that have no posting in this file.
				LancamentosDeApuracao listaDeletar = new LancamentosDeApuracao(this.brabevexPb);
				listaDeletar.FilterByData(">=", menorData);
				listaDeletar.FilterByData("<=", maiorData);
				listaDeletar.FilterByFiltroEmpresa(filtroEmpresa);
				listaDeletar.FilterBySistemaExternoOrigem(sistemaOrigem);
				listaDeletar.LoadSet();
				foreach (LancamentoDeApuracao lcto in listaDeletar) {
					lcto.Delete();
				}
			} catch (Exception e) {
				sucesso = false;
				string mensagemErroPadrao = string.Format("Não foi possível deletar os lançamentos de {0} até {1}. Verifique se há algum período processado.", menorData, maiorData);
				this.RegistrarErro(true, mensagemErroPadrao, e.Message, e);
			}

			// Each posting is tried on its own so one failure does not stop the others from being
			// checked and logged.
			foreach (PseudoLancamento pseudoLancamento in listaPseudoLancamentos) {
				try {
					ContaDeApuracao conta = null;
					// Any conversion or lookup error becomes a message naming the raw code from
					// the file.
					try {
						int idConta = Convert.ToInt32(pseudoLancamento.codigoContaApuracao);
						conta = controleContaResultado.ObterContaApuracao(idConta);
					} catch {
						throw new InvalidOperationException(string.Format("Código de conta de apuração inválido ou inexistente: {0}", pseudoLancamento.codigoContaApuracao));
					}

					CentroResultado centro = null;
					try {
						int codigoCentro = Convert.ToInt32(pseudoLancamento.codigoCentroResultado);
						centro = controleCentroResultado.ObterCentroResultado(codigoCentro);
					} catch {
						throw new InvalidOperationException(string.Format("Código de centro de resultado inválido ou inexistente: {0}", pseudoLancamento.codigoCentroResultado));
					}

					LancamentoDeApuracao lanc = new LancamentoDeApuracao(this.brabevexPb);
					lanc.CreateNew();
					lanc.Manual = false;
					lanc.SistemaExternoOrigem = sistemaOrigem;
					lanc.FiltroEmpresa = filtroEmpresa;
					lanc.NamespaceObjeto = "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira";
					lanc.NomeFormulario = "FrmLancamentoDeApuracao";
					lanc.ContaLancamento = (ContaDeApuracao)conta;
					lanc.CentroLancamento = (CentroResultado)centro;
					lanc.Data = Convert.ToDateTime(pseudoLancamento.data);
					lanc.Historico = pseudoLancamento.historico;
					// Dots are replaced by commas before conversion, so "12.50" is parsed as 12,50
					// under a culture with a comma decimal separator.
					lanc.ValorCompetencia = Convert.ToDecimal(pseudoLancamento.valorCompetencia.Replace('.', ','));
					lanc.ValorCaixaPrevisto = Convert.ToDecimal(pseudoLancamento.valorCaixaPrevisto.Replace('.', ','));
					lanc.ValorCaixaRealizado = Convert.ToDecimal(pseudoLancamento.valorCaixaRealizado.Replace('.', ','));
					// Saved first so that AutoId exists, then reopened to copy AutoId into
					// IdObjeto and saved again.
					lanc.Update(true);
					lanc.Edit();
					lanc.IdObjeto = lanc.AutoId;
					lanc.Update();
					} catch (Exception e) {
						sucesso = false;
						string mensagemErroPadrao = string.Format("Não foi possível importar lançamento do dia {0}, conta {1}.", pseudoLancamento.data, pseudoLancamento.codigoContaApuracao);
						this.RegistrarErro(true, mensagemErroPadrao, e.Message, e);
				}
			}

			// Commit only when every delete and insert succeeded; otherwise none of this file's
			// changes are kept.
			if (sucesso) {
				this.brabevexPb.Transaction.Commit();
			} else {
				this.brabevexPb.Transaction.RollBack();
			}

			brabevexPb.CloseTransaction();
		}

		#endregion

	}

}
