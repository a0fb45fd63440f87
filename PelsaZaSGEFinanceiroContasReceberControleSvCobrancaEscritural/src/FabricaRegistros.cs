/*
 * Turns one line of a bank return file into a typed record. FabricarRegistro asks
 * Registro.IdentificarRegistro for the line's kind. It builds header and trailer records directly
 * and hands transaction lines to FabricarRegistroTransacao. That method picks a class by the
 * three-digit bank code and, for code "001", by whether the agreement number has seven characters.
 * The class keeps no state, so each result depends only on the arguments.
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public static class FabricaRegistros
    {
        /// <summary>
        /// numeroLinha is only passed on to the record, and numeroConvenio is consulted only for
        /// bank code "001"; for every other code it is ignored.
        /// </summary>
        public static Registro FabricarRegistro(string codigoBanco, string conteudoLinhaArquivoRetorno, int numeroLinha, string numeroConvenio)
        {
            Registro saida = null;
            switch (Registro.IdentificarRegistro(conteudoLinhaArquivoRetorno))
            {
                case TipoRegistro.HEADER:
                    saida = new RegistroHeader(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                case TipoRegistro.TRANSACAO:
                    saida = FabricarRegistroTransacao(codigoBanco, conteudoLinhaArquivoRetorno, numeroLinha, numeroConvenio);
                    break;
                
                case TipoRegistro.TRAILLER:
                    saida = new RegistroTrailler(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                default:
                    // Lines of an unrecognized kind are still parsed as transactions when the bank
                    // is "001" and the agreement has seven characters: codigoBanco "001" with
                    // "1234567" gives the seven-digit-agreement transaction record, while
                    // "123456", or any other bank, gives a RegistroDesconhecido.
                    if (codigoBanco == "001" && EhConvenio7(numeroConvenio))
                        saida = FabricarRegistroTransacao(codigoBanco, conteudoLinhaArquivoRetorno, numeroLinha, numeroConvenio);
                    else
                        saida = new RegistroDesconhecido(conteudoLinhaArquivoRetorno, numeroLinha);
                break;
                 
            }
            return saida;
        }

        private static Registro FabricarRegistroTransacao(
                    string codigoBanco, 
                    string conteudoLinhaArquivoRetorno, 
                    int numeroLinha, 
                    string numeroConvenio)
        {
            Registro saida = null;
            // Bank codes are compared as exact strings, so "001" matches but "1" or " 001" fall to
            // the default and throw.
            switch (codigoBanco)
            {
                case "001":
                    if (EhConvenio7(numeroConvenio))
                        saida = new RegistroTransacaoBancoBrasilConvenio7(conteudoLinhaArquivoRetorno, numeroLinha);
                    else
                        saida = new RegistroTransacaoBancoBrasil(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;
                
                case "237":
                    saida = new RegistroTransacaoBradesco(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;
                
                case "104":
                    saida = new RegistroTransacaoCaixa(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;
                
                case "399":
                    saida = new RegistroTransacaoHSBC(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;
                
                case "341":
                    saida = new RegistroTransacaoItau(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                case "422":
                    saida = new RegistroTransacaoSafra(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                case "756":
                    saida = new RegistroTransacaoSicoob(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                case "748":
                    saida = new RegistroTransacaoSicredi(conteudoLinhaArquivoRetorno, numeroLinha);
                    break;

                default:
                    // Only transaction lines reach this switch, so an unlisted bank code throws on
                    // the first transaction line, while headers and trailers are built without it.
                    throw new System.InvalidOperationException("Banco desconhecido: " + codigoBanco);
            }
            return saida;
        }

        private static bool EhConvenio7(string numeroConvenio)
        {
            // Only the length is checked: any seven-character string, digits or not, counts, and
            // null or empty gives false.
            return !string.IsNullOrEmpty(numeroConvenio) && numeroConvenio.Length == 7;
        }
    }
}
