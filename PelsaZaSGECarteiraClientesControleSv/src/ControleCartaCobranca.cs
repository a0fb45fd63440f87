/*
 * Emits a collection letter for one receivable document and records that the letter was sent for
 * it. EmitirCartaCobranca loads the document, the portfolio text and, through that text's
 * property, its standard text. It passes the standard text's id and the document id to the
 * printing controller and keeps the URL it returns. Only after that does it write the association
 * record, and it writes that record only when no record for the same text and document already
 * exists.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleCartaCobranca : BrabevexControlSv
    {
        /// <summary>
        /// Built once in the constructor with the same broker, and reused by every emission made
        /// through this instance.
        /// </summary>
        private ControleImpressaoCartaCobranca ctrlImpressaoCarta;

        public ControleCartaCobranca(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            ctrlImpressaoCarta = new ControleImpressaoCartaCobranca(brabevexPb); 
        }
       
        /// <summary>
        /// Returns exactly the URL produced by GerarCartaCobranca; the association record is a side
        /// effect.
        /// </summary>
        public string EmitirCartaCobranca(int idTextoCarteira, int idDocumento)
        {
            DocumentosReceber documento = new DocumentosReceber(brabevexPb);
            documento.Load(idDocumento);

            TextoCarteiraCliente textoCarteiraCliente = new TextoCarteiraCliente(brabevexPb);
            textoCarteiraCliente.Load(idTextoCarteira);

            TextoPadrao textoPadrao = new TextoPadrao(brabevexPb);
            // The standard text is found through the value stored in the portfolio text, so the
            // letter is generated from textoPadrao.AutoId and not from idTextoCarteira.
            textoPadrao.Load(textoCarteiraCliente.GetSProperty(TextoCarteiraCliente.TextoPadrao_Name));

            string url = ctrlImpressaoCarta.GerarCartaCobranca(textoPadrao.AutoId, idDocumento);

            // Runs after generation, so if GerarCartaCobranca throws, no association is recorded.
            GerarRegistroCartaCobrancaDocumento(textoCarteiraCliente, documento);

            return url;
        }

        private void GerarRegistroCartaCobrancaDocumento(TextoCarteiraCliente textoCarteira, DocumentosReceber documento)
        {
            // Keeps one record per text/document pair: emitting the same letter for the same
            // document twice leaves a single record.
            if (!ExisteRegistroCartaCobrancaDocumento(textoCarteira, documento))
            {
                //Incluir registro na tabela de associação se não existir
                RegistroCartaCobranca registroCartaCobranca = new RegistroCartaCobranca(brabevexPb);

                registroCartaCobranca.CartaCobranca = textoCarteira;
                registroCartaCobranca.Documento = documento;
                registroCartaCobranca.CreateNew();
                registroCartaCobranca.Update(true);
            }
        }

        private bool ExisteRegistroCartaCobrancaDocumento(TextoCarteiraCliente textoCarteira, DocumentosReceber documento)
        {
            // Both filters are applied before LoadSet, so only records matching this document and
            // this text are loaded; HasObjects is true when at least one matches.
            RegistrosCartasCobrancas cartasCobracas = new RegistrosCartasCobrancas(brabevexPb);
            cartasCobracas.FilterByDocumento(documento);
            cartasCobracas.FilterByCartaCobranca(textoCarteira);
            cartasCobracas.LoadSet();

            return cartasCobracas.HasObjects;
        }
    }
}
