/*
 * Builds the infNFe element of a layout 2.00 Brazilian electronic invoice (NF-e) from the data
 * source FonteDados, creating every node on the inherited XmlNFe document. infNFE is the entry
 * point. It calls one builder per group in the order the output needs (ide, emit, dest, optional
 * entrega, one det per item, total, transp, optional cobr, infAdic, exporta), and each builder
 * returns a detached element for its caller to append. The builders share the data source's
 * cursors: the product cursor is walked by infNFE and then rewound and walked again by infAdic and
 * obsCont, while the duplicate, referenced-note and process cursors are each walked once. Bad
 * field values are recorded through MemorizarPossivelErro and the element is still written, so one
 * pass collects every problem instead of stopping at the first. Most builders are protected
 * virtual, so a derived generator can replace a single group without touching the rest.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using System.Xml;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>
	/// Layout 2.00 generator. It adds no fields of its own and relies on the base class for the
	/// XmlNFe document, FonteDados and the formatting and error-recording helpers.
	/// </summary>
	public class GeradorNFeLayout200 : GeradorNFe
	{
		/// <summary>
		/// Written as the versao attribute of infNFe, so it has to match the schema version the
		/// produced XML is checked against.
		/// </summary>
		private const string VERSAO_LAYOUT = "2.00";

		/// <summary>
		/// Hands the data source to the base class, which exposes it as FonteDados to every builder
		/// below.
		/// </summary>
		public GeradorNFeLayout200(UnwrapperNFe fonteDados) : base(fonteDados)
		{
		}

		/// <summary>
		/// Builds the whole infNFe group and returns it without attaching it anywhere. Each group's
		/// position in the output is fixed by the order of the AppendChild calls, so reordering
		/// them changes the document structure.
		/// </summary>
		protected override XmlElement infNFE ()
		{
			XmlElement infNFe = XmlNFe.CreateElement ("infNFe");
			
			XmlAttribute versao = XmlNFe.CreateAttribute ("versao");
			versao.Value = VERSAO_LAYOUT;
			
			// The access key is generated once here and used only for the Id attribute, which is
			// "NFe" followed by the key.
			string chaveAcesso = this.GerarChaveAcesso ();
			
			XmlAttribute idNFe = XmlNFe.CreateAttribute ("Id");
			idNFe.Value = "NFe" + chaveAcesso;
			
			// versao is appended before Id, which sets the order in which the two attributes are
			// serialized.
			infNFe.Attributes.Append (versao);
			infNFe.Attributes.Append (idNFe);
			
			infNFe.AppendChild (ide ());
			infNFe.AppendChild (emit ());
			infNFe.AppendChild (dest ());
			
			// The delivery group is written only when the data source says the delivery address
			// differs from the recipient's.
			if (FonteDados.EnderecoEntregaDiferenteEnderecoDestinatario)
			{
				infNFe.AppendChild (entrega ());
			}
			
			// Produtos is a cursor that advances with Proximo; one det is emitted per item, in
			// cursor order. infAdic and obsCont later rewind it with AntesPrimeiro and walk it
			// again, so those calls must stay after this loop.
			while (FonteDados.Produtos.Proximo ())
			{
				// The cursor itself is passed as the item source, so det and all its helpers read
				// whatever item the cursor currently points at.
				infNFe.AppendChild (det (FonteDados.Produtos));
			}

			
			// total and transp are always written, even for a note whose totals are all zero.
			infNFe.AppendChild(total());
			infNFe.AppendChild(transp());
			
			// Only a null duplicate cursor suppresses cobr. A non-null cursor with no entries
			// still produces an empty cobr element.
			if (FonteDados.Duplicatas != null)
			{
				infNFe.AppendChild (cobr ());
			}
			
			// infAdic walks the product cursor again to sum approximate tax values, so it has to
			// run after the det loop has consumed the items.
			XmlElement infAdic = this.infAdic ();
			
			// infAdic returns null when it has nothing to write, and in that case no infAdic group
			// appears.
			if (infAdic != null)
			{
				infNFe.AppendChild (infAdic);
			}
			
			// Both the shipping place and the shipping state must be non-blank for exporta to be
			// emitted; either one alone is dropped. A null value for either throws here.
			if (FonteDados.EmbarqueLocal.Trim () != string.Empty && FonteDados.EmbarqueUF.Trim () != string.Empty)
			{
				infNFe.AppendChild(exporta());
			}

            // The backup tags are added last, so they follow every group built above.
            this.AcrescentarTagsBackup(XmlNFe, infNFe);

            // The returned element still has to be attached to a parent by the caller.
            return infNFe;
		}
		
		/// <summary>
		/// Builds the identification group. Mandatory fields are appended in schema order, and the
		/// optional dSaiEnt, hSaiEnt, NFref, dhCont and xJust are slotted in at their fixed
		/// positions only when they have data.
		/// </summary>
		protected virtual XmlElement ide()
		{
			XmlElement ide = XmlNFe.CreateElement("ide");
			
			XmlElement cUF = XmlNFe.CreateElement("cUF");
			// The state code is written exactly as the data source gives it, with no padding or
			// check.
			cUF.InnerText = FonteDados.EmitenteCodigoUF;
			
			XmlElement cNF = XmlNFe.CreateElement("cNF");
			cNF.InnerText = FonteDados.CodigoNumerico.ToString("000000000");
			// Nine-digit zero padding then dropping the first digit keeps only the low eight
			// digits of the numeric code, e.g. 123 -> "000000123" -> "00000123", and 123456789 ->
			// "23456789". A number of ten or more digits is not padded, so the result is longer
			// than eight characters.
			cNF.InnerText = cNF.InnerText.Substring (1);
			
			// The nature of operation loses accents, is trimmed and passes through
			// RemoverEspacosEntrePalavras before being cut to 60 characters. For example, a
			// 75-character text keeps only its first 60.
			string natOp = ManipuladorString.RemoverAcentuacao(FonteDados.DescricaoNaturezaOperacao).Trim();
			natOp = ManipuladorString.RemoverEspacosEntrePalavras(natOp);
			
			if (natOp.Length > 60) 
				natOp = natOp.Substring(0, 60);
			
			XmlElement natOpE = XmlNFe.CreateElement("natOp");
			natOpE.InnerText = natOp;
			
			XmlElement indPag = XmlNFe.CreateElement("indPag");
			// The payment indicator is the text FormatarEnum returns for the payment-form value.
			indPag.InnerText = FormatarEnum(FonteDados.FormaPagamento);
			
			XmlElement mod = XmlNFe.CreateElement("mod");
			mod.InnerText = FonteDados.Modelo;
			
			XmlElement serie = XmlNFe.CreateElement("serie");
			serie.InnerText = FonteDados.Serie;
			
			XmlElement nNF = XmlNFe.CreateElement("nNF");
			// The note number is written with no padding, e.g. 42 becomes "42".
			nNF.InnerText = FonteDados.Numero.ToString();
			
			XmlElement dEmi = XmlNFe.CreateElement("dEmi");
			// Only the date part is written, e.g. 2011-03-15 14:05 becomes "2011-03-15".
			dEmi.InnerText = FonteDados.DataEmissao.ToString("yyyy-MM-dd");
			
			XmlElement dSaiEnt = XmlNFe.CreateElement("dSaiEnt");
			// The element is always built, but whether it is appended depends on the MinValue test
			// further down.
			dSaiEnt.InnerText = FonteDados.DataEntradaSaida.ToString("yyyy-MM-dd");
			
			XmlElement hSaiEnt = XmlNFe.CreateElement("hSaiEnt");
			hSaiEnt.InnerText = FonteDados.HoraEntradaSaida;
			
			XmlElement tpNF = XmlNFe.CreateElement("tpNF");
			tpNF.InnerText = FonteDados.Tipo;
			
			XmlElement cMunFG = XmlNFe.CreateElement("cMunFG");
			cMunFG.InnerText = FonteDados.CodigoMunicipioGeradorICMS;
			
			ide.AppendChild(cUF);
			ide.AppendChild(cNF);
			ide.AppendChild(natOpE);
			ide.AppendChild(indPag);
			ide.AppendChild(mod);
			ide.AppendChild(serie);
			ide.AppendChild(nNF);
			ide.AppendChild(dEmi);
			
			// DateTime.MinValue stands for "no exit/entry date", and in that case dSaiEnt is left
			// out entirely instead of being written as 0001-01-01.
			if (FonteDados.DataEntradaSaida != DateTime.MinValue)
				ide.AppendChild (dSaiEnt);
			
			// Only null and the empty string suppress hSaiEnt, so a time made only of spaces is
			// still written.
			if (FonteDados.HoraEntradaSaida != null && FonteDados.HoraEntradaSaida != string.Empty)
				ide.AppendChild (hSaiEnt);
			
			ide.AppendChild (tpNF);
			ide.AppendChild (cMunFG);

            // Referenced notes go between cMunFG and tpImp. Both cursors are optional; a null
            // cursor contributes no NFref.
            if (FonteDados.NotasReferenciadas != null)
            {
                // Each Proximo call advances the cursor and NFref reads the current entry. The
                // cursors are not rewound here, so a second call to ide would find them already
                // consumed.
                while (FonteDados.NotasReferenciadas.Proximo())
                    ide.AppendChild(this.NFref(FonteDados.NotasReferenciadas));
            }
            if (FonteDados.NotasReferenciadasCruzadas != null)
            {
                while (FonteDados.NotasReferenciadasCruzadas.Proximo())
                    ide.AppendChild(this.NFref(FonteDados.NotasReferenciadasCruzadas));
            }

            // The fields from tpImp onward follow the referenced notes, which is why they are
            // created only after the NFref loops.
            XmlElement tpImp = XmlNFe.CreateElement ("tpImp");
			tpImp.InnerText = FonteDados.FormatoImpressaoDANFE;
			
			XmlElement tpEmis = XmlNFe.CreateElement ("tpEmis");
			tpEmis.InnerText = FonteDados.FormaEmissao;
			
			XmlElement cDV = XmlNFe.CreateElement ("cDV");
			// The check digit comes from GerarDigitoVerificador, which is separate from the
			// GerarChaveAcesso call in infNFE. The two must agree with the key used in the Id
			// attribute.
			cDV.InnerText = GerarDigitoVerificador ();
			
			XmlElement tpAmb = XmlNFe.CreateElement ("tpAmb");
			// Comes from FormatarEnum applied to the same environment value that dest compares
			// with Ambiente.HOMOLOGACAO.
			tpAmb.InnerText = FormatarEnum (FonteDados.IdentificacaoAmbiente);
			
			XmlElement finNFe = XmlNFe.CreateElement ("finNFe");
			finNFe.InnerText = FonteDados.FinalidadeEmissao;
			
			XmlElement procEmi = XmlNFe.CreateElement ("procEmi");
			// The emission process code is written as given.
			procEmi.InnerText = FonteDados.ProcessoEmissao;
			
			XmlElement verProc = XmlNFe.CreateElement ("verProc");
			// Formatar limits the process version to 20 characters.
			verProc.InnerText = Formatar (FonteDados.VersaoProcessoEmissao, 20);
			
			ide.AppendChild (tpImp);
			ide.AppendChild (tpEmis);
			ide.AppendChild (cDV);
			ide.AppendChild (tpAmb);
			ide.AppendChild (finNFe);
			ide.AppendChild (procEmi);
			ide.AppendChild (verProc);
			
			// dhCont is declared outside the if block but is only created when the contingency
			// branch runs.
			XmlElement dhCont;
			
			// MinValue means no contingency; dhCont is written only for a real contingency
			// timestamp.
			if (FonteDados.ContingenciaDataHora != DateTime.MinValue)
			{
				dhCont = XmlNFe.CreateElement ("dhCont");
				// The timestamp is written with a literal T and no time-zone offset, e.g.
				// 2011-03-15 14:05:00 becomes "2011-03-15T14:05:00".
				dhCont.InnerText = FonteDados.ContingenciaDataHora.ToString ("yyyy-MM-ddTHH:mm:ss");
				ide.AppendChild (dhCont);
			}
			
			string xJust = string.Empty;
			XmlElement xJustE;
			
			// The justification is written only when it is non-blank. A null
			// ContingenciaJustificativa throws on Trim.
			if (FonteDados.ContingenciaJustificativa.Trim () != string.Empty)
			{
				// The justification gets the same cleanup as natOp but is not truncated to any
				// length.
				xJust = ManipuladorString.RemoverAcentuacao (FonteDados.ContingenciaJustificativa).Trim ();
				xJust = ManipuladorString.RemoverEspacosEntrePalavras (xJust);
				xJustE = XmlNFe.CreateElement ("xJust");
				xJustE.InnerText = xJust;
				ide.AppendChild (xJustE);				
			}
            return ide;
		}

        /// <summary>
        /// Builds one NFref entry for the reference the cursor currently points at. Exactly one
        /// child is chosen: refNFe, refNFP or refNF.
        /// </summary>
        protected virtual XmlElement NFref(UnwrapperNFeReferenciada referencia)
        {
            XmlElement NFrefElement = XmlNFe.CreateElement("NFref");

            // A reference that carries an access key always becomes refNFe, whatever its model.
            // Only keyless references are split by model, with "04" going to refNFP and any other
            // model to refNF.
            if (referencia.ChaveAcessoNFe != string.Empty)
            {
                XmlElement refNFeElement = XmlNFe.CreateElement("refNFe");
                refNFeElement.InnerText = referencia.ChaveAcessoNFe;
                NFrefElement.AppendChild(refNFeElement);
            }
            else if (referencia.Modelo == "04")
            {
                // Model "04" references are the only keyless ones that go to refNFP, which also
                // carries the issuer's IE and a CPF-or-CNPJ choice.
                NFrefElement.AppendChild(this.refNFP(referencia));
            }
            else
            {
                NFrefElement.AppendChild(this.refNF(referencia));
            }
            return NFrefElement;
        }

        /// <summary>
        /// Builds a keyless reference to a paper note. The children are written in the fixed order
        /// cUF, AAMM, CNPJ, mod, serie, nNF.
        /// </summary>
        protected virtual XmlElement refNF(UnwrapperNFeReferenciada referencia)
        {
            XmlElement refNFElement = XmlNFe.CreateElement("refNF");

            XmlElement cUFElement = XmlNFe.CreateElement("cUF");
            cUFElement.InnerText = referencia.EmitenteCodigoUF;
            XmlElement AAMMElement = XmlNFe.CreateElement("AAMM");
            // AAMM is the two-digit year followed by the month, e.g. 2011-03-15 -> "1103".
            AAMMElement.InnerText = referencia.DataEmissao.ToString("yyMM");

            XmlElement CNPJElement = XmlNFe.CreateElement("CNPJ");
            // The issuer's CNPJ is copied with no formatting removed.
            CNPJElement.InnerText = referencia.EmitenteCNPJ;

            XmlElement modElement = XmlNFe.CreateElement("mod");
            modElement.InnerText = referencia.Modelo;

            string serieReferencia = referencia.Serie;
            // An empty series is written as "0" so the serie element is never empty.
            if (serieReferencia == string.Empty)
            {
                serieReferencia = "0";
            }
            XmlElement serieElement = XmlNFe.CreateElement("serie");
            serieElement.InnerText = serieReferencia;

            XmlElement nNFElement = XmlNFe.CreateElement("nNF");
            // The referenced number is written unpadded.
            nNFElement.InnerText = referencia.Numero.ToString();

            refNFElement.AppendChild(cUFElement);
            refNFElement.AppendChild(AAMMElement);
            refNFElement.AppendChild(CNPJElement);
            refNFElement.AppendChild(modElement);
            refNFElement.AppendChild(serieElement);
            refNFElement.AppendChild(nNFElement);

            return refNFElement;
        }

        /// <summary>
        /// Same layout as refNF, plus an IE element after the document. The issuer document can be
        /// either a CPF or a CNPJ.
        /// </summary>
        protected virtual XmlElement refNFP(UnwrapperNFeReferenciada referencia)
        {
            XmlElement refNFPElement = XmlNFe.CreateElement("refNFP");

            XmlElement cUFElement = XmlNFe.CreateElement("cUF");
            cUFElement.InnerText = referencia.EmitenteCodigoUF;
            XmlElement AAMMElement = XmlNFe.CreateElement("AAMM");
            // Uses the same two-digit year and month format as refNF, e.g. 2010-12-01 becomes
            // "1012".
            AAMMElement.InnerText = referencia.DataEmissao.ToString("yyMM");

            XmlElement cpf_cnpjElement;
            // Eleven characters or fewer is treated as a CPF, longer as a CNPJ. This assumes the
            // value has no punctuation, since a formatted CPF is longer than eleven characters.
            if (referencia.EmitenteCNPJ.Length <= 11)
            {
                cpf_cnpjElement = XmlNFe.CreateElement("CPF");
                cpf_cnpjElement.InnerText = referencia.EmitenteCNPJ;
            }
            else
            {
                cpf_cnpjElement = XmlNFe.CreateElement("CNPJ");
                cpf_cnpjElement.InnerText = referencia.EmitenteCNPJ;
            }

            XmlElement IEElement = XmlNFe.CreateElement("IE");
            // The IE is copied as given. Unlike emit and dest, it is not upper-cased or stripped
            // of formatting.
            IEElement.InnerText = referencia.EmitenteInscricaoEstadual;

            XmlElement modElement = XmlNFe.CreateElement("mod");
            modElement.InnerText = referencia.Modelo;

            string serieReferencia = referencia.Serie;
            // As in refNF, an empty series is written as "0".
            if (serieReferencia == string.Empty)
            {
                serieReferencia = "0";
            }
            XmlElement serieElement = XmlNFe.CreateElement("serie");
            serieElement.InnerText = serieReferencia;

            XmlElement nNFElement = XmlNFe.CreateElement("nNF");
            nNFElement.InnerText = referencia.Numero.ToString();

            refNFPElement.AppendChild(cUFElement);
            refNFPElement.AppendChild(AAMMElement);
            refNFPElement.AppendChild(cpf_cnpjElement);
            refNFPElement.AppendChild(IEElement);
            refNFPElement.AppendChild(modElement);
            refNFPElement.AppendChild(serieElement);
            refNFPElement.AppendChild(nNFElement);

            return refNFPElement;
        }
		
		/// <summary>
		/// Builds the issuer group: CNPJ, xNome, optional xFant, enderEmit, IE, optional IEST, IM
		/// and CNAE for combined notes, CRT, then the SMTP-usage tags.
		/// </summary>
		protected virtual XmlElement emit ()
		{
			XmlElement emit = XmlNFe.CreateElement ("emit");
			
			// The issuer CNPJ is copied without any formatting removed.
			string CNPJ = FonteDados.EmitenteCNPJ;
			// The state registration is upper-cased and trimmed before formatting characters are
			// stripped.
			string IE = ManipuladorString.RetornaTextoSemFormatacao (FonteDados.EmitenteInscricaoEstadual.ToUpper ().Trim ()); 
			
			// The company name loses accents, is trimmed, goes through RemoverEspacosEntrePalavras
			// and is cut to 60 characters.
			string xNome = ManipuladorString.RemoverAcentuacao (FonteDados.EmitenteRazaoSocial).Trim ();
			xNome = ManipuladorString.RemoverEspacosEntrePalavras (xNome);
			
			if (xNome.Length > 60)
				xNome = xNome.Substring (0, 60);
			
			XmlElement CNPJe = XmlNFe.CreateElement ("CNPJ");
			CNPJe.InnerText = CNPJ;
			
			XmlElement xNomee = XmlNFe.CreateElement ("xNome");
			xNomee.InnerText = xNome;
			
			emit.AppendChild(CNPJe);
			emit.AppendChild(xNomee);
			
			// The trade name is cleaned the same way, but it is written only when something is
			// left, and the 60-character cut is applied only in that case.
			string xFant = ManipuladorString.RemoverAcentuacao (FonteDados.EmitenteNomeFantasia).Trim ();
			xFant = ManipuladorString.RemoverEspacosEntrePalavras (xFant);
			
			XmlElement xFante;
			
			if (xFant != string.Empty)
			{
				if (xFant.Length > 60)
					xFant = xFant.Substring (0, 60);
				
				xFante = XmlNFe.CreateElement ("xFant");
				xFante.InnerText = xFant;
				
				emit.AppendChild (xFante);
			}
			
			// The address group sits between the names and IE, as the schema sequence requires.
			emit.AppendChild (enderEmit ());
			
			XmlElement IEe = XmlNFe.CreateElement ("IE");
			IEe.InnerText = IE;
			
			emit.AppendChild (IEe);
			
			XmlElement IESTe = XmlNFe.CreateElement ("IEST");
			
			// IEST is sent only when the note carries ICMS-ST and is not a return, and only if the
			// registration is non-empty after stripping. Otherwise the element created above is
			// discarded.
			if (FonteDados.ValorTotalICMSSubstituicaoTributaria > 0.00M && ! FonteDados.Devolucao)
			{
				// The ST registration is upper-cased but, unlike IE above, not trimmed before
				// formatting is stripped.
				string IEST = ManipuladorString.RetornaTextoSemFormatacao (FonteDados.EmitenteInscricaoEstadualSubstitutoTributario.ToUpper ());
				
				if (IEST != string.Empty)
				{
					IESTe.InnerText = IEST;
					emit.AppendChild (IESTe);
				}
			}
			
			// IMe and CNAEe are created up front so that their names can be passed to
			// MemorizarPossivelErro even when their values are empty.
			XmlElement IMe = XmlNFe.CreateElement ("IM");

            XmlElement CNAEe = XmlNFe.CreateElement("CNAE");
            // For a combined goods and services note (Conjugada), IM and CNAE are always emitted.
            // An empty value is recorded as an error but is still written as an empty element, so
            // the XML stays structurally complete.
            if (FonteDados.Conjugada)
            {
                string IM = FonteDados.EmitenteInscricaoMunicipal;

                if (IM == string.Empty)
                    MemorizarPossivelErro("Inscrição Municipal não cadastrado", IMe.Name, IM, TipoMensagem.ERRO);

                IMe.InnerText = IM;
                emit.AppendChild(IMe);

                string CNAE = FonteDados.EmitenteCNAE;
                if (CNAE == string.Empty)
                    MemorizarPossivelErro("CNAE não cadastrado", CNAEe.Name, CNAE, TipoMensagem.ERRO);

                CNAEe.InnerText = CNAE;
                emit.AppendChild(CNAEe);
            }
			
			XmlElement CRTe = XmlNFe.CreateElement ("CRT");
			// The tax regime code is written as given and is always present.
			CRTe.InnerText = FonteDados.CodigoRegimeTributario;
			
			emit.AppendChild (CRTe);
			
			// The SMTP-usage tags are appended after CRT, so they are the last children of emit.
			AcrescentarTagsUsoSMTP (XmlNFe, emit);

            return emit;
		}
		
		/// <summary>
		/// Builds the issuer address through the short Endereco overload, so CEP, country and phone
		/// are included when they are non-empty. The municipality code is
		/// CodigoMunicipioGeradorICMS, the same value ide writes to cMunFG.
		/// </summary>
		protected virtual XmlElement enderEmit()
		{
			return Endereco("enderEmit",
			                  FonteDados.EmitenteLogradouro,
			                  FonteDados.EmitenteNumero,
			                  FonteDados.EmitenteComplemento,
			                  FonteDados.EmitenteBairro,
			                  FonteDados.CodigoMunicipioGeradorICMS,
			                  FonteDados.EmitenteMunicipioNome,
			                  FonteDados.EmitenteUF,
			                  FonteDados.EmitenteCEP,
			                  FonteDados.EmitentePaisCodigoBACEN,
			                  FonteDados.EmitentePaisNome,
			                  FonteDados.EmitenteTelefone);
		}
		
		/// <summary>
		/// Builds the recipient group. In homologation the identity is replaced with the fixed test
		/// values, while the address, ISUF and e-mail still come from the real recipient.
		/// </summary>
		protected virtual XmlElement dest ()
		{
			XmlElement dest = XmlNFe.CreateElement ("dest");

            string IE;
            string CNPJ;
			string xNome;
			
			// In the homologation environment the real recipient is replaced by the fixed test
			// CNPJ and name, and the IE is emptied. A foreign recipient (UF "EX") gets an empty
			// CNPJ instead of the test one.
			if (FonteDados.IdentificacaoAmbiente == Ambiente.HOMOLOGACAO)
			{
				CNPJ = FonteDados.DestinatarioUF == "EX" ? string.Empty : GeradorNFe.CNPJ_HOMOLOGACAO;
				IE = "";
				xNome = GeradorNFe.XNOME_HOMOLOGACAO;
			}
			else
			{
				CNPJ = FonteDados.DestinatarioCNPJ;
				// The recipient IE is upper-cased, trimmed and stripped of formatting, the same
				// way the issuer IE is.
				IE = ManipuladorString.RetornaTextoSemFormatacao (FonteDados.DestinatarioInscricaoEstadual.ToUpper ().Trim ());
				
				xNome = ManipuladorString.RemoverAcentuacao (FonteDados.DestinatarioNomeRazaoSocial).Trim ();
				xNome = ManipuladorString.RemoverEspacosEntrePalavras(xNome);
				
				// This name is trimmed again after the cut, so a cut that lands just after a space
				// leaves no trailing blank. For example, a cut ending in "LTDA " becomes "LTDA".
				if (xNome.Length > 60)
					xNome = xNome.Substring (0, 60).Trim ();
			}
			
			XmlElement CNPJe;
			
			// Foreign recipients always get a CNPJ element, even when it is empty. Only domestic
			// recipients without a CNPJ fall back to CPF.
			if (CNPJ != string.Empty || FonteDados.DestinatarioUF == "EX")
			{
				CNPJe = XmlNFe.CreateElement ("CNPJ");
				CNPJe.InnerText = CNPJ;
				dest.AppendChild (CNPJe);
			}
			else
			{
				// The CPF is written as given, even when it is empty.
				XmlElement CPFe = XmlNFe.CreateElement ("CPF");
				CPFe.InnerText = FonteDados.DestinatarioCPF;
				dest.AppendChild (CPFe);
			}
			
			XmlElement xNomee = XmlNFe.CreateElement ("xNome");
			xNomee.InnerText = xNome;
			
			dest.AppendChild (xNomee);
			dest.AppendChild (enderDest ());
			
			// IE is always written. It is empty in homologation and may be empty in production
			// when the recipient has no registration.
			XmlElement IEe = XmlNFe.CreateElement ("IE");
			IEe.InnerText = IE;
			
			dest.AppendChild (IEe);
			
			string SUFRAMA = FonteDados.ClienteSUFRAMA;
			XmlElement ISUFe;
			
			// ISUF appears only for a non-empty SUFRAMA registration.
			if (SUFRAMA != string.Empty)
			{
				ISUFe = XmlNFe.CreateElement ("ISUF");
				ISUFe.InnerText = SUFRAMA;
				
				dest.AppendChild (ISUFe);
			}
			
			string email = FonteDados.DestinatarioEmail;
			XmlElement emaile;
			
			// The main e-mail is written only when it is non-empty, and it comes before any
			// destEmail.
			if (email != string.Empty)
			{
				emaile = XmlNFe.CreateElement ("email");
				emaile.InnerText = email;
				dest.AppendChild (emaile);
			}
            // Extra recipient e-mails go into a destEmail element after email. The returned
            // element is not used further.
            XmlElement destEmail = CriarElemento(XmlNFe, dest, "destEmail", FonteDados.DestinatarioEmails, false, true);
			
			return dest;
		}
		
		/// <summary>
		/// Builds the recipient address. Unlike enderEmit, it uses the recipient's own IBGE
		/// municipality code.
		/// </summary>
		protected virtual XmlElement enderDest()
		{
			return Endereco("enderDest",
			                  FonteDados.DestinatarioLogradouro,
			                  FonteDados.DestinatarioNumero,
			                  FonteDados.DestinatarioComplemento,
			                  FonteDados.DestinatarioBairro,
			                  FonteDados.DestinatarioMunicipioCodigoIBGE,
			                  FonteDados.DestinatarioMunicipioNome,
			                  FonteDados.DestinatarioUF,
			                  FonteDados.DestinatarioCEP,
			                  FonteDados.DestinatarioPaisCodigoBACEN,
			                  FonteDados.DestinatarioPaisNome,
			                  FonteDados.DestinatarioTelefone);
		}
		
		/// <summary>
		/// Builds the delivery-location group from the separate delivery address, then puts the
		/// recipient's CNPJ or CPF in front of it.
		/// </summary>
		protected virtual XmlElement entrega()
		{
			// With the entrega flag set, Endereco skips CEP, country and phone, so the empty
			// strings passed here are never written.
			XmlElement entrega = Endereco("entrega",
			                  FonteDados.EnderecoLogradouro,
			                  FonteDados.EnderecoNumero,
			                  FonteDados.EnderecoComplemento,
			                  FonteDados.EnderecoBairro,
			                  FonteDados.EnderecoMunicipioCodigoIBGE,
			                  FonteDados.EnderecoMunicipioNome,
			                  FonteDados.EnderecoUF,
			                  string.Empty, // CEP
			                  string.Empty, // Pais código BACEN
			                  string.Empty, // Pais nome
			                  string.Empty, // telefone
			                  true);
			
			// An empty CNPJ falls back to the CPF, which is written even when it too is empty.
			string CNPJ = FonteDados.DestinatarioCNPJ;
			
			if (CNPJ != string.Empty)
			{
				XmlElement CNPJe = XmlNFe.CreateElement("CNPJ");
				CNPJe.InnerText = CNPJ;
				// The document for the delivery location is inserted as the first child, ahead of
				// xLgr. It reuses the recipient's CNPJ/CPF and ignores the homologation
				// substitution applied in dest.
				entrega.InsertBefore(CNPJe, entrega.FirstChild);
			}
			else
			{
				XmlElement CPFe = XmlNFe.CreateElement("CPF");
				CPFe.InnerText = FonteDados.DestinatarioCPF;
				entrega.InsertBefore(CPFe, entrega.FirstChild);
			}
			
			return entrega;
		}
		
		/// <summary>
		/// Builds the totals group. ICMSTot is always present, and retTrib is present only when
		/// withholding applies.
		/// </summary>
		protected virtual XmlElement total()
		{
			XmlElement total = XmlNFe.CreateElement("total");
			total.AppendChild(ICMSTot());
            // retTrib follows ICMSTot and is present only when social security withholding
            // applies.
            if (FonteDados.RetencaoPrevidenciaSocial)
            {
                total.AppendChild(retTrib());
            }
			return total;
		}
		
		/// <summary>
		/// Builds the ICMS totals. All fourteen values are written every time, zeros included, in
		/// the fixed order of the AppendChild calls. Each value comes straight from the data source
		/// and is not recomputed from the items.
		/// </summary>
		protected virtual XmlElement ICMSTot()
		{
			XmlElement ICMSTot = XmlNFe.CreateElement ("ICMSTot");
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (FonteDados.BaseCalculoICMS);
			
			XmlElement vICMS = XmlNFe.CreateElement ("vICMS");
			vICMS.InnerText = FormatarValor (FonteDados.ValorTotalICMS);
			
			XmlElement vBCST = XmlNFe.CreateElement ("vBCST");
			// Each monetary total goes through FormatarValor with its default number of decimals.
			vBCST.InnerText = FormatarValor (FonteDados.BaseCalculoICMSSubstituiçãoTributaria);
			
			XmlElement vST = XmlNFe.CreateElement ("vST");
			vST.InnerText = FormatarValor (FonteDados.ValorTotalICMSSubstituicaoTributaria);
			
			XmlElement vProd = XmlNFe.CreateElement ("vProd");
			// vProd adds the product and service totals together.
			vProd.InnerText = FormatarValor (FonteDados.ValorTotalProdutos + FonteDados.ValorTotalServicos);
			
			XmlElement vFrete = XmlNFe.CreateElement ("vFrete");
			vFrete.InnerText = FormatarValor (FonteDados.ValorTotalFrete);
			
			XmlElement vSeg = XmlNFe.CreateElement ("vSeg");
			vSeg.InnerText = FormatarValor (FonteDados.ValorTotalSeguro);
			
			XmlElement vDesc = XmlNFe.CreateElement ("vDesc");
			vDesc.InnerText = FormatarValor (FonteDados.ValorTotalDesconto);
			
			XmlElement vII = XmlNFe.CreateElement ("vII");
			vII.InnerText = FormatarValor (FonteDados.ValorTotalImpostoImportacao);
			
			XmlElement vIPI = XmlNFe.CreateElement ("vIPI");
			vIPI.InnerText = FormatarValor (FonteDados.ValorTotalIPI);
			
			XmlElement vPIS = XmlNFe.CreateElement ("vPIS");
			vPIS.InnerText = FormatarValor (FonteDados.ValorPIS);
			
			XmlElement vCOFINS = XmlNFe.CreateElement ("vCOFINS");
			vCOFINS.InnerText = FormatarValor (FonteDados.ValorCOFINS);
			
			XmlElement vOutro = XmlNFe.CreateElement ("vOutro");
			vOutro.InnerText = FormatarValor (FonteDados.OutrasDespesasAcessorias);
			
			XmlElement vNF = XmlNFe.CreateElement ("vNF");
			// vNF is the data source's ValorTotal as given. It is not derived from the other
			// values in this group.
			vNF.InnerText = FormatarValor (FonteDados.ValorTotal);
			
			ICMSTot.AppendChild (vBC);
			ICMSTot.AppendChild (vICMS);
			ICMSTot.AppendChild (vBCST);
			ICMSTot.AppendChild (vST);
			ICMSTot.AppendChild (vProd);
			ICMSTot.AppendChild (vFrete);
			ICMSTot.AppendChild (vSeg);
			ICMSTot.AppendChild (vDesc);
			ICMSTot.AppendChild (vII);
			ICMSTot.AppendChild (vIPI);
			ICMSTot.AppendChild (vPIS);
			ICMSTot.AppendChild (vCOFINS);
			ICMSTot.AppendChild (vOutro);
			ICMSTot.AppendChild (vNF);
			
			return ICMSTot;
		}

        /// <summary>
        /// Builds the withholding group: the base comes first, then the withheld value.
        /// </summary>
        protected virtual XmlElement retTrib()
        {
            XmlElement retTrib = XmlNFe.CreateElement("retTrib");

            XmlElement vBCRetPrev = XmlNFe.CreateElement("vBCRetPrev");
            vBCRetPrev.InnerText = FormatarValor(FonteDados.RetencaoPrevidenciaSocialBaseCalculo);

            XmlElement vRetPrev = XmlNFe.CreateElement("vRetPrev");
            vRetPrev.InnerText = FormatarValor(FonteDados.RetencaoPrevidenciaSocialValor);

            retTrib.AppendChild(vBCRetPrev);
            retTrib.AppendChild(vRetPrev);

            return retTrib;
        }
		
		/// <summary>
		/// Builds the transport group. modFrete always comes first, followed by the optional
		/// transporta, veicTransp and vol in that order.
		/// </summary>
		protected virtual XmlElement transp ()
		{
			XmlElement transp = XmlNFe.CreateElement ("transp");
			
			XmlElement modFrete = XmlNFe.CreateElement ("modFrete");
			// The freight mode is written as given and is always present.
			modFrete.InnerText = FonteDados.TransporteModalidadeFrete;
			transp.AppendChild (modFrete);
			
			// With a registered carrier or driver, the full transporta group is built. Otherwise a
			// name-only transporta is emitted, and only if a name was typed.
			if (FonteDados.Transportador || FonteDados.Motorista)
			{
				transp.AppendChild (transporta ());
			}
			else
			{
				// Trim throws if the carrier name is null. A name made only of spaces produces no
				// transporta.
				if (FonteDados.TransportadorNomeRazaoSocial.Trim () != string.Empty)
				{
					XmlElement transporta = XmlNFe.CreateElement ("transporta");
					
					string xNome = ManipuladorString.RemoverAcentuacao (FonteDados.TransportadorNomeRazaoSocial).Trim ();
					xNome = ManipuladorString.RemoverEspacosEntrePalavras (xNome);
					// This truncation also applies a Trim afterwards, so a cut that ends on a
					// space does not leave a trailing blank.
					xNome = ManipuladorString.ObterSubstring (xNome, 60).Trim ();
					
					XmlElement xNomeE = XmlNFe.CreateElement ("xNome");
					xNomeE.InnerText = xNome;
					
					transporta.AppendChild (xNomeE);
					transp.AppendChild (transporta);
				}
			}
			
			// The vehicle check is done in two layers so that a derived generator can turn the
			// vehicle group off entirely through DeveGerarDadosVeiculo.
			if (DeveGerarDadosVeiculo ())
			{
				// veicTransp needs both a plate that is non-empty after FormatarPlaca and a
				// vehicle UF. Overriding DeveGerarDadosVeiculo to return false suppresses it
				// regardless of these.
				if (FormatarPlaca (FonteDados.TransporteVeiculoPlaca) != string.Empty && FonteDados.TransporteVeiculoUF != string.Empty)
				{
					transp.AppendChild (veicTransp ());
				}
			}
			
			// The vol group is emitted if any volume field is meaningful. A numbering of "0" and a
			// quantity of zero count as absent; these are the same tests vol applies to each
			// child. Convert.ToDecimal throws on a non-numeric quantity.
			if (FonteDados.TransporteVolumeEspecie != string.Empty || 
			    FonteDados.TransporteVolumeMarca != string.Empty ||
			    (FonteDados.TransporteVolumeNumeracao != string.Empty && FonteDados.TransporteVolumeNumeracao.Trim () != "0") ||
			    FonteDados.TransporteVolumePesoBruto != string.Empty || 
			    FonteDados.TransporteVolumePesoLiquido != string.Empty ||
			    (FonteDados.TransporteVolumeQuantidade != string.Empty && Convert.ToDecimal (FonteDados.TransporteVolumeQuantidade) > 0.00M))
			{
				// vol itself skips each empty child, so this guard only stops an entirely empty
				// vol element from being written.
				transp.AppendChild (vol ());
			}
			
			return transp;
		}
		
		/// <summary>
		/// Hook for derived generators. Returning false here suppresses veicTransp whatever the
		/// plate and UF contain.
		/// </summary>
		protected virtual bool DeveGerarDadosVeiculo ()
		{
			return true;
		}

        /// <summary>
        /// Builds the full carrier group: CNPJ or CPF, xNome, optional IE, then xEnder, xMun and
        /// UF.
        /// </summary>
        protected virtual XmlElement transporta()
        {
            XmlElement transporta = XmlNFe.CreateElement("transporta");

            string CNPJ = FonteDados.TransportadorCNPJ;

            if (CNPJ != string.Empty)
            {
                XmlElement CNPJe = XmlNFe.CreateElement("CNPJ");
                CNPJe.InnerText = CNPJ;
                transporta.AppendChild(CNPJe);
            }
            else
            {
                XmlElement CPFe = XmlNFe.CreateElement("CPF");
                // When there is no CNPJ, the carrier's CPF is written unchanged, even if it is
                // empty.
                CPFe.InnerText = FonteDados.TransportadorCPF;
                transporta.AppendChild(CPFe);
            }

            string xNome = ManipuladorString.RemoverAcentuacao(FonteDados.TransportadorNomeRazaoSocial).Trim();
            xNome = ManipuladorString.RemoverEspacosEntrePalavras(xNome);

            // The carrier name is cut to 60 characters without a Trim afterwards, unlike the
            // name-only branch in transp.
            if (xNome.Length > 60)
                xNome = xNome.Substring(0, 60);

            XmlElement xNomee = XmlNFe.CreateElement("xNome");
            xNomee.InnerText = xNome;

            transporta.AppendChild(xNomee);

            // The IE is upper-cased, trimmed and stripped of formatting, and it is written only
            // when something remains.
            string IE = ManipuladorString.RetornaTextoSemFormatacao(FonteDados.TransportadorInscricaoEstadual.ToUpper().Trim());

            XmlElement IEe;

            if (IE != string.Empty)
            {
                IEe = XmlNFe.CreateElement("IE");
                IEe.InnerText = IE;
                transporta.AppendChild(IEe);
            }

            // xEnder joins street, number, complement and district with single spaces, skipping
            // empty parts, and is then cut to 60 characters, e.g. "Rua A" + "10" + "" + "Centro"
            // -> "Rua A 10 Centro".
            string xEnder = FonteDados.TransportadorLogradouro;

            if (FonteDados.TransportadorNumero != string.Empty)
                xEnder += string.Format(" {0}", FonteDados.TransportadorNumero);

            if (FonteDados.TransportadorComplemento != string.Empty)
                xEnder += string.Format(" {0}", FonteDados.TransportadorComplemento);

            if (FonteDados.TransportadorBairro != string.Empty)
                xEnder += string.Format(" {0}", FonteDados.TransportadorBairro);

            // The joined address goes through FormatarSemAcentuacao rather than RemoverAcentuacao,
            // the same helper Endereco uses for the street.
            xEnder = ManipuladorString.FormatarSemAcentuacao(xEnder).Trim();
            xEnder = ManipuladorString.RemoverEspacosEntrePalavras(xEnder);
            xEnder = ManipuladorString.ObterSubstring(xEnder, 60);

            XmlElement xEnderE = XmlNFe.CreateElement("xEnder");
            xEnderE.InnerText = xEnder;

            XmlElement xMun = XmlNFe.CreateElement("xMun");
            // The municipality name is cleaned but not truncated, unlike xEnder.
            xMun.InnerText = ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(FonteDados.TransportadorMunicipioNome).Trim());

            XmlElement UFe = XmlNFe.CreateElement("UF");
            // The carrier UF is written as given, with no case change.
            UFe.InnerText = FonteDados.TransportadorUF;

            transporta.AppendChild(xEnderE);
            transporta.AppendChild(xMun);
            transporta.AppendChild(UFe);

            return transporta;
        }
		
		/// <summary>
		/// Builds the vehicle group: placa, UF and an optional RNTC, in that order.
		/// </summary>
		protected virtual XmlElement veicTransp ()
		{
			XmlElement veicTransp = XmlNFe.CreateElement ("veicTransp");
			
			XmlElement placa = XmlNFe.CreateElement ("placa");
			// The plate goes through the same FormatarPlaca call that transp used to decide
			// whether this group is built.
			placa.InnerText = FormatarPlaca (FonteDados.TransporteVeiculoPlaca);
			
			XmlElement UF = XmlNFe.CreateElement ("UF");
			UF.InnerText = FonteDados.TransporteVeiculoUF.ToUpper ();
			
			veicTransp.AppendChild (placa);
			veicTransp.AppendChild (UF);
			
			// A null ANTT fails the second test and produces no RNTC. A non-empty one is
			// upper-cased.
			if (FonteDados.ANTT != string.Empty && FonteDados.ANTT != null)
			{
				XmlElement RNTC = XmlNFe.CreateElement ("RNTC");
				RNTC.InnerText = FonteDados.ANTT.ToUpper ();
				veicTransp.AppendChild (RNTC);
			}
			
			return veicTransp;
		}
		
		/// <summary>
		/// Builds the volumes group. Each child appears only when its source value is meaningful,
		/// in the order qVol, esp, marca, nVol, pesoL, pesoB.
		/// </summary>
		protected virtual XmlElement vol ()
		{
			XmlElement vol = XmlNFe.CreateElement ("vol");
			
			string qVol = FonteDados.TransporteVolumeQuantidade;
			
			// Convert.ToDecimal parses with the current culture. For example, "3" gives 3 and is
			// written with no decimals, while "0" fails the test and drops qVol.
			if (qVol != string.Empty && Convert.ToDecimal (qVol) > 0.00M)
			{
				XmlElement qVole = XmlNFe.CreateElement ("qVol");
				// The quantity is written with zero decimals.
				qVole.InnerText = FormatarValor (Convert.ToDecimal (qVol), 0);
				vol.AppendChild (qVole);
			}
			
			// The species is cleaned of accents and spacing but not truncated.
			string esp = ManipuladorString.RemoverAcentuacao (FonteDados.TransporteVolumeEspecie).Trim ();
			esp = ManipuladorString.RemoverEspacosEntrePalavras (esp);
			
			XmlElement espe;
			
			if (esp != string.Empty)
			{
				espe = XmlNFe.CreateElement ("esp");
				espe.InnerText = esp;
				
				vol.AppendChild (espe);
			}
			
			// The brand is only trimmed, so its accents are kept.
			string marca = FonteDados.TransporteVolumeMarca.Trim ();
			XmlElement marcae;
			
			if (marca != string.Empty)
			{
				marcae = XmlNFe.CreateElement ("marca");
				marcae.InnerText = marca;
				
				vol.AppendChild (marcae);
			}
			
			string nVol = FonteDados.TransporteVolumeNumeracao;
			XmlElement nVole;
			
			if (nVol != string.Empty && nVol.Trim () != "0")
			{
				nVole = XmlNFe.CreateElement ("nVol");
				// The numbering is written untrimmed, even though the "0" test above trims it.
				nVole.InnerText = nVol;
				
				vol.AppendChild (nVole);
			}
			
			string pesoL = FonteDados.TransporteVolumePesoLiquido;
			XmlElement pesoLe;
			
			if (pesoL != string.Empty)
			{
				pesoLe = XmlNFe.CreateElement ("pesoL");
				// The weight arrives in Brazilian format. Thousands dots are removed first and
				// then the decimal comma becomes a dot, e.g. "1.234,5" -> "1234.5". Swapping these
				// two steps would delete the decimal point.
				pesoLe.InnerText = pesoL.Replace (".", "").Replace (',', '.');
				
				vol.AppendChild (pesoLe);
			}
			
			string pesoB = FonteDados.TransporteVolumePesoBruto;
			
			if (pesoB != string.Empty)
			{
				XmlElement pesoBe = XmlNFe.CreateElement ("pesoB");
				// Uses the same conversion as pesoL, e.g. "2.500,750" becomes "2500.750".
				pesoBe.InnerText = pesoB.Replace (".", "").Replace (',', '.');
				
				vol.AppendChild (pesoBe);
			}
			
            return vol;
		}
		
		/// <summary>
		/// Builds the billing group with one dup per duplicate.
		/// </summary>
		protected virtual XmlElement cobr ()
		{
			XmlElement cobr = XmlNFe.CreateElement ("cobr");
			
			// The duplicate cursor is consumed here and is not rewound, so cobr can be built only
			// once per pass.
			while (FonteDados.Duplicatas.Proximo ())
			{
				cobr.AppendChild (dup ());
			}
			
			return cobr;
		}
		
		/// <summary>
		/// Builds one dup from the duplicate the cursor currently points at. The children are
		/// written in the order nDup, dVenc, vDup.
		/// </summary>
		protected virtual XmlElement dup ()
		{
			XmlElement dup = XmlNFe.CreateElement ("dup");

            XmlElement nDup = XmlNFe.CreateElement("nDup");
			// The duplicate number is normalized by FormatarNumeroDuplicata before it is written.
			nDup.InnerText = FormatarNumeroDuplicata(FonteDados.Duplicatas.Numero);
			
            XmlElement dVend = XmlNFe.CreateElement("dVenc");
			// The due date is written as a plain date, e.g. "2011-04-30". The local variable is
			// named dVend, but the element it creates is dVenc.
			dVend.InnerText = FonteDados.Duplicatas.DataVencimento.ToString ("yyyy-MM-dd");
			
            XmlElement vDup = XmlNFe.CreateElement("vDup");
			vDup.InnerText = FormatarValor (FonteDados.Duplicatas.Valor);
			
			dup.AppendChild (nDup);
			dup.AppendChild (dVend);
			dup.AppendChild (vDup);

            return dup;
		}


        /// <summary>
        /// Returns null or empty input unchanged. A slash in first position, such as "/3", also
        /// leaves the text unchanged because the index has to be greater than zero.
        /// </summary>
        private string FormatarNumeroDuplicata(string numeroDuplicata)
        {
            string duplicata = numeroDuplicata;

            if (!string.IsNullOrEmpty(numeroDuplicata))
            {
                // A number shaped "prefix/N", with the slash not in first position, becomes N
                // padded to three digits, e.g. "123/2" -> "002". A numeric suffix wider than three
                // digits stays as it is, e.g. "7/1234" -> "1234". A non-numeric or empty suffix
                // leaves the original text.
                int index = numeroDuplicata.IndexOf("/");

                if ((index > 0)
                   && (index < numeroDuplicata.Length))
                {
                    int number;
                    if (Int32.TryParse(numeroDuplicata.Substring(index + 1), out number))
                        duplicata = number.ToString("000");
                }

            }

            return duplicata;
        }
		
		/// <summary>
		/// Builds the additional-information group. The text, the summed tax note, the observation
		/// and the referenced processes are combined, and null is returned when none of them
		/// produces a child.
		/// </summary>
		protected virtual XmlElement infAdic ()
		{
			string infCpl = string.Empty;
			
			// Trim throws if InformacoesAdicionaisContribuinte is null.
			if (FonteDados.InformacoesAdicionaisContribuinte.Trim() != string.Empty)
			{
				// The taxpayer's text is trimmed of accents and repeated spaces, then cut to 5000
				// characters.
				infCpl = ManipuladorString.ObterSubstring (ManipuladorString.RemoverEspacosEntrePalavras (ManipuladorString.RemoverAcentuacao(FonteDados.InformacoesAdicionaisContribuinte).Trim ()), 5000);
			}
			
			decimal valorAproximadoPorTributos = 0.00M;
			
			// The product cursor is rewound before summing because the det loop has already run it
			// to the end.
			FonteDados.Produtos.AntesPrimeiro ();
			
			while (FonteDados.Produtos.Proximo ())
			{
				// Every item's ValorTotalAproximadoTributosItem is added in cursor order. For
				// example, items of 1.50 and 2.25 give 3.75.
				valorAproximadoPorTributos += FonteDados.Produtos.ValorTotalAproximadoTributosItem;
			}
			
			if (valorAproximadoPorTributos > 0.00M)
			{
				// The separator is added only when taxpayer text already exists, e.g. "Texto"
				// becomes "Texto - Valor total aproximado dos tributos: ...".
				if (infCpl != string.Empty)
					infCpl += " - ";
				
				// The "C" format uses the current thread culture, so the currency symbol and
				// separators depend on the machine running this.
				infCpl += "Valor total aproximado dos tributos: " + valorAproximadoPorTributos.ToString ("C");
			}
			
			// obsCont rewinds the product cursor again. Calling it after the sum loop keeps that
			// rewind from affecting the sum.
			XmlElement obsCont = this.obsCont();

			// infAdic is returned only when there is text, an observation or a referenced
			// process. A null return tells infNFE to omit the group.
			if (infCpl != string.Empty || obsCont != null || FonteDados.ProcessosReferenciados != null)
			{
				XmlElement infAdic = XmlNFe.CreateElement ("infAdic");
				
				if (infCpl != string.Empty)
				{
					XmlElement infCplElement = XmlNFe.CreateElement ("infCpl");
					infCplElement.InnerText = infCpl;
				
					infAdic.AppendChild (infCplElement);
				}
				
				if (obsCont != null)
				{
					infAdic.AppendChild (obsCont);
				}

                    // procRef elements follow infCpl and obsCont, as the schema order requires.
                    if (FonteDados.ProcessosReferenciados != null)
                    {
                        while (FonteDados.ProcessosReferenciados.Proximo())
                        {
                            XmlElement procRef = XmlNFe.CreateElement("procRef");

                            XmlElement nProc = XmlNFe.CreateElement("nProc");
                            nProc.InnerText = FonteDados.ProcessosReferenciados.Numero;
                            procRef.AppendChild(nProc);

                            XmlElement indProc = XmlNFe.CreateElement("indProc");
                            indProc.InnerText = FonteDados.ProcessosReferenciados.Origem;
                            procRef.AppendChild(indProc);

                            infAdic.AppendChild(procRef);
                        }
                    }
				
				// When only a non-null but empty process cursor let execution into this block, no
				// child was added and null is returned.
				return infAdic.HasChildNodes ? infAdic : null;
			}

			return null;
		}
		
		/// <summary>
		/// The observation is added only for outbound notes whose DANFE may show the taxable unit
		/// and that contain at least one export CFOP. The loop rewinds the product cursor and
		/// leaves it partly consumed.
		/// </summary>
		public XmlElement obsCont()
		{
			// Stays null unless both the data-source and export conditions below hold.
			XmlElement obsCon = null;

			// Only the outbound-note data source subtype tested by this cast is examined. Any
			// other data source gets a null observation.
			if ((FonteDados as UnwrapperNFeBribeNexSaida) != null)
			{
                bool exportacao = false;
				FonteDados.Produtos.AntesPrimeiro();
                // The loop stops at the first export CFOP it finds, so a note whose first item is
                // an export item checks nothing further.
                while (FonteDados.Produtos.Proximo())
                {
                    // Only product items are checked for an export CFOP; service items are skipped.
                    UnwrapperItemProdutoNFeBribeNexSaida itemProduto = FonteDados.Produtos as UnwrapperItemProdutoNFeBribeNexSaida;
                    if (itemProduto != null && itemProduto.EhCFOPExportacao())
                    {
                        exportacao = true;
                        break;
                    }
                }

				if (FonteDados.DANFEPodeTerUnidadeTributada && exportacao)
				{
                    obsCon = XmlNFe.CreateElement("obsCont");

                    XmlAttribute atrTributada = XmlNFe.CreateAttribute("xCampo");
                    // The xCampo attribute carries a fixed field name, and xTexto is added through
                    // CriarElemento with the text "1".
                    atrTributada.InnerText = "BribeNexDANFEuTrib";
                    obsCon.Attributes.Append(atrTributada);

                    CriarElemento(obsCon, "xTexto", "1");
				}
			}

            return obsCon;
		}
		
		/// <summary>
		/// Builds the export group: UFEmbarq as given, then xLocEmbarq cleaned of accents and
		/// spacing and cut to 60 characters.
		/// </summary>
		protected virtual XmlElement exporta ()
		{
			XmlElement exporta = XmlNFe.CreateElement ("exporta");
			
			XmlElement UFEmbrq = XmlNFe.CreateElement ("UFEmbarq");
			UFEmbrq.InnerText = FonteDados.EmbarqueUF;
			
			exporta.AppendChild (UFEmbrq);
			
			XmlElement xLocEmbarq = XmlNFe.CreateElement ("xLocEmbarq");
			xLocEmbarq.InnerText = ManipuladorString.ObterSubstring (ManipuladorString.RemoverEspacosEntrePalavras (ManipuladorString.RemoverAcentuacao (FonteDados.EmbarqueLocal).Trim ()), 60);
			
			exporta.AppendChild (xLocEmbarq);
			
			return exporta;
		}
		
		/// <summary>
		/// Returns an empty Signature element.
		/// </summary>
		protected virtual XmlElement Signature ()
		{
			XmlElement signature = XmlNFe.CreateElement ("Signature");
			
			return signature;
		}
		
		/// <summary>
		/// The twelve-argument overload is used by enderEmit and enderDest. It forwards everything
		/// with entrega set to false.
		/// </summary>
		protected virtual XmlElement Endereco (string tagGrupo,
		                                         string logradouro,
		                                         string numero,
		                                         string complemento,
		                                         string bairro,
		                                         string codigoIBGEMunicipio,
		                                         string nomeMunicipio,
		                                         string UF,
		                                         string CEP,
		                                         string codigoBACENPais,
		                                         string nomePais,
		                                         string telefone)
		{
			// The short overload is the non-delivery form, so CEP, country and phone are written
			// when they are non-empty.
			return Endereco (tagGrupo,
			                           logradouro,
			                           numero,
			                           complemento,
			                           bairro,
			                           codigoIBGEMunicipio,
			                           nomeMunicipio,
			                           UF,
			                           CEP,
			                           codigoBACENPais,
			                           nomePais,
			                           telefone,
			                           false);
		}
		
		/// <summary>
		/// Builds an address group whose children are xLgr, nro, an optional xCpl, xBairro, cMun,
		/// xMun and UF, followed by CEP, cPais, xPais and fone for non-delivery groups. The
		/// tagGrupo argument names the returned element.
		/// </summary>
		protected virtual XmlElement Endereco (string tagGrupo,
		                                         string logradouro,
		                                         string numero,
		                                         string complemento,
		                                         string bairro,
		                                         string codigoIBGEMunicipio,
		                                         string nomeMunicipio,
		                                         string UF,
		                                         string CEP,
		                                         string codigoBACENPais,
		                                         string nomePais,
		                                         string telefone,
		                                         bool entrega)
		{
			XmlElement toReturn = XmlNFe.CreateElement (tagGrupo);
			
			// The street goes through FormatarSemAcentuacao, while the district and municipality
			// use RemoverAcentuacao. Each is cut to 60 characters.
			logradouro = ManipuladorString.FormatarSemAcentuacao (logradouro).Trim ();
			logradouro = ManipuladorString.RemoverEspacosEntrePalavras (logradouro);
			logradouro = ManipuladorString.ObterSubstring (logradouro, 60);
			
			XmlElement xLgr = XmlNFe.CreateElement ("xLgr");
			xLgr.InnerText = logradouro;
			
			XmlElement nro = XmlNFe.CreateElement ("nro");
			// The number is trimmed and accents are removed, but it is not truncated and empty
			// values are not checked.
			nro.InnerText = ManipuladorString.FormatarSemAcentuacao (numero).Trim ();
			
			toReturn.AppendChild (xLgr);
			toReturn.AppendChild (nro);
			
			// The emptiness test runs before cleanup, so a complement made only of spaces still
			// produces an xCpl element, which is empty after trimming.
			if (complemento != string.Empty)
			{
				complemento = ManipuladorString.FormatarSemAcentuacao (complemento).Trim ();
				complemento = ManipuladorString.RemoverEspacosEntrePalavras (complemento);
				complemento = ManipuladorString.ObterSubstring (complemento, 60);
				
				XmlElement xCpl = XmlNFe.CreateElement ("xCpl");
				xCpl.InnerText = complemento;
				
				toReturn.AppendChild (xCpl);
			}
			
			bairro = ManipuladorString.RemoverAcentuacao (bairro).Trim ();
			bairro = ManipuladorString.RemoverEspacosEntrePalavras (bairro);
			
			if (bairro.Length > 60)
				bairro = bairro.Substring (0, 60);
			
			XmlElement xBairro = XmlNFe.CreateElement ("xBairro");
			xBairro.InnerText = bairro;
			
			XmlElement cMun = XmlNFe.CreateElement ("cMun");
			// The municipality code is copied as given, with no length check.
			cMun.InnerText = codigoIBGEMunicipio;
			
			nomeMunicipio = ManipuladorString.RemoverAcentuacao (nomeMunicipio).Trim ();
			nomeMunicipio = ManipuladorString.RemoverEspacosEntrePalavras (nomeMunicipio);
			
			if (nomeMunicipio.Length > 60)
				nomeMunicipio = nomeMunicipio.Substring (0, 60);
			
			XmlElement xMun = XmlNFe.CreateElement ("xMun");
			xMun.InnerText = nomeMunicipio;
			
			XmlElement UFe = XmlNFe.CreateElement ("UF");
			// The UF is written as given, with no case change.
			UFe.InnerText = UF;
			
			toReturn.AppendChild (xBairro);
			toReturn.AppendChild (cMun);
			toReturn.AppendChild (xMun);
			toReturn.AppendChild (UFe);
			
			// CEP, cPais, xPais and fone are written only for non-delivery groups and only when
			// non-empty. Their order after UF follows the schema sequence.
			if (CEP != string.Empty)
			{
				if (! entrega)
				{
					XmlElement CEPe = XmlNFe.CreateElement ("CEP");
					CEPe.InnerText = CEP;
					toReturn.AppendChild (CEPe);
				}
			}
			
			string cPais = codigoBACENPais;
			
			if (cPais != string.Empty)
			{
				if (! entrega)
				{
					XmlElement cPaise = XmlNFe.CreateElement ("cPais");
					cPaise.InnerText = cPais;
					toReturn.AppendChild (cPaise);
				}
			}
			
			if (nomePais != string.Empty)
			{
				if (!entrega)
				{
					nomePais = ManipuladorString.RemoverAcentuacao (nomePais).Trim ();
					nomePais = ManipuladorString.RemoverEspacosEntrePalavras (nomePais);
					
					if (nomePais.Length > 60)
						nomePais = nomePais.Substring (0, 60);
					
					XmlElement xPais = XmlNFe.CreateElement ("xPais");
					xPais.InnerText = nomePais;
					toReturn.AppendChild (xPais);
				}
			}
			
			if (telefone != string.Empty)
			{
				if (! entrega)
				{
					// The phone is passed through FormatarTelefone and added with CriarElemento as
					// the last child.
					CriarElemento (toReturn, "fone", FormatarTelefone(telefone));
				}
			}
				
			return toReturn;
		}
		
		/// <summary>
		/// Builds one det element for the current item: the nItem attribute, prod, imposto, and
		/// infAdProd when the item has additional text or a tax estimate.
		/// </summary>
		protected virtual XmlElement det (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement det = XmlNFe.CreateElement ("det");
			
			XmlAttribute nItem = XmlNFe.CreateAttribute ("nItem");
			// The item number is cut to three characters, so item 1000 would be written as "100".
			nItem.InnerText = ManipuladorString.ObterSubstring (fonteDadosItem.NumeroItem.ToString (), 3);
			det.Attributes.Append (nItem);
			
			det.AppendChild (prod (fonteDadosItem));
			det.AppendChild (imposto (fonteDadosItem));
			
			XmlElement infAdProd = this.infAdProd (fonteDadosItem);
			
			if (infAdProd != null)
			{
				det.AppendChild (infAdProd);
			}
			
			return det;
		}
		
		/// <summary>
		/// Builds the product group with its mandatory fields in schema order, then the optional
		/// freight, insurance, discount and other values, indTot, DI, purchase order and comb.
		/// </summary>
		protected virtual XmlElement prod (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement prod = XmlNFe.CreateElement ("prod");
			
			XmlElement cProd = XmlNFe.CreateElement ("cProd");
			// The product code is cut to 60 characters but otherwise written as given.
			cProd.InnerText = ManipuladorString.ObterSubstring (fonteDadosItem.CodigoProduto, 60);
			
			prod.AppendChild (cProd);
			
			// cEAN and cEANTrib are always written as empty elements.
			XmlElement cEAN = XmlNFe.CreateElement ("cEAN");
			
			prod.AppendChild (cEAN);
			
			XmlElement xProd = XmlNFe.CreateElement ("xProd");
			// The description is cleaned of accents and spacing and cut to 120 characters.
			xProd.InnerText = ManipuladorString.ObterSubstring (ManipuladorString.RemoverEspacosEntrePalavras (ManipuladorString.RemoverAcentuacao (fonteDadosItem.DescricaoProduto).Trim ()), 120);
			
			prod.AppendChild (xProd);
			
			XmlElement NCM = XmlNFe.CreateElement ("NCM");
			NCM.InnerText = ManipuladorString.RetornaTextoSemFormatacao (fonteDadosItem.ClassificacaoFiscal);
			
			// A classification that is not exactly eight digits after stripping formatting is
			// recorded as an error, but it is still written.
			if (NCM.InnerText.Length != 8)
				MemorizarPossivelErro (string.Format ("A classificação fiscal tem que ter tamanho {0}", 8), NCM.Name, NCM.InnerText, TipoMensagem.ERRO);
			
			prod.AppendChild (NCM);
			
			XmlElement CFOP = XmlNFe.CreateElement ("CFOP");
			// The CFOP is appended before its length is checked, so a wrong-length value is still
			// written and only recorded as an error.
			CFOP.InnerText = fonteDadosItem.CFOP;
			
			prod.AppendChild (CFOP);
			
			if (CFOP.InnerText.Length != 4)
				this.MemorizarPossivelErro (string.Format ("O CFOP tem que ter tamanho {0}", 4), CFOP.Name, CFOP.InnerText, TipoMensagem.ERRO);
			
			XmlElement uCom = XmlNFe.CreateElement ("uCom");
			// Both units are cut to 6 characters, e.g. "UNIDADE" becomes "UNIDAD".
			uCom.InnerText = ManipuladorString.ObterSubstring (fonteDadosItem.UnidadeComercial, 6);
			
			prod.AppendChild (uCom);
			
			XmlElement qCom = XmlNFe.CreateElement ("qCom");
			// Quantities and unit prices are written with 4 decimal places, while the item value,
			// freight, insurance, discount and other values use 2.
			qCom.InnerText = FormatarValor (fonteDadosItem.QuantidadeComercial, 4);
			
			prod.AppendChild (qCom);
			
			XmlElement vUnCom = XmlNFe.CreateElement ("vUnCom");
			vUnCom.InnerText = FormatarValor (fonteDadosItem.ValorUnitarioComercial, 4);
			
			prod.AppendChild (vUnCom);
			
			XmlElement vProd = XmlNFe.CreateElement ("vProd");
			vProd.InnerText = FormatarValor (fonteDadosItem.ValorProdutos, 2);
			
			prod.AppendChild (vProd);
			
			XmlElement cEANTrib = XmlNFe.CreateElement ("cEANTrib");
			
			prod.AppendChild (cEANTrib);
			
			XmlElement uTrib = XmlNFe.CreateElement ("uTrib");
			uTrib.InnerText = ManipuladorString.ObterSubstring (fonteDadosItem.UnidadeTributada, 6);
			
			prod.AppendChild (uTrib);
			
			XmlElement qTrib = XmlNFe.CreateElement ("qTrib");
			qTrib.InnerText = FormatarValor (fonteDadosItem.QuantidadeTributada, 4);
			
			prod.AppendChild (qTrib);
			
			XmlElement vUnTrib = XmlNFe.CreateElement ("vUnTrib");
			vUnTrib.InnerText = FormatarValor (fonteDadosItem.ValorUnitarioTributado, 4);
			
			prod.AppendChild (vUnTrib);
			
			decimal vFrete = fonteDadosItem.Frete;
			
			// Freight, insurance, discount and other expenses each appear only when positive. A
			// zero or negative value drops the element.
			if (vFrete > 0.00M)
			{
				XmlElement vFretee = XmlNFe.CreateElement ("vFrete");
				vFretee.InnerText = FormatarValor (vFrete, 2);
				
				prod.AppendChild (vFretee);
			}
			
			decimal vSeg = fonteDadosItem.Seguro;
			
			if (vSeg > 0.00M)
			{
				XmlElement vSege = XmlNFe.CreateElement ("vSeg");
				vSege.InnerText = FormatarValor (vSeg, 2);
				
				prod.AppendChild (vSege);
			}
			
			decimal vDesc = fonteDadosItem.Desconto;
			
			if (vDesc > 0.00M)
			{
				XmlElement vDesce = XmlNFe.CreateElement ("vDesc");
				vDesce.InnerText = FormatarValor (vDesc, 2);
				
				prod.AppendChild (vDesce);
			}
			
			if (fonteDadosItem.OutrasDespesasAcessorias > 0.00M)
			{
				XmlElement vOutro = XmlNFe.CreateElement ("vOutro");
				vOutro.InnerText = FormatarValor (fonteDadosItem.OutrasDespesasAcessorias, 2);
				
				prod.AppendChild (vOutro);
			}
			
			XmlElement indTot = XmlNFe.CreateElement ("indTot");
			
			// indTot is fixed at "1".
			indTot.InnerText = "1";
			
			prod.AppendChild (indTot);
			
			// The import declaration group is built only when a DI number is present. A null
			// number is caught by the first test.
			if (fonteDadosItem.DINumero != null && fonteDadosItem.DINumero != string.Empty)
			{
				XmlElement DI = this.DI (fonteDadosItem);
				
				prod.AppendChild (DI);
			}

            if (fonteDadosItem.NumeroPedidoCompra != null && fonteDadosItem.NumeroPedidoCompra != string.Empty)
            {
                XmlElement xPed = XmlNFe.CreateElement("xPed");
                xPed.InnerText = fonteDadosItem.NumeroPedidoCompra;
                prod.AppendChild(xPed);

                // The item number of the purchase order is written only together with the order
                // number. An item number with no order number is dropped.
                if (fonteDadosItem.NumeroItemPedidoCompra != null && fonteDadosItem.NumeroItemPedidoCompra != string.Empty)
                {
                    XmlElement nItemPed = XmlNFe.CreateElement("nItemPed");
                    nItemPed.InnerText = fonteDadosItem.NumeroItemPedidoCompra;
                    prod.AppendChild(nItemPed);
                }
            }

			// Items whose CFOP is in this fixed list get a comb group. CFOPs outside the list
			// never produce comb.
			if (new List<string> {"5651", "5652", "5653", "5654", "5655", "5656", "5657", "5658", "5659", "5660",
									"5661", "5662", "5663", "5664", "5665", "5666", "5667", "6651", "6652", "6653",
									"6654", "6655", "6656", "6657", "6658", "6659", "6660", "6661", "6662", "6663",
									"6664", "6665", "6666", "6667", "7651", "7654", "7667", "1651", "1652", "1653",
									"1658", "1659", "1660", "1661", "1662", "1663", "1664", "2651", "2652", "2653",
									"2658", "2659", "2660", "2661", "2662", "2663", "2664", "3651", "3652", "3653"}.Contains(fonteDadosItem.CFOP))
				prod.AppendChild(comb(fonteDadosItem));

			// The comb check uses the item's CFOP exactly as given, so a CFOP with extra
			// characters never matches the list.
			return prod;
		}
		
		/// <summary>
		/// Builds the fuel group from the item's ANP product code and its UFCons state, both
		/// written as given.
		/// </summary>
		protected virtual XmlElement comb(UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement comb = XmlNFe.CreateElement("comb");
			
			XmlElement cProdANP = XmlNFe.CreateElement("cProdANP");
			cProdANP.InnerText = fonteDadosItem.CodigoAnpProduto;
			
			XmlElement UFCons = XmlNFe.CreateElement("UFCons");
			UFCons.InnerText = fonteDadosItem.EnderecoUF;
			
			comb.AppendChild(cProdANP);
			comb.AppendChild(UFCons);
			
			return comb;			
			
		}

		/// <summary>
		/// Builds one import declaration with a single adi entry. Text fields go through
		/// RemoveAcentuacaoFormatacao, and dates are written as yyyy-MM-dd.
		/// </summary>
		protected virtual XmlElement DI (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement DI = XmlNFe.CreateElement ("DI");
			
			XmlElement nDI = XmlNFe.CreateElement ("nDI");
			nDI.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao (fonteDadosItem.DINumero);
			
			DI.AppendChild (nDI);
			
			XmlElement dDI = XmlNFe.CreateElement ("dDI");
			dDI.InnerText = fonteDadosItem.DIData.ToString ("yyyy-MM-dd");
			
			DI.AppendChild (dDI);
			
			XmlElement xLocDesemb = XmlNFe.CreateElement ("xLocDesemb");
			xLocDesemb.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao (fonteDadosItem.DILocalDesembaraco);
			
			DI.AppendChild (xLocDesemb);
			
			XmlElement UFDesemb = XmlNFe.CreateElement ("UFDesemb");
			UFDesemb.InnerText = fonteDadosItem.DIUFDesembaraco;
			
			DI.AppendChild (UFDesemb);
			
			XmlElement dDesemb = XmlNFe.CreateElement ("dDesemb");
			dDesemb.InnerText = fonteDadosItem.DIDataDesembaraco.ToString ("yyyy-MM-dd");
			
			DI.AppendChild (dDesemb);
			
			XmlElement cExportador = XmlNFe.CreateElement ("cExportador");
			cExportador.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao (fonteDadosItem.DICodigoExportador);
			
			DI.AppendChild (cExportador);
			
			XmlElement adi = XmlNFe.CreateElement ("adi");
			
			XmlElement nAdicao = XmlNFe.CreateElement ("nAdicao");
			nAdicao.InnerText = fonteDadosItem.DINumeroAdicao.ToString ();
			
			adi.AppendChild (nAdicao);
			
			XmlElement nSeqAdic = XmlNFe.CreateElement ("nSeqAdic");
			nSeqAdic.InnerText = fonteDadosItem.DINumeroSequencialAdicao.ToString ();
			
			adi.AppendChild (nSeqAdic);
			
			XmlElement cFabricante = XmlNFe.CreateElement ("cFabricante");
			cFabricante.InnerText = ManipuladorString.RemoveAcentuacaoFormatacao (fonteDadosItem.DICodigoFabricanteEstrangeiro);
			
			adi.AppendChild (cFabricante);
			
			DI.AppendChild (adi);
			
			return DI;
		}
		
		/// <summary>
		/// Builds the tax group in the order ICMS, IPI, II, PIS, COFINS, ISSQN. Which groups appear
		/// depends on the concrete item type: product or service, outbound or inbound.
		/// </summary>
		protected virtual XmlElement imposto (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement imposto = XmlNFe.CreateElement ("imposto");
			
			// ICMS and IPI are emitted only for product items. Service items go without ICMS but
			// get ISSQN below. PIS and COFINS are emitted for every item.
			if (fonteDadosItem as UnwrapperItemProdutoNFeBribeNexSaida != null || fonteDadosItem as UnwrapperItemProdutoNFeBribeNexEntrada != null)
			{
				imposto.AppendChild (ICMS (fonteDadosItem));
				
				// IPI is emitted for an industrial issuer, or whenever the item carries an IPI
				// value.
				if (fonteDadosItem.EmpresaAtividadeIndustrial || fonteDadosItem.ValorIPI > 0)
					imposto.AppendChild (IPI (fonteDadosItem));
			}
			
			// The import tax group is written only for inbound product items whose CFOP is flagged
			// as foreign.
			if (fonteDadosItem as UnwrapperItemProdutoNFeBribeNexEntrada != null)
			{
				if (fonteDadosItem.CFOPExterior)
				{
					imposto.AppendChild (II(fonteDadosItem));
				}
			}
			
			imposto.AppendChild (PIS (fonteDadosItem));
			imposto.AppendChild (COFINS (fonteDadosItem));
			
			if (fonteDadosItem as UnwrapperItemServicoNFeBribeNexSaida != null || fonteDadosItem as UnwrapperItemServicoNFeBribeNexEntrada != null)
			{
				// Service items, outbound or inbound, get ISSQN after PIS and COFINS.
				imposto.AppendChild (ISSQN (fonteDadosItem));
			}
			
			return imposto;
		}
		
		/// <summary>
		/// Picks one ICMS subgroup from the item's CST or CSOSN text. For example, "41" goes to
		/// ICMS40 and "103" goes to ICMSSN102.
		/// </summary>
		protected virtual XmlElement ICMS (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS = XmlNFe.CreateElement ("ICMS");
			string CST = fonteDadosItem.SituacaoTributariaB;
			
			switch (CST)
			{
				case "00":
					ICMS.AppendChild (ICMS00 (fonteDadosItem));
					break;
				case "10":
					ICMS.AppendChild (ICMS10 (fonteDadosItem));
					break;
				case "20":
					ICMS.AppendChild (ICMS20 (fonteDadosItem));
					break;
				case "30":
					ICMS.AppendChild (ICMS30 (fonteDadosItem));
					break;
				// CSTs 40, 41 and 50 share the ICMS40 element, whose CST child still carries the
				// actual value.
				case "40":
				case "41":
				case "50":
					ICMS.AppendChild(ICMS40(fonteDadosItem));
					break;
				case "51":
					ICMS.AppendChild (ICMS51 (fonteDadosItem));
					break;
				case "60":
					ICMS.AppendChild (ICMS60 (fonteDadosItem));
					break;
				case "70":
					ICMS.AppendChild (ICMS70 (fonteDadosItem));
					break;
				case "90":
					ICMS.AppendChild (ICMS90 (fonteDadosItem));
					break;
				case "101":
					ICMS.AppendChild (ICMSSN101 (fonteDadosItem));
					break;
                case "102":
                case "300":
                case "400":
                case "103":
					ICMS.AppendChild (ICMSSN102 (fonteDadosItem));
					break;
				// An unknown CST leaves the ICMS element empty and records an error, so generation
				// continues.
				default:
					MemorizarPossivelErro (string.Format ("Código de substituição tributária não reconhecido: {0}", CST),
												ICMS.Name, CST, TipoMensagem.ERRO);
					break;
			}
			
			return ICMS;
		}
		
		/// <summary>
		/// Own-ICMS subgroup with no reduction and no ST. Its fields are shared with the other
		/// subgroups through the small builders below.
		/// </summary>
		protected virtual XmlElement ICMS00 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS00 = XmlNFe.CreateElement ("ICMS00");

			ICMS00.AppendChild (orig (fonteDadosItem));
			ICMS00.AppendChild (CST (fonteDadosItem));
			ICMS00.AppendChild (modBC (fonteDadosItem));
			ICMS00.AppendChild (vBC (fonteDadosItem));
			ICMS00.AppendChild (pICMS (fonteDadosItem));
			ICMS00.AppendChild (vICMS (fonteDadosItem));
			
			return ICMS00;
		}
		
		/// <summary>
		/// Same fields as ICMS00, followed by the four ST fields.
		/// </summary>
		protected virtual XmlElement ICMS10 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS10 = XmlNFe.CreateElement ("ICMS10");
			
			ICMS10.AppendChild (orig (fonteDadosItem));
			ICMS10.AppendChild (CST (fonteDadosItem));
			ICMS10.AppendChild (modBC (fonteDadosItem));
			ICMS10.AppendChild (vBC (fonteDadosItem));
			ICMS10.AppendChild (pICMS (fonteDadosItem));
			ICMS10.AppendChild (vICMS (fonteDadosItem));
			ICMS10.AppendChild (modBCST (fonteDadosItem));
			ICMS10.AppendChild (vBCST (fonteDadosItem));
			ICMS10.AppendChild (pICMSST (fonteDadosItem));
			ICMS10.AppendChild (vICMSST (fonteDadosItem));
			
			return ICMS10;
		}
		
		/// <summary>
		/// Like ICMS00, but with pRedBC always written between modBC and vBC.
		/// </summary>
		protected virtual XmlElement ICMS20 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS20 = XmlNFe.CreateElement ("ICMS20");
            
			ICMS20.AppendChild (orig (fonteDadosItem));
			ICMS20.AppendChild (CST (fonteDadosItem));
			ICMS20.AppendChild (modBC(fonteDadosItem));
			ICMS20.AppendChild (pRedBC (fonteDadosItem));
			ICMS20.AppendChild (vBC (fonteDadosItem));
			ICMS20.AppendChild (pICMS (fonteDadosItem));
			ICMS20.AppendChild (vICMS (fonteDadosItem));
			
			return ICMS20;
		}
		
		/// <summary>
		/// Carries only the ST fields after orig and CST, with no own-ICMS values.
		/// </summary>
		protected virtual XmlElement ICMS30 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS30 = XmlNFe.CreateElement ("ICMS30");
            
			ICMS30.AppendChild (orig (fonteDadosItem));
			ICMS30.AppendChild (CST (fonteDadosItem));
			ICMS30.AppendChild (modBCST (fonteDadosItem));
			ICMS30.AppendChild (vBCST (fonteDadosItem));
			ICMS30.AppendChild (pICMSST (fonteDadosItem));
			ICMS30.AppendChild (vICMSST (fonteDadosItem));
			
			return ICMS30;
		}
		
		/// <summary>
		/// Only orig and CST are written. No base or value fields are included.
		/// </summary>
		protected virtual XmlElement ICMS40 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS40 = XmlNFe.CreateElement ("ICMS40");
            
			ICMS40.AppendChild (orig (fonteDadosItem));
			ICMS40.AppendChild (CST (fonteDadosItem));
			
			return ICMS40;
		}
		
		protected virtual XmlElement ICMS51 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS51 = XmlNFe.CreateElement ("ICMS51");

			ICMS51.AppendChild (orig (fonteDadosItem));
			ICMS51.AppendChild (CST (fonteDadosItem));
			ICMS51.AppendChild (modBC (fonteDadosItem));
			
			// pRedBC is written only when the reduction percentage is positive. ICMS20 and ICMS70
			// always write it.
			if (fonteDadosItem.PercentualReducaoBaseCalculoICMS > 0.00M)
			{
				ICMS51.AppendChild(pRedBC(fonteDadosItem));
			}
			
			ICMS51.AppendChild (vBC (fonteDadosItem));
			ICMS51.AppendChild (pICMS (fonteDadosItem));
			ICMS51.AppendChild (vICMS (fonteDadosItem));
			
			return ICMS51;
		}
		
		protected virtual XmlElement ICMS60 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS60 = XmlNFe.CreateElement("ICMS60");

			ICMS60.AppendChild (orig (fonteDadosItem));
			ICMS60.AppendChild (CST (fonteDadosItem));
			// vBCSTRet and vICMSSTRet reuse the item's ST base and ST value.
			ICMS60.AppendChild (vBCSTRet (fonteDadosItem));
			ICMS60.AppendChild (vICMSSTRet (fonteDadosItem));
			
			return ICMS60;
		}
		
		protected virtual XmlElement ICMS70 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS70 = XmlNFe.CreateElement ("ICMS70");

			ICMS70.AppendChild (orig (fonteDadosItem));
			ICMS70.AppendChild (CST (fonteDadosItem));
			ICMS70.AppendChild (modBC (fonteDadosItem));
			ICMS70.AppendChild (pRedBC (fonteDadosItem));
			ICMS70.AppendChild (vBC (fonteDadosItem));
			ICMS70.AppendChild (pICMS (fonteDadosItem));
			ICMS70.AppendChild (vICMS (fonteDadosItem));
			ICMS70.AppendChild (modBCST (fonteDadosItem));
			ICMS70.AppendChild (vBCST (fonteDadosItem));
			ICMS70.AppendChild (pICMSST (fonteDadosItem));
			ICMS70.AppendChild (vICMSST (fonteDadosItem));
			
			return ICMS70;
		}
		
		/// <summary>
		/// Writes both the own-ICMS fields and the ST fields every time, with pRedBC only when the
		/// reduction percentage is positive, as in ICMS51.
		/// </summary>
		protected virtual XmlElement ICMS90 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMS90 = XmlNFe.CreateElement ("ICMS90");

			ICMS90.AppendChild (orig (fonteDadosItem));
			ICMS90.AppendChild (CST (fonteDadosItem));
				ICMS90.AppendChild (modBC (fonteDadosItem));

				if (fonteDadosItem.PercentualReducaoBaseCalculoICMS > 0.00M)
				{
					ICMS90.AppendChild(pRedBC(fonteDadosItem));
				}

				ICMS90.AppendChild (vBC (fonteDadosItem));
				ICMS90.AppendChild (pICMS (fonteDadosItem));
				ICMS90.AppendChild (vICMS (fonteDadosItem));
			
				ICMS90.AppendChild (modBCST (fonteDadosItem));
				ICMS90.AppendChild (vBCST (fonteDadosItem));
				ICMS90.AppendChild (pICMSST (fonteDadosItem));
				ICMS90.AppendChild (vICMSST (fonteDadosItem));
			
			return ICMS90;
		}
		
		/// <summary>
		/// The CSOSN is the same SituacaoTributariaB text that selected this subgroup.
		/// </summary>
		protected virtual XmlElement ICMSSN101 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMSSN101 = XmlNFe.CreateElement ("ICMSSN101");
			
			ICMSSN101.AppendChild (orig (fonteDadosItem)); 
			
			CriarElemento (ICMSSN101, "CSOSN", fonteDadosItem.SituacaoTributariaB);
			
			// The Simples Nacional credit rate and value are always written as zero.
			CriarElemento (ICMSSN101, "pCredSN", FormatarPercentual (0.00M));
			// The credit value is also formatted with FormatarPercentual, so it gets the same text
			// as a zero rate.
			CriarElemento (ICMSSN101, "vCredICMSSN", FormatarPercentual (0.00M));
			
			return ICMSSN101;
		}
		
		/// <summary>
		/// Only orig and CSOSN are written for CSOSNs 102, 103, 300 and 400.
		/// </summary>
		protected virtual XmlElement ICMSSN102 (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ICMSSN102 = XmlNFe.CreateElement ("ICMSSN102");
			
			ICMSSN102.AppendChild (orig (fonteDadosItem));
			CriarElemento (ICMSSN102, "CSOSN", fonteDadosItem.SituacaoTributariaB);
			
			return ICMSSN102;
		}
		
		/// <summary>
		/// Shared by every ICMS subgroup. The origin digit comes from SituacaoTributariaA.
		/// </summary>
		protected virtual XmlElement orig (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement orig = XmlNFe.CreateElement ("orig");
			orig.InnerText = fonteDadosItem.SituacaoTributariaA;
			
			// orig must be exactly one character; any other length is recorded as an error and
			// still written.
			if (orig.InnerText == null || orig.InnerText.Length != 1)
				MemorizarPossivelErro(string.Format("A origem da mercadoria deveria ter tamanho {0}. Valor inválido: {1}", 1, orig.InnerText), orig.Name, orig.InnerText, TipoMensagem.ERRO);
			
			return orig;
		}
		
		/// <summary>
		/// Writes the ICMS CST as given, with no check on its length.
		/// </summary>
		protected virtual XmlElement CST (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaB;
			
			return CST;
		}
		
		protected virtual XmlElement modBC (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement modBC = XmlNFe.CreateElement ("modBC");
			// The base calculation mode is fixed at "3"; ST mode below is fixed at "0".
			modBC.InnerText = "3";
			
			return modBC;
		}
		
		protected virtual XmlElement vBC (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			// The item's ICMS base, formatted with FormatarValor's default decimals.
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoICMS);
			
            return vBC;
		}
		
		protected virtual XmlElement pICMS (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement pICMS = XmlNFe.CreateElement ("pICMS");
			// The ICMS rate is formatted as a percentage, which differs from the ST rate in
			// pICMSST.
			pICMS.InnerText = FormatarPercentual (fonteDadosItem.AliquotaICMS);
			
			return pICMS;
		}
		
		protected virtual XmlElement vICMS (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vICMS = XmlNFe.CreateElement ("vICMS");
			vICMS.InnerText = FormatarValor (fonteDadosItem.ValorICMS);
			
			return vICMS;
		}

		protected virtual XmlElement vICMSDeson (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vICMSDeson = XmlNFe.CreateElement ("vICMSDeson");
			vICMSDeson.InnerText = FormatarValor (fonteDadosItem.ValorICMSDesonerado);
			
			return vICMSDeson;
		}

        protected virtual XmlElement motDesICMS(UnwrapperItemNFe fonteDadosItem)
        {
            XmlElement motDesICMS = XmlNFe.CreateElement("motDesICMS");
            motDesICMS.InnerText = "7";

            return motDesICMS;
        }

        
		protected virtual XmlElement modBCST (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement modBCST = XmlNFe.CreateElement ("modBCST");
			modBCST.InnerText = "0";
			
			return modBCST;
		}
		
		protected virtual XmlElement vBCST (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vBCST = XmlNFe.CreateElement ("vBCST");
			// The ST base used here is the same item value that vBCSTRet writes for ICMS60.
			vBCST.InnerText = FormatarValor (fonteDadosItem.BaseCalculoSubstituicaoTributaria);
			
			return vBCST;
		}
		
		protected virtual XmlElement vBCSTRet (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vBCSTRet = XmlNFe.CreateElement ("vBCSTRet");
			vBCSTRet.InnerText = FormatarValor (fonteDadosItem.BaseCalculoSubstituicaoTributaria);
			
			return vBCSTRet;
		}
		
		protected virtual XmlElement pICMSST (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement pICMSST = XmlNFe.CreateElement ("pICMSST");
			// The ST rate goes through FormatarValor, while pICMS uses FormatarPercentual.
			pICMSST.InnerText = FormatarValor (fonteDadosItem.AliquotaSubstituicaoTributaria);
			
			return pICMSST;
		}

		protected virtual XmlElement vICMSST (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vICMSST = XmlNFe.CreateElement ("vICMSST");
			vICMSST.InnerText = FormatarValor (fonteDadosItem.ValorSubstituicaoTributaria);
			
			return vICMSST;
		}
		
		protected virtual XmlElement vICMSSTRet (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement vICMSSTRet = XmlNFe.CreateElement ("vICMSSTRet");
			vICMSSTRet.InnerText = FormatarValor (fonteDadosItem.ValorSubstituicaoTributaria);
			
			return vICMSSTRet;
		}
		
		/// <summary>
		/// The reduction percentage goes through FormatarPercentual. ICMS20 and ICMS70 write it
		/// even when it is zero.
		/// </summary>
		protected virtual XmlElement pRedBC (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement pRedBC = XmlNFe.CreateElement ("pRedBC");
			pRedBC.InnerText = FormatarPercentual (fonteDadosItem.PercentualReducaoBaseCalculoICMS);
			
			return pRedBC;
		}
		
		/// <summary>
		/// Builds the import tax group. All four values come from the item's DI fields and are
		/// written even when they are zero.
		/// </summary>
		protected virtual XmlElement II (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement II = XmlNFe.CreateElement ("II");
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.DIBaseCalculoII);
			II.AppendChild (vBC);
			
			XmlElement vDespAdu = XmlNFe.CreateElement ("vDespAdu");
			vDespAdu.InnerText = FormatarValor (fonteDadosItem.DIDespesasAduaneiras);
			II.AppendChild (vDespAdu);
			
			XmlElement vII = XmlNFe.CreateElement ("vII");
			vII.InnerText = FormatarValor (fonteDadosItem.DIValorII);
			II.AppendChild (vII);
			
			XmlElement vIOF = XmlNFe.CreateElement ("vIOF");
			vIOF.InnerText = FormatarValor (fonteDadosItem.DIValorIOF);
			II.AppendChild (vIOF);
			
			return II;
		}
		
		/// <summary>
		/// Builds the IPI group: cEnq first, then IPITrib for CSTs 00, 49, 50 and 99, or IPINT for
		/// any other value. For example, "52" gives IPINT.
		/// </summary>
		protected virtual XmlElement IPI (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement IPI = XmlNFe.CreateElement ("IPI");
			
			XmlElement cEnq = XmlNFe.CreateElement ("cEnq");
			cEnq.InnerText = fonteDadosItem.CodigoEnquadramentoIPI;
			IPI.AppendChild (cEnq);
			
			if (fonteDadosItem.SituacaoTributariaIPI == "00" || fonteDadosItem.SituacaoTributariaIPI == "49" ||
			    fonteDadosItem.SituacaoTributariaIPI == "50" || fonteDadosItem.SituacaoTributariaIPI == "99")
				IPI.AppendChild (IPITrib (fonteDadosItem));
			else
				IPI.AppendChild (IPINT (fonteDadosItem));
			
			return IPI;
		}
		
		/// <summary>
		/// Taxed IPI subgroup written in the order CST, vBC, pIPI, vIPI.
		/// </summary>
		protected virtual XmlElement IPITrib (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement IPITrib = XmlNFe.CreateElement ("IPITrib");
						
			IPITrib.AppendChild (CST_IPI (fonteDadosItem));
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoIPI);
			IPITrib.AppendChild (vBC);
			
			XmlElement pIPI = XmlNFe.CreateElement ("pIPI");
			// AliquotaIPI is held as a fraction, so it is scaled to percent, e.g. 0.15 -> 15.
			pIPI.InnerText = FormatarValor (fonteDadosItem.AliquotaIPI * 100);
			IPITrib.AppendChild (pIPI);
			
			XmlElement vIPI = XmlNFe.CreateElement ("vIPI");
			vIPI.InnerText = FormatarValor (fonteDadosItem.ValorIPI);
			IPITrib.AppendChild (vIPI);
			
			return IPITrib;
		}
		
		/// <summary>
		/// Non-taxed IPI subgroup, which carries only the CST.
		/// </summary>
		protected virtual XmlElement IPINT (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement IPINT = XmlNFe.CreateElement ("IPINT");
			
			IPINT.AppendChild (CST_IPI (fonteDadosItem));
			
			return IPINT;
		}
		
		/// <summary>
		/// The child element is named CST but holds the IPI situation code, not the ICMS one.
		/// </summary>
		protected virtual XmlElement CST_IPI (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaIPI;
			
			return CST;
		}

		/// <summary>
		/// Builds the PIS group with exactly one subgroup, or with none when the CST is not
		/// recognized.
		/// </summary>
		protected virtual XmlElement PIS (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement PIS = XmlNFe.CreateElement ("PIS");
			
			
			// The PIS CST is tested as Aliq first, then Outras, then NT. An unmatched CST leaves
			// PIS empty and records an error.
			if (EhCstPisCofinsAliq(fonteDadosItem.SituacaoTributariaPIS))
			{
				PIS.AppendChild (PISAliq (fonteDadosItem));
			}
			else if (EhCstPisCofinsOutras(fonteDadosItem.SituacaoTributariaPIS))
			{
				PIS.AppendChild (PISOutr (fonteDadosItem));
			}
			else if (EhCstPisCofinsNT(fonteDadosItem.SituacaoTributariaPIS))
			{
				PIS.AppendChild (PISNT (fonteDadosItem));
			}
			else
			{
				MemorizarPossivelErro ("Situação Tributária PIS não implementada na geração do XML da nota fiscal eletrônica.",
									   PIS.Name, fonteDadosItem.SituacaoTributariaPIS, TipoMensagem.ERRO);
			}
			
			return PIS;
		}
		
		/// <summary>
		/// PIS subgroup written in the order CST, vBC, pPIS, vPIS. The rate goes through
		/// FormatarPercentual and the amounts through FormatarValor.
		/// </summary>
		protected virtual XmlElement PISAliq (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement PISAliq = XmlNFe.CreateElement ("PISAliq");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaPIS;
			PISAliq.AppendChild (CST);
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoPIS);
			PISAliq.AppendChild (vBC);
			
			XmlElement pPIS = XmlNFe.CreateElement ("pPIS");
			pPIS.InnerText = FormatarPercentual (fonteDadosItem.AliquotaPIS);
			PISAliq.AppendChild (pPIS);
			
			XmlElement vPIS = XmlNFe.CreateElement ("vPIS");
			vPIS.InnerText = FormatarValor (fonteDadosItem.ValorPIS);
			PISAliq.AppendChild (vPIS);
			
			return PISAliq;
		}

		/// <summary>
		/// Only the CST is written for non-taxed PIS.
		/// </summary>
		protected virtual XmlElement PISNT (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement PISNT = XmlNFe.CreateElement ("PISNT");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaPIS;
			PISNT.AppendChild (CST);

            return PISNT;
		}
		
		/// <summary>
		/// Written with the same four fields and formatting as PISAliq, only under a different
		/// element name.
		/// </summary>
		protected virtual XmlElement PISOutr (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement PISOutr = XmlNFe.CreateElement ("PISOutr");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaPIS;
			PISOutr.AppendChild (CST);
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoPIS);
			PISOutr.AppendChild (vBC);
			
                XmlElement pPIS = XmlNFe.CreateElement("pPIS");
                pPIS.InnerText = FormatarPercentual(fonteDadosItem.AliquotaPIS);
                PISOutr.AppendChild(pPIS);

                XmlElement vPIS = XmlNFe.CreateElement("vPIS");
                vPIS.InnerText = FormatarValor(fonteDadosItem.ValorPIS);
                PISOutr.AppendChild(vPIS);
			
			return PISOutr;
		}
		
		/// <summary>
		/// Chooses a COFINS subgroup with the same test order and error handling as PIS, using the
		/// COFINS CST.
		/// </summary>
		protected virtual XmlElement COFINS (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement COFINS = XmlNFe.CreateElement ("COFINS");
			
			if (EhCstPisCofinsAliq (fonteDadosItem.SituacaoTributariaCOFINS))
			{
				COFINS.AppendChild(COFINSAliq (fonteDadosItem));
			}
			else if (EhCstPisCofinsOutras(fonteDadosItem.SituacaoTributariaCOFINS))
			{
				COFINS.AppendChild(COFINSOutr (fonteDadosItem));
			}
			else if (EhCstPisCofinsNT (fonteDadosItem.SituacaoTributariaCOFINS))
			{
				COFINS.AppendChild (COFINSNT (fonteDadosItem));
			}
			else
			{
				MemorizarPossivelErro ("Situação Tributária COFINS não implementada na geração do XML da nota fiscal eletrônica.",
									   COFINS.Name, fonteDadosItem.SituacaoTributariaCOFINS, TipoMensagem.ERRO);
			}
			
			return COFINS;
		}
		
		/// <summary>
		/// COFINS counterpart of PISAliq, written in the order CST, vBC, pCOFINS, vCOFINS.
		/// </summary>
		protected virtual XmlElement COFINSAliq (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement COFINSAliq = XmlNFe.CreateElement ("COFINSAliq");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaCOFINS;
			COFINSAliq.AppendChild (CST);
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoCOFINS);
			COFINSAliq.AppendChild (vBC);
			
			XmlElement pCOFINS = XmlNFe.CreateElement ("pCOFINS");
			pCOFINS.InnerText = FormatarPercentual (fonteDadosItem.AliquotaCOFINS);
			COFINSAliq.AppendChild (pCOFINS);
			
			XmlElement vCOFINS = XmlNFe.CreateElement ("vCOFINS");
			vCOFINS.InnerText = FormatarValor (fonteDadosItem.ValorCOFINS);
			COFINSAliq.AppendChild (vCOFINS);
			
			return COFINSAliq;
		}
		
		/// <summary>
		/// Only the CST is written for non-taxed COFINS.
		/// </summary>
		protected virtual XmlElement COFINSNT (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement COFINSNT = XmlNFe.CreateElement ("COFINSNT");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaCOFINS;
			COFINSNT.AppendChild (CST);

            return COFINSNT;
		}
		
		protected virtual XmlElement COFINSOutr (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement COFINSOutr = XmlNFe.CreateElement ("COFINSOutr");
			
			XmlElement CST = XmlNFe.CreateElement ("CST");
			CST.InnerText = fonteDadosItem.SituacaoTributariaCOFINS;
			COFINSOutr.AppendChild (CST);
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoCOFINS);
			COFINSOutr.AppendChild (vBC);
			
                XmlElement pCOFINS = XmlNFe.CreateElement("pCOFINS");
                // The rate here goes through FormatarValor, while COFINSAliq and PISOutr use
                // FormatarPercentual.
                pCOFINS.InnerText = FormatarValor(fonteDadosItem.AliquotaCOFINS);
                COFINSOutr.AppendChild(pCOFINS);

                XmlElement vCOFINS = XmlNFe.CreateElement("vCOFINS");
                vCOFINS.InnerText = FormatarValor(fonteDadosItem.ValorCOFINS);
                COFINSOutr.AppendChild(vCOFINS);
			
			return COFINSOutr;
		}
		
		/// <summary>
		/// Builds the ISSQN group for service items, written in the order vBC, vAliq, vISSQN,
		/// cMunFG, cListServ, cSitTrib.
		/// </summary>
		protected virtual XmlElement ISSQN (UnwrapperItemNFe fonteDadosItem)
		{
			XmlElement ISSQN = XmlNFe.CreateElement ("ISSQN");
			
			XmlElement vBC = XmlNFe.CreateElement ("vBC");
			vBC.InnerText = FormatarValor (fonteDadosItem.BaseCalculoISSQN);
			ISSQN.AppendChild (vBC);
			
			XmlElement vAliq = XmlNFe.CreateElement ("vAliq");
			// The service tax rate goes through FormatarPercentual, like the other rates.
			vAliq.InnerText = FormatarPercentual (fonteDadosItem.AliquotaISSQN);
			ISSQN.AppendChild (vAliq);
			
			XmlElement vISSQN = XmlNFe.CreateElement ("vISSQN");
			vISSQN.InnerText = FormatarValor (fonteDadosItem.ValorISSQN);
			ISSQN.AppendChild (vISSQN);

            XmlElement cMunFG = XmlNFe.CreateElement("cMunFG");
            cMunFG.InnerText = fonteDadosItem.CodigoMunicipioGeradorISSQN;
            ISSQN.AppendChild(cMunFG);
            // An empty municipality code or service list code is still written, but it is recorded
            // as an error.
            if (fonteDadosItem.CodigoMunicipioGeradorISSQN == string.Empty)
                MemorizarPossivelErro("Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.", cMunFG.Name, cMunFG.InnerText, TipoMensagem.ERRO);
			
			XmlElement cListServ = XmlNFe.CreateElement ("cListServ");
			cListServ.InnerText = fonteDadosItem.CodigoListaServicos;
			ISSQN.AppendChild (cListServ);
			if (fonteDadosItem.CodigoListaServicos == string.Empty)
                MemorizarPossivelErro("Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.", cListServ.Name, cListServ.InnerText, TipoMensagem.ERRO);

            XmlElement cSitTrib = XmlNFe.CreateElement ("cSitTrib");
            // The ISSQN tax situation is fixed at "N".
            cSitTrib.InnerText = "N";
            ISSQN.AppendChild (cSitTrib);
			
            return ISSQN;
		}
		
		/// <summary>
		/// Builds the item's free-text group by combining the cleaned item text with a tax
		/// estimate, keeping the result within 500 characters. Returns null when both are absent.
		/// </summary>
		protected virtual XmlElement infAdProd (UnwrapperItemNFe fonteDadosItem)
		{
			string infAdProd = string.Empty;
			
			// Trim throws if the item's InformacoesAdicionais is null.
			if (fonteDadosItem.InformacoesAdicionais.Trim () != string.Empty)
			{
				infAdProd = ManipuladorString.ObterSubstring (ManipuladorString.RemoverEspacosEntrePalavras (ManipuladorString.RemoverAcentuacao (fonteDadosItem.InformacoesAdicionais).Trim ()), 500);
			}
			
			if (fonteDadosItem.ValorAproximadoTributos > 0 || fonteDadosItem.PercentualAproximadoTributos > 0)
			{
				decimal valorAproximadoPorTributos = 0.00M;
				// When the item carries an explicit tax value, that value wins over the
				// percentage.
				if (fonteDadosItem.ValorAproximadoTributos > 0)
				{
					valorAproximadoPorTributos = fonteDadosItem.ValorAproximadoTributos;
				}
				else
					if (fonteDadosItem.PercentualAproximadoTributos > 0)
					{
						// The percentage is applied to the item total, e.g. 20.00 x 0.18 -> 3.60.
						valorAproximadoPorTributos = fonteDadosItem.ValorProdutos * fonteDadosItem.PercentualAproximadoTributos;
					}
				
				// The "C" format follows the current thread culture, as in infAdic.
				string textoTributos = "Valor aproximado dos tributos: " + valorAproximadoPorTributos.ToString ("C");
				if (infAdProd != string.Empty)
					infAdProd = ManipuladorString.ObterSubstring (infAdProd, 500 - textoTributos.Length - 3) + " - ";
				
				infAdProd += textoTributos;
			}
			
			if (infAdProd != string.Empty)
			{
				XmlElement infAdProdE = XmlNFe.CreateElement ("infAdProd");
				infAdProdE.InnerText = infAdProd;
				
				return infAdProdE;
			}
			
			// A null return tells det to leave infAdProd out.
			return null;
		}
	}
}
