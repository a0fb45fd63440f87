using System;
using System.Data;

using PelsaZa.SGE.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;



namespace PelsaZa.SGE.ControleSv
{
	public partial class ControleCredor : BrabevexControlSv
	{
		#region Constants

		/// <summary>
		/// Pacote onde estão localizadas as mensagens desta classe.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "c-SGESv";

		#endregion

		#region Constructors

		public ControleCredor(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{
		}
		
		#endregion
		
		#region Method: BanirFornecedor
		public void BanirFornecedor( int idFornecedor, string banirVsReadmitir, string motivo ) 
		{
			// Only the exact string "B" bans; any other value, including "b" or an empty string,
			// is treated as a readmission request. A null value throws before anything is read.
			Boolean bBanir = banirVsReadmitir.Equals("B");
			Credor Credor = this.ObterCredor(idFornecedor);

			// Asking for the state the supplier already has is rejected, so banning twice or
			// readmitting a supplier who is not banned always raises error 17.
			if (Credor.Banido == bBanir)
			{
				if (bBanir) 
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 17, "O fornecedor já está banido.");
				} 
				else 
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 17, "O fornecedor não está banido.");
				}
				throw new Exception(Thread.Exception.FullDescription);
			}
			try 
			{
				// Edit must come before the property changes and Update after them. The ban flag
				// and the reason are written together in one update, and the reason is overwritten
				// even on readmission.
				Credor.Edit();
				Credor.Banido = bBanir;
				Credor.MotivoBanimento = motivo;
				Credor.Update();
			}
			catch (Exception exception) 
			{
				// A failure while saving is rewrapped under the same message number 17, with the
				// original message as detail.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 17, exception.Message);
				throw new Exception(Thread.Exception.FullDescription);
			}
		}
		#endregion

		#region Method: ObterCredor
		/// <summary>
		/// Recupera o fornecedor cujo AutoId é idCredor.
		/// </summary>
		/// <param name="idCredor">AutoId do fornecedor</param>
		/// <returns>Retorna o fornecedor cujo AutoId é idCredor</returns>
		public Credor ObterCredor(int idCredor)
		{
			Credor credor = new Credor(brabevexPb);
			// Exists loads the entity on success, so the returned object is already populated. A
			// missing id always raises error 12 and never returns null.
			if (!credor.Exists(idCredor))
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 12, "AutoId do fornecedor: " + idCredor);
				throw new Exception(Thread.Exception.FullDescription);
			}
			return credor;
		}
		#endregion

		#region Method: ObterDadosCarvaoCredor
		/// <summary>
		/// Retorna os dados do credor informado para serem utilizados no registro 
		/// de informacoes de carvao na entrada de carvao.	
		/// </summary>
		/// <param name="idCredor">Identificador do credor a ser obtido suas informacoes</param>
		/// <returns>Resultado com os dados do credor</returns>
		public BrabevexHashTable ObterDadosCarvaoCredor(int idCredor)
		{
			Credor credor = this.ObterCredor(idCredor);
			BrabevexHashTable dadosCarvaoCredor = new BrabevexHashTable();
			dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorReterINSS", credor.ReterINSS);
			// Address, class, quota holder and production are added only when present, so callers
			// must check whether a key exists before reading it. Withholding and the ban flag are
			// always included.
			if (credor.PessoaCredor.EnderecoPessoa != null)
			{
				dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorEndereco", credor.PessoaCredor.EnderecoPessoa.EKey);
			}
			// The production code is resolved to its name; a code with no matching production type
			// is silently left out.
			if (credor.ProducaoCarvao != null && !credor.ProducaoCarvao.Equals(""))
			{
				TipoProducaoCarvao producao = new TipoProducaoCarvao(brabevexPb);
				producao.Codigo = credor.ProducaoCarvao;
				if (producao.Exists())
				{
					dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorProducaoCarvao", producao.Nome);
				}
			}
			if (credor.ClasseCarvao != null)
			{
				dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorClasseCarvao", credor.ClasseCarvao.EKey);
			}
			if (credor.CotistaCarvao != null)
			{
				dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorCotista", credor.CotistaCarvao.EKey);
			}
			dadosCarvaoCredor.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCredorBanido", credor.Banido);
			return dadosCarvaoCredor;
		}
		#endregion

		#region Method: ObterICMS
		/// <summary>
		/// Recupera a aliquota de ICMS do Credor com o autoId informado
		/// </summary>
		/// <param name="idCredor">AutoID do credor</param>
		/// <returns>decimal com o valor do ICMS</returns>
		public Decimal ObterICMS(int idCredor)
		{
			return this.ObterICMS(ObterCredor(idCredor));
		}

		/// <summary>
		/// Recupera o ICMS com base no estado do crédor
		/// </summary>
		/// <param name="credor">Objeto com os dados do credor</param>
		/// <returns>decimal com o ICMS</returns>
		public Decimal ObterICMS(Credor credor)
		{
			return this.ObterICMS(credor, false);
		}

		/// <summary>
		/// Recupera o ICMS com base no estado do crédor
		/// </summary>
		/// <param name="credor">Objeto com os dados do credor</param>
		/// <param name="obrigatorioEncontrar">Indica se é obrigatório obter</param>
		/// <returns>decimal com o ICMS</returns>
		/// <exception cref="System.Exception">Caso a obrigatoriedade esteja ativada e não é possível recuperar o ICMS.</exception>	
		public Decimal ObterICMS(Credor credor, bool obrigatorioEncontrar)
		{
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
			Empresa empresa = ctrlEmpresa.EmpresaCorrente;

			// Without a current company the destination state cannot be found, so this throws
			// instead of returning a zero rate.
			if (empresa == null)
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 20, "Não foi possível determinar a empresa corrente.");
				throw new InvalidOperationException(Thread.Exception.FullDescription);
			}

			Object pessoaIdEmp = empresa.GetSProperty(Empresa.Pessoa_Name);
			Pessoa pessoaEmp = new Pessoa(brabevexPb);
			pessoaEmp.Load(pessoaIdEmp);
			Object enderecoEmp = pessoaEmp.GetSProperty(Pessoa.EnderecoPessoa_Name);
			Endereco endEmp = new Endereco(brabevexPb);
			endEmp.Load(enderecoEmp);

			Object pessoaIdCred = credor.GetSProperty(Credor.PessoaCredor_Name);
			Pessoa pessoaCred = new Pessoa(brabevexPb);
			pessoaCred.Load(pessoaIdCred);
			Object enderecoCred = pessoaCred.GetSProperty(Pessoa.EnderecoPessoa_Name);
			Endereco endCred = new Endereco(brabevexPb);
			endCred.Load(enderecoCred);

			Decimal ICMS = 0;

			IcmsPorEstado icms = new IcmsPorEstado(this.brabevexPb);
			// The rate is looked up with the company's state as destination and the creditor's
			// state as origin; swapping them would read the rate for the opposite flow.
			icms.SetSProperty(IcmsPorEstado.EstadoDestino_Name, endEmp.GetSProperty(Endereco.EstadoEndereco_Name));
			icms.SetSProperty(IcmsPorEstado.EstadoOrigem_Name, endCred.GetSProperty(Endereco.EstadoEndereco_Name));
			if (icms.Exists())
			{
				ICMS = icms.ICMS;
			}
			else
			{
				// If no rate is registered for the pair, zero is returned by default. A caller
				// that cannot accept a zero rate must pass obrigatorioEncontrar as true.
				if (obrigatorioEncontrar)
				{
					Thread.Exception.Raise("OfficeManager", 2, "Não foi encontrado o cadastro de alíquota de ICMS de " + endCred.EstadoEndereco.Sigla + " para " + endEmp.EstadoEndereco.Sigla + ". Verifique o cadastro correspondente no sistema de " + "Vendas" + ". " + Environment.NewLine + "Credor: " + credor.PsFormat() + Environment.NewLine + "UF do credor: " + endCred.EstadoEndereco.Sigla + Environment.NewLine + "UF da empresa: " + endEmp.EstadoEndereco.Sigla);
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
			return ICMS;
		}
		#endregion

		#region Method: RecuperarCredor
		/// <summary>
		/// Método que carrega o credor com a chave informada.
		/// </summary>
		/// <param name="id">Chave para recuperação do credor.</param>
		/// <returns>Credor carregado com a chave informada.</returns>
		public PelsaZa.SGE.Entidade.Credor RecuperarCredor(object id)
		{
			PelsaZa.SGE.Entidade.Credor oCredor = new PelsaZa.SGE.Entidade.Credor(brabevexPb);
			oCredor.Load(id);
			return oCredor;
		}
		#endregion

		#region Method: RecuperarImpostos
		/// <summary>
		/// Método que recupera os impostos e os percentuais do Credor.
		/// </summary>
		/// <param name="idCredor">Chave do Credor</param>
		/// <returns>System.Data.DataSet</returns>
		public System.Data.DataSet RecuperarImpostos(object idCredor)
		{
			ImpostosNaFonteCredor impostosCredor = new ImpostosNaFonteCredor(brabevexPb);
			impostosCredor.FilterByCredorImposto(this.RecuperarCredor(idCredor));
			impostosCredor.LoadSet();

			System.Data.DataTable dtImpostos = new System.Data.DataTable("Impostos");
			dtImpostos.Columns.Add("ChaveAcesso");
			dtImpostos.Columns.Add("Percentual");

			foreach (ImpostoNaFonteCredor imposto in impostosCredor)
			{
				decimal percentual = 0;
				// A zero percentage on the creditor's link means "not set", so it falls back to
				// the tax's default. An explicit 0% on the link therefore cannot be expressed.
				if (imposto.PercentualPadrao != 0)
				{
					percentual = imposto.PercentualPadrao;
				}
				else
				{
					percentual = imposto.ImpostoCredor.PercentualPadrao;
				}

				dtImpostos.Rows.Add(new object[] { imposto.ImpostoCredor.Codigo, percentual });
			}

			System.Data.DataSet ds = new DataSet();
			ds.Tables.Add(dtImpostos);

			return ds;
		}
		#endregion

		#region Method: RecuperarCredoresDadosPrevisao
		/// <summary>
		/// Recupera os credores da empresa que derão gerar vales ou pedidos de carvão.
		/// </summary>
		/// <returns>Retorna os credores.</returns>
		public Credores RecuperarCredoresDadosPrevisao()
		{
			Credores lstCredor = new Credores(brabevexPb);
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb); 
			lstCredor.FilterByEmpresaCredor(ctrlEmpresa.ObterEmpresaComTratamentoFilial());
			// Only creditors with QualificadorDia1 filled in are kept; the filter is "different
			// from null".
			lstCredor.FilterByQualificadorDia1("<>"/*Diferente*/, null);
			lstCredor.LoadSet();
			return lstCredor;
		}
		#endregion

		#region Method: RetornaFornecedorPadrao
		/// <summary>
		/// Retorna o único fornecedor do material com o id informado. Caso o material
		/// não exista ou não possua exatamente um fornecedor, retorna nulo.
		/// </summary>
		/// <param name="idMaterial">Id do Material</param>
		/// <returns>Credor</returns>
		public PelsaZa.SGE.Entidade.Credor RetornaFornecedorPadrao(int idMaterial)
		{
			PelsaZa.SGE.Entidade.Fornecimentos fornecimentos = new PelsaZa.SGE.Entidade.Fornecimentos(this.brabevexPb);
			ControleEmpresa ctlEmpresa = new ControleEmpresa(this.brabevexPb);
			fornecimentos.FilterByFiltroEmpresa(ctlEmpresa.EmpresaCorrente);
			PelsaZa.SGE.Entidade.Material material = new PelsaZa.SGE.Entidade.Material(this.brabevexPb);

			if (material.Exists(idMaterial))
			{
				fornecimentos.FilterByMaterialFornecido(material);
				fornecimentos.BrabevexGroupBy("Fornecedor");
				fornecimentos.SelectFornecedor();
				fornecimentos.LoadSet();
				// Results are grouped by supplier, so the count is of distinct suppliers. None, or
				// more than one, yields null rather than a choice.
				if (fornecimentos.ObjectsCount == 1)
				{
					return fornecimentos.CurrentObject.Fornecedor;
				}
			}
			return null;
		}
		#endregion

		#region Method: RecuperarSaldoAdiantamentos
		/// <summary>
		/// Recupera o saldo total de adiantamentos de crédito do credor.
		/// </summary>
		/// <param name="idCredor">Id do Credor.</param>
		/// <returns>Total de créditos</returns>
		public decimal RecuperarSaldoAdiantamentos(int idCredor)
		{
			PelsaZa.SGE.Entidade.Credores credores = new Credores(brabevexPb);
			credores.FilterByAutoId(idCredor);
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
			credores.FilterByEmpresaCredor(ctrlEmpresa.ObterEmpresaComTratamentoFilial());
			credores.LoadSet();
			// CurrentObject is read without checking that the filtered set found a creditor in the
			// current company.
			if(credores.CurrentObject.Banido)
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 22, "O Documento não pode ser lançado com este credor pois o mesmo está banido.");
				throw new Exception(Thread.Exception.FullDescription);
			}

			PelsaZa.SGE.Entidade.TiposDocumentos tiposDocumento = new PelsaZa.SGE.Entidade.TiposDocumentos(brabevexPb);
			tiposDocumento.FilterByAdiantamentoTipoDocumento(true);
			PelsaZa.SGE.Entidade.Documentos documentos = new Documentos(brabevexPb);
			documentos.FilterByCredorDocumento(credores);
			documentos.FilterByTipoDocDocumento(tiposDocumento);
			documentos.FilterByCancelado(false);

			PelsaZa.SGE.Entidade.Compromissos compromisso = new PelsaZa.SGE.Entidade.Compromissos(brabevexPb);
			compromisso.FilterByDocumentoCompromisso(documentos);
			compromisso.BrabevexSelect(Compromisso.SaldoAdiantamento_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "SaldoTotal");
			// Only positive balances are summed, so credits below zero do not reduce the total.
			compromisso.FilterBySaldoAdiantamento(">", 0);
			compromisso.LoadSet();
			Object ob = compromisso.CurrentObject.GetSProperty("SaldoTotal");
			// With no matching commitments, the SUM column comes back empty and is treated as a
			// zero balance.
			if (ob == null)
			{
				return 0;
			}
			return ((Decimal)ob);
		}

		/// <summary>
		/// Recupera a tabela com a soma dos saldos de Compromisso agrupado por Credor
		/// </summary>
		/// <param name="credores">Todos os credores</param>
		/// <returns>Tabela com o saldo total de adiantamentos de cada credor</returns>
		public System.Data.DataTable RecuperarSaldoAdiantamentos(Credores credores)
		{
			PelsaZa.SGE.Entidade.TiposDocumentos tiposDocumento = new PelsaZa.SGE.Entidade.TiposDocumentos(brabevexPb);
			tiposDocumento.FilterByAdiantamentoTipoDocumento(true);
			PelsaZa.SGE.Entidade.Documentos documentos = new Documentos(brabevexPb);
			documentos.FilterByCredorDocumento(credores);

			Empresas empresas = new Empresas(brabevexPb);
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
			empresas.FilterByAutoId(ctrlEmpresa.EmpresaCorrente.AutoId);
			// The documents are restricted to the current company through an inner join on the
			// company code, unlike the single-creditor overload, which filters the creditors by
			// company instead.
			documentos.BrabevexFilterBy(0, "", 0, Documento.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, empresas, Empresa.Codigo_Name, 0);

			documentos.FilterByTipoDocDocumento(tiposDocumento);
			documentos.FilterByCancelado(false);
			documentos.Select(Documento.CredorDocumento_Name, "AutoIDCredor");
			PelsaZa.SGE.Entidade.Compromissos compromisso = new PelsaZa.SGE.Entidade.Compromissos(brabevexPb);
			compromisso.FilterByDocumentoCompromisso(documentos);
			compromisso.BrabevexSelect(Compromisso.SaldoAdiantamento_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "SaldoTotal");
			// Returns one row per creditor that has a positive balance. Creditors without advances
			// do not appear, and the ban check of the single-creditor overload is not applied
			// here.
			compromisso.BrabevexGroupBy(Documento.CredorDocumento_Name);
			compromisso.FilterBySaldoAdiantamento(">", 0);
			compromisso.LoadSet();

			return compromisso.BrabevexObjectsTable;

		}

		#endregion

		#region Method: ObterParametros
		/// <summary>
		/// Retorna todos os dados auxiliares do crédor.
		/// </summary>
		/// <param name="idCredor">ID do crédor</param>
		/// <param name="removerSobrecargaAbaixo">Indica se deve ou não remover a sobrecarga. Poss. Valores (N,C)</param>
		/// <returns>Dataset com o cliente da empresa corrente vinculado à pessoa do credor</returns>
		public DataSet ObterParametros(int idCredor, String removerSobrecargaAbaixo)
		{
			Credores objCredor = new Credores(brabevexPb);
			objCredor.SelectPessoaCredor();
			objCredor.FilterByAutoId(idCredor);
			objCredor.LoadSet();

			Clientes objCliente = new Clientes(brabevexPb);
			ControleEmpresa objCtrlEmpresa = new ControleEmpresa(brabevexPb);
			objCliente.FilterByEmpresaCliente(objCtrlEmpresa.EmpresaCorrente);
			objCliente.FilterByPessoaCliente(objCredor.CurrentObject.PessoaCredor);
			objCliente.LoadSet();

			CredorDataset objCredorDataset = new CredorDataset();
			// The Cliente table stays empty when the creditor's person is not a client of the
			// current company. The second parameter is not read.
			if(objCliente.HasObjects)
			{
				CredorDataset.ClienteRow objClienteRow = objCredorDataset.Cliente.NewClienteRow();
				objClienteRow.EKey = objCliente.CurrentObject.EKey;
				objCredorDataset.Cliente.AddClienteRow(objClienteRow);
			}

			return objCredorDataset;
		}

		/// <summary>
		/// Retorna os parâmetros de um credor, sendo estes parâmetros definidos pelos dados do produto.
		/// </summary>
		/// <param name="idCredor">ID do Credor</param>
		/// <returns>BrabevexHashTable</returns>
		public BrabevexHashTable ObterParametros(int idCredor)
		{
			Credor credor = this.ObterCredor(idCredor);
			return this.ObterParametros(credor);
		}

		/// <summary>
		/// Retorna os parâmetros de um credor dos dados encontrados como parâmetro
		/// </summary>
		/// <param name="credor">Crédor</param>
		/// <returns>BrabevexHashTable</returns>
		public BrabevexHashTable ObterParametros(Credor credor)
		{
			return this.ObterParametros(credor, null);
		}

		/// <summary>
		/// Retorna os parâmetros de um credor dos dados encontrados como parâmetro
		/// </summary>
		/// <param name="credor">Crédor</param>
		/// <param name="endereco">Endereço de credor de origem</param>
		/// <returns>BrabevexHashTable</returns>
		public BrabevexHashTable ObterParametros(Credor credor, Endereco endereco)
		{
			BrabevexHashTable parametros = new BrabevexHashTable();
			parametros.Add("AutoId", credor.AutoId);
			// Uses the non-mandatory ICMS lookup, so a missing rate shows up here as 0.
			parametros.Add("AliquotaICMS", this.ObterICMS(credor));

			BrabevexHashTable condicao = new BrabevexHashTable();
			if (credor.CondicaoPagamento != null)
			{
				condicao.Add("EKey", credor.CondicaoPagamento.EKey);
			}
			else
			{
				// An empty EKey marks the absence of a payment condition, so consumers never
				// receive a missing key.
				condicao.Add("EKey", String.Empty);
			}
			parametros.Add("CondicaoPagamento", condicao);

			BrabevexHashTable estado = new BrabevexHashTable();

			// The given address takes precedence over the creditor's own; this allows a rate
			// context for an alternative source address.
			if (endereco == null)
			{
				endereco = credor.PessoaCredor.EnderecoPessoa;
			}
			estado.Add("Sigla", endereco.Cidade.EstadoMunicipio.Sigla);

			PelsaZa.SGE.Entidade.Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;

			string paisOrig = empresa.Pessoa.EnderecoPessoa.PaisEndereco.Codigo;
			string estadoOrig = empresa.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;

			// Outside-country and outside-state are measured against the current company's
			// address. Example: a creditor in another state of the same country gives
			// LocalizaForaPais false and LocalizaForaEstado true.
			if (endereco.Cidade.EstadoMunicipio.PaisEstado.Codigo == paisOrig)
			{
				estado.Add("LocalizaForaPais", false);
			}
			else
			{
				estado.Add("LocalizaForaPais", true);
			}

			// The comparison uses only the state code, so an identical code in another country
			// also counts as the same state.
			if (endereco.Cidade.EstadoMunicipio.Sigla == estadoOrig)
			{
				estado.Add("LocalizaForaEstado", false);
			}
			else
			{
				estado.Add("LocalizaForaEstado", true);
			}


			parametros.Add("Estado", estado);

			parametros.Add("ekEndereco", endereco.EKey);
			parametros.Add("PessoaTipo", credor.PessoaCredor.Tipo);

			return parametros;
		}

		#endregion
	}
}
