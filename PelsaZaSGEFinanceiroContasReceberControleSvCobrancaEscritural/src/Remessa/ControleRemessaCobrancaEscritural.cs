/*
 * Builds the text of a remittance file for a set of borderôs. The carteira, the receiving agent
 * and the company come from the collection's current borderô, and the bank is taken from that
 * carteira. Each borderô's documents become detail tuples. A tuple carries the command found for
 * the borderô in the caller's DataTable, a bank instruction, the invoice number and real-estate
 * contract data. A history row is saved for each document along the way.
 * ArquivoRemessaCobrancaEscritural assembles the tuples, and a writer chosen by bank number turns
 * the result into text. Two per-company parameters are looked up lazily and kept once found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.EscritoresArquivoRemessa;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa {
		public class ControleRemessaCobrancaEscritural : BrabevexControlSv {

				/// <summary>
				/// Starts as an empty ParametroInterno from the constructor, so the AutoId check
				/// never meets null. It is replaced only when a parameter with this name exists for
				/// the current company, so a missing parameter is searched for again on every
				/// access.
				/// </summary>
				private ParametroInterno _parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios;
				private ParametroInterno ParametroObservacoesMensagemSacadorAvalistaDadosImobiliarios {
						get {
								if (_parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios.AutoId <= 0) {
										ParametroInterno parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios = new ParametroInterno(brabevexPb) {
												NomeParametro = "IncluirObservacoesMensagemSacadorAvalistaDadosImobiliarios",
												FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo
										};
										if (parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios.Exists()) {
												_parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios = parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios;
										}
								}
								return _parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios;
						}
				}

				private ParametroInterno _parametroGerarDetalheOpcionalEnvioEmail;
				/// <summary>
				/// Same lazy lookup as the parameter above. The result is true only when Valor is
				/// exactly "S", so "s" or "N" give false.
				/// </summary>
				private Boolean GerarDetalheOpcionalEnvioEmail {
						get {
								if (_parametroGerarDetalheOpcionalEnvioEmail.AutoId <= 0) {
										ParametroInterno parametroGerarDetalheOpcionalEnvioEmail = new ParametroInterno(brabevexPb) {
												NomeParametro = "GerarDetalheOpcionalEnvioEmail",
												FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo
										};
										if (parametroGerarDetalheOpcionalEnvioEmail.Exists()) {
												_parametroGerarDetalheOpcionalEnvioEmail = parametroGerarDetalheOpcionalEnvioEmail;
										}
								}
								return _parametroGerarDetalheOpcionalEnvioEmail.Valor.Equals("S");
						}
				}

				public ControleRemessaCobrancaEscritural(BrabevexPersistenceBroker brabevexPbk) :
						base(brabevexPbk) {
								_parametroObservacoesMensagemSacadorAvalistaDadosImobiliarios = new ParametroInterno(brabevexPb);
								_parametroGerarDetalheOpcionalEnvioEmail = new ParametroInterno(brabevexPb);
						}

				/// <summary>
				/// dt must have a primary key holding borderô EKeys and a column named "Ocorencia".
				/// The returned string is the writer's whole output for all borderôs.
				/// </summary>
				public string ObterArquivoRemessa(BorderosRemessas borderos, DateTime dataEnvio, DataTable dt, string nomeArquivo) {
						// The carteira, and with it the bank and writer, comes from the current
						// borderô only and is applied to every borderô in the set.
						Carteira carteira = ObterCarteira(borderos);

						Banco banco = ObterBanco(carteira);

						var arquivoRemessa = CriarArquivoRemessa(borderos, dt, nomeArquivo, carteira);
						// The bank number decides which writer formats the file.
						EscritorRemessa escritor = FabricaEscritorRemessa.FabricarEscritorRemessaBanco(banco.Numero);
						return escritor.EscreverArquivo(arquivoRemessa).ToString();
				}

				private ArquivoRemessaCobrancaEscritural CriarArquivoRemessa(BorderosRemessas borderos, DataTable dt, string nomeArquivo, Carteira carteira) {
						Empresa empresa = ObterEmpresaBordero(borderos);
						UtilitariosContasReceber utilitarios = ObterUtilitarioContasReceber();
						ContaCaixa contaAgenteBordero = ObterContaAgente(borderos);

						List<TuplaDetalheArquivoRemessaCobranca> tuplas = new List<TuplaDetalheArquivoRemessaCobranca>();

						foreach (BorderoRemessa bordero in borderos) {
								// Looked up once per borderô, so all of its documents share the
								// same command.
								string comando = ObterComando(dt, bordero.EKey);

								DocumentosRecebidos documentos = ObterDocumentos(bordero);
								foreach (DocumentosReceber documento in documentos) {
										// Saved through Update before the tuple is built, so
										// generating a file writes one history row per document to
										// the database.
										CriarHistoricoDocumento(nomeArquivo, bordero, documento);
										InstrucaoBancaria instrucao = ObterInstrucaoBancaria(carteira, documento);
										int numeroNotaFiscalSaida = ObterNumeroNotaFiscalSaida(documento);

										String[] informacoesContrato = ObterInformacoesContratoImobiliario(documento);

										// Loads a separate instance of the document by AutoId, and
										// that instance goes into the tuple rather than the
										// collection item.
										DocumentosReceber controleDocumentosReceber = new DocumentosReceber(brabevexPb);
										controleDocumentosReceber.AutoId = documento.AutoId;
										controleDocumentosReceber.Load();
										// When the real-estate parameter is off, or no proposal
										// matches, every contract entry is null. Convert.ToInt32
										// of a null string yields 0, so the parcel number and
										// count become 0 and the codes stay null.
										TuplaDetalheArquivoRemessaCobranca tupla = new TuplaDetalheArquivoRemessaCobranca {
												Documento = controleDocumentosReceber,
												NumeroNotaSaida = numeroNotaFiscalSaida,
												Comando = comando,
												Instrucao = instrucao,
												CodigoUnidadeImobiliaria = informacoesContrato[0],
												CodigoQuadraImobiliaria = informacoesContrato[1],
												NomeEmpreendimentoImobiliario = informacoesContrato[2],
												NumeroParcela = Convert.ToInt32(informacoesContrato[3]),
												QuantidadeParcelas = Convert.ToInt32(informacoesContrato[4])
										};

										tuplas.Add(tupla);
								}
						}

						ArquivoRemessaCobrancaEscritural arquivoRemessa = new ArquivoRemessaCobrancaEscritural();
						// The e-mail detail parameter is read here, once per file.
						arquivoRemessa.MontarAquivo(contaAgenteBordero, empresa, carteira, tuplas, utilitarios, GerarDetalheOpcionalEnvioEmail);
						return arquivoRemessa;
				}

				private DocumentosRecebidos ObterDocumentos(BorderoRemessa bordero) {
						DocumentosRecebidos documentosRecebidos = new DocumentosRecebidos(brabevexPb);
						documentosRecebidos.FilterByFiltroBordero(bordero);
						documentosRecebidos.LoadSet();
						return documentosRecebidos;
				}

				private string ObterComando(DataTable dt, string borderoEkey) {
						// Rows.Find only works when dt has a primary key; the lookup value is the
						// borderô's EKey.
						DataRow dr = dt.Rows.Find(borderoEkey);
						string comando = dr["Ocorencia"].ToString();
						return comando;
				}

				private Banco ObterBanco(Carteira carteira) {
						Banco banco = new Banco(brabevexPb);
						banco.AutoId = carteira.BancoCarteira.AutoId;
						banco.Load();
						return banco;
				}

				private Carteira ObterCarteira(BorderosRemessas borderos) {
						Carteira carteira = new Carteira(brabevexPb);
						// Reads CurrentObject, so whichever borderô is current in the collection
						// decides the carteira.
						carteira.AutoId = borderos.CurrentObject.CarteiraBordero.AutoId;
						carteira.Load();
						return carteira;
				}

				/// <summary>
				/// Two loads: first the receiving agent of the current borderô, then the cash
				/// account linked to that agent.
				/// </summary>
				private ContaCaixa ObterContaAgente(BorderosRemessas borderos) {
						AgenteRecebedor agenteRecebedor = new AgenteRecebedor(brabevexPb);
						agenteRecebedor.AutoId = borderos.CurrentObject.AgenteRecebedor.AutoId;
						agenteRecebedor.Load();

						ContaCaixa contaAgenteBordero = new ContaCaixa(brabevexPb);
						contaAgenteBordero.AutoId = agenteRecebedor.ContaAgente.AutoId;
						contaAgenteBordero.Load();
						return contaAgenteBordero;
				}

				private UtilitariosContasReceber ObterUtilitarioContasReceber() {
						UtilitariosContasReceber utilitarios = new UtilitariosContasReceber(brabevexPb);
						// Filtered by the logged-in current company, while the Empresa passed to
						// the file comes from the borderô's FiltroEmpresa.
						utilitarios.FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo;
						utilitarios.Load();
						return utilitarios;
				}

				private Empresa ObterEmpresaBordero(BorderosRemessas borderos) {
						Empresa empresa = new Empresa(brabevexPb);
						empresa.Codigo = borderos.CurrentObject.FiltroEmpresa;
						empresa.Load();
						return empresa;
				}

				/// <summary>
				/// Joins the document's invoice links to the outgoing invoices through NFSOrigem
				/// and selects only Numero. Returns the number of the current row when any row
				/// loads, otherwise 0.
				/// </summary>
				private int ObterNumeroNotaFiscalSaida(DocumentosReceber documento) {
						DocumentosReceberNFS docNFS = new DocumentosReceberNFS(brabevexPb);
						docNFS.FilterByDocReceber(documento);

						NotasFiscaisSaida fiscais = new NotasFiscaisSaida(brabevexPb);
						fiscais.BrabevexFilterBy(0, string.Empty, 0, NotaFiscalSaida.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, docNFS, DocumentoReceberNFS.NFSOrigem_Name, 0);
						fiscais.SelectNumero();
						fiscais.LoadSet();

						if (fiscais.HasObjects) return Convert.ToInt32(fiscais.CurrentObject.GetSProperty(NotaFiscalSaida.Numero_Name));
						return 0;
				}

				private InstrucaoBancaria ObterInstrucaoBancaria(Carteira carteira, DocumentosReceber documento) {
						InstrucoesBancarias instrucoes = new InstrucoesBancarias(brabevexPb);
						// Filters on carteira, the document's client and the carteira's bank
						// together. Only the current loaded row is used, and null is returned when
						// nothing matches.
						instrucoes.FilterByCartreiraInstrucao(carteira);
						instrucoes.FilterByClienteInstrucao(documento.ClienteDocumento);
						instrucoes.FilterByBanco(carteira.BancoCarteira);
						instrucoes.LoadSet();

						InstrucaoBancaria instrucao = null;
						if (instrucoes.HasObjects) instrucao = instrucoes.CurrentObject;
						return instrucao;
				}

				/// <summary>
				/// Returns a five-slot array: unit code, quadra code, development name, parcel
				/// number and parcel count. The query runs only when the parameter is "S".
				/// Proposals of the current company are joined to receiving groups by Proposta,
				/// groups to parcels by GrupoRecebimentoOrigem filtered to this document, and the
				/// proposal's sold unit to its quadra and development.
				/// </summary>
				private String[] ObterInformacoesContratoImobiliario(DocumentosReceber documento) {
						String[] informacoesContrato = new String[5];
						if (ModificarObservacoesMensagemSacadorAvalistaDadosImobiliarios()) {

								PropostasVendasUnidades propostaVendaUnidade = new PropostasVendasUnidades(brabevexPb);
								propostaVendaUnidade.FilterByEmpresaProponente((Empresa)new ControleEmpresa(brabevexPb).EmpresaCorrente);

								GruposRecebimentos gruposRecebimento = new GruposRecebimentos(brabevexPb);

								ParcelasGruposRecebimentos parcelasGrupoRecebimento = new ParcelasGruposRecebimentos(brabevexPb);
								parcelasGrupoRecebimento.FilterByDocumentoReceberCorrespondente(documento);

								gruposRecebimento.BrabevexFilterBy(0, string.Empty, 0, GrupoRecebimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, parcelasGrupoRecebimento, ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name, 0);

								propostaVendaUnidade.BrabevexFilterBy(0, string.Empty, 0, PropostaVendaUnidade.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, gruposRecebimento, GrupoRecebimento.Proposta_Name, 0);

								UnidadesEmpreendimento unidadeVendida = new UnidadesEmpreendimento(brabevexPb);
								propostaVendaUnidade.FilterByUnidadeVendida(unidadeVendida);

								GruposUnidadesEmpreendimento grupo = new GruposUnidadesEmpreendimento(brabevexPb);
								unidadeVendida.FilterByQuadra(grupo);

								Empreendimentos empreendimento = new Empreendimentos(brabevexPb);
								unidadeVendida.FilterByEmpreendimento(empreendimento);

								// The unit, group and development columns are selected under their
								// table names, and the parcel fields under their property names.
								// The GetSProperty calls below read them back with those same
								// keys.
								unidadeVendida.SelectCodigo(UnidadeEmpreendimento.MetaDef(Thread).TableName);
								grupo.SelectCodigo(GrupoUnidadesEmpreendimento.MetaDef(Thread).TableName);
								empreendimento.SelectNome(Empreendimento.MetaDef(Thread).TableName);
								parcelasGrupoRecebimento.SelectNumeroParcelaGrupo(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name);
								gruposRecebimento.SelectQuantidadeParcelas(GrupoRecebimento.QuantidadeParcelas_Name);

								propostaVendaUnidade.LoadSet();

								// Only the current loaded proposal row is read.
								if (propostaVendaUnidade.HasObjects) {
										informacoesContrato[0] = Convert.ToString(propostaVendaUnidade.CurrentObject.GetSProperty(UnidadeEmpreendimento.MetaDef(Thread).TableName));
										informacoesContrato[1] = Convert.ToString(propostaVendaUnidade.CurrentObject.GetSProperty(GrupoUnidadesEmpreendimento.MetaDef(Thread).TableName));
										informacoesContrato[2] = Convert.ToString(propostaVendaUnidade.CurrentObject.GetSProperty(Empreendimento.MetaDef(Thread).TableName));
										informacoesContrato[3] = Convert.ToString(propostaVendaUnidade.CurrentObject.GetSProperty(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name));
										informacoesContrato[4] = Convert.ToString(propostaVendaUnidade.CurrentObject.GetSProperty(GrupoRecebimento.QuantidadeParcelas_Name));
								}
						}
						return informacoesContrato;
				}

				/// <summary>
				/// Example text: file "REM01", borderô 15, carteira 9 gives "Documento anexado ao
				/// Arquivo: REM01 Borderô: 15 / Carteira: 9". DataHora is local time.
				/// </summary>
				private void CriarHistoricoDocumento(string nomeArquivo, BorderoRemessa bordero, DocumentosReceber documento) {
						HistoricoDocumentosReceber historico = new HistoricoDocumentosReceber(brabevexPb);
						historico.CreateNew();
						historico.DocumentoReceberHistorico = documento;
						historico.DescricaoHistorico = "Documento anexado ao Arquivo: " + nomeArquivo + " Borderô: " + bordero.NumeroBordero + " / Carteira: " + bordero.CarteiraBordero.NumeroCarteira;
						historico.DataHora = DateTime.Now;
						historico.Update();
				}

				/// <summary>
				/// True only for the exact value "S".
				/// </summary>
				private Boolean ModificarObservacoesMensagemSacadorAvalistaDadosImobiliarios() {
						string valor = ParametroObservacoesMensagemSacadorAvalistaDadosImobiliarios.Valor;
						return valor == "S";
				}
		}
}
