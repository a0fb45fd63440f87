/*
 * Builds the fixed-width 240-character remittance files that send a batch of payments to a bank,
 * and reads the bank's return files back into a table of results. GerarArquivoPagamento loads the
 * DocumentoBancos and its Pagamentos, then writes a file header, one batch header, detail segments
 * (A and B, J or O, chosen by the service type), a batch trailer and a file trailer. Each record
 * is made by joining small fixed-width pieces from the helpers in this class. Subclasses chosen by
 * ObterPadrao can override the virtual pieces. The two LerArquivoRetorno overloads read the return
 * file and look up each two-character occurrence code. When the line's codes include a settlement
 * code, they delete rejected payments or mark accepted ones as paid, inside persistence-broker
 * transactions.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.IO;
using System.Globalization;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Base class for the bank layouts. Every record method builds its text in a StringBuilder
	/// whose maximum capacity equals the record or field width, so appending past that width throws
	/// rather than writing a longer line. The virtual methods are the points where a bank-specific
	/// subclass changes a field.
	/// </summary>
	public abstract class PadraoBancos : BrabevexControlSv
	{
		const string TipoArquivoRetorno = "PREVIA";

		#region Construtores
		/// <summary>
		/// Created on the first read of EmpresaCorrente and kept for the life of this object, so
		/// every header in one file uses the same controller.
		/// </summary>
		private ControleEmpresa _ctrlEmpresa;

		public PadraoBancos(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}
		#endregion

		#region Propriedades

		/// <summary>
		/// Company whose data fills the headers: the name and CNP in HeaderEmpresa and the address
		/// in HeaderLoteEnderecoEmpresa.
		/// </summary>
		protected Empresa EmpresaCorrente
		{
			get 
			{
				if(this._ctrlEmpresa == null)
					this._ctrlEmpresa = new ControleEmpresa(base.brabevexPb);

				return this._ctrlEmpresa.EmpresaCorrente;
			}
		}

		#endregion

		#region Métodos de Formatação

        /// <summary>
        /// Gerar o nome do arquivo conforme a regra cedente e a sequencia.
        /// </summary>
        /// <param name="numeroBanco">Número do banco</param>
        /// <returns>String formatada com o nome do arquivo</returns>
        protected string GerarNomeArquivoRemessa(string numeroBanco, int sequencial) 
        {
            // Only the last digit of the sequence is used, so the name keeps 8 characters. 7 and 75
            // give "7" and "5".
            string valorRetornado = numeroBanco.Substring(0, 3) +
                    DateTime.Now.Day.ToString().InsereZeroEsquerda(2) +
                    DateTime.Now.Month.ToString().InsereZeroEsquerda(2) +
                    sequencial.ToString().InsereZeroEsquerda(1);

            return valorRetornado;
        }

		protected int ObterQuantidadeLotesArquivo(string caminho)
		{
			int quantidadeLotes = 0;
			string numeroLoteString;

			// Leitura do arquivo.
			using (StreamReader leitura = new StreamReader(caminho)) 
			{
				string leituraLinha = leitura.ReadLine(); // Cabecalho.
				// Characters 4 to 7 of each line hold the batch number; the file header carries
				// "0000" there (see HeaderControle).
				numeroLoteString = leituraLinha.Substring(3, 4);
				
				// The header's "0000" is converted on the first pass and overwritten later, so a
				// file whose second line is already the trailer returns 0.
				while (numeroLoteString != "9999")
				{
					leituraLinha = leitura.ReadLine();
					quantidadeLotes = Convert.ToInt32(numeroLoteString.Trim());
					numeroLoteString = leituraLinha.Substring(3, 4);
				}

			}

			return quantidadeLotes;
		}

		/// <summary>
		/// Counts the lines whose batch field (characters 4 to 7) equals numeroLote, and subtracts
		/// the batch header and batch trailer. The count includes every detail line of the batch,
		/// so B and Z segments count as well as A, J or O. numeroLote must match the four raw
		/// characters exactly, for example "0001" rather than "1".
		/// </summary>
		protected int ObterQuantidadePagamentosArquivo(string caminho, string numeroLote)
		{
			int quantidadeLotes = 0;
			string numeroLoteString, leituraLinha;

			// Leitura do arquivo.
			using (StreamReader leitura = new StreamReader(caminho)) 
			{
				leituraLinha = string.Empty;
				while ((leituraLinha = leitura.ReadLine()) != null)
				{
					numeroLoteString = leituraLinha;

					// Empty lines are skipped. A non-empty line shorter than 7 characters makes
					// Substring throw.
					if (numeroLoteString.Length > 0)
					{
						numeroLoteString = leituraLinha.Substring(3, 4);

						if (numeroLoteString == numeroLote)
						{
							quantidadeLotes += 1;
						}
					}
				}

			}

			// A batch with a header, three detail lines and a trailer gives 5 - 2 = 3. A batch
			// number that appears nowhere gives -2.
			return quantidadeLotes - 2;
		}

		/// <summary>
		/// Turns a typed boleto line or a barcode into the 44-character barcode written in the J
		/// and O segments. The choice depends only on the length of the input: 47, 48 and 44 are
		/// handled as shown, and any other length is padded to 47 and then treated like a
		/// 47-character line.
		/// </summary>
		protected virtual string ValidarCodigoBarraDigitavel(string codigoBarra)
		{
			// The maximum of 44 makes any reordering that produces more than 44 characters throw.
			StringBuilder codigoBarraValido = new StringBuilder(44, 44);
			int tipoCodigoBarra;
			string valorRetornado = string.Empty;

			// This throws if the first character is not a digit. The digit 8 marks a
			// utility barcode, which is not reordered.
			tipoCodigoBarra = Convert.ToInt32(codigoBarra.Substring(0, 1));

			// A 47-character line is reordered: characters 0 to 3, then the single character at
			// 32, then the 14 at 33 to 46, then the runs 4 to 8, 10 to 19 and 21 to 30. The
			// characters at 9, 20 and 31 are dropped. The result has 4 + 1 + 14 + 5 + 10 + 10 = 44
			// characters.
			if (codigoBarra.Length == 47)
			{
				codigoBarraValido.Append(codigoBarra.Substring(0, 3));
				codigoBarraValido.Append(codigoBarra.Substring(3, 1));
				codigoBarraValido.Append(codigoBarra.Substring(32, 1));
				codigoBarraValido.Append(codigoBarra.Substring(33, 14));
				codigoBarraValido.Append(codigoBarra.Substring(4, 5));
				codigoBarraValido.Append(codigoBarra.Substring(10, 10));
				codigoBarraValido.Append(codigoBarra.Substring(21, 10));
				return codigoBarraValido.ToString();

			}
			else if(codigoBarra.Length == 48)
			{
				// A 48-character line is read as four blocks of 12. The first 11 characters of
				// each block are kept and the 12th is dropped, which gives 4 x 11 = 44.
				return codigoBarra.Substring(0, 11) + codigoBarra.Substring(12, 11) + codigoBarra.Substring(24, 11) + codigoBarra.Substring(36, 11);
			}
			else if(codigoBarra.Length == 44)
			{
				// A 44-character value is already a barcode. Only a value that starts with
				// something other than 8 has its spaces turned into zeros.
				if (tipoCodigoBarra == 8) 
				{
					return codigoBarra.InsereEspacosDireita(44);
				} 
				else 
				{
					return codigoBarra.InsereEspacosDireita(44).Replace(" ", "0");
				}
			}
			else
			{
				// Spaces added by the padding and any spaces already inside the input both become
				// "0" before the 47-character reordering. A 40-character input therefore gains
				// seven trailing zeros.
				valorRetornado = codigoBarra.InsereEspacosDireita(47).Replace(" ", "0");
				codigoBarraValido.Append(valorRetornado.Substring(0, 3));
				codigoBarraValido.Append(valorRetornado.Substring(3, 1));
				codigoBarraValido.Append(valorRetornado.Substring(32, 1));
				codigoBarraValido.Append(valorRetornado.Substring(33, 14));
				codigoBarraValido.Append(valorRetornado.Substring(4, 5));
				codigoBarraValido.Append(valorRetornado.Substring(10, 10));
				codigoBarraValido.Append(valorRetornado.Substring(21, 10));

				return codigoBarraValido.ToString();
			}
		}
		#endregion

		#region Métodos Auxiliares

		/// <summary>
		/// Formata uma string de acordo com os parâmetros passados.
		/// </summary>
		/// <param name="valor">Texto a ser formatado</param>
		/// <param name="numeroCaracteres">Número de caracteres</param>
		/// <returns>string formatado</returns>
		protected string FormatacaoCompletaStringBordero (string valor, int numeroCaracteres)
		{			
			// Produces a field of exactly numeroCaracteres characters. The text first goes through
			// the accent and spacing helpers. The padding then widens short text, and Substring
			// cuts long text, for example a 45-character name becomes 30 for a 30-wide field.
			valor = valor.FormatarSemAcentuacao();			
			valor = valor.RemoverEspacosEntrePalavras();
			valor = valor.InsereEspacosDireita(numeroCaracteres);
			// If the padding did not reach numeroCaracteres, this Substring throws, so the padding
			// helper must widen to at least the requested width.
			valor = valor.Substring(0, numeroCaracteres);

			return valor;
		}

		/// <summary>
		/// Opens the file separately from any reader the caller holds, and counts every line
		/// including empty ones. LerArquivoRetorno(int) subtracts 4 from this count to get its
		/// number of detail lines.
		/// </summary>
		protected int ContarNumeroLinhasArquivo(string caminho)
		{
			int numeroLinhas = 0;

			// Leitura do arquivo.
			using (StreamReader leitura = new StreamReader(caminho)) 
			{
				while (leitura.ReadLine() != null)
				{
					numeroLinhas += 1;
				}

			}

			return numeroLinhas;
		}
		#endregion

        /// <summary>
        /// Looks up the occurrence codes of one detail line and writes a history entry for the
        /// payment's DocumentoBancos. It returns three values in the order of the Descricao,
        /// Detalhe and Sucesso columns of the return tables. The third value is the erro flag, so
        /// true there marks a rejected payment, as it does for the other failure rows the readers
        /// add.
        /// </summary>
        protected object[] CriarOcorrenciaDetalhe(Pagamento pagamento, string ocorrencias, out bool erro) 
		{

            int idDocumento = pagamento.DocumentoBC.AutoId;
            Banco banco = pagamento.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia;

            // Throws, through CriarOcorrencia, when any code is not registered for the bank of the
            // payment's cash account.
            string resultado = CriarOcorrencia(ocorrencias, out erro, pagamento.DocumentoBC.AutoId, banco);

            object[] retorno = new object[3];
			// The history text on success drops the "Ocorrencias:" heading and all line breaks, so
			// the descriptions are joined on one line after the payment's own text.
			string resultadoHistorico = resultado.Replace("\nOcorrencias:\n", "");
			resultadoHistorico = resultadoHistorico.Replace("\n", "");
			
            // On a rejection, the history and the table receive the full multi-line occurrence
            // list, and the first column says that the payment of that amount and commitment
            // failed. On success the Detalhe column stays empty.
            if (erro) 
			{
				string historico = "Pagamento de " + pagamento.ValorAPagar.ToString(NumberFormatInfo.CurrentInfo) + 
					" do compromisso " + pagamento.CompromissoPagamento.PsFormat() + 
					" não foi efetuado com sucesso!\n";

                this.CriarHistoricoBordero(pagamento.DocumentoBC.AutoId, historico + resultado);
                retorno[0] = historico;
                retorno[1] = resultado;
                retorno[2] = erro;
            }
			else
			{
				string historico = pagamento.PsFormat() + " - " + resultadoHistorico;

				this.CriarHistoricoBordero(pagamento.DocumentoBC.AutoId, historico);
				retorno[0] = historico;
				retorno[1] = string.Empty;
				retorno[2] = erro;
			}
            return retorno;
        }

        /// <summary>
        /// Checks the codes of a batch header line. Only on a rejection does it return a row for
        /// the table; otherwise it returns null, and the caller must skip null before adding a row.
        /// </summary>
        protected object[] CriarOcorrenciaHeader(string ocorrencias, out bool erro, int idBordero, Banco banco) 
		{
            string resultado = CriarOcorrencia(ocorrencias, out erro, idBordero, banco);

            if (erro) 
			{
                this.CriarHistoricoBordero(idBordero, "Problemas no Header do lote.\n" + resultado);
                object[] retorno = new object[3];
                retorno[0] = "Problemas no Header do lote.";
                retorno[1] = resultado;
                retorno[2] = erro;
                return retorno;
            }

            // An empty description makes CriarHistoricoBordero write "Documento Bancos: " followed
            // by the document number, so every accepted header still leaves one history entry.
            this.CriarHistoricoBordero(idBordero, String.Empty);
            return null;
        }

        /// <summary>
        /// Reads the occurrence field two characters at a time and returns "\nOcorrencias:\n"
        /// followed by one description line per code. erro ends true when at least one code is
        /// registered with Sucesso false. For "00BD", both codes are looked up and two descriptions
        /// are appended. A single leftover character at the end makes Substring throw.
        /// </summary>
        protected string CriarOcorrencia(string ocorrencias,out bool erro, int idDocumentoBordero, Banco banco) 
		{
            string resultado = "\nOcorrencias:\n";
            // One occurrence object is reused for every code; Clear resets it before the bank and
            // code of the next lookup are set.
            OcorrenciaRetornoRemessa ocorrencia = new OcorrenciaRetornoRemessa(base.brabevexPb);

            erro = false;

            for (int index = 0; index < ocorrencias.Length; index = index + 2)
			{
				// The first blank pair stops the scan, so codes after a blank pair are never read.
				if (ocorrencias.Substring(index, 2).Trim() == String.Empty)
					break;

				ocorrencia.Clear();
				ocorrencia.Banco = banco;

				ocorrencia.Codigo = ocorrencias.Substring(index, 2);

				// A code the system does not know is not skipped: it raises error 16 and throws.
				// Inside the return readers that exception rolls back the open transaction.
				if (!ocorrencia.Exists())
				{
					this.Thread.Exception.Raise("c-BancosSv", 16,
						"Não existe a ocorrência de retorno de código '" + ocorrencias.Substring(index, 2) + "' " + 
						"do banco '" + banco.PsFormat() + "' cadastrada no sistema.");
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				// Once one failing code has set erro, later codes cannot clear it; they still add
				// their descriptions.
				if (erro.Equals(false))
				{
					if (ocorrencia.Sucesso.Equals(false))
						erro = true;				
				}

				resultado = resultado + ocorrencia.Descricao + '\n';
			}

			return resultado;
		}

		#region Métodos para geração arquivo Remessa
		/// <summary>
		/// Detalhe A - Serviço.
		/// </summary>
		/// <param name="sequencialLote">Código Sequêncial do Lote</param>
		/// <returns></returns>
		protected string DetalheAServico(int sequencialLote)
		{
			// Nine characters: the five-digit record sequence within the batch, the segment letter
			// "A", movement code "0" and instruction "00". DetalheJServico and DetalheOServico
			// build the same shape with "J" and "O".
			StringBuilder detalheAServico = new StringBuilder(9, 9);

			detalheAServico.Append(sequencialLote.ToString().InsereZeroEsquerda(5));  // Código Sequencial do Registro de Lote
			detalheAServico.Append("A");                                              // Código do Segmento do Registro Detalhe
			detalheAServico.Append("0");                                              // Código de Movimento
			detalheAServico.Append("00");                                             // Código da Instrução p/ Movimento

			return detalheAServico.ToString();
		}

		/// <summary>
		/// Detalhe B - Favorecido.
		/// </summary>
		/// <param name="pagamento">Pagamento</param>
		/// <returns></returns>
		protected string DetalheBFavorecido(Pagamento pagamento)
		{
			// Builds the 110 characters of the creditor part of segment B: inscription type (1),
			// CNP (14), street (30), number (5), complement (15), district (15), city (20), postal
			// code (8) and state (2). Each text is stripped of accents and cut to its width before
			// it is padded.
			StringBuilder detalheBFavorecido = new StringBuilder(110, 110);			
			string logradouro;			
			string complemento;
			string bairro;
			string cidade;

			logradouro = ManipuladorString.RemoveAcentuacaoFormatacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.Logradouro);
			if (logradouro.Length > 30)
				logradouro = logradouro.Substring(0, 30);
			
			complemento = ManipuladorString.RemoveAcentuacaoFormatacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.Complemento);
			if (complemento.Length > 15)
				complemento = complemento.Substring(0, 15);

			bairro = ManipuladorString.RemoveAcentuacaoFormatacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.Bairro);
			if (bairro.Length > 15)
				bairro = bairro.Substring(0, 15);

			cidade = ManipuladorString.RemoveAcentuacaoFormatacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.Cidade.Nome);
			if (cidade.Length > 20)
				cidade = cidade.Substring(0, 20);

			// RecuperarTipoInscricao throws when the creditor's CNP is empty, even when
			// CNPContaCaixa would fill the CNP field below.
			detalheBFavorecido.Append(RecuperarTipoInscricao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.CNP,
				pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome));
			Convert.ToInt32(RecuperarTipoInscricao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.CNP,
				pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome));

			string cnpPessoa = string.Empty;
			// A CNP stored on the creditor's account record takes priority. The person's CNP is
			// used only when that value is empty.
			if (!pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.CNPContaCaixa.Equals(string.Empty))
				cnpPessoa = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.CNPContaCaixa;

			else
				cnpPessoa = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.CNP;
					
			detalheBFavorecido.Append(cnpPessoa.InsereZeroEsquerda(14));
			detalheBFavorecido.Append(logradouro.RetornaTextoSemFormatacao().InsereEspacosDireita(30));
			detalheBFavorecido.Append(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.Numero.ToString().InsereZeroEsquerda(5));
			detalheBFavorecido.Append(complemento.InsereEspacosDireita(15));
			detalheBFavorecido.Append(bairro.InsereEspacosDireita(15));
			detalheBFavorecido.Append(cidade.InsereEspacosDireita(20));
			detalheBFavorecido.Append(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.CEP.RetornaTextoSemFormatacao().InsereEspacosDireita(8));
			detalheBFavorecido.Append(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla.InsereEspacosDireita(2));
				
			return detalheBFavorecido.ToString();
		}

		/// <summary>
		/// Detalhe B - Pagamento.
		/// </summary>
		/// <param name="pagamento">Pagamento</param>
		/// <returns></returns>
		protected string DetalheBPagamento(Pagamento pagamento)
		{
			// Eighty-three characters: payment date as ddMMyyyy (8), the commitment's total to pay
			// (15), a zero discount (15), the commitment's discount as the deduction (15), and
			// zero interest and fine (15 each).
			StringBuilder detalheBPagamento = new StringBuilder(83, 83);
			
			detalheBPagamento.Append(RecuperarData(pagamento.Data).InsereEspacosDireita(8)); //Data
			detalheBPagamento.Append(ManipuladorString.FormatarValor(pagamento.CompromissoPagamento.TotalPagar).InsereZeroEsquerda(15)); //Valor do titulo
			detalheBPagamento.Append("000000000000000");//Valor desconto
			detalheBPagamento.Append(ManipuladorString.FormatarValor(pagamento.CompromissoPagamento.Desconto, 15));//Valor deducao
			detalheBPagamento.Append("000000000000000");//Valor mora
			detalheBPagamento.Append("000000000000000");//Valor multa
				
			return detalheBPagamento.ToString();
		}

		/// <summary>
		/// Detalhe B - Servico.
		/// </summary>
		/// <param name="sequencialLote">Código Sequêncial do Lote</param>
		/// <returns></returns>
		protected string DetalheBServico(int sequencialLote)
		{
			StringBuilder detalheAServico = new StringBuilder(6, 6);

			detalheAServico.Append(sequencialLote.ToString().InsereZeroEsquerda(5));  // Código Sequencial do Registro de Lote
			detalheAServico.Append("B");

			return detalheAServico.ToString();
		}

		/// <summary>
		/// Detalhe Controle.
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <returns></returns>
		protected string DetalheControle(string numeroBanco) 
		{
			// The overloads without a batch number all default to "0001", which is the batch
			// written by GerarArquivoPagamento.
			return this.DetalheControle(numeroBanco, "0001");
		}

	/// <summary>
		/// Detalhe Controle.
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <param name="proximoLote">Próximo Lote</param>
		/// <returns></returns>
		protected string DetalheControle(string numeroBanco, string proximoLote) 
		{
			// Control part of every detail record: bank number in 3 characters, the four-character
			// batch number as given, and record type "3". proximoLote is appended as is, so the
			// caller must pass exactly four characters or the 8-character maximum throws.
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append(numeroBanco.InsereZeroEsquerda(3));  //Banco;
			valorRetornado.Append(proximoLote);                         //Lote;
			valorRetornado.Append("3");                                 //Registro;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Detalhe J - Servico.
		/// </summary>
		/// <param name="sequencialLote">Código Sequêncial do Lote</param>
		/// <returns></returns>
		protected string DetalheJServico(int sequencialLote)
		{
			StringBuilder detalheJServico = new StringBuilder(9, 9);

			detalheJServico.Append(sequencialLote.ToString().InsereZeroEsquerda(5));  // Código Sequencial do Registro de Lote
			detalheJServico.Append("J");                                              // Código do Segmento do Registro Detalhe
			detalheJServico.Append("0");                                              // Código de Movimento
			detalheJServico.Append("00");                                             // Código da Instrução p/ Movimento

			return detalheJServico.ToString();
		}

		/// <summary>
		/// Header de Arquivo - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <returns></returns>
		protected string HeaderControle(string numeroBanco)
		{
			// Record type "0" with batch "0000" marks the file header. ObterQuantidadeLotesArquivo
			// reads this "0000" as the first batch value.
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append(numeroBanco.InsereZeroEsquerda(3));   //Banco;
			valorRetornado.Append("0000");                              //Lote;
			valorRetornado.Append("0");                                 //Registro;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Header de Lote - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <returns></returns>
		protected string HeaderLoteControle(string numeroBanco)
		{
			return this.HeaderLoteControle(numeroBanco, "0001");
		}

		/// <summary>
		/// Header de Lote - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <param name="proximoLote">Próximo Lote</param>
		/// <returns></returns>
		protected string HeaderLoteControle(string numeroBanco, string proximoLote)
		{
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append(numeroBanco.InsereZeroEsquerda(3));   //Banco;
			valorRetornado.Append(proximoLote);                       //Lote;
			valorRetornado.Append("1");                                 //Registro;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Header de Lote - Endereço da Empresa
		/// </summary>
		/// <returns></returns>
		protected string HeaderLoteEnderecoEmpresa() 
		{
			// Eighty characters of the company address for the batch header: street (30), number
			// (5), complement (15), city (20), postal code (8) and state. The state is appended
			// without padding, so it must be exactly two characters to fill 80.
			StringBuilder valorRetornado = new StringBuilder(80, 80);
			string logradouro;
			string complemento;
			string cidade;

			logradouro = ManipuladorString.RemoveAcentuacaoFormatacao(EmpresaCorrente.Pessoa.EnderecoPessoa.Logradouro);
			if (logradouro.Length > 30)
				logradouro = logradouro.Substring(0, 30);

			complemento = ManipuladorString.RemoveAcentuacaoFormatacao(EmpresaCorrente.Pessoa.EnderecoPessoa.Complemento);
			if (complemento.Length > 15)
				complemento = complemento.Substring(0, 15);

			cidade = ManipuladorString.RemoveAcentuacaoFormatacao(EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome);
			if (cidade.Length > 20)
				cidade = cidade.Substring(0, 20);
				
			valorRetornado.Append(logradouro.InsereEspacosDireita(30));           // Endereço Propriedade da Empresa
			valorRetornado.Append(EmpresaCorrente.Pessoa.EnderecoPessoa.Numero.ToString().InsereZeroEsquerda(5));               // Número Propriedade
			valorRetornado.Append(complemento.InsereEspacosDireita(15));         // Complemento propriedade
			valorRetornado.Append(cidade.InsereEspacosDireita(20));              // Cidade
			valorRetornado.Append(EmpresaCorrente.Pessoa.EnderecoPessoa.CEP.RetornaTextoSemFormatacao().InsereZeroEsquerda(8)); // CEP
			valorRetornado.Append(EmpresaCorrente.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla);  // Estado Propriedade da Empresa

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Recuperar data atual formatada ddmmaaaa.
		/// </summary>
		/// <returns>Data situação do bordero</returns>
		protected string RecuperarData()
		{
			// The year is appended unpadded, which gives four digits for years from 1000 on. 5
			// March 2024 gives "05032024".
			return DateTime.Today.Day.ToString().InsereZeroEsquerda(2) +
				DateTime.Today.Month.ToString().InsereZeroEsquerda(2) +
				DateTime.Today.Year;
		}
		/// <summary>
		/// Recuperar data informada formatada ddmmaaaa.
		/// </summary>
		/// <returns>Data situação do bordero</returns>
		protected string RecuperarData(DateTime data)
		{
			// The invariant culture keeps the digits independent of the server's regional
			// settings.
			return data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Recuperar hora atual formatada hhmmss.
		/// </summary>
		/// <returns>Hora situação do bordero</returns>
		protected string RecuperarHora()
		{
			return DateTime.Now.Hour.ToString().InsereZeroEsquerda(2) + DateTime.Now.Minute.ToString().InsereZeroEsquerda(2) + DateTime.Now.Second.ToString().InsereZeroEsquerda(2);
		}

		/// <summary>
		/// Recupera o número de convênio a partir do documento de pagamento.
		/// Caso o convênio não esteja informado, lança uma exceção.
		/// </summary>
		/// <param name="doc">Documento de pagamento eletrônico.</param>
		/// <returns>Retorna o convênio configurado.</returns>
		protected string RecuperarNumeroConvenio(DocumentoBancos doc)
		{
			// Raises error 17 and throws when the DocumentoBancos has no convênio, before any part
			// of the file is built.
			if(doc.Convenio == null)
			{
				this.Thread.Exception.Raise("c-BancosSv", 17, "O convênio não foi informado. Selecione o convênio no cadastro do borderô.");
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			return doc.Convenio.NumConvenio;
		}

		/// <summary>
		/// Recuperar o tipo da pessoa - Jurídica ou Física.
		/// </summary>
		/// <param name="cnp">CNP da pessoa</param>
		/// <param name="nome">Nome: informação usada apenas para caso lançar exceção</param>
		/// <returns></returns>
		protected string RecuperarTipoInscricao(string cnp, string nome)
		{
			// An empty CNP raises error 9 with the person's name, so every company and creditor
			// written to a file must have one.
			if (cnp.Equals(string.Empty)) 
			{
				this.Thread.Exception.Raise("c-BancosSv", 9, "Pessoa: " + nome);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			string tipoInscricao;

			// The formatting is removed before counting. A 14-digit CNP such as
			// "12.345.678/0001-90" gives "2", and an 11-digit one gives "1".
			if (cnp.RetornaTextoSemFormatacao().Length > 11)
			{
				tipoInscricao = "2";
			}
			else
			{
				tipoInscricao = "1";
			}

			return tipoInscricao;
		}

		/// <summary>
		/// Trailer de Arquivo - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <returns></returns>
		protected string TrailerArquivoControle(string numeroBanco)
		{
			// Record type "9" with batch "9999" marks the file trailer, which is the value
			// ObterQuantidadeLotesArquivo stops on.
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append(numeroBanco.InsereZeroEsquerda(3));  //Banco;
			valorRetornado.Append("9999");                              //Lote;
			valorRetornado.Append("9");                                 //Registro;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Trailer de Arquivo - Totais
		/// </summary>
		/// <param name="quantidadeRegistros">Registros</param>
		/// <returns></returns>
		protected string TrailerArquivoTotais(int quantidadeRegistros)
		{
			StringBuilder valorRetornado = new StringBuilder(12, 12);
			
			valorRetornado = new StringBuilder(12, 12);
			// The batch count is written as "000001" whatever the file holds, followed by the
			// total number of records in six digits.
			valorRetornado.Append("000001");
			valorRetornado.Append(quantidadeRegistros.ToString().InsereZeroEsquerda(6));    //Quantidade de Registros;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Trailer de Lote - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <returns></returns>
		protected string TrailerLoteControle(string numeroBanco)
		{
			return this.TrailerLoteControle(numeroBanco, "0001");
		}

		/// <summary>
		/// Trailer de Lote - Controle
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <param name="proximoLote">Próximo Lote</param>
		/// <returns></returns>
		protected string TrailerLoteControle(string numeroBanco, string proximoLote)
		{
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append(numeroBanco.InsereZeroEsquerda(3));   //Banco;
			valorRetornado.Append(proximoLote);                       //Lote;
			valorRetornado.Append("5");                                 //Registro;

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Trailler de Lote - Totais
		/// </summary>
		/// <param name="valorDocumento">Valor do Documento</param>
		/// <param name="quantidadeRegistros">Quantidade de Registros</param>
		/// <returns></returns>
		protected string TrailerLoteTotais(decimal valorDocumento, int quantidadeRegistros)
		{
			// Twenty-four characters: the record count in six digits and the amount from
			// FormatarValor in eighteen.
			StringBuilder valorRetornado = new StringBuilder(24, 24);
			valorRetornado.Append(quantidadeRegistros.ToString().InsereZeroEsquerda(6));
			valorRetornado.Append(ManipuladorString.FormatarValor(valorDocumento).InsereZeroEsquerda(18));

			return valorRetornado.ToString();
		}
		
		#endregion

		#region Métodos Virtuais para outros Bancos herdarem

		/// <summary>
		/// Detalhe A - Favorecido (campo número 16)
		/// </summary>
		/// <param name="pagamento">Pagamento que será feito.</param>
		/// <returns></returns>
		protected virtual string DetalheAFavorecido(Pagamento pagamento)
		{
			// Refuses to build the favoured-party part when the creditor has no bank (error 5),
			// agency (error 4) or account (error 6), so these fields must be filled before the
			// remittance is generated.
			if(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Banco == null)
			{
				this.Thread.Exception.Raise("c-BancosSv", 5, "Credor: " + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			
			if (pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Agencia.Equals(string.Empty))
			{
				this.Thread.Exception.Raise("c-BancosSv", 4, "Credor: " + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			
			if (pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Conta.Equals(string.Empty))
			{
				this.Thread.Exception.Raise("c-BancosSv", 6, "Credor: " + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
		
			// The last character of the unformatted agency is taken as its check digit. For
			// "1234-5" this gives base "1234" and digit "5".
			string agencia = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Agencia.RetornaTextoSemFormatacao();
			string agenciaBase = agencia.Substring(0, agencia.Length - 1);
			string agenciaDv = agencia.Substring(agencia.Length - 1);
		
			string agenciaTeste = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Agencia;
			// When the stored agency has no formatting at all, as in "1234", the whole value is
			// the base and the digit is a blank.
			if (agenciaTeste == agenciaTeste.RetornaTextoSemFormatacao())
			{
				agenciaBase = agenciaTeste;
				agenciaDv = " ";
			}

			// The account always loses its last character to the check digit, with or without a
			// dash. Both "12345-6" and "123456" give base "12345" and digit "6".
			string conta = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Conta.RetornaTextoSemFormatacao();
			string contaBase = conta.Substring(0, conta.Length - 1);
			string contaDv = conta.Substring(conta.Length - 1);

			string nomeCredor = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome;
		
			StringBuilder detalheAFavorecido = new StringBuilder(56, 56);
			detalheAFavorecido.Append("000");                    // C055, CÓDIGO CÂMARA CENTRALIZADORA
			detalheAFavorecido.Append(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.Banco.Numero.InsereZeroEsquerda(3)); // C003, CÓDIGO BANCO FAVORECIDO
			detalheAFavorecido.Append(agenciaBase.InsereZeroEsquerda(5));  // C004, AGÊNCIA
			detalheAFavorecido.Append(agenciaDv);
			detalheAFavorecido.Append(contaBase.InsereZeroEsquerda(12));  // C005, CONTA CORRENTE
			detalheAFavorecido.Append(contaDv);
			// The agency digit is written again in the one-character field after the account
			// digit. The same order appears in HeaderEmpresa.
			detalheAFavorecido.Append(agenciaDv);
			detalheAFavorecido.Append(this.FormatacaoCompletaStringBordero(nomeCredor, 30));  // C007, NOME
		
			return detalheAFavorecido.ToString();
		}

		/// <summary>
		/// Detalhe A - Débito e Crédito (campo número 17)
		/// </summary>
		/// <param name="pagamento">Pagamento que está sendo feito.</param>
		/// <param name="dataLancamento">Data do Pagamento.</param>
		/// <returns></returns>
		protected virtual string DetalheADebitoCredito(Pagamento pagamento, DateTime dataLancamento)
		{
			// One hundred and four characters. The payment's AutoID goes left-aligned in the first
			// 20, and LerArquivoRetorno reads it back from this position as the key of segment A.
			// Then come the launch date, currency "BRL", a zero field, the amount to pay, 20
			// blanks and two zero fields.
			StringBuilder detalheADebitoCredito = new StringBuilder(104, 104);

			detalheADebitoCredito.Append(pagamento.AutoID.ToString().InsereEspacosDireita(20));  // T102 22 a 41
			detalheADebitoCredito.Append(this.RecuperarData(dataLancamento));                  // T103 42 1 a 8
			detalheADebitoCredito.Append("BRL");
			detalheADebitoCredito.Append("000000000000000");
			detalheADebitoCredito.Append(ManipuladorString.FormatarValor(pagamento.ValorAPagar).InsereZeroEsquerda(15)); // T002 121 12 a 15
			detalheADebitoCredito.Append(ManipuladorString.InsereBranco(20));
			detalheADebitoCredito.Append("00000000"); // T104 225 a 232
			detalheADebitoCredito.Append("000000000000000");  // T002 233 a 247
			
			return detalheADebitoCredito.ToString();
		}

		/// <summary>
		/// Detalhe J - Favorecido (campo número 53)
		/// </summary>
		/// <param name="pagamento">Pagamento que será realizado.</param>
		/// <returns></returns>
		protected virtual string DetalheJPagamento(Pagamento pagamento)
		{
			// An empty barcode raises error 2 with the commitment text. The same check appears in
			// DetalheOPagamento.
			if (pagamento.CompromissoPagamento.CodigoBarras.Equals(string.Empty))
			{
				this.Thread.Exception.Raise("c-BancosSv", 2, pagamento.CompromissoPagamento.PsFormat());
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			
			string nomeCredor = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome;

			// Sums the complementary values of the payment whose type is credit ("C"). Each value
			// is rounded to two places before adding, so 1.005 and 2.004 add up to 3.00. The
			// result fills the increase field.
			TiposCDComplementar tipos = new TiposCDComplementar(base.brabevexPb);
			tipos.FilterByCreditoDebito("C");
			CDComplementares cdcs = new CDComplementares(base.brabevexPb);
			cdcs.FilterByPagamentoLancamento(pagamento);
			cdcs.FilterByTipo(tipos);
			cdcs.LoadSet();

			decimal somaAcrescimo = new decimal(0);
			foreach (CDComplementar cdc in cdcs)
			{
				somaAcrescimo = somaAcrescimo + Math.Round(cdc.Valor, 2);
			}

			// Repeats the query for debit-type ("D") complementary values; their rounded sum fills
			// the discount field.
			TiposCDComplementar tiposDesconto = new TiposCDComplementar(base.brabevexPb);
			tiposDesconto.FilterByCreditoDebito("D");
			CDComplementares cdcsDesconto = new CDComplementares(base.brabevexPb);
			cdcsDesconto.FilterByPagamentoLancamento(pagamento);
			cdcsDesconto.FilterByTipo(tiposDesconto);
			cdcsDesconto.LoadSet();

			decimal somaDesconto = new decimal(0);
			foreach (CDComplementar cdc in cdcsDesconto)
			{
				somaDesconto = somaDesconto + Math.Round(cdc.Valor, 2);
			}
		
			// One hundred and eighty-five characters: barcode (44), creditor name (30), payment
			// date, commitment total, discount, increase, payment date again, amount to pay, a
			// zero field and the AutoID (20). That puts the AutoID at offset 182 of the full J
			// line and ValorAPagar at 152.
			StringBuilder detalheJPagamento = new StringBuilder(185, 185);
			// RetornaTextoSemFormatacao runs on the reordered barcode. It must leave exactly 44
			// characters, since the 185 widths do not allow any other length.
			detalheJPagamento.Append(this.ValidarCodigoBarraDigitavel(pagamento.CompromissoPagamento.CodigoBarras).RetornaTextoSemFormatacao());
			detalheJPagamento.Append(this.FormatacaoCompletaStringBordero(nomeCredor, 30));
			detalheJPagamento.Append(RecuperarData(pagamento.Data)); // 11, A
			detalheJPagamento.Append(ManipuladorString.FormatarValor(pagamento.CompromissoPagamento.TotalPagar).InsereZeroEsquerda(15));	// 12, I
			detalheJPagamento.Append(ManipuladorString.FormatarValor(somaDesconto).InsereZeroEsquerda(15));	// 13, J
			detalheJPagamento.Append(ManipuladorString.FormatarValor(somaAcrescimo).InsereZeroEsquerda(15));	// 14, J
			detalheJPagamento.Append(RecuperarData(pagamento.Data)); // 15, J
			detalheJPagamento.Append(ManipuladorString.FormatarValor(pagamento.ValorAPagar).InsereZeroEsquerda(15));	// 16, J
			detalheJPagamento.Append("000000000000000");	// 17, B
			detalheJPagamento.Append(pagamento.AutoID.ToString().InsereEspacosDireita(20));	// 18, J
			
			return detalheJPagamento.ToString();
		}

        /// <summary>
        /// Detalhe A - Pagamento.
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        /// <returns></returns>
        protected virtual string DetalheSegA(Pagamento pagamento, DateTime dataLancamento, int sequencialLote)
        {
            // Control (8) + service (9) + favoured party (56) + debit/credit part (104) + 40 + 12
            // + "0" + 10 = 240 characters. The bank number is taken from the cash account of the
            // payment's DocumentoBancos.
            StringBuilder detalheAPagamento = new StringBuilder(240, 240);

            detalheAPagamento.Append(DetalheControle(pagamento.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero));
            detalheAPagamento.Append(DetalheAServico(sequencialLote));
            detalheAPagamento.Append(DetalheAFavorecido(pagamento));
            detalheAPagamento.Append(DetalheADebitoCredito(pagamento, dataLancamento));
            detalheAPagamento.Append(ManipuladorString.InsereBranco(40));
            detalheAPagamento.Append(ManipuladorString.InsereBranco(12));
            detalheAPagamento.Append("0");
            detalheAPagamento.Append(ManipuladorString.InsereBranco(10));

            return detalheAPagamento.ToString();
        }

        /// <summary>
        /// Detalhe J - Pagamento.
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        /// <param name="sequencialLote">Próximo código sequencial do lote.</param>
        /// <returns></returns>
        protected virtual string DetalheSegJ(Pagamento pagamento, int sequencialLote)
        {
            return this.DetalheSegJ(pagamento, sequencialLote, "0001");
        }

    /// <summary>
        /// Detalhe J - Pagamento.
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        /// <param name="sequencialLote">Próximo código sequencial do lote.</param>
        /// <param name="proximoLote">Número do Próximo Lote</param>
        /// <returns></returns>
        protected virtual string DetalheSegJ(Pagamento pagamento, int sequencialLote, string proximoLote)
        {
            // Control (8) + service (9) + payment part (185) + 20 blanks + "09" + 6 + 10 blanks =
            // 240 characters.
            StringBuilder detalheJPagamento = new StringBuilder(240, 240);

            detalheJPagamento.Append(DetalheControle(pagamento.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, proximoLote));
            detalheJPagamento.Append(DetalheJServico(sequencialLote));
            detalheJPagamento.Append(DetalheJPagamento(pagamento));
            detalheJPagamento.Append(ManipuladorString.InsereBranco(20));
            detalheJPagamento.Append("09");
            detalheJPagamento.Append(ManipuladorString.InsereBranco(6));
            detalheJPagamento.Append(ManipuladorString.InsereBranco(10));

            return detalheJPagamento.ToString();
        }

        /// <summary>
        /// Detalhe O - Pagamento.
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        /// <param name="sequencialLote">Código Sequêncial do Lote</param>
        /// <returns></returns>
        protected virtual string DetalheSegO(Pagamento pagamento, int sequencialLote)
        {
            return this.DetalheSegO(pagamento, sequencialLote, "0001");
        }

        /// <summary>
        /// Detalhe O - Pagamento.
        /// </summary>
        /// <param name="pagamento">Pagamento</param>
        /// <param name="sequencialLote">Código Sequêncial do Lote</param>
        /// <returns></returns>
        protected virtual string DetalheSegO(Pagamento pagamento, int sequencialLote, string proximoLote)
        {
            // Control (8) + service (9) + the 223 characters of DetalheOPagamento give 240. The
            // AutoID inside the payment part lands at offset 170 of the line.
            StringBuilder detalheOPagamento = new StringBuilder(240, 240);

            detalheOPagamento.Append(this.DetalheControle(pagamento.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, proximoLote));
            detalheOPagamento.Append(this.DetalheOServico(sequencialLote));
            detalheOPagamento.Append(this.DetalheOPagamento(pagamento));

            return detalheOPagamento.ToString();
        }

		/// <summary>
		/// Detalhe O - Serviço.
		/// </summary>
		/// <param name="sequencialLote">Código Sequêncial do Lote</param>
		/// <returns></returns>
		protected string DetalheOServico(int sequencialLote)
		{
			StringBuilder detalheOServico = new StringBuilder(9, 9);

			detalheOServico.Append(sequencialLote.ToString().InsereZeroEsquerda(5));    // Código Sequencial do Registro de Lote
			detalheOServico.Append("O");                                        // Código do Segmento do Registro Detalhe
			detalheOServico.Append("0");                                        // Código de Movimento
			detalheOServico.Append("00");                                       // Código da Instrução p/ Movimento

			return detalheOServico.ToString();

		}

		/// <summary>
		/// Detalhe O - Pagamento.
		/// </summary>
		/// <param name="pagamento">Pagamento</param>
		/// <returns></returns>
		protected virtual string DetalheOPagamento(Pagamento pagamento)
		{
			// Same checks and sums as DetalheJPagamento; the two complementary sums are computed
			// but this layout writes zero fields instead of them. The record carries "REA", the
			// amount to pay, the payment date twice, the AutoID in 20 characters and blank
			// trailing fields.
			if (pagamento.CompromissoPagamento.CodigoBarras.Equals(string.Empty))
			{
				this.Thread.Exception.Raise("c-BancosSv", 2, pagamento.CompromissoPagamento.PsFormat());
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			
			string nomeCredor = pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome;
			
			TiposCDComplementar tipos = new TiposCDComplementar(base.brabevexPb);
			tipos.FilterByCreditoDebito("C");
			CDComplementares cdcs = new CDComplementares(base.brabevexPb);
			cdcs.FilterByPagamentoLancamento(pagamento);
			cdcs.FilterByTipo(tipos);
			cdcs.LoadSet();

			decimal somaAcrescimo = new decimal(0);
			foreach (CDComplementar cdc in cdcs)
			{
				somaAcrescimo = somaAcrescimo + Math.Round(cdc.Valor, 2);
			}

			TiposCDComplementar tiposDesconto = new TiposCDComplementar(base.brabevexPb);
			tiposDesconto.FilterByCreditoDebito("D");
			CDComplementares cdcsDesconto = new CDComplementares(base.brabevexPb);
			cdcsDesconto.FilterByPagamentoLancamento(pagamento);
			cdcsDesconto.FilterByTipo(tiposDesconto);
			cdcsDesconto.LoadSet();

			decimal somaDesconto = new decimal(0);
			foreach (CDComplementar cdc in cdcsDesconto)
			{
				somaDesconto = somaDesconto + Math.Round(cdc.Valor, 2);
			}
		
			StringBuilder detalheOPagamento = new StringBuilder(231, 231);
			detalheOPagamento.Append(ValidarCodigoBarraDigitavel(pagamento.CompromissoPagamento.CodigoBarras).RetornaTextoSemFormatacao()); // 10, J
			detalheOPagamento.Append(this.FormatacaoCompletaStringBordero(nomeCredor, 30)); // 11
			detalheOPagamento.Append(RecuperarData(pagamento.Data));
			detalheOPagamento.Append("REA");
			detalheOPagamento.Append("000000000000000");
			detalheOPagamento.Append(ManipuladorString.FormatarValor(pagamento.ValorAPagar).InsereZeroEsquerda(15));  // 17, J
			detalheOPagamento.Append(RecuperarData(pagamento.Data));   // 16, J
			detalheOPagamento.Append("000000000000000");
			detalheOPagamento.Append("               ");

			detalheOPagamento.Append(pagamento.AutoID.ToString().InsereEspacosDireita(20));	// 18, J
			detalheOPagamento.Append(ManipuladorString.InsereEspacosDireita("                     ", 25));	// 19, J
			detalheOPagamento.Append(ManipuladorString.InsereEspacosDireita("               ", 15));	// 20, D
			detalheOPagamento.Append(ManipuladorString.InsereEspacosDireita("          ", 10));	// 21, DOC

			return detalheOPagamento.ToString();

		}

		/// <summary>
		/// Header de Arquivo
		/// </summary>
		/// <param name="sequencial">Sequencial do bordero</param>
		/// <returns></returns>
		protected virtual string GerarCabecalhoHeader(string numeroBanco, DocumentoBancos docBancos, int sequencial, string convenio)
		{
			// File header (record type 0), 240 characters. The 85-character company block and the
			// 29-character generation block come from HeaderEmpresa and HeaderArquivo, and the
			// bank's description fills 30 characters. The fixed "CSP", "000" and "20" sit at
			// offsets 225 to 229, which leaves 230 to 239 as the field a return file uses for
			// occurrences.
			string nomeRazaoSocialBanco = docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao;
			StringBuilder headerArquivo = new StringBuilder(240, 240);
			
			headerArquivo.Append(HeaderControle(numeroBanco)); // 001 a 008
			headerArquivo.Append(ManipuladorString.InsereBranco(9));	                       // 009 a 017
			headerArquivo.Append(HeaderEmpresa(docBancos, convenio)); // 018 a 102
			headerArquivo.Append(this.FormatacaoCompletaStringBordero(nomeRazaoSocialBanco, 30));	                       // 103 a 132
			headerArquivo.Append(ManipuladorString.InsereBranco(10));	                       // 133 a 142
			headerArquivo.Append(this.HeaderArquivo(sequencial));                       // 143 a 163
			headerArquivo.Append(ManipuladorString.InsereBranco(20));	                       // 164 a 183
			headerArquivo.Append(ManipuladorString.InsereBranco(20));	                       // 184 a 203
			headerArquivo.Append(ManipuladorString.InsereBranco(11));	                       // 204 a 214
			headerArquivo.Append("CSP");								                       // 215 a 217
			headerArquivo.Append("000");
			headerArquivo.Append("20");
			headerArquivo.Append(ManipuladorString.InsereBranco(10));

			return headerArquivo.ToString();
		}

		/// <summary>
		/// Header de Lote
		/// </summary>
		/// <returns></returns>
		protected virtual string GerarCabecalhoLote(string proximoLote, string numeroBanco, DocumentoBancos docBancos, string convenio)
		{
			// This overload takes the batch number first; the other overloads take it last or
			// default it to "0001".
			return GerarCabecalhoLote(numeroBanco, docBancos, convenio, docBancos.TipoLancamento, proximoLote);
		}

		/// <summary>
		/// Header de Lote
		/// </summary>
		/// <returns></returns>
		protected virtual string GerarCabecalhoLote(string numeroBanco, DocumentoBancos docBancos, string convenio)
		{
			return this.GerarCabecalhoLote(numeroBanco, docBancos, convenio, docBancos.TipoLancamento, "0001");
		}

		/// <summary>
		/// Header de Lote
		/// </summary>
		/// <returns></returns>
		protected virtual string GerarCabecalhoLote(string numeroBanco, DocumentoBancos docBancos, string convenio, string tipoLancamento, string proximoLote)
		{
			StringBuilder headerLote = new StringBuilder(240, 240);
			
			headerLote.Append(HeaderLoteControle(numeroBanco, proximoLote)); // 001 a 008
			// Service 22 writes service code "22" in the batch header; every other service type
			// gets "20" from the one-argument HeaderLoteServico.
			if(docBancos.TipoServicoBordero == 22) // Débitos em conta
			{
				headerLote.Append(HeaderLoteServico(tipoLancamento, "22"));
			}
			else
			{
				headerLote.Append(HeaderLoteServico(tipoLancamento)); // 009 a 016
			}
			headerLote.Append(ManipuladorString.InsereBranco(1));
			headerLote.Append(HeaderEmpresa(docBancos, convenio)); // 018 a 102
			headerLote.Append(ManipuladorString.InsereBranco(40));
			headerLote.Append(HeaderLoteEnderecoEmpresa()); // 143 a 183
			headerLote.Append(ManipuladorString.InsereBranco(8));
			headerLote.Append(ManipuladorString.InsereBranco(10));

			return headerLote.ToString();
		}

		/// <summary>
		/// Cria o detalhe do Segmento B.
		/// </summary>
		/// <param name="pagamento">Pagamento.</param>
		/// <param name="sequencialRegistro">Sequencial do Registro.</param>
		/// <param name="sequencialLote">Sequencial do Lote.</param>
		/// <returns></returns>
		protected virtual string GerarDetalheB(Pagamento pagamento, DocumentoBancos docBancos, int sequencialRegistro, int sequencialLote)
		{
			// Segment B, 240 characters: control (8), service (6), 3 blanks, creditor (110),
			// payment (83) and two 15-character blank fields. The record number written is the
			// sequencialLote argument.
			StringBuilder detalheB = new StringBuilder(240, 240);

			detalheB.Append(DetalheControle(pagamento.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero)); // 001 a 008
			detalheB.Append(DetalheBServico(sequencialLote)); // 009 a 017
			detalheB.Append(ManipuladorString.InsereBranco(3));	                       // 018 a 020          
			detalheB.Append(DetalheBFavorecido(pagamento));	                           // 021 a 130
			detalheB.Append(DetalheBPagamento(pagamento));                             // 131 a 213
			detalheB.Append(ManipuladorString.InsereBranco(15));	                       // 214 a 228
			detalheB.Append(ManipuladorString.InsereBranco(15));	                       // 229 a 243

			return detalheB.ToString();
		}

		/// <summary>
		/// Trailler de Lote
		/// </summary>
		/// <returns></returns>
		protected virtual string GerarTrailerLote(Pagamentos pagamentos, DocumentoBancos documentoBancos)
		{
			return GerarTrailerLote(pagamentos, documentoBancos, "0001");
		}

		/// <summary>
		/// Trailler de Lote
		/// </summary>
		/// <returns></returns>
		protected virtual string GerarTrailerLote(Pagamentos pagamentos, DocumentoBancos documentoBancos, string proximoLote)
		{
			// Sums ValorAPagar over all payments and builds the batch trailer. The record count is
			// the batch header, the trailer and the detail lines, so it depends on the service
			// type. MoveFirst after the loop puts the collection back on the first payment, whose
			// bank number is used.
			string trailerLote = string.Empty;
			pagamentos.MoveFirst();
			decimal totalBordero = new decimal(0);

			if(documentoBancos.TipoServicoBordero == 1 || documentoBancos.TipoServicoBordero == 2) // Crédito ou Poupaça
			{
				foreach (Pagamento pgIter in pagamentos)
				{
					totalBordero = totalBordero + pgIter.ValorAPagar;
				}

				pagamentos.MoveFirst();
				// Credit and savings batches write two segments per payment. For 3 payments this
				// gives 2 + 3 x 2 = 8.
				trailerLote = TrailerLote1e2(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, totalBordero, 2 + (pagamentos.ObjectsCount * 2), proximoLote);
			}
			else // Pagamentos de Bancos e Débitos em Conta
			{
				foreach (Pagamento pgIter in pagamentos)
				{
					totalBordero = totalBordero + pgIter.ValorAPagar;
				}

				pagamentos.MoveFirst();
				// Other services write one segment per payment, so 3 payments give 2 + 3 = 5.
				trailerLote = this.TrailerLote4e5(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, totalBordero, 2 + pagamentos.ObjectsCount, proximoLote);
			}

			return trailerLote;
		}

		/// <summary>
		/// Header de Arquivo
		/// </summary>
		/// <param name="sequencial">Sequencial do bordero</param>
		/// <returns></returns>
		protected virtual string HeaderArquivo(int sequencial)
		{
			// Twenty-nine characters: "1", the generation date and time, the file sequence in six
			// digits, "030" and "00000". Date and time are read from the clock at the moment the
			// header is built.
			StringBuilder valorRetornado = new StringBuilder(29,29);

			valorRetornado.Append("1");																   // Identificação do Retorno C017, 020
			valorRetornado.Append(RecuperarData() );							                       // Data de Geração C010, 021 - 028
			valorRetornado.Append(RecuperarHora());                                                    // Hora de Geração C011, 029 - 034
			valorRetornado.Append(Convert.ToString(sequencial).InsereZeroEsquerda(6));	               // Sequência do Arquivo C088, 035 - 040
			valorRetornado.Append("030");							                                   // Layout do Arquivo C010, 041 - 043 
			valorRetornado.Append("00000");														       // Densidade do Arquivo C045, 044 - 048

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Header de Arquivo
		/// </summary>
		/// <returns></returns>
		protected virtual string HeaderEmpresa(DocumentoBancos docBancos, string convenio)
		{
			// Eighty-five characters: inscription type, CNP (14), convênio (20), agency (5) and
			// its digit, account (12) and its digit, the agency digit again, and the company name
			// (30). The company name is cut to 30 before it is padded.
			StringBuilder valorRetornado = new StringBuilder(85,85);
			string agenciaNumero = docBancos.ContaCaixaDocumento.AgenciaConta.Numero;
			string contaNumero = docBancos.ContaCaixaDocumento.Numero;
			string nomeEmpresa = ManipuladorString.RemoveAcentuacaoFormatacao(EmpresaCorrente.Pessoa.Nome);
			if (nomeEmpresa.Length > 30)
				nomeEmpresa = nomeEmpresa.Substring(0, 30);

			valorRetornado.Append(RecuperarTipoInscricao(EmpresaCorrente.Pessoa.CNP, EmpresaCorrente.Pessoa.Nome));
			valorRetornado.Append(EmpresaCorrente.Pessoa.CNP.RetornaTextoSemFormatacao().InsereZeroEsquerda(14));
			
			valorRetornado.Append(convenio.InsereEspacosDireita(20));

			string agenciaBase = agenciaNumero;
			string agenciaDv = " ";
			// The digit is the one character after the first dash, and only a dash after the first
			// position counts. "1234-5" gives "1234" and "5"; "1234" keeps a blank digit. Unlike
			// DetalheAFavorecido, a value without a dash keeps all its characters as the base.
			int indexAgenciaDv = agenciaBase.IndexOf("-", 0);
			if (indexAgenciaDv > 0) 
			{
				agenciaDv = agenciaBase.Substring(indexAgenciaDv + 1, 1);
				agenciaBase = agenciaBase.Substring(0, indexAgenciaDv);
			}

			string contaBase  = contaNumero;
			string contaDv = " ";
			int indexContaDv = contaBase.IndexOf("-", 0);
			if (indexContaDv > 0) 
			{
				contaDv = contaBase.Substring(indexContaDv + 1, 1);
				contaBase = contaBase.Substring(0, indexContaDv);
			}
			valorRetornado.Append(agenciaBase.InsereZeroEsquerda(5));            // Agência Cedente
			valorRetornado.Append(agenciaDv);	                                // Digito da Agência Cedente
			valorRetornado.Append(contaBase.InsereZeroEsquerda(12));      // Conta Cedente
			valorRetornado.Append(contaDv);	                                    // Digito da Conta Cedente
			valorRetornado.Append(agenciaDv);							// Digito da Agencia + Conta
			valorRetornado.Append(nomeEmpresa.InsereEspacosDireita(30));				        // Nome da Empresa

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Header de Lote - Serviço
		/// </summary>
		/// <returns></returns>
		protected virtual string HeaderLoteServico(string tipoLancamento)
		{
			// Eight characters: operation "C", service "20", the launch type in two characters and
			// "020".
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append("C");                                 // Operação;
			valorRetornado.Append("20");								// Tipo Serviço
			valorRetornado.Append(tipoLancamento.InsereZeroEsquerda(2));// Tipo Lançamento
			valorRetornado.Append("020");

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Header de Lote - Serviço
		/// </summary>
		/// <param name="tipoServico">Tipo do Serviço</param>
		/// <returns></returns>
		protected virtual string HeaderLoteServico(string tipoLancamento, string tipoServico)
		{
			StringBuilder valorRetornado = new StringBuilder(8, 8);

			valorRetornado.Append("C");                                 // Operação;
			valorRetornado.Append(tipoServico.InsereZeroEsquerda(2));	// Tipo Serviço
			valorRetornado.Append(tipoLancamento.InsereZeroEsquerda(2));// Tipo Lançamento
			valorRetornado.Append("020");

			return valorRetornado.ToString();
		}

		/// <summary>
		/// Trailler de Arquivo.
		/// </summary>
		/// <param name="numeroBanco">Número do banco.</param>
		/// <param name="sequencialRegistro">Sequencial do registro.</param>
		/// <returns></returns>
		protected virtual string TrailerArquivo(string numeroBanco, int sequencialRegistro)
		{
			// File trailer, 240 characters. sequencialRegistro is written as the file's total
			// record count.
			StringBuilder trailerArquivo = new StringBuilder(240, 240);

			trailerArquivo.Append(TrailerArquivoControle(numeroBanco)); // 001 a 008
			trailerArquivo.Append(ManipuladorString.InsereBranco(9));                 // 009 a 017
			trailerArquivo.Append(TrailerArquivoTotais(sequencialRegistro));         // 018 a 029
			trailerArquivo.Append("000000"); // 030 a 035
			trailerArquivo.Append(ManipuladorString.InsereBranco(205));                 // 036 a 240

			return trailerArquivo.ToString();
		}

		/// <summary>
		/// Trailler de Lote
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <param name="valorDocumento">Valor do Documento</param>
		/// <param name="quantidadeRegistros">Quantidade de Registros</param>
		/// <returns></returns>
		protected virtual string TrailerLote1e2(string numeroBanco, decimal valorDocumento, int quantidadeRegistros)
		{
			return this.TrailerLote1e2(numeroBanco, valorDocumento, quantidadeRegistros, "0001");
		}

		/// <summary>
		/// Batch trailer for credit and savings batches: control, 9 blanks, totals (24), a zero
		/// amount of 18 and a zero count of 6, then blanks to 240.
		/// </summary>
		protected virtual string TrailerLote1e2(string numeroBanco, decimal valorDocumento, int quantidadeRegistros, string proximoLote)
		{
			StringBuilder trailerLote = new StringBuilder(240, 240);

			trailerLote.Append(TrailerLoteControle(numeroBanco, proximoLote));			// 001 a 008
			trailerLote.Append(ManipuladorString.InsereBranco(9));	                            // 009 a 017
			trailerLote.Append(TrailerLoteTotais(valorDocumento, quantidadeRegistros));	// 018 a 041
			trailerLote.Append("000000000000000000");	                                        // 042 a 059
			trailerLote.Append("000000");	                                                    // 060 a 065
			trailerLote.Append(ManipuladorString.InsereBranco(165));	                            // 066 a 230
			trailerLote.Append(ManipuladorString.InsereBranco(10));	                            // 231 a 240

			return trailerLote.ToString();
		}

		/// <summary>
		/// Trailler de Lote
		/// </summary>
		/// <param name="numeroBanco">Número do Banco</param>
		/// <param name="valorDocumento">Valor do Documento</param>
		/// <param name="quantidadeRegistros">Quantidade de Registros</param>
		/// <returns></returns>
		protected virtual string TrailerLote4e5(string numeroBanco, decimal valorDocumento, int quantidadeRegistros)
		{
			return this.TrailerLote4e5(numeroBanco, valorDocumento, quantidadeRegistros, "0001");
		}

		/// <summary>
		/// Batch trailer for the other services: control, 9 blanks, totals (24) and 199 blanks to
		/// reach 240.
		/// </summary>
		protected virtual string TrailerLote4e5(string numeroBanco, decimal valorDocumento, int quantidadeRegistros, string proximoLote)
		{
			StringBuilder trailerLote = new StringBuilder(240, 240);

			trailerLote.Append(TrailerLoteControle(numeroBanco, proximoLote));			// 001 a 008
			trailerLote.Append(ManipuladorString.InsereBranco(9));	                            // 009 a 017
			trailerLote.Append(TrailerLoteTotais(valorDocumento, quantidadeRegistros));	// 018 a 041
			trailerLote.Append(ManipuladorString.InsereBranco(189));	                            // 042 a 230
			trailerLote.Append(ManipuladorString.InsereBranco(10));	                            // 231 a 240

			return trailerLote.ToString();
		}
		#endregion

		/// <summary>
		/// Loads the payment's commitment by its key and saves it with situation "PG". The return
		/// readers call this only for accepted payments whose line carries a settlement code.
		/// </summary>
		protected void AlterarSituacaoCompromissoParaPago(Pagamento pagamento)
		{
            Documento documento = new Documento(base.brabevexPb);
            Compromisso compromisso = new Compromisso(base.brabevexPb);
            documento.Load(pagamento.CompromissoPagamento.GetSProperty(Compromisso.DocumentoCompromisso_Name));
            compromisso.Load(pagamento.GetSProperty(Pagamento.CompromissoPagamento_Name));

            compromisso.Edit();
            compromisso.SituacaoCompromissoCompromisso = "PG";
            compromisso.Update(true);
		}

		/// <summary>
		/// Appends a history entry to the DocumentoBancos with the given AutoId. The document is
		/// loaded first so that it can be linked and can supply its number for the default text.
		/// </summary>
		protected void CriarHistoricoBordero (int idBordero, string descricao)
		{            
            DocumentoBancos documento = new DocumentoBancos(base.brabevexPb);
            documento.AutoId = idBordero;
            documento.Load();

            // An empty description becomes "Documento Bancos: " plus the document number, as
            // CriarOcorrenciaHeader relies on.
            if (descricao.Equals(""))
            { 
                descricao = "Documento Bancos: " + documento.Numero; 
            }            

            HistoricoBordero historico = new HistoricoBordero(base.brabevexPb);
			historico.CreateNew();
			historico.Bordero = documento;
			historico.Descricao = descricao;
			historico.Update();
		}

        /// <summary>
        /// Maps a layout code to its subclass. Any other code, including a code with different
        /// letter case, returns null, so callers must check for null before calling methods on the
        /// result.
        /// </summary>
        public static PadraoBancos ObterPadrao(string padrao, BrabevexPersistenceBroker brabevexPb)
        {
			switch (padrao)
			{
				case "BOS":                    
					return new PadraoBoston(brabevexPb);
				case "BB":
					return new PadraoBB(brabevexPb);
				case "CEF":
					return new PadraoCEF(brabevexPb);
				case "FEB":					
					return new PadraoFebraban(brabevexPb);
				case "HSBC":					
					return new PadraoHSBC(brabevexPb);
				case "STD":				
					return new PadraoSANTANDER(brabevexPb);
				case "IT":				
					return new PadraoITAU(brabevexPb);
				case "SFRA":					
					return new PadraoSafra(brabevexPb);
				case "REAL":					
					return new PadraoREAL(brabevexPb);
				case "BRAD":					
					return new PadraoBradesco(brabevexPb);
				default:
					return null;
			}
        }

        /// <summary>
        /// Writes the remittance file for one DocumentoBancos and returns the directory, full path,
        /// file text and file name. The steps run in file order: checks, header, batch header,
        /// details, batch trailer and file trailer, all into one StringBuilder. Only then is the
        /// file created.
        /// </summary>
        public virtual Hashtable GerarArquivoPagamento(int identificadorDocumento, int sequencial, string caminho)
        {
            DocumentoBancos docBancos = new DocumentoBancos(base.brabevexPb);
            docBancos.AutoId = identificadorDocumento;
            docBancos.Load();

            // Service type 0 cannot be sent. The service is loaded only to put its name in error
            // 15.
            if (docBancos.TipoServicoBordero.Equals((short)0))
            {
                TipoServico tipoServico = new TipoServico(base.brabevexPb);
                tipoServico.Codigo = docBancos.TipoServicoBordero;
                tipoServico.Load();
                this.Thread.Exception.Raise("c-BancosSv", 15, "Não é possível a realização de pagamento eletrônico para o serviço: " + tipoServico.Nome);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            else 
            {
                // Error 7 is raised only when no explicit caminho is given and the bank's
                // configured directory does not exist. An explicit caminho is not checked here.
                if (!Directory.Exists(docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento) && caminho.Equals(string.Empty))
                {
                    this.Thread.Exception.Raise("c-BancosSv", 7,
                        string.Format("Caminho de geração do arquivo ({0}) inexistente.",
                        docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento));
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }

			string numeroConvenio = this.RecuperarNumeroConvenio(docBancos);

            Pagamentos pagamentos = new Pagamentos(base.brabevexPb);
            pagamentos.FilterByDocumentoBC(docBancos);
            pagamentos.LoadSet();

            // A document without payments raises error 8, so the CurrentObject calls below always
            // have a payment.
            if (pagamentos.HasObjects.Equals(false))
            {
                this.Thread.Exception.Raise("c-BancosSv", 8);
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            string nomeArquivoRemessa = string.Empty;
            StringBuilder arquivoCnab = new StringBuilder();
            // The StringWriter writes into arquivoCnab, so each WriteLine adds one record plus the
            // writer's line terminator to the text that is saved.
            StringWriter headerArquivo = new StringWriter(arquivoCnab);

            headerArquivo.WriteLine(this.GerarCabecalhoHeader(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, docBancos, sequencial, numeroConvenio)); // Header arquivo, tipo 0
            // Accent removal runs on the batch header and the detail lines. The file header and
            // the trailers are written as built.
            headerArquivo.WriteLine(this.GerarCabecalhoLote(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, docBancos, numeroConvenio).FormatarSemAcentuacao()); // Header lote, tipo 1
			

			// Running number of the detail records, starting at 1. It is also used to compute the
			// file trailer's record count.
			int sequencialRegistro = 1;

			if(docBancos.TipoServicoBordero == 1 || docBancos.TipoServicoBordero == 2) // Crédito ou Poupança
			{
				foreach (Pagamento pagamento in pagamentos)
				{
					headerArquivo.WriteLine(this.DetalheSegA(pagamento, pagamento.Data, sequencialRegistro).FormatarSemAcentuacao()); // Detalhe tipo A do bordero, tipo 3					
					sequencialRegistro = sequencialRegistro + 1;
					// The running counter goes into GerarDetalheB's sequencialLote position, which
					// is the record number written in segment B. The first payment gets A = 1 and
					// B = 2, and the second A = 3 and B = 4.
					headerArquivo.WriteLine(this.GerarDetalheB(pagamento, docBancos, sequencial, sequencialRegistro).FormatarSemAcentuacao());	// Detalhe tipo B do bordero, tipo 3
					sequencialRegistro = sequencialRegistro + 1;
				}
			}
			else if(docBancos.TipoServicoBordero == 4 || docBancos.TipoServicoBordero == 5) // Pagamento
			{
				foreach (Pagamento pagamento in pagamentos)
				{
					headerArquivo.WriteLine(this.DetalheSegJ(pagamento, sequencialRegistro).FormatarSemAcentuacao()); // Detalhe tipo J do bordero, tipo 3					
					sequencialRegistro = sequencialRegistro + 1;
				}
			}
			else if (docBancos.TipoServicoBordero == 22) // Débitos em Conta
			{
				foreach (Pagamento pagamento in pagamentos)
				{
					headerArquivo.WriteLine(this.DetalheSegO(pagamento, sequencialRegistro).FormatarSemAcentuacao()); // Detalhe tipo O do bordero, tipo 3					
					sequencialRegistro = sequencialRegistro + 1;
				}
			}

			headerArquivo.WriteLine(this.GerarTrailerLote(pagamentos, docBancos)); // Trailler lote, tipo 5
			// After n detail lines the counter is n + 1, and adding 3 gives n + 4. That equals the
			// detail lines plus the file header, batch header, batch trailer and file trailer. Two
			// payments of type J give 6; two of type A/B give 8.
			headerArquivo.WriteLine(this.TrailerArquivo(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, sequencialRegistro + 3));	// Trailler arquivo, tipo 9

            nomeArquivoRemessa = this.GerarNomeArquivoRemessa(pagamentos.CurrentObject.DocumentoBC.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Numero, sequencial);
            string caminhoArquivo = string.Empty;

            // An empty caminho falls back to the bank's configured directory; the same value is
            // returned under "Diretorio".
            if (caminho.Equals(string.Empty))
            {
               caminhoArquivo = docBancos.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoGeracaoPagamento;
            }
            else 
            {
                caminhoArquivo = caminho;
            }

            // The file name is the bank number (3), day (2), month (2) and the last digit of the
            // sequence, with a ".trm" extension. Sequence 12 on 5 March for bank 001 gives
            // "00105032.trm". Sequences that end with the same digit on the same day overwrite
            // each other's file.
            string path = Path.Combine(caminhoArquivo, nomeArquivoRemessa + ".trm");

            // Salvar arquivo.
            using (StreamWriter saveFile = new StreamWriter(path))
			{
				// StreamWriter creates the file or replaces an existing one with the same name.
				saveFile.Write(arquivoCnab);
			}

            // The keys are read by name by the caller, so renaming one breaks that lookup.
            Hashtable retorno = new Hashtable(4);
            retorno.Add("Diretorio", caminhoArquivo);
            retorno.Add("Path", path);
            retorno.Add("Arquivo", arquivoCnab.ToString());
            retorno.Add("NomeArquivoRemessa", nomeArquivoRemessa);
            return retorno;
        }

        /// <summary>
        /// Reads the return file of one DocumentoBancos, assuming a single batch. It returns one
        /// row per occurrence result. Settlement lines delete rejected payments, reduce the
        /// document value and mark accepted commitments as paid. All database changes are in one
        /// transaction, and pre-accounting entries are regenerated once at the end when any payment
        /// was deleted.
        /// </summary>
        public virtual DataTable LerArquivoRetorno(int idDocumento)
        {
            bool regerarPreLancamentos = false;
            int previa = 0;
            DocumentoBancos documento = new DocumentoBancos(base.brabevexPb);
            documento.AutoId = idDocumento;
            documento.Load();

            DataTable dataTable = new DataTable("Ocorrencias");
            dataTable.Columns.Add("Descricao", Type.GetType("System.String"));
            dataTable.Columns.Add("Detalhe", Type.GetType("System.String"));
            dataTable.Columns.Add("Sucesso", Type.GetType("System.Boolean"));

            // Configura o caminho do arquivo.
            string caminho = documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia.CaminhoRetornoPagamento + documento.NomeArquivoRemessa + ".ret";

            // The directory and the stored file name are joined by plain concatenation, so the
            // configured return directory must end with a path separator.
            if (!File.Exists(caminho))
            {
                this.Thread.Exception.Raise("c-BancosSv", 15,
                    "O arquivo '" + caminho + "' não foi encontrado.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            // Leitura do arquivo.
            using (StreamReader leitura = new StreamReader(caminho))	
			{
				// Opcao = 0 -> Cabecalho
				string leituraLinha = leitura.ReadLine();
				// Characters 231 to 240 of every record hold the occurrence codes. On the file
				// header any code at all aborts before a transaction is opened.
				string ocorrencias = leituraLinha.Substring(230, 10).Trim();

				// Lanca uma exceção de formato de arquivo incorreto.
				if (!ocorrencias.Equals(string.Empty))
				{
					this.Thread.Exception.Raise("c-BancosSv", 10, "Ocorrências - " + ocorrencias);
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				// Inicializando a transacao.
				base.brabevexPb.BeginTransaction();

				// From here on, every exception thrown, including the errors raised for unknown
				// codes or payments, rolls back all changes made for this file.
				try
				{
					// Opcao = 1 -> Cabecalho do Lote
					leituraLinha = leitura.ReadLine();
					ocorrencias = leituraLinha.Substring(230, 10).Trim();
					object[] retornoCriarOcorrenciaHeader;

                    if (!ocorrencias.Equals(string.Empty))
                    {
                        bool erro = false;

                        retornoCriarOcorrenciaHeader = this.CriarOcorrenciaHeader(ocorrencias, out erro, idDocumento, documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia);
                        if (retornoCriarOcorrenciaHeader != null) 
						{
                            dataTable.Rows.Add(retornoCriarOcorrenciaHeader);
                        }

                        // A rejected batch header ends reading with only the header row. This
                        // return skips the Commit; the finally block still calls CloseTransaction.
                        if (erro)
                        {
                            return dataTable;
                        }
                    }
					
					// Vai percorrendo pelas linhas dos registros de detalhes.
					int quantidadeLinhas = this.ContarNumeroLinhasArquivo(caminho);
					string leituraLinhaRegistro, chaveIdentificacao = string.Empty;
					double chaveIdentificacaoDouble;
					// Além de Cabecalho do arquivo (1), Cabeçalho do Lote (1), Trailler do Lote (1) e Trailler do Arquivo (1).
					
					Pagamento pagamento = new Pagamento(this.brabevexPb);
					bool erroSegmentoA = false;

					// Lines minus file header, batch header, batch trailer and file trailer. A
					// 7-line file gives 3 detail reads, and the trailer read follows them.
					for (int conta = 0; conta < (quantidadeLinhas - 4); conta++)
					{
						// Opcao = 3 -> Registros de Detalhe
						leituraLinha = leitura.ReadLine();
                        
                        // previa is -1 when a code on this line is a settlement code. Only then
                        // does the code below change the payment, document or commitment;
                        // otherwise lines are reported without changes.
                        previa = this.VerificaPrevia(leituraLinha);

						// 14 -> Segmento
						leituraLinhaRegistro = leituraLinha.Substring(13, 1);

						if (!leituraLinhaRegistro.Equals("B"))
						{
							if (!leituraLinha.Substring(13, 1).Equals("Z"))
							{
								ocorrencias = leituraLinha.Substring(230, 10).Trim();
								chaveIdentificacao = string.Empty;
								erroSegmentoA = false;
								if (documento.TipoServicoBordero == 4 || documento.TipoServicoBordero == 5) // Pagamento
								{
									// In payment batches (service 4 or 5) the payment AutoID sits
									// at offset 182 of the J segment. In debit batches (service 22)
									// it sits at offset 170 of the O segment, and in other batches
									// at offset 73 of the A segment. These are the same positions
									// where DetalheJPagamento, DetalheOPagamento and
									// DetalheADebitoCredito write pagamento.AutoID.
									chaveIdentificacao = leituraLinha.Substring(182, 20).Trim();
								}
								else if (documento.TipoServicoBordero == 22) // Débitos em Conta
								{
									chaveIdentificacao = leituraLinha.Substring(170, 20).Trim();
								}
								else
								{
									chaveIdentificacao = leituraLinha.Substring(73, 20).Trim();
								}
								// A key that is not an integer becomes AutoID 0. The Exists check
								// then fails, and error 17 is raised with the key as read.
								pagamento = new Pagamento(base.brabevexPb);

								if (double.TryParse(chaveIdentificacao, NumberStyles.Integer, null, out chaveIdentificacaoDouble))
								{
									pagamento.AutoID = Convert.ToInt32(chaveIdentificacao);
								}
								else
								{
									pagamento.AutoID = 0;
								}

								// Verifica se a chave de idenficiação do pagamento é válida.
								if (!pagamento.Exists())
								{
									// The exception leaves the loop, and the catch below rolls
									// back every earlier change to this document.
									this.Thread.Exception.Raise("c-BancosSv", 17,
										"O pagamento de identificação '" + chaveIdentificacao + "' não foi encontrado.");

									throw new Exception(this.Thread.Exception.FullDescription);
								}

                                if (!ocorrencias.Equals(string.Empty)) 
								{
                                    bool erro = false;
                                    object[] retornoCriarOcorrenciaDetalhe = this.CriarOcorrenciaDetalhe(pagamento, ocorrencias, out erro);
                                    erroSegmentoA = erro;
                                    dataTable.Rows.Add(retornoCriarOcorrenciaDetalhe);
                                    
									if (erro)
                                    {
										// A rejected settled payment is undone: the document value
										// is reduced by the payment's original value, its movement
										// is removed from the creditor's current account and the
										// payment is deleted. The pre-accounting regeneration is
										// left until after the loop so it runs once.
										if(previa < 0)
										{
											documento.Edit();
											documento.Valor = documento.Valor - pagamento.ValorOriginal;
											documento.Update(true);

											Credor credor = new Credor(this.brabevexPb);
											credor.Load(pagamento.CompromissoPagamento.DocumentoCompromisso.GetSProperty(Documento.CredorDocumento_Name));
											ControleContaCorrenteCredor controleContaCorrenteCredor = new ControleContaCorrenteCredor(this.brabevexPb, credor);
											controleContaCorrenteCredor.ExcluirMovimento(pagamento);
											controleContaCorrenteCredor.Persistir();

											pagamento.Delete();
											regerarPreLancamentos = true;
										}
                                    }
                                    else
                                    {
										// A settled payment counts as accepted both here, when no
										// code failed, and in the branch below, when the line has
										// no codes at all.
										if (previa < 0)
										{
											this.AlterarSituacaoCompromissoParaPago(pagamento);
										}
                                    }
                                }
                                else
                                {
									if (previa < 0)
									{
										this.AlterarSituacaoCompromissoParaPago(pagamento);
									}
                                }
							}
							else if (leituraLinha.Substring(13, 1).Equals("Z"))
							{
								// A Z segment belongs to the key read from the last A, J or O
								// line. When the payment exists, 25 characters from offset 78 are
								// saved as its authentication; otherwise the line is ignored.
								pagamento = new Pagamento(base.brabevexPb);

								if (double.TryParse(chaveIdentificacao, NumberStyles.Integer, null, out chaveIdentificacaoDouble))
								{
									pagamento.AutoID = Convert.ToInt32(chaveIdentificacao);
								}
								else
								{
									pagamento.AutoID = 0;
								}

								if (pagamento.Exists())
								{
                                    pagamento.Edit();
                                    pagamento.Autenticacao = leituraLinha.Substring(78, 25);
                                    pagamento.Update();
                                }
                            }
                        }
                        else 
						{
							if (!erroSegmentoA)
							{
							string resultado = "Os pagamentos foram realizados com sucesso!";
							this.CriarHistoricoBordero(idDocumento, resultado);
							// In this reader a B segment adds a success row and a history entry
							// unless the A segment before it carried a rejection.
							dataTable.Rows.Add(new object[] { resultado, string.Empty, false });
							}
						}
					}

					// Opcao = 5 -> Trailler do Lote
					leituraLinha = leitura.ReadLine();
					// The batch trailer is the next line after the detail count. Any code on it
					// raises error 11, which rolls back everything in this file.
					ocorrencias = leituraLinha.Substring(230, 10).Trim();

					if (!ocorrencias.Equals(string.Empty))
					{
						this.Thread.Exception.Raise("c-BancosSv", 11, "Ocorrências - " + ocorrencias);
						throw new Exception(this.Thread.Exception.FullDescription);
					}

					// Runs before the Commit so that the regenerated entries join the same
					// transaction. RegerarPreLancamentosContabeis can throw because of the
					// accounting closing date or existing imports, which rolls back the deletions
					// too.
					if(regerarPreLancamentos)
						RegerarPreLancamentosContabeis(documento);

					// Comtetando a transacao.
					base.brabevexPb.Transaction.Commit();
				}
				catch
				{
					// cancelando a transacao.
					base.brabevexPb.Transaction.RollBack();
					throw;
				}
				finally
				{
					// encerrando a transacao.
					base.brabevexPb.CloseTransaction();
				}
       
			}
       
        
			return dataTable;
		}

        /// <summary>
        /// Reads a return file that can hold several batches and payments from several
        /// DocumentoBancos, using the bank's return directory. Each batch gets its own transaction,
        /// so an exception keeps the batches already committed. Unknown payments and batch errors
        /// become rows instead of exceptions.
        /// </summary>
        public virtual DataTable LerArquivoRetorno(Banco banco, string nomeArquivo)
        {
            // A name without any dot gets ".ret"; a name with a dot anywhere is used as given.
            if (nomeArquivo.IndexOf('.') == -1) 
			{
                nomeArquivo = nomeArquivo + ".ret";
            }
            string caminho = banco.CaminhoRetornoPagamento + nomeArquivo;

			int previa = 0;

            if (!File.Exists(caminho))
            {
                this.Thread.Exception.Raise("c-BancosSv", 15,
                    "O arquivo '" + caminho + "' não foi encontrado.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            DataTable dataTable = new DataTable("Ocorrencias");
            dataTable.Columns.Add("Descricao", Type.GetType("System.String"));
            dataTable.Columns.Add("Detalhe", Type.GetType("System.String"));
            dataTable.Columns.Add("Sucesso", Type.GetType("System.Boolean"));

            // Leitura do arquivo.
            using (StreamReader leitura = new StreamReader(caminho))
			{

				// Opcao = 0 -> Cabecalho
				string leituraLinha = leitura.ReadLine();
				string ocorrenciasHeaderArquivo = leituraLinha.Substring(230, 10).Trim();

				// Lanca uma exceção de formato de arquivo incorreto.
				if (!ocorrenciasHeaderArquivo.Equals(string.Empty))
				{
					this.Thread.Exception.Raise("c-BancosSv", 10, "Ocorrências - " + ocorrenciasHeaderArquivo);
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				string loteAtual = null;
				
				// The batch count is the number of the last batch, read from a separate pass over
				// the file; batches are expected to be numbered from 0001 upwards.
				int quantidadeLoteArquivo = this.ObterQuantidadeLotesArquivo(caminho);
				for(int contaLote = 0; contaLote < quantidadeLoteArquivo; contaLote ++)
				{
					// Ignora a primeira linha (Cabeçalho do Lote) do próximo lote.
					leituraLinha = leitura.ReadLine();
					// Skips lines still belonging to the batch just handled. This happens when a
					// batch header was rejected and its lines were left unread, or when a batch
					// had no detail lines and its trailer was left unread. For a rejected batch
					// 0002 the reader moves past all 0002 lines to the header of 0003.
					if (loteAtual != null)
					{
						while (loteAtual == leituraLinha.Substring(3, 4).Trim()) 
							leituraLinha = leitura.ReadLine();
					}

					loteAtual = leituraLinha.Substring(3, 4).Trim();
					
					ocorrenciasHeaderArquivo = leituraLinha.Substring(230, 10).Trim();
					// A batch header code is looked up with document 0, and no history entry is
					// written. A failing code adds a row and skips the whole batch, leaving its
					// lines to the skip loop of the next pass.
					if (!ocorrenciasHeaderArquivo.Equals(string.Empty)) 
					{
						bool erro = false;
						string resultado = this.CriarOcorrencia(ocorrenciasHeaderArquivo, out erro, 0, banco);
						if (erro)
						{
							// Correr o risco de alterar o modo como será retornada a dataTable de ocorrências.
							object[] retornoCriarOcorrenciaHeaderBatch = new object[3];
							retornoCriarOcorrenciaHeaderBatch[0] = "Problemas no Header do Lote.";
							retornoCriarOcorrenciaHeaderBatch[1] = resultado;
							retornoCriarOcorrenciaHeaderBatch[2] = erro;
							dataTable.Rows.Add(retornoCriarOcorrenciaHeaderBatch);
							continue;
						}
					}

					
					// Vai percorrendo pelas linhas dos registros de detalhes.
					int quantidadePagLote = this.ObterQuantidadePagamentosArquivo(caminho, loteAtual);
					string chaveIdentificacao = string.Empty;
					Pagamento pagamento = new Pagamento(base.brabevexPb);
					bool erroSegmentoA = false;

					// The transaction covers the details and trailer of this batch only.
					base.brabevexPb.BeginTransaction();
					try
					{
						DocumentoBancos bordero = null;

						// Opcao = 3 -> Registros de Detalhe
						for (int contaPagLote = 0; contaPagLote < quantidadePagLote; contaPagLote ++)
						{
							leituraLinha = leitura.ReadLine();

                            previa = this.VerificaPrevia(leituraLinha);

							if (!leituraLinha.Substring(13, 1).Equals("B"))
							{
								if (!leituraLinha.Substring(13, 1).Equals("Z"))
								{
									// Linha contém um registro de detalhe válido.
									chaveIdentificacao = string.Empty;
									erroSegmentoA = false;
									// Batches of any service type can be mixed here. The key is
									// taken from offset 170 for an O segment and from offset 182
									// (J layout) otherwise, and offset 73 (A layout) is used when
									// that field is blank.
									chaveIdentificacao = leituraLinha.Substring(leituraLinha.Substring(13, 1).Equals("O") ? 170 : 182, 20).Trim();
									// A blank key at the J offset falls back to the A offset, so A
									// lines and J lines are both matched.
									if (chaveIdentificacao.Equals(string.Empty))
									{
										chaveIdentificacao = leituraLinha.Substring(73, 20).Trim();
									}
									
									double chaveIdentificacaoDouble;
									pagamento = new Pagamento(base.brabevexPb);
									if (double.TryParse(chaveIdentificacao, NumberStyles.Integer, null, out chaveIdentificacaoDouble))
									{
										pagamento.AutoID = Convert.ToInt32(chaveIdentificacao);
									}
									else
									{
										pagamento.AutoID = 0;
									}

									// Verifica se o pagamento foi encontrado.
									if (!pagamento.Exists())
									{
										// An unknown payment adds a row instead of raising. The
										// row's text reads fields at the J positions: creditor
										// name from offset 61, date from offset 91 and ValorAPagar
										// from offset 152. "05032024" becomes "05/03/2024", and
										// the value in cents is divided by 100 and shown in the
										// current culture's currency format.
										string credorString = leituraLinha.Substring(61, 29);
										string dtVencString = leituraLinha.Substring(91, 8);
										dtVencString = dtVencString.Insert(4, "/");
										dtVencString = dtVencString.Insert(2, "/");
										decimal valorDecimal = Convert.ToDecimal(leituraLinha.Substring(152, 15));
										valorDecimal = valorDecimal / 100;

										dataTable.Rows.Add(new object[]
                                        {
                                            "Pagamento não encontrado.",
                                            "O pagamento referente a identificação '" + chaveIdentificacao + "' não foi encontrado. " + Environment.NewLine +
                                            "Identificação do Compromisso: " + Environment.NewLine + 
                                            "- Credor: '" + credorString.Trim() + "'" + Environment.NewLine + 
                                            "- Data de Vencimento: '" + dtVencString + "'" + Environment.NewLine + 
                                            "- Valor: '" + valorDecimal.ToString("C") + "'",
                                            true
                                        });
										continue;
									}
									else if (pagamento.DocumentoBC == null || pagamento.DocumentoBC.Tipo.Documento != "BD")
									{
										// Payments that belong to no DocumentoBancos, or to one
										// whose type is not "BD", are reported and skipped without
										// any change.
										dataTable.Rows.Add(new object[]
                                        {
                                            "Borderô não encontrado.",
                                            "O pagamento de identificação '" + chaveIdentificacao + "' não pertence a um documento do tipo 'Borderô'.",
                                            true
                                        });
										continue;
									}

									// Verifica as ocorrências e sucesso do pagamento.
									ocorrenciasHeaderArquivo = leituraLinha.Substring(230, 10).Trim();
									if (!ocorrenciasHeaderArquivo.Equals(string.Empty))
									{
										bool erro = false;
										object[] retornoCriarOcorrenciaDetalhe = this.CriarOcorrenciaDetalhe(pagamento, ocorrenciasHeaderArquivo, out erro);
										erroSegmentoA = erro;
										dataTable.Rows.Add(retornoCriarOcorrenciaDetalhe);
									
										if (erro)
										{
											// The document is loaded from the payment, so one file
											// can change several documents. Unlike the other
											// overload, this one regenerates the pre-accounting
											// entries after each deleted payment.
											bordero = new DocumentoBancos(this.brabevexPb);
											bordero.AutoId = pagamento.DocumentoBC.AutoId;
											bordero.Load();
											if(previa < 0)
											{
												bordero.Edit();
												bordero.Valor = bordero.Valor - pagamento.ValorOriginal;
												bordero.Update(true);

												Credor credor = new Credor(this.brabevexPb);
												credor.Load(pagamento.CompromissoPagamento.DocumentoCompromisso.GetSProperty(Documento.CredorDocumento_Name));
												ControleContaCorrenteCredor controleContaCorrenteCredor = new ControleContaCorrenteCredor(this.brabevexPb, credor);
												controleContaCorrenteCredor.ExcluirMovimento(pagamento);
												controleContaCorrenteCredor.Persistir();

												pagamento.Delete();
												RegerarPreLancamentosContabeis(bordero);
											}
										}
										else
										{
											if(previa < 0)
												AlterarSituacaoCompromissoParaPago(pagamento);
										}
									}
									else
									{
										if(previa < 0)
											AlterarSituacaoCompromissoParaPago(pagamento);
									}
								}
								else if (leituraLinha.Substring(13, 1).Equals("Z"))
								{
									pagamento = new Pagamento(base.brabevexPb);
									double chaveIdentificacaoDouble;
									if (double.TryParse(chaveIdentificacao, NumberStyles.Integer, null, out chaveIdentificacaoDouble))
									{
										pagamento.AutoID = Convert.ToInt32(chaveIdentificacao);
									}
									else
									{
										pagamento.AutoID = 0;
									}
									if (pagamento.Exists())
									{
										pagamento.Edit();
										pagamento.Autenticacao = leituraLinha.Substring(78, 25);
										pagamento.Update();
									}
								}
							}
							else if (!erroSegmentoA)
							{
								// No history entry is written here, unlike the single-document
								// reader.
								string resultado = "Os pagamentos foram realizados com sucesso!";
								dataTable.Rows.Add(new object[] { resultado, string.Empty, false });
							}
						}
					
						// The trailer is read only when the batch had detail lines. Otherwise it
						// is left for the skip loop of the next pass.
						if (quantidadePagLote > 0) 
							ocorrenciasHeaderArquivo = leitura.ReadLine().Substring(230, 10).Trim();
						else
							ocorrenciasHeaderArquivo = string.Empty;

						if (!ocorrenciasHeaderArquivo.Equals(string.Empty))
						{
							bool erro = false;
							string resultado = this.CriarOcorrencia(ocorrenciasHeaderArquivo, out erro, 0, banco);
							// A failing code on the batch trailer adds a row and the batch is
							// still committed; the single-document reader throws in this case.
							if (erro)
							{
								// Correr o risco de alterar o modo como será retornada a dataTable de ocorrências.
								object[] retornoCriarOcorrenciaHeaderBatch = new object[3];
								retornoCriarOcorrenciaHeaderBatch[0] = "Problemas no Trailler do Lote.";
								retornoCriarOcorrenciaHeaderBatch[1] = resultado;
								retornoCriarOcorrenciaHeaderBatch[2] = erro;
								dataTable.Rows.Add(retornoCriarOcorrenciaHeaderBatch);
							}
						}
						base.brabevexPb.Transaction.Commit();
					}
					catch 
					{
						// The rollback covers only this batch; the exception then stops the
						// remaining batches.
						base.brabevexPb.Transaction.RollBack();
						throw;
					}
					finally
					{
						base.brabevexPb.CloseTransaction();
					}
				}
			}

            return dataTable;
        }

        /// <summary>
        /// Verifica se as ocorrências da linha indicam baixa do pagamento.
        /// </summary>
        /// <param name="headerBordero">Linha do arquivo de retorno.</param>
        /// <returns>0 - Sem ocorrência de baixa; -1 - Possui ocorrência de baixa.</returns>
		public virtual int VerificaPrevia(string headerBordero)
		{ 
			// Returns -1 when a code on the line is registered as a settlement code (Baixa) for
			// the bank in the first three characters, and 0 otherwise. Codes are read two at a
			// time and the scan stops at the first settlement code. For "00BD", with BD a
			// settlement code, the result is -1 after two lookups.
			string numeroBanco = headerBordero.Substring(0, 3).Trim();
			string ocorrencias = headerBordero.Substring(230, 10).Trim();
			string codigoOcorrencia = string.Empty;
			int previa = 0;
			OcorrenciaRetornoRemessa oco = new OcorrenciaRetornoRemessa(base.brabevexPb);

			// The bank is loaded again for every code. An unknown code is loaded without the
			// existence check that CriarOcorrencia makes, and an odd number of characters makes
			// Substring throw on the last one.
			while (!ocorrencias.Equals(string.Empty) && previa != -1)
			{
				codigoOcorrencia = ocorrencias.Substring(0, 2);
				ocorrencias = ocorrencias.Remove(0, 2);

				oco.Clear();
				Banco banco = new Banco(base.brabevexPb);
				banco.Numero = numeroBanco;
				banco.Load();
				oco.Banco = banco;
				oco.Codigo = codigoOcorrencia;
				oco.Load();

				if(oco.Baixa)
					previa = -1;
				else
					previa = 0;
			}

			return previa;
		}

		/// <summary>
		/// Rebuilds the pre-accounting entries of a DocumentoBancos after its payments change. This
		/// happens only when the "CT"/"BC" interface is active, the document date is after the
		/// accounting limit, and the entries have not yet been imported.
		/// </summary>
		protected void RegerarPreLancamentosContabeis(DocumentoBancos bordero)
		{
			if (bordero == null)
				throw new ArgumentNullException("Não foi dado o documento de banco.");

			ControleSistema controleSistema = new ControleSistema(base.brabevexPb);
			if (controleSistema.InterfaceEstaAtiva("CT", "BC"))
			{
				ControleLancamento controleLancamento = new ControleLancamento(base.brabevexPb);
				DateTime limiteContabilidade = controleLancamento.ObterDataLimiteContabilidade("BC");

				// A document dated on or before the limit date raises error 6, so the deletion
				// that led here is rolled back by the caller.
				if (bordero.DataLancamento <= limiteContabilidade)
				{
					this.Thread.Exception.Raise("OfficeManager", 6,
						string.Format("A data limite da contabilidade impede essa operação.{0}Documento: {1}{0}Data do documento: {2}{0}Data limite: {3}",
						Environment.NewLine, bordero.PsFormat(), bordero.DataLancamento.ToShortDateString(), limiteContabilidade.ToShortDateString()));
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				ImportadorPreLancamentosBancos importador =
					new ImportadorPreLancamentosBancos(brabevexPb);
				// Entries already imported into accounting block the rebuild with the same error,
				// which also rolls back.
				if (importador.VerificarPreLancamentosImportador(bordero))
				{
					this.Thread.Exception.Raise("OfficeManager", 6,
						string.Format("Os pré-lançamentos contábeis do documento de bancos já foram importados para a contabilidade.{0}Documento: {1}",
						Environment.NewLine, bordero.PsFormat()));
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				GeradorPreLancamentosBancos geradorPreLancamentos = 
					new GeradorPreLancamentosBancos(brabevexPb);
				// The existing entries are undone first so that generating them again does not add
				// a second set.
				geradorPreLancamentos.DesfazerPreLancamentos(bordero);
				geradorPreLancamentos.GerarPreLancamentosDocumento(bordero, null);
			}
		}

    }
}
