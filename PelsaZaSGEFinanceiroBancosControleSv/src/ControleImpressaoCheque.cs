/*
 * Fills a cheque print model with values from one bank document. Each Gerar overload loads or
 * receives a DocumentoBancos, stores it in the cheque field and ends in the five-argument version.
 * That version picks an XML model file under Bin\ModelosImpressao, clears the cached text and
 * payment list, and calls the base ControleImpressao.Gerar. The uppercase properties return cheque
 * data as text, most with accents removed. COMPROMISSO reads the current payment and
 * COMPROMISSOPROXIMO advances it, so the order in which they are read decides which payment each
 * read shows.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using System.Data;
using System.Globalization;
using System.IO;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv {
	public class ControleImpressaoCheque : ControleImpressao {

		private const string ELEMENTO_RAIZ = "CHEQUE";

		private DocumentoBancos cheque = null;

		private Pagamentos listaPagamentos = null;
		/// <summary>
		/// Fetches the cheque's payment list on first read and keeps it until Gerar sets the field
		/// back to null. It needs the cheque field to be set already.
		/// </summary>
		public Pagamentos ListaPagamentos {
			get {
				if (listaPagamentos == null) {
					listaPagamentos = cheque.ListaPagamentos;
				}
				return listaPagamentos;
			}
		}

		private string _extenso = null;
		private string _extenso2 = null;

		public ControleImpressaoCheque(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public override string GerarNomeArquivoHTML() {
			// Joins the root element, the session user id and the current tick count, so files
			// made by one user at different ticks get different names.
			return ELEMENTO_RAIZ + ((BrabevexSessionContext)Thread.Session).UserId + DateTime.Now.Ticks + ".html";
		}

		public override string ObterNomeElementoRaiz() {
			return ELEMENTO_RAIZ;
		}

		public string Gerar(int idCheque) {
			cheque = new DocumentoBancos(brabevexPb);
			cheque.Load(idCheque);
			return Gerar(cheque);
		}

		public string Gerar(DocumentoBancos cheque) {
			this.cheque = cheque;
			return Gerar(cheque, true, string.Empty, false);
		}

		public string Gerar(int idCheque, bool imprimir, string formularios, bool copia) {
			return Gerar(idCheque, imprimir, formularios, copia, string.Empty);
		}

		public string Gerar(int idCheque, bool imprimir, string formularios, bool copia, string modelo) {
			cheque = new DocumentoBancos(brabevexPb);
			cheque.Load(idCheque);
			return Gerar(cheque, imprimir, formularios, copia, modelo);
		}

		public string Gerar(DocumentoBancos cheque, bool imprimir, string formularios, bool copia) {
			return Gerar(cheque, imprimir, formularios, copia, string.Empty);
		}

		/// <summary>
		/// Picks the model in this order. A copy with an empty model uses CHEQUE_copia.xml.
		/// Otherwise an empty model uses the bank number, so bank 1 gives CHEQUE_1.xml. Any other
		/// model name is used as given. A null modelo throws at Equals.
		/// </summary>
		public string Gerar(DocumentoBancos cheque, bool imprimir, string formularios, bool copia, string modelo) {
			this.cheque = cheque;
			// Clears the cached amount-in-words strings so that the text from a previous cheque is
			// not printed again.
			_extenso = null;
			_extenso2 = null;
			if (copia && modelo.Equals(string.Empty))
				arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", string.Format("{0}_copia.xml", ELEMENTO_RAIZ));
			else if (modelo == string.Empty)
				arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", string.Format("{0}_{1}.xml", ELEMENTO_RAIZ, this.cheque.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero));
			else
				arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", string.Format("{0}", modelo));
			listaPagamentos = null;
			return base.Gerar(imprimir, formularios);
		}

		public string ANO {
			get { return cheque.Data.Year.ToString(); }
		}

		public string ANO_AA {
			get { return cheque.Data.ToString("yy"); }
		}

		public string BANCO {
			get { return ManipuladorString.RemoverAcentuacao(cheque.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao); }
		}

		public string CIDADE {
			get { return ManipuladorString.RemoverAcentuacao(cheque.LocalCheque); }
		}

		public string COMPROMISSO {
			get {
				// Joins the creditor name, document type, document number, complementary note and
				// amount to pay with " - ". It returns empty text when there is no list or the
				// cursor is past the last payment.
				if (ListaPagamentos != null && !ListaPagamentos.IsAfterLast) {
					return ListaPagamentos.CurrentObject.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome + " - "
										+ ListaPagamentos.CurrentObject.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
										+ ListaPagamentos.CurrentObject.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento + " - "
										+ ListaPagamentos.CurrentObject.CompromissoPagamento.DocumentoCompromisso.ObsComplementar + " - "
										+ ListaPagamentos.CurrentObject.ValorAPagar;
				}
				return string.Empty;
			}
		}

		public string COMPROMISSOPROXIMO {
			get {
				if (ListaPagamentos != null && !ListaPagamentos.IsAfterLast) {
					// Reading this property moves the payment cursor forward as a side effect. The
					// value it returns is always empty.
					ListaPagamentos.MoveNext();
				}
				return string.Empty;
			}
		}

		public string DIA {
			get { return cheque.Data.Day.ToString(); }
		}

		public string EXTENSO {
			get {
				if (_extenso == null) {
					// Writes the amount in words, removes accents, uppercases it, and pads it with
					// " *" filler before ObterQuebraLinhaFormatado breaks it at quantidadeColunas.
					string extenso = ManipuladorString.RemoverAcentuacao(ControleFormatos.FormatarExtenso(cheque.Valor)).ToUpper();
					extenso += " * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * ";
					_extenso = ObterQuebraLinhaFormatado(extenso, quantidadeColunas);
				}
				return _extenso;
			}
			set { _extenso = value; }
		}

		public string EXTENSO2 {
			get {
				if (_extenso2 == null) {
					string extenso2 = ManipuladorString.RemoverAcentuacao(ControleFormatos.FormatarExtenso(cheque.Valor)).ToUpper();
					extenso2 += " * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * ";
					//Separa o extenso
					int posicao = 1;
					// Scans back from index quantidadeColunas - 1 until it finds a blank. With 10
					// columns and "CEM REAIS *...", index 9 is a space, so posicao stays 1.
					while (extenso2.Substring(quantidadeColunas - posicao, 1).Trim() != string.Empty) {
						posicao++;
					}
					// Inserts two line breaks before that blank, which splits the text at a word
					// boundary.
					extenso2 = extenso2.Insert(quantidadeColunas - posicao, Environment.NewLine + Environment.NewLine);
					_extenso2 = ObterQuebraLinhaFormatado(extenso2, quantidadeColunas);
				}
				// Keeps leading blanks when the first line is blank and trims the text otherwise.
				// Text shorter than quantidadeColunas makes Substring throw.
				if (_extenso2.Substring(0, quantidadeColunas).Trim() == string.Empty)
					return _extenso2;
				return _extenso2.Trim();
			}
			set { _extenso2 = value; }
		}

		public string FAVORECIDO {
			get { return ManipuladorString.RemoverAcentuacao(cheque.PortadorCheque); }
		}

		public string HISTORICO {
			get { return ManipuladorString.RemoverAcentuacao(cheque.Historico); }
		}

		public string MES {
			// The month name depends on the current culture.
			get { return ManipuladorString.RemoverAcentuacao(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(cheque.Data.Month).ToUpper()); }
		}

		public string NATUREZA {
			get { return string.Empty; }
		}

		public string NUMEROCHEQUE {
			get { return cheque.Numero; }
		}

		public string NUMEROCOMPROMISSO {
			get { return string.Empty; }
		}

		public string NUMEROCONTA {
			get { return cheque.ContaCaixaDocumento.Codigo + " - " + cheque.ContaCaixaDocumento.Numero; }
		}

		public string VALOR {
			// Uses the current culture's separators. For example, 1234.5 gives *1,234.50* under
			// en-US.
			get { return string.Format("*{0}*", cheque.Valor.ToString("#,##0.00")); }
		}

		public string VALOR2 {
			get { return string.Format("{0}", cheque.Valor.ToString("#,##0.00")); }
		}

		public static DataSet ObterArquivosXML(string pathAplicacao, string prefixo) {
			// Hands the base helper the name prefix CHEQUE_ plus the given prefix, along with the
			// root element.
			return ControleImpressao.ObterArquivosXML(pathAplicacao, string.Empty, string.Format("{0}_{1}", ELEMENTO_RAIZ, prefixo), ELEMENTO_RAIZ);
		}
	}
}
