/*
 * Builds the XML det block for one item of an electronic invoice: product data, the ICMS, IPI, PIS
 * and COFINS tax groups, and optional additional text. Subclasses supply every value through the
 * abstract properties and fill the protected item collection. The caller walks that collection
 * with TemMaisItens and ProximoItem and calls det for each position. All elements are created from
 * the XmlDocument given to the constructor, and det returns its element without attaching it to
 * that document. Each validation failure is reported to the thread context's exception handler and
 * then thrown, so no partial element is ever returned.
 */
using System;
using System.Xml;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>
	/// Base for the item builders. Each subclass decides where the item values come from, and this
	/// class decides how they are laid out as XML.
	/// </summary>
	public abstract class ControleItemNotaFiscalEletronicaAntiga : BrabevexControlSv
	{
		/// <summary>
		/// Owner document for every element this class creates. A node created by one XmlDocument
		/// cannot be appended into another, so the caller must attach det's result inside this same
		/// document.
		/// </summary>
		private XmlDocument xmlNFe = null;

		/// <summary>
		/// Cursor over the invoice items, assigned by subclasses. It is null until then, so
		/// TemMaisItens and ProximoItem must not be called before a subclass sets it.
		/// </summary>
		protected BrabevexPersistentCollection _itens = null;
		/// <summary>
		/// Starts at 1 for the first item and is raised only by ProximoItem, so it tracks the
		/// cursor position as long as the collection is moved only through that method.
		/// </summary>
		private int _numeroItem = 1;

		/// <summary>
		/// Values of the item at the current cursor position, read again every time a builder
		/// method needs them. Rates are multiplied by 100 before formatting, so a rate of 0.18 is
		/// written from 18.
		/// </summary>
		abstract protected string CodigoProduto { get; }
		abstract protected string DescricaoProduto { get; }
		abstract protected string ClassificacaoFiscal { get; }
		abstract protected string Genero { get; }
		abstract protected string CFOP { get; }
		abstract protected string Unidade { get; }
		abstract protected decimal Quantidade { get; }
		abstract protected decimal ValorUnitario { get; }
		abstract protected decimal ValorProdutos { get; }
		abstract protected decimal Frete { get; }
		abstract protected decimal Seguro { get; }
		abstract protected decimal Desconto { get; }
		abstract protected string InformacoesAdicionais { get; }
		abstract protected decimal AliquotaICMS { get; }
		abstract protected decimal AliquotaIPI { get; }
		abstract protected decimal AliquotaPIS { get; }
		abstract protected decimal AliquotaCOFINS { get; }
		abstract protected decimal AliquotaISSQN { get; }
		abstract protected decimal AliquotaSubstituicaoTributaria { get; }
		abstract protected decimal PercentualReducaoBaseCalculoICMS { get; }
		abstract protected string SituacaoTributariaA { get; }
		abstract protected string SituacaoTributariaB { get; }
		abstract protected string SituacaoTributariaIPI { get; }
		abstract protected decimal BaseCalculoICMS { get; }
		abstract protected decimal BaseCalculoIPI { get; }
		abstract protected decimal BaseCalculoPIS { get; }
		abstract protected decimal BaseCalculoCOFINS { get; }
		abstract protected decimal BaseCalculoISSQN { get; }
		abstract protected string CodigoMunicipioGeradorISSQN { get; }
		abstract protected string CodigoListaServicos { get; }
		abstract protected decimal BaseCalculoSubstituicaoTributaria { get; }
		abstract protected decimal ValorICMS { get; }
		abstract protected decimal ValorIPI { get; }
		abstract protected decimal ValorPIS { get; }
		abstract protected decimal ValorCOFINS { get; }
		abstract protected decimal ValorISSQN { get; }
		abstract protected decimal ValorSubstituicaoTributaria { get; }

		/// <summary>
		/// Does not touch _itens; the subclass constructor or later code must fill it before
		/// iterating.
		/// </summary>
		protected ControleItemNotaFiscalEletronicaAntiga(BrabevexPersistenceBroker tpb, XmlDocument xmlNFe) : base(tpb)
		{
			this.xmlNFe = xmlNFe;
		}

		/// <summary>
		/// Moves the cursor and the item number together, so nItem stays aligned with the record
		/// being read. On an empty collection neither changes.
		/// </summary>
		public void ProximoItem()
		{
			if (_itens.HasObjects)
			{
				_itens.MoveNext();
				_numeroItem++;
			}
		}

		public bool TemMaisItens
		{
			// False both for an empty collection and once the cursor has passed the last item. The
			// loop stops there, before det would read item values from a position past the end.
			get { return _itens.HasObjects && !_itens.IsAfterLast; }
		}

		/// <summary>
		/// Virtual so a subclass can number items differently. By default it is 1 for the first
		/// item, 2 after one ProximoItem call, and so on.
		/// </summary>
		virtual protected int NumeroItem
		{
			get { return _numeroItem; }
		}

		/// <summary>
		/// Child order is fixed as prod, imposto, then infAdProd. Any exception raised by prod or
		/// imposto leaves det without a return value.
		/// </summary>
		internal XmlElement det()
		{
			XmlElement elementoDet = xmlNFe.CreateElement("det");
			XmlAttribute atributoItem = xmlNFe.CreateAttribute("nItem");
			// The item number is converted to text and passed through ObterSubstring with a limit
			// of 3 before it becomes the nItem attribute.
			atributoItem.InnerText = ManipuladorString.ObterSubstring(NumeroItem.ToString(), 3);
			elementoDet.Attributes.Append(atributoItem);
			elementoDet.AppendChild(prod());
			elementoDet.AppendChild(imposto());
			// InformacoesAdicionais must not be null, because Trim is called on it directly. Text
			// that is blank or only whitespace omits infAdProd entirely.
			if (InformacoesAdicionais.Trim() != string.Empty)
			{ elementoDet.AppendChild(infAdProd()); }
			return elementoDet;
		}

		private XmlElement prod()
		{
			// Children are appended in the order below, and that order becomes the element order
			// in the output.
			XmlElement elementoProd = xmlNFe.CreateElement("prod");

			XmlElement elementoCProd = xmlNFe.CreateElement("cProd");
			elementoCProd.InnerText = ManipuladorString.ObterSubstring(CodigoProduto, 60);
			elementoProd.AppendChild(elementoCProd);

			// Appended with no text, so the output always carries an empty cEAN.
			XmlElement elementoCEAN = xmlNFe.CreateElement("cEAN");
			elementoProd.AppendChild(elementoCEAN);

			XmlElement elementoXProd = xmlNFe.CreateElement("xProd");
			// The description is stripped of accents, trimmed, has its inner spacing reduced by
			// RemoverEspacosEntrePalavras, and is then limited with ObterSubstring to 120.
			elementoXProd.InnerText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(DescricaoProduto).Trim()), 120);
			elementoProd.AppendChild(elementoXProd);

			XmlElement elementoNCM;
			XmlElement elementoGenero;
			// NCM and genero are written only for the two product item subclasses named here. Any
			// other subclass goes straight to CFOP.
			if (this is ControleItemProdutoNotaFiscalEletronicaEntradaAntiga || this is ControleItemProdutoNotaFiscalEletronicaSaidaAntiga)
			{
				elementoNCM = xmlNFe.CreateElement("NCM");
				// The classification is passed through RetornaTextoSemFormatacao before its length
				// is checked, so the length rule applies to the transformed text.
				elementoNCM.InnerText = ManipuladorString.RetornaTextoSemFormatacao(ClassificacaoFiscal);
				elementoProd.AppendChild(elementoNCM);
				// The check runs after the append, but the throw discards the whole prod element,
				// so an invalid NCM never reaches the caller.
				if (elementoNCM.InnerText.Length != 8)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("A classificação fiscal tem que ter tamanho {0}", 8));
					throw new Exception(string.Format("A classificação fiscal tem que ter tamanho {0}", 8));
				}

				elementoGenero = xmlNFe.CreateElement("genero");
				elementoGenero.InnerText = Genero;
				elementoProd.AppendChild(elementoGenero);
				// Genero is written exactly as supplied and must be exactly 2 characters long.
				if (elementoGenero.InnerText.Length != 2)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("O gênero tem que ter tamanho {0}", 2));
					throw new Exception(string.Format("O gênero tem que ter tamanho {0}", 2));
				}
			}

			XmlElement elementoCFOP = xmlNFe.CreateElement("CFOP");
			elementoCFOP.InnerText = CFOP;
			elementoProd.AppendChild(elementoCFOP);
			// CFOP is also written as supplied and must be exactly 4 characters long.
			if (elementoCFOP.InnerText.Length != 4)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("O CFOP tem que ter tamanho {0}", 4));
				throw new Exception(string.Format("O CFOP tem que ter tamanho {0}", 4));	}

			XmlElement elementoUCom = xmlNFe.CreateElement("uCom");
			// The same unit text, limited with ObterSubstring to 6, feeds both uCom and uTrib.
			elementoUCom.InnerText= ManipuladorString.ObterSubstring(Unidade, 6);
			elementoProd.AppendChild(elementoUCom);

			XmlElement elementoQCom = xmlNFe.CreateElement("qCom");
			// Quantity and unit value are formatted with 4 as the second argument here and again
			// for qTrib and vUnTrib. vProd uses 2.
			elementoQCom.InnerText = ControleNotaFiscalEletronica.FormatarValor(Quantidade, 4);
			elementoProd.AppendChild(elementoQCom);

			XmlElement elementoVUnCom = xmlNFe.CreateElement("vUnCom");
			elementoVUnCom.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorUnitario, 4);
			elementoProd.AppendChild(elementoVUnCom);

			XmlElement elementoVProd = xmlNFe.CreateElement("vProd");
			elementoVProd.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorProdutos, 2);
			elementoProd.AppendChild(elementoVProd);

			// Like cEAN, this element is always appended empty.
			XmlElement elementoCEANTrib = xmlNFe.CreateElement("cEANTrib");
			elementoProd.AppendChild(elementoCEANTrib);

			XmlElement elementoUTrib = xmlNFe.CreateElement("uTrib");
			elementoUTrib.InnerText = ManipuladorString.ObterSubstring(Unidade, 6);
			elementoProd.AppendChild(elementoUTrib);

			XmlElement elementoQTrib = xmlNFe.CreateElement("qTrib");
			elementoQTrib.InnerText = ControleNotaFiscalEletronica.FormatarValor(Quantidade, 4);
			elementoProd.AppendChild(elementoQTrib);

			XmlElement elementoVUnTrib = xmlNFe.CreateElement("vUnTrib");
			elementoVUnTrib.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorUnitario, 4);
			elementoProd.AppendChild(elementoVUnTrib);

			// Freight, insurance and discount are each read once into a local. An element is
			// written only when its value is above zero, so zero or negative amounts leave no
			// element at all.
			decimal vFrete = Frete;
			if(vFrete > new decimal(0))
			{
				XmlElement elementoVFrete = xmlNFe.CreateElement("vFrete");
				elementoVFrete.InnerText = ControleNotaFiscalEletronica.FormatarValor(vFrete, 2);
				elementoProd.AppendChild(elementoVFrete);
			}

			decimal vSeguro = Seguro;
			if(vSeguro > new decimal(0))
			{
				XmlElement elementoVSeg = xmlNFe.CreateElement("vSeg");
				elementoVSeg.InnerText = ControleNotaFiscalEletronica.FormatarValor(vSeguro, 2);
				elementoProd.AppendChild(elementoVSeg);
			}

			decimal vDesconto = Desconto;
			if(vDesconto > new decimal(0))
			{
				XmlElement elementoVDesc = xmlNFe.CreateElement("vDesc");
				elementoVDesc.InnerText = ControleNotaFiscalEletronica.FormatarValor(vDesconto, 2);
				elementoProd.AppendChild(elementoVDesc);
			}

			return elementoProd;
		}

		private XmlElement imposto()
		{
			// ICMS, PIS and COFINS are always present. IPI appears only when ValorIPI is above
			// zero.
			XmlElement elementoImposto = xmlNFe.CreateElement("imposto");

			elementoImposto.AppendChild(ICMS());
			if (ValorIPI > new decimal(0))
				elementoImposto.AppendChild(IPI());
			elementoImposto.AppendChild(PIS());
			elementoImposto.AppendChild(COFINS());

			return elementoImposto;
		}


		private XmlElement ICMS()
		{
			XmlElement elementoICMS = xmlNFe.CreateElement("ICMS");

			// The same SituacaoTributariaB value picks the group here and is then written as CST
			// inside it. A null value, or any code not listed, falls to default and throws.
			string cst = SituacaoTributariaB;
			switch (cst)
			{
				case "00":
					elementoICMS.AppendChild(ICMS00());
					break;
				case "10":
					elementoICMS.AppendChild(ICMS10());
					break;
				case "20":
					elementoICMS.AppendChild(ICMS20());
					break;
				case "30":
					elementoICMS.AppendChild(ICMS30());
					break;
				// Codes 40, 41 and 50 share the ICMS40 layout, which carries only orig and CST.
				case "40":
				case "41":
				case "50":
					elementoICMS.AppendChild(ICMS40());
					break;
				case "51":
					elementoICMS.AppendChild(ICMS51());
					break;
				case "60":
					elementoICMS.AppendChild(ICMS60());
					break;
				case "70":
					elementoICMS.AppendChild(ICMS70());
					break;
				case "90":
					elementoICMS.AppendChild(ICMS90());
					break;
				default:
					((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("Código de substituição tributária não reconhecido: {0}", cst));
					throw new Exception(string.Format("Código de substituição tributária não reconhecido: {0}", cst));
			}

			return elementoICMS;
		}

		/// <summary>
		/// The ICMSxx builders differ only in which shared child helpers they call and in what
		/// order. ICMS20 and ICMS70 always include pRedBC, while ICMS51 and ICMS90 include it only
		/// when a reduction is set.
		/// </summary>
		private XmlElement ICMS00()
		{
			XmlElement elementoICMS00 = xmlNFe.CreateElement("ICMS00");
			elementoICMS00.AppendChild(orig());
			elementoICMS00.AppendChild(CST());
			elementoICMS00.AppendChild(modBC());
			elementoICMS00.AppendChild(vBC());
			elementoICMS00.AppendChild(pICMS());
			elementoICMS00.AppendChild(vICMS());
			return elementoICMS00;
		}

		private XmlElement ICMS10()
		{
			XmlElement elementoICMS10 = xmlNFe.CreateElement("ICMS10");
			elementoICMS10.AppendChild(orig());
			elementoICMS10.AppendChild(CST());
			elementoICMS10.AppendChild(modBC());
			elementoICMS10.AppendChild(vBC());
			elementoICMS10.AppendChild(pICMS());
			elementoICMS10.AppendChild(vICMS());
			elementoICMS10.AppendChild(modBCST());
			elementoICMS10.AppendChild(vBCST());
			elementoICMS10.AppendChild(pICMSST());
			elementoICMS10.AppendChild(vICMSST());
			return elementoICMS10;
		}

		private XmlElement ICMS20()
		{
			XmlElement elementoICMS20 = xmlNFe.CreateElement("ICMS20");
			elementoICMS20.AppendChild(orig());
			elementoICMS20.AppendChild(CST());
			elementoICMS20.AppendChild(modBC());
			elementoICMS20.AppendChild(pRedBC());
			elementoICMS20.AppendChild(vBC());
			elementoICMS20.AppendChild(pICMS());
			elementoICMS20.AppendChild(vICMS());
			return elementoICMS20;
		}

		private XmlElement ICMS30()
		{
			XmlElement elementoICMS30 = xmlNFe.CreateElement("ICMS30");
			elementoICMS30.AppendChild(orig());
			elementoICMS30.AppendChild(CST());
			elementoICMS30.AppendChild(modBCST());
			elementoICMS30.AppendChild(vBCST());
			elementoICMS30.AppendChild(pICMSST());
			elementoICMS30.AppendChild(vICMSST());
			return elementoICMS30;
		}

		private XmlElement ICMS40()
		{
			XmlElement elementoICMS40 = xmlNFe.CreateElement("ICMS40");
			elementoICMS40.AppendChild(orig());
			elementoICMS40.AppendChild(CST());
			return elementoICMS40;
		}

		private XmlElement ICMS51()
		{
			XmlElement elementoICMS51 = xmlNFe.CreateElement("ICMS51");
			elementoICMS51.AppendChild(orig());
			elementoICMS51.AppendChild(CST());
			elementoICMS51.AppendChild(modBC());
			// With a zero or negative reduction, pRedBC is left out and vBC directly follows
			// modBC.
			if (PercentualReducaoBaseCalculoICMS > 0.00m)
			{ elementoICMS51.AppendChild(pRedBC()); }
			elementoICMS51.AppendChild(vBC());
			elementoICMS51.AppendChild(pICMS());
			elementoICMS51.AppendChild(vICMS());
			return elementoICMS51;
		}

		/// <summary>
		/// Only the substitution base and value are written here; there are no own-ICMS fields.
		/// </summary>
		private XmlElement ICMS60()
		{
			XmlElement elementoICMS60 = xmlNFe.CreateElement("ICMS60");
			elementoICMS60.AppendChild(orig());
			elementoICMS60.AppendChild(CST());
			elementoICMS60.AppendChild(vBCST());
			elementoICMS60.AppendChild(vICMSST());
			return elementoICMS60;
		}

		private XmlElement ICMS70()
		{
			XmlElement elementoICMS70 = xmlNFe.CreateElement("ICMS70");
			elementoICMS70.AppendChild(orig());
			elementoICMS70.AppendChild(CST());
			elementoICMS70.AppendChild(modBC());
			elementoICMS70.AppendChild(pRedBC());
			elementoICMS70.AppendChild(vBC());
			elementoICMS70.AppendChild(pICMS());
			elementoICMS70.AppendChild(vICMS());
			elementoICMS70.AppendChild(modBCST());
			elementoICMS70.AppendChild(vBCST());
			elementoICMS70.AppendChild(pICMSST());
			elementoICMS70.AppendChild(vICMSST());
			return elementoICMS70;
		}

		private XmlElement ICMS90()
		{
			XmlElement elementoICMS90 = xmlNFe.CreateElement("ICMS90");
			elementoICMS90.AppendChild(orig());
			elementoICMS90.AppendChild(CST());
			elementoICMS90.AppendChild(modBC());
			if (PercentualReducaoBaseCalculoICMS > 0.00m)
			{ elementoICMS90.AppendChild(pRedBC()); }
			elementoICMS90.AppendChild(vBC());
			elementoICMS90.AppendChild(pICMS());
			elementoICMS90.AppendChild(vICMS());
			elementoICMS90.AppendChild(modBCST());
			elementoICMS90.AppendChild(vBCST());
			elementoICMS90.AppendChild(pICMSST());
			elementoICMS90.AppendChild(vICMSST());
			return elementoICMS90;
		}

		/// <summary>
		/// Origin comes from SituacaoTributariaA and must be exactly one character. The error
		/// message repeats the rejected value so it can be traced.
		/// </summary>
		private XmlElement orig()
		{
			XmlElement elementoOrig = xmlNFe.CreateElement("orig");
			elementoOrig.InnerText = SituacaoTributariaA;
			if (elementoOrig.InnerText == null || elementoOrig.InnerText.Length != 1)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, string.Format("A origem da mercadoria deveria ter tamanho {0}. Valor inválido: {1}", 1, elementoOrig.InnerText));
				throw new Exception(string.Format("A origem da mercadoria deveria ter tamanho {0}. Valor inválido: {1}", 1, elementoOrig.InnerText));
			}
			return elementoOrig;
		}

		private XmlElement CST()
		{
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			elementoCST.InnerText = SituacaoTributariaB;
			return elementoCST;
		}

		private XmlElement modBC()
		{
			XmlElement elementoModBC = xmlNFe.CreateElement("modBC");
			// A constant, written the same way for every item and every ICMS group that includes
			// it.
			elementoModBC.InnerText = "3";
			return elementoModBC;
		}

		private XmlElement vBC()
		{
			XmlElement elementoVBC = xmlNFe.CreateElement("vBC");
			// FormatarValor is called here with one argument, unlike the prod fields, which pass
			// an explicit count.
			elementoVBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoICMS);
			return elementoVBC;
		}
		
		private XmlElement pICMS()
		{
			XmlElement elementoPICMS = xmlNFe.CreateElement("pICMS");
			// The stored rate is scaled by 100 before formatting. For example, 0.12 becomes 12.
			elementoPICMS.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaICMS * 100);
			return elementoPICMS;
		}

		private XmlElement vICMS()
		{
			XmlElement elementoVICMS = xmlNFe.CreateElement("vICMS");
			elementoVICMS.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorICMS);
			return elementoVICMS;
		}

		private XmlElement modBCST()
		{
			XmlElement elementoModBCST = xmlNFe.CreateElement("modBCST");
			// A constant used by every group that carries substitution fields.
			elementoModBCST.InnerText = "0";
			return elementoModBCST;
		}

		private XmlElement vBCST()
		{
			XmlElement elementoVBCST = xmlNFe.CreateElement("vBCST");
			elementoVBCST.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoSubstituicaoTributaria);
			return elementoVBCST;
		}

		private XmlElement pICMSST()
		{
			XmlElement elementoPICMSST = xmlNFe.CreateElement("pICMSST");
			elementoPICMSST.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaSubstituicaoTributaria * 100);
			return elementoPICMSST;
		}

		private XmlElement vICMSST()
		{
			XmlElement elementoVICMSST = xmlNFe.CreateElement("vICMSST");
			elementoVICMSST.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorSubstituicaoTributaria);
			return elementoVICMSST;
		}

		private XmlElement pRedBC()
		{
			XmlElement elementoPRedBC = xmlNFe.CreateElement("pRedBC");
			// The reduction is formatted as stored. Unlike the rates, it is not multiplied by 100.
			elementoPRedBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(PercentualReducaoBaseCalculoICMS);
			return elementoPRedBC;
		}

		private XmlElement IPI()
		{
			XmlElement elementoIPI = xmlNFe.CreateElement("IPI");
			XmlElement elementoCEnq = xmlNFe.CreateElement("cEnq");
			// Every IPI group gets this same fixed cEnq value.
			elementoCEnq.InnerText = "999";
			elementoIPI.AppendChild(elementoCEnq);
			// CSTs 00, 49, 50 and 99 carry base, rate and value. Any other code writes only its
			// CST in IPINT, even though this method is reached only when ValorIPI is above zero.
			if (SituacaoTributariaIPI == "00" || SituacaoTributariaIPI == "49" || SituacaoTributariaIPI == "50" || SituacaoTributariaIPI == "99")
				elementoIPI.AppendChild(IPITrib());
			else
				elementoIPI.AppendChild(IPINT());
			return elementoIPI;
		}

		private XmlElement IPITrib()
		{
			XmlElement elementoIPITrib = xmlNFe.CreateElement("IPITrib");
			elementoIPITrib.AppendChild(CST_IPI());
			// vIPI is created first but appended last, so the output order is CST, vBC, pIPI,
			// vIPI.
			XmlElement elementoVIPI = xmlNFe.CreateElement("vIPI");
			elementoVIPI.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorIPI);
			XmlElement elementoVBC = xmlNFe.CreateElement("vBC");
			elementoVBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoIPI);
			elementoIPITrib.AppendChild(elementoVBC);
			XmlElement elementoPIPI = xmlNFe.CreateElement("pIPI");
			elementoPIPI.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaIPI * 100);
			elementoIPITrib.AppendChild(elementoPIPI);
			elementoIPITrib.AppendChild(elementoVIPI);
			return elementoIPITrib;
		}

		private XmlElement IPINT()
		{
			XmlElement elementoIPINT = xmlNFe.CreateElement("IPINT");
			elementoIPINT.AppendChild(CST_IPI());
			return elementoIPINT;
		}

		private XmlElement CST_IPI()
		{
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			elementoCST.InnerText = SituacaoTributariaIPI;
			return elementoCST;
		}

		private XmlElement PIS()
		{
			XmlElement elementoPIS = xmlNFe.CreateElement("PIS");
			// The group is chosen by the amount, not by a tax code. A positive ValorPIS gives
			// PISAliq, and zero or negative gives PISNT.
			if (ValorPIS > new decimal(0))
				elementoPIS.AppendChild(PISAliq());
			else
				elementoPIS.AppendChild(PISNT());
			return elementoPIS;
		}
		
		private XmlElement PISAliq()
		{
			XmlElement elementoPISAliq = xmlNFe.CreateElement("PISAliq");
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			// The CST is fixed in code rather than taken from the item properties.
			elementoCST.InnerText = "01";
			elementoPISAliq.AppendChild(elementoCST);
			XmlElement elementoVBC = xmlNFe.CreateElement("vBC");
			elementoVBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoPIS);
			elementoPISAliq.AppendChild(elementoVBC);
			XmlElement elementoPPIS = xmlNFe.CreateElement("pPIS");
			elementoPPIS.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaPIS * 100);
			elementoPISAliq.AppendChild(elementoPPIS);
			XmlElement elementoVPIS = xmlNFe.CreateElement("vPIS");
			elementoVPIS.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorPIS);
			elementoPISAliq.AppendChild(elementoVPIS);
			return elementoPISAliq;
		}

		private XmlElement PISNT()
		{
			XmlElement elementoPISNT = xmlNFe.CreateElement("PISNT");
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			// The non-taxed group always writes this fixed CST and no amounts.
			elementoCST.InnerText = "07";
			elementoPISNT.AppendChild(elementoCST);
			return elementoPISNT;
		}

		private XmlElement COFINS()
		{
			XmlElement elementoCOFINS = xmlNFe.CreateElement("COFINS");
			// Works the same way as PIS: a positive ValorCOFINS gives COFINSAliq with its fixed
			// CST, and anything else gives COFINSNT.
			if (ValorCOFINS > new decimal(0))
				elementoCOFINS.AppendChild(COFINSAliq());
			else
				elementoCOFINS.AppendChild(COFINSNT());
			return elementoCOFINS;
		}

		private XmlElement COFINSAliq()
		{
			XmlElement elementoCOFINSAliq = xmlNFe.CreateElement("COFINSAliq");
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			elementoCST.InnerText = "01";
			elementoCOFINSAliq.AppendChild(elementoCST);
			XmlElement elementoVBC = xmlNFe.CreateElement("vBC");
			elementoVBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoCOFINS);
			elementoCOFINSAliq.AppendChild(elementoVBC);
			XmlElement elementoPCOFINS = xmlNFe.CreateElement("pCOFINS");
			elementoPCOFINS.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaCOFINS * 100);
			elementoCOFINSAliq.AppendChild(elementoPCOFINS);
			XmlElement elementoVCOFINS = xmlNFe.CreateElement("vCOFINS");
			elementoVCOFINS.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorCOFINS);
			elementoCOFINSAliq.AppendChild(elementoVCOFINS);
			return elementoCOFINSAliq;
		}

		private XmlElement COFINSNT()
		{
			XmlElement elementoCOFINSNT = xmlNFe.CreateElement("COFINSNT");
			XmlElement elementoCST = xmlNFe.CreateElement("CST");
			elementoCST.InnerText = "07";
			elementoCOFINSNT.AppendChild(elementoCST);
			return elementoCOFINSNT;
		}

		private XmlElement ISSQN()
		{
			XmlElement elementoISSQN = xmlNFe.CreateElement("ISSQN");
			XmlElement elementoVBC = xmlNFe.CreateElement("vBC");
			elementoVBC.InnerText = ControleNotaFiscalEletronica.FormatarValor(BaseCalculoISSQN);
			elementoISSQN.AppendChild(elementoVBC);
			XmlElement elementoVAliq = xmlNFe.CreateElement("vAliq");
			elementoVAliq.InnerText = ControleNotaFiscalEletronica.FormatarValor(AliquotaISSQN * 100);
			elementoISSQN.AppendChild(elementoVAliq);
			XmlElement elementoVISSQN = xmlNFe.CreateElement("vISSQN");
			elementoVISSQN.InnerText = ControleNotaFiscalEletronica.FormatarValor(ValorISSQN);
			elementoISSQN.AppendChild(elementoVISSQN);
			XmlElement elementoCMunFG = xmlNFe.CreateElement("cMunFG");
			elementoCMunFG.InnerText = CodigoMunicipioGeradorISSQN;
			elementoISSQN.AppendChild(elementoCMunFG);
			if (CodigoMunicipioGeradorISSQN == string.Empty)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.");
				throw new Exception("Para a geração da nota fiscal eletrônica conjugada é obrigatório informar o código do município de ocorrência do fato gerador do ISSQN.");
			}
			XmlElement elementoCListServ = xmlNFe.CreateElement("cListServ");
			elementoCListServ.InnerText = CodigoListaServicos;
			elementoISSQN.AppendChild(elementoCListServ);
			if (CodigoListaServicos == string.Empty)
			{
				((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 5, "Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.");
				throw new Exception("Para a geração da nota fiscal eletrônica conjugada é obrigatório que o serviço informado esteja classificado de acordo com LC 116/03.");
			}
			return elementoISSQN;
		}

		private XmlElement infAdProd()
		{
			XmlElement elementoInfAdProd = xmlNFe.CreateElement("infAdProd");
			// The same cleanup as xProd is applied (accents removed, trimmed, inner spacing
			// handled), but the text is limited to 500 instead of 120.
			elementoInfAdProd.InnerText = ManipuladorString.ObterSubstring(ManipuladorString.RemoverEspacosEntrePalavras(ManipuladorString.RemoverAcentuacao(InformacoesAdicionais).Trim()), 500);
			return elementoInfAdProd;
		}
	}
}
