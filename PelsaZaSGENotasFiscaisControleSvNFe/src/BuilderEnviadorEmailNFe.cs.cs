/*
 * Builds an EnviadorEmailNFe from an e-mail configuration, one NFe authorization (entry or exit)
 * and a repository. The fluent setters only store references and can be called in any order before
 * Build. Build loads the authorization XML and unwraps its NFe to take the recipient and carrier
 * e-mails. It hands the same authorization to a DANFE builder, wraps the XML through
 * FabricaArquivoDocumentoEletronico and renders the PDF. If both authorizations are set, the entry
 * one wins because it is tested first.
 */
using System.Xml;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
    public class BuilderEnviadorEmailNFe
    {
        private ConfiguracaoEmail config = null;
        private AutorizacaoNFeEntrada autorizacaoEntrada = null;
        private AutorizacaoNFeSaida autorizacaoSaida = null;
        private RepositorioNFe repositorio = null;

        public BuilderEnviadorEmailNFe ComConfiguracaoEmail(ConfiguracaoEmail config)
        {
            this.config = config;
            return this;
        }

        public BuilderEnviadorEmailNFe ComAutorizacao(AutorizacaoNFeEntrada autorizacao)
        {
            this.autorizacaoEntrada = autorizacao;
            return this;
        }

        public BuilderEnviadorEmailNFe ComAutorizacao(AutorizacaoNFeSaida autorizacao)
        {
            this.autorizacaoSaida = autorizacao;
            return this;
        }

        public BuilderEnviadorEmailNFe ComRepositorio(RepositorioNFe repositorio)
        {
            this.repositorio = repositorio;
            return this;
        }

        public EnviadorEmailNFe Build()
        {
            var enviador = new EnviadorEmailNFe();
            // The DANFE builder is created before the branch and shares the repository, so
            // whichever authorization is chosen below can be added to it.
            var builder = new BuilderGeradorDanfe().ComRepositorio(this.repositorio);
            var doc = new XmlDocument();

            // Constrói informações de envio de email a partir de autorização de NFe de entrada
            if (this.autorizacaoEntrada != null)
            {
                // LoadXml throws XmlException on malformed authorization XML, aborting Build
                // before any sender field is set.
                doc.LoadXml(this.autorizacaoEntrada.XmlAutorizacao);
                var nfe = new BuilderUnwrapperNFeBribeNex().ComNotaFiscal(this.autorizacaoEntrada.NFe).ComRepositorio(this.repositorio).Build();
                enviador.EmailDestinatarioNFe = nfe.DestinatarioEmail;
                enviador.EmailTransportador = nfe.TransportadorEmail;
                builder.ComAutorizacao(this.autorizacaoEntrada);
            }
            // Constrói informações de envio de email a partir de autorização de NFe de saída
            else if (this.autorizacaoSaida != null)
            {
                doc.LoadXml(this.autorizacaoSaida.XmlAutorizacao);
                var nfe = new BuilderUnwrapperNFeBribeNex().ComNotaFiscal(this.autorizacaoSaida.NFe).ComRepositorio(this.repositorio).Build();
                // Exit notes read DestinatarioEmails rather than DestinatarioEmail; the sender
                // later splits this value on commas, one To recipient per piece.
                enviador.EmailDestinatarioNFe = nfe.DestinatarioEmails;
                enviador.EmailTransportador = nfe.TransportadorEmail;
                builder.ComAutorizacao(this.autorizacaoSaida);
            }

            enviador.ConfigEmail = this.config;
            // The cast takes the first electronic document built from the loaded XML and throws
            // InvalidCastException if it is not a WrapperNFeXML.
            enviador.NFe = (WrapperNFeXML)FabricaArquivoDocumentoEletronico.Fabricar(doc).DocumentosEletronicos[0];
            // The PDF is rendered here, during Build, so the sender only carries finished bytes.
            enviador.Danfe = builder.Build().GerarPdf();

            return enviador;
        }
    }
}
