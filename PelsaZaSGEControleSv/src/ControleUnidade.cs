/*
 * Converts quantities between units using registered ConversaoUnidades records. A direct
 * origin-to-destination record multiplies by its factor; failing that, a reverse record divides by
 * its factor. Failing both, the call raises an error or, when conversion is not required, returns
 * the value unchanged. Units can be given as entities or as ids, which are loaded first.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleEntidadesSv;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleUnidade : BrabevexControlSv
    {
        public ControleUnidade(BrabevexPersistenceBroker pb)
            : base(pb)
        {
        }

        /// <summary>
        /// Conversion is required on this overload, so a missing record throws.
        /// </summary>
        public decimal Converter(decimal valor, Unidade unidadeOrigem, Unidade unidadeDestino)
        {
            return Converter(valor, unidadeOrigem, unidadeDestino, true);
        }

        public decimal Converter(decimal valor, Unidade unidade1, Unidade unidade2, bool obrigatorioEncontrarConversao)
        {
            ConversaoUnidades conv = new ConversaoUnidades(brabevexPb);
            conv.UnidadeOrigem = unidade1;
            conv.UnidadeDestino = unidade2;
            if (conv.Exists())
            {
                // Example: an A→B record with factor 12 turns 3 in A into 36 in B.
                return valor * conv.FatorConversao;
            }
            else
            {
                // Resets the probe before the swapped units are set. Example: with only a B→A
                // record of factor 12 stored, 36 in A becomes 36 / 12 = 3 in B.
                conv.Clear();
                conv.UnidadeOrigem = unidade2;
                conv.UnidadeDestino = unidade1;
                // A positive factor is required, so a zero factor never reaches the division.
                if (conv.Exists() && conv.FatorConversao > 0)
                {
                    return valor / conv.FatorConversao;
                }
                else
                {
                    if (obrigatorioEncontrarConversao)
                    {
                        Thread.Exception.Raise("c-SGESv", 18, unidade1.PsFormat() + "->" + unidade2.PsFormat() + "\r\nVerifique o cadastro de conversão entre unidades no Office Manager.");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                    // With the conversion not required, the quantity is returned unchanged.
                    return valor;
                }
            }
        }

        /// <summary>
        /// Loads both units by id, then converts with conversion required.
        /// </summary>
        public decimal Converter(decimal valor, int idUnidadeOrigem, int idUnidadeDestino)
        {
            return Converter(valor, this.ObterUnidade(idUnidadeOrigem), this.ObterUnidade(idUnidadeDestino));
        }

        public Unidade ObterUnidade(int idUnidade)
        {
            return (Unidade)new ControleEntidades(Thread).CarregarEntidade(new Unidade(brabevexPb), idUnidade);
        }
    }
}
