/*
 * Builds the fixed-width header line and the per-document detail lines of a bank collection
 * remittance file by overriding the two line hooks of ArquivoBanco, whose helpers supply the
 * agency, account and date text. The header takes the agent's account, the leading convênio
 * number, the current company's name and the next remittance sequence. Each detail line takes one
 * receivable document and adds payer, amount, instruction and note data, loading the issuing
 * company, the bank instruction and any linked service invoices through the persistence broker.
 * The length of the leading convênio number (7 digits or not) picks the layout variant in both
 * methods.
 */
using System;
using System.Text;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	public class ArquivoBancoBrasil : ArquivoBanco
	{

		/// <summary>
		/// Passes the broker to the base class; GeraDetalhe later reuses it as brabevexPb to load
		/// Empresa, InstrucaoBancaria and DocumentosReceberNFS records.
		/// </summary>
		public ArquivoBancoBrasil(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk){}

		protected override string GeraCabecalho(BorderoRemessa bordero, DateTime dataGravacao)
		{
			string agencia = this.RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 5);
			string conta = this.RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 9);
			string convenioLider = bordero.CarteiraBordero.NumeroConvenienteLider;

			// Accents are stripped first and the name is then cut to 30 characters, so it fits the
			// 30-wide space-padded field further on.
			string nome = ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.Nome);
			if( nome.Length > 30 )
			{
				nome = nome.Substring(0, 30);
			}

			// SequencialRemessa holds the last number used: empty gives 1, and "41" gives 42,
			// written as "0000042". A non-numeric value makes Convert.ToInt32 throw
			// FormatException, and the new number is not written back here.
			string seqRemessa = bordero.CarteiraBordero.SequencialRemessa;
			int sequencial = 1;
			if (!seqRemessa.Equals(string.Empty))
			{
				sequencial = Convert.ToInt32(seqRemessa) + 1;
			}
			
			// Capacity and maximum capacity are both 400, so any append that would pass 400
			// characters throws ArgumentOutOfRangeException instead of producing a longer line.
			StringBuilder linha = new StringBuilder(400,400);
			
			linha.Append("01REMESSA01COBRANCA");
			
			linha.Append(ManipuladorString.InsereBranco(7));
	
			linha.Append(ManipuladorString.InsereZeroEsquerda(agencia, 5));

			linha.Append(ManipuladorString.InsereZeroEsquerda(conta, 9));

			// A 7-digit convênio does not fit this 6-wide slot, so the slot is zero-filled and the
			// full 7 digits are written further on, after 22 blanks.
			if (convenioLider.Length == 7)
			{
				linha.Append("000000");
			}
			else
			{
				linha.Append(ManipuladorString.InsereZeroEsquerda(convenioLider, 6));
			}
				
			linha.Append(ManipuladorString.InsereEspacosDireita(nome, 30));
				
			linha.Append(ManipuladorString.InsereEspacosDireita("001BANCO DO BRASIL", 18));
				
			linha.Append(RecuperarData(dataGravacao));
				
			linha.Append(sequencial.ToString("0000000"));
			
			// Both branches add 287 characters (22 + 7 + 258, or 287 blanks), so the tail length
			// is the same whatever the convênio length.
			if (convenioLider.Length == 7)
			{
				linha.Append(ManipuladorString.InsereBranco(22));
				linha.Append(ManipuladorString.InsereZeroEsquerda(convenioLider, 7));
				linha.Append(ManipuladorString.InsereBranco(258));
			}
			else
			{
				linha.Append(ManipuladorString.InsereBranco(287));
			}
				
			// The header's own record sequence is always "000001".
			linha.Append("000001");
			
			return linha.ToString();
		}

		/// <summary>
		/// The caller supplies sequencial, the record number, which is written as six digits at the
		/// end of the line.
		/// </summary>
		protected override string GeraDetalhe(BorderoRemessa bordero, DocumentosReceber documento, int sequencial)
		{
			string cnpj = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.CNP);

			string agencia = this.RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 5);
			string conta = this.RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 9);
			string convenioLider = bordero.CarteiraBordero.NumeroConvenienteLider;
			// The document's company is loaded from the database on every call, one read per
			// detail line, only to get its AutoId.
			Empresa empresa = new Empresa(this.brabevexPb);
			empresa.Codigo = documento.EmpresaDocumento;
			empresa.Load();
			// For example, AutoId 3, EKey "NF", number "123" and series "1" give "3*NF*123*1",
			// later space-padded to 25.
			string nnn = empresa.AutoId + "*" + documento.TipoDocumentoDocumento.EKey + "*" + documento.NumeroDocumento + "*" + documento.Serie;
			string grupoValor = bordero.CarteiraBordero.GrupoValor;
			string prefixoTitulo = bordero.CarteiraBordero.PrefixoTitulo;
			string variacao = bordero.CarteiraBordero.Variacao;
			string contaCaucao = bordero.CarteiraBordero.ContaCaucao;
			string codigoResponsabilidade = bordero.CarteiraBordero.CodigoResponsabilidade;
			string numeroCarteira = bordero.CarteiraBordero.NumeroCarteira;
			string ocorrenciaCarteira = bordero.CarteiraBordero.OcorrenciaCarteira;
			string numeroTitulo = documento.NumeroDocumento;
			if (numeroTitulo.Length > 10)
			{
				numeroTitulo = numeroTitulo.Substring(0, 10);
			}
			// This is the amount still open: total receivable minus principal received plus
			// renegotiated receivable, so 1000 - 400 + 50 = 650.
			decimal valorTitulo = documento.TotalaReceber - documento.TotalPrincipalRecebido + documento.TotalaReceberRenegociado;
			// The decimal separator (',' or '.') is removed, giving the implied-cents form.
			// For example "1234,56" becomes "123456".
			string strValorTitulo = ManipuladorString.Remover(decimal.Round(valorTitulo, 2).ToString(), new char[] { ',', '.' });
			string codigoCarteira = bordero.CarteiraBordero.BancoCarteira.Numero;
			string especieTitulo = bordero.CarteiraBordero.Especie;
			string instrucao1 = "";
			string instrucao2 = "";
			//busca instrucao
			InstrucaoBancaria instrucao = new InstrucaoBancaria(this.brabevexPb);
			instrucao.CartreiraInstrucao = bordero.CarteiraBordero;
			instrucao.ClienteInstrucao = documento.ClienteDocumento;
			instrucao.Banco = bordero.CarteiraBordero.BancoCarteira;
			if (instrucao.Exists())
			{
				instrucao1 = instrucao.Instrucao1;
				instrucao2 = instrucao.Instrucao2;
			}
			else
			{
				instrucao1 = bordero.CarteiraBordero.Instrucao1;
				instrucao2 = bordero.CarteiraBordero.Instrucao2;
			}
			//fim instrucao
			string valorMora = String.Empty;
			// Interest is the open amount times the daily rate, rounded to cents with the
			// separator removed: 650 × 0.0033 = 2.145, which rounds to 2.14 (Math.Round rounds
			// halves to even) and becomes "214". When interest is not charged, the value stays
			// empty and is only padded.
			if (documento.ClienteDocumento.CobrarJuros)
			{
				valorMora = ManipuladorString.Remover(Convert.ToString(Math.Round(valorTitulo * bordero.JurosDiarios, 2)), new char[] { ',', '.' });
			}
			// Discount term, discount, IOF and abatement are always sent as zeros.
			string prazoDesconto = "000000";
			string valorDesconto = "0000000000000";
			string valorIOF = "0000000000000";
			string valorAbatimento = "0000000000000";
			// A CNP of 11 digits without formatting is coded "01" and any other length "02".
			string codigoInscricaoPagador = cnpj.Length == 11 ? "01" : "02";
			string nomePessoaPagador = documento.ClienteDocumento.PessoaCliente.Nome;
			// The name is cut to 37 characters here; upper-casing and accent removal happen when
			// it is appended.
			if (nomePessoaPagador.Length > 37)
			{
				nomePessoaPagador = nomePessoaPagador.Substring(0, 37);
			}
			string enderecoPagador = String.Empty;
			string cepPagador = string.Empty;
			string cidadePagador = string.Empty;
			string estadoPagador = string.Empty;
			string bairroPagador = string.Empty;
			// The billing address is used when present. If it is present but its street is empty,
			// every address field stays empty and goes out as padding, with no fall-back to the
			// person's address.
			if (documento.ClienteDocumento.EnderecoCobranca != null)
			{
				if (!documento.ClienteDocumento.EnderecoCobranca.Logradouro.Equals(String.Empty))
				{
					// Outside the 7-digit layout the bairro is joined to the street text. The
					// 7-digit layout writes the bairro in its own 12-character field instead.
					if (convenioLider.Length != 7)
					{
						enderecoPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.EnderecoCobranca.Logradouro) + ", " + documento.ClienteDocumento.EnderecoCobranca.Numero + " " + documento.ClienteDocumento.EnderecoCobranca.Complemento + " " + ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.EnderecoCobranca.Bairro);
					}
					else
					{
						enderecoPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.EnderecoCobranca.Logradouro) + ", " + documento.ClienteDocumento.EnderecoCobranca.Numero + " " + documento.ClienteDocumento.EnderecoCobranca.Complemento;
					}
					cepPagador = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.EnderecoCobranca.CEP);
					cidadePagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.EnderecoCobranca.Cidade.Nome);
					estadoPagador = documento.ClienteDocumento.EnderecoCobranca.EstadoEndereco.Sigla;
					bairroPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.EnderecoCobranca.Bairro);
				}
			}
			else
			{
				if (convenioLider.Length != 7)
				{
					enderecoPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Logradouro) + ", " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Numero + " " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Complemento + " " + ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Bairro);
				}
				else
				{
					enderecoPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Logradouro) + ", " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Numero + " " + documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Complemento;
				}
				cepPagador = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.CEP);
				cidadePagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Cidade.Nome);
				estadoPagador = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;
				bairroPagador = ManipuladorString.FormatarSemAcentuacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Bairro);
			}
			// The text is first cut to the 52-wide field, then to 40 characters when the narrower
			// 7-digit layout applies.
			if (enderecoPagador.Length > 52)
			{
				enderecoPagador = enderecoPagador.Substring(0, 52);
			}
			if (convenioLider.Length == 7 && enderecoPagador.Length > 40)
			{
				enderecoPagador = enderecoPagador.Substring(0, 40);
			}
			if (cidadePagador.Length > 15)
			{
				cidadePagador = cidadePagador.Substring(0, 15);
			}
			// Service invoices linked to the document are loaded. If any exist, the current
			// object's invoice number becomes the message; otherwise the carteira message is used,
			// padded to 30. Either way the message is padded to 40 when appended.
			DocumentosReceberNFS documentosReceberNFS = new DocumentosReceberNFS(this.brabevexPb);
			documentosReceberNFS.FilterByDocReceber(documento);
			documentosReceberNFS.LoadSet();
			string mensagemNota = String.Empty;
			if (documentosReceberNFS.HasObjects)
			{
				mensagemNota = documentosReceberNFS.CurrentObject.NFSOrigem.Numero.ToString();
			}
			else
			{
				mensagemNota = ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(bordero.CarteiraBordero.Mensagem), 30);
			}

			StringBuilder linha = new StringBuilder(400, 400); //REGISTRO DE DETALHE
			// The first character of the record depends on the convênio length: "7" for 7 digits,
			// "1" otherwise.
			if (convenioLider.Length == 7)
			{
				linha.Append("7");
			}
			else
			{
				linha.Append("1");
			}
			linha.Append("02");
			linha.Append(ManipuladorString.InsereZeroEsquerda(cnpj, 14));
			linha.Append(ManipuladorString.InsereZeroEsquerda(agencia, 5));
			linha.Append(ManipuladorString.InsereZeroEsquerda(conta, 9));
			linha.Append(ManipuladorString.InsereZeroEsquerda(convenioLider, 6));
			linha.Append(ManipuladorString.InsereEspacosDireita(nnn, 25));
			// The 7-digit branch writes 21 zero characters. The other branch writes 16, ending
			// with the group value padded to 2.
			if (convenioLider.Length == 7)
			{
				linha.Append("00000000000000000");
				linha.Append("00");
				linha.Append("00");
			}
			else
			{
				linha.Append("000000000000");
				linha.Append("00");
				linha.Append(ManipuladorString.InsereZeroEsquerda(grupoValor, 2));
			}

			linha.Append(ManipuladorString.InsereBranco(4));
			linha.Append(ManipuladorString.InsereEspacosDireita(prefixoTitulo, 3));
			linha.Append(ManipuladorString.InsereZeroEsquerda(variacao, 3));
			linha.Append(ManipuladorString.InsereZeroEsquerda(contaCaucao, 1));
			// Only a 6-digit convênio sends its responsibility code; any other length gets six
			// zeros.
			if (convenioLider.Length == 6)
			{
				linha.Append(ManipuladorString.InsereZeroEsquerda(codigoResponsabilidade, 6));
			}
			else
			{
				linha.Append("000000");
			}
			// Layouts other than 7 digits get 11 zeros across this append and the next one, while
			// the 7-digit layout gets 5 blanks.
			if (convenioLider.Length != 7)
			{
				linha.Append("000000");//CNP Cedente - ajustado Ticket-195
			}
			else
			{
				linha.Append(ManipuladorString.InsereBranco(5));
			}
			//fim Ticket-195

			if (convenioLider.Length != 7)
			{
				linha.Append("00000");//fim ajustado Ticket-195
			}
			linha.Append(ManipuladorString.InsereZeroEsquerda(numeroCarteira, 2));
			linha.Append(ManipuladorString.InsereZeroEsquerda(ocorrenciaCarteira, 2));
			linha.Append(ManipuladorString.InsereEspacosDireita(numeroTitulo, 10));
			// The settlement date goes here and the issue date goes later; both are formatted by
			// the base RecuperarData.
			linha.Append(RecuperarData(documento.DataQuitacao));
			linha.Append(ManipuladorString.InsereZeroEsquerda(strValorTitulo, 13));
			// The bank number is appended unpadded, so any difference in its length shifts every
			// later field.
			linha.Append(codigoCarteira);
			linha.Append("0000");
			linha.Append(ManipuladorString.InsereBranco(1));
			linha.Append(ManipuladorString.InsereZeroEsquerda(especieTitulo, 2));
			linha.Append("N");
			linha.Append(RecuperarData(documento.DataEmissao));
			linha.Append(ManipuladorString.InsereZeroEsquerda(instrucao1, 2));
			linha.Append(ManipuladorString.InsereZeroEsquerda(instrucao2, 2));
			linha.Append(ManipuladorString.InsereZeroEsquerda(valorMora, 13));
			linha.Append(prazoDesconto);
			linha.Append(ManipuladorString.InsereZeroEsquerda(valorDesconto, 13));
			linha.Append(ManipuladorString.InsereZeroEsquerda(valorIOF, 13));
			linha.Append(ManipuladorString.InsereZeroEsquerda(valorAbatimento, 13));
			// The pagador code is already two characters, and it is followed by the same
			// unformatted CNP written near the start of the line.
			linha.Append(ManipuladorString.InsereZeroEsquerda(codigoInscricaoPagador, 2));
			linha.Append(ManipuladorString.InsereZeroEsquerda(cnpj, 14));
			linha.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(nomePessoaPagador.ToUpper()),37));
			linha.Append(ManipuladorString.InsereBranco(3));
			// Both layouts use 52 characters here: either 52 for the address, or 40 for the
			// address plus 12 for the bairro.
			if (convenioLider.Length != 7)
			{
				linha.Append(ManipuladorString.InsereEspacosDireita(enderecoPagador.ToUpper(), 52));
			}
			else
			{
				linha.Append(ManipuladorString.InsereEspacosDireita(enderecoPagador.ToUpper(), 40));
			}
			if (convenioLider.Length == 7)
			{
				linha.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(bairroPagador.ToUpper()), 12));
			}
			linha.Append(ManipuladorString.InsereZeroEsquerda(cepPagador, 8));
			linha.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(cidadePagador.ToUpper()), 15));
			// The state abbreviation is appended as stored, without padding.
			linha.Append(estadoPagador);

			linha.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(mensagemNota), 40));
			// The protest term is zero-padded to two digits.
			linha.Append(ManipuladorString.InsereZeroEsquerda(bordero.CarteiraBordero.PrazoProtesto.ToString(), 2));
			
			linha.Append(ManipuladorString.InsereBranco(1));

			linha.Append(sequencial.ToString("000000"));

			return linha.ToString();
		}
	}
}
