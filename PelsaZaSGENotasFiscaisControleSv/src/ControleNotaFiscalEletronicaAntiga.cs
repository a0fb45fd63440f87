/*
 * Builds an electronic invoice XML document, with an NFe root holding one infNFe element, from
 * values a subclass supplies through abstract members, and returns the XML text with a file name
 * in a Hashtable. Gerar creates the XmlDocument kept in xmlNFe. infNFE then assembles the access
 * key and its check digit, hands the prefixed key to SalvarChaveAcessoNFe, and appends the child
 * groups in a fixed sequence. Every builder method creates its nodes through that shared xmlNFe,
 * so they only work after Gerar has set it. The item, reference and duplicate cursors are walked
 * to their end with ProximoItem. Several emitter settings are read from per-company internal
 * parameters on each access.
 */
using System;
using System.Xml;
using System.Collections;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>
	/// Subclasses provide every value through the abstract members below. This base class only
	/// cleans, formats and orders those values into XML, and decides which optional groups are
	/// written.
	/// </summary>
	public abstract class ControleNotaFiscalEletronicaAntiga : BrabevexControlSv//NÃO MEXER...
	{
		//-----------------------

		private const string VERSAO_XML = "1.0";

		/// <summary>
		/// Check digit of the access key. It stays -1 until GerarDigitoVerificador runs inside
		/// infNFE, so reading DigitoVerificador before then would yield the text "-1".
		/// </summary>
		private int _digitoVerificador = -1;

		/// <summary>
		/// Passes the persistence broker to the base control and fixes the electronic-file folder
		/// for this instance.
		/// </summary>
		protected ControleNotaFiscalEletronicaAntiga(BrabevexPersistenceBroker tpb) : base(tpb)
		{
			// The folder text is joined straight onto FullAppPath with no separator inserted, so
			// the result is FullAppPath followed by Bin\ArquivoEletronico\ with a trailing
			// backslash.
			ARQUIVO_ELETRONICO = string.Format("{0}Bin\\ArquivoEletronico\\", this.Thread.Session.Application.FullAppPath);
		}
		//-----------------------

		public static string FormatarValor(decimal valor, int casasDecimais)
		{
			// Builds a custom numeric format with one '0' per decimal place. A count of 2 gives
			// "0.00"; 0 or any negative count gives "0" with no decimal point, so the value is
			// rounded to a whole number.
			string format = "0";
			if (casasDecimais > 0) format = "0.";
			for (int i = 0; i < casasDecimais; i++) format += "0";
			// The format has no group separator, so a comma can only come from a culture that uses
			// ',' as its decimal separator. Swapping it for '.' turns 1234.5 with 2 places into
			// "1234.50" under both comma and dot cultures.
			return valor.ToString(format).Replace(',', '.');
		}

		public static string FormatarValor(decimal valor)
		{
			// Two decimal places is the default used for all monetary totals, retention values and
			// duplicate values in this class.
			return FormatarValor(valor, 2);
		}

		//-----------------------

		protected abstract ControleItemNotaFiscalEletronicaAntiga Itens{	get;}
		
		//-----------------------

		protected abstract void SalvarChaveAcessoNFe(string chave);

		//-----------------------

		protected string FormatarPlaca(string placa)
		{
			// Removes every hyphen, so "ABC-1234" becomes "ABC1234". A null plate yields an empty
			// string instead of an exception.
			if (placa != null) return placa.Replace("-", string.Empty);
			else return string.Empty;
		}

		//-----------------------

		private System.Xml.XmlElement infNFE()
		{
			// The access key and Id attribute are built first, then each child group is appended.
			// Because AppendChild order is output order, moving any block below changes the
			// element sequence of infNFe.
			XmlElement infNFe = xmlNFe.CreateElement("infNFe");
			//Atributo
				XmlAttribute atributoVersao = xmlNFe.CreateAttribute("versao");
				// This versao attribute is fixed text and is separate from VERSAO_XML, which only
				// feeds the XML declaration in Gerar.
				atributoVersao.Value = "1.10";
				// Capacity and maximum capacity are both 44. If the parts appended below ever
				// total more than 44 characters, Append throws ArgumentOutOfRangeException instead
				// of producing a longer key.
				StringBuilder chave = new StringBuilder(44,44);
				chave.Append(EmitenteCodigoUF);
				chave.Append(DataEmissao.ToString("yyMM"));
				chave.Append(EmitenteCNPJ);
				chave.Append(Modelo);
				// The key holds, in order: UF code, emission year and month as yyMM, emitter CNPJ,
				// model, series and the nine-digit number. The series is left-padded with zeros to
				// three characters, so "1" becomes "001" here, while ide() and refNF() write the
				// series unpadded.
				chave.Append(ManipuladorString.InsereZeroEsquerda(Serie,3));
				string numero = Numero.ToString("000000000");
				chave.Append(numero);
				// The same nine-digit number is appended a second time; ide() writes that same
				// zero-padded value as cNF. With a two-character UF, a 14-digit CNPJ and a
				// two-character model, this gives 2+4+14+2+3+9+9 = 43 characters before the check
				// digit.
				chave.Append(numero);
				// The check digit is computed over the characters built so far and stored in
				// _digitoVerificador, which ide() later reads for cDV. This call must stay before
				// ide() is appended, or cDV would read "-1".
				GerarDigitoVerificador(chave.ToString());
				chave.Append(DigitoVerificador);
				XmlAttribute atributoId = xmlNFe.CreateAttribute("Id");
				// The Id is "NFe" followed by the key. This prefixed value, not the bare key, is
				// what SalvarChaveAcessoNFe receives.
				atributoId.Value = "NFe" + chave.ToString();
				// The subclass gets the key before any child group is built, so the key is handed
				// over even if a later builder throws.
				this.SalvarChaveAcessoNFe(atributoId.Value);
			//Qualquer elemento recebe atributo ano construtor...
				infNFe.Attributes.Append(atributoVersao);
				infNFe.Attributes.Append(atributoId);

			
			//Tag Ide
				infNFe.AppendChild(ide());
			//Tag Emit
				infNFe.AppendChild(emit());
			//Tag Dest
				infNFe.AppendChild(dest());
			//Tag Entrega
				if (this.EnderecoEntregaDiferenteEnderecoDestinatario)
					{ infNFe.AppendChild(this.entrega()); }
			//Tag Det
				while (Itens.TemMaisItens)
				{
					// Each pass appends the det element for the current item and then advances the
					// cursor. The loop leaves Itens at its end, and nothing in this class rewinds
					// it.
					infNFe.AppendChild(Itens.det());
					Itens.ProximoItem();
				}
			//Tag Total
				infNFe.AppendChild(total());
			//Tag Trasportadora
				infNFe.AppendChild(transp());
			//Tag Duplicata
				if (this.Duplicata != null)
				{
					// cobr is added only when Duplicata is not null. A non-null Duplicata with no
					// items still produces an empty cobr element.
					infNFe.AppendChild(cobr());
				}
			//Tag Informações Adicionais
				if (InformacoesAdicionaisContribuinte.Trim() != string.Empty) { infNFe.AppendChild(infAdic()); }
			//Tag Exporta
				if(EmbarqueLocal.Trim() != string.Empty && EmbarqueUF.Trim() != string.Empty){infNFe.AppendChild(exporta()); }
			//Tag Path Backup
			if (this.Backup != string.Empty)
			{
				// pathBackup, and then urlBackup, are added as direct children of infNFe after
				// every other group. urlBackup is written only when a backup path is also present,
				// because its test is nested inside this one.
				XmlElement path = this.xmlNFe.CreateElement("pathBackup");
				path.InnerText = this.Backup;
				infNFe.AppendChild(path);

				//Tag URL Backup
				if (this.BackupURL != string.Empty)
				{
					XmlElement url = this.xmlNFe.CreateElement("urlBackup");
					url.InnerText = this.BackupURL;
					infNFe.AppendChild(url);
				}
			}

			return infNFe;
		}
		
		//-----------------------
		
		private System.Xml.XmlElement ide()
		{
			// All ide children are created first and appended afterwards in two batches. The
			// append calls, not the creation order, fix the sequence, and any NFref elements land
			// between cMunFG and tpImp.
			XmlElement ide = xmlNFe.CreateElement("ide");

			//Tag codigoUF
				XmlElement ideCodigoUF = xmlNFe.CreateElement("cUF");
				ideCodigoUF.InnerText = EmitenteCodigoUF;

			//Tag numeroNotaFiscal
				XmlElement ideCodigoNF = xmlNFe.CreateElement("cNF");
				ideCodigoNF.InnerText = Numero.ToString("000000000");

			//Tag naturezaOperacao
				string natureza = ManipuladorString.RemoverAcentuacao(DescricaoNaturezaOperacao).Trim();
				// natOp text goes through RemoverAcentuacao, Trim and RemoverEspacosEntrePalavras,
				// and is then cut to its first 60 characters.
				natureza = ManipuladorString.RemoverEspacosEntrePalavras(natureza);
				if(natureza.Length>60){natureza = natureza.Substring(0,60);}

				XmlElement ideNaturezaOperacao = xmlNFe.CreateElement("natOp");
				ideNaturezaOperacao.InnerText = natureza;
			//Tag indicadorTipoPagamento
				XmlElement ideIndPag = xmlNFe.CreateElement("indPag");
				ideIndPag.InnerText = this.FormaPagamento;//ASPPA ou a vista
			//Tag tipoDocumentoFiscal
				XmlElement ideModelo = xmlNFe.CreateElement("mod");
				ideModelo.InnerText = Modelo;

			//Tag serie
				XmlElement ideSerie = xmlNFe.CreateElement("serie");
				ideSerie.InnerText = Serie;
			//Tag numeroDocumentoFiscal
				XmlElement ideNumeroNF = xmlNFe.CreateElement("nNF");
				// nNF holds the plain number, while cNF above is zero-padded. Numero 123 gives nNF
				// "123" and cNF "000000123".
				ideNumeroNF.InnerText = Numero.ToString();
			//Tag dataEmissao
				XmlElement ideDataEmissao = xmlNFe.CreateElement("dEmi");
				ideDataEmissao.InnerText = DataEmissao.ToString("yyyy-MM-dd");
			//Tag dataEntradaSaida
				XmlElement ideDataES = xmlNFe.CreateElement("dSaiEnt");
				ideDataES.InnerText = DataEntradaSaida.ToString("yyyy-MM-dd");
			//Tag tipoNotaFiscal
				XmlElement ideTipoNF = xmlNFe.CreateElement("tpNF");
				ideTipoNF.InnerText = Tipo;
			//Tag codigoMunicipioEmitente
				XmlElement ideCodigoMunicipio = xmlNFe.CreateElement("cMunFG");
				ideCodigoMunicipio.InnerText = CodigoMunicipioGeradorICMS;

				ide.AppendChild(ideCodigoUF);
				ide.AppendChild(ideCodigoNF);
				ide.AppendChild(ideNaturezaOperacao);
				ide.AppendChild(ideIndPag);
				ide.AppendChild(ideModelo);
				ide.AppendChild(ideSerie);
				ide.AppendChild(ideNumeroNF);
				ide.AppendChild(ideDataEmissao);
				// dSaiEnt is always created but only appended when DataEntradaSaida is not
				// DateTime.MinValue, so MinValue leaves the element out.
				if(DataEntradaSaida != DateTime.MinValue){ide.AppendChild(ideDataES);}
				ide.AppendChild(ideTipoNF);
				ide.AppendChild(ideCodigoMunicipio);
				//Tag NFref
				if(NotaFiscalReferencia != null)
				{
					// Each referenced note produces one NFref and advances the reference cursor,
					// leaving it at its end. A null NotaFiscalReferencia writes no NFref at all.
					while(NotaFiscalReferencia.TemMaisItens())
					{
						ide.AppendChild(NFref());
						NotaFiscalReferencia.ProximoItem();
					}
				}

			//Tag impressãoDanfe
				XmlElement ideImpDanfe = xmlNFe.CreateElement("tpImp");
				ideImpDanfe.InnerText = this.FormatoImpressaoDANFE;
			//Tag formaEmissao
				XmlElement ideFormaEmissao = xmlNFe.CreateElement("tpEmis");
				ideFormaEmissao.InnerText = this.FormaEmissao;
			//Tag digitoVerificador
				XmlElement ideDigitoVerificador = xmlNFe.CreateElement("cDV");
				// Reads the digit produced by GerarDigitoVerificador during infNFE. After that
				// call it is always a single character from 0 to 9.
				ideDigitoVerificador.InnerText = this.DigitoVerificador;
			//Tag identificacaoAmbiente
				XmlElement ideIdentAmb = xmlNFe.CreateElement("tpAmb");
				ideIdentAmb.InnerText = this.IdentificacaoAmbiente;
			//Tag finalidadeEmissao
				XmlElement ideFinalidade = xmlNFe.CreateElement("finNFe");
				ideFinalidade.InnerText = FinalidadeEmissao;
			
				//Tag processoEmissao
				XmlElement ideProcEmissao = xmlNFe.CreateElement("procEmi");
				ideProcEmissao.InnerText = this.ProcessoEmissao;
			//Tag versaoProcessoEmissao
				string verProceEmissao = VersaoProcessoEmissao;
				// verProc keeps at most the first 20 characters of VersaoProcessoEmissao. Unlike
				// natOp, no accent or space cleaning is applied.
				if(verProceEmissao.Length > 20){verProceEmissao = verProceEmissao.Substring(0,20);}

				XmlElement ideVerProcEmissao = xmlNFe.CreateElement("verProc");
				ideVerProcEmissao.InnerText = verProceEmissao;
				
				ide.AppendChild(ideImpDanfe);
				ide.AppendChild(ideFormaEmissao);
				ide.AppendChild(ideDigitoVerificador);
				ide.AppendChild(ideIdentAmb);
				ide.AppendChild(ideFinalidade);
				ide.AppendChild(ideProcEmissao);
				ide.AppendChild(ideVerProcEmissao);
			return ide;
		}

		//-----------------------

		private System.Xml.XmlElement NFref()
		{
			// When the current reference has a non-empty access key, that key is written as
			// refNFe. Otherwise the reference is described field by field through refNF().
			XmlElement nfref = this.xmlNFe.CreateElement("NFref");
			if(NotaFiscalReferencia.ChaveAcessoNFe != string.Empty)
			{
				XmlElement refNFe = this.xmlNFe.CreateElement("refNFe");
				refNFe.InnerText = NotaFiscalReferencia.ChaveAcessoNFe;
				nfref.AppendChild(refNFe);
			}
			else
			{
				nfref.AppendChild(this.refNF());
			}
			return nfref;
		}

		//-----------------------

		private XmlElement refNF()
		{
			// Reads only the current item of NotaFiscalReferencia; the loop in ide() decides which
			// item that is.
			XmlElement refNF = xmlNFe.CreateElement("refNF");
			//Tag codigoUF
				XmlElement refUF = xmlNFe.CreateElement("cUF");
				refUF.InnerText = NotaFiscalReferencia.EmitenteCodigoUF;
			//Tag dataEmissao
				XmlElement refEmissao = xmlNFe.CreateElement("AAMM");
				// AAMM is the reference's emission year and month as four digits, the same yyMM
				// form used in the access key.
				refEmissao.InnerText = NotaFiscalReferencia.DataEmissao.ToString("yyMM");
			//Tag CNPJ
				XmlElement refCNPJ = xmlNFe.CreateElement("CNPJ");
				refCNPJ.InnerText = NotaFiscalReferencia.EmitenteCNPJ;
			//Tag modelo
				XmlElement refModelo = xmlNFe.CreateElement("mod");
				refModelo.InnerText = NotaFiscalReferencia.Modelo;
			//Tag serie
				string serie = NotaFiscalReferencia.Serie;
				// An empty series is written as "0". A non-empty series is written as is, without
				// the three-digit padding used in the key.
				if(serie == string.Empty)
					serie = "0";
				XmlElement refSerie = xmlNFe.CreateElement("serie");
				refSerie.InnerText = serie;
			//Tag numero
				XmlElement refNumero = xmlNFe.CreateElement("nNF");
				refNumero.InnerText = NotaFiscalReferencia.Numero.ToString();

			refNF.AppendChild(refUF);
			refNF.AppendChild(refEmissao);
			refNF.AppendChild(refCNPJ);
			refNF.AppendChild(refModelo);
			refNF.AppendChild(refSerie);
			refNF.AppendChild(refNumero);

			return refNF;
		}

		//-----------------------

		private System.Xml.XmlElement emit()
		{
			// The emitter group is written in this order: CNPJ, xNome, optional xFant, enderEmit,
			// IE, optional IEST, then IM and CNAE for Conjugada notes, and finally the three mail
			// elements when all of them are set.
			XmlElement emit = xmlNFe.CreateElement("emit");
			
			//Tag CNPJ
				XmlElement emitCNPJ = xmlNFe.CreateElement("CNPJ");
				emitCNPJ.InnerText = EmitenteCNPJ;

			//Tag nomeRazaoSocial
				string razaoSocial = ManipuladorString.RemoverAcentuacao(EmitenteRazaoSocial).Trim();
				razaoSocial = ManipuladorString.RemoverEspacosEntrePalavras(razaoSocial);
				// The corporate name gets the same accent and space cleaning as natOp and keeps at
				// most 60 characters.
				if(razaoSocial.Length>60){razaoSocial = razaoSocial.Substring(0,60);}

				XmlElement emitRazaoSocial = xmlNFe.CreateElement("xNome");
				emitRazaoSocial.InnerText = razaoSocial;

				emit.AppendChild(emitCNPJ);
				emit.AppendChild(emitRazaoSocial);

			//Tag nomeFantasia
				string nomeFantasia = ManipuladorString.RemoverAcentuacao(EmitenteNomeFantasia).Trim();
				nomeFantasia = ManipuladorString.RemoverEspacosEntrePalavras(nomeFantasia);
				
				XmlElement emitNomeFantasia; 
				// xFant is left out entirely when the cleaned trade name is empty, rather than
				// written blank.
				if(nomeFantasia!=string.Empty)
				{
					if(nomeFantasia.Length>60){nomeFantasia = nomeFantasia.Substring(0,60);}

					emitNomeFantasia = xmlNFe.CreateElement("xFant");
					emitNomeFantasia.InnerText = nomeFantasia;
					emit.AppendChild(emitNomeFantasia);
				}
				emit.AppendChild(enderEmit());
			//Tag inscricaoEstadual
				XmlElement emitIE = xmlNFe.CreateElement("IE");
				// IE is uppercased before RetornaTextoSemFormatacao and is always written, even
				// when the result is empty.
				emitIE.InnerText = ManipuladorString.RetornaTextoSemFormatacao(EmitenteInscricaoEstadual.ToUpper());
				emit.AppendChild(emitIE);
			//Tag inscricaoEstadualSubstituto
				XmlElement emitIEST = xmlNFe.CreateElement("IEST");
				// IEST appears only when three conditions hold: the ICMS-ST total is above zero,
				// Devolucao is false, and the cleaned ST registration is non-empty. If any of them
				// fails, the element is silently dropped.
				if(this.ValorTotalICMSSubstituicaoTributaria > 0.00M && !this.Devolucao)
				{
					string inscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(EmitenteInscricaoEstadualSubstitutoTributario.ToUpper());
					if(inscricaoEstadual!=string.Empty)
					{
						emitIEST.InnerText = inscricaoEstadual;
						emit.AppendChild(emitIEST);
					}
				}
			//Tag inscricaoMunicipal e cnae
				XmlElement emitIM = xmlNFe.CreateElement("IM");
				XmlElement emitCNAE = xmlNFe.CreateElement("CNAE");
			
			// For Conjugada notes, IM and CNAE are both required. An empty value is first reported
			// through Thread.Exception.Raise and then thrown as an Exception, so Gerar ends
			// without returning a document.
			if(this.Conjugada)
			{
				//Tag inscricaoMunicipal
					string inscMunicipal = this.EmitenteInscricaoMunicipal;
					if(inscMunicipal == string.Empty)
					{
						this.Thread.Exception.Raise("OfficeManager", 5,"Inscrição Municipal não cadastrado");
						throw new Exception("Inscrição Municipal não cadastrado");
					}

					emitIM.InnerText = inscMunicipal;
					emit.AppendChild(emitIM);
				//Tag CNAE
					string cnAE = this.EmitenteCNAE;
					if(cnAE == string.Empty)
					{
						this.Thread.Exception.Raise("OfficeManager", 5,"CNAE não cadastrado");
						throw new Exception("CNAE não cadastrado");
					}
				
					emitCNAE.InnerText = cnAE;
					emit.AppendChild(emitCNAE);
			}

			//Tag e-mail
				string emailEemitente = this.EmitenteEmail;

			//Tag senha email
				string senha = this.EmitenteEmailSenha;

			//Tag SMTP
				string smtp = this.EmitenteEmailSMTP;

			//Tags e-mail
				if(emailEemitente!=string.Empty && senha!=string.Empty && smtp!=string.Empty)
				{
					// The mail elements are all-or-nothing: each of the three properties does its
					// own parameter lookup, and an empty value in any one leaves out email, ids
					// and smtp together. The ids element receives the EmitenteEmailSenha value.
					XmlElement emitEmail = xmlNFe.CreateElement("email");
					emitEmail.InnerText = emailEemitente;
					emit.AppendChild(emitEmail);

					XmlElement emitSenha = xmlNFe.CreateElement("ids");
					emitSenha.InnerText = senha;
					emit.AppendChild(emitSenha);

					XmlElement emitSMTP = xmlNFe.CreateElement("smtp");
					emitSMTP.InnerText = smtp;
					emit.AppendChild(emitSMTP);
				}
			return emit;
		}

		//-----------------------

		private System.Xml.XmlElement enderEmit()
		{
			// The emitter's municipality code comes from CodigoMunicipioGeradorICMS, the same
			// value ide() writes as cMunFG, rather than from a separate address property.
			return Endereco("enderEmit",EmitenteLogradouro,EmitenteNumero,EmitenteComplemento,EmitenteBairro,this.CodigoMunicipioGeradorICMS,EmitenteMunicipioNome,EmitenteUF,EmitenteCEP,EmitentePaisCodigoBACEN,EmitentePaisNome,EmitenteTelefone);
		}

		//-----------------------

		private System.Xml.XmlElement dest()
		{
			XmlElement dest = xmlNFe.CreateElement("dest");
			//Tag CNPJ ou CPF
				string cnpjDestinatario = DestinatarioCNPJ;
				// CNPJ is chosen when it is present or when DestinatarioUF is "EX". In the EX case
				// the CNPJ element is written even if empty, and DestinatarioCPF is never read.
				if(cnpjDestinatario != string.Empty || this.DestinatarioUF == "EX")
				{
					XmlElement destCNPJ = xmlNFe.CreateElement("CNPJ");
					destCNPJ.InnerText = cnpjDestinatario;
					dest.AppendChild(destCNPJ);
				}
				else
				{
					XmlElement destCPF = xmlNFe.CreateElement("CPF");
					destCPF.InnerText = DestinatarioCPF;
					dest.AppendChild(destCPF);
				}
			//Tag NomeRazaoSocial
				string razaoSocial = ManipuladorString.RemoverAcentuacao(DestinatarioNomeRazaoSocial).Trim();
				razaoSocial = ManipuladorString.RemoverEspacosEntrePalavras(razaoSocial);
				if(razaoSocial.Length>60)
				{
					razaoSocial = razaoSocial.Substring(0,60);
				}
				
				XmlElement destRazaoSocial = xmlNFe.CreateElement("xNome");
				destRazaoSocial.InnerText = razaoSocial;
			//Tag endereco e-mail
				XmlElement destEmail = xmlNFe.CreateElement("destEmail");
				// destEmail is always appended, with empty text when DestinatarioEmail is empty.
				destEmail.InnerText = DestinatarioEmail;

				dest.AppendChild(destRazaoSocial);
				dest.AppendChild(destEmail);
				dest.AppendChild(this.enderDest());
			//Tag inscricaoEstadual
				XmlElement destIE = xmlNFe.CreateElement("IE");
				destIE.InnerText = ManipuladorString.RetornaTextoSemFormatacao(DestinatarioInscricaoEstadual.ToUpper()); 
				dest.AppendChild(destIE);
			//Tag SUFRAMA
				string suframa =  this.ClienteSUFRAMA;
				// ISUF is written only for a non-empty ClienteSUFRAMA, after IE.
				if(suframa != string.Empty)
				{
					XmlElement destSUFRAMA = xmlNFe.CreateElement("ISUF");
					destSUFRAMA.InnerText = suframa;
					dest.AppendChild(destSUFRAMA);
				}
			return dest;
		}

		//-----------------------

		private System.Xml.XmlElement enderDest()
		{
			// Unlike enderEmit, this uses the recipient's own IBGE municipality code.
			return Endereco("enderDest",DestinatarioLogradouro,DestinatarioNumero,DestinatarioComplemento,DestinatarioBairro,DestinatarioMunicipioCodigoIBGE,DestinatarioMunicipioNome,DestinatarioUF,DestinatarioCEP,DestinatarioPaisCodigoBACEN,DestinatarioPaisNome,DestinatarioTelefone);
		}

		//-----------------------

		private System.Xml.XmlElement entrega()
		{
			// Uses the address builder in entrega mode, which drops CEP, cPais, xPais and fone.
			// The empty strings passed for those fields therefore have no effect.
			XmlElement entrega = this.Endereco("entrega",EnderecoLogradouro,EnderecoNumero,EnderecoComplemento,EnderecoBairro,EnderecoMunicipioCodigoIBGE,EnderecoMunicipioNome,EnderecoUF,string.Empty,string.Empty,string.Empty,string.Empty,true);

			//Tag CNPJ ou CPF
				XmlElement entregaCNPJ = xmlNFe.CreateElement("CNPJ");
				string cnpjDestinatario = DestinatarioCNPJ;
				// The delivery group always carries a CNPJ element. A recipient with no CNPJ has
				// its CPF left-padded with zeros to 14 characters, so an 11-digit CPF gains three
				// leading zeros.
				if(cnpjDestinatario != string.Empty)
					entregaCNPJ.InnerText = cnpjDestinatario; 
				else
					entregaCNPJ.InnerText = ManipuladorString.InsereZeroEsquerda(DestinatarioCPF,14); 

				// Inserting before the first child places CNPJ ahead of xLgr, so the identifier
				// comes before the address fields.
				entrega.InsertBefore(entregaCNPJ,entrega.FirstChild);

			return entrega;
		}


		//-----------------------
		#region Apuração de imposto

		private System.Xml.XmlElement total()
		{
			// ICMSTot is always present. retTrib follows it only when RetencaoPrevidenciaSocial is
			// true.
			XmlElement total = xmlNFe.CreateElement("total");
			//Tag ICMSTot
				total.AppendChild(ICMSTot());
				if(this.RetencaoPrevidenciaSocial)
				{
					total.AppendChild(retTrib());
				}
			return total;
		}

		//-----------------------

		private System.Xml.XmlElement ICMSTot()
		{
                // All fourteen totals pass through FormatarValor with two decimals. They are
                // appended in the order listed at the end, which happens to match their creation
                // order.
                XmlElement ICMSTot = xmlNFe.CreateElement("ICMSTot");

				XmlElement ICMSTotBC = xmlNFe.CreateElement("vBC");
				ICMSTotBC.InnerText = FormatarValor(this.BaseCalculoICMS);

				XmlElement ICMSTotICMS = xmlNFe.CreateElement("vICMS");
				ICMSTotICMS.InnerText = FormatarValor(this.ValorTotalICMS);

				XmlElement ICMSTotBCST = xmlNFe.CreateElement("vBCST");
				ICMSTotBCST.InnerText = FormatarValor(this.BaseCalculoICMSSubstituiçãoTributaria);

				XmlElement ICMSTotST = xmlNFe.CreateElement("vST");
				ICMSTotST.InnerText = FormatarValor(this.ValorTotalICMSSubstituicaoTributaria);

				XmlElement ICMSTotProdutos = xmlNFe.CreateElement("vProd");
				// vProd is products plus services: 100.00 in products and 50.00 in services give
				// "150.00".
				ICMSTotProdutos.InnerText = FormatarValor(this.ValorTotalProdutos + this.ValorTotalServicos);

				XmlElement ICMSTotFrete = xmlNFe.CreateElement("vFrete");
				ICMSTotFrete.InnerText = FormatarValor(this.ValorTotalFrete);

				XmlElement ICMSTotSeguro = xmlNFe.CreateElement("vSeg");
				ICMSTotSeguro.InnerText = FormatarValor(this.ValorTotalSeguro);

				XmlElement ICMSTotDesconto = xmlNFe.CreateElement("vDesc");
				ICMSTotDesconto.InnerText = FormatarValor(this.ValorTotalDesconto);

				XmlElement ICMSTotImportacao = xmlNFe.CreateElement("vII");
				ICMSTotImportacao.InnerText = FormatarValor(this.ValorTotalImpostoImportação);

				XmlElement ICMSTotIPI = xmlNFe.CreateElement("vIPI");
				ICMSTotIPI.InnerText = FormatarValor(this.ValorTotalIPI);

				XmlElement ICMSTotPIS = xmlNFe.CreateElement("vPIS");
				ICMSTotPIS.InnerText = FormatarValor(this.ValorPIS);

				XmlElement ICMSTotCOFINS = xmlNFe.CreateElement("vCOFINS");
				ICMSTotCOFINS.InnerText = FormatarValor(this.ValorCOFINS);

				XmlElement ICMSTotOutro = xmlNFe.CreateElement("vOutro");
				ICMSTotOutro.InnerText = FormatarValor(this.OutrasDespesasAcessorias);

				XmlElement ICMSTotValorNF = xmlNFe.CreateElement("vNF");
				// vNF is taken as given from ValorTotal and is not recomputed from the other
				// totals here.
				ICMSTotValorNF.InnerText = FormatarValor(this.ValorTotal);

				ICMSTot.AppendChild(ICMSTotBC);
				ICMSTot.AppendChild(ICMSTotICMS);
				ICMSTot.AppendChild(ICMSTotBCST);
				ICMSTot.AppendChild(ICMSTotST);
				ICMSTot.AppendChild(ICMSTotProdutos);
				ICMSTot.AppendChild(ICMSTotFrete);
				ICMSTot.AppendChild(ICMSTotSeguro);
				ICMSTot.AppendChild(ICMSTotDesconto);
				ICMSTot.AppendChild(ICMSTotImportacao);
				ICMSTot.AppendChild(ICMSTotIPI);
				ICMSTot.AppendChild(ICMSTotPIS);
				ICMSTot.AppendChild(ICMSTotCOFINS);
				ICMSTot.AppendChild(ICMSTotOutro);
				ICMSTot.AppendChild(ICMSTotValorNF);
			return ICMSTot;
		}

		#endregion

		//-----------------------

		private XmlElement retTrib()
		{
			// Holds the social security retention base and value, both formatted with two
			// decimals.
			XmlElement retTrib = this.xmlNFe.CreateElement("retTrib");

			XmlElement vBCRetPrev = this.xmlNFe.CreateElement("vBCRetPrev");
			vBCRetPrev.InnerText = FormatarValor(this.RetencaoPrevidenciaSocialBaseCalculo);
			
			XmlElement vRetPrev = this.xmlNFe.CreateElement("vRetPrev");
			vRetPrev.InnerText = FormatarValor(this.RetencaoPrevidenciaSocialValor);

			retTrib.AppendChild(vBCRetPrev);
			retTrib.AppendChild(vRetPrev);

			return retTrib;
		}

		//-----------------------

		private System.Xml.XmlElement transp()
		{
			// modFrete is always the first child. The carrier, vehicle and volume groups follow
			// only when their data is present.
			XmlElement transp = xmlNFe.CreateElement("transp");

			//Tag ModalidadeFrete
				XmlElement transpModalidade = xmlNFe.CreateElement("modFrete");
				transpModalidade.InnerText = this.TransporteModalidadeFrete;

				transp.AppendChild(transpModalidade);
			
				// A full transporta block (document, name, IE, address, municipality, UF) is built
				// when Transportador or Motorista is true. Otherwise a name-only transporta is
				// written, and only when the carrier name is not blank.
				if (this.Transportador || this.Motorista)
				{
					transp.AppendChild(this.transporta());
				}
				else 
				{
					if (this.TransportadorNomeRazaoSocial.Trim() != string.Empty)
					{
						XmlElement transporta = xmlNFe.CreateElement("transporta");

						string xNome = ManipuladorString.RemoverAcentuacao(this.TransportadorNomeRazaoSocial).Trim();
						xNome = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(xNome), 60);

						XmlElement xmlXNome = xmlNFe.CreateElement("xNome");
						xmlXNome.InnerText = xNome;
						
						transporta.AppendChild(xmlXNome);

						transp.AppendChild(transporta);
					}
				}
			//Tag veiculoTransp
				string placaVeiculo = this.TransporteVeiculoPlaca;
				// veicTransp needs both a plate and a UF; if either is empty, the vehicle is left
				// out.
				if(placaVeiculo != string.Empty && this.TransporteVeiculoUF != string.Empty)
				{
					transp.AppendChild(veicTransp());
				}
			//Tag vol
				if (this.TransporteVolumeEspecie == string.Empty && this.TransporteVolumeMarca == string.Empty 
					&& (this.TransporteVolumeNumeracao == string.Empty || this.TransporteVolumeNumeracao.Trim() == "0") && this.TransporteVolumePesoBruto == string.Empty 
					&& this.TransporteVolumePesoLiquido == string.Empty 
					&& (this.TransporteVolumeQuantidade == string.Empty || Convert.ToDecimal(this.TransporteVolumeQuantidade) <= 0.00M))
				{
				}
				else
				{
					// vol is skipped only when every volume field counts as empty. A numbering of
					// "0" and a quantity of zero or less count as empty. Convert.ToDecimal parses
					// the quantity with the current culture and throws FormatException on
					// non-numeric text.
					transp.AppendChild(vol());
				}

			return transp;
		}
		
		//-----------------------

		private System.Xml.XmlElement transporta()
		{
			// The document is CNPJ when non-empty. Otherwise TransportadorCPF is written as is,
			// even if it is also empty.
			XmlElement transporta = xmlNFe.CreateElement("transporta");

			//Tag CNPJ ou CPF
				string cnpjTransportadora = TransportadorCNPJ;
				if(cnpjTransportadora != string.Empty)
				{
					XmlElement transportaCNPJ = xmlNFe.CreateElement("CNPJ");
					transportaCNPJ.InnerText = cnpjTransportadora;
					transporta.AppendChild(transportaCNPJ);
				}
				else
				{
					XmlElement transportaCPF = xmlNFe.CreateElement("CPF");
					transportaCPF.InnerText = TransportadorCPF;
					transporta.AppendChild(transportaCPF);
				}
			//Tag NomeRazaoSocial
				string razaoSocial = ManipuladorString.RemoverAcentuacao(TransportadorNomeRazaoSocial).Trim();
				razaoSocial = ManipuladorString.RemoverEspacosEntrePalavras(razaoSocial);
				if(razaoSocial.Length>60)
				{
					razaoSocial = razaoSocial.Substring(0,60);
				}
				
				XmlElement transportaRazaoSocial = xmlNFe.CreateElement("xNome");
				transportaRazaoSocial.InnerText = razaoSocial;
				transporta.AppendChild(transportaRazaoSocial);
			//Tag inscricaoEstadual
				string inscricaoEstadual = ManipuladorString.RetornaTextoSemFormatacao(TransportadorInscricaoEstadual.ToUpper());
				// IE is written only when it is non-empty after uppercasing and
				// RetornaTextoSemFormatacao.
				if(inscricaoEstadual != string.Empty)
				{
					XmlElement transportaInscricaoEstadual = xmlNFe.CreateElement("IE");
					transportaInscricaoEstadual.InnerText = inscricaoEstadual;
					transporta.AppendChild(transportaInscricaoEstadual);
				}
			//Tag enderecoCompleto
				string endereco = TransportadorLogradouro;
				// xEnder starts from the street and adds number, complement and bairro, each with
				// one leading space and only when non-empty. For example, "Rua A", "10", "" and
				// "Centro" give "Rua A 10 Centro". The result is then cleaned and limited with
				// ObterSubstring to 60.
				if(TransportadorNumero != string.Empty)
				{
					endereco += string.Format(" {0}",TransportadorNumero);
				}
				if(TransportadorComplemento != string.Empty)
				{
					endereco += string.Format(" {0}",TransportadorComplemento);
				}
				if(TransportadorBairro != string.Empty)
				{
					endereco += string.Format(" {0}",TransportadorBairro);
				}
				endereco = ManipuladorString.FormatarSemAcentuacao(endereco).Trim();
				endereco = ManipuladorString.RemoverEspacosEntrePalavras(endereco);
				endereco = ManipuladorString.ObterSubstring(endereco,60);
				
				XmlElement transportaEndereco = xmlNFe.CreateElement("xEnder");
				transportaEndereco.InnerText = endereco;
				transporta.AppendChild(transportaEndereco);
			//Tag municipio
				string municipio = ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(TransportadorMunicipioNome).Trim());
				
				// xMun is cleaned but not truncated. xMun and UF are always written in the full
				// carrier block.
				XmlElement transportaMunicipio = xmlNFe.CreateElement("xMun");
				transportaMunicipio.InnerText = municipio;
				transporta.AppendChild(transportaMunicipio);
			//Tag UF
				XmlElement transportaUF = xmlNFe.CreateElement("UF");
				transportaUF.InnerText = TransportadorUF;
				transporta.AppendChild(transportaUF);
			return transporta;
		}

		//-----------------------

		private System.Xml.XmlElement veicTransp()
		{
			XmlElement transpVeic = xmlNFe.CreateElement("veicTransp");
			//Tag placa
				XmlElement transpVeicPlaca = xmlNFe.CreateElement("placa");
				// Plate and UF are only uppercased; otherwise they are written exactly as stored.
				transpVeicPlaca.InnerText = TransporteVeiculoPlaca.ToUpper();
			//Tag UF
				XmlElement transpVeicUF = xmlNFe.CreateElement("UF");
				transpVeicUF.InnerText = TransporteVeiculoUF.ToUpper();
			
			transpVeic.AppendChild(transpVeicPlaca);
			transpVeic.AppendChild(transpVeicUF);
			return transpVeic;
		}
		
		//-----------------------

		private System.Xml.XmlElement vol()
		{
			// Each child is tested on its own, so vol carries only the fields that pass their
			// checks.
			XmlElement vol = xmlNFe.CreateElement("vol");
			//Tag qVol
				string transportaVolumeQtd = this.TransporteVolumeQuantidade;
				if(transportaVolumeQtd != string.Empty && Convert.ToDecimal(transportaVolumeQtd) > 0.00M)
				{
					XmlElement transpVolQVol = xmlNFe.CreateElement("qVol");
					// qVol is the parsed quantity formatted with no decimal places, so any
					// fraction is rounded away.
					transpVolQVol.InnerText = FormatarValor(Convert.ToDecimal(transportaVolumeQtd), 0);
					vol.AppendChild(transpVolQVol);
				}

			//Tag especieVolume
				string especie = ManipuladorString.RemoverAcentuacao(this.TransporteVolumeEspecie).Trim();
				especie = ManipuladorString.RemoverEspacosEntrePalavras(especie);

				XmlElement transpVolEsp;
				if(especie != string.Empty)
				{
					transpVolEsp = xmlNFe.CreateElement("esp");
					transpVolEsp.InnerText = especie;
					vol.AppendChild(transpVolEsp);
				}
            //Tag Marca
                string marca = this.TransporteVolumeMarca.Trim();
			
                XmlElement tranportaMarca;
                if (marca != string.Empty)
                {
                    tranportaMarca = xmlNFe.CreateElement("marca");
                    tranportaMarca.InnerText = marca;
                    vol.AppendChild(tranportaMarca);
                }
			//Tag numeracaoVolume
				string numeracao = this.TransporteVolumeNumeracao;
				XmlElement transpVolNumero;
				if(numeracao != string.Empty && numeracao.Trim() != "0")
				{
					transpVolNumero = xmlNFe.CreateElement("nVol");
					transpVolNumero.InnerText = numeracao; 
					vol.AppendChild(transpVolNumero);
				}
			//Tag pesoLiquidoVolume
				string transpVolumePesoLiquido = this.TransporteVolumePesoLiquido;
				XmlElement transpVolPesoLiq;
				if(transpVolumePesoLiquido != string.Empty)
				{
					transpVolPesoLiq = xmlNFe.CreateElement("pesoL");
					// Weight text is treated as using '.' for thousands and ',' for decimals: dots
					// are removed first, then the comma becomes the decimal point, so "1.234,56"
					// is written as "1234.56".
					transpVolPesoLiq.InnerText = transpVolumePesoLiquido.Replace(".","").Replace(',', '.');
					vol.AppendChild(transpVolPesoLiq);
				}
			//Tag pesoBrutoVolume
				string transpVolumePesoBruto = this.TransporteVolumePesoBruto;
				if(transpVolumePesoBruto != string.Empty)
				{
					XmlElement transpVolPesoBruto = xmlNFe.CreateElement("pesoB");
					// pesoB uses the same text conversion as pesoL.
					transpVolPesoBruto.InnerText = transpVolumePesoBruto.Replace(".","").Replace(',', '.'); ;
					vol.AppendChild(transpVolPesoBruto);
				}
			return vol;
		}

		//-----------------------

		private System.Xml.XmlElement cobr()
		{
			// Appends one dup per duplicate. dup() reads the cursor's current item before the
			// cursor advances, and the loop leaves the cursor at its end.
			XmlElement cobr = xmlNFe.CreateElement("cobr");
			while (Duplicata.TemMaisItens())
			{
				cobr.AppendChild(this.dup());
				this.Duplicata.ProximoItem();
			}
			return cobr;
		}

		//-----------------------

		private System.Xml.XmlElement dup()
		{
			XmlElement dup = this.xmlNFe.CreateElement("dup");

			XmlElement dupNumero = this.xmlNFe.CreateElement("nDup");
			dupNumero.InnerText = Duplicata.Numero;

			XmlElement dupVencimento = this.xmlNFe.CreateElement("dVenc");
			// dVenc is written as yyyy-MM-dd, and vDup with two decimals through FormatarValor.
			dupVencimento.InnerText = Duplicata.DataVencimento.ToString("yyyy-MM-dd");

			XmlElement dupValor = this.xmlNFe.CreateElement("vDup");
			dupValor.InnerText = FormatarValor(Duplicata.Valor);

			dup.AppendChild(dupNumero);
			dup.AppendChild(dupVencimento);
			dup.AppendChild(dupValor);

			return dup;
		}

		//-----------------------

		private System.Xml.XmlElement infAdic()
		{
			XmlElement infAdic = this.xmlNFe.CreateElement("infAdic");

		//Tag Informacoes Complementares de interesse do contribuinte
			XmlElement infCpl = xmlNFe.CreateElement("infCpl");
			// infCpl text loses its accents, is trimmed, goes through RemoverEspacosEntrePalavras
			// and is limited with ObterSubstring to 5000. infNFE adds this group only when the raw
			// text is not blank.
			infCpl.InnerText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(this.InformacoesAdicionaisContribuinte).Trim()),5000);

			infAdic.AppendChild(infCpl);

			return infAdic;
		}

		//-----------------------

		private System.Xml.XmlElement exporta()
		{
			XmlElement exporta = xmlNFe.CreateElement("exporta");
			//Tag uf
				XmlElement uf = xmlNFe.CreateElement("UFEmbarq");
                uf.InnerText = this.EmbarqueUF;
				exporta.AppendChild(uf);
			//Tag local
				string embarque = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(EmbarqueLocal).Trim()),60);
				XmlElement local = xmlNFe.CreateElement("xLocEmbarq");
				local.InnerText = embarque;
				exporta.AppendChild(local);	
			return exporta;
		}

		//-----------------------

		private System.Xml.XmlElement Signature()
		{
			// Returns an empty Signature element created in xmlNFe, with no children or
			// attributes.
			XmlElement Signature = xmlNFe.CreateElement("Signature");
			return Signature;
		}

		//-----------------------

		private System.Xml.XmlElement Endereco(string tagGrupo, 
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
			// Address builder for the emitter and the recipient. It forwards with entrega set to
			// false, so CEP, country code, country name and phone are written whenever they are
			// non-empty.
			return this.Endereco(tagGrupo,logradouro,numero,complemento, bairro,codigoIBGEMunicipio,nomeMunicipio,UF,CEP,codigoBACENPais,nomePais,telefone,false);
		}


		//-----------------------

		private System.Xml.XmlElement Endereco(string tagGrupo, 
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
			// Every address group follows this order: xLgr, nro, optional xCpl, xBairro, cMun,
			// xMun, UF, then the optional CEP, cPais, xPais and fone. Passing entrega as true
			// suppresses those last four.
			XmlElement endereco = xmlNFe.CreateElement(tagGrupo);

			//Tag logadouro
				logradouro = ManipuladorString.FormatarSemAcentuacao(logradouro).Trim();
				logradouro = ManipuladorString.RemoverEspacosEntrePalavras(logradouro);
				logradouro = ManipuladorString.ObterSubstring(logradouro,60);
				
				XmlElement enderLogradouro = xmlNFe.CreateElement("xLgr");
				enderLogradouro.InnerText = logradouro;

			//Tag numero
				XmlElement enderNumero = xmlNFe.CreateElement("nro");
				// nro is trimmed and stripped of accents but never truncated, and it is written
				// even when empty.
				enderNumero.InnerText = ManipuladorString.FormatarSemAcentuacao(numero).Trim(); ;

				endereco.AppendChild(enderLogradouro);
				endereco.AppendChild(enderNumero);

			//Tag complemento
				if(complemento!=string.Empty)
				{
					complemento = ManipuladorString.FormatarSemAcentuacao(complemento).Trim();
					complemento = ManipuladorString.RemoverEspacosEntrePalavras(complemento);
					complemento = ManipuladorString.ObterSubstring(complemento,60);
					
					XmlElement enderComplemento = xmlNFe.CreateElement("xCpl");
					enderComplemento.InnerText = complemento;
					endereco.AppendChild(enderComplemento);
				}
			//Tag bairro
				bairro = ManipuladorString.RemoverAcentuacao(bairro).Trim();
				bairro = ManipuladorString.RemoverEspacosEntrePalavras(bairro);
				// xBairro is always written; its cleaned text keeps only its first 60 characters.
				if(bairro.Length>60){bairro = bairro.Substring(0,60);}
				
				XmlElement enderBairro = xmlNFe.CreateElement("xBairro");
				enderBairro.InnerText = bairro;

			//Tag codigoIbgeMunicipio
				XmlElement enderCodigoMunicipio = xmlNFe.CreateElement("cMun");
				// cMun is written exactly as passed, with no cleaning.
				enderCodigoMunicipio.InnerText = codigoIBGEMunicipio;
			//Tag municipio
				nomeMunicipio = ManipuladorString.RemoverAcentuacao(nomeMunicipio).Trim();
				nomeMunicipio = ManipuladorString.RemoverEspacosEntrePalavras(nomeMunicipio);
				if(nomeMunicipio.Length>60){nomeMunicipio = nomeMunicipio.Substring(0,60);}
				
				XmlElement enderMunicipio = xmlNFe.CreateElement("xMun");
				enderMunicipio.InnerText = nomeMunicipio;
			//Tag uf
				XmlElement enderUF = xmlNFe.CreateElement("UF");
				enderUF.InnerText = UF;

				endereco.AppendChild(enderBairro);
				endereco.AppendChild(enderCodigoMunicipio);
				endereco.AppendChild(enderMunicipio);
				endereco.AppendChild(enderUF);

			//Tag CEP
				if(CEP != string.Empty)
				{
					// CEP is written only when it is non-empty and entrega mode is off. The same
					// two tests guard cPais, xPais and fone below.
					if(!entrega)
					{
						XmlElement enderCEP = xmlNFe.CreateElement("CEP");
						enderCEP.InnerText = CEP;
						endereco.AppendChild(enderCEP);
					}
				}
			//Tag codigoBCENPais
				string codigoPais = codigoBACENPais;
				if(codigoPais != string.Empty)
				{
					if(!entrega)
					{
						XmlElement enderCodigoPais = xmlNFe.CreateElement("cPais");
						enderCodigoPais.InnerText = codigoPais;
						endereco.AppendChild(enderCodigoPais);
					}
				}
			//Tag pais
				if(nomePais!=string.Empty)
				{
					if(!entrega)
					{
						nomePais = ManipuladorString.RemoverAcentuacao(nomePais).Trim();
						nomePais = ManipuladorString.RemoverEspacosEntrePalavras(nomePais);
						if(nomePais.Length>60){nomePais = nomePais.Substring(0,60);}
				
						XmlElement enderPais = xmlNFe.CreateElement("xPais");
						enderPais.InnerText = nomePais;
						endereco.AppendChild(enderPais);
					}
				}
			//Tag Fone
				if(telefone != string.Empty)
				{
					if(!entrega)
					{
						XmlElement enderFone = xmlNFe.CreateElement("fone");
						enderFone.InnerText = telefone;
						endereco.AppendChild(enderFone);
					}
				}
			return endereco;
		}

		//-----------------------

		protected abstract string DestinatarioBairro
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioCEP 
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioCNPJ
		{
			// An empty value makes dest() fall back to CPF (unless DestinatarioUF is "EX") and
			// makes entrega() use the zero-padded CPF.
			get;
		}

		//-----------------------

		protected abstract string DestinatarioComplemento 
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioCPF
		{
			// Read only when DestinatarioCNPJ is empty; entrega() pads it to 14 characters.
			get;
		}

		//-----------------------

		protected abstract string DestinatarioEmail
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioInscricaoEstadual
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioLogradouro
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioMunicipioCodigoIBGE
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioMunicipioNome
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioNomeRazaoSocial
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioNumero 
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioPaisCodigoBACEN
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioPaisNome
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioTelefone
		{
			get;
		}

		//-----------------------

		protected abstract string DestinatarioUF
		{
			// The value "EX" forces the CNPJ branch in dest(). Any value is written as the UF of
			// enderDest.
			get;
		}

		//-----------------------
		protected abstract ControleNotaFiscalEletronicaDuplicata Duplicata{get;}
		
		//-----------------------

		protected abstract string EmbarqueUF	{get;}
		//-----------------------

		protected abstract string EmbarqueLocal	{get;}

		//-----------------------

		protected string EmitenteEmail
		{
			get
			{
				// Each read creates a new ParametroInterno filtered by the current company's code.
				// It returns Valor when Exists() is true and an empty string otherwise; nothing is
				// cached between reads.
				ParametroInterno parametro = new ParametroInterno(this.brabevexPb);
				parametro.NomeParametro = ParametroInterno.NFE_ENDERECO_EMAIL;
				parametro.FiltroEmpresa = new ControleEmpresaGn(this.brabevexPb).EmpresaCorrente.Codigo;
				if (parametro.Exists())
				{
					return parametro.Valor;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		//-----------------------

		protected string EmitenteEmailSenha
		{
			get
			{
				// Same lookup pattern as EmitenteEmail, for NFE_SENHA_EMAIL. Its value becomes the
				// ids element in emit().
				ParametroInterno parametro = new ParametroInterno(this.brabevexPb);
				parametro.NomeParametro = ParametroInterno.NFE_SENHA_EMAIL;
				parametro.FiltroEmpresa = new ControleEmpresaGn(this.brabevexPb).EmpresaCorrente.Codigo;
				if (parametro.Exists())
				{
					return parametro.Valor;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		//-----------------------

		protected string EmitenteEmailSMTP
		{
			get
			{
				// Same lookup pattern, for NFE_SMTP. All three mail lookups must yield text before
				// emit() writes any mail element.
				ParametroInterno parametro = new ParametroInterno(this.brabevexPb);
				parametro.NomeParametro = ParametroInterno.NFE_SMTP;
				parametro.FiltroEmpresa = new ControleEmpresaGn(this.brabevexPb).EmpresaCorrente.Codigo;
				if (parametro.Exists())
				{
					return parametro.Valor;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		//-----------------------

		protected abstract string EmitenteBairro
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteCEP 
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteCNPJ
		{
			// Feeds both the access key and emit(). Its length counts toward the 44-character
			// limit of the key builder.
			get;
		}

		//-----------------------

		protected abstract string EmitenteCodigoUF 
		{
			// First part of the access key, and also written as cUF in ide().
			get;
		}

		//-----------------------

		protected abstract string EmitenteComplemento 
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteInscricaoEstadual
		{
			get;
		}

		//-----------------------
		protected abstract string EmitenteInscricaoEstadualSubstitutoTributario { get;}
		//-----------------------

		protected abstract string EmitenteInscricaoMunicipal
		{
			// Must be non-empty when Conjugada is true, or emit() throws.
			get;
		}

		//-----------------------

		protected abstract string EmitenteCNAE
		{
			// Same rule as EmitenteInscricaoMunicipal: required for Conjugada notes.
			get;
		}

		//-----------------------

		protected abstract string EmitenteLogradouro
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteMunicipioNome
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteNomeFantasia
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteNumero 
		{
			get;
		}

		//-----------------------

		protected abstract string EmitentePaisCodigoBACEN
		{
			get;
		}

		//-----------------------

		protected abstract string EmitentePaisNome
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteRazaoSocial
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteTelefone
		{
			get;
		}

		//-----------------------

		protected abstract string EmitenteUF
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoBairro 
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoComplemento 
		{
			get;
		}

		//-----------------------
		protected abstract bool EnderecoEntregaDiferenteEnderecoDestinatario {get;}

		//-----------------------

		protected abstract string EnderecoLogradouro 
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoMunicipioCodigoIBGE
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoMunicipioNome
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoNumero
		{
			get;
		}

		//-----------------------

		protected abstract string EnderecoUF
		{
			get;
		}

		//-----------------------

		private void GerarDigitoVerificador(string chaveAcesso)
		{
			// Modulo-11 check digit. Each digit is multiplied by its weight and the products are
			// summed. A remainder of 0 or 1 gives digit 0; any other remainder r gives 11 - r.
			int digitoVerificadorCodigoTXT = 0;
			int peso = 4;
			foreach (char caracter in chaveAcesso)
			{
				// Every character must be a digit. Any other character makes Convert.ToInt32 throw
				// FormatException.
				digitoVerificadorCodigoTXT += Convert.ToInt32(caracter.ToString()) * peso;
				// The weight drops after each digit and wraps from 1 back to 9, so weights run 4,
				// 3, 2, 9, 8, … 2, 9 and never use 1 or 0.
				peso--;
				if (peso == 1)
					{ peso = 9; }
			}

			// For example, the text "12" sums to 1*4 + 2*3 = 10, so 10 % 11 = 10 and the digit is
			// 1. A sum of 22 gives remainder 0 and digit 0.
			int restoDivisaoPor11 = digitoVerificadorCodigoTXT % 11;
			_digitoVerificador = 0;
			if (restoDivisaoPor11 >= 2)
				{ _digitoVerificador = 11 - restoDivisaoPor11; }
		}

		//-----------------------

		protected abstract string FinalidadeEmissao
		{
			get;
		}

		//-----------------------

		protected abstract string FormaEmissao
		{
			// Written as tpEmis in ide(). The setter lets subclasses or callers change it; nothing
			// in this class assigns it.
			get;
            set;
		}

		//-----------------------

		protected abstract string FormaPagamento
		{
			get;
		}

		//-----------------------

		protected abstract string FormatoImpressaoDANFE
		{
			get;
		}

		//-----------------------
		
		protected abstract string Backup
		{
			// A non-empty value makes infNFE write pathBackup and then check BackupURL.
			get;
		}

		//-----------------------

		private string DigitoVerificador
		{
			get 
			{
				// Text of the stored digit, or "-1" if GerarDigitoVerificador has not run yet.
				return this._digitoVerificador.ToString();
			}
		}

		//-----------------------

		protected string BackupURL
		{
			get
			{
				// Same per-company parameter lookup, for NFE_URL_BACKUP. It is only read when
				// Backup is non-empty.
				ParametroInterno parametro = new ParametroInterno(this.brabevexPb);
				parametro.NomeParametro = ParametroInterno.NFE_URL_BACKUP;
				parametro.FiltroEmpresa = new ControleEmpresaGn(this.brabevexPb).EmpresaCorrente.Codigo;
				if (parametro.Exists())
				{
					return parametro.Valor;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		//-----------------------

		protected abstract string IdentificacaoAmbiente
		{
			get;
		}
		//-----------------------
		protected abstract string InformacoesAdicionaisContribuinte { get;}

		//-----------------------
		protected abstract bool Conjugada {get;}
		//-----------------------
		protected abstract bool Devolucao {get;}
		//-----------------------

		private readonly string ARQUIVO_ELETRONICO;

		/// <summary>
		/// procEmi is always written as "0".
		/// </summary>
		private string ProcessoEmissao
		{
			get
			{
				return "0";
			}
		}

		//-----------------------
		protected abstract ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia{	get;}

		//-----------------------
		
		protected abstract string Modelo{get;}
		
		//-----------------------
		
		protected abstract string Serie
		{
			// Padded with zeros to three characters inside the key, but written unpadded as serie
			// in ide() and in the file name.
			get;
		}

		//-----------------------
		protected abstract int Numero{get;}

		//-----------------------
		protected abstract string Tipo{get;}

		//-----------------------
		protected abstract System.DateTime DataEmissao{get;}

		//-----------------------

		protected abstract System.DateTime DataEntradaSaida{get;}

		//-----------------------

		protected abstract string DescricaoNaturezaOperacao
		{
			// Cleaned and cut to 60 characters before being written as natOp.
			get;
		}

		//-----------------------

		protected abstract decimal BaseCalculoICMS { get;}

		//-----------------------

		protected abstract decimal BaseCalculoICMSSubstituiçãoTributaria { get;}

		//-----------------------

		protected abstract string ClienteSUFRAMA { get;}

		//-----------------------

		protected abstract string CodigoMunicipioGeradorICMS 
		{
			// Used twice: as cMunFG in ide() and as cMun of the emitter address.
			get;
		}

		//-----------------------

		protected abstract decimal OutrasDespesasAcessorias { get;}

		//-----------------------

		protected abstract bool RetencaoPrevidenciaSocial { get; }

		//-----------------------

		protected abstract decimal RetencaoPrevidenciaSocialBaseCalculo { get; }

		//-----------------------

		protected abstract decimal RetencaoPrevidenciaSocialValor { get; }
		

		//-----------------------
		protected abstract string TransportadorBairro
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorCNPJ
		{
			// An empty value makes transporta() write CPF instead.
			get;
		}

		//-----------------------

		protected abstract string TransportadorComplemento 
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorCPF
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorInscricaoEstadual
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorLogradouro
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorMunicipioNome
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorNomeRazaoSocial
		{
			// Must not be null, since transp() trims it. When Transportador and Motorista are both
			// false, a blank value leaves transporta out.
			get;
		}

		//-----------------------

		protected abstract string TransportadorNumero 
		{
			get;
		}

		//-----------------------

		protected abstract string TransportadorUF
		{
			get;
		}

		//-----------------------
		protected abstract string TransporteModalidadeFrete {get;}

		//-----------------------
		protected abstract string TransporteVeiculoPlaca {get;}

		//-----------------------
		protected abstract string TransporteVeiculoUF {get;}

		//-----------------------
		protected abstract string TransporteVolumeEspecie {get;}

		//-----------------------
		protected abstract string TransporteVolumeMarca {get;}

		//-----------------------
		protected abstract string TransporteVolumeNumeracao {get;}

		//-----------------------
		protected abstract string TransporteVolumePesoLiquido {get;}

		//-----------------------

		protected abstract string TransporteVolumePesoBruto {get;}

		//-----------------------
		protected abstract string TransporteVolumeQuantidade {get;}

		//-----------------------

		protected abstract decimal ValorCOFINS { get;}

		//-----------------------

		protected abstract decimal ValorPIS { get;}

		//-----------------------

		protected abstract decimal ValorTotal { get;}

		//-----------------------

		protected abstract decimal ValorTotalDesconto { get;}

		//-----------------------

		protected abstract decimal ValorTotalFrete { get;}

		//-----------------------

		protected abstract decimal ValorTotalICMS { get;}

		//-----------------------

		protected abstract decimal ValorTotalICMSSubstituicaoTributaria { get;}

		//-----------------------

		protected abstract decimal ValorTotalImpostoImportação { get;}

		//-----------------------

		protected abstract decimal ValorTotalIPI { get;}

		//-----------------------

		protected abstract decimal ValorTotalProdutos { get;}

		//-----------------------

		protected abstract decimal ValorTotalSeguro { get;}

		//-----------------------

		protected abstract decimal ValorTotalServicos { get;}

		//-----------------------


		protected abstract bool Motorista{get;}

		//-----------------------
		
		protected abstract bool Transportador{get;}

		//-----------------------

		protected abstract string VersaoProcessoEmissao
		{
			// Only the first 20 characters of this value reach verProc.
			get;
		}

		//-----------------------
		protected XmlDocument xmlNFe;

		//-----------------------

		public Hashtable Gerar()
		{
			// Starts a new XmlDocument on every call, so no nodes from an earlier run are reused.
			// xmlNFe must be set before infNFE runs, since every builder creates its nodes through
			// it.
			this.xmlNFe = new XmlDocument();
			this.xmlNFe.PreserveWhitespace = false;

			//Declaração XML			
				xmlNFe.AppendChild(xmlNFe.CreateXmlDeclaration(VERSAO_XML,"utf-8",null));
			//Tag NFe
				XmlElement rootNFe = xmlNFe.CreateElement("NFe");

				// The default namespace is added as a plain xmlns attribute on the root;
				// descendant elements are created without a namespace URI.
				XmlAttribute atributoNameSpace = xmlNFe.CreateAttribute("xmlns");
				atributoNameSpace.Value ="http://www.portalfiscal.inf.br/nfe";
				
				rootNFe.Attributes.Append(atributoNameSpace);
				
				// infNFE runs all builders, saves the access key and leaves the item, reference
				// and duplicate cursors at their end.
				rootNFe.AppendChild(this.infNFE());

			this.xmlNFe.AppendChild(rootNFe);
			
			Hashtable hash = new Hashtable(2);

            // NomeArquivo takes the company from the session's custom Hashtable and joins it with
            // number and series: EmpresaCorrente 5, number 123 and series "1" give "5-123-1.xml".
            // The cast throws if CustomValue is not a Hashtable.
            hash.Add("NomeArquivo", string.Format("{0}-{1}-{2}.xml", ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"], this.Numero, this.Serie));
            // Arquivo holds the InnerXml of the whole document, so the text includes the XML
            // declaration as well as the NFe root.
            hash.Add("Arquivo", this.xmlNFe.InnerXml);

			return hash;
		}
		//-----------------------
	}
}
