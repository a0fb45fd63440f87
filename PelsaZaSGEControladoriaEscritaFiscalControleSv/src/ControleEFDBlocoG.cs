/*
 * Builds the text of EFD block G (CIAP credit control) for one fiscal period as pipe-delimited
 * records. On first use, the Movimentacoes property queries CIAP credits and asset write-offs and
 * turns them into a list of movements. While loading, it also fills saldoICMSInicial and the
 * public lists of used asset and write-off ids. Gerar emits G001, sums the monthly parcel values,
 * and emits G110. It then walks the list with the shared cursor indexMovimentacao, emitting G125,
 * plus G130 and G140 for movements that carry note data, and ends with G990. Every record passes
 * through RegistrosBlocoG, which counts it in the base class's registrosBlocoG table that G990
 * totals.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Classe que gera o LayOut EFD do Bloco G
	/// </summary>
	public class ControleEFDBlocoG : ControleEFD
	{
		#region Campos
        /// <summary>
        /// Type of the total write-off movement created when a credit reaches its 48th parcel; G125
        /// leaves its value fields empty and Gerar writes no G130 or G140 for it.
        /// </summary>
        private const string TIPO_MOVIMENTACAO_BAIXA = "BA";

		/// <summary>
		/// CIAP summary for the period's company and start month, loaded lazily by Resumos.
		/// </summary>
		private ResumosCIAP resumos = null;

		/// <summary>
		/// Movement list built once by Movimentacoes and afterwards only read through
		/// indexMovimentacao.
		/// </summary>
		private MovimentacaoBemPatrimonialCollection movimentacoes = null;

		/// <summary>
		/// Position in Movimentacoes read by every per-movement property below; Gerar moves it, so
		/// those properties only make sense inside its loops.
		/// </summary>
		private int indexMovimentacao = 0;

		/// <summary>
		/// When false, the movement list is never loaded for output: G001 reports "1" and only G001
		/// and G990 are written.
		/// </summary>
		private bool gerarRegistrosCIAP = true;

		/// <summary>
		/// Sum of the ICMS balances of assets bought before the period start, accumulated while
		/// Movimentacoes loads; G110 prints it, so the list must be loaded before G110 is built.
		/// </summary>
		private decimal saldoICMSInicial = 0;

		/// <summary>
		/// Sum of the parcel values, filled by Gerar's first pass before G110 reads it.
		/// </summary>
		private decimal somaParcelasICMSPassivelApropriacao = 0;

		/// <summary>
		/// Distinct AutoId of each asset that produced a movement; during loading it also keeps a
		/// devolution asset's ICMS out of the opening balance when the credit loop already counted
		/// that asset.
		/// </summary>
		public ArrayList ListaIdBensUsados = new ArrayList();

		/// <summary>
		/// Distinct AutoId of each write-off turned into a movement; a write-off already listed is
		/// skipped.
		/// </summary>
		public ArrayList ListaIdBaixasUsadas = new ArrayList();

		/// <summary>
		/// Distinct participant ids parsed by RegistroG130.
		/// </summary>
		public ArrayList ListaIdPessoasUsadas = new ArrayList();

		#endregion

		#region Construtor

		public ControleEFDBlocoG(BrabevexPersistenceBroker brabevexPbk, PeriodoFiscal periodoFiscal, bool gerarRegistrosCIAP) : base(brabevexPbk, periodoFiscal)
		{
			// registrosBlocoG is accessed through ControleEFD rather than this instance, so it is
			// cleared here so that G990 counts only the records of this generation.
			ControleEFD.registrosBlocoG.Clear();
			this.gerarRegistrosCIAP = gerarRegistrosCIAP;
		}
		#endregion

		/// <summary>
		/// Loads on first access the CIAP summaries filtered by company code and by the month of
		/// the period start; G110 reads only CurrentObject and uses zero when nothing was loaded.
		/// </summary>
		private ResumosCIAP Resumos
		{
			get 
			{
				if (null == this.resumos)
				{
					this.resumos = new ResumosCIAP(this.brabevexPb);
					this.resumos.FilterByFiltroEmpresa(this.periodoFiscal.FiltroEmpresa.Codigo);
					this.resumos.FilterByMesAnoResumoCIAP(this.periodoFiscal.DataInicio);
					this.resumos.LoadSet();
				}
				return this.resumos;
			}
		}

		/// <summary>
		/// Builds on first access the movement list from two sources: CIAP credits of the period
		/// with a positive ICMS balance, then devolution write-offs of assets with positive ICMS
		/// that also have CIAP credits. MovimentacaoBemPatrimonialCollection.Add drops a movement
		/// whose asset code and type equal one already present. An IM or SI entry from a devolution
		/// therefore adds nothing for an asset the credit loop already entered with that type.
		/// </summary>
		private MovimentacaoBemPatrimonialCollection Movimentacoes
		{
			get
			{
				if(this.movimentacoes==null)
				{
					this.movimentacoes = new MovimentacaoBemPatrimonialCollection();

					// Seleciona os bens patrimoniais do Controle de Crédito CIAP.
					CreditosCiap creditoCiap = new CreditosCiap(this.brabevexPb);

					creditoCiap.SelectBemPatrimonialCiap();
					creditoCiap.SelectParcelaAtual();
					creditoCiap.SelectSaldoIcms();

					creditoCiap.FilterByFiltroEmpresa(this.periodoFiscal.FiltroEmpresa.Codigo);
					// Together the two bounds keep only credits whose month lies inside the
					// period.
					creditoCiap.FilterByMesAnoCredito(">=", this.periodoFiscal.DataInicio);
					creditoCiap.FilterByMesAnoCredito("<=", this.periodoFiscal.DataFim);
					creditoCiap.FilterBySaldoIcms(">", 0);

					creditoCiap.LoadSet();
					
					foreach(CreditoCiap credito in creditoCiap)
					{
						DateTime dataMovimentacao = credito.BemPatrimonialCiap.DataCompra;
						string tipoMovimentacao = string.Empty;
						// An asset bought on or after the period start is an acquisition (IM)
						// dated at its purchase. An older one enters as opening balance (SI),
						// dated at the period start, and its remaining balance is added to
						// saldoICMSInicial.
						if (credito.BemPatrimonialCiap.DataCompra >= this.periodoFiscal.DataInicio)
						{
							tipoMovimentacao	    = "IM";
						}
						else
						{
							tipoMovimentacao	    = "SI";
							dataMovimentacao        = this.periodoFiscal.DataInicio;
							this.saldoICMSInicial	+= credito.SaldoIcms;
						}

						// Asset code is "CodigoBem-Adicional"; code 123 with additional 1 gives
						// "123-1".
						string codigoBemPatrimonial	= string.Format("{0}-{1}", credito.BemPatrimonialCiap.CodigoBem, credito.BemPatrimonialCiap.Adicional);

						MovimentacaoBemPatrimonial movimentacaoBemPatrimonial = new MovimentacaoBemPatrimonial(
							codigoBemPatrimonial, 
							dataMovimentacao, 
							credito.ParcelaAtual.ToString(),
							tipoMovimentacao, 
							credito.SaldoIcms);

						// When ItemNFE is null, PreencherDadosNotaFiscal takes the note fields
						// from the asset itself: its document number or code, purchase date and
						// supplier.
						movimentacaoBemPatrimonial.PreencherDadosNotaFiscal(
							(ItemNFEProduto) credito.BemPatrimonialCiap.ItemNFE,
							credito.BemPatrimonialCiap);
						
						this.movimentacoes.Add(movimentacaoBemPatrimonial);

						// Se é a última parcela. Significa que tem baixa.
						if (credito.ParcelaAtual == 48)	// se a parcela é a última (48)
						{
							// Gera a movimentação de baixa com o total dos créditos utilizados pelo bem.
							movimentacaoBemPatrimonial = new MovimentacaoBemPatrimonial(
								string.Format("{0}-{1}", credito.BemPatrimonialCiap.CodigoBem, credito.BemPatrimonialCiap.Adicional),
								this.periodoFiscal.DataFim, 
								string.Empty,
								TIPO_MOVIMENTACAO_BAIXA,
								credito.SaldoIcms);

							// This BA movement is dated at the period end and has empty parcel
							// text, so G125 prints neither value nor parcel amount for it.
							this.movimentacoes.Add(movimentacaoBemPatrimonial);
						}

						if (this.ListaIdBensUsados.Contains(credito.BemPatrimonialCiap.AutoId) == false)
						{
							this.ListaIdBensUsados.Add(credito.BemPatrimonialCiap.AutoId);
						}
					}

					// Armazena somente os bens patrimoniais que foram baixados através de devolução.
					BensPatrimoniais bensPatrimoniaisPorDevolucao = new BensPatrimoniais(this.brabevexPb);
					// Only assets of the period's company with positive ICMS feed the write-off
					// filter below.
					bensPatrimoniaisPorDevolucao.FilterByEmpresaBem(this.periodoFiscal.FiltroEmpresa);
					bensPatrimoniaisPorDevolucao.FilterByValorICMS(">", 0); // > 0 (zero)

					// Seleciona as baixas.
					CreditosCiap creditosPorDevolucao = new CreditosCiap(this.brabevexPb);
					BaixasBemPatrimonial baixasBemPatrimonial = new BaixasBemPatrimonial(this.brabevexPb);
					baixasBemPatrimonial.SelectAutoId();
					baixasBemPatrimonial.SelectBemBaixa();
					baixasBemPatrimonial.SelectComprador();
					baixasBemPatrimonial.SelectDataParaBaixa();
					baixasBemPatrimonial.SelectDocumentoBaixa();
					baixasBemPatrimonial.SelectItemNotaFiscalSaida();
					baixasBemPatrimonial.SelectTipoMovimentacao();
					baixasBemPatrimonial.SelectTipoDaBaixa();

					// Keeps write-offs of those assets dated inside the period with type "BT"; the
					// inner join with CreditosCiap then keeps only assets present in CIAP credit
					// control.
					baixasBemPatrimonial.FilterByBemBaixa(bensPatrimoniaisPorDevolucao);
					baixasBemPatrimonial.FilterByDataParaBaixa(">=", this.periodoFiscal.DataInicio);
					baixasBemPatrimonial.FilterByDataParaBaixa("<=", this.periodoFiscal.DataFim);
					baixasBemPatrimonial.FilterByTipoDaBaixa("BT");

					// Seleciona as compras.
					baixasBemPatrimonial.BrabevexFilterBy(
						0, 
						string.Empty,
						0, 
						BaixaBemPatrimonial.BemBaixa_Name, 
						"=", 
						BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER,
						creditosPorDevolucao,
						CreditoCiap.BemPatrimonialCiap_Name, 
						0);

					baixasBemPatrimonial.LoadSet();

					// Each write-off yields up to two movements: an IM or SI entry for the asset,
					// and a movement of the write-off's own TipoMovimentacao dated at
					// DataParaBaixa.
					foreach(BaixaBemPatrimonial baixaBemPatrimonial in baixasBemPatrimonial)
					{
						if (this.ListaIdBaixasUsadas.Contains(baixaBemPatrimonial.AutoId))
						{
							continue;
						}

						if (baixaBemPatrimonial.TipoDaBaixa == "BT")
						{
							DateTime dataMovimentacao = baixaBemPatrimonial.BemBaixa.DataCompra;
							string tipoMovimentacao = string.Empty;
							
							if (baixaBemPatrimonial.BemBaixa.DataCompra >= this.periodoFiscal.DataInicio)
							{
								tipoMovimentacao	= "IM";
							}
							else
							{
								tipoMovimentacao		= "SI";
								dataMovimentacao		= this.periodoFiscal.DataInicio;
								// The asset's purchase ICMS joins the opening balance only when
								// the credit loop did not already add a balance for this asset.
								if (this.ListaIdBensUsados.Contains(baixaBemPatrimonial.BemBaixa.AutoId) == false)
								{
									this.saldoICMSInicial	+= baixaBemPatrimonial.BemBaixa.ValorICMS;
								}
							}

							string codigoBemPatrimonial = string.Format("{0}-{1}", baixaBemPatrimonial.BemBaixa.CodigoBem, baixaBemPatrimonial.BemBaixa.Adicional);

							// Parcel "0" makes ValorParcelaICMSPassivelApropriacao empty, so this
							// entry adds nothing to the G110 sum and prints no parcel amount.
							MovimentacaoBemPatrimonial movimentacaoBemPatrimonialPorDevolucao = new MovimentacaoBemPatrimonial(
								codigoBemPatrimonial,
								dataMovimentacao, 
								"0", 
								tipoMovimentacao, 
								baixaBemPatrimonial.BemBaixa.ValorICMS);

							movimentacaoBemPatrimonialPorDevolucao.PreencherDadosNotaFiscal(
								(ItemNFEProduto) baixaBemPatrimonial.BemBaixa.ItemNFE,
								baixaBemPatrimonial.BemBaixa);
						
							this.movimentacoes.Add(movimentacaoBemPatrimonialPorDevolucao);

							if (this.ListaIdBensUsados.Contains(baixaBemPatrimonial.BemBaixa.AutoId) == false)
							{
								this.ListaIdBensUsados.Add(baixaBemPatrimonial.BemBaixa.AutoId);
							}
						}		
						
						// Trata as movimentações por baixas (ativo ou outros).
						string tipoMovimentacaoBaixa = baixaBemPatrimonial.TipoMovimentacao;
						MovimentacaoBemPatrimonial movimentacaoBemPatrimonial = new MovimentacaoBemPatrimonial(
							string.Format("{0}-{1}", baixaBemPatrimonial.BemBaixa.CodigoBem, baixaBemPatrimonial.BemBaixa.Adicional),
							baixaBemPatrimonial.DataParaBaixa,
							string.Empty,
							tipoMovimentacaoBaixa, 
							baixaBemPatrimonial.BemBaixa.ValorICMS);

						// Only "AT" movements get note data, taken from the outgoing note item or,
						// when that is null, from the write-off's document, date and buyer.
						if (baixaBemPatrimonial.TipoMovimentacao == "AT")
						{
							movimentacaoBemPatrimonial.PreencherDadosNotaFiscal(
								(ItemNFSProduto) baixaBemPatrimonial.ItemNotaFiscalSaida,
								baixaBemPatrimonial);
						}

						this.movimentacoes.Add(movimentacaoBemPatrimonial);

						if (this.ListaIdBaixasUsadas.Contains(baixaBemPatrimonial.AutoId)==false)
						{
							this.ListaIdBaixasUsadas.Add(baixaBemPatrimonial.AutoId);
						}
					}
				}

				return this.movimentacoes;
			}
		}
		
		private string BemPatrimonialCodigo
		{
			get 
			{ 
				// Trimmed because it is written as the first data field of G125.
				return this.Movimentacoes[this.indexMovimentacao].CodigoBemPatrimonial.Trim();
			}
		}
		private string IndicadorMovimento
		{
			get
			{
				// "0" means the block has movements; "1" when CIAP output is off or nothing was
				// found. The short-circuit leaves the list unloaded when output is off.
				if (this.gerarRegistrosCIAP && this.Movimentacoes.Count > 0)
				{
					return "0";
				}
				else
				{
					return "1";
				}
			}
		}
		
		private string ItemNotaFiscalCodigo
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].ItemNotaFiscalCodigo;
			}
		}
		private string ItemNotaFiscalNumero
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].ItemNotaFiscalNumero;
			}
		}
		private string MovimentacaoData
		{
			get 
			{ 
				// Written as day, month and four-digit year with no separators.
				return this.Movimentacoes[this.indexMovimentacao].DataMovimentacao.ToString("ddMMyyyy");
			}
		}
		private string MovimentacaoParcela
		{
			get 
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NumeroParcela;
			}
		}
		private string MovimentacaoTipo
		{
			get 
			{ 
				return this.Movimentacoes[this.indexMovimentacao].TipoMovimentacao;
			}
		}
		private string MovimentacaoValorICMS
		{
			get
			{ 
				// Always two decimal places.
				return this.Movimentacoes[this.indexMovimentacao].ValorICMS.ToString("0.00");
			}
		}
		private string MovimentacaoValorParcelaICMSPassivelApropriacao
		{
			get
			{ 
				// Empty when the parcel text is empty or "0"; otherwise ValorICMS divided by 48
				// and rounded to cents, so 4800 gives 100.00.
				return this.Movimentacoes[this.indexMovimentacao].ValorParcelaICMSPassivelApropriacao;
			}
		}
		private string NotaFiscalChaveNFe
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalChaveNFe;
			}
		}
		private string NotaFiscalDataEmissao
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalDataEmissao.ToString("ddMMyyyy");
			}
		}
		private string NotaFiscalIndicadorEmitente
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalIndicadorEmitente;
			}
		}
		private string NotaFiscalModelo
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalModelo;
			}
		}
		private string NotaFiscalNumero
		{
			get
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalNumero;
			}
		}
		private string NotaFiscalParticipante
		{
			get 
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalParticipante;
			}
		}
		private string NotaFiscalSerie
		{
			get 
			{ 
				return this.Movimentacoes[this.indexMovimentacao].NotaFiscalSerie;
			}
		}
		/// <summary>
		/// Cria o registro G001.
		/// </summary>
		private string RegistroG001()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("|");
			strBuilder.Append("G001");
			strBuilder.Append("|");
			strBuilder.Append(this.IndicadorMovimento);
			strBuilder.Append("|");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Cria o registro G110.
		/// Totalização de todas as movimentações do período.
		/// </summary>
		private string RegistroG110()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("|");
			strBuilder.Append("G110");
			strBuilder.Append("|");
			// Period start and end, then opening balance and the summed parcel values.
			strBuilder.Append(this.periodoFiscal.DataInicio.ToString("ddMMyyyy"));
			strBuilder.Append("|");
			strBuilder.Append(this.periodoFiscal.DataFim.ToString("ddMMyyyy"));
			strBuilder.Append("|");
			strBuilder.Append(this.saldoICMSInicial.ToString("0.00"));
			strBuilder.Append("|");
			strBuilder.Append(this.somaParcelasICMSPassivelApropriacao.ToString("0.00"));
			strBuilder.Append("|");

			// Totaliza Valor ICMS Operações C/Tributo
			decimal valorTributado = this.Resumos.HasObjects ? this.Resumos.CurrentObject.TotalTributadas : 0;
			strBuilder.Append(valorTributado.ToString("0.00"));
			strBuilder.Append("|");
			
			// Totaliza Valor Total Saídas
			decimal valorSaidas = this.Resumos.HasObjects ? this.Resumos.CurrentObject.TotalSaidas : 0;
			strBuilder.Append(valorSaidas.ToString("0.00"));
			strBuilder.Append("|");
			
			// Índice de participação das operações tributadas no total de saídas
			decimal valor = (this.Resumos.HasObjects && this.Resumos.CurrentObject.TotalSaidas > 0) ?  decimal.Round(this.Resumos.CurrentObject.TotalTributadas / this.Resumos.CurrentObject.TotalSaidas, 4) : 0;
			strBuilder.Append(valor.ToString("0.0000"));
			strBuilder.Append("|");

			// Totaliza ICMS passível de apropriação
			valor = this.somaParcelasICMSPassivelApropriacao * valor;
			strBuilder.Append(valor.ToString("0.00"));
			strBuilder.Append("|");
			// The last G110 field is always "0.00".
			strBuilder.Append("0.00");
			strBuilder.Append("|");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Cria o registro G125
		/// </summary>
		private string RegistroG125()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("|");
			strBuilder.Append("G125");
			strBuilder.Append("|");
			strBuilder.Append(this.BemPatrimonialCodigo);
			strBuilder.Append("|");
			strBuilder.Append(this.MovimentacaoData);
			strBuilder.Append("|");
			strBuilder.Append(this.MovimentacaoTipo);
			strBuilder.Append("|");
			// The ICMS value is omitted for BA, AT, OT and PE movements.
			if (this.MovimentacaoTipo != ControleEFDBlocoG.TIPO_MOVIMENTACAO_BAIXA && this.MovimentacaoTipo != "AT" && this.MovimentacaoTipo != "OT" && this.MovimentacaoTipo != "PE")
			{
				strBuilder.Append(this.MovimentacaoValorICMS);
			}
			strBuilder.Append("|");
			// Three empty fields lie between the ICMS value and the parcel number.
			strBuilder.Append(string.Empty);
			strBuilder.Append("|");
			strBuilder.Append(string.Empty);
			strBuilder.Append("|");
			strBuilder.Append(string.Empty);
			strBuilder.Append("|");
			strBuilder.Append(this.MovimentacaoParcela);
			strBuilder.Append("|");
			// The type checks come first because movements of these four types built here carry
			// empty parcel text, so Convert.ToInt32 only sees IM and SI parcels, which hold
			// numbers. Parcel 0 also prints no amount.
			if (this.MovimentacaoTipo != ControleEFDBlocoG.TIPO_MOVIMENTACAO_BAIXA && this.MovimentacaoTipo != "AT" && this.MovimentacaoTipo != "OT" && this.MovimentacaoTipo != "PE" && Convert.ToInt32(this.MovimentacaoParcela) > 0)
			{
				strBuilder.Append(this.MovimentacaoValorParcelaICMSPassivelApropriacao);
			}
			strBuilder.Append("|");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Cria o registro G130.
		/// </summary>
		private string RegistroG130()
		{
			StringBuilder strBuilder = new StringBuilder();

			int pessoa = 0;
			try
			{
				// The participant must parse as an integer id. On failure, a message naming
				// participant, note number, item code and asset code is raised through the
				// thread's exception info, and the error is rethrown.
				pessoa = Convert.ToInt32(this.NotaFiscalParticipante);
			}
			catch
			{
				BrabevexExceptionInfo exInfo = base.Thread.Exception;
				exInfo.Raise("OfficeManager", 5, "Participante inválido no registro G130. Verifique o fornecedor da nota fiscal ou do bem patrimonial." +
                                            string.Format(    "{0}Participante: {1}{0}Número da nota fiscal: {2}{0}Código do item da nota fiscal: {3}{0}Código do bem patrimonial: {4}",
                                                                System.Environment.NewLine, this.NotaFiscalParticipante, this.NotaFiscalNumero, this.ItemNotaFiscalCodigo, this.BemPatrimonialCodigo));
				throw;
			}
			// Each participant id is stored once, however many G130 records name it.
			if (ListaIdPessoasUsadas.Contains(pessoa) == false)
			{
				ListaIdPessoasUsadas.Add(pessoa);
			}
				 
			strBuilder.Append("|");
			strBuilder.Append("G130");
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalIndicadorEmitente);
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalParticipante.ToString());
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalModelo);
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalSerie);
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalNumero);
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalChaveNFe);
			strBuilder.Append("|");
			strBuilder.Append(this.NotaFiscalDataEmissao);
			strBuilder.Append("|");
            
			return strBuilder.ToString();
		}
		/// <summary>
		/// Cria o registro G140.
		/// </summary>
		private string RegistroG140()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("|");
			strBuilder.Append("G140");
			strBuilder.Append("|");
			strBuilder.Append(this.ItemNotaFiscalNumero);
			strBuilder.Append("|");
			strBuilder.Append(this.ItemNotaFiscalCodigo);
			strBuilder.Append("|");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Cria o registro G990.
		/// </summary>
		private string RegistroG990()
		{
			// Sums the counts of every record type. RegistrosBlocoG counts G990 before building
			// it, so the total includes this record: G001, G110, two G125, two G130 and two G140
			// give 8, plus G990 gives 9.
			int total = 0;

			foreach (string key in ControleEFD.registrosBlocoG.Keys)
			{
				total += (int) ControleEFD.registrosBlocoG[key];
			}

			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("|");
			strBuilder.Append("G990");
			strBuilder.Append("|");
			strBuilder.Append(total);
			strBuilder.Append("|");
			
			return strBuilder.ToString();
		}
		/// <summary>
		/// Método que recupera os registros de acordo com a chave.
		/// </summary>
		private string RegistrosBlocoG(string key)
		{
			// Counting precedes building, which is why G990 sees itself; an unknown key is still
			// counted but yields only a line break.
			if (ControleEFD.registrosBlocoG.Contains(key))
			{
				ControleEFD.registrosBlocoG[key] = (int) ControleEFD.registrosBlocoG[key] + 1;
			}
			else
			{
				ControleEFD.registrosBlocoG.Add(key, 1);
			}

			string registro = string.Empty;

			switch (key)
			{
				case "G001":
				{
					registro = this.RegistroG001();
					break;
				}
				case "G110":
				{
					registro = this.RegistroG110();
					break;
				}
				case "G125":
				{
					registro = this.RegistroG125();
					break;
				}
				case "G130":
				{
					registro = this.RegistroG130();
					break;
				}
				case "G140":
				{
					registro = this.RegistroG140();
					break;
				}
				case "G990":
				{
					registro = this.RegistroG990();
					break;
				}
			}

			// Each record is prefixed with a line break, so the block starts with one and has none
			// at its end.
			return string.Format("{0}{1}", Environment.NewLine, registro);
		}
		/// <summary>
		/// Método principal que cria os registros de acordo com o Leiaute do EFD.
		/// </summary>
		public override string Gerar(DataTable dt)
		{
			StringBuilder strBuilder = new StringBuilder();

			// Registro G001.
			strBuilder.Append(this.RegistrosBlocoG("G001"));

			// Se não foi definido para gerar registros CIAP ou não existem movimentações para 
			// serem geradas, ele nem tenta gerar os registros CIAP.
			if (this.gerarRegistrosCIAP && this.Movimentacoes.Count > 0)
			{
				// First pass: G110 needs the sum of parcel values before any G125 is written.
				this.indexMovimentacao = 0;
				while (this.indexMovimentacao < this.Movimentacoes.Count)
				{
					if(this.MovimentacaoValorParcelaICMSPassivelApropriacao != string.Empty)
						somaParcelasICMSPassivelApropriacao += Convert.ToDecimal(this.MovimentacaoValorParcelaICMSPassivelApropriacao);
					this.indexMovimentacao++;
				}

				// Registro G110.
				strBuilder.Append(this.RegistrosBlocoG("G110"));
				
				// Second pass restarts the cursor so each movement is written in list order.
				this.indexMovimentacao = 0;
				while (this.indexMovimentacao < this.Movimentacoes.Count)
				{
					// Registro G125.
					strBuilder.Append(this.RegistrosBlocoG("G125"));
					
					// AT passes this test, so AT write-offs get G130 and G140 from their outgoing
					// note, while BA, OT and PE get only G125.
					if (this.MovimentacaoTipo != ControleEFDBlocoG.TIPO_MOVIMENTACAO_BAIXA && this.MovimentacaoTipo != "OT" && this.MovimentacaoTipo != "PE")
					{
						// Registro G130.
						strBuilder.Append(this.RegistrosBlocoG("G130"));

						// Registro G140.
						strBuilder.Append(this.RegistrosBlocoG("G140"));
					}

					this.indexMovimentacao++;
				}
			}

			// Registro G990.
			strBuilder.Append(this.RegistrosBlocoG("G990"));
			
			return strBuilder.ToString();
		}
	}
}
