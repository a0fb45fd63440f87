/*
 * Builds the header line and one detail line per receivable document of a fixed-width remittance
 * file for a bordero, as overrides of ArquivoBanco. GeraCabecalho works out the next remittance
 * number from the carteira's last SequencialRemessa and keeps it in sqatual. GeraDetalhe writes
 * that same number into each detail line, so it relies on the header being built first. Each
 * detail loads the company, any billing instruction and any linked NFS through the persistence
 * broker. Every field is cut, padded or zero-filled to its width before it is appended.
 */
using System;
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	public class ArquivoSafra : ArquivoBanco
	{
		/// <summary>
		/// Remittance number set by GeraCabecalho and reused by every GeraDetalhe call. It stays 0
		/// until a header has been generated.
		/// </summary>
		int sqatual = 0;

		public ArquivoSafra(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{

		}

		protected override String GeraCabecalho(BorderoRemessa bordero, DateTime dataGravacao)
		{
			String banco = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 5);
			String agencia = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 9);
			String convenio = bordero.CarteiraBordero.NumeroConvenienteLider;

			String empresa = EmpresaCorrente.Pessoa.Nome;
			// The company name field is 30 characters wide, so longer names are cut before the
			// space padding is added.
			if (empresa.Length > 30)
				empresa = empresa.Substring(0, 30);

			String dtgravacao = RecuperarData(dataGravacao);
			
			// The next number is the stored one plus 1, and an empty value gives 1. For example
			// "41" gives 42, and "999" gives 1000, which wraps to 1. A non-numeric value makes
			// Convert.ToInt32 throw. The new number is not saved back to the carteira here.
			String sq = bordero.CarteiraBordero.SequencialRemessa;
			sqatual = 1;
			if (sq.Equals(String.Empty) == false)
				sqatual = Convert.ToInt32(sq) + 1;
			if (sqatual > 999)
				sqatual = 1;

			// With a maximum capacity of 400, Append throws ArgumentOutOfRangeException if the
			// line grows past 400 characters.
			StringBuilder headerLine = new StringBuilder(400, 400);
			headerLine.Append("01REMESSA");
			headerLine.Append("01");
			headerLine.Append("COBRANCA");
			headerLine.Append(ManipuladorString.InsereBranco(7));
			headerLine.Append(ManipuladorString.InsereZeroEsquerda(banco, 5));
			headerLine.Append(ManipuladorString.InsereZeroEsquerda(agencia, 9));
			headerLine.Append(ManipuladorString.InsereBranco(6));
			headerLine.Append(ManipuladorString.InsereEspacosDireita(empresa, 30));
			headerLine.Append(ManipuladorString.InsereEspacosDireita("422SAFRA", 14));
			headerLine.Append(ManipuladorString.InsereBranco(4));
			headerLine.Append(dtgravacao);
			headerLine.Append(ManipuladorString.InsereBranco(291));
			// The "000" format pads to three digits. After file 999 the number starts again at 1,
			// so it always takes three characters.
			headerLine.Append(sqatual.ToString("000"));
			// The header's own record number is fixed at 000001. Detail lines carry the sequencial
			// passed in by the caller.
			headerLine.Append("000001");
			return headerLine.ToString();
		}

		/// <summary>
		/// Returns one detail record for a document. It combines bordero, carteira, company, client
		/// and invoice data into fixed-width fields in a fixed order.
		/// </summary>
		protected override String GeraDetalhe(BorderoRemessa bordero, DocumentosReceber documento, int sequencial)
		{

			String cnpj = ManipuladorString.RetornaTextoSemFormatacao(EmpresaCorrente.Pessoa.CNP);
			String banco = RecuperarNumeroAgencia(bordero.AgenteRecebedor.ContaAgente.AgenciaConta, 5);
			String agencia = RecuperarNumeroConta(bordero.AgenteRecebedor.ContaAgente, 9);
			String convenio = bordero.CarteiraBordero.NumeroConvenienteLider;

			// The company that owns the document is loaded only to obtain its AutoId for
			// nossoNumero.
			Empresa empresa = new Empresa(brabevexPb);
			empresa.Codigo = documento.EmpresaDocumento;
			empresa.Load();

			// Joins the identifying values with '*'. For example, AutoId 7, key DP, number 1234
			// and serie 1 give "7*DP*1234*1", which is later space-padded to 25.
			String nossoNumero = empresa.AutoId + "*" + documento.TipoDocumentoDocumento.EKey + "*" +documento.NumeroDocumento + "*" + documento.Serie;
			String grupoValor = bordero.CarteiraBordero.GrupoValor;
			String prefixoTitulo = bordero.CarteiraBordero.PrefixoTitulo;
			String variacao = bordero.CarteiraBordero.Variacao;
			String contaCaucao = bordero.CarteiraBordero.ContaCaucao;
			String responsavel = bordero.CarteiraBordero.CodigoResponsabilidade;
			String carteira = bordero.CarteiraBordero.NumeroCarteira;
			String ocorrenciaCarteira = bordero.CarteiraBordero.OcorrenciaCarteira;

			String identificadorTitulo = documento.TipoDocumentoDocumento.EKey + "*" + documento.NumeroDocumento;
			if (identificadorTitulo.Length > 10)
				identificadorTitulo = identificadorTitulo.Substring(0, 10);

			// Open amount: total to receive, minus principal already received, plus the
			// renegotiated total. For example, 1000 - 400 + 50 = 650.
			decimal valor = documento.TotalaReceber - 
				documento.TotalPrincipalRecebido +
				documento.TotalaReceberRenegociado;


			valor = Decimal.Round(valor, 2);

			// The decimal separator comes from the current culture. Removing ',' and '.' turns 1234.50
			// into "123450", an amount in cents with an implied two decimals.
			String valorTitulo = ManipuladorString.Remover(valor.ToString(), new char[] { ',', '.' });
			String codigoBanco = bordero.CarteiraBordero.BancoCarteira.Numero;
			String especieTitulo = bordero.CarteiraBordero.Especie;

			String instrucao1 = "";
			String instrucao2 = "";

			// A bank instruction stored for this carteira, client and bank takes priority. When
			// none exists, the carteira's default instructions are used.
			InstrucaoBancaria instrucaoBancaria = new InstrucaoBancaria(brabevexPb);
			instrucaoBancaria.CartreiraInstrucao = bordero.CarteiraBordero;
			instrucaoBancaria.ClienteInstrucao = documento.ClienteDocumento;
			instrucaoBancaria.Banco = bordero.CarteiraBordero.BancoCarteira;
			if (instrucaoBancaria.Exists() == true)
			{
				instrucao1 = instrucaoBancaria.Instrucao1;
				instrucao2 = instrucaoBancaria.Instrucao2;
			}
			else
			{
				instrucao1 = bordero.CarteiraBordero.Instrucao1;
				instrucao2 = bordero.CarteiraBordero.Instrucao2;
			}

			String valorJuros = String.Empty;
			if (documento.ClienteDocumento.CobrarJuros == true)
			{
				// Interest is the open value times the bordero's daily rate, rounded to cents,
				// with separators stripped. For example, 650.00 × 0.01 rounds to 6.50, which
				// becomes "650". When the client is not charged interest, the value stays empty
				// before zero padding.
				valorJuros = Convert.ToString(Math.Round(valor*bordero.JurosDiarios,2));
				valorJuros = ManipuladorString.Remover(valorJuros, new char[] { ',', '.' });
			}

			// Currency and the three discount fields are always sent as zeros.
			String moedaTitulo = "000000";
			String primeiroDesconto = "0000000000000";
			String segundoDesconto = "0000000000000";
			String terceiroDesconto = "0000000000000";

			// A document number of 11 digits, once formatting is removed, is coded as "01". Every
			// other length is coded as "02".
			String tipoSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.CNP).Length == 11 ? "01" : "02";
			String cpfCnpjSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.CNP);
			String nomeSacado = documento.ClienteDocumento.PessoaCliente.Nome;

			if (nomeSacado.Length > 37)
				nomeSacado = nomeSacado.Substring(0, 37);

			String enderecoSacado = String.Empty;
			String cepSacado = String.Empty;
			String cidadeSacado = String.Empty;
			String estadoSacado = String.Empty;

			// A billing address takes priority over the person's address. If the billing address
			// exists but its Logradouro is empty, address, CEP, city and state all stay empty, and
			// the person's address is not used.
			if (documento.ClienteDocumento.EnderecoCobranca != null)
			{
				if (documento.ClienteDocumento.EnderecoCobranca.Logradouro.Equals(String.Empty) == false)
				{
					enderecoSacado = documento.ClienteDocumento.EnderecoCobranca.Logradouro + "," + 
						documento.ClienteDocumento.EnderecoCobranca.Numero + " " +
						documento.ClienteDocumento.EnderecoCobranca.Bairro;

					cepSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.EnderecoCobranca.CEP);
					cidadeSacado = documento.ClienteDocumento.EnderecoCobranca.Cidade.Nome;
					estadoSacado = documento.ClienteDocumento.EnderecoCobranca.EstadoEndereco.Sigla;
				}
			}
			else
			{
				enderecoSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Logradouro + "," + 
					documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Numero + " " +
					documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Bairro;

				cepSacado = ManipuladorString.RetornaTextoSemFormatacao(documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.CEP);
				cidadeSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.Cidade.Nome;
				estadoSacado = documento.ClienteDocumento.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;
			}
			
			// Cuts the address and city to the 50 and 15 character widths they are padded to
			// below.
			if (enderecoSacado.Length > 50)
				enderecoSacado = enderecoSacado.Substring(0, 50);

			if (cidadeSacado.Length > 15)
				cidadeSacado = cidadeSacado.Substring(0, 15);

			// Only the current object of the loaded NFS set supplies the invoice number. Without a
			// linked NFS, the field is sent as spaces.
			DocumentosReceberNFS docnfs = new DocumentosReceberNFS(brabevexPb);
			docnfs.FilterByDocReceber(documento);
			docnfs.LoadSet();

			String numNFS = String.Empty;
			if (docnfs.HasObjects)
			{
				numNFS = docnfs.CurrentObject.NFSOrigem.Numero.ToString();
			}

			if (numNFS.Length > 30)
				numNFS = numNFS.Substring(0, 30);
			StringBuilder corpoLine = new StringBuilder(400, 400);

			corpoLine.Append("102");
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(cnpj, 14));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(banco, 5));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(agencia, 9));
			corpoLine.Append(ManipuladorString.InsereBranco(6));
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(nossoNumero, 25));
			corpoLine.Append("000000000");
			corpoLine.Append(ManipuladorString.InsereBranco(30));
			corpoLine.Append("0");
			corpoLine.Append("00");
			corpoLine.Append(ManipuladorString.InsereBranco(1));
			corpoLine.Append("00");
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(carteira, 1));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(ocorrenciaCarteira, 2));
			corpoLine.Append("0000000000");
			// The date appended here is DataQuitacao, ahead of the amount. DataEmissao goes
			// further down, after the "A" flag.
			corpoLine.Append(RecuperarData(documento.DataQuitacao));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(valorTitulo, 13));
			corpoLine.Append("422");
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(banco, 5));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(especieTitulo, 2));
			corpoLine.Append("A");
			corpoLine.Append(RecuperarData(documento.DataEmissao));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(instrucao1, 2));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(instrucao2, 2));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(valorJuros, 13));
			corpoLine.Append(moedaTitulo);
			corpoLine.Append(primeiroDesconto);
			corpoLine.Append(segundoDesconto);
			corpoLine.Append(terceiroDesconto);
			corpoLine.Append(tipoSacado);
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(cpfCnpjSacado, 14));
			// Name, address and city are upper-cased and stripped of accents before padding, which
			// keeps the output to unaccented capitals.
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(nomeSacado.ToUpper()), 40));
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(enderecoSacado.ToUpper()), 50));
			corpoLine.Append(ManipuladorString.InsereBranco(2));
			corpoLine.Append(ManipuladorString.InsereZeroEsquerda(cepSacado, 8));
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(cidadeSacado.ToUpper()), 15));
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(estadoSacado, 2));
			corpoLine.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.FormatarSemAcentuacao(numNFS), 30));
			corpoLine.Append(ManipuladorString.InsereBranco(7));
			// The bank number is appended without padding, so its length shifts every field after
			// it.
			corpoLine.Append(codigoBanco);
			// The remittance number from the header is followed by this record's six-digit
			// sequence. For example, sqatual 42 and sequencial 3 give "042000003".
			corpoLine.Append(sqatual.ToString("000"));
			corpoLine.Append(sequencial.ToString("000000"));
			return corpoLine.ToString();
		}
	}
}
