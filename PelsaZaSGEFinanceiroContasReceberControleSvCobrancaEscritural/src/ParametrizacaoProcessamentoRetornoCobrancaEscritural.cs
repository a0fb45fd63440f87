/*
 * Holds the inputs for processing a return file; the constructor creates the occurrence list
 * empty, while the config, agent and file name fields start null.
 */
using PelsaZa.SGE.Entidade;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class ParametrizacaoProcessamentoRetornoCobrancaEscritural
    {
        public UtilitariosContasReceber Config;
        public AgenteRecebedor Agente;
        public string NomeArquivoRetorno;
        public List<OcorrenciaRetorno> OcorrenciasRetorno;

        public ParametrizacaoProcessamentoRetornoCobrancaEscritural()
        {
            OcorrenciasRetorno = new List<OcorrenciaRetorno>();
        }
    }
}
