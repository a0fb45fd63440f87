using System;
using Brabevex.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Classe que define a movimentação do bem patrimonial.
	/// </summary>
	public class MovimentacaoBemPatrimonial
	{
		#region Fields
        /// <summary>
        /// Movement of a fixed asset for the CIAP block: identified by asset code and movement
        /// type, carries the ICMS value and the data of its invoice.
        /// </summary>
        private string _codigoBemPatrimonial		= string.Empty;
		private DateTime _dataMovimentacao			= DateTime.MinValue;
		private string _itemNotaFiscalCodigo		= string.Empty;
		private string _itemNotaFiscalNumero		= string.Empty;
		private string _notaFiscalChaveNFe			= string.Empty;
		private DateTime _notaFiscalDataEmissao		= DateTime.MinValue;
		private string _notaFiscalIndicadorEmitente	= string.Empty;
		private string _notaFiscalModelo			= string.Empty;
		private string _notaFiscalNumero			= string.Empty;
		private string _notaFiscalParticipante		= string.Empty;
		private string _notaFiscalSerie				= string.Empty;
		private string _numeroParcela               = string.Empty;
		private string _tipoMovimentacao			= string.Empty;
		private decimal _valorICMS					= 0;
		#endregion

		public MovimentacaoBemPatrimonial(
			string codigoBemPatrimonial, 
			DateTime dataMovimentacao, 
			string numeroParcela,
			string tipoMovimentacao,
			decimal valorICMS)
		{
			this._codigoBemPatrimonial	= codigoBemPatrimonial;
			this._dataMovimentacao	    = dataMovimentacao;
			this._numeroParcela	        = numeroParcela;
			this._tipoMovimentacao	    = tipoMovimentacao;
			this._valorICMS	            = valorICMS;
		}

		#region Propriedades
		/// <summary>
		/// Código do bem patrimonial no formato "xxxxx-y".
		/// X representa o código principal do bem.
		/// Y representa o código adicional do bem.
		/// </summary>
		public string CodigoBemPatrimonial
		{
			get {return this._codigoBemPatrimonial;}
		}
		/// <summary>
		/// Data da movimentação do bem patrimonial.
		/// </summary>
		public DateTime DataMovimentacao
		{
			get{return this._dataMovimentacao;}
		}
		/// <summary>
		/// Código do item da nota fiscal.
		/// </summary>
		public string ItemNotaFiscalCodigo
		{
			get{return this._itemNotaFiscalCodigo;}
			set{this._itemNotaFiscalCodigo = value;}
		}
		/// <summary>
		/// Número do item da nota fiscal.
		/// </summary>
		public string ItemNotaFiscalNumero
		{
			get{return this._itemNotaFiscalNumero;}
			set{this._itemNotaFiscalNumero = value;}
		}
		/// <summary>
		/// Chave de acesso da Nota Fiscal Eletrônica (NF-e).
		/// </summary>
		public string NotaFiscalChaveNFe
		{
			get{return this._notaFiscalChaveNFe;}
			set{this._notaFiscalChaveNFe = value;}
		}
		/// <summary>
		/// Data de emissão da nota fiscal.
		/// </summary>
		public DateTime NotaFiscalDataEmissao
		{
			get{return this._notaFiscalDataEmissao;}
			set{this._notaFiscalDataEmissao = value;}
		}
		/// <summary>
		/// Indicador do emitente da nota fiscal:
		///  0= Emissão própria
		///  1= Terceiros.
		///  </summary>
		public string NotaFiscalIndicadorEmitente
		{
			get{return this._notaFiscalIndicadorEmitente;}
			set{this._notaFiscalIndicadorEmitente = value;}
		}
		/// <summary>
		/// Código do documento (modelo) conforme tabela 4.1.1:
		///  '01'= Nota Fiscal (formulário contínuo);
		///  ‘1B’= Nota Fiscal Avulsa;
		///  ‘04’= Nota Fiscal de Produtor;
		///  ‘55’= Nota Fiscal Eletrônica;
		///  ‘06’= Nota Fiscal/Conta de Energia Elétrica;
		///  ‘21’= Nota Fiscal de Serviço de Comunicação;
		///  ‘22’= Nota Fiscal de Serviço de Telecomunicação;
		///  ’28’= Nota Fiscal/Conta de Fornecimento d’água canalizada;
		///  ‘29’= Nota Fiscal/Conta de Fornecimento de Gás;
		///  ‘27’= Nota Fiscal de Serviço de Transporte Ferroviário de Cargas;
		///  ‘57’= Conhecimento de Transporte Eletrônico;
		///  ‘07’= Nota Fiscal de Serviço de Transporte;
		///  ‘08’= Conhecimento de Transporte Rodoviário de Cargas;
		///  ‘8B’= Conhecimento de Transporte de Cargas (Avulso);
		///  ‘09’= Conhecimento de Transporte Aquaviário de Cargas;
		///  ‘10’= Conhecimento Aéreo;
		///  ‘11’= Conhecimento de Transporte Ferroviário de Cargas;
		///  ‘13’= Bilhete de Passagem Rodoviário;
		///  ‘15’= Bilhete de Passagem Aquaviário;
		///  ‘16’= Bilhete de Passagem e Nota de Bagagem;
		///  ’17’= Bilhete de Passagem Ferroviário;
		///  ‘18’= Despacho de Transporte;
		///  ‘2D’= Cupom Fiscal (emitido por ECF),
		///  e ‘2E’= Cupom Fiscal de Venda (emitido por PAF-ECF).
		/// </summary>
		public string NotaFiscalModelo
		{
			get{return this._notaFiscalModelo;}
			set{this._notaFiscalModelo = value;}
		}
		
		/// <summary>
		/// Número da nota fiscal.
		/// </summary>
		public string NotaFiscalNumero
		{
			get
			{
				// Keeps only digits; an empty, non-numeric, overflowing or non-positive result
				// becomes "1". Example: "NF-00123" gives "123".
				System.Text.RegularExpressions.Regex rgx 	= new System.Text.RegularExpressions.Regex("[^0-9]");
				string nfNumero = this._notaFiscalNumero;
				nfNumero = rgx.Replace(nfNumero, string.Empty);
				try
				{
					int nf = int.Parse(nfNumero);
					if(nf > 0)
					{
						nfNumero = nf.ToString();
					}
					else
					{
						nfNumero = "1";
					}
				}
				catch
				{
					nfNumero = "1";
				}

				return nfNumero;
			}
			set{this._notaFiscalNumero = value;}
		}
		/// <summary>
		/// Código do participante (pessoa jurídica ou física):
		///  Preencher com o campo COD_PART do registro 0150, quando
		///  a nota fiscal tiver indicador de origem de emissão igual a '1'
		///  (terceiro).
		///  Preencher com o código do estabelecimento participante da
		///  apuração quando a nota fiscal tiver indicador de origem de
		///  emissão igual a '0' (emissão própria).
		///  </summary>
		public string NotaFiscalParticipante
		{
			get{return this._notaFiscalParticipante;}
			set{this._notaFiscalParticipante = value;}
		}
		/// <summary>
		/// Série da nota fiscal.
		/// </summary>
		public string NotaFiscalSerie
		{
			get{return this._notaFiscalSerie;}
			set{this._notaFiscalSerie = value;}
		}
		/// <summary>
		/// Número da parcela.
		/// </summary>
		public string NumeroParcela
		{
			get{return this._numeroParcela;}
		}
		/// <summary>
		/// Tipo da movimentação de bem patrimonial.
		///  'IM'= Imobilização;
		///  'SI'= Saldo de ICMS;
		///  ’AT’= Ativo Melhoria;
		///  ‘OT’= Outros;
		///  'BA'= Baixa de Bem Patrimonial (Total);
		///  'TS'= Transferência Local de Bem Patrimonial.
		///  'PE'= Perda de Bem.
		/// </summary>
		public string TipoMovimentacao
		{
			get {return this._tipoMovimentacao;}
		}
		/// <summary>
		/// Valor original do crédito atribuído ao bem, inclusive em caso de demais usuários. 
		/// Corresponderá ao valor do ICMS constante no documento fiscal de aquisição do bem, 
		/// somado aos acréscimos incorporáveis e deduzido dos descontos admitidos pela 
		/// legislação do IPI.
		/// Quando for o caso, de acordo com a legislação do ICMS, será acrescido ao valor do 
		/// crédito os valores correspondentes aos registros com os códigos das situações 
		/// tributárias informadas nos campos 20 e 21.
		/// </summary>
		public decimal ValorICMS
		{
			get {return this._valorICMS;}
		}
		/// <summary>
		/// Valor da parcela do ICMS passível de apropriação, correspondente à 
		/// parcela da ICMSOp passível de apropriação no período de apuração (Campo 
		/// 24), observando a ordem sequencial e a fração de 1/48 (VL_ICMS / 48). Este 
		/// valor é obtido pela razão entre o Valor do ICMS da operação de aquisição ou de 
		/// entrada para o ativo imobilizado e o número de parcelas de 1/48, conforme as 
		/// opções expostas a seguir: (Valor do ICMS da operação de aquisição ou do 
		/// prestado em operação de entrada, somado ao correspondente à diferença 
		/// de alíquota, quando for o caso) / 48.
		/// </summary>
		public string ValorParcelaICMSPassivelApropriacao
		{
			get
			{
				// Empty parcel or parcel 0 yields an empty string, which callers treat as "no
				// instalment"; a non-numeric parcel throws. Example: ICMS 4800.00 gives 100.00.
				if (this._numeroParcela != string.Empty && Convert.ToInt32(this._numeroParcela) > 0)
				{
					return decimal.Round(this.ValorICMS / 48, 2).ToString("0.00");
				}
				else
				{
					return string.Empty;
				}
			}
		}
        #endregion

        /// <summary>
        /// Code plus type identify a movement; the collection relies on this to drop duplicates.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}

			if (this.CodigoBemPatrimonial == ((MovimentacaoBemPatrimonial)obj).CodigoBemPatrimonial
				&& this.TipoMovimentacao == ((MovimentacaoBemPatrimonial)obj).TipoMovimentacao)
			{
				return true;
			}

			return false;
		}

		public override int GetHashCode()
		{
			string strMovimentacao = this.CodigoBemPatrimonial + this.TipoMovimentacao;
			return strMovimentacao.GetHashCode();
		}

		public void PreencherDadosNotaFiscal(ItemNFEProduto itemNFE, BemPatrimonial bem)
		{
			if (itemNFE != null)
			{
				this.ItemNotaFiscalCodigo		= itemNFE.MaterialItem.Codigo;
				this.ItemNotaFiscalNumero		= itemNFE.Sequencial.ToString();
				this.NotaFiscalChaveNFe		    = itemNFE.NFEItem.ChaveAcessoNFe;
				this.NotaFiscalDataEmissao		= itemNFE.NFEItem.DataEmissao;
				this.NotaFiscalModelo			= itemNFE.NFEItem.TipoOperacaoNota.TipoDocumentoEF.Codigo;
				this.NotaFiscalNumero			= itemNFE.NFEItem.Numero.ToString();
				this.NotaFiscalParticipante	    = itemNFE.NFEItem.Fornecedor.PessoaCredor.AutoId.ToString();
				this.NotaFiscalSerie			= itemNFE.NFEItem.Serie;
				// TipoNFE "T" marks a third-party invoice; anything else counts as own issue.
				if (itemNFE.NFEItem.TipoNFE == "T")	// Terceiro
				{
					this.NotaFiscalIndicadorEmitente = "1";
				}
				else			// Própria
				{
					this.NotaFiscalIndicadorEmitente = "0";
				}
			}
			else
			{
                string documentoBaixa = string.Empty;
                if (bem.Documento > 0)
                {
                    documentoBaixa = bem.Documento.ToString();
                }
                if(documentoBaixa == string.Empty)
                {
                    documentoBaixa = this.CodigoBemPatrimonial;
                }

                this.ItemNotaFiscalCodigo       = this.CodigoBemPatrimonial;
                this.ItemNotaFiscalNumero       = "1";
                this.NotaFiscalDataEmissao      = bem.DataCompra;
                this.NotaFiscalIndicadorEmitente= "1";                                          // Terceiro
                this.NotaFiscalModelo           = "01";
                this.NotaFiscalNumero           = documentoBaixa;
                this.NotaFiscalParticipante     = bem.FornecedorBem.PessoaCredor.AutoId.ToString();
            }
		}

		/// <summary>
		/// Fills invoice data from the outgoing invoice item, always as own issue; without one, the
		/// disposal's document, date and buyer are used.
		/// </summary>
		public void PreencherDadosNotaFiscal(ItemNFSProduto itemNFS, BaixaBemPatrimonial baixa)
		{
			if (itemNFS != null)
			{
				this.ItemNotaFiscalCodigo		= itemNFS.MaterialItem.Codigo;
				this.ItemNotaFiscalNumero		= "1";
				this.NotaFiscalChaveNFe			= itemNFS.NFSItem.ChaveAcessoNFe;
				this.NotaFiscalDataEmissao		= itemNFS.NFSItem.DataEmissao;
				this.NotaFiscalModelo			= itemNFS.NFSItem.TipoOperacaoNota.TipoDocumentoEF.Codigo;
				this.NotaFiscalNumero			= itemNFS.NFSItem.Numero.ToString();
				this.NotaFiscalParticipante		= itemNFS.NFSItem.ClienteNota.PessoaCliente.AutoId.ToString();
				// Series may be absent on outgoing invoices, and then is written empty.
				this.NotaFiscalSerie			= itemNFS.NFSItem.Serie != null ? itemNFS.NFSItem.Serie.Serie : string.Empty;
				this.NotaFiscalIndicadorEmitente= "0";           // Própria
			}
			else
			{
                this.ItemNotaFiscalCodigo       = this.CodigoBemPatrimonial;
				this.ItemNotaFiscalNumero		= "1";
				this.NotaFiscalDataEmissao		= baixa.DataParaBaixa;
				this.NotaFiscalIndicadorEmitente= "0";           // Própria
				this.NotaFiscalModelo			= "01";
				this.NotaFiscalNumero			= baixa.DocumentoBaixa;
				this.NotaFiscalParticipante		= baixa.Comprador.AutoId.ToString();
			}
		}
	}
}
