/*
 * Reads a whole return file held in a string into typed records, one per line, and exposes them in
 * file order. LerRegistros builds the first record with no agreement number, infers the agreement
 * from it through InferirConvenio, and passes that to FabricaRegistros for every later line.
 * CodigoBanco, DadosArquivoRetorno and Convenios must be set before reading.
 */
using System.IO;
using System.Collections.Generic;
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RetornoCobrancaEscritural : IEnumerable<Registro>
    {
        public string CodigoBanco;
        public List<string> Convenios;
        public string DadosArquivoRetorno;
        private StringReader Leitor;
        private List<Registro> Registros;

        public RetornoCobrancaEscritural()
        {
            Registros = new List<Registro>();
        }

        public void LerRegistros()
        {
            int numeroLinha = 0;
            Registro proximoRegistro;
            string convenio;
            // Records are appended to the existing list, which nothing clears. Every line, blank
            // ones included, becomes a record, numbered from 1.
            using (Leitor = new StringReader(DadosArquivoRetorno))
            {
                proximoRegistro = LerProximoRegistro(++numeroLinha, string.Empty);
                // The first line is built with an empty agreement number, so under bank "001" an
                // unrecognized first line becomes a RegistroDesconhecido even when a seven-digit
                // agreement is inferred afterwards.
                convenio = InferirConvenio(proximoRegistro);
                while (proximoRegistro != null)
                {
                    Registros.Add(proximoRegistro);
                    proximoRegistro = LerProximoRegistro(++numeroLinha, convenio);
                }
            }
        }

        private void VerificarParametrizacao()
        {
            if (string.IsNullOrEmpty(CodigoBanco))
                throw new System.InvalidOperationException("Falta o código do banco.");

            if (DadosArquivoRetorno == null)
                throw new System.InvalidOperationException("Faltam os dados do arquivo de retorno.");
        }

        private Registro LerProximoRegistro(int numeroLinha, string convenio)
        {
            Registro saida = null;
            string proximaLinha = Leitor.ReadLine();
            // A null from ReadLine marks the end of the text and ends the loop in LerRegistros.
            if (proximaLinha != null)
            {
                saida = FabricaRegistros.FabricarRegistro(CodigoBanco, proximaLinha, numeroLinha, convenio);
            }
            return saida;
        }

        public List<string> ObterOcorrenciasDistintas()
        {
            List<string> saida = new List<string>();
            RegistroTransacaoBradesco registroTransacao;
            foreach (var item in Registros)
            {
                // Only one transaction class is inspected, and records of other classes add
                // nothing. Codes keep their order of first appearance, so 06, 02, 06 gives 06, 02.
                if (item is RegistroTransacaoBradesco)
                {
                    registroTransacao = (RegistroTransacaoBradesco)item;
                    if (!saida.Contains(registroTransacao.Ocorrencia))
                    {
                        saida.Add(registroTransacao.Ocorrencia);
                    }
                }
            }
            return saida;
        }

        #region Implementação da Interface IEnumerable

        public IEnumerator<Registro> GetEnumerator()
        {
            return Registros.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return Registros.GetEnumerator();
        }

        #endregion Implementação da Interface IEnumerable

        #region Métodos auxiliares

        private string InferirConvenio(Registro header)
        {
            if (header != null)
            {
                // Reads seven characters at 149 from the first record, whatever its type, and
                // keeps them only when listed in Convenios. Otherwise, or for an empty file, the
                // result is empty, which turns off the seven-digit paths in FabricaRegistros.
                string convenio = header.Ler(149, 7);
                if (!string.IsNullOrEmpty(convenio) && Convenios.Contains(convenio))
                {
                    return convenio;
                }
            }
            return string.Empty;
        }

        public Registro ObterRegistro(int zeroBasedIndex)
        {
            // Zero-based; an index outside 0 to Count - 1 makes the List indexer throw
            // ArgumentOutOfRangeException.
            return Registros[zeroBasedIndex];
        }

        #endregion Métodos auxiliares
    }
}
