/*
 * Builds the XML text of an NF-e electronic invoice from abstract properties that a subclass
 * supplies for one invoice. Gerar creates a fresh XmlDocument in the shared xmlNFe field and calls
 * infNFE. infNFE appends groups in a fixed order: ide, emit, dest, optional entrega, one det per
 * item, total, transp, optional cobr, optional infAdic, optional exporta, then backup tags. Every
 * builder creates its nodes through xmlNFe, so all of them depend on Gerar having created that
 * document first. While building, the code saves the access key and contingency data through
 * abstract hooks. It records blank contact fields as rows in PossiveisErros and returns a file
 * name with the XML text.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using MAN = PelsaZa.OfficeManager;
using ENT = PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public abstract partial class ControleNotaFiscalEletronica : BrabevexControlSv
    {
        /// <summary>
        /// Used only as the version of the XML declaration written in Gerar; the layout version of
        /// infNFe is the separate literal "2.00" set in infNFE.
        /// </summary>
        private const string VERSAO_XML = "1.0";
        /// <summary>
        /// These constants replace the recipient's CNPJ, IE and name in dest whenever
        /// IdentificacaoAmbiente equals IDENTIFICACAO_AMBIENTE_HOMOLOGACAO.
        /// </summary>
        private const string XNOME_HOMOLOGACAO = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
        private const string CNPJ_HOMOLOGACAO = "99999999000191";
        private const string INSCRESTADUAL_HOMOLOGACAO = "";
        /// <summary>
        /// Compared as a string with IdentificacaoAmbiente, so the abstract property must return
        /// exactly this text for dest to pick the substitute values.
        /// </summary>
        private const string IDENTIFICACAO_AMBIENTE_HOMOLOGACAO = "2";

        /// <summary>
        /// Backing field for PossiveisErros; it stays null until the property is first read, and
        /// every later read returns the same table.
        /// </summary>
        private DataTable _possiveiErros = null;

        /// <summary>
        /// Set once in the constructor by appending a Bin\ArquivoEletronico\ folder to the
        /// application's full path; readonly, so it cannot change afterwards.
        /// </summary>
        private readonly string ARQUIVO_ELETRONICO;

        /// <summary>
        /// Starts as true and is written as the enviarDANFE tag, "1" or "0", only when
        /// AcrescentarTagsUsoSMTP finds a complete e-mail configuration.
        /// </summary>
        private bool _enviarDANFE = true;

        /// <summary>
        /// Document under construction, replaced by Gerar on each call; every CreateElement in the
        /// builders goes through it, so they must not run before Gerar has assigned it.
        /// </summary>
        protected XmlDocument xmlNFe;

        /// <summary>
        /// Maps tag names to readable labels for the messages built in CriarElemento;
        /// IniciarDicionario fills it once from the constructor.
        /// </summary>
        private Hashtable dicionario = new Hashtable();

        /// <summary>
        /// Item cursor read through TemMaisItens, det, ProximoItem and PrimeiroItem. infNFE walks
        /// it without rewinding first, and infAdic later rewinds it with PrimeiroItem to sum the
        /// approximate taxes.
        /// </summary>
        protected abstract ControleItemNotaFiscalEletronica Itens { get; }
        public abstract string ANTT { get; }
        public abstract string Backup { get; }
        public abstract decimal BaseCalculoICMS { get; }
        public abstract decimal BaseCalculoICMSSubstituiçãoTributaria { get; }
        public abstract string ClienteSUFRAMA { get; }
        public abstract string CodigoMunicipioGeradorICMS { get; }
        public abstract string CodigoNaturezaOperacao { get; }
        public abstract bool Conjugada { get; }
        /// <summary>
        /// DateTime.MinValue means no contingency: ide then leaves out dhCont, but still passes the
        /// value to SalvarContingencia.
        /// </summary>
        public abstract DateTime ContingenciaDataHora { get; set; }
        /// <summary>
        /// ide calls Trim on this value before testing it, so it must return a string, possibly
        /// empty, and never null.
        /// </summary>
        public abstract string ContingenciaJustificativa { get; set; }
        public abstract DateTime DataEmissao { get; }
        public abstract DateTime DataEntradaSaida { get; }
        public abstract ENT.Empresa EmpresaNota { get; }
        public abstract string HoraEntradaSaida { get; }
        public abstract string DescricaoNaturezaOperacao { get; }
        public abstract string DestinatarioBairro { get; }
        public abstract string DestinatarioCEP { get; }
        public abstract string DestinatarioCNPJ { get; }
        public abstract string DestinatarioComplemento { get; }
        public abstract string DestinatarioCPF { get; }
        public abstract string DestinatarioEmail { get; }
        public abstract string DestinatarioEmails { get; }
        public abstract string DestinatarioInscricaoEstadual { get; }
        public abstract string DestinatarioLogradouro { get; }
        public abstract string DestinatarioMunicipioCodigoIBGE { get; }
        public abstract string DestinatarioMunicipioNome { get; }
        public abstract string DestinatarioNomeRazaoSocial { get; }
        public abstract string DestinatarioNumero { get; }
        public abstract string DestinatarioPaisCodigoBACEN { get; }
        public abstract string DestinatarioPaisNome { get; }
        public abstract string DestinatarioTelefone { get; }
        public abstract string DestinatarioUF { get; }
        public abstract bool Devolucao { get; }
        /// <summary>
        /// A null value means the invoice has no duplicates, and infNFE leaves out the cobr group
        /// entirely.
        /// </summary>
        public abstract ControleNotaFiscalEletronicaDuplicata Duplicata { get; }
        public abstract string EmbarqueUF { get; }
        public abstract string EmbarqueLocal { get; }
        public abstract string EmitenteBairro { get; }
        public abstract string EmitenteCEP { get; }
        public abstract string EmitenteCNPJ { get; }
        public abstract string EmitenteCodigoUF { get; }
        public abstract string EmitenteComplemento { get; }
        public abstract string EmitenteInscricaoEstadual { get; }
        public abstract string EmitenteInscricaoEstadualSubstitutoTributario { get; }
        public abstract string EmitenteInscricaoMunicipal { get; }
        public abstract string EmitenteCNAE { get; }
        public abstract string EmitenteLogradouro { get; }
        public abstract string EmitenteMunicipioNome { get; }
        public abstract string EmitenteNomeFantasia { get; }
        public abstract string EmitenteNumero { get; }
        public abstract string EmitentePaisCodigoBACEN { get; }
        public abstract string EmitentePaisNome { get; }
        public abstract string EmitenteRazaoSocial { get; }
        public abstract string EmitenteTelefone { get; }
        public abstract string EmitenteUF { get; }
        public abstract string EnderecoBairro { get; }
        public abstract string EnderecoComplemento { get; }
        public abstract bool EnderecoEntregaDiferenteEnderecoDestinatario { get; }
        public abstract string EnderecoLogradouro { get; }
        public abstract string EnderecoMunicipioCodigoIBGE { get; }
        public abstract string EnderecoMunicipioNome { get; }
        public abstract string EnderecoNumero { get; }
        public abstract string EnderecoUF { get; }
        public abstract string FinalidadeEmissao { get; }
        /// <summary>
        /// Written to tpEmis and also used as an input to the access key. The key is built twice,
        /// once in infNFE and once for cDV in ide, so cDV matches the Id only while this value is
        /// the same for both calls.
        /// </summary>
        public abstract string FormaEmissao { get; set; }
        public abstract string FormaPagamento { get; }
        public abstract string FormatoImpressaoDANFE { get; }
        /// <summary>
        /// Written to tpAmb and also compared with IDENTIFICACAO_AMBIENTE_HOMOLOGACAO in dest to
        /// decide whether the real recipient data is replaced.
        /// </summary>
        public abstract string IdentificacaoAmbiente { get; }
        public abstract string InformacoesAdicionaisContribuinte { get; }
        public abstract string Modelo { get; }
        public abstract bool Motorista { get; }
        /// <summary>
        /// Cursor read with TemMaisItens() and ProximoItem(); ide walks it from its current
        /// position without rewinding, so each reference it still holds becomes one NFref.
        /// </summary>
        public abstract ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia { get; }
        public abstract ControleNotaFiscalEletronicaReferencia NotaFiscalReferenciaCruzada { get; }
        public abstract int Numero { get; }
        /// <summary>
        /// Feeds both the cNF element, which keeps its last eight digits, and the access key built
        /// by GerarChaveAcesso.
        /// </summary>
        public abstract int CodigoNumerico { get; }
        public abstract string NumeroPedidoCompra { get; }
        public abstract decimal OutrasDespesasAcessorias { get; }
        public abstract bool RetencaoPrevidenciaSocial { get; }
        public abstract decimal RetencaoPrevidenciaSocialBaseCalculo { get; }
        public abstract decimal RetencaoPrevidenciaSocialValor { get; }
        public abstract string Serie { get; }
        public abstract string Tipo { get; }
        public abstract bool Transportador { get; }
        public abstract string TransportadorBairro { get; }
        public abstract string TransportadorCNPJ { get; }
        public abstract string TransportadorComplemento { get; }
        public abstract string TransportadorCPF { get; }
        public abstract string TransportadorEmail { get; }
        public abstract string TransportadorInscricaoEstadual { get; }
        public abstract string TransportadorLogradouro { get; }
        public abstract string TransportadorMunicipioNome { get; }
        public abstract string TransportadorNomeRazaoSocial { get; }
        public abstract string TransportadorNumero { get; }
        public abstract string TransportadorUF { get; }
        public abstract string TransporteModalidadeFrete { get; }
        public abstract string TransporteVeiculoPlaca { get; }
        public abstract string TransporteVeiculoUF { get; }
        public abstract string TransporteVolumeEspecie { get; }
        public abstract string TransporteVolumeMarca { get; }
        public abstract string TransporteVolumeNumeracao { get; }
        public abstract string TransporteVolumePesoLiquido { get; }
        public abstract string TransporteVolumePesoBruto { get; }
        public abstract string TransporteVolumeQuantidade { get; }
        public abstract decimal ValorCOFINS { get; }
        public abstract decimal ValorPIS { get; }
        public abstract decimal ValorTotal { get; }
        public abstract decimal ValorTotalDesconto { get; }
        public abstract decimal ValorTotalFrete { get; }
        public abstract decimal ValorTotalICMS { get; }
        public abstract decimal ValorTotalICMSSubstituicaoTributaria { get; }
        public abstract decimal ValorTotalImpostoImportacao { get; }
        public abstract decimal ValorTotalIPI { get; }
        public abstract decimal ValorTotalProdutos { get; }
        public abstract decimal ValorTotalSeguro { get; }
        public abstract decimal ValorTotalServicos { get; }
        /// <summary>
        /// ide cuts this value to its first 20 characters for verProc, so the property must not
        /// return null.
        /// </summary>
        public abstract string VersaoProcessoEmissao { get; }

        // Salvar a Chave de acesso da NFe gerada.
        protected abstract void SalvarChaveAcessoNFe(string chave);

        // Caso a nota esteja com o processo de emissao em modo de contingencia,
        // ela pode entrar nessa situação manualmente (FormaEmissao=9) ou automaticamente (FormaEmissao=0->7).
        // Sendo assim, sempre verificar se a contigencia aconteceu, e salvar a justificativa e o tempo passado na contingencia.
        protected abstract void SalvarContingencia(DateTime dataHora, string justificativa);

        /// <summary>
        /// Creates the table on first access with three string columns, Mensagem, Tag and Valor, in
        /// the order MemorizarPossivelErro fills them.
        /// </summary>
        public DataTable PossiveisErros
        {
            get
            {
                if (_possiveiErros == null)
                {
                    DataTable erros = new DataTable("PossiveisErros");
                    erros.Columns.Add("Mensagem", typeof(string));
                    erros.Columns.Add("Tag", typeof(string));
                    erros.Columns.Add("Valor", typeof(string));
                    _possiveiErros = erros;
                }

                return _possiveiErros;
            }
        }

        /// <summary>
        /// Callers set this before Gerar for it to affect the enviarDANFE tag written by
        /// AcrescentarTagsUsoSMTP.
        /// </summary>
        public bool EnviarDANFE
        {
            get { return _enviarDANFE; }
            set { _enviarDANFE = value; }
        }

        /// <summary>
        /// Sets the folder path and fills the label dictionary. The path is built by plain
        /// concatenation, so a FullAppPath of "C:\App\" gives "C:\App\Bin\ArquivoEletronico\".
        /// </summary>
        protected ControleNotaFiscalEletronica(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
            ARQUIVO_ELETRONICO = String.Format(@"{0}Bin\ArquivoEletronico\",
                    ((BrabevexApplicationContext)Thread.Session.Application).FullAppPath);
            IniciarDicionario();
        }

        /// <summary>
        /// Read by AcrescentarTagsBackup only when Backup is non-empty, and written as urlBackup
        /// only when this value is non-empty as well.
        /// </summary>
        public string BackupURL
        {
            get { return EmpresaNota.NFeURLBackup; }
        }

        /// <summary>
        /// This getter and the four after it fall back to an empty string, or port 0, when
        /// EmpresaNota has no ConfiguracaoEmailNFe. The SMTP tags then are not written, because
        /// e-mail, password and server must all be non-empty.
        /// </summary>
        public string EmitenteEmail
        {
            get { return(EmpresaNota.ConfiguracaoEmailNFe != null ? EmpresaNota.ConfiguracaoEmailNFe.EmailRemetente : string.Empty) ; }
        }

        public string EmitenteEmailSenha
        {
            get { return (EmpresaNota.ConfiguracaoEmailNFe != null ? EmpresaNota.ConfiguracaoEmailNFe.Senha : string.Empty); }
        }

        public string EmitenteEmailSMTP
        {
            get { return (EmpresaNota.ConfiguracaoEmailNFe != null ? EmpresaNota.ConfiguracaoEmailNFe.ServidorSMTP : string.Empty); }
        }

        public int EmitenteEmailSMTPPorta
        {
            get { return (EmpresaNota.ConfiguracaoEmailNFe != null ? EmpresaNota.ConfiguracaoEmailNFe.Porta : 0); }
        }

        public string EmitenteEmailSMTPUserName
        {
            get { return (EmpresaNota.ConfiguracaoEmailNFe != null ? EmpresaNota.ConfiguracaoEmailNFe.Login : string.Empty); }
        }

        /// <summary>
        /// Maps the indPag code to a label: "0" gives the cash label, "1" the term label and "2"
        /// the other label. Any other value, null included, matches no case and yields an empty
        /// string.
        /// </summary>
        public string FormaPagamentoDescricao
        {
            get
            {
                string descricao = string.Empty;
                switch (FormaPagamento)
                {
                    case "0": descricao = "Pagamento a vista"; break;
                    case "1": descricao = "Pagamento a prazo"; break;
                    case "2": descricao = "Outros"; break;
                }
                return descricao;
            }
        }

        /// <summary>
        /// Fixed value written to procEmi; no property or hook can change it.
        /// </summary>
        private string ProcessoEmissao
        {
            get { return "0"; }
        }

        /// <summary>
        /// Builds a custom numeric format with one zero per decimal place, so 3 places gives
        /// "0.000" and 0 places gives "0". A negative count also gives "0".
        /// </summary>
        public static string FormatarValor(decimal valor, int casasDecimais)
        {
            string formatoFinal = "0";

            // The dot in the custom format means the culture's decimal separator. The output can
            // therefore contain a comma, which the last line turns back into a dot.
            if (casasDecimais > 0)
                formatoFinal = "0.";

            for (int casa = 0; casa < casasDecimais; casa++)
                formatoFinal += "0";

            // The format has no group separator, so only the decimal comma is replaced. For
            // example, 1234.5 with 2 places under a comma culture gives "1234,50" and then
            // "1234.50".
            return valor.ToString(formatoFinal).Replace(',', '.');
        }

        /// <summary>
        /// Two-decimal shorthand used for every monetary total in ICMSTot, retTrib and dup.
        /// </summary>
        public static string FormatarValor(decimal valor)
        {
            return FormatarValor(valor, 2);
        }

        /// <summary>
        /// Builds the infNFe element. The Id attribute is "NFe" followed by the access key, and the
        /// key is saved through SalvarChaveAcessoNFe before any group is built. Because of that,
        /// the key is already persisted if a later builder throws, such as emit for a missing
        /// municipal registration. Children appear in the output in the order they are appended
        /// here.
        /// </summary>
        private XmlElement infNFE() // Elemento
        {
            XmlElement infNFe = xmlNFe.CreateElement("infNFe");

            XmlAttribute attrVersao = xmlNFe.CreateAttribute("versao");
            attrVersao.Value = "2.00";

            // The key comes from the emitter UF, issue date, CNPJ, model, series, number, emission
            // form and numeric code; ide rebuilds it from the same properties to get cDV.
            string chaveAcesso = GerarChaveAcesso();
            XmlAttribute attrID = xmlNFe.CreateAttribute("Id");
            attrID.Value = "NFe" + chaveAcesso;
            SalvarChaveAcessoNFe(chaveAcesso);

            infNFe.Attributes.Append(attrVersao);
            infNFe.Attributes.Append(attrID);

            // Identificação
            infNFe.AppendChild(ide());

            // Emitente
            infNFe.AppendChild(emit());

            // Destinatario
            infNFe.AppendChild(dest());

            // Endereco de Entrega (caso seja diferente)
            if (EnderecoEntregaDiferenteEnderecoDestinatario)
            {
                infNFe.AppendChild(entrega());
            }

            // Itens
            while (Itens.TemMaisItens)
            {
                // Each det() describes the item the cursor is on, and ProximoItem then advances.
                // When the loop ends, the cursor sits past the last item, which is why infAdic
                // rewinds it.
                infNFe.AppendChild(Itens.det());
                Itens.ProximoItem();
            }

            // Total (Somatoria dos produtos)
            infNFe.AppendChild(total());

            // Transportador
            infNFe.AppendChild(transp());

            // Cobranca
            if (Duplicata != null)
            {
                // cobr walks the duplicate cursor, so a non-null Duplicata with no remaining
                // entries still yields an empty cobr element.
                infNFe.AppendChild(cobr());
            }

            // Informacoes Adicionais
            XmlElement informacoesAdicionais = infAdic();
            // infAdic returns null when there is neither contributor text nor a positive tax
            // total, and then nothing is appended.
            if (informacoesAdicionais != null)
            {
                infNFe.AppendChild(informacoesAdicionais);
            }

            // Exportacao
            if (EmbarqueLocal.Trim() != string.Empty
                && EmbarqueUF.Trim() != string.Empty)
            {
                // Both values are trimmed before the test, so the properties must not return null.
                // A local with no UF, or a UF with no local, produces no exporta group.
                infNFe.AppendChild(exporta());
            }

            //************************
            //** Tags do backup. **
            //************************
            AcrescentarTagsBackup(xmlNFe, infNFe);

            // Backup tags are appended after every fiscal group, so pathBackup and urlBackup end
            // up as the last children of infNFe.
            return infNFe;
        }

        /// <summary>
        /// Builds the ide group. Its children follow the order below, with the two optional dates
        /// after dEmi and any NFref entries between cMunFG and tpImp. It ends by calling
        /// SalvarContingencia, so the contingency hook runs every time ide is built.
        /// </summary>
        private XmlElement ide() // Grupo
        {
            XmlElement ide = xmlNFe.CreateElement("ide");

            XmlElement cUF = xmlNFe.CreateElement("cUF");
            cUF.InnerText = EmitenteCodigoUF;

            XmlElement cNF = xmlNFe.CreateElement("cNF");
            // Nine-digit zero padding followed by dropping the first character keeps the last
            // eight digits of CodigoNumerico, e.g. 123 gives "000000123" and then "00000123"; a
            // CodigoNumerico above 99999999 keeps only its lower eight digits.
            cNF.InnerText = CodigoNumerico.ToString("000000000");
            cNF.InnerText = cNF.InnerText.Substring(1);

            // Remove acentuacao e aspas
            string natOp = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(DescricaoNaturezaOperacao).Trim();

            // Remove espacos duplos entre as palavras
            natOp = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(natOp);

            // Verifica tamanho do campo.
            if (natOp.Length > 60)
            {
                // Cuts the cleaned operation description to at most 60 characters; shorter text is
                // kept as it is.
                natOp = natOp.Substring(0, 60);
            }

            XmlElement natOpElement = xmlNFe.CreateElement("natOp");
            natOpElement.InnerText = natOp;

            XmlElement indPag = xmlNFe.CreateElement("indPag");
            indPag.InnerText = FormaPagamento;

            XmlElement mod = xmlNFe.CreateElement("mod");
            mod.InnerText = Modelo;

            XmlElement serie = xmlNFe.CreateElement("serie");
            serie.InnerText = Serie;

            XmlElement nNF = xmlNFe.CreateElement("nNF");
            nNF.InnerText = Numero.ToString();

            XmlElement dEmi = xmlNFe.CreateElement("dEmi");
            // Dates use the invariant-looking pattern year-month-day with dashes, the same as
            // FormatarData.
            dEmi.InnerText = DataEmissao.ToString("yyyy-MM-dd");

            XmlElement dSaiEnt = xmlNFe.CreateElement("dSaiEnt");
            dSaiEnt.InnerText = DataEntradaSaida.ToString("yyyy-MM-dd");

            XmlElement hSaiEnt = xmlNFe.CreateElement("hSaiEnt");
            hSaiEnt.InnerText = HoraEntradaSaida;

            XmlElement tpNF = xmlNFe.CreateElement("tpNF");
            tpNF.InnerText = Tipo;

            XmlElement cMunFG = xmlNFe.CreateElement("cMunFG");
            cMunFG.InnerText = CodigoMunicipioGeradorICMS;

            ide.AppendChild(cUF);
            ide.AppendChild(cNF);
            ide.AppendChild(natOpElement);
            ide.AppendChild(indPag);
            ide.AppendChild(mod);
            ide.AppendChild(serie);
            ide.AppendChild(nNF);
            ide.AppendChild(dEmi);
            // dSaiEnt and hSaiEnt are created unconditionally but appended only when set:
            // DateTime.MinValue for the date and null or empty for the time mean the element is
            // left out.
            if (DataEntradaSaida != DateTime.MinValue)
            {
                ide.AppendChild(dSaiEnt);
            }
            if (HoraEntradaSaida != null && HoraEntradaSaida != string.Empty)
            {
                ide.AppendChild(hSaiEnt);
            }
            ide.AppendChild(tpNF);
            ide.AppendChild(cMunFG);

            // Mais de um NFRef para referenciar mais de uma NF para Devolucao
            if (NotaFiscalReferencia != null)
            {
                // Each remaining reference yields one NFref, so a return covering several invoices
                // produces several NFref elements. The ordinary references come first, then the
                // cross references from the next loop.
                while (NotaFiscalReferencia.TemMaisItens())
                {
                    ide.AppendChild(NFref(NotaFiscalReferencia));
                    NotaFiscalReferencia.ProximoItem();
                }
            }

            if (NotaFiscalReferenciaCruzada != null)
            {
                while (NotaFiscalReferenciaCruzada.TemMaisItens())
                {
                    ide.AppendChild(NFref(NotaFiscalReferenciaCruzada));
                    NotaFiscalReferenciaCruzada.ProximoItem();
                }
            }

            XmlElement tpImp = xmlNFe.CreateElement("tpImp");
            tpImp.InnerText = FormatoImpressaoDANFE;

            XmlElement tpEmis = xmlNFe.CreateElement("tpEmis");
            tpEmis.InnerText = FormaEmissao;

            XmlElement cDV = xmlNFe.CreateElement("cDV");
            // GerarDigitoVerificador rebuilds the whole access key only to read its check digit.
            cDV.InnerText = GerarDigitoVerificador();

            XmlElement tpAmb = xmlNFe.CreateElement("tpAmb");
            tpAmb.InnerText = IdentificacaoAmbiente;

            XmlElement finNFe = xmlNFe.CreateElement("finNFe");
            finNFe.InnerText = FinalidadeEmissao;

            XmlElement procEmi = xmlNFe.CreateElement("procEmi");
            procEmi.InnerText = ProcessoEmissao;

            string versaoProcessoEmissao = this.VersaoProcessoEmissao;
            // Cuts the version text to 20 characters, so a 25-character value keeps only its first
            // 20.
            if (versaoProcessoEmissao.Length > 20)
            {
                versaoProcessoEmissao = versaoProcessoEmissao.Substring(0, 20);
            }

            XmlElement verProc = xmlNFe.CreateElement("verProc");
            verProc.InnerText = versaoProcessoEmissao;
                        
            ide.AppendChild(tpImp);
            ide.AppendChild(tpEmis);
            ide.AppendChild(cDV);
            ide.AppendChild(tpAmb);
            ide.AppendChild(finNFe);
            ide.AppendChild(procEmi);
            ide.AppendChild(verProc);

            // The contingency timestamp uses the pattern of FormatarDataHora, with no time zone
            // suffix.
            if (ContingenciaDataHora != DateTime.MinValue)
            {
                XmlElement dhCont = xmlNFe.CreateElement("dhCont");
                dhCont.InnerText = ContingenciaDataHora.ToString("yyyy-MM-ddTHH:mm:ss");
                ide.AppendChild(dhCont);
            }

            string justificativa = string.Empty;

            // The justification is cleaned of accents and repeated spaces only when it is not
            // blank; otherwise the empty string is what SalvarContingencia receives.
            if (ContingenciaJustificativa.Trim() != string.Empty)
            {
                justificativa = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(ContingenciaJustificativa).Trim();
                justificativa = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(justificativa);

                XmlElement xJust = xmlNFe.CreateElement("xJust");
                xJust.InnerText = justificativa;
                ide.AppendChild(xJust);
            }

            // Runs even without contingency, passing DateTime.MinValue and an empty justification,
            // so the hook must accept those values.
            SalvarContingencia(ContingenciaDataHora, justificativa);
           
            return ide;
        }

        /// <summary>
        /// An NFref holds either refNFe, when the reference has an access key, or the refNF group
        /// built from the paper invoice's fields.
        /// </summary>
        private XmlElement NFref(ControleNotaFiscalEletronicaReferencia referencia) // Grupo
        {
            XmlElement nfRef = xmlNFe.CreateElement("NFref");

            // ChaveAcessoNFe is compared with the empty string only, so the reference must return
            // empty rather than null when it has no key, or refNFe is written with no text.
            if (referencia.ChaveAcessoNFe != string.Empty)
            {
                XmlElement refNFe = xmlNFe.CreateElement("refNFe");
                refNFe.InnerText = referencia.ChaveAcessoNFe;

                nfRef.AppendChild(refNFe);
            }
            else
            {
                nfRef.AppendChild(refNF(referencia));
            }

            return nfRef;
        }

        /// <summary>
        /// Builds refNF from the referenced invoice: UF code, issue year and month, emitter CNPJ,
        /// model, series and number, appended in that order.
        /// </summary>
        private XmlElement refNF(ControleNotaFiscalEletronicaReferencia referencia) // Grupo
        {
            XmlElement refNF = xmlNFe.CreateElement("refNF");

            XmlElement cUF = xmlNFe.CreateElement("cUF");
            cUF.InnerText = referencia.EmitenteCodigoUF;

            XmlElement aamm = xmlNFe.CreateElement("AAMM");
            // The pattern "yyMM" gives the two-digit year followed by the two-digit month.
            aamm.InnerText = referencia.DataEmissao.ToString("yyMM");

            XmlElement cNPJ = xmlNFe.CreateElement("CNPJ");
            cNPJ.InnerText = referencia.EmitenteCNPJ;

            XmlElement mod = xmlNFe.CreateElement("mod");
            mod.InnerText = referencia.Modelo;

            // An empty series is written as "0", so the serie element always has a value.
            string valorSerie = referencia.Serie;
            if (valorSerie == string.Empty)
            {
                valorSerie = "0";
            }

            XmlElement serie = xmlNFe.CreateElement("serie");
            serie.InnerText = valorSerie;

            XmlElement nNF = xmlNFe.CreateElement("nNF");
            nNF.InnerText = referencia.Numero.ToString();

            refNF.AppendChild(cUF);
            refNF.AppendChild(aamm);
            refNF.AppendChild(cNPJ);
            refNF.AppendChild(mod);
            refNF.AppendChild(serie);
            refNF.AppendChild(nNF);

            return refNF;
        }

        /// <summary>
        /// Builds emit: CNPJ, cleaned name, optional trade name, the address group, IE, optional
        /// IEST, IM and CNAE for combined invoices, the fixed CRT, and then the SMTP tags.
        /// </summary>
        private XmlElement emit() // Grupo
        {
            XmlElement emit = xmlNFe.CreateElement("emit");

            string eCNPJ = EmitenteCNPJ;
            // The state registration is upper-cased and trimmed before its formatting characters
            // are stripped, and it is written even when empty.
            string eIE = MAN.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(EmitenteInscricaoEstadual.ToUpper().Trim());

            // Remove acentuacao e aspas
            string eXNOME = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(EmitenteRazaoSocial).Trim();

            // Remove espacos duplos entre as palavras
            eXNOME = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(eXNOME);

            // Verifica tamanho do campo.
            if (eXNOME.Length > 60)
            {
                eXNOME = eXNOME.Substring(0, 60);
            }

            XmlElement eCNPJElement = xmlNFe.CreateElement("CNPJ");
            eCNPJElement.InnerText = eCNPJ;

            XmlElement eXNOMEElement = xmlNFe.CreateElement("xNome");
            eXNOMEElement.InnerText = eXNOME;

            emit.AppendChild(eCNPJElement);
            emit.AppendChild(eXNOMEElement);

            // Nome Fantasia
            string eXFANT = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(EmitenteNomeFantasia).Trim();
            eXFANT = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(eXFANT);
            // The trade name is tested after cleaning, so a name that becomes empty is left out
            // rather than written blank.
            if (eXFANT != string.Empty)
            {
                if (eXFANT.Length > 60)
                {
                    eXFANT = eXFANT.Substring(0, 60);
                }
                XmlElement eXFANTElement = xmlNFe.CreateElement("xFant");
                eXFANTElement.InnerText = eXFANT;
                emit.AppendChild(eXFANTElement);
            }

            emit.AppendChild(enderEmit());

            XmlElement ieElement = xmlNFe.CreateElement("IE");
            ieElement.InnerText = eIE;
            emit.AppendChild(ieElement);

            // A tag <IEST> não é informada na devolução de mercadorias.
            XmlElement iestElement = xmlNFe.CreateElement("IEST");
            // IEST needs three conditions: a positive ST total, an invoice that is not a return,
            // and a non-empty registration after cleaning. Failing any of them leaves the element
            // unattached.
            if (ValorTotalICMSSubstituicaoTributaria > 0.00M)
            {
                if (!Devolucao)
                {
                    string eIEST = MAN.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(EmitenteInscricaoEstadualSubstitutoTributario.ToUpper());
                    if (eIEST != string.Empty)
                    {
                        iestElement.InnerText = eIEST;
                        emit.AppendChild(iestElement);
                    }
                }
            }

            XmlElement imElement = xmlNFe.CreateElement("IM");
            XmlElement cnaeElement = xmlNFe.CreateElement("CNAE");

            // A combined invoice requires both the municipal registration and the CNAE. Either one
            // empty reports an error through the thread context and then throws.
            if (Conjugada)
            {
                string eIM = EmitenteInscricaoMunicipal;
                if (eIM == string.Empty)
                {
                    ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Inscrição Municipal não cadastrado");
                    // The throw unwinds through infNFE and Gerar, so no file is returned, although
                    // SalvarChaveAcessoNFe has already run by this point.
                    throw new Exception("Inscrição Municipal não cadastrado");
                }

                imElement.InnerText = eIM;
                emit.AppendChild(imElement);

                string eCNAE = EmitenteCNAE;
                if (eCNAE == string.Empty)
                {
                    ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "CNAE não cadastrado");
                    throw new Exception("CNAE não cadastrado");
                }

                cnaeElement.InnerText = eCNAE;
                emit.AppendChild(cnaeElement);
            }

            XmlElement CRTElement = xmlNFe.CreateElement("CRT");
            CRTElement.InnerText = "3"; // CRT: 3-Regime Normal
            emit.AppendChild(CRTElement);

            //************************
            //** Tags para uso SMTP. **
            //************************
            AcrescentarTagsUsoSMTP(xmlNFe, emit);

            // The SMTP tags land inside emit, after CRT, and only when the e-mail configuration is
            // complete.
            return emit;
        }

        /// <summary>
        /// The emitter address uses CodigoMunicipioGeradorICMS as its cMun, and it keeps CEP,
        /// country and phone because the entrega flag is false.
        /// </summary>
        private XmlElement enderEmit() // Grupo
        {
            return Endereco("enderEmit",
                EmitenteLogradouro,
                EmitenteNumero,
                EmitenteComplemento,
                EmitenteBairro,
                CodigoMunicipioGeradorICMS,
                EmitenteMunicipioNome,
                EmitenteUF,
                EmitenteCEP,
                EmitentePaisCodigoBACEN,
                EmitentePaisNome,
                EmitenteTelefone);
        }

        /// <summary>
        /// Builds dest. In homologation the CNPJ, IE and name come from the class constants, except
        /// for a destination UF of "EX", which gets an empty CNPJ. Otherwise the real values are
        /// cleaned, with the name limited to 60 characters.
        /// </summary>
        private XmlElement dest() // Grupo
        {
            XmlElement dest = xmlNFe.CreateElement("dest");

            string dCNPJ;
            string dIE;
            string dXNOME;

            // IdentificacaoAmbiente is compared as text, so only an exact match switches to the
            // substitute recipient.
            if (IdentificacaoAmbiente == IDENTIFICACAO_AMBIENTE_HOMOLOGACAO)
            {
                // A foreign recipient, UF "EX", keeps an empty CNPJ even in homologation, and the
                // test below still writes it as a CNPJ element.
                dCNPJ = DestinatarioUF == "EX" ? string.Empty : CNPJ_HOMOLOGACAO;
                dIE = INSCRESTADUAL_HOMOLOGACAO;
                dXNOME = XNOME_HOMOLOGACAO;
            }
            else
            {
                dCNPJ = DestinatarioCNPJ;
                dIE = MAN.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(DestinatarioInscricaoEstadual.ToUpper().Trim());

                // Remove acentuacao e aspas
                dXNOME = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(DestinatarioNomeRazaoSocial).Trim();

                // Remove espacos duplos entre as palavras
                dXNOME = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(dXNOME);

                // Verifica tamanho do campo.
                if (dXNOME.Length > 60)
                {
                    // Trims again after cutting, so a 60-character cut that ends in a space does
                    // not leave trailing blanks.
                    dXNOME = dXNOME.Substring(0, 60).Trim();
                }
            }

            // A CNPJ is written when one exists or the UF is "EX", which allows an empty CNPJ
            // element. Otherwise the CPF is written, and it is not checked for emptiness.
            if (dCNPJ != string.Empty || DestinatarioUF == "EX")
            {
                XmlElement dCNPJElement = xmlNFe.CreateElement("CNPJ");
                dCNPJElement.InnerText = dCNPJ;

                dest.AppendChild(dCNPJElement);
            }
            else
            {
                XmlElement dCPFElement = xmlNFe.CreateElement("CPF");
                dCPFElement.InnerText = DestinatarioCPF;

                dest.AppendChild(dCPFElement);
            }

            XmlElement dXNOMEElement = xmlNFe.CreateElement("xNome");
            dXNOMEElement.InnerText = dXNOME;

            dest.AppendChild(dXNOMEElement);
            dest.AppendChild(enderDest());

            XmlElement dIEElement = xmlNFe.CreateElement("IE");
            dIEElement.InnerText = dIE;
            dest.AppendChild(dIEElement);

            string dISUF = ClienteSUFRAMA;
            if (dISUF != string.Empty)
            {
                XmlElement dISUFElement = xmlNFe.CreateElement("ISUF");
                dISUFElement.InnerText = dISUF;
                dest.AppendChild(dISUFElement);
            }

            // email is added only when non-empty. The destEmail element created next is always
            // appended, and a blank value also adds a row to PossiveisErros with the tag
            // "dest/destEmail".
            string dEmail = DestinatarioEmail;
            if (dEmail != string.Empty)
            {
                XmlElement eMailElement = xmlNFe.CreateElement("email");
                eMailElement.InnerText = dEmail;
                dest.AppendChild(eMailElement);
            }

            // Tag adicionada conforme Nota Técnica emitida pela Receita Federal - Estado do Paraná
            XmlElement destEmail = CriarElemento(xmlNFe, dest, "destEmail", DestinatarioEmails, false, true);

            return dest;
        }

        private XmlElement enderDest() // Grupo
        {
            return Endereco("enderDest",
                DestinatarioLogradouro,
                DestinatarioNumero,
                DestinatarioComplemento,
                DestinatarioBairro,
                DestinatarioMunicipioCodigoIBGE,
                DestinatarioMunicipioNome,
                DestinatarioUF,
                DestinatarioCEP,
                DestinatarioPaisCodigoBACEN,
                DestinatarioPaisNome,
                DestinatarioTelefone);
        }

        /// <summary>
        /// Builds the delivery address with the entrega flag set, so CEP, country and phone are
        /// left out. It then puts the recipient's CNPJ, or CPF when the CNPJ is empty, in front of
        /// xLgr.
        /// </summary>
        private XmlElement entrega()
        {
            XmlElement entrega =
                Endereco("entrega",
                    EnderecoLogradouro,
                    EnderecoNumero,
                    EnderecoComplemento,
                    EnderecoBairro,
                    EnderecoMunicipioCodigoIBGE,
                    EnderecoMunicipioNome,
                    EnderecoUF,
                    string.Empty, string.Empty, string.Empty, string.Empty,
                    true);

            // Reads DestinatarioCNPJ directly, so the homologation substitution made in dest does
            // not apply to the delivery group.
            string cnpj = DestinatarioCNPJ;
            if (cnpj != string.Empty)
            {
                XmlElement CNPJ = xmlNFe.CreateElement("CNPJ");
                CNPJ.InnerText = cnpj;
                // InsertBefore with FirstChild makes the document number the first child of
                // entrega, ahead of the address fields that Endereco already appended.
                entrega.InsertBefore(CNPJ, entrega.FirstChild);
            }
            else
            {
                XmlElement CPF = xmlNFe.CreateElement("CPF");
                CPF.InnerText = DestinatarioCPF;
                entrega.InsertBefore(CPF, entrega.FirstChild);
            }
         
            return entrega;
        }

        /// <summary>
        /// ICMSTot is always present; retTrib follows it only when RetencaoPrevidenciaSocial is
        /// true.
        /// </summary>
        private XmlElement total()
        {
            XmlElement total = xmlNFe.CreateElement("total");
            total.AppendChild(ICMSTot());

            // Retenção de Previdência Social
            if (RetencaoPrevidenciaSocial)
            {
                total.AppendChild(retTrib());
            }

            return total;
        }

        /// <summary>
        /// Every total is formatted with two decimals in a fixed order from vBC to vNF. The code
        /// only copies the values and does not recompute any of them.
        /// </summary>
        private XmlElement ICMSTot() // Grupo
        {
            XmlElement eICMSTot = xmlNFe.CreateElement("ICMSTot");

            XmlElement vBC = xmlNFe.CreateElement("vBC");
            vBC.InnerText = FormatarValor(BaseCalculoICMS);

            XmlElement vICMS = xmlNFe.CreateElement("vICMS");
            vICMS.InnerText = FormatarValor(ValorTotalICMS);

            XmlElement vBCST = xmlNFe.CreateElement("vBCST");
            vBCST.InnerText = FormatarValor(BaseCalculoICMSSubstituiçãoTributaria);

            XmlElement vST = xmlNFe.CreateElement("vST");
            vST.InnerText = FormatarValor(ValorTotalICMSSubstituicaoTributaria);

            XmlElement vProd = xmlNFe.CreateElement("vProd");
            // vProd adds services to products, so products of 100.00 and services of 25.50 give
            // "125.50".
            vProd.InnerText = FormatarValor(ValorTotalProdutos + ValorTotalServicos);

            XmlElement vFrete = xmlNFe.CreateElement("vFrete");
            vFrete.InnerText = FormatarValor(ValorTotalFrete);

            XmlElement vSeg = xmlNFe.CreateElement("vSeg");
            vSeg.InnerText = FormatarValor(ValorTotalSeguro);

            XmlElement vDesc = xmlNFe.CreateElement("vDesc");
            vDesc.InnerText = FormatarValor(ValorTotalDesconto);

            XmlElement vII = xmlNFe.CreateElement("vII");
            vII.InnerText = FormatarValor(ValorTotalImpostoImportacao);

            XmlElement vIPI = xmlNFe.CreateElement("vIPI");
            vIPI.InnerText = FormatarValor(ValorTotalIPI);

            XmlElement vPIS = xmlNFe.CreateElement("vPIS");
            vPIS.InnerText = FormatarValor(ValorPIS);

            XmlElement vCOFINS = xmlNFe.CreateElement("vCOFINS");
            vCOFINS.InnerText = FormatarValor(ValorCOFINS);

            XmlElement vOutro = xmlNFe.CreateElement("vOutro");
            vOutro.InnerText = FormatarValor(OutrasDespesasAcessorias);

            XmlElement vNF = xmlNFe.CreateElement("vNF");
            // vNF is ValorTotal as supplied, not a sum of the other tags.
            vNF.InnerText = FormatarValor(ValorTotal);

            eICMSTot.AppendChild(vBC);
            eICMSTot.AppendChild(vICMS);
            eICMSTot.AppendChild(vBCST);
            eICMSTot.AppendChild(vST);
            eICMSTot.AppendChild(vProd);
            eICMSTot.AppendChild(vFrete);
            eICMSTot.AppendChild(vSeg);
            eICMSTot.AppendChild(vDesc);
            eICMSTot.AppendChild(vII);
            eICMSTot.AppendChild(vIPI);
            eICMSTot.AppendChild(vPIS);
            eICMSTot.AppendChild(vCOFINS);
            eICMSTot.AppendChild(vOutro);
            eICMSTot.AppendChild(vNF);

            return eICMSTot;
        }

        /// <summary>
        /// Writes the social security retention base and value with two decimals each.
        /// </summary>
        private XmlElement retTrib() // Grupo
        {
            XmlElement retTrib = xmlNFe.CreateElement("retTrib");

            XmlElement vBCRetPrev = xmlNFe.CreateElement("vBCRetPrev");
            vBCRetPrev.InnerText = FormatarValor(RetencaoPrevidenciaSocialBaseCalculo);

            XmlElement vRetPrev = xmlNFe.CreateElement("vRetPrev");
            vRetPrev.InnerText = FormatarValor(RetencaoPrevidenciaSocialValor);

            retTrib.AppendChild(vBCRetPrev);
            retTrib.AppendChild(vRetPrev);

            return retTrib;
        }

        /// <summary>
        /// Builds transp: modFrete always, then the carrier, the vehicle and the volumes, each
        /// added only when its data is present.
        /// </summary>
        private XmlElement transp() // Grupo
        {
            XmlElement transp = xmlNFe.CreateElement("transp");

            XmlElement modFrete = xmlNFe.CreateElement("modFrete");
            modFrete.InnerText = TransporteModalidadeFrete;
            transp.AppendChild(modFrete);

            // With a registered carrier or driver, the full transporta group is built. transpEmail
            // is always appended after it, and a blank value is logged as a possible error.
            if (Transportador || Motorista)
            {
                transp.AppendChild(transporta());

                // Adicionado conforme novo layout de impresso da nota técnica do Estado do Paraná
                XmlElement transpEmail = CriarElemento(xmlNFe, transp, "transpEmail", TransportadorEmail, false, true);
            }
            else
            {
                // Without a carrier or driver, a transporta holding only the cleaned name, limited
                // to 60 characters, is written when a name was typed.
                if (TransportadorNomeRazaoSocial.Trim() != string.Empty)
                {
                    XmlElement transportador = xmlNFe.CreateElement("transporta");

                    // Remove acentuacao e aspas
                    string campo = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(TransportadorNomeRazaoSocial).Trim();

                    // Remove espacos duplos entre as palavras
                    campo = MAN.ControleGn.ManipuladorString.ObterSubstring(MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(campo), 60).Trim();

                    XmlElement xNomeElement = xmlNFe.CreateElement("xNome");
                    xNomeElement.InnerText = campo;
                    transportador.AppendChild(xNomeElement);

                    transp.AppendChild(transportador);
                }
            }

            // The vehicle group needs both the plate and the UF; either one empty leaves
            // veicTransp out.
            if (TransporteVeiculoPlaca != string.Empty
                && TransporteVeiculoUF != string.Empty)
            {
                transp.AppendChild(veicTransp());
            }

            // The volume group is added when any volume field carries data. A numbering of "0" or
            // a quantity of zero or less does not count. Convert.ToDecimal parses the quantity
            // with the current culture and throws on non-numeric text.
            if (TransporteVolumeEspecie != string.Empty
                || TransporteVolumeMarca != string.Empty
                || (TransporteVolumeNumeracao != string.Empty && TransporteVolumeNumeracao.Trim() != "0")
                || TransporteVolumePesoBruto != string.Empty || TransporteVolumePesoLiquido != string.Empty
                || (TransporteVolumeQuantidade != string.Empty && Convert.ToDecimal(TransporteVolumeQuantidade) > 0.00M))
            {
                transp.AppendChild(vol());
            }

            return transp;
        }

        /// <summary>
        /// Builds the full carrier group: CNPJ or else CPF, the cleaned name cut to 60, an optional
        /// IE, a one-line address, the municipality and the UF.
        /// </summary>
        private XmlElement transporta() // Grupo
        {
            XmlElement transporta = xmlNFe.CreateElement("transporta");

            string tCNPJ = TransportadorCNPJ;
            if (tCNPJ != string.Empty)
            {
                XmlElement tCNPJElement = xmlNFe.CreateElement("CNPJ");
                tCNPJElement.InnerText = tCNPJ;
                transporta.AppendChild(tCNPJElement);
            }
            else
            {
                XmlElement tCPFElement = xmlNFe.CreateElement("CPF");
                tCPFElement.InnerText = TransportadorCPF;
                transporta.AppendChild(tCPFElement);
            }

            // Remove acentuacao e aspas
            string tXNOME = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(TransportadorNomeRazaoSocial).Trim();

            // Remove espacos duplos entre as palavras
            tXNOME = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(tXNOME);

            // Verifica tamanho do campo.
            if (tXNOME.Length > 60)
            {
                tXNOME = tXNOME.Substring(0, 60);
            }

            XmlElement tXNOMEElement = xmlNFe.CreateElement("xNome");
            tXNOMEElement.InnerText = tXNOME;
            transporta.AppendChild(tXNOMEElement);

            string tIE = MAN.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(TransportadorInscricaoEstadual.ToUpper().Trim());
            if (tIE != string.Empty)
            {
                XmlElement tIEElement = xmlNFe.CreateElement("IE");
                tIEElement.InnerText = tIE;
                transporta.AppendChild(tIEElement);
            }

            // Joins street, number, complement and district with single spaces, skipping empty
            // parts. "Rua A", "10", "" and "Centro" give "Rua A 10 Centro" before cleaning and the
            // 60-character cut.
            string tXEnder = TransportadorLogradouro;
            if (TransportadorNumero != string.Empty)
            {
                tXEnder += string.Format(" {0}", TransportadorNumero);
            }
            if (TransportadorComplemento != string.Empty)
            {
                tXEnder += string.Format(" {0}", TransportadorComplemento);
            }
            if (TransportadorBairro != string.Empty)
            {
                tXEnder += string.Format(" {0}", TransportadorBairro);
            }

            // Remove acentuacao e aspas
            tXEnder = MAN.ControleGn.ManipuladorString.FormatarSemAcentuacao(tXEnder).Trim();

            // Remove espacos duplos entre as palavras
            tXEnder = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(tXEnder);

            // Verifica tamanho do campo.
            tXEnder = MAN.ControleGn.ManipuladorString.ObterSubstring(tXEnder, 60);

            XmlElement tXEnderElement = xmlNFe.CreateElement("xEnder");
            tXEnderElement.InnerText = tXEnder;

            string tXMun = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(MAN.ControleGn.ManipuladorString.RemoverAcentuacao(TransportadorMunicipioNome).Trim());

            XmlElement tXMunElement = xmlNFe.CreateElement("xMun");
            tXMunElement.InnerText = tXMun;

            XmlElement tUFElement = xmlNFe.CreateElement("UF");
            tUFElement.InnerText = TransportadorUF;

            transporta.AppendChild(tXEnderElement);
            transporta.AppendChild(tXMunElement);
            transporta.AppendChild(tUFElement);

            return transporta;
        }

        /// <summary>
        /// Plate and UF are upper-cased. RNTC is added only when ANTT is neither empty nor null,
        /// and its value is upper-cased too.
        /// </summary>
        private XmlElement veicTransp() // Grupo
        {
            XmlElement veicTransp = xmlNFe.CreateElement("veicTransp");

            XmlElement placaElement = xmlNFe.CreateElement("placa");
            placaElement.InnerText = TransporteVeiculoPlaca.ToUpper();

            XmlElement ufElement = xmlNFe.CreateElement("UF");
            ufElement.InnerText = TransporteVeiculoUF.ToUpper();

            veicTransp.AppendChild(placaElement);
            veicTransp.AppendChild(ufElement);

            if (ANTT != string.Empty && ANTT != null)
            {
                XmlElement rntcElement = xmlNFe.CreateElement("RNTC");
                rntcElement.InnerText = ANTT.ToUpper();

                veicTransp.AppendChild(rntcElement);
            }

            return veicTransp;
        }

        /// <summary>
        /// Builds vol with each child present only when its source has data, so the group can have
        /// any subset of qVol, esp, marca, nVol, pesoL and pesoB.
        /// </summary>
        private XmlElement vol()
        {
            XmlElement vol = xmlNFe.CreateElement("vol");

            //qVol
            string tVolQVol = TransporteVolumeQuantidade;
            // The quantity is parsed twice with Convert.ToDecimal, once for the test and once for
            // output. Only positive values are written.
            if (tVolQVol != string.Empty)
            {
                if (Convert.ToDecimal(tVolQVol) > 0.00M)
                {
                    XmlElement qVolElement = xmlNFe.CreateElement("qVol");
                    // Zero decimal places, so a quantity of 12 is written as "12".
                    qVolElement.InnerText = FormatarValor(Convert.ToDecimal(tVolQVol), 0);
                    vol.AppendChild(qVolElement);
                }
            }

            //esp
            string tVolESP = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(TransporteVolumeEspecie).Trim();
            tVolESP = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(tVolESP);
            if (tVolESP != string.Empty)
            {
                XmlElement espElement = xmlNFe.CreateElement("esp");
                espElement.InnerText = tVolESP;
                vol.AppendChild(espElement);
            }

            //marca
            string tVolMARCA = TransporteVolumeMarca.Trim();
            if (tVolMARCA != string.Empty)
            {
                XmlElement marcaElement = xmlNFe.CreateElement("marca");
                marcaElement.InnerText = tVolMARCA;
                vol.AppendChild(marcaElement);
            }

            //nVol
            string tVolNVOL = TransporteVolumeNumeracao;
            // A numbering whose trimmed text is "0" is left out; any other non-empty value is
            // written untrimmed.
            if (tVolNVOL != string.Empty)
            {
                if (tVolNVOL.Trim() != "0")
                {
                    XmlElement nVolElement = xmlNFe.CreateElement("nVol");
                    nVolElement.InnerText = tVolNVOL;
                    vol.AppendChild(nVolElement);
                }
            }

            //pesoL
            string tVolPESOL = TransporteVolumePesoLiquido;
            if (tVolPESOL != string.Empty)
            {
                XmlElement pesoLElement = xmlNFe.CreateElement("pesoL");
                // Removes thousand-separator dots and then turns the decimal comma into a dot, so
                // "1.234,5" becomes "1234.5". pesoB below uses the same conversion.
                pesoLElement.InnerText = tVolPESOL.Replace(".", "").Replace(',', '.');
                vol.AppendChild(pesoLElement);
            }

            //pesoB
            string tVolPESOB = TransporteVolumePesoBruto;
            if (tVolPESOB != string.Empty)
            {
                XmlElement pesoBElement = xmlNFe.CreateElement("pesoB");
                pesoBElement.InnerText = tVolPESOB.Replace(".", "").Replace(',', '.');
                vol.AppendChild(pesoBElement);
            }

            return vol;
        }

        /// <summary>
        /// Walks the duplicate cursor from its current position, with no rewind; dup reads
        /// whichever duplicate the cursor is on.
        /// </summary>
        private XmlElement cobr() // Grupo
        {
            XmlElement cobr = xmlNFe.CreateElement("cobr");

            while (Duplicata.TemMaisItens())
            {
                cobr.AppendChild(dup());
                Duplicata.ProximoItem();
            }

            return cobr;
        }

        /// <summary>
        /// Writes the duplicate number as text, its due date in the year-month-day pattern, and its
        /// value with two decimals.
        /// </summary>
        private XmlElement dup() // Grupo
        {
            XmlElement dup = xmlNFe.CreateElement("dup");

            XmlElement nDup = xmlNFe.CreateElement("nDup");
            nDup.InnerText = Duplicata.Numero;

            XmlElement dVenc = xmlNFe.CreateElement("dVenc");
            dVenc.InnerText = Duplicata.DataVencimento.ToString("yyyy-MM-dd");

            XmlElement vDup = xmlNFe.CreateElement("vDup");
            vDup.InnerText = FormatarValor(Duplicata.Valor);

            dup.AppendChild(nDup);
            dup.AppendChild(dVenc);
            dup.AppendChild(vDup);

            return dup;
        }

        /// <summary>
        /// Combines the cleaned contributor text with a sentence giving the approximate total of
        /// taxes over all items. It returns null when both parts are empty, and infNFE then omits
        /// infAdic.
        /// </summary>
        private XmlElement infAdic() // Grupo
        {
            string informacoes = string.Empty;
            // Remove acentuacao e aspas
            if (InformacoesAdicionaisContribuinte.Trim() != string.Empty)
            {
                // Accents and repeated spaces are removed first, and then the text is cut to 5000
                // characters.
                informacoes = MAN.ControleGn.ManipuladorString.ObterSubstring(MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(MAN.ControleGn.ManipuladorString.RemoverAcentuacao(InformacoesAdicionaisContribuinte).Trim()), 5000);
            }

            decimal valorTotalTributos = 0.00M;
            // Rewinding is needed because the det loop in infNFE has already moved the cursor past
            // the last item; without it the sum would be zero.
            Itens.PrimeiroItem();
            while (Itens.TemMaisItens)
            {
                valorTotalTributos += Itens.ValorTotalAproximadoTributosItem;
                Itens.ProximoItem();
            }

            // The tax sentence is added only for a positive total, joined to any existing text
            // with " - ".
            if (valorTotalTributos > 0.00M)
            {
                if (informacoes != string.Empty) informacoes += " - ";
                // The "C" format uses the current culture's currency symbol and decimal rules,
                // unlike FormatarValor, which forces a dot.
                informacoes += "Valor total aproximado dos tributos: " + valorTotalTributos.ToString("C");
            }
            
            // An empty string here means neither part produced text, which is the case where the
            // method returns null.
            if (informacoes != string.Empty)
            {
                XmlElement infAdic = xmlNFe.CreateElement("infAdic");

                XmlElement infCpl = xmlNFe.CreateElement("infCpl");
                infCpl.InnerText = informacoes;

                infAdic.AppendChild(infCpl);
                return infAdic;
            }

            return null;
        }

        /// <summary>
        /// UFEmbarq is written as given; the place of embarkation is cleaned and cut to 60
        /// characters.
        /// </summary>
        private XmlElement exporta() // Grupo
        {
            XmlElement exporta = xmlNFe.CreateElement("exporta");

            XmlElement ufEmbarqElement = xmlNFe.CreateElement("UFEmbarq");
            ufEmbarqElement.InnerText = EmbarqueUF;

            XmlElement xLocEmbarqElement = xmlNFe.CreateElement("xLocEmbarq");
            // The same cleaning chain used elsewhere: remove accents, trim, collapse spaces, then
            // cut to 60 characters.
            xLocEmbarqElement.InnerText = MAN.ControleGn.ManipuladorString.ObterSubstring(MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(MAN.ControleGn.ManipuladorString.RemoverAcentuacao(EmbarqueLocal).Trim()), 60);

            exporta.AppendChild(ufEmbarqElement);
            exporta.AppendChild(xLocEmbarqElement);

            return exporta;
        }

        private XmlElement Signature() // Grupo
        {
            XmlElement signature = xmlNFe.CreateElement("Signature");
            return signature;
        }

        /// <summary>
        /// Shorthand that passes entrega as false, so CEP, country and phone are written whenever
        /// they are non-empty.
        /// </summary>
        private XmlElement Endereco(string tagGrupo, string logradouro, string numero, string complemento,
            string bairro, string codigoIBGEMunicipio, string nomeMunicipio, string UF, string CEP, string codigoBACENPais,
            string nomePais, string telefone)
        {
            return Endereco(tagGrupo, logradouro, numero, complemento, bairro, codigoIBGEMunicipio, nomeMunicipio, UF, CEP, codigoBACENPais, nomePais, telefone, false);
        }

        /// <summary>
        /// Writes an address group in the order xLgr, nro, optional xCpl, xBairro, cMun, xMun, UF,
        /// then optional CEP, cPais, xPais and fone. Street and complement go through
        /// FormatarSemAcentuacao, while district, municipality and country go through
        /// RemoverAcentuacao. Each of these text fields is cut to 60 characters.
        /// </summary>
        private XmlElement Endereco(string tagGrupo, string logradouro, string numero, string complemento,
            string bairro, string codigoIBGEMunicipio, string nomeMunicipio, string UF, string CEP, string codigoBACENPais,
            string nomePais, string telefone, bool entrega)
        {
            XmlElement enderEmit = xmlNFe.CreateElement(tagGrupo);

            // Remove acentuacao e aspas
            logradouro = MAN.ControleGn.ManipuladorString.FormatarSemAcentuacao(logradouro).Trim();

            // Remove espacos duplos entre as palavras
            logradouro = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(logradouro);

            // Verifica tamanho do campo.
            logradouro = MAN.ControleGn.ManipuladorString.ObterSubstring(logradouro, 60);

            // The street is always written, even when empty after cleaning; nro is cleaned and
            // trimmed but not cut.
            XmlElement xLgrElement = xmlNFe.CreateElement("xLgr");
            xLgrElement.InnerText = logradouro;

            XmlElement nroElement = xmlNFe.CreateElement("nro");
            nroElement.InnerText = MAN.ControleGn.ManipuladorString.FormatarSemAcentuacao(numero).Trim();

            enderEmit.AppendChild(xLgrElement);
            enderEmit.AppendChild(nroElement);

            // The emptiness test uses the raw complement, before cleaning and trimming.
            if (complemento != string.Empty)
            {
                // Remove acentuacao e aspas
                complemento = MAN.ControleGn.ManipuladorString.FormatarSemAcentuacao(complemento).Trim();

                // Remove espacos duplos entre as palavras
                complemento = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(complemento);

                // Verifica tamanho do campo.
                complemento = MAN.ControleGn.ManipuladorString.ObterSubstring(complemento, 60);

                XmlElement xCplElement = xmlNFe.CreateElement("xCpl");
                xCplElement.InnerText = complemento;

                enderEmit.AppendChild(xCplElement);
            }

            // Remove acentuacao e aspas
            bairro = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(bairro).Trim();

            // Remove espacos duplos entre as palavras
            bairro = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(bairro);

            // Verifica tamanho do campo.
            if (bairro.Length > 60)
            {
                bairro = bairro.Substring(0, 60);
            }

            XmlElement xBairroElement = xmlNFe.CreateElement("xBairro");
            xBairroElement.InnerText = bairro;

            XmlElement cMunElement = xmlNFe.CreateElement("cMun");
            cMunElement.InnerText = codigoIBGEMunicipio;

            // Remove acentuacao e aspas
            nomeMunicipio = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(nomeMunicipio).Trim();

            // Remove espacos duplos entre as palavras
            nomeMunicipio = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(nomeMunicipio);

            // Verifica tamanho do campo.
            if (nomeMunicipio.Length > 60)
            {
                nomeMunicipio = nomeMunicipio.Substring(0, 60);
            }

            XmlElement xMunElement = xmlNFe.CreateElement("xMun");
            xMunElement.InnerText = nomeMunicipio;

            XmlElement ufElement = xmlNFe.CreateElement("UF");
            ufElement.InnerText = UF;

            enderEmit.AppendChild(xBairroElement);
            enderEmit.AppendChild(cMunElement);
            enderEmit.AppendChild(xMunElement);
            enderEmit.AppendChild(ufElement);

            // When entrega is true, the four trailing fields are skipped even if values were
            // passed; entrega() passes empty strings for them anyway.
            if (CEP != string.Empty)
            {
                if (!entrega)
                {
                    XmlElement cepElement = xmlNFe.CreateElement("CEP");
                    cepElement.InnerText = CEP;
                    enderEmit.AppendChild(cepElement);
                }
            }

            string cPais = codigoBACENPais;
            if (cPais != string.Empty)
            {
                if (!entrega)
                {
                    XmlElement cPaisElement = xmlNFe.CreateElement("cPais");
                    cPaisElement.InnerText = cPais;
                    enderEmit.AppendChild(cPaisElement);
                }
            }

            if (nomePais != string.Empty)
            {
                if (!entrega)
                {
                    // Remove acentuacao e aspas
                    nomePais = MAN.ControleGn.ManipuladorString.RemoverAcentuacao(nomePais).Trim();

                    // Remove espacos duplos entre as palavras
                    nomePais = MAN.ControleGn.ManipuladorString.RemoverEspacosEntrePalavras(nomePais);

                    // Verifica tamanho do campo.
                    if (nomePais.Length > 60)
                    {
                        nomePais = nomePais.Substring(0, 60);
                    }

                    XmlElement xPaisElement = xmlNFe.CreateElement("xPais");
                    xPaisElement.InnerText = nomePais;
                    enderEmit.AppendChild(xPaisElement);
                }
            }

            if (telefone != string.Empty)
            {
                if (!entrega)
                {
                    XmlElement foneElement = xmlNFe.CreateElement("fone");
                    foneElement.InnerText = telefone;
                    enderEmit.AppendChild(foneElement);
                }
            }

            return enderEmit;
        }

        #region Tags backup

        /// <summary>
        /// Throws ArgumentNullException for a missing parent. pathBackup is written only for a
        /// non-empty Backup, and urlBackup only when both Backup and BackupURL are non-empty.
        /// </summary>
        public void AcrescentarTagsBackup(XmlDocument xmldoc, XmlElement pai)
        {
            if (pai == null)
                throw new ArgumentNullException();

            // Backup is compared with the empty string only, so the property must not return null
            // for this test to mean "no backup".
            if (Backup != string.Empty)
            {
                CriarElemento(xmldoc, pai, "pathBackup", Backup);

                if (BackupURL != string.Empty)
                {
                    CriarElemento(xmldoc, pai, "urlBackup", BackupURL);
                }
            }
        }

        #endregion

        #region Tags para uso SMPT

        /// <summary>
        /// Both tags are appended only when filled, but a blank value is still logged in
        /// PossiveisErros. transpEmail is considered only when Transportador is true.
        /// </summary>
        public void AcrescentarTagsEmailPartesInteressadas(XmlDocument xmldoc, XmlElement pai)
        {
            CriarElemento(xmldoc, pai, "destEmail", DestinatarioEmail, true, true);

            if (Transportador)
                CriarElemento(xmldoc, pai, "transpEmail", TransportadorEmail, true, true);
        }

        /// <summary>
        /// Writes six tags for sending the invoice by e-mail, but only when sender address,
        /// password and SMTP server are all non-empty. The port and user name are written as they
        /// are.
        /// </summary>
        public void AcrescentarTagsUsoSMTP(XmlDocument xmldoc, XmlElement pai)
        {
            if (pai == null)
                throw new ArgumentNullException();

            if (EmitenteEmail != string.Empty &&
                EmitenteEmailSenha != string.Empty &&
                EmitenteEmailSMTP != string.Empty)
            {
                CriarElemento(xmldoc, pai, "email", EmitenteEmail);
                // The ids tag carries the value of EmitenteEmailSenha from the company's e-mail
                // configuration.
                CriarElemento(xmldoc, pai, "ids", EmitenteEmailSenha);
                CriarElemento(xmldoc, pai, "smtp", EmitenteEmailSMTP);
                CriarElemento(xmldoc, pai, "smtpPorta", EmitenteEmailSMTPPorta.ToString());
                CriarElemento(xmldoc, pai, "smtpUserName", EmitenteEmailSMTPUserName);
                CriarElemento(xmldoc, pai, "enviarDANFE", EnviarDANFE ? "1" : "0");
            }
        }

        #endregion
        
        /// <summary>
        /// Shorthand that uses the shared xmlNFe, so it is only usable after Gerar has created the
        /// document.
        /// </summary>
        private XmlElement CriarElemento(XmlElement parent, string name, string innerText)
        {
            return CriarElemento(xmlNFe, parent, name, innerText);
        }

        private XmlElement CriarElemento(XmlDocument xmldoc, XmlElement parent, string name, string innerText)
        {
            return CriarElemento(xmldoc, parent, name, innerText, false, false);
        }

        /// <summary>
        /// Always creates the element, but appends it only when somenteSePreenchido is false or the
        /// text is filled. The element returned may therefore be detached from parent.
        /// </summary>
        private XmlElement CriarElemento(XmlDocument xmldoc, XmlElement parent, string name, string innerText, bool somenteSePreenchido, bool problemaSeNaoPreenchido)
        {
            // Null text is turned into an empty string here, so Preenchido and InnerText never see
            // null from this path.
            if (innerText == null) innerText = string.Empty;
            XmlElement eNovo = xmldoc.CreateElement(name);
            // When somenteSePreenchido is false, the element is appended even with empty text,
            // which gives an element with no content.
            if (!somenteSePreenchido || Preenchido(innerText))
            {
                eNovo.InnerText = innerText;
                parent.AppendChild(eNovo);
            }
            // Logging does not depend on appending. A blank destEmail in dest is both appended and
            // logged with the message built from its label, the tag "dest/destEmail" and the value
            // "".
            if (problemaSeNaoPreenchido && !Preenchido(innerText))
            {
                MemorizarPossivelErro("Campo não preenchido: " + Traduzir(name), parent.Name + "/" + name, innerText);
            }
            return eNovo;
        }


        #region IEcm

        /// <summary>
        /// Builds the whole invoice and returns a two-entry Hashtable: NomeArquivo holds the file
        /// name and Arquivo holds the XML text. Each call starts a new document in xmlNFe.
        /// </summary>
        public Hashtable Gerar() // Gera o XML da Nota
        {
            // Replacing the document drops nodes from any earlier call, and every builder reached
            // from infNFE uses this new instance.
            xmlNFe = new XmlDocument();

            xmlNFe.PreserveWhitespace = false;

            xmlNFe.AppendChild(
                xmlNFe.CreateXmlDeclaration(VERSAO_XML, "utf-8", null));

            XmlElement NFe = xmlNFe.CreateElement("NFe");

            XmlAttribute xmlns = xmlNFe.CreateAttribute("xmlns");
            xmlns.Value = "http://www.portalfiscal.inf.br/nfe";

            NFe.Attributes.Append(xmlns);
            // infNFE runs before NFe is attached to the document; the builders only create nodes
            // through xmlNFe and do not need the root to be in place.
            NFe.AppendChild(infNFE());

            xmlNFe.AppendChild(NFe);

            Hashtable arquivoXml = new Hashtable(2);

            // The name joins the session's current company value, number, series and entry/exit
            // date as ddMMyyyy with dashes. For example, company 1, number 123 and series "1" give
            // "1-123-1-" followed by the date and ".xml".
            arquivoXml.Add("NomeArquivo", string.Format("{0}-{1}-{2}-{3}.xml", ((Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"], Numero, Serie, DataEntradaSaida.ToString("ddMMyyyy")));

            // InnerXml of the document includes the declaration added above and has no
            // indentation, because PreserveWhitespace is off and no formatting is applied.
            arquivoXml.Add("Arquivo", xmlNFe.InnerXml);

            return arquivoXml;
        }
        #endregion

        #region Metodos Auxiliares
        /// <summary>
        /// Removes every hyphen, so "ABC-1234" becomes "ABC1234"; a null plate gives an empty
        /// string.
        /// </summary>
        protected string FormatarPlaca(string placa)
        {
            if (placa != null)
                return placa.Replace("-", string.Empty);
            else
                return string.Empty;
        }

        /// <summary>
        /// Replaces line breaks and the two symbol characters with single spaces and does no
        /// trimming. A value that is only a line break therefore becomes " ".
        /// </summary>
        public static string Formatar(string valor)
        {
            valor = valor.Replace(Environment.NewLine, " ");
            valor = valor.Replace("§", " ");
            valor = valor.Replace("°", " ");
            return valor;
        }

        public static string FormatarData(DateTime data)
        {
            return data.ToString("yyyy-MM-dd");
        }

        public static string FormatarDataHora(DateTime dataHora)
        {
            return dataHora.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// Same as FormatarDataHora plus the offset in hours and minutes, such as "-03:00".
        /// </summary>
        public static string FormatarDataHoraZona(DateTime dataHora)
        {
            return dataHora.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        // Geracao da Chave de Acesso
        public string GerarChaveAcesso()
        {
            // Discards the check digit and returns only the key text.
            string digitoVerificador;

            return GerarChaveAcesso(out digitoVerificador);
        }

        /// <summary>
        /// Builds the key object from eight invoice properties and returns both its text and its
        /// check digit. Repeated calls with unchanged properties give the same key.
        /// </summary>
        private string GerarChaveAcesso(out string digitoVerificador)
        {
            PelsaZa.SGE.NotasFiscais.DefinicoesGn.ChaveAcessoNFe chaveAcesso =
                new DefinicoesGn.ChaveAcessoNFe(EmitenteCodigoUF, DataEmissao, EmitenteCNPJ,
                    Modelo, Serie, Numero, FormaEmissao, CodigoNumerico);

            digitoVerificador = chaveAcesso.DigitoVerificador;
            return chaveAcesso.ToString();
        }

        /// <summary>
        /// Used only for cDV; it builds the full key again and keeps just the digit.
        /// </summary>
        private string GerarDigitoVerificador()
        {
            string temp;
            GerarChaveAcesso(out temp);
            return temp;
        }

        private string GerarDigitoVerificador(string chaveAcesso)
        {
            PelsaZa.SGE.NotasFiscais.DefinicoesGn.ChaveAcessoNFe chaveAcessoNFe =
                new DefinicoesGn.ChaveAcessoNFe(chaveAcesso);

            return chaveAcessoNFe.DigitoVerificador;
        }

        /// <summary>
        /// Hashtable.Add throws on a duplicate key, so this must run only once per instance, as the
        /// constructor does.
        /// </summary>
        private void IniciarDicionario()
        {
            dicionario.Add("destEmail", "E-mail do destinatário.");
            dicionario.Add("transpEmail", "E-mail do transportador.");
        }

        /// <summary>
        /// Adds one row whose values follow the column order Mensagem, Tag, Valor set up in
        /// PossiveisErros.
        /// </summary>
        private void MemorizarPossivelErro(string mensagem, string tag, string valor)
        {
            PossiveisErros.Rows.Add(new object[] { mensagem, tag, valor });
        }

        /// <summary>
        /// Whitespace is not trimmed, so a value of spaces counts as filled, while an empty string
        /// does not.
        /// </summary>
        private bool Preenchido(string valor)
        {
            valor = Formatar(valor);
            return valor != null && valor != string.Empty;
        }

        /// <summary>
        /// Unknown tags fall back to the tag name itself, so "xNome" is reported as "xNome".
        /// </summary>
        private string Traduzir(string tagName)
        {
            string texto = tagName;

            if (dicionario.ContainsKey(tagName))
                texto = dicionario[tagName].ToString();

            return texto;
        }

        /// <summary>
        /// Same check as the overload below, discarding the reason text.
        /// </summary>
        public bool ValidarChaveAcesso(string chaveAcessoEmQuestao)
        {
            string motivo;
            return ValidarChaveAcesso(chaveAcessoEmQuestao, out motivo);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which sets the reason: basic
        /// validity, check digit, the model matching this invoice's Modelo, and then the model
        /// being registered as electronic. On success the reason is an empty string.
        /// </summary>
        public bool ValidarChaveAcesso(string chaveAcessoEmQuestao, out string motivo)
        {
            PelsaZa.SGE.NotasFiscais.DefinicoesGn.ChaveAcessoNFe chaveAcesso = new PelsaZa.SGE.NotasFiscais.DefinicoesGn.ChaveAcessoNFe(chaveAcessoEmQuestao);

            // EhValida already covers length, non-numeric characters and the check digit, so the
            // separate digit test after it can only add a more specific message.
            if (!chaveAcesso.EhValida())
            {
                motivo = "Chave de acesso com tamanho inválido, caracteres não numéricos, ou dígito verificador inválido.";
                return false;
            }
            else if (!chaveAcesso.VerificarDigitoVerificador())
            {
                motivo = "Dígito verificador inválido.";
                return false;
            }
            else if (!chaveAcesso.VerificarModelo(Modelo))
            {
                // The message shows the model read from the key followed by this invoice's own
                // Modelo.
                motivo = string.Format("O modelo contido na chave de acesso é {0} ao invés de {1}.", chaveAcesso.Modelo, Modelo);
                return false;
            }
            else
            {
                // Verifica se o modelo informado e eletronico
                bool eletronico = false;
                // Reads the database through brabevexPb, so validating a key is not a pure check.
                ENT.ModeloDocumentoFiscal modelo = new ENT.ModeloDocumentoFiscal(brabevexPb);
                modelo.Codigo = chaveAcesso.Modelo;
                // A model code missing from the register leaves eletronico false, so the key is
                // rejected with the same message as a model not marked electronic.
                if (modelo.Exists())
                {
                    eletronico = modelo.Eletronico;
                }

                if (!eletronico)
                {
                    motivo = string.Format("Foi informada a chave de acesso para um modelo de documento fiscal ({0}) que não é conhecido pelo sistema como um modelo eletrônico. Verifique o cadastro do modelo.", chaveAcesso.Modelo);
                    return false;
                }
                else
                {
                    motivo = string.Empty;
                    return true;
                }
            }
        }

        /// <summary>
        /// Maps freight mode codes: "1" and "4" give "1", "0" and "3" give "0". Any other code,
        /// such as "2" or "9", is returned unchanged.
        /// </summary>
        protected string WrapModalidadeFrete(string modalidade)
        {
            string mod = modalidade;
            switch (modalidade)
            {
                case "1":
                case "4":
                    mod = "1";
                    break;
                case "0":
                case "3":
                    mod = "0";
                    break;
            }
            return mod;
        }

        #endregion
    }
}
