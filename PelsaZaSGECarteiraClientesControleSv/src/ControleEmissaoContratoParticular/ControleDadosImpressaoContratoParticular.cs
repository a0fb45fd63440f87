/*
 * Gathers a proposal's data into separate DataTables, one per part of a private sale contract, for
 * the contract models to print. The constructor fixes the buyer list once: the proposal's client
 * first, then each participant's person not yet listed. The series tables and PagamentoAVista
 * share one cached query of the proposal's valid receivable groups, while the signal tables query
 * the database on every call. Static helpers turn nulls and minimum dates into empty text or zero.
 * The valoresExtenso switch adds a written-out column next to every amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular
{
	/// <summary>
	/// Os dados de uma proposta que os modelos de contrato particular (ModelosContratos) imprimem, uma tabela por parte do contrato:
	/// a unidade, o empreendimento, os compradores (o cliente da proposta e os participantes, nessa ordem), as séries de recebimento
	/// (entradas, intermediação e as demais), os sinais da unidade e as comissões de intermediação.
	/// </summary>
	class ControleDadosImpressaoContratoParticular : BrabevexControlSv
	{
		/// <summary>Verdadeiro: cada valor leva também a coluna "&lt;valor&gt;Extenso".</summary>
		internal bool valoresExtenso;

		/// <summary>
		/// Set once by the constructor; every table is read from this proposal.
		/// </summary>
		private readonly PropostaVendaUnidade proposta;
		/// <summary>
		/// Never holds two persons with the same AutoId, and index 0 is always the proposal's
		/// client; CompradorUm and apenasPrincipal rely on that.
		/// </summary>
		private readonly List<Pessoa> compradores = new List<Pessoa>();
		/// <summary>
		/// Cache for Grupos(); filled on first use and never refreshed for this instance.
		/// </summary>
		private DataTable grupos;

		internal ControleDadosImpressaoContratoParticular(BrabevexPersistenceBroker brabevexPb, PropostaVendaUnidade proposta) : base(brabevexPb)
		{
			this.proposta = proposta;
			Cliente cliente = proposta.ClienteProposta;
			// Falhar throws, so the next line never runs with a missing client or person.
			if (cliente == null || cliente.PessoaCliente == null)
				Falhar("A proposta " + proposta.Numero + " não tem cliente: o contrato é impresso para o cliente da proposta.");
			compradores.Add(cliente.PessoaCliente);
			ParticipacoesClientesPropostas participacoes = new ParticipacoesClientesPropostas(brabevexPb);
			participacoes.FilterByProposta(proposta.AutoId);
			participacoes.LoadSet();
			foreach (ParticipacaoClienteProposta participacao in participacoes)
			{
				Pessoa pessoa = participacao.Participante == null ? null : participacao.Participante.PessoaCliente;
				// A participant whose person is already listed, the client included, is skipped,
				// and participants without a person are ignored.
				if (pessoa != null && !compradores.Exists(delegate(Pessoa p) { return p.AutoId == pessoa.AutoId; }))
					compradores.Add(pessoa);
			}
		}

		/// <summary>O primeiro comprador: o cliente da proposta.</summary>
		internal Pessoa CompradorUm
		{
			// Always present, since the constructor either adds the client or throws.
			get { return compradores[0]; }
		}

		/// <summary>Tabela "DadosContrato": a proposta e a unidade vendida.</summary>
		internal DataTable ObterDadosContratoUnidade()
		{
			DataTable tabela = Tabela("DadosContrato", "PropostaNumero", "ContratoNumero", "ContratoData", "DataProposta", "Empreendimento", "Quadra",
				"Unidade", "Identificacao", "AreaUtil", "DataEntrega", "Corretor", "Observacao");
			ColunaValor(tabela, "ValorVenda");
			UnidadeEmpreendimento unidade = proposta.UnidadeVendida;
			Empreendimento empreendimento = unidade == null ? null : unidade.Empreendimento;
			DataRow linha = tabela.NewRow();
			linha["PropostaNumero"] = proposta.Numero;
			// A contract number of 0 prints as empty text.
			linha["ContratoNumero"] = proposta.ContratoNumero == 0 ? "" : proposta.ContratoNumero.ToString("0");
			linha["ContratoData"] = Data(proposta.ContratoData);
			linha["DataProposta"] = Data(proposta.DataProposta);
			linha["Empreendimento"] = empreendimento == null ? "" : empreendimento.Nome;
			linha["Quadra"] = unidade == null || unidade.Quadra == null ? "" : unidade.Quadra.Codigo;
			linha["Unidade"] = unidade == null ? "" : unidade.Codigo;
			linha["Identificacao"] = unidade == null ? "" : unidade.Identificacao;
			linha["AreaUtil"] = unidade == null ? "" : unidade.AreaUtil.ToString("N2");
			// Uses the proposal's delivery date unless it is the minimum date and the unit has an
			// enterprise; in that case the enterprise's forecast is used. An unset date ends up as
			// empty text through Data.
			linha["DataEntrega"] = Data(proposta.DataEntrega != DateTime.MinValue || empreendimento == null ? proposta.DataEntrega : empreendimento.DataPrevisaoEntrega);
			linha["Corretor"] = proposta.CorretorComissionado == null ? "" : proposta.CorretorComissionado.Descricao;
			linha["Observacao"] = proposta.Observacao;
			Valor(linha, "ValorVenda", proposta.ValorVenda);
			tabela.Rows.Add(linha);
			return tabela;
		}

		/// <summary>Tabela "DadosEmpreendimento": o empreendimento da unidade e a empresa empreendedora (a vendedora).</summary>
		internal DataTable ObterDadosEmpreendimento()
		{
			DataTable tabela = Tabela("DadosEmpreendimento", "Codigo", "Nome", "NumeroAPF", "DataPrevisaoEntrega", "Empresa", "EmpresaCNPJ", "EmpresaEndereco");
			// With no unit or no enterprise, the table has its columns but no rows.
			Empreendimento empreendimento = proposta.UnidadeVendida == null ? null : proposta.UnidadeVendida.Empreendimento;
			if (empreendimento != null)
			{
				Pessoa empresa = empreendimento.EmpresaEmpreendedora == null ? null : empreendimento.EmpresaEmpreendedora.Pessoa;
				tabela.Rows.Add(empreendimento.Codigo, empreendimento.Nome, empreendimento.NumeroAPF, Data(empreendimento.DataPrevisaoEntrega),
					empresa == null ? "" : empresa.Nome, empresa == null ? "" : ControleFormatos.MascararCPF_CNPJ(empresa.CNP), empresa == null ? "" : Endereco(empresa.EnderecoPessoa));
			}
			return tabela;
		}

		/// <summary>Tabela "ParcelasMensais": as séries que não são de entrada nem de intermediação, uma linha por série.</summary>
		internal DataTable ObterDadosParcelasMensais()
		{
			return ObterDadosParcelasMensais(false);
		}

		/// <summary>Tabela "ParcelasMensais"; porParcela: uma linha por parcela (número e vencimento de cada uma) em vez de uma por série.</summary>
		internal DataTable ObterDadosParcelasMensais(bool porParcela)
		{
			return Series("ParcelasMensais", false, false, porParcela);
		}

		/// <summary>Tabela "ParcelasEntradas": as séries de entrada.</summary>
		internal DataTable ObterDadosParcelasEntradas()
		{
			return Series("ParcelasEntradas", true, false, false);
		}

		/// <summary>Tabela "ParcelasIntermediacao": as séries de intermediação.</summary>
		internal DataTable ObterDadosParcelasIntermediacao()
		{
			return Series("ParcelasIntermediacao", false, true, false);
		}

		/// <summary>Tabela "Sinais": os sinais da unidade pagos para esta proposta (vencimento, meio de pagamento, documento e valor).</summary>
		internal DataTable ObterDadosSinais()
		{
			DataTable tabela = Tabela("Sinais", "Vencimento", "MeioPagamento", "Documento");
			ColunaValor(tabela, "Valor");
			foreach (DataRow sinal in Sinais().Rows)
			{
				DataRow linha = tabela.NewRow();
				linha["Vencimento"] = Data(sinal["datavencimento"]);
				linha["MeioPagamento"] = sinal["meio"];
				linha["Documento"] = sinal["numero"];
				Valor(linha, "Valor", Decimal(sinal["valor"]));
				tabela.Rows.Add(linha);
			}
			return tabela;
		}

		/// <summary>Tabela "EntradasSinais": as séries de entrada (Origem "Entrada") e, com incluirSinais, os sinais da unidade (Origem "Sinal").</summary>
		internal DataTable ObterDadosEntradasSinais(bool incluirSinais)
		{
			DataTable tabela = Tabela("EntradasSinais", "Origem", "Descricao", "Quantidade", "Vencimento");
			ColunaValor(tabela, "Valor");
			// Only groups flagged entrada are listed; their quantity and first due date come
			// straight from the query.
			foreach (DataRow grupo in Grupos().Rows)
				if ((bool)grupo["entrada"])
					Adicionar(tabela, "Entrada", Convert.ToString(grupo["descricao"]), grupo["quantidadeparcelas"], grupo["dataprimeirovencimento"], Decimal(grupo["valorprincipal"]));
			if (incluirSinais)
				foreach (DataRow sinal in Sinais().Rows)
					Adicionar(tabela, "Sinal", Convert.ToString(sinal["meio"]), 1, sinal["datavencimento"], Decimal(sinal["valor"]));
			return tabela;
		}

		/// <summary>Tabela "Intermediacoes": os comissionados da proposta (coordenador, corretora, corretor, outros) e o valor de cada um.</summary>
		internal DataTable ObterDadosIntermediacoes()
		{
			DataTable tabela = Tabela("Intermediacoes", "Funcao", "Agente");
			ColunaValor(tabela, "Valor");
			// Each role is added only when it has an agent or a non-zero commission; the two Outro
			// lines share the same Funcao text.
			Comissionado(tabela, "Coordenador", proposta.CoordenadorComissionado, proposta.ComissaoCoordenador);
			Comissionado(tabela, "Corretora", proposta.CorretoraComissionada, proposta.ComissaoCorretora);
			Comissionado(tabela, "Corretor", proposta.CorretorComissionado, proposta.ComissaoCorretor);
			Comissionado(tabela, "Outro", proposta.OutroComissionado1, proposta.ComissaoOutro1);
			Comissionado(tabela, "Outro", proposta.OutroComissionado2, proposta.ComissaoOutro2);
			return tabela;
		}

		/// <summary>Verdadeiro quando a proposta é paga numa parcela só (todas as suas séries somam uma parcela).</summary>
		internal bool PagamentoAVista()
		{
			// Adds the installment counts of all valid series: a single series of 1 gives true, an
			// entry of 1 plus 10 monthly gives 11 and false, and no series gives 0 and false.
			int parcelas = 0;
			foreach (DataRow grupo in Grupos().Rows)
				parcelas += Convert.ToInt32(grupo["quantidadeparcelas"]);
			return parcelas == 1;
		}

		/// <summary>Tabela "DadosClienteFisico": os compradores pessoa física; apenasPrincipal: só o primeiro; qualificacao: com a coluna "Qualificacao" (o texto do contrato).</summary>
		internal DataTable ObterDadosClientesFisicos(bool apenasPrincipal, bool qualificacao)
		{
			return Compradores("DadosClienteFisico", false, true, apenasPrincipal, qualificacao);
		}

		/// <summary>Os compradores pessoa jurídica, na tabela de nome dado.</summary>
		internal DataTable ObterDadosClientesJuridico(string nomeTabela, bool qualificacao)
		{
			return Compradores(nomeTabela, true, false, false, qualificacao);
		}

		/// <summary>Tabela "DadosClientes": todos os compradores, físicos e jurídicos (coluna Tipo).</summary>
		internal DataTable ObterDadosClientesFisicosJuridico(bool apenasPrincipal)
		{
			return ObterDadosClientesFisicosJuridico(apenasPrincipal, false);
		}

		/// <summary>Tabela "DadosClientes" com a coluna "Qualificacao" quando pedida.</summary>
		internal DataTable ObterDadosClientesFisicosJuridico(bool apenasPrincipal, bool qualificacao)
		{
			return Compradores("DadosClientes", true, true, apenasPrincipal, qualificacao);
		}

		/// <summary>Tabela "DadosClientesSeparados": uma linha só, cada comprador nas suas colunas "Comprador&lt;n&gt;&lt;campo&gt;".</summary>
		internal DataTable ObterDadosClientesFisicosTotalmenteSeparados()
		{
			// Built with every buyer and with Qualificacao, then spread over a single row.
			DataTable todos = Compradores("DadosClientes", true, true, false, true);
			DataTable tabela = new DataTable("DadosClientesSeparados");
			DataRow linha = tabela.NewRow();
			// Columns are named by buyer position plus source column: the second buyer's document
			// lands in Comprador2CPF_CNPJ.
			for (int i = 0; i < todos.Rows.Count; i++)
				foreach (DataColumn coluna in todos.Columns)
				{
					string nome = "Comprador" + (i + 1) + coluna.ColumnName;
					tabela.Columns.Add(nome);
					linha[nome] = todos.Rows[i][coluna];
				}
			tabela.Rows.Add(linha);
			return tabela;
		}

		/// <summary>Tabela "Logotipo": o nome da empresa empreendedora e a sua imagem (a de nome igual ao código da empresa em Imagens; vazia sem ela).</summary>
		internal DataTable ObterLogotipo()
		{
			DataTable tabela = new DataTable("Logotipo");
			tabela.Columns.Add("Empresa");
			tabela.Columns.Add("Imagem", typeof(byte[]));
			Empreendimento empreendimento = proposta.UnidadeVendida == null ? null : proposta.UnidadeVendida.Empreendimento;
			Empresa empresa = empreendimento == null ? null : empreendimento.EmpresaEmpreendedora;
			if (empresa == null)
				return tabela;
			// Takes the newest image whose name equals the company code; its dadosimagem text is
			// decoded as Base64.
			DataTable imagem = brabevexPb.ExecuteQuery("select dadosimagem from imagens where nome = @p0 order by autoid desc limit 1", empresa.Codigo);
			string dados = imagem.Rows.Count == 0 ? "" : Convert.ToString(imagem.Rows[0][0]);
			// Shows the person's name, or the company code when there is no person; an empty image
			// text gives DBNull rather than an empty array.
			tabela.Rows.Add(empresa.Pessoa == null ? empresa.Codigo : empresa.Pessoa.Nome, dados.Length == 0 ? DBNull.Value : Convert.FromBase64String(dados));
			return tabela;
		}

		private DataTable Series(string nome, bool entrada, bool intermediacao, bool porParcela)
		{
			DataTable tabela = Tabela(nome, "Sequencial", "Descricao", "TipoSerie", "Periodicidade", "Quantidade", "Numero", "Vencimento", "UltimoVencimento", "TaxaJurosMensal");
			ColunaValor(tabela, "ValorParcela");
			ColunaValor(tabela, "ValorTotal");
			foreach (DataRow grupo in Grupos().Rows)
			{
				// Keeps groups whose two flags match exactly: entrada on and intermediacao off for
				// entries, the reverse for intermediation, both off for monthly series.
				if ((bool)grupo["entrada"] != entrada || (bool)grupo["intermediacao"] != intermediacao)
					continue;
				int quantidade = Convert.ToInt32(grupo["quantidadeparcelas"]);
				// A period of 0 or less is taken as 1; the query already turns a missing series
				// type into 1.
				int periodicidade = Math.Max(1, Convert.ToInt32(grupo["periodicidade"]));
				DateTime primeiro = grupo.IsNull("dataprimeirovencimento") ? DateTime.MinValue : Convert.ToDateTime(grupo["dataprimeirovencimento"]);
				// Without porParcela the loop runs once with i = -1, giving one row per series.
				// With porParcela it runs once per installment, and a series of 0 installments
				// yields no rows.
				for (int i = porParcela ? 0 : -1; i < (porParcela ? quantidade : 0); i++)
				{
					DataRow linha = tabela.NewRow();
					linha["Sequencial"] = grupo["sequencial"];
					linha["Descricao"] = grupo["descricao"];
					linha["TipoSerie"] = grupo["tipo"];
					linha["Periodicidade"] = periodicidade;
					linha["Quantidade"] = quantidade;
					linha["Numero"] = porParcela ? (i + 1).ToString() : "";
					// The due date moves by periodicity times the installment index: with a
					// monthly period, the third installment (i = 2) falls two months after the
					// first. i = -1 is clamped to 0, so a series row shows the first due date.
					linha["Vencimento"] = Data(primeiro == DateTime.MinValue ? primeiro : primeiro.AddMonths(periodicidade * Math.Max(i, 0)));
					// For a series row the last due date is the first plus periodicity × (quantity
					// − 1), so 12 monthly installments end 11 months after the first; per
					// installment it equals that installment's own due date. A missing first date
					// or zero quantity keeps the first date.
					linha["UltimoVencimento"] = Data(primeiro == DateTime.MinValue || quantidade == 0 ? primeiro : primeiro.AddMonths(periodicidade * (porParcela ? i : quantidade - 1)));
					// Printed with up to four decimals and no trailing zeros: 0.5000 shows as 0.5.
					linha["TaxaJurosMensal"] = Decimal(grupo["taxajurosmensal"]).ToString("0.####");
					Valor(linha, "ValorParcela", Decimal(grupo["valorparcelas"]));
					Valor(linha, "ValorTotal", Decimal(grupo["valorprincipal"]));
					tabela.Rows.Add(linha);
				}
			}
			return tabela;
		}

		/// <summary>As séries da proposta que valem (não substituídas), na ordem do sequencial, com as marcas do seu tipo.</summary>
		private DataTable Grupos()
		{
			// Replaced series are left out. Through the coalesces, a series with no type gets
			// empty texts, periodicity 1 and both flags off.
			if (grupos == null)
				grupos = brabevexPb.ExecuteQuery("select g.sequencial, coalesce(g.descricao, '') as descricao, coalesce(t.descricao, '') as tipo, coalesce(t.periodicidade, 1) as periodicidade, "
					+ "coalesce(t.entrada, false) as entrada, coalesce(t.intermediacao, false) as intermediacao, coalesce(g.quantidadeparcelas, 0) as quantidadeparcelas, "
					+ "g.valorparcelas, g.valorprincipal, g.dataprimeirovencimento, g.taxajurosmensal from gruposrecebimentos g left join tiposseriesrecebimentos t on t.autoid = g.tiposerie "
					+ "where g.proposta = @p0 and not coalesce(g.substituido, false) order by g.sequencial, g.autoid", proposta.AutoId);
			return grupos;
		}

		private DataTable Sinais()
		{
			// Meio falls back from the method's name to the stored code and then to empty text. A
			// signal without a bank document gets an empty number and a null value, which Decimal
			// turns into 0.
			return brabevexPb.ExecuteQuery("select s.datavencimento, coalesce(m.nome, s.meiopagamento, '') as meio, coalesce(d.numero, '') as numero, d.valor "
				+ "from sinaisunidadesempreendimentos s left join meiospagamentos m on m.codigo = s.meiopagamento left join documentosbancos d on d.autoid = s.documento "
				+ "where s.propostacontratada = @p0 order by s.datavencimento, s.autoid", proposta.AutoId);
		}

		private DataTable Compradores(string nome, bool juridicos, bool fisicos, bool apenasPrincipal, bool qualificacao)
		{
			DataTable tabela = Tabela(nome, "Ordem", "Tipo", "Nome", "RazaoSocial", "CPF_CNPJ", "Identidade", "OrgaoEmissor", "InscricaoEstadual", "EstadoCivil", "Profissao",
				"DataNascimento", "Logradouro", "Numero", "Complemento", "Bairro", "Cidade", "UF", "CEP", "Email");
			if (qualificacao)
				tabela.Columns.Add("Qualificacao");
			// apenasPrincipal limits the loop to the client, so if the client is of the excluded
			// kind the table stays empty.
			for (int i = 0; i < (apenasPrincipal ? 1 : compradores.Count); i++)
			{
				Pessoa pessoa = compradores[i];
				bool juridica = pessoa.Tipo == "J";
				// Legal persons are kept only with juridicos and everyone else only with fisicos;
				// type J is printed as J and any other type as F.
				if (juridica ? !juridicos : !fisicos)
					continue;
				Endereco endereco = pessoa.EnderecoPessoa;
				DataRow linha = tabela.NewRow();
				// Ordem is the position in the full buyer list, so filtered tables can skip
				// numbers: if the second buyer is a legal person, the natural-person table shows 1
				// and 3.
				linha["Ordem"] = i + 1;
				linha["Tipo"] = juridica ? "J" : "F";
				linha["Nome"] = pessoa.Nome;
				linha["RazaoSocial"] = pessoa.RazaoSocial;
				linha["CPF_CNPJ"] = ControleFormatos.MascararCPF_CNPJ(pessoa.CNP);
				linha["Identidade"] = pessoa.CarteiraIdentidade;
				linha["OrgaoEmissor"] = pessoa.OrgaoEmissor;
				linha["InscricaoEstadual"] = pessoa.InscrEstadual;
				linha["EstadoCivil"] = pessoa.EstadoCivilPessoa;
				linha["Profissao"] = pessoa.ProfissaoPessoa == null ? "" : pessoa.ProfissaoPessoa.Nome;
				linha["DataNascimento"] = Data(pessoa.DataNascimento);
				// Without an address the address columns stay DBNull, which Qualificacao reads as
				// empty text.
				if (endereco != null)
				{
					linha["Logradouro"] = endereco.Logradouro;
					// A house number of 0 prints as empty text.
					linha["Numero"] = endereco.Numero == 0 ? "" : endereco.Numero.ToString();
					linha["Complemento"] = endereco.Complemento;
					linha["Bairro"] = endereco.Bairro;
					linha["Cidade"] = endereco.Cidade == null ? "" : endereco.Cidade.Nome;
					linha["UF"] = endereco.EstadoEndereco == null ? "" : endereco.EstadoEndereco.Sigla;
					linha["CEP"] = ControleFormatos.MascararCEP(endereco.CEP);
				}
				linha["Email"] = pessoa.Email;
				if (qualificacao)
					linha["Qualificacao"] = Qualificacao(linha, juridica);
				tabela.Rows.Add(linha);
			}
			return tabela;
		}

		/// <summary>A qualificação do comprador como o contrato a escreve.</summary>
		private static string Qualificacao(DataRow c, bool juridica)
		{
			// A legal person is named by corporate name when that is filled, otherwise by name, in
			// upper case.
			StringBuilder texto = new StringBuilder(Convert.ToString(juridica && Convert.ToString(c["RazaoSocial"]).Length > 0 ? c["RazaoSocial"] : c["Nome"]).ToUpper());
			if (juridica)
				texto.Append(", pessoa jurídica inscrita no CNPJ sob o nº ").Append(c["CPF_CNPJ"]).Append(", com sede em ");
			else
			{
				// Marital status and profession are appended in lower case, each only when
				// present.
				foreach (string parte in new string[] { Convert.ToString(c["EstadoCivil"]), Convert.ToString(c["Profissao"]) })
					if (parte.Length > 0)
						texto.Append(", ").Append(parte.ToLower());
				if (Convert.ToString(c["Identidade"]).Length > 0)
					texto.Append(", identidade nº ").Append(c["Identidade"]).Append(" ").Append(c["OrgaoEmissor"]).Replace("  ", " ");
				texto.Append(", CPF nº ").Append(c["CPF_CNPJ"]).Append(", residente em ");
			}
			texto.Append(c["Logradouro"]);
			// Parts are appended only when non-empty, giving street, number, complement, district,
			// city, then /UF.
			foreach (string parte in new string[] { "Numero", "Complemento", "Bairro", "Cidade" })
				if (Convert.ToString(c[parte]).Length > 0)
					texto.Append(", ").Append(c[parte]);
			if (Convert.ToString(c["UF"]).Length > 0)
				texto.Append("/").Append(c["UF"]);
			// The CEP is appended only when present.
			return Convert.ToString(c["CEP"]).Length > 0 ? texto.Append(", CEP ").Append(c["CEP"]).ToString() : texto.ToString();
		}

		private void Comissionado(DataTable tabela, string funcao, AgenteComercial agente, decimal valor)
		{
			if (agente == null && valor == 0)
				return;
			DataRow linha = tabela.NewRow();
			linha["Funcao"] = funcao;
			linha["Agente"] = agente == null ? "" : agente.Descricao;
			Valor(linha, "Valor", valor);
			tabela.Rows.Add(linha);
		}

		private void Adicionar(DataTable tabela, string origem, string descricao, object quantidade, object vencimento, decimal valor)
		{
			DataRow linha = tabela.NewRow();
			linha["Origem"] = origem;
			linha["Descricao"] = descricao;
			linha["Quantidade"] = quantidade;
			linha["Vencimento"] = Data(vencimento);
			Valor(linha, "Valor", valor);
			tabela.Rows.Add(linha);
		}

		/// <summary>
		/// Columns added by name alone are of type string.
		/// </summary>
		private static DataTable Tabela(string nome, params string[] colunas)
		{
			DataTable tabela = new DataTable(nome);
			foreach (string coluna in colunas)
				tabela.Columns.Add(coluna);
			return tabela;
		}

		private void ColunaValor(DataTable tabela, string coluna)
		{
			// Amount columns are decimal. With valoresExtenso, a text column with the suffix
			// Extenso follows each one, so set the switch before building any table: Valor writes
			// to whatever columns ColunaValor created.
			tabela.Columns.Add(coluna, typeof(decimal));
			if (valoresExtenso)
				tabela.Columns.Add(coluna + "Extenso");
		}

		private void Valor(DataRow linha, string coluna, decimal valor)
		{
			linha[coluna] = valor;
			if (valoresExtenso)
				linha[coluna + "Extenso"] = ControleFormatos.FormatarExtenso(valor).ToLower();
		}

		private static string Endereco(Endereco endereco)
		{
			return endereco == null ? "" : endereco.ToString();
		}

		private static string Data(object valor)
		{
			// Null, DBNull and the minimum date all print as empty text; other dates print as
			// day/month/year.
			if (valor == null || valor == DBNull.Value)
				return "";
			DateTime data = Convert.ToDateTime(valor);
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy");
		}

		private static decimal Decimal(object valor)
		{
			// Null and DBNull count as zero.
			return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
		}

		private void Falhar(string motivo)
		{
			// Records the reason on the thread's exception, then throws with its full description.
			Thread.Exception.Raise("OfficeManager", 5, motivo);
			throw new Exception(Thread.Exception.FullDescription);
		}
	}
}
