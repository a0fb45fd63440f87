namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv {
	using System;

	using Brabevex.Server;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE.Entidade;
	
	/// <summary>
	/// Compilador dos dados complementares dos registros contábeis
	/// oriundos do módulo de contas a receber.
	/// </summary>
	public class CompiladorComplementoContasReceber : CompiladorComplemento {
		
		private DocumentosReceber documento = null;
		private DocumentoBaixa documentoBaixa = null;
		private Recebimento recebimento = null;
		private RelacoesRecebimentosAdiantamentos adiantamentosUtilizados = null;
		private PropostaVendaUnidade propostaContratada = null;
	
		/// <summary>
		/// Construtor do compilador.
		/// </summary>
		/// <param name="brabevexPb">broker de persistência ativo atualmente.</param>
		/// <param name="pseudoComplemento">pseudo complemento a ser compilado.</param>
		/// <param name="documento">documento desejado para compilação dos dados complementares.</param>
		public CompiladorComplementoContasReceber( BrabevexPersistenceBroker brabevexPb, String pseudoComplemento,
													DocumentosReceber documento, DocumentoBaixa documentoBaixa,
													Recebimento recebimento, PropostaVendaUnidade propostaContratada )
			: base( brabevexPb, pseudoComplemento ) {
			this.documento = documento;
			this.documentoBaixa = documentoBaixa;
			this.recebimento = recebimento;
			this.propostaContratada = propostaContratada;
			// The advances used by this receipt are loaded once, here. The getters below only
			// rewind and read this set.
			this.adiantamentosUtilizados = new RelacoesRecebimentosAdiantamentos( brabevexPb );
			this.adiantamentosUtilizados.FilterByRecebimentoUtilizado( this.recebimento );
			this.adiantamentosUtilizados.LoadSet();
			// When no document is given, it is taken from the receipt, or else from the current
			// receipt in the write-off's list. documento may still end up null, so the getters
			// below check it.
			if ( this.documento == null ) {
				if ( this.recebimento != null )
					this.documento = recebimento.DocumentoReceberRecebimento;
				else if ( this.documentoBaixa != null && this.documentoBaixa.ListadeRecebimentos.HasObjects ) {
					this.documento = this.documentoBaixa.ListadeRecebimentos.CurrentObject.DocumentoReceberRecebimento;
				}
			}
		}
		/// <summary>
		/// Obtém dados do agente recebedor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterAgenteRecebedor() {
			return	this.documentoBaixa != null && this.documentoBaixa.AgenteRecebedorBaixa != null
						? this.documentoBaixa.AgenteRecebedorBaixa.PsFormat() : " ";
		}
		/// <summary>
		/// Obtém dados do centro de resultado.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCentroResultado() {
			return null;
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumento() {
			return documento != null ? documento.TipoDocumentoDocumento.Codigo : String.Empty;
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumentoBaixa() {
			// The write-off document type is the receipt type.
			return ObterCodigoTipoRecebimento();
		}
		/// <summary>
		/// Obtém código do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoDocumentoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém código do tipo de recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCodigoTipoRecebimento() {
			String retorno = " ";
			// The receipt's write-off takes precedence over the write-off passed to the
			// constructor. A single space is the "no value" result.
			if ( recebimento != null && recebimento.DocumentoBaixaRecebimento != null )
				retorno = recebimento.DocumentoBaixaRecebimento.TipoRecebimentoBaixa.Codigo;
			else if ( this.documentoBaixa != null && this.documentoBaixa.TipoRecebimentoBaixa != null )
				retorno = this.documentoBaixa.TipoRecebimentoBaixa.Codigo;
			return retorno;
		}
		/// <summary>
		/// Obtém condição de pagamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterCondicaoPagamento() {
			return null;
		}
		/// <summary>
		/// Obtém conta-caixa.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterContaCaixa() {
			return null;
		}
		/// <summary>
		/// Obtém dados da unidade/empreendimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDadosUnidadeEmpreendimento() {
			String retorno = String.Empty;
			if ( this.propostaContratada != null) {
				// The missing Quadra or Região values become empty strings. AreaUtil uses the "N"
				// format, which groups digits and shows two decimals by default, so 1234.5 prints
				// as "1,234.50" in an invariant-style culture.
				String aux = "Unidade {0}, Quadra {1}, Região {2}, Área {3}";
				String unidade = String.Format( aux, this.propostaContratada.UnidadeVendida.Codigo,
								this.propostaContratada.UnidadeVendida.Quadra != null ? this.propostaContratada.UnidadeVendida.Quadra.Descricao : String.Empty,
								this.propostaContratada.UnidadeVendida.Regiao != null ? this.propostaContratada.UnidadeVendida.Regiao.Descricao : String.Empty,
								this.propostaContratada.UnidadeVendida.AreaUtil.ToString("N") );
				// retorno is always empty at this point, so no "; " separator is added.
				if ( retorno != String.Empty )
					retorno += "; ";
				retorno += unidade;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém data do crédito.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataCredito() {
			String retorno = String.Empty;
			if ( this.documento != null ) {
				this.documento.DataVencimentoDocumento.ToString( "d" );
			}
			if ( this.recebimento != null ) {
				// When advances were used, their issue dates are listed, comma-joined and in set
				// order, ahead of the write-off's credit date. For example, two advances give
				// "01/02/2020,05/02/2020".
				if ( this.adiantamentosUtilizados.HasObjects ) {
					// The set is rewound before each enumeration because several getters walk the
					// same set.
					this.adiantamentosUtilizados.MoveFirst();
					Boolean prim = true;
					foreach ( RelacaoRecebimentoAdiantamento rel in this.adiantamentosUtilizados ) {
						if ( ! prim )
							retorno += ",";
						retorno += rel.AdiantamentoUtilizado.DataEmissao.ToString( "d" );
						prim = false;
					}
				}
				else if ( recebimento.DocumentoBaixaRecebimento != null )
					retorno = recebimento.DocumentoBaixaRecebimento.DataCredito.ToString( "d" );
				else if ( recebimento.DocumentoReceberRecebimento != null )
					retorno = recebimento.DocumentoReceberRecebimento.DataEmissao.ToString( "d" );
			} else if ( this.documentoBaixa != null ) {
				retorno = this.documentoBaixa.DataCredito.ToString( "d" );
			}
			return retorno;
		}
		/// <summary>
		/// Obtém data do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataDocumento() {
			String retorno = String.Empty;
			if ( this.documento != null )
				retorno = this.documento.DataEmissao.ToString( "d" );
			if ( this.recebimento != null ) {
				// When advances were used, their issue dates are comma-joined. Otherwise the
				// write-off's document date is used, then the receivable's issue date.
				if ( this.adiantamentosUtilizados.HasObjects ) {
					retorno = String.Empty;
					this.adiantamentosUtilizados.MoveFirst();
					Boolean prim = true;
					foreach ( RelacaoRecebimentoAdiantamento rel in this.adiantamentosUtilizados ) {
						if ( ! prim )
							retorno += ",";
						retorno += rel.AdiantamentoUtilizado.DataEmissao.ToString( "d" );
						prim = false;
					}
				}
				else if ( this.recebimento.DocumentoBaixaRecebimento != null )
					retorno = this.recebimento.DocumentoBaixaRecebimento.DataDocumento.ToString( "d" );
				else if ( this.recebimento.DocumentoReceberRecebimento != null )
					retorno = this.recebimento.DocumentoReceberRecebimento.DataEmissao.ToString( "d" );
			} else if ( this.documentoBaixa != null ) {
				retorno = this.documentoBaixa.DataDocumento.ToString( "d" );
			}
			return retorno;
		}
		/// <summary>
		/// Obtém data da emissão do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataDocumentoBaixa() {
			return null;
		}
		/// <summary>
		/// Obtém data da emissão.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataEmissao() {
			DateTime data = DateTime.MinValue;
			if ( this.documento != null ) {
				data = this.documento.DataEmissao;
			}
			// A write-off's receipt date overrides the document's issue date. The contract date of
			// the proposal applies only when there is no write-off. DateTime.MinValue means no
			// date was found and yields an empty string.
			if ( this.documentoBaixa != null ) {
				data = this.documentoBaixa.DataRecebimento;
			} else if ( this.propostaContratada != null ) {
				data = this.propostaContratada.ContratoData;
			}
			return data > DateTime.MinValue ? data.ToString( "d" ) : String.Empty;
		}
		/// <summary>
		/// Obtém data da emissão da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataEmissaoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém data do lançamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataLancamento() {
			return documento != null ? documento.BrabevexRgDt.ToString( "d" ) : String.Empty;
		}
		/// <summary>
		/// Obtém data do recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataRecebimento() {
			String retorno = String.Empty;
			if ( this.documento != null )
				this.documento.DataVencimentoDocumento.ToString( "d" );
			if ( this.recebimento != null ) {
				// When advances were used, their issue dates are comma-joined. Otherwise the
				// write-off's receipt date is used, then the receivable's issue date.
				if ( this.adiantamentosUtilizados.HasObjects ) {
					this.adiantamentosUtilizados.MoveFirst();
					Boolean prim = true;
					foreach ( RelacaoRecebimentoAdiantamento rel in this.adiantamentosUtilizados ) {
						if ( ! prim )
							retorno += ",";
						retorno += rel.AdiantamentoUtilizado.DataEmissao.ToString( "d" );
						prim = false;
					}
				}
				else if ( this.recebimento.DocumentoBaixaRecebimento != null )
					retorno = this.recebimento.DocumentoBaixaRecebimento.DataRecebimento.ToString( "d" );
				else if ( this.recebimento.DocumentoReceberRecebimento != null )
					retorno = this.recebimento.DocumentoReceberRecebimento.DataEmissao.ToString( "d" );
			} else if ( this.documentoBaixa != null ) {
				retorno = this.documentoBaixa.DataRecebimento.ToString( "d" );
			}
			return retorno;
		}
		/// <summary>
		/// Obtém data do vencimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDataVencimento() {
			return this.documento != null ? this.documento.DataVencimentoDocumento.ToString( "d" ) : String.Empty;
		}
		/// <summary>
		/// Obtém descrição do grupo de materiais.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoGrupoMateriais() {
			return null;
		}
		/// <summary>
		/// Obtém descrição do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoDocumento() {
			return this.documento != null ? this.documento.TipoDocumentoDocumento.Descricao : String.Empty;
		}
		/// <summary>
		/// Obtém descrição do tipo do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoDocumentoBaixa() {
			return ObterDescricaoTipoRecebimento();
		}
		/// <summary>
		/// Obtém descrição do tipo de recebimento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterDescricaoTipoRecebimento() {
			String retorno = " ";
			if ( recebimento != null && recebimento.DocumentoBaixaRecebimento != null )
				retorno = recebimento.DocumentoBaixaRecebimento.TipoRecebimentoBaixa.Descricao;
			else if ( this.documentoBaixa != null && this.documentoBaixa.TipoRecebimentoBaixa != null )
				retorno = this.documentoBaixa.TipoRecebimentoBaixa.Descricao;
			return retorno;
		}
		/// <summary>
		/// Obtém histórico do movimento da baixa do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterHistorico() {
			return null;
		}
		/// <summary>
		/// Obtém número do item da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterItemNotaFiscal() {
			return null;
		}
		/// <summary>
		/// Obtém meio de pagamento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterMeioPagamento() {
			return null;
		}
		/// <summary>
		/// Obtém notas fiscais complementadas.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNotasFiscaisComplementadas() {
			return null;
		}
		/// <summary>
		/// Obtém número do documento.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumento() {
			String retorno = String.Empty;
			// With no document, the proposal's contract number stands in as the document number.
			if ( this.documento != null) {
				retorno = this.documento.NumeroDocumento;
			} else if ( this.propostaContratada != null ) {
				retorno = this.propostaContratada.ContratoNumero.ToString();
			}
			return retorno;
		}
		/// <summary>
		/// Obtém número do documento de crédito.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoCredor() {
			return ObterNumeroDocumento();
		}
		/// <summary>
		/// Obtém número do documento da parcela do credor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoParcelaCredor() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém número do documento da baixa.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoBaixa() {
			String retorno = "";
			if ( this.recebimento != null ) {
				// When advances were used, their numbers are comma-joined. Otherwise the
				// write-off's number is used, then the receivable's number. An empty string, not a
				// space, is returned when nothing applies.
				if ( this.adiantamentosUtilizados.HasObjects ) {
					this.adiantamentosUtilizados.MoveFirst();
					Boolean prim = true;
					foreach ( RelacaoRecebimentoAdiantamento rel in this.adiantamentosUtilizados ) {
						if ( ! prim )
							retorno += ",";
						retorno += rel.AdiantamentoUtilizado.NumeroDocumento;
						prim = false;
					}
				}
				else if ( this.recebimento.DocumentoBaixaRecebimento != null )
					retorno = this.recebimento.DocumentoBaixaRecebimento.NumeroDocumento;
				else if ( this.recebimento.DocumentoReceberRecebimento != null )
					retorno = this.recebimento.DocumentoReceberRecebimento.NumeroDocumento;
			} else if ( this.documentoBaixa != null ) {
				retorno = this.documentoBaixa.NumeroDocumento;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém número do documento da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterNumeroDocumentoNFDevolvida() {
			return String.Empty;
		}
		/// <summary>
		/// Obtém observação.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterObservacao() {
			String retorno = String.Empty;
			if ( this.documento != null )
				retorno = this.documento.ObsComplementar;
			// Sources are checked in order: receipt, then write-off, then proposal. Each one found
			// overrides the document's note.
			if ( this.recebimento != null ) {
				if ( this.adiantamentosUtilizados.HasObjects ) {
					retorno = String.Empty;
					this.adiantamentosUtilizados.MoveFirst();
					Boolean prim = true;
					foreach ( RelacaoRecebimentoAdiantamento rel in this.adiantamentosUtilizados ) {
						if ( ! prim )
							retorno += ", ";
						retorno += rel.AdiantamentoUtilizado.ObsComplementar;
						prim = false;
					}
				}
				else if ( this.recebimento.DocumentoBaixaRecebimento != null )
					retorno = this.recebimento.DocumentoBaixaRecebimento.Observacao;
				else if ( this.recebimento.DocumentoReceberRecebimento != null )
					retorno = this.recebimento.DocumentoReceberRecebimento.ObsComplementar;
			} else if ( this.documentoBaixa != null ) {
				retorno = this.documentoBaixa.Observacao;
			} else if (this.propostaContratada != null ) {
				retorno = this.propostaContratada.Observacao;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém observação complementar.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterObservacaoComplementar() {
			return ObterObservacao();
		}
		/// <summary>
		/// Obtém portador.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterPortador() {
			return null;
		}
		/// <summary>
		/// Obtém quantidade.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterQuantidade() {
			return null;
		}
		/// <summary>
		/// Obtém razão social do cliente.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialCliente() {
			String retorno = String.Empty;
			if (documento != null) {
				retorno = documento.ClienteDocumento.PessoaCliente.RazaoSocial;
			}
			// With a receipt, the first advance's client wins over the receivable's client.
			// Without either, the document's client name is kept.
			if ( this.recebimento != null ) {
				if ( this.adiantamentosUtilizados.HasObjects ) {
					// Only the first advance's client is named, even when several advances were
					// used.
					retorno = this.adiantamentosUtilizados[0].AdiantamentoUtilizado.ClienteDocumento.PessoaCliente.RazaoSocial;
				}
				else if ( this.recebimento.DocumentoReceberRecebimento != null )
					retorno = this.recebimento.DocumentoReceberRecebimento.ClienteDocumento.PessoaCliente.RazaoSocial;
			} else if ( this.documentoBaixa != null ) {
				// With exactly one receipt in the write-off, that client's name is used. With any
				// other count, including zero, the text is "DIVERSOS".
				if ( this.documentoBaixa.ListadeRecebimentos.ObjectsCount == 1)
					retorno = this.documentoBaixa.ListadeRecebimentos.CurrentObject.DocumentoReceberRecebimento.ClienteDocumento.PessoaCliente.RazaoSocial;
				else retorno = "DIVERSOS"; 
			} else if ( this.propostaContratada != null && this.propostaContratada.ClienteProposta != null ) {
				retorno = this.propostaContratada.ClienteProposta.PessoaCliente.RazaoSocial;
			}
			return retorno;
		}
		/// <summary>
		/// Obtém razão social do credor.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialCredor() {
			return null;
		}
		/// <summary>
		/// Obtém razão social da nota fiscal.
		/// </summary>
		/// <returns>texto do complemento solicitado.</returns>
		protected override String ObterRazaoSocialNFDevolvida() {
			return String.Empty;
		}
	}
}
