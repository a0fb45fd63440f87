/*
 * Checks whether a funnel may move to a new phase, throwing a specific exception for each refused
 * case. A move into the phase with code CC skips every check. Otherwise the new phase must differ
 * from the current one and must follow it directly in sequence, except for a move from CD to PF.
 * It also may not be RA while the funnel's credit analysis result is PN.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    public class ValidadorFaseFunil
    {
        public ValidadorFaseFunil()
        {
        }

        public static bool ValidarNovaFase(FunilVendaEmpreendimento funil, FaseFunilVenda faseNova)
        {
            FaseFunilVenda faseAtual = funil.FaseAtualFunil;

            if (EhFaseValidacao(faseNova))
            {
                ValidacaoMesmaFase(faseAtual, faseNova);
                ValidacaoFaseNaoSubsequente(faseAtual, faseNova);
                ValidacaoAnaliseCreditoPedente(funil, faseNova);
            }
            
            // Never returns false: a refusal always surfaces as an exception.
            return true;
        }

        private static bool EhFaseValidacao(FaseFunilVenda fase)
        {
            return !EhFaseCancelamentoContrato(fase);
        }

        private static bool EhFaseCancelamentoContrato(FaseFunilVenda fase)
        {
            return fase.Codigo == "CC";
        }

        private static void ValidacaoMesmaFase(FaseFunilVenda faseAtual, FaseFunilVenda faseNova)
        {

            // Compares phases by code, not by object identity.
            if (faseAtual.Codigo == faseNova.Codigo)
            {
                throw new ExcecaoMesmaFase("Funil já está na fase " + faseNova.Descricao);
            }
        }

        private static void ValidacaoFaseNaoSubsequente(FaseFunilVenda faseAtual, FaseFunilVenda faseNova)
        {
            // For example, a current sequential of 3 passes only when ControleFaseFunil reports 3
            // as the new phase's predecessor; otherwise only the CD to PF move avoids the
            // exception.
            if (faseAtual.Sequencial != ControleFaseFunil.ObterSequencialAnterior(faseNova))
            {
                if (!CasoConferenciaDocumentacaoPrefeitura(faseAtual, faseNova))
                {
                    string mensagem = string.Format("Não é permitido ao funil iniciar a fase {0}, pois esta não é subsequente da fase {1}, atual do funil.",faseNova.Descricao, faseAtual.Descricao);
                    throw new ExcecaoFaseNaoSubsequente(mensagem);             
                }
            }
        }

        
        private static bool CasoConferenciaDocumentacaoPrefeitura(FaseFunilVenda faseAtual, FaseFunilVenda faseNova)
        {
            return faseAtual.Codigo == "CD" && faseNova.Codigo == "PF";
        }

        private static void ValidacaoAnaliseCreditoPedente(FunilVendaEmpreendimento funil, FaseFunilVenda faseNova)
        {
            if (faseNova.Codigo == "RA")
            {
                if (funil.ResultadoAnalise == "PN")
                {
                    throw new ExcecaoFaseAnalisePendente("Não é permitido salvar esta fase quando o resultado da análise de crédito é pendente.");
                }
            }
        }
    }
}
