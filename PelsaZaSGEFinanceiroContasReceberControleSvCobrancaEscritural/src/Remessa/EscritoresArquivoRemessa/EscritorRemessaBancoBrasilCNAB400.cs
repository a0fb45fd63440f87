/*
 * Writes the remittance in Banco do Brasil's 400-column layout, one line per record appended to
 * the shared builder of EscritorRemessa in the order EscreverArquivo calls these methods. Each
 * method concatenates fixed-width fields in layout order: text is upper-cased, cut or right-padded
 * with blanks, numbers are left-padded with zeros, dates are ddMMyy and values have two implied
 * decimals. The widths in every method add up to exactly 400, e.g. in the header
 * 1+1+7+2+8+7+5+9+6+30+18+6+7+22+7+258+6, so changing one field's width needs a matching change in
 * a filler.
 */
using System;
using System.Linq;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.EscritoresArquivoRemessa
{
	public class EscritorRemessaBancoBrasilCNAB400 : EscritorRemessa
	{
		protected override void EscreverHeader(HeaderRemessaCobrancaEscritural header)
		{
			StringBuilder sbHeader = new StringBuilder(400);
			sbHeader.Append(FormatarTexto(header.IdentificacaoRegistro, 1));
			// Numeric literals go through FormatarNumeroTexto, e.g. 1 at width 2 becomes "01".
			sbHeader.Append(FormatarNumeroTexto(1, 1));//Operacao=1.Remessa
			sbHeader.Append(FormatarTexto("REMESSA", 7));//Literal remessa
			sbHeader.Append(FormatarNumeroTexto(1, 2));//Tipo servico=01.Cobranca
			sbHeader.Append(FormatarTexto("COBRANCA", 8));//Literal cobranca
			sbHeader.Append(ManipuladorString.InsereBranco(7));
			sbHeader.Append(FormatarTexto(header.NumeroAgencia, 5));//NumeroAgencia
			sbHeader.Append(FormatarNumeroTexto(header.NumeroConta, 9));//NumeroConta DV
			sbHeader.Append(ManipuladorString.Repetir('0', 6));
			sbHeader.Append(FormatarTexto(header.NomeCedente.ToUpper(), 30));
			sbHeader.Append(FormatarTexto("001BANCODOBRASIL", 18));//001=Banco do Brasil. Nome do banco.
			sbHeader.Append(FormatarDataDDMMAA(header.DataGravacaoArquivo));//Data de envio da remessa
			sbHeader.Append(FormatarNumeroTexto(header.SequencialRemessa, 7));
			sbHeader.Append(ManipuladorString.InsereBranco(22));
			sbHeader.Append(FormatarTexto(header.NumeroConvenioLider, 7));
			sbHeader.Append(ManipuladorString.InsereBranco(258));
			// The last six columns of every record hold its sequence, e.g. 1 for the header is
			// written as "000001".
			sbHeader.Append(FormatarNumeroTexto(header.SequencialRegistroArquivo, 6));

			// AppendLine puts the platform newline after each 400-column record.
			construtorArquivo.AppendLine(sbHeader.ToString());
		}

		protected override void EscreverDetalhe(DetalheRemessaCobrancaEscritural detalhe)
		{
			StringBuilder sbDetalhe = new StringBuilder(400);
			sbDetalhe.Append(FormatarTexto(detalhe.IdentificacaoRegistro, 1));//Identificacao Registro
			sbDetalhe.Append(FormatarTexto(detalhe.TipoInscricaoCedente, 2));//Tipo inscrição (02-CNPJ)
			sbDetalhe.Append(FormatarNumeroTexto(detalhe.CNPCedente, 14));//Numero inscrição (CNPJ do cedente)
			sbDetalhe.Append(FormatarTexto(detalhe.NumeroAgencia, 5));
			sbDetalhe.Append(FormatarNumeroTexto(detalhe.NumeroConta, 9));
			sbDetalhe.Append(FormatarTexto(detalhe.NumeroConvenioCedente, 7));
			// False keeps punctuation in this field while still upper-casing it.
			sbDetalhe.Append(FormatarTexto(detalhe.CodigoControleEmpresa, 25, false));// pode ter espaços. Deve ser único por carteira.
			// The numeric value is written zero-padded to 17 digits; a
			// non-numeric value is written as 0.
			sbDetalhe.Append(FormatarNumeroTexto(TratarNossoNumeroBB(detalhe.NossoNumero), 17));
			// These zero and blank runs are fixed fillers of the layout that keep later fields in
			// their columns.
			sbDetalhe.Append(ManipuladorString.Repetir('0', 2));
			sbDetalhe.Append(ManipuladorString.Repetir('0', 2));
			sbDetalhe.Append(ManipuladorString.InsereBranco(3));
			sbDetalhe.Append(FormatarTexto(detalhe.IndicativoMensagemSacadorAvalista, 1));
			sbDetalhe.Append(ManipuladorString.InsereBranco(3));
			sbDetalhe.Append(FormatarTexto(detalhe.VariacaoCarteira, 3));
			sbDetalhe.Append(FormatarTexto(detalhe.ContaCaucao, 1));
			sbDetalhe.Append(FormatarTexto(detalhe.NumeroBordero, 6));
			sbDetalhe.Append(FormatarTexto(detalhe.TipoCobranca, 5));
			sbDetalhe.Append(FormatarTexto(detalhe.NumeroCarteira, 2));
			sbDetalhe.Append(FormatarTexto(detalhe.Comando, 2));
			sbDetalhe.Append(FormatarTexto(detalhe.NumeroDocumento, 10, false));//Obrigatório preenchimento.
			sbDetalhe.Append(FormatarDataDDMMAA(detalhe.DataVencimento));
			// FormatarValor drops the separator, e.g. 123.45 becomes the digits 12345 before
			// padding to 13 columns.
			sbDetalhe.Append(FormatarValor(detalhe.ValorTitulo, 13));
			sbDetalhe.Append("001");//001=Banco do Brasil
			sbDetalhe.Append(FormatarTexto(detalhe.PrefixoAgenciaCobradora, 4));
			sbDetalhe.Append(FormatarTexto(detalhe.DigitoVerificadorAgenciaCobradora, 1));
			sbDetalhe.Append(FormatarTexto(detalhe.EspecieTitulo, 2));
			sbDetalhe.Append(FormatarTexto(detalhe.AceiteTitulo, 1));
			sbDetalhe.Append(FormatarDataDDMMAA(detalhe.DataEmissao));
			sbDetalhe.Append(FormatarTexto(detalhe.InstrucaoCodificada1, 2));
			sbDetalhe.Append(FormatarTexto(detalhe.InstrucaoCodificada2, 2));
			// A zero or negative interest writes 13 blanks instead of a zero-filled value.
			if (detalhe.Juros > 0) sbDetalhe.Append(FormatarValor(detalhe.Juros, 13));
			else sbDetalhe.Append(ManipuladorString.InsereBranco(13));
			// These four fields arrive as strings and go through FormatarTexto, so they are
			// right-padded with blanks rather than zero-filled; any formatting must already be in
			// the string.
			sbDetalhe.Append(FormatarTexto(detalhe.DataLimiteConcessao, 6));
			sbDetalhe.Append(FormatarTexto(detalhe.ValorDesconto, 13));
			sbDetalhe.Append(FormatarTexto(detalhe.ValorIOF, 13));
			sbDetalhe.Append(FormatarTexto(detalhe.ValorAbatimento, 13));
			sbDetalhe.Append(FormatarTexto(detalhe.TipoInscricaoSacado, 2));//Tipo inscrição (02-CNPJ)
			// Non-digits such as dots and slashes are stripped before zero-padding, e.g.
			// "12.345.678/0001-90" becomes 14 digits.
			sbDetalhe.Append(FormatarNumeroTexto(detalhe.CNPSacado, 14));//Numero inscrição (CNPJ do sacado)
			sbDetalhe.Append(FormatarTexto(detalhe.NomeSacado, 37));
			sbDetalhe.Append(ManipuladorString.InsereBranco(3));//3 Brancos obrigatórios
			sbDetalhe.Append(FormatarTexto(detalhe.EnderecoSacado, 40, false));
			sbDetalhe.Append(FormatarTexto(detalhe.BairroSacado, 12));
			sbDetalhe.Append(FormatarTexto(detalhe.CEPSacado, 8));
			sbDetalhe.Append(FormatarTexto(detalhe.NomeCidadeSacado, 15));
			sbDetalhe.Append(FormatarTexto(detalhe.UFCidadeSacado, 2));
			sbDetalhe.Append(FormatarTexto(detalhe.ObservacaoMensagemSacadorAvalista, 40, false));
			sbDetalhe.Append(FormatarNumeroTexto(detalhe.NumeroDiasProtesto, 2));
			sbDetalhe.Append(ManipuladorString.InsereBranco(1));
			sbDetalhe.Append(FormatarNumeroTexto(detalhe.SequencialRegistroArquivo, 6));

			construtorArquivo.AppendLine(sbDetalhe.ToString());
		}

		/// <summary>
		/// Returns 0 for an empty, null or non-numeric value, or for one too large for int, since
		/// TryParse fails in each of those cases; e.g. "12345" returns 12345.
		/// </summary>
		private static int TratarNossoNumeroBB(string nossoNumeroDetalhe)
		{
			if (nossoNumeroDetalhe != String.Empty)
			{
				int valorNossoNumero;
				bool converteuNossoNumero = Int32.TryParse(nossoNumeroDetalhe, out valorNossoNumero);
				if(converteuNossoNumero) return Convert.ToInt32(nossoNumeroDetalhe);
			}

			return 0;
		}

		protected override void EscreverDetalheOpcionalMulta(DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta)
		{
			StringBuilder sbDetalheOpcionalMulta = new StringBuilder(400);
			sbDetalheOpcionalMulta.Append(FormatarTexto(detalheOpcionalMulta.IdentificacaoRegistro, 1));
			sbDetalheOpcionalMulta.Append(FormatarTexto("99", 2));//99=Outros
			// Written as one digit; the multa width 12 below plus 372 blanks keep the record at
			// 400 columns.
			sbDetalheOpcionalMulta.Append(FormatarNumeroTexto(detalheOpcionalMulta.CodigoMulta, 1));//1=com multa //2=sem multa
			sbDetalheOpcionalMulta.Append(FormatarDataDDMMAA(detalheOpcionalMulta.DataInicioCobrancaMulta));
			sbDetalheOpcionalMulta.Append(FormatarValor(detalheOpcionalMulta.PercentualMulta, 12));
			sbDetalheOpcionalMulta.Append(ManipuladorString.InsereBranco(372));
			sbDetalheOpcionalMulta.Append(FormatarNumeroTexto(detalheOpcionalMulta.SequencialRegistroArquivo, 6));

			construtorArquivo.AppendLine(sbDetalheOpcionalMulta.ToString());
		}

		protected override void EscreverDetalheOpcionalEnvioEmail(DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail)
		{
			StringBuilder sbDetalheOpcionalEnvioEmail = new StringBuilder(400);
			sbDetalheOpcionalEnvioEmail.Append(FormatarTexto(detalheOpcionalEnvioEmail.IdentificacaoRegistro, 1));
			sbDetalheOpcionalEnvioEmail.Append(FormatarTexto("01", 2));//01=Envio de email ao sacado
			
			// The address is passed with its own length so FormatarTexto only upper-cases it and
			// never cuts it.
			string emailSacado = detalheOpcionalEnvioEmail.EnderecoEmailSacado;
			int tamanhoEmail = emailSacado.Length;
			sbDetalheOpcionalEnvioEmail.Append(FormatarTexto(emailSacado, tamanhoEmail, false));
			// The address field is 136 columns, e.g. a 20-character address is followed by 116
			// blanks.
			sbDetalheOpcionalEnvioEmail.Append(ManipuladorString.InsereBranco(136-tamanhoEmail));

			// Blanks up to column 394, leaving the last six columns for the sequence.
			sbDetalheOpcionalEnvioEmail.Append(ManipuladorString.InsereBranco(255));
			sbDetalheOpcionalEnvioEmail.Append(FormatarNumeroTexto(detalheOpcionalEnvioEmail.SequencialRegistroArquivo, 6));

			construtorArquivo.AppendLine(sbDetalheOpcionalEnvioEmail.ToString());
		}

		protected override void EscreverTrailler(TraillerRemessaCobrancaEscritural trailler)
		{
			StringBuilder sbTrailler = new StringBuilder(400);
			sbTrailler.Append(FormatarTexto(trailler.IdentificacaoRegistro, 1));
			// Only the identification in column 1 and the sequence in the last six columns carry
			// data.
			sbTrailler.Append(ManipuladorString.InsereBranco(393));//Registro Trailler obrigatoriamente possui o valor "9" na Posição "001 a 001".
			sbTrailler.Append(FormatarNumeroTexto(trailler.SequencialRegistroArquivo, 6));

			construtorArquivo.AppendLine(sbTrailler.ToString());
		}
	}
}
